-- Substitui as tabelas do próprio sistema de folha (que não pertencem a este programa): só as colunas que o programa lê ou grava.
--
-- Convenções do sistema de folha (as mesmas que o código C# supõe):
--   * códigos de empresa, funcionário e departamento são texto de dígitos;
--   * competência é texto 'MMAAAA' e "competeinverte" é 'AAAAMM'; exercício é o ano (int);
--   * indicadores sim/não são int: -1 = sim, 0 = não;
--   * colunas evtNNNN (int, -1/0) são as marcas que a manutenção manual de eventos liga
--     (004 Dicionarios/ManutencaoEvento.cs).
-- Colunas marcadas "carga inicial" são lidas pelo conteúdo dos eventos (funções fn_esocialcorpo* do
-- 003_eSocialDAL/Banco/esquema.sql), usado pelas consultas embutidas da carga inicial
-- (003_eSocialDAL/Queries/S1000c.sql etc.) e pelas funções tg_esocial_NNNN que põem eventos na fila.

-- Empresas (estabelecimentos) por exercício. idempregador = raiz do CNPJ (8 dígitos) ou CPF (11).
create table empresas (
    empresa                 text    not null,
    exercicio               int     not null,
    idempregador            text,
    tipopessoa              text,           -- 'Juridica' | 'Fisica'
    razaosocial             text,
    razaosocialcompleta     text,
    cnpj                    text,           -- 14 dígitos (pessoa jurídica)
    caepf                   text,           -- 14 dígitos (pessoa física)
    indicativomatriz        int,            -- 1, 2, 5 = matriz; 3 = filial
    matriz                  text,           -- código da empresa matriz
    inicioesocial           text,           -- 'MMAAAA' em que o empregador entrou no eSocial
    dataabrereceita         date,
    grupoempresaesocial     int,            -- grupo do cronograma (1, 2, 3, 8)
    temfolha                int,
    statusfolha             text,           -- '2' = inativa
    simulacalculos          int,
    dataencerrareceita      date,
    saidaescritorio         date,
    incesocialoutrabase     int,            -- -1 = entrou no eSocial por outra base de dados
    evt1000                 int,
    evt1005                 int,
    evt1020                 int,
    -- carga inicial (S-1000 / S-1005)
    cnae                    text,
    nomecontato             text,
    cpfcontato              text,
    telefonecontato         text,
    emailcontato            text,
    cooperativa             int,            -- indCoop: 0 não é cooperativa, 1 de trabalho, 2 de produção, 3 outras
    construtora             int,            -- indConstr: -1 = construtora
    registroeletronico      int,            -- indOptRegEletron: -1 = optou pelo registro eletrônico de empregados
    tipocaepf               int,            -- tpCaepf: 1 contribuinte individual, 2 produtor rural, 3 segurado especial
    primary key (empresa, exercicio)
);

-- Dados da empresa em cada competência.
create table empresacompetencias (
    empresa                 text    not null,
    competencia             text    not null,   -- 'MMAAAA'
    competeinverte          text,               -- 'AAAAMM'
    fpas                    int,                -- 868 = fora do eSocial
    competefolha            int,                -- -1 = a empresa tem folha na competência
    tipolucro               text,               -- 'I' = MEI
    classificacaotributaria text,               -- '22' = produtor rural PF etc.
    terceiro                text,               -- código de terceiros (4 dígitos)
    -- carga inicial (S-1005)
    aliquotarat             numeric(5,2),
    fap                     numeric(6,4),
    primary key (empresa, competencia)
);

create table empresasprocessosterceiros (
    empresa                 text    not null,
    competencia             text    not null,
    terceiro                text    not null
);

-- Departamentos (lotações, obras, tomadores).
create table departamentos (
    empresa                 text    not null,
    departamento            text    not null,
    descricao               text,               -- carga inicial (S-1020)
    datainicial             date,
    tomador                 int,
    obra                    int,
    obraadm                 int,
    cnpj                    text,
    tipolotacao             text,               -- '01', '02', ...
    cno                     text,
    cei                     text,
    inscricaocontratante    text,
    substituicaopatronal    int,                -- carga inicial (S-1005 de obra): -1 = contribuição substituída
    evt1005                 int,
    evt1020                 int,
    primary key (empresa, departamento)
);

create table funcionarios (
    empresa                 text    not null,
    funcionario             text    not null,   -- 6 dígitos
    cpf                     text,
    pis                     text,               -- carga inicial (S-2200)
    matriculaesocial        text,
    nomecompleto            text,
    datanascimento          date,
    dataadmissao            date,
    datademissao            date,
    datatransferencia       date,
    causademissao           text,               -- '06' transferência, '12' ...
    incluiuesocial          int,
    reintegracao            int,
    incdata                 timestamp,
    -- carga inicial (S-2200 / S-2300)
    sexo                    text,               -- 'M' | 'F'
    racacor                 int,
    estadocivil             int,
    grauinstrucao           text,
    cep                     text,
    logradouro              text,
    numero                  text,
    bairro                  text,
    municipio               text,               -- código IBGE (7 dígitos)
    uf                      text,
    cbo                     text,
    departamento            text,
    salario                 numeric(14,2),
    unidadesalario          int,                -- undSalFixo: 1 hora, 2 dia, 3 semana, 4 quinzena, 5 mês ...
    horassemanais           numeric(5,2),
    paisnascimento          text,               -- código do país (tabela 6 do eSocial; 105 = Brasil)
    paisnacionalidade       text,
    regimejornada           int,                -- tpRegJor: 1 horário de trabalho, 2 atividade externa, 3 cargo de confiança, 4 teletrabalho
    naturezaatividade       int,                -- natAtividade: 1 urbano, 2 rural
    cnpjsindicato           text,               -- sindicato da categoria profissional
    tipocontrato            int,                -- tpContr: 1 prazo indeterminado, 2 determinado em dias, 3 vinculado a fato
    fimcontrato             date,               -- término do contrato por prazo determinado
    tipojornada             int,                -- tpJornada (tabela do eSocial)
    tempoparcial            int,                -- tmpParc: 0 não é tempo parcial, 1 até 25 h, 2 até 30 h, 3 até 26 h
    descricaojornada        text,
    dataopcaofgts           date,
    evt2200                 int,
    evt2205                 int,
    evt2206                 int,
    evt2230                 int,
    evt2298                 int,
    evt2299                 int,
    evt2300                 int,
    evt2306                 int,
    evt2399                 int,
    primary key (empresa, funcionario)
);

create table funcionarioscompetencias (
    empresa                 text    not null,
    funcionario             text    not null,
    competencia             text    not null,
    categoriaesocial        int,
    estrangeiroprevidpaisorigem int,
    primary key (empresa, funcionario, competencia)
);

create table folhafuncionarios (
    empresa                 text    not null,
    funcionario             text    not null,
    competencia             text    not null,
    primary key (empresa, funcionario, competencia)
);

create table lancamentosfolha (
    empresa                 text    not null,
    funcionario             text    not null,
    competencia             text    not null,
    evento                  int     not null,
    valorcalculado          numeric(14,2),
    primary key (empresa, funcionario, competencia, evento)
);

-- Eventos (verbas) da folha por competência: viram as rubricas do S-1010.
create table eventos (
    competencia             text    not null,
    evento                  int     not null,
    descricao               text,               -- carga inicial (S-1010)
    rubrica                 text,               -- natureza da rubrica no eSocial; vazio = fora do eSocial
    tiporubrica             int,                -- carga inicial: 1 vencimento, 2 desconto, 3 informativa
    codinccp                text,               -- carga inicial
    codincirrf              text,               -- carga inicial
    codincfgts              text,               -- carga inicial
    evt1010                 int,
    primary key (competencia, evento)
);

create table eventosvirtuais (
    competencia             text    not null,
    evento                  int     not null,
    descricao               text,               -- carga inicial (S-1010), como em eventos
    rubrica                 text,
    tiporubrica             int,                -- carga inicial
    codinccp                text,               -- carga inicial
    codincirrf              text,               -- carga inicial
    codincfgts              text,               -- carga inicial
    evt1010                 int,
    primary key (competencia, evento)
);

create table abonosfuncionarios (
    empresa                 text    not null,
    funcionario             text    not null,
    sequencial              int     not null,
    competencia             text    not null
);

create table abonosempresas (
    empresa                 text    not null,
    sequencial              int     not null,
    competencia             text    not null,
    datapagtoplr            date
);

-- Autônomos (RPA).
create table rpainssrecolher (
    empresa                 text    not null,
    competencia             text    not null,
    competeinverte          text,
    inscricaoinss           text    not null,
    remuneracao             numeric(14,2),
    vlrprovento2            numeric(14,2),
    vlrirfonte              numeric(14,2),
    vlriss                  numeric(14,2),
    vlrdesconto2            numeric(14,2),
    vlrdesconto3            numeric(14,2),
    datapagto               date
);

create table rpacontribuintes (
    competencia             text    not null,
    inscricaoinss           text    not null,
    cpf                     text,
    nome                    text,
    estrangeiroprevidpaisorigem int
);

create table apontamentosempresa (
    empresa                 text    not null,
    competencia             text    not null,
    folhafechada            int,
    datapagtoirautonomo     date,
    datapagtocontratova     date,
    datapagtoirprolabore    date,
    datapagtoir             date,
    vlrreceitalei12546      numeric(14,2),
    primary key (empresa, competencia)
);

create table emp13salario (
    empresa                 text    not null,
    competencia             text    not null,
    folhafechada            int,
    primary key (empresa, competencia)
);

create table cad13salario (
    empresa                 text    not null,
    funcionario             text    not null,
    competencia             text    not null,
    tipo13salario           text,               -- '2' = parcela final
    pagarnafolha            int,
    transferido13salario    int
);

create table rescisoes (
    empresa                 text    not null,
    funcionario             text    not null,
    datahomologacao         date,
    complemento             int,
    datapagtocomplemento    date,
    competenciafolha        text,               -- 'MMAAAA'
    competenciacalculo      text,               -- 'MMAAAA'
    avisoindenizado         int,                -- -1 = aviso prévio indenizado (indPagtoAPI)
    fimavisoprojetado       date,               -- fim da projeção do aviso prévio indenizado
    evt2299                 int,
    evt2399                 int
);

create table ferias (
    empresa                 text    not null,
    funcionario             text    not null,
    inicioferias            date    not null,
    fimferias               date,
    datapagtoferias         date
);

create table funcionariosafastamentos (
    empresa                 text    not null,
    funcionario             text    not null,
    dataafastamento         date    not null,
    dataretorno             date,
    codigoesocial           text,               -- motivo do afastamento (tabela 18)
    evt2230                 int
);

create table funcionariosadmpreliminar (
    empresa                 text    not null,
    cpf                     text    not null,
    dataadmissao            date    not null,
    nome                    text,
    matriculaesocial        text,
    evt2190                 int
);

create table avisosprevio (
    empresa                 text    not null,
    funcionario             text    not null
);

create table funcionarioscat (
    empresa                 text    not null,
    funcionario             text    not null,
    dtacidente              date    not null,
    hracidente              text,               -- 'HHMM'
    tipocat                 text,               -- '1' inicial, '2' reabertura, '3' óbito
    recibocatorigem         text,
    iniciativacat           text,
    evt2210                 int
);

create table funcionariosexamestoxic (
    empresa                 text    not null,
    funcionario             text    not null,
    dtexame                 date    not null,
    evt2221                 int
);

create table dependentes (
    empresa                 text    not null,
    funcionario             text    not null,
    dependente              int     not null,
    cpf                     text,
    nomedependente          text,
    tipoparentesco          text,               -- '01'..'10'
    -- carga inicial (S-2200 / S-2300)
    datanascimento          date,
    sexo                    text,
    irrf                    int,                -- -1 = dependente para o imposto de renda
    salariofamilia          int,                -- -1 = dependente para o salário-família
    incapaz                 int,                -- -1 = incapaz física ou mentalmente para o trabalho
    primary key (empresa, funcionario, dependente)
);

-- Processos administrativos/judiciais do empregador (S-1070).
create table processosesocial (
    idempregador            text    not null,
    nrprocesso              text    not null,
    tpprocesso              int,                -- 1 administrativo, 2 judicial, 3 NB do INSS, 4 FAP
    indmatprocesso          int,                -- 1 tributária, 7 FGTS ...
    datainicio              date,               -- carga inicial (S-1070)
    autoria                 int,                -- carga inicial: indAutoria 1 próprio contribuinte, 2 outra entidade
    ufvara                  text,               -- carga inicial: vara do processo judicial
    municipiovara           text,
    idvara                  text,
    evt1070                 int,
    primary key (idempregador, nrprocesso)
);

create table processossuspensaoesocial (
    idempregador            text    not null,
    nrprocesso              text    not null,
    indsuspensao            text    not null,   -- código da tabaux 'IndicativoSuspensao'
    depositointegral        int,
    codsuspensao            text,               -- carga inicial (S-1070): código da suspensão no processo
    datadecisao             date                -- carga inicial (S-1070)
);

-- Tabelas auxiliares (listas do eSocial) com código texto e com código numérico.
create table tabaux (
    tabela                  text    not null,
    codigo                  text    not null,
    descricao               text,
    primary key (tabela, codigo)
);

create table tabauxnumerico (
    tabela                  text    not null,
    codigo                  int     not null,
    descricao               text,
    primary key (tabela, codigo)
);

create table municipios (
    municipio               text    primary key,   -- código IBGE
    nome                    text
);

create table cbo (
    cbo                     text    primary key,
    descricao               text
);

-- Cronograma de implantação do eSocial por grupo (9 = produção restrita).
create table cronogramaesocial (
    grupoempresaesocial     int     not null,
    fase                    int     not null,
    subfase                 int     not null default 0,
    datainicio              date    not null,
    datafim                 date,
    primary key (grupoempresaesocial, fase, subfase)
);

-- Empréstimos consignados que a folha desconta (o eConsignado do programa grava aqui o que a API informa).
create table funcionarioseconsignado (
    empresa                     text    not null,
    funcionario                 text    not null,
    contrato                    text    not null,
    competenciainiciodesconto   text,               -- 'MMAAAA'
    instituicaofinanceira       text    not null,   -- código do banco (3 dígitos)
    situacaocontrato            int,
    incuser                     text,
    incdata                     timestamp,
    primary key (empresa, funcionario, instituicaofinanceira, contrato)
);

create table funcionarioseconsignadocompetencias (
    empresa                     text    not null,
    funcionario                 text    not null,
    instituicaofinanceira       text    not null,
    contrato                    text    not null,
    competencia                 text    not null,   -- 'MMAAAA'
    competeinverte              text,
    valorparcela                numeric(14,2),
    incuser                     text,
    incdata                     timestamp,
    altuser                     text,
    altdata                     timestamp,
    datainiciocontrato          date,
    datafimcontrato             date,
    competenciainiciodesconto   text,
    competenciafimdesconto      text,
    totalparcelas               int,
    valoremprestimo             numeric(14,2),
    valorliberado               numeric(14,2),
    qtdpagamentos               int,
    qtdescrituracoes            int,
    importado                   int,
    sequencial                  int,
    transferencia               int,
    primary key (empresa, funcionario, instituicaofinanceira, contrato, competencia)
);

-- Saldo devedor dos consignados consultado na rescisão (tabela de trabalho da rotina de rescisão).
create table rescisoeseconsignadotemp (
    empresa                     text    not null,
    funcionario                 text    not null,
    instituicaofinanceira       text,
    contrato                    text,
    data_consulta               timestamp,
    status_consulta             text,
    valorsaldodevedor           numeric(14,2),
    garantiafgts                int,                -- -1/0
    percverbarescisoriagarantia numeric(7,4)
);
