-- Substitui os dados do próprio sistema de folha: um conjunto pequeno e fictício para testar o programa.
--
-- Competência 012025 (exercício 2025). Documentos fictícios com dígitos verificadores válidos:
--   * Empregador 12345678 (pessoa jurídica, grupo 2): matriz 0001 (CNPJ 12.345.678/0001-95)
--     e filial 0002 (CNPJ 12.345.678/0002-76); três empregados e um diretor sem vínculo (TSV).
--   * Empregador 52998224725 (pessoa física, grupo 3): estabelecimento 0003
--     (CAEPF 529.982.247/001-25); dois empregados.
-- Nenhum dos dois entrou ainda no eSocial (inicioesocial vazio): a tela de carga inicial lista ambos.

-- Cronograma de implantação (datas aproximadas do cronograma oficial; grupo 9 = produção restrita).
insert into cronogramaesocial (grupoempresaesocial, fase, subfase, datainicio, datafim) values
    (1, 1, 0, '2018-01-08', '2018-02-28'),
    (1, 2, 0, '2018-03-01', '2018-04-30'),
    (1, 3, 0, '2018-05-01', null),
    (1, 4, 0, '2021-10-13', null),
    (2, 1, 0, '2018-07-16', '2018-10-09'),
    (2, 2, 0, '2018-10-10', '2019-01-09'),
    (2, 3, 0, '2019-01-10', null),
    (2, 3, 1, '2019-01-10', null),
    (2, 3, 2, '2019-05-01', null),
    (2, 3, 3, '2019-09-01', null),
    (2, 4, 0, '2022-01-10', null),
    (3, 1, 0, '2019-01-10', '2019-04-09'),
    (3, 2, 0, '2019-04-10', '2021-04-30'),
    (3, 3, 0, '2021-05-01', null),
    (3, 3, 1, '2021-05-01', null),
    (3, 3, 2, '2021-09-01', null),
    (3, 3, 3, '2021-11-01', null),
    (3, 4, 0, '2022-01-10', null),
    (8, 1, 0, '2021-11-22', '2099-12-31'),
    (8, 2, 0, '2021-11-22', null),
    (8, 3, 0, '2021-11-22', null),
    (8, 4, 0, '2022-01-10', null),
    (9, 1, 0, '2021-05-01', null),
    (9, 2, 0, '2021-05-01', null),
    (9, 3, 0, '2021-05-01', null),
    (9, 4, 0, '2021-10-13', null);

insert into municipios (municipio, nome) values
    ('3550308', 'São Paulo'),
    ('3304557', 'Rio de Janeiro'),
    ('3106200', 'Belo Horizonte'),
    ('4106902', 'Curitiba'),
    ('9999999', 'Exterior');

insert into cbo (cbo, descricao) values
    ('252105', 'Administrador'),
    ('411010', 'Assistente administrativo'),
    ('422105', 'Recepcionista, em geral'),
    ('622020', 'Trabalhador volante da agricultura'),
    ('121005', 'Diretor de planejamento estratégico');

insert into tabaux (tabela, codigo, descricao) values
    ('IndicativoSuspensao', '01', 'Liminar em mandado de segurança'),
    ('IndicativoSuspensao', '02', 'Depósito judicial do montante integral'),
    ('IndicativoSuspensao', '92', 'Sentença transitada em julgado a favor do contribuinte'),
    ('causademissaoesocial', '01', 'Rescisão com justa causa, por iniciativa do empregador'),
    ('causademissaoesocial', '02', 'Rescisão sem justa causa, por iniciativa do empregador'),
    ('causademissaoesocial', '07', 'Rescisão a pedido do empregado'),
    ('causademissaoesocialdiretor', '01', 'Exoneração do diretor não empregado sem justa causa');

