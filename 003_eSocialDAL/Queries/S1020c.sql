-- Carga inicial, S-1020: as lotações tributárias dos estabelecimentos (a de cada FPAS e terceiros da
-- empresa, a dos departamentos tomadores e a de trabalhador estrangeiro), com os códigos que
-- TabelaEmpregadorDAL.BuscarCodigosLotacoes monta.
-- Parâmetros (TabelaEmpregadorDAL.BuscarDadosLotacoes): exercicio, empresa (matriz), tipoambiente,
-- competencia ('MMAAAA') e empresas (a lista dos estabelecimentos).
-- Uma linha por evento, com a notificação (JSON) que a classe do evento lê; fica de fora o que a carga
-- inicial já enviou com sucesso. metadados.status é o da última transmissão (1 se nunca foi transmitido).
-- As lotações vêm de fn_esociallotacoes (Banco/esquema.sql), as mesmas que fn_esocialvalidarlotacoes põe
-- na fila.
select fn_esocialnotificacao('s1020', e.idempregador, 1, null,
           jsonb_build_object('status', coalesce(t.status, 1)::text, 'codigolotacao', l.codigo,
                              'identificacao', l.identificacao, 'iniciovalidade', v.inivalid),
           jsonb_build_object('infolotacao', jsonb_build_object('operacao', jsonb_build_object(
               'idelotacao', jsonb_build_object('codlotacao', l.codigo, 'inivalid', v.inivalid),
               'dadoslotacao', l.dadoslotacao))),
           null, @tipoambiente) as notificacao
  from empresas e
 cross join lateral fn_esociallotacoes(array[@empresas], @exercicio, @competencia) l
 cross join lateral (select fn_esocialiniciovalidade(e.idempregador, @competencia) as inivalid) v
 cross join lateral fn_esocialultimatransmissao('S1020', e.idempregador, 1, @tipoambiente,
                                                jsonb_build_object('codigolotacao', l.codigo)) t
 where e.empresa = @empresa
   and e.exercicio = @exercicio
   and coalesce(t.status, 1) <> 3
 order by l.codigo;
