-- Carga inicial, S-1005: os estabelecimentos do empregador (empresas) e as suas obras (departamentos
-- tomadores marcados como obra, inscritos no CNO).
-- Parâmetros (TabelaEmpregadorDAL.BuscarDadosEstabelecimentos): competencia ('MMAAAA'), exercicio,
-- empresa (matriz, que vem primeiro), tipoambiente e empresas (a lista dos estabelecimentos).
-- Uma linha por evento, com a notificação (JSON) que a classe do evento lê; fica de fora o que a carga
-- inicial já enviou com sucesso. metadados.status é o da última transmissão (1 se nunca foi transmitido).
-- O conteúdo é o de fn_esocialcorpo1005 (Banco/esquema.sql), o mesmo que a tg_esocial_1005 põe na fila.
select fn_esocialnotificacao('s1005', l.idempregador, 1, null,
           jsonb_build_object('status', coalesce(t.status, 1)::text, 'empresa', l.empresa,
                              'departamento', l.departamento, 'tipo', l.tipo, 'iniciovalidade', v.inivalid),
           fn_esocialcorpo1005(l.empresa, @exercicio, @competencia, l.departamento, v.inivalid, 1),
           null, @tipoambiente) as notificacao
  from (select e.empresa, e.idempregador, '-' as departamento, '1' as tipo
          from empresas e
         where e.empresa in (@empresas)
           and e.exercicio = @exercicio
        union all
        select d.empresa, e.idempregador, d.departamento, '2'
          from departamentos d
          join empresas e on e.empresa = d.empresa and e.exercicio = @exercicio
         where d.empresa in (@empresas)
           and d.datainicial is not null
           and coalesce(d.tomador, 0) = -1
           and coalesce(d.obra, 0) = -1) l
 cross join lateral (select fn_esocialiniciovalidade(l.idempregador, @competencia) as inivalid) v
 cross join lateral fn_esocialultimatransmissao('S1005', l.idempregador, 1, @tipoambiente,
                                                jsonb_build_object('empresa', l.empresa,
                                                                   'departamento', l.departamento)) t
 where coalesce(t.status, 1) <> 3
 order by l.empresa <> @empresa, l.empresa, l.departamento;