insert into tabauxnumerico (tabela, codigo, descricao) values
    ('CategoriaeSocial', 101, 'Empregado - geral'),
    ('CategoriaeSocial', 721, 'Contribuinte individual - diretor não empregado com FGTS'),
    ('TipoInscricao', 1, 'CNPJ'),
    ('TipoInscricao', 2, 'CPF'),
    ('TipoInscricao', 3, 'CAEPF'),
    ('TipoContratoDeterminado', 1, 'Prazo indeterminado'),
    ('TipoContratoDeterminado', 2, 'Prazo determinado, definido em dias'),
    ('TipoContratoTempoParcial', 0, 'Não é contrato em tempo parcial'),
    ('TipoContratoTempoParcial', 1, 'Limitado a 25 horas semanais'),
    ('TipoProcesso', 1, 'Administrativo'),
    ('TipoProcesso', 2, 'Judicial'),
    ('IndRemunAposDesligamento', 1, 'Quarentena');

-- Empresas do exercício 2025.
insert into empresas (empresa, exercicio, idempregador, tipopessoa, razaosocial, razaosocialcompleta,
                      cnpj, caepf, indicativomatriz, matriz, inicioesocial, dataabrereceita,
                      grupoempresaesocial, temfolha, statusfolha, simulacalculos, dataencerrareceita,
                      saidaescritorio, incesocialoutrabase, evt1000, evt1005, evt1020,
                      cnae, nomecontato, cpfcontato, telefonecontato, emailcontato,
                      cooperativa, construtora, registroeletronico, tipocaepf) values
    ('0001', 2025, '12345678', 'Juridica', 'ALFA COMERCIO', 'ALFA COMERCIO DE ALIMENTOS LTDA',
     '12345678000195', null, 1, '0001', null, '2015-03-02',
     2, -1, '1', 0, null, null, 0, 0, 0, 0,
     '4711302', 'MARIA DA SILVA', '24681357928', '1133334444', 'contato@alfa.com.br',
     0, 0, -1, null),
    ('0002', 2025, '12345678', 'Juridica', 'ALFA COMERCIO - FILIAL', 'ALFA COMERCIO DE ALIMENTOS LTDA',
     '12345678000276', null, 3, '0001', null, '2017-08-14',
     2, -1, '1', 0, null, null, 0, 0, 0, 0,
     '4711302', 'MARIA DA SILVA', '24681357928', '1133334444', 'contato@alfa.com.br',
     0, 0, -1, null),
    ('0003', 2025, '52998224725', 'Fisica', 'JOSE PEREIRA', 'JOSE PEREIRA - SITIO BOA VISTA',
     null, '52998224700125', 1, '0003', null, '2016-05-10',
     3, -1, '1', 0, null, null, 0, 0, 0, 0,
     '0115600', 'JOSE PEREIRA', '52998224725', '3133335555', 'jose@boavista.com.br',
     null, null, 0, 2);

insert into empresacompetencias (empresa, competencia, competeinverte, fpas, competefolha, tipolucro,
                                 classificacaotributaria, terceiro, aliquotarat, fap) values
    ('0001', '012025', '202501', 515, -1, 'R', '99', '0115', 2.00, 1.0000),
    ('0002', '012025', '202501', 515, -1, 'R', '99', '0115', 2.00, 1.0000),
    ('0003', '012025', '202501', 604, -1, 'F', '22', '0003', 3.00, 1.0000);

insert into departamentos (empresa, departamento, descricao, datainicial, tomador, obra, obraadm, cnpj,
                           tipolotacao, cno, cei, inscricaocontratante, evt1005, evt1020) values
    ('0001', '001', 'ADMINISTRATIVO', '2015-03-02', 0, 0, 0, '12345678000195', '01', null, null, null, 0, 0),
    ('0002', '001', 'LOJA', '2017-08-14', 0, 0, 0, '12345678000276', '01', null, null, null, 0, 0),
    ('0003', '001', 'LAVOURA', '2016-05-10', 0, 0, 0, null, '01', null, null, null, 0, 0);

