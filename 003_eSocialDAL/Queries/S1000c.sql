-- Carga inicial, S-1000: o empregador, pela empresa matriz no exercício.
-- Parâmetros (TabelaEmpregadorDAL.BuscarDadosEmpregador): competencia ('MMAAAA'), exercicio,
-- tipoambiente (1 produção, 2 produção restrita) e empresa (código da matriz).
-- Uma linha por evento, com a notificação (JSON) que a classe do evento lê. metadados.status é o da
-- última transmissão da carga inicial no ambiente (1 se nunca foi transmitido); a linha vem mesmo depois
-- de aceita, porque a exclusão do empregador (TabelaEmpregadorBLL) parte dela.
-- O conteúdo é o de fn_esocialcorpo1000 (Banco/esquema.sql), o mesmo que a tg_esocial_1000 põe na fila.
select fn_esocialnotificacao('s1000', e.idempregador, 1, null,
           jsonb_build_object('status', coalesce(t.status, 1)::text, 'empresa', e.empresa,
                              'iniciovalidade', v.inivalid),
           fn_esocialcorpo1000(e.empresa, e.exercicio, @competencia, v.inivalid, 1),
           null, @tipoambiente) as notificacao
  from empresas e
 cross join lateral (select fn_esocialiniciovalidade(e.idempregador, @competencia) as inivalid) v
 cross join lateral fn_esocialultimatransmissao('S1000', e.idempregador, 1, @tipoambiente, '{}') t
 where e.empresa = @empresa
   and e.exercicio = @exercicio;
