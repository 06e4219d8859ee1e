-- Carga inicial, S-2200: os empregados em atividade nos estabelecimentos, admitidos até a competência
-- (os mesmos que TabelaEmpregadorDAL.VerificarExistenciaFuncionario conta).
-- Parâmetros (TabelaEmpregadorDAL.BuscarDadosAdmissao): competencia ('MMAAAA'), exercicio e empresas (a
-- lista dos estabelecimentos).
-- Uma linha por evento, com a notificação (JSON) que a classe do evento lê; fica de fora o que a carga
-- inicial já enviou com sucesso. metadados.status é o da última transmissão no ambiente do empregador
-- (1 se nunca foi transmitido).
-- O conteúdo é o de fn_esocialcorpo2200 (Banco/esquema.sql), o mesmo que a tg_esocial_2200 põe na fila.
select fn_esocialnotificacaotrabalhador('s2200', f.empresa, f.funcionario, 1,
           jsonb_build_object('status', coalesce(t.status, 1)::text),
           fn_esocialcorpo2200(f.empresa, f.funcionario, @competencia)) as notificacao
  from funcionarios f
  join funcionarioscompetencias fc on fc.empresa = f.empresa and fc.funcionario = f.funcionario
                                  and fc.competencia = @competencia
  join empresas e on e.empresa = f.empresa and e.exercicio = @exercicio
 cross join lateral fn_esocialultimatransmissao('S2200', e.idempregador, 1,
                                                fn_esocialretornatipoambiente(e.idempregador),
                                                jsonb_build_object('empresa', f.empresa,
                                                                   'funcionario', f.funcionario)) t
 where f.empresa in (@empresas)
   and f.datademissao is null
   and to_char(f.dataadmissao, 'YYYYMM') <= invertecompetencia(@competencia)
   and fn_esocialretornatipovinculo(fc.empresa, fc.funcionario, fc.competencia) = 1
   and coalesce(t.status, 1) <> 3
 order by f.empresa, f.funcionario;