insert into funcionarios (empresa, funcionario, cpf, pis, matriculaesocial, nomecompleto, datanascimento,
                          dataadmissao, datademissao, datatransferencia, causademissao, incluiuesocial,
                          reintegracao, incdata, sexo, racacor, estadocivil, grauinstrucao, cep, logradouro,
                          numero, bairro, municipio, uf, cbo, departamento, salario, horassemanais,
                          unidadesalario, paisnascimento, paisnacionalidade, regimejornada, naturezaatividade,
                          cnpjsindicato, tipocontrato, fimcontrato, tipojornada, tempoparcial, descricaojornada,
                          dataopcaofgts) values
    ('0001', '000001', '98765432100', '12034567899', '0001000001', 'ANA BEATRIZ SOUZA', '1988-04-12',
     '2016-02-01', null, null, null, 0, 0, '2016-02-01 08:00', 'F', 1, 2, '09', '01310100', 'AVENIDA PAULISTA',
     '1000', 'BELA VISTA', '3550308', 'SP', '252105', '001', 6500.00, 44,
     5, '105', '105', 1, 1, '11222333000181', 1, null, 4, 0,
     'Segunda a sexta das 08:00 às 17:48, com 1 hora de intervalo', '2016-02-01'),
    ('0001', '000002', '11144477735', '12098765438', '0001000002', 'CARLOS EDUARDO LIMA', '1992-09-30',
     '2019-06-03', null, null, null, 0, 0, '2019-06-03 08:00', 'M', 3, 1, '07', '01310100', 'AVENIDA PAULISTA',
     '1000', 'BELA VISTA', '3550308', 'SP', '411010', '001', 3200.00, 44,
     5, '105', '105', 1, 1, '11222333000181', 1, null, 4, 0,
     'Segunda a sexta das 08:00 às 17:48, com 1 hora de intervalo', '2019-06-03'),
    ('0001', '000003', '39053344705', null, '0001000003', 'ROBERTO ALVES DIRETOR', '1975-01-20',
     '2018-01-02', null, null, null, 0, 0, '2018-01-02 08:00', 'M', 1, 2, '10', '01310100', 'AVENIDA PAULISTA',
     '1000', 'BELA VISTA', '3550308', 'SP', '121005', '001', 15000.00, 40,
     5, '105', '105', null, 1, null, null, null, null, null, null, '2018-01-02'),
    ('0002', '000001', '74185296355', '12011122238', '0002000001', 'DANIELA FERREIRA', '1995-11-05',
     '2020-03-02', null, null, null, 0, 0, '2020-03-02 08:00', 'F', 2, 1, '07', '20040002', 'RUA DO OUVIDOR',
     '50', 'CENTRO', '3304557', 'RJ', '422105', '001', 2400.00, 44,
     5, '105', '105', 1, 1, '33444555000172', 1, null, 4, 0,
     'Segunda a sábado das 08:00 às 16:20, com 1 hora de intervalo', '2020-03-02'),
    ('0003', '000001', '15975348625', '12044455562', '0003000001', 'EDSON MARTINS', '1980-07-15',
     '2017-01-09', null, null, null, 0, 0, '2017-01-09 07:00', 'M', 3, 2, '05', '30130010', 'RUA DA BAHIA',
     '200', 'CENTRO', '3106200', 'MG', '622020', '001', 1800.00, 44,
     5, '105', '105', 1, 2, '44555666000103', 1, null, 4, 0,
     'Segunda a sábado das 07:00 às 15:20, com 1 hora de intervalo', '2017-01-09'),
    ('0003', '000002', '12345678909', '12077788897', '0003000002', 'FABIANA ROCHA', '1990-02-28',
     '2021-08-02', null, null, null, 0, 0, '2021-08-02 07:00', 'F', 1, 1, '07', '30130010', 'RUA DA BAHIA',
     '200', 'CENTRO', '3106200', 'MG', '622020', '001', 1600.00, 44,
     5, '105', '105', 1, 2, '44555666000103', 1, null, 4, 0,
     'Segunda a sábado das 07:00 às 15:20, com 1 hora de intervalo', '2021-08-02');

