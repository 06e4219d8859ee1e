-- Carga inicial, S-1070: os processos administrativos e judiciais do empregador (tributários e de FGTS,
-- os mesmos que TabelaEmpregadorDAL.VerificarExistenciaProcesso conta).
-- Parâmetros (TabelaEmpregadorDAL.BuscarDadosProcessos): idempregador, empresa (matriz), tipoambiente e
-- competencia ('MMAAAA').
-- Uma linha por evento, com a notificação (JSON) que a classe do evento lê; fica de fora o que a carga
-- inicial já enviou com sucesso. metadados.status é o da última transmissão (1 se nunca foi transmitido).
-- O conteúdo é o de fn_esocialcorpo1070 (Banco/esquema.sql), o mesmo que a tg_esocial_1070 põe na fila.
select fn_esocialnotificacao('s1070', p.idempregador, 1, null,
           jsonb_build_object('status', coalesce(t.status, 1)::text, 'processo', p.nrprocesso,
                              'tpprocesso', p.tpprocesso::text, 'iniciovalidade', v.inivalid),
           fn_esocialcorpo1070(p.idempregador, p.tpprocesso, p.nrprocesso, v.inivalid, 1),
           null, @tipoambiente) as notificacao
  from processosesocial p
 cross join lateral (select fn_esocialiniciovalidadeprocesso(p.idempregador, p.nrprocesso, @competencia) as inivalid) v
 cross join lateral fn_esocialultimatransmissao('S1070', p.idempregador, 1, @tipoambiente,
                                                jsonb_build_object('tipoprocesso', p.tpprocesso,
                                                                   'numeroprocesso', p.nrprocesso)) t
 where p.idempregador = @idempregador
   and exists (select 1 from empresas e where e.empresa = @empresa and e.idempregador = p.idempregador)
   and coalesce(p.tpprocesso, 0) <> 3
   and coalesce(p.indmatprocesso, 0) in (1, 7)
   and coalesce(t.status, 1) <> 3
 order by p.tpprocesso, p.nrprocesso;
