-- Carga inicial, S-1010: as rubricas, isto é, os eventos da folha (e os virtuais) da competência que
-- têm natureza no eSocial.
-- Parâmetros (TabelaEmpregadorDAL.BuscarDadosRubricas): idempregador, empresa (matriz), tipoambiente e
-- competencia ('MMAAAA').
-- Uma linha por evento, com a notificação (JSON) que a classe do evento lê; fica de fora o que a carga
-- inicial já enviou com sucesso. metadados.status é o da última transmissão (1 se nunca foi transmitido).
-- O conteúdo é o de fn_esocialcorpo1010 (Banco/esquema.sql), o mesmo que a tg_esocial_1010 põe na fila.
select fn_esocialnotificacao('s1010', e.idempregador, 1, null,
           jsonb_build_object('status', coalesce(t.status, 1)::text, 'eventogd', r.evento::text,
                              'iniciovalidade', v.inivalid),
           fn_esocialcorpo1010(e.idempregador, r.evento, @competencia, v.inivalid, 1),
           null, @tipoambiente) as notificacao
  from empresas e
 cross join (select evento from eventos
              where competencia = @competencia and coalesce(rubrica, '') <> ''
             union
             select evento from eventosvirtuais
              where competencia = @competencia and coalesce(rubrica, '') <> '') r
 cross join lateral (select fn_esocialiniciovalidade(e.idempregador, @competencia) as inivalid) v
 cross join lateral fn_esocialultimatransmissao('S1010', e.idempregador, 1, @tipoambiente,
                                                jsonb_build_object('eventogd', r.evento)) t
 where e.empresa = @empresa
   and e.idempregador = @idempregador
   and e.exercicio = right(@competencia, 4)::int
   and coalesce(t.status, 1) <> 3
 order by r.evento;