insert into funcionarioscompetencias (empresa, funcionario, competencia, categoriaesocial, estrangeiroprevidpaisorigem) values
    ('0001', '000001', '012025', 101, 0),
    ('0001', '000002', '012025', 101, 0),
    ('0001', '000003', '012025', 721, 0),
    ('0002', '000001', '012025', 101, 0),
    ('0003', '000001', '012025', 101, 0),
    ('0003', '000002', '012025', 101, 0);

insert into folhafuncionarios (empresa, funcionario, competencia) values
    ('0001', '000001', '012025'),
    ('0001', '000002', '012025'),
    ('0001', '000003', '012025'),
    ('0002', '000001', '012025'),
    ('0003', '000001', '012025'),
    ('0003', '000002', '012025');

insert into eventos (competencia, evento, descricao, rubrica, tiporubrica, codinccp, codincirrf, codincfgts, evt1010) values
    ('012025', 1,   'SALARIO',              '1000', 1, '11', '11', '11', 0),
    ('012025', 5,   'HORAS EXTRAS 50%',     '1003', 1, '11', '11', '11', 0),
    ('012025', 20,  'PRO-LABORE',           '3501', 1, '11', '11', '00', 0),
    ('012025', 300, 'BASE INSS (CALCULO)',  '',     3, '00', '00', '00', 0),
    ('012025', 500, 'INSS',                 '9201', 2, '31', '41', '00', 0),
    ('012025', 501, 'IRRF',                 '9203', 2, '00', '31', '00', 0),
    ('012025', 510, 'VALE TRANSPORTE',      '9216', 2, '00', '00', '00', 0);

insert into lancamentosfolha (empresa, funcionario, competencia, evento, valorcalculado) values
    ('0001', '000001', '012025', 1,   6500.00),
    ('0001', '000001', '012025', 500,  765.00),
    ('0001', '000001', '012025', 501,  690.15),
    ('0001', '000002', '012025', 1,   3200.00),
    ('0001', '000002', '012025', 5,    290.91),
    ('0001', '000002', '012025', 500,  306.34),
    ('0001', '000002', '012025', 510,  192.00),
    ('0001', '000003', '012025', 20, 15000.00),
    ('0001', '000003', '012025', 500,  908.85),
    ('0001', '000003', '012025', 501, 2866.04),
    ('0002', '000001', '012025', 1,   2400.00),
    ('0002', '000001', '012025', 500,  197.15),
    ('0003', '000001', '012025', 1,   1800.00),
    ('0003', '000001', '012025', 500,  135.00),
    ('0003', '000002', '012025', 1,   1600.00),
    ('0003', '000002', '012025', 500,  120.00);

insert into apontamentosempresa (empresa, competencia, folhafechada, datapagtoirautonomo, datapagtocontratova,
                                 datapagtoirprolabore, datapagtoir, vlrreceitalei12546) values
    ('0001', '012025', -1, '2025-01-31', null, '2025-01-31', '2025-01-31', 0),
    ('0002', '012025', -1, null, null, null, '2025-01-31', 0),
    ('0003', '012025', -1, null, null, null, '2025-01-31', 0);

insert into dependentes (empresa, funcionario, dependente, cpf, nomedependente, tipoparentesco, datanascimento,
                         sexo, irrf, salariofamilia, incapaz) values
    ('0001', '000001', 1, '13579246828', 'LUCAS SOUZA', '03', '2018-05-20', 'M', -1, 0, 0);

-- Processo judicial do empregador pessoa jurídica (número CNJ com dígitos válidos).
insert into processosesocial (idempregador, nrprocesso, tpprocesso, indmatprocesso, datainicio, autoria, ufvara,
                              municipiovara, idvara, evt1070) values
    ('12345678', '00012349520245020001', 2, 1, '2024-03-01', 1, 'SP', '3550308', '1', 0);

insert into processossuspensaoesocial (idempregador, nrprocesso, indsuspensao, depositointegral, codsuspensao,
                                       datadecisao) values
    ('12345678', '00012349520245020001', '01', 0, '1', '2024-03-15');
