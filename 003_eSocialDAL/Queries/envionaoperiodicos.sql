-- Eventos não periódicos em atraso de um empregador, depois da carga inicial dos trabalhadores
-- (TabelaEmpregadorDAL.GerarEventosNaoPeriodicosEmAtraso troca no texto os marcadores do empregador, do
-- exercício e da competência pelos valores). Põe na fila, pelas tg_esocial_NNNN, o que aconteceu entre o
-- início do empregador no eSocial e a competência e a carga inicial não levou:
--   * admissão (S-2200, ou S-2300 sem vínculo) de quem saiu desde o início: a carga só leva quem está ativo;
--   * afastamentos (S-2230) que começaram desde o início (os em curso no início vão no próprio S-2200);
--   * desligamentos (S-2299, ou S-2399 sem vínculo) desde o início, até a competência.
-- Nada que já foi aceito (última transmissão com sucesso) ou que já está na fila.

select tg_esocial_2200(f.empresa, f.funcionario, @exercicio, @competencia, 1)
  from funcionarios f
 where f.empresa = any(fn_esocialretornaempresasvalidas(@idempregador, @competencia))
   and f.datademissao is not null
   and to_char(f.datademissao, 'YYYY-MM') >= fn_esocialiniciovalidade(@idempregador, @competencia)
   and to_char(f.dataadmissao, 'YYYYMM') <= invertecompetencia(@competencia)
   and fn_esocialretornatipovinculo(f.empresa, f.funcionario, @competencia) = 1
   and coalesce((fn_esocialultimatransmissao('S2200', @idempregador, null, null,
                     jsonb_build_object('empresa', f.empresa, 'funcionario', f.funcionario))).status, 1) <> 3
   and not fn_esocialnafila('s2200', jsonb_build_object('empresa', f.empresa, 'funcionario', f.funcionario))
 order by f.empresa, f.funcionario;

select tg_esocial_2300(f.empresa, f.funcionario, @exercicio, @competencia, 1)
  from funcionarios f
 where f.empresa = any(fn_esocialretornaempresasvalidas(@idempregador, @competencia))
   and f.datademissao is not null
   and to_char(f.datademissao, 'YYYY-MM') >= fn_esocialiniciovalidade(@idempregador, @competencia)
   and to_char(f.dataadmissao, 'YYYYMM') <= invertecompetencia(@competencia)
   and fn_esocialretornatipovinculo(f.empresa, f.funcionario, @competencia) = 2
   and coalesce((fn_esocialultimatransmissao('S2300', @idempregador, null, null,
                     jsonb_build_object('empresa', f.empresa, 'funcionario', f.funcionario))).status, 1) <> 3
   and not fn_esocialnafila('s2300', jsonb_build_object('empresa', f.empresa, 'funcionario', f.funcionario))
 order by f.empresa, f.funcionario;

select tg_esocial_2230(a.empresa, a.funcionario, a.dataafastamento, @exercicio, @competencia, 2, 1)
  from funcionariosafastamentos a
 where a.empresa = any(fn_esocialretornaempresasvalidas(@idempregador, @competencia))
   and to_char(a.dataafastamento, 'YYYY-MM') >= fn_esocialiniciovalidade(@idempregador, @competencia)
   and to_char(a.dataafastamento, 'YYYYMM') <= invertecompetencia(@competencia)
   and fn_esocialretornatipovinculo(a.empresa, a.funcionario, @competencia) > 0
   and coalesce((fn_esocialultimatransmissao('S2230', @idempregador, null, null,
                     jsonb_build_object('empresa', a.empresa, 'funcionario', a.funcionario,
                                        'dataafastamento', a.dataafastamento))).status, 1) <> 3
   and not fn_esocialnafila('s2230', jsonb_build_object('empresa', a.empresa, 'funcionario', a.funcionario,
                                                        'inicioafastamento', a.dataafastamento))
 order by a.empresa, a.funcionario, a.dataafastamento;

select tg_esocial_2299(f.empresa, f.funcionario, @exercicio,
                       coalesce((select nullif(r.competenciacalculo, '')
                                   from rescisoes r
                                  where r.empresa = f.empresa and r.funcionario = f.funcionario
                                    and coalesce(r.complemento, 0) = 0
                                  order by r.datahomologacao desc nulls last
                                  limit 1), @competencia),
                       1, case when f.causademissao = '06' then 2 else 1 end)
  from funcionarios f
 where f.empresa = any(fn_esocialretornaempresasvalidas(@idempregador, @competencia))
   and f.datademissao is not null
   and to_char(f.datademissao, 'YYYY-MM') >= fn_esocialiniciovalidade(@idempregador, @competencia)
   and to_char(f.datademissao, 'YYYYMM') <= invertecompetencia(@competencia)
   and fn_esocialretornatipovinculo(f.empresa, f.funcionario, @competencia) = 1
   and coalesce((fn_esocialultimatransmissao('S2299', @idempregador, null, null,
                     jsonb_build_object('empresa', f.empresa, 'funcionario', f.funcionario))).status, 1) <> 3
   and not fn_esocialnafila('s2299', jsonb_build_object('empresa', f.empresa, 'funcionario', f.funcionario))
 order by f.empresa, f.funcionario;

select tg_esocial_2399(f.empresa, f.funcionario, @exercicio,
                       coalesce((select nullif(r.competenciacalculo, '')
                                   from rescisoes r
                                  where r.empresa = f.empresa and r.funcionario = f.funcionario
                                    and coalesce(r.complemento, 0) = 0
                                  order by r.datahomologacao desc nulls last
                                  limit 1), @competencia),
                       1, 2)
  from funcionarios f
 where f.empresa = any(fn_esocialretornaempresasvalidas(@idempregador, @competencia))
   and f.datademissao is not null
   and to_char(f.datademissao, 'YYYY-MM') >= fn_esocialiniciovalidade(@idempregador, @competencia)
   and to_char(f.datademissao, 'YYYYMM') <= invertecompetencia(@competencia)
   and fn_esocialretornatipovinculo(f.empresa, f.funcionario, @competencia) = 2
   and coalesce((fn_esocialultimatransmissao('S2399', @idempregador, null, null,
                     jsonb_build_object('empresa', f.empresa, 'funcionario', f.funcionario))).status, 1) <> 3
   and not fn_esocialnafila('s2399', jsonb_build_object('empresa', f.empresa, 'funcionario', f.funcionario))
 order by f.empresa, f.funcionario;
