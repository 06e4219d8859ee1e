-- Objetos do próprio programa no banco PostgreSQL do sistema de folha: tabelas de controle do eSocial,
-- histórico de transmissões (uma tabela esocialevt* por evento), fila de envio, eConsignado,
-- Processo Trabalhista, funções chamadas pelo SQL do programa e gatilhos que põem eventos na fila.
--
-- Carregar depois das tabelas do sistema de folha (stubs/payroll/tabelas.sql no ambiente de teste):
-- os gatilhos do fim deste arquivo ficam presos a elas.
--
-- Convenções (as do código C#):
--   * indicadores sim/não são int: -1 = sim, 0 = não;
--   * status de evento (esocialevt*, fila): 1 não enviado, 2 falha, 3 sucesso, 4 processando,
--     5 preparando, 6 aguardando reenvio, 7 aguardando 1º envio, 8 envio interrompido;
--   * status de controle (esocialcontroleeventos.sNNNN): 1 não enviado, 2 falha, 3 sucesso,
--     4 processando, 5 sucesso com advertência;
--   * competência 'MMAAAA'; período de apuração do eSocial 'AAAA-MM' (mensal) ou 'AAAA' (anual);
--   * tipoambiente 1 = produção, 2 = produção restrita; modulo 1 = carga inicial, 2 = mensageria/app.

------------------------------------------------------------------------------------------------------
-- CONTROLE
------------------------------------------------------------------------------------------------------

-- Uma linha por empregador: status da carga inicial (colunas ...c) e de cada evento.
create table esocialcontroleeventos (
    idempregador        text primary key,
    tipoambiente        int,
    statuscargainicial  int,
    statusmensageria    int,
    s1000c int, s1005c int, s1010c int, s1020c int, s1030c int, s1050c int, s1070c int, s2200c int, s2300c int,
    s1000 int, s1005 int, s1010 int, s1020 int, s1030 int, s1050 int, s1060 int, s1070 int,
    s1200 int, s1200a int, s1210 int, s1250 int, s1260 int, s1270 int, s1280 int, s1295 int, s1298 int,
    s1299 int, s1300 int,
    s2190 int, s2200 int, s2205 int, s2206 int, s2210 int, s2220 int, s2221 int, s2230 int, s2240 int,
    s2245 int, s2250 int, s2260 int, s2298 int, s2299 int, s2300 int, s2306 int, s2399 int,
    s2500 int, s2501 int, s3000 int, s3500 int
);

-- Certificados digitais (PFX) de cada empregador. As colunas emissor..tipo são as que o
-- CertificadoBLL lê na ordem [0..5] (o CertificadoDAL que as seleciona ainda não existe).
create table esocialcertificados (
    idempregador        text not null,
    nome                text,
    emissor             text not null,
    serie               text not null,
    assunto             text,
    validade            timestamp,
    tipo                int,                -- 1 = A1, 2 = A3
    ativo               int,                -- -1 = certificado em uso
    senha               text,
    rawdata             bytea,
    primary key (idempregador, emissor, serie)
);

create table softwarehouseesocial (
    idempregador        text not null,
    cnpj                text not null,
    razaosocial         text,
    contato             text,
    dddtelefone         text,               -- 4 primeiros caracteres do telefone
    telefone            text,
    email               text,
    primary key (idempregador, cnpj)
);

------------------------------------------------------------------------------------------------------
-- FILA DE ENVIO ("contingência")
------------------------------------------------------------------------------------------------------

create sequence esocialcontingencia_chave_seq;

-- Cada linha é uma notificação (JSON em texto, chaves em minúsculas) de um evento a gerar e enviar.
-- chave começa por AAAAMMDDHH24MISS. Os tipos 'FOL' e 'RUBR' são lotes: a notificação é
-- {"lote": chave, "tipo": ...} e os eventos ficam em esocialcontingencialotes.
create table esocialcontingencia (
    chave               text primary key,
    tipo                text not null,      -- 's1000' ... 's3500', 'FOL', 'RUBR'
    notification        text not null,
    status              int default 1
);

create table esocialcontingencialotes (
    loteorigem          text not null,      -- chave do lote em esocialcontingencia
    identificacao       text not null,      -- JSON: empresa, funcionario, periodoapuracao, ...
    tipo                text not null,      -- 's1010', 's1200', 's1210', 's3000'
    evento              text not null,      -- JSON da notificação do evento
    status              int default 1,
    datageracao         timestamp default now()
);
create index esocialcontingencialotes_lote on esocialcontingencialotes (loteorigem);

-- Toda inclusão na fila avisa os programas que fazem LISTEN esocial.
create function fn_esocialavisarfila() returns trigger
language plpgsql as $$
begin
    notify esocial;
    return null;
end;
$$;

create trigger esocialcontingencia_notify after insert on esocialcontingencia
    for each statement execute function fn_esocialavisarfila();
create trigger esocialcontingencialotes_notify after insert on esocialcontingencialotes
    for each statement execute function fn_esocialavisarfila();

------------------------------------------------------------------------------------------------------
-- OCORRÊNCIAS E ERROS
------------------------------------------------------------------------------------------------------

create table esocialocorrenciaseventos (
    idevento            text not null,
    tipo                text,
    codigo              text,
    descricao           text,
    localizacao         text                -- caminho do campo: /eSocial/evtX/.../@campo
);
create index esocialocorrenciaseventos_idevento on esocialocorrenciaseventos (idevento);

create table esocialerrosambiente (
    idevento            text,
    descricao           text,
    tipo                text,
    dataerro            timestamp
);

------------------------------------------------------------------------------------------------------
-- HISTÓRICO DAS TRANSMISSÕES: uma tabela por evento (004 Dicionarios/TabelasControle.cs).
-- Colunas-chave na ordem de CamposPorEvento; totalizadores (JSON) onde o retorno os traz.
------------------------------------------------------------------------------------------------------

-- S1000
create table esocialevtinfoempregador (
    idevento                  text primary key,
    idempregador              text not null,
    iniciovalidade            text,
    dataenvio                 timestamp,
    cdrespostaenvio           text,
    descrespostaenvio         text,
    protocolo                 text,
    evento_envio              text,
    status                    int,
    operacao                  int,
    tipoambiente              int,
    modulo                    int,
    cdrespostaprocessamento   text,
    descrespostaprocessamento text,
    recibo                    text,
    dataprocessamento         timestamp,
    ajustemanual              int,
    evento_retorno            text
);
create index esocialevtinfoempregador_empregador on esocialevtinfoempregador (idempregador, tipoambiente, modulo);

-- S1005
create table esocialevttabestab (
    idevento                  text primary key,
    idempregador              text not null,
    iniciovalidade            text,
    empresa                   text,
    departamento              text,
    dataenvio                 timestamp,
    cdrespostaenvio           text,
    descrespostaenvio         text,
    protocolo                 text,
    evento_envio              text,
    status                    int,
    operacao                  int,
    tipoambiente              int,
    modulo                    int,
    cdrespostaprocessamento   text,
    descrespostaprocessamento text,
    recibo                    text,
    dataprocessamento         timestamp,
    ajustemanual              int,
    evento_retorno            text
);
create index esocialevttabestab_empregador on esocialevttabestab (idempregador, tipoambiente, modulo);

-- S1010
create table esocialevttabrubrica (
    idevento                  text primary key,
    idempregador              text not null,
    iniciovalidade            text,
    codigorubrica             text,
    tabelarubrica             text,
    eventogd                  int,
    dataenvio                 timestamp,
    cdrespostaenvio           text,
    descrespostaenvio         text,
    protocolo                 text,
    evento_envio              text,
    status                    int,
    operacao                  int,
    tipoambiente              int,
    modulo                    int,
    cdrespostaprocessamento   text,
    descrespostaprocessamento text,
    recibo                    text,
    dataprocessamento         timestamp,
    ajustemanual              int,
    evento_retorno            text
);
create index esocialevttabrubrica_empregador on esocialevttabrubrica (idempregador, tipoambiente, modulo);

-- S1020
create table esocialevttablotacao (
    idevento                  text primary key,
    idempregador              text not null,
    iniciovalidade            text,
    codigolotacao             text,
    identificacao             text,
    dataenvio                 timestamp,
    cdrespostaenvio           text,
    descrespostaenvio         text,
    protocolo                 text,
    evento_envio              text,
    status                    int,
    operacao                  int,
    tipoambiente              int,
    modulo                    int,
    cdrespostaprocessamento   text,
    descrespostaprocessamento text,
    recibo                    text,
    dataprocessamento         timestamp,
    ajustemanual              int,
    evento_retorno            text
);
create index esocialevttablotacao_empregador on esocialevttablotacao (idempregador, tipoambiente, modulo);

-- S1030
create table esocialevttabcargo (
    idevento                  text primary key,
    idempregador              text not null,
    iniciovalidade            text,
    funcao                    int,
    dataenvio                 timestamp,
    cdrespostaenvio           text,
    descrespostaenvio         text,
    protocolo                 text,
    evento_envio              text,
    status                    int,
    operacao                  int,
    tipoambiente              int,
    modulo                    int,
    cdrespostaprocessamento   text,
    descrespostaprocessamento text,
    recibo                    text,
    dataprocessamento         timestamp,
    ajustemanual              int,
    evento_retorno            text
);
create index esocialevttabcargo_empregador on esocialevttabcargo (idempregador, tipoambiente, modulo);

-- S1050
create table esocialevttabhortur (
    idevento                  text primary key,
    idempregador              text not null,
    iniciovalidade            text,
    horario                   int,
    dataenvio                 timestamp,
    cdrespostaenvio           text,
    descrespostaenvio         text,
    protocolo                 text,
    evento_envio              text,
    status                    int,
    operacao                  int,
    tipoambiente              int,
    modulo                    int,
    cdrespostaprocessamento   text,
    descrespostaprocessamento text,
    recibo                    text,
    dataprocessamento         timestamp,
    ajustemanual              int,
    evento_retorno            text
);
create index esocialevttabhortur_empregador on esocialevttabhortur (idempregador, tipoambiente, modulo);

-- S1060
create table esocialevttabambiente (
    idevento                  text primary key,
    idempregador              text not null,
    iniciovalidade            text,
    codigoambiente            text,
    empresa                   text,
    departamento              text,
    dataenvio                 timestamp,
    cdrespostaenvio           text,
    descrespostaenvio         text,
    protocolo                 text,
    evento_envio              text,
    status                    int,
    operacao                  int,
    tipoambiente              int,
    modulo                    int,
    cdrespostaprocessamento   text,
    descrespostaprocessamento text,
    recibo                    text,
    dataprocessamento         timestamp,
    ajustemanual              int,
    evento_retorno            text
);
create index esocialevttabambiente_empregador on esocialevttabambiente (idempregador, tipoambiente, modulo);

-- S1070
create table esocialevttabprocesso (
    idevento                  text primary key,
    idempregador              text not null,
    iniciovalidade            text,
    tipoprocesso              text,
    numeroprocesso            text,
    dataenvio                 timestamp,
    cdrespostaenvio           text,
    descrespostaenvio         text,
    protocolo                 text,
    evento_envio              text,
    status                    int,
    operacao                  int,
    tipoambiente              int,
    modulo                    int,
    cdrespostaprocessamento   text,
    descrespostaprocessamento text,
    recibo                    text,
    dataprocessamento         timestamp,
    ajustemanual              int,
    evento_retorno            text
);
create index esocialevttabprocesso_empregador on esocialevttabprocesso (idempregador, tipoambiente, modulo);

-- S1200, S1200A
create table esocialevtremun (
    idevento                  text primary key,
    idempregador              text not null,
    empresa                   text,
    funcionario               text,
    cpf                       text,
    indicativoapuracao        int,
    periodoapuracao           text,
    nomefuncionario           text,
    basetrab                  text,                -- JSON do totalizador S-5001
    basefgts                  text,                -- JSON do totalizador S-5003
    dataenvio                 timestamp,
    cdrespostaenvio           text,
    descrespostaenvio         text,
    protocolo                 text,
    evento_envio              text,
    status                    int,
    operacao                  int,
    tipoambiente              int,
    modulo                    int,
    cdrespostaprocessamento   text,
    descrespostaprocessamento text,
    recibo                    text,
    dataprocessamento         timestamp,
    ajustemanual              int,
    evento_retorno            text
);
create index esocialevtremun_empregador on esocialevtremun (idempregador, tipoambiente, modulo);

-- S1210
create table esocialevtpgtos (
    idevento                  text primary key,
    idempregador              text not null,
    empresa                   text,
    funcionario               text,
    cpf                       text,
    indicativoapuracao        int,
    periodoapuracao           text,
    nomefuncionario           text,
    irrfbenef                 text,                -- JSON do totalizador S-5002
    dataenvio                 timestamp,
    cdrespostaenvio           text,
    descrespostaenvio         text,
    protocolo                 text,
    evento_envio              text,
    status                    int,
    operacao                  int,
    tipoambiente              int,
    modulo                    int,
    cdrespostaprocessamento   text,
    descrespostaprocessamento text,
    recibo                    text,
    dataprocessamento         timestamp,
    ajustemanual              int,
    evento_retorno            text
);
create index esocialevtpgtos_empregador on esocialevtpgtos (idempregador, tipoambiente, modulo);

-- S1250
create table esocialevtaqprod (
    idevento                  text primary key,
    idempregador              text not null,
    empresa                   text,
    indicativoapuracao        int,
    periodoapuracao           text,
    dataenvio                 timestamp,
    cdrespostaenvio           text,
    descrespostaenvio         text,
    protocolo                 text,
    evento_envio              text,
    status                    int,
    operacao                  int,
    tipoambiente              int,
    modulo                    int,
    cdrespostaprocessamento   text,
    descrespostaprocessamento text,
    recibo                    text,
    dataprocessamento         timestamp,
    ajustemanual              int,
    evento_retorno            text
);
create index esocialevtaqprod_empregador on esocialevtaqprod (idempregador, tipoambiente, modulo);

-- S1260
create table esocialevtcomprod (
    idevento                  text primary key,
    idempregador              text not null,
    empresa                   text,
    indicativoapuracao        int,
    periodoapuracao           text,
    dataenvio                 timestamp,
    cdrespostaenvio           text,
    descrespostaenvio         text,
    protocolo                 text,
    evento_envio              text,
    status                    int,
    operacao                  int,
    tipoambiente              int,
    modulo                    int,
    cdrespostaprocessamento   text,
    descrespostaprocessamento text,
    recibo                    text,
    dataprocessamento         timestamp,
    ajustemanual              int,
    evento_retorno            text
);
create index esocialevtcomprod_empregador on esocialevtcomprod (idempregador, tipoambiente, modulo);

-- S1270
create table esocialevtcontratavnp (
    idevento                  text primary key,
    idempregador              text not null,
    indicativoapuracao        int,
    periodoapuracao           text,
    dataenvio                 timestamp,
    cdrespostaenvio           text,
    descrespostaenvio         text,
    protocolo                 text,
    evento_envio              text,
    status                    int,
    operacao                  int,
    tipoambiente              int,
    modulo                    int,
    cdrespostaprocessamento   text,
    descrespostaprocessamento text,
    recibo                    text,
    dataprocessamento         timestamp,
    ajustemanual              int,
    evento_retorno            text
);
create index esocialevtcontratavnp_empregador on esocialevtcontratavnp (idempregador, tipoambiente, modulo);

-- S1280
create table esocialevtinfocomplper (
    idevento                  text primary key,
    idempregador              text not null,
    indicativoapuracao        int,
    periodoapuracao           text,
    dataenvio                 timestamp,
    cdrespostaenvio           text,
    descrespostaenvio         text,
    protocolo                 text,
    evento_envio              text,
    status                    int,
    operacao                  int,
    tipoambiente              int,
    modulo                    int,
    cdrespostaprocessamento   text,
    descrespostaprocessamento text,
    recibo                    text,
    dataprocessamento         timestamp,
    ajustemanual              int,
    evento_retorno            text
);
create index esocialevtinfocomplper_empregador on esocialevtinfocomplper (idempregador, tipoambiente, modulo);

-- S1295
create table esocialevttotconting (
    idevento                  text primary key,
    idempregador              text not null,
    indicativoapuracao        int,
    periodoapuracao           text,
    cs                        text,                -- JSON do totalizador S-5011
    irrf                      text,                -- JSON do totalizador S-5012
    fgts                      text,                -- JSON do totalizador S-5013
    dataenvio                 timestamp,
    cdrespostaenvio           text,
    descrespostaenvio         text,
    protocolo                 text,
    evento_envio              text,
    status                    int,
    operacao                  int,
    tipoambiente              int,
    modulo                    int,
    cdrespostaprocessamento   text,
    descrespostaprocessamento text,
    recibo                    text,
    dataprocessamento         timestamp,
    ajustemanual              int,
    evento_retorno            text
);
create index esocialevttotconting_empregador on esocialevttotconting (idempregador, tipoambiente, modulo);

-- S1298
create table esocialevtreabreevper (
    idevento                  text primary key,
    idempregador              text not null,
    indicativoapuracao        int,
    periodoapuracao           text,
    dataenvio                 timestamp,
    cdrespostaenvio           text,
    descrespostaenvio         text,
    protocolo                 text,
    evento_envio              text,
    status                    int,
    operacao                  int,
    tipoambiente              int,
    modulo                    int,
    cdrespostaprocessamento   text,
    descrespostaprocessamento text,
    recibo                    text,
    dataprocessamento         timestamp,
    ajustemanual              int,
    evento_retorno            text
);
create index esocialevtreabreevper_empregador on esocialevtreabreevper (idempregador, tipoambiente, modulo);

-- S1299
create table esocialevtfechaevper (
    idevento                  text primary key,
    idempregador              text not null,
    indicativoapuracao        int,
    periodoapuracao           text,
    competenciasemmovimento   text,
    cs                        text,                -- JSON do totalizador S-5011
    irrf                      text,                -- JSON do totalizador S-5012
    fgts                      text,                -- JSON do totalizador S-5013
    dataenvio                 timestamp,
    cdrespostaenvio           text,
    descrespostaenvio         text,
    protocolo                 text,
    evento_envio              text,
    status                    int,
    operacao                  int,
    tipoambiente              int,
    modulo                    int,
    cdrespostaprocessamento   text,
    descrespostaprocessamento text,
    recibo                    text,
    dataprocessamento         timestamp,
    ajustemanual              int,
    evento_retorno            text
);
create index esocialevtfechaevper_empregador on esocialevtfechaevper (idempregador, tipoambiente, modulo);

-- S1300
create table esocialevtcontrsindpatr (
    idevento                  text primary key,
    idempregador              text not null,
    indicativoapuracao        int,
    periodoapuracao           text,
    dataenvio                 timestamp,
    cdrespostaenvio           text,
    descrespostaenvio         text,
    protocolo                 text,
    evento_envio              text,
    status                    int,
    operacao                  int,
    tipoambiente              int,
    modulo                    int,
    cdrespostaprocessamento   text,
    descrespostaprocessamento text,
    recibo                    text,
    dataprocessamento         timestamp,
    ajustemanual              int,
    evento_retorno            text
);
create index esocialevtcontrsindpatr_empregador on esocialevtcontrsindpatr (idempregador, tipoambiente, modulo);

-- S2190
create table esocialevtadmprelim (
    idevento                  text primary key,
    idempregador              text not null,
    empresa                   text,
    cpf                       text,
    dataadmissao              date,
    nomefuncionario           text,
    matricula                 text,
    dataenvio                 timestamp,
    cdrespostaenvio           text,
    descrespostaenvio         text,
    protocolo                 text,
    evento_envio              text,
    status                    int,
    operacao                  int,
    tipoambiente              int,
    modulo                    int,
    cdrespostaprocessamento   text,
    descrespostaprocessamento text,
    recibo                    text,
    dataprocessamento         timestamp,
    ajustemanual              int,
    evento_retorno            text
);
create index esocialevtadmprelim_empregador on esocialevtadmprelim (idempregador, tipoambiente, modulo);

-- S2200
create table esocialevtadmissao (
    idevento                  text primary key,
    idempregador              text not null,
    empresa                   text,
    funcionario               text,
    nomefuncionario           text,
    dataenvio                 timestamp,
    cdrespostaenvio           text,
    descrespostaenvio         text,
    protocolo                 text,
    evento_envio              text,
    status                    int,
    operacao                  int,
    tipoambiente              int,
    modulo                    int,
    cdrespostaprocessamento   text,
    descrespostaprocessamento text,
    recibo                    text,
    dataprocessamento         timestamp,
    ajustemanual              int,
    evento_retorno            text
);
create index esocialevtadmissao_empregador on esocialevtadmissao (idempregador, tipoambiente, modulo);

-- S2205
create table esocialevtaltcadastral (
    idevento                  text primary key,
    idempregador              text not null,
    empresa                   text,
    funcionario               text,
    nomefuncionario           text,
    dataenvio                 timestamp,
    cdrespostaenvio           text,
    descrespostaenvio         text,
    protocolo                 text,
    evento_envio              text,
    status                    int,
    operacao                  int,
    tipoambiente              int,
    modulo                    int,
    cdrespostaprocessamento   text,
    descrespostaprocessamento text,
    recibo                    text,
    dataprocessamento         timestamp,
    ajustemanual              int,
    evento_retorno            text
);
create index esocialevtaltcadastral_empregador on esocialevtaltcadastral (idempregador, tipoambiente, modulo);

-- S2206
create table esocialevtaltcontratual (
    idevento                  text primary key,
    idempregador              text not null,
    empresa                   text,
    funcionario               text,
    nomefuncionario           text,
    dataenvio                 timestamp,
    cdrespostaenvio           text,
    descrespostaenvio         text,
    protocolo                 text,
    evento_envio              text,
    status                    int,
    operacao                  int,
    tipoambiente              int,
    modulo                    int,
    cdrespostaprocessamento   text,
    descrespostaprocessamento text,
    recibo                    text,
    dataprocessamento         timestamp,
    ajustemanual              int,
    evento_retorno            text
);
create index esocialevtaltcontratual_empregador on esocialevtaltcontratual (idempregador, tipoambiente, modulo);

-- S2210
create table esocialevtcat (
    idevento                  text primary key,
    idempregador              text not null,
    empresa                   text,
    funcionario               text,
    nomefuncionario           text,
    dataacidente              date,
    horaacidente              text,
    tipocat                   text,
    recibocatorigem           text,
    iniciativacat             text,
    dataenvio                 timestamp,
    cdrespostaenvio           text,
    descrespostaenvio         text,
    protocolo                 text,
    evento_envio              text,
    status                    int,
    operacao                  int,
    tipoambiente              int,
    modulo                    int,
    cdrespostaprocessamento   text,
    descrespostaprocessamento text,
    recibo                    text,
    dataprocessamento         timestamp,
    ajustemanual              int,
    evento_retorno            text
);
create index esocialevtcat_empregador on esocialevtcat (idempregador, tipoambiente, modulo);

-- S2220
create table esocialevtmonit (
    idevento                  text primary key,
    idempregador              text not null,
    empresa                   text,
    funcionario               text,
    nomefuncionario           text,
    dataaso                   date,
    resultadoaso              text,
    dataenvio                 timestamp,
    cdrespostaenvio           text,
    descrespostaenvio         text,
    protocolo                 text,
    evento_envio              text,
    status                    int,
    operacao                  int,
    tipoambiente              int,
    modulo                    int,
    cdrespostaprocessamento   text,
    descrespostaprocessamento text,
    recibo                    text,
    dataprocessamento         timestamp,
    ajustemanual              int,
    evento_retorno            text
);
create index esocialevtmonit_empregador on esocialevtmonit (idempregador, tipoambiente, modulo);

-- S2221
create table esocialevttoxic (
    idevento                  text primary key,
    idempregador              text not null,
    empresa                   text,
    funcionario               text,
    nomefuncionario           text,
    dataexame                 date,
    dataenvio                 timestamp,
    cdrespostaenvio           text,
    descrespostaenvio         text,
    protocolo                 text,
    evento_envio              text,
    status                    int,
    operacao                  int,
    tipoambiente              int,
    modulo                    int,
    cdrespostaprocessamento   text,
    descrespostaprocessamento text,
    recibo                    text,
    dataprocessamento         timestamp,
    ajustemanual              int,
    evento_retorno            text
);
create index esocialevttoxic_empregador on esocialevttoxic (idempregador, tipoambiente, modulo);

-- S2230
create table esocialevtafasttemp (
    idevento                  text primary key,
    idempregador              text not null,
    empresa                   text,
    funcionario               text,
    nomefuncionario           text,
    dataafastamento           date,
    motivoafastamento         text,
    tipoafastamento           text,
    fimafastamento            date,
    dataenvio                 timestamp,
    cdrespostaenvio           text,
    descrespostaenvio         text,
    protocolo                 text,
    evento_envio              text,
    status                    int,
    operacao                  int,
    tipoambiente              int,
    modulo                    int,
    cdrespostaprocessamento   text,
    descrespostaprocessamento text,
    recibo                    text,
    dataprocessamento         timestamp,
    ajustemanual              int,
    evento_retorno            text
);
create index esocialevtafasttemp_empregador on esocialevtafasttemp (idempregador, tipoambiente, modulo);

-- S2240
create table esocialevtexprisco (
    idevento                  text primary key,
    idempregador              text not null,
    empresa                   text,
    funcionario               text,
    nomefuncionario           text,
    datainiciocondicao        date,
    dataenvio                 timestamp,
    cdrespostaenvio           text,
    descrespostaenvio         text,
    protocolo                 text,
    evento_envio              text,
    status                    int,
    operacao                  int,
    tipoambiente              int,
    modulo                    int,
    cdrespostaprocessamento   text,
    descrespostaprocessamento text,
    recibo                    text,
    dataprocessamento         timestamp,
    ajustemanual              int,
    evento_retorno            text
);
create index esocialevtexprisco_empregador on esocialevtexprisco (idempregador, tipoambiente, modulo);

-- S2245
create table esocialevttreicap (
    idevento                  text primary key,
    idempregador              text not null,
    empresa                   text,
    funcionario               text,
    nomefuncionario           text,
    datatreinamento           date,
    dataenvio                 timestamp,
    cdrespostaenvio           text,
    descrespostaenvio         text,
    protocolo                 text,
    evento_envio              text,
    status                    int,
    operacao                  int,
    tipoambiente              int,
    modulo                    int,
    cdrespostaprocessamento   text,
    descrespostaprocessamento text,
    recibo                    text,
    dataprocessamento         timestamp,
    ajustemanual              int,
    evento_retorno            text
);
create index esocialevttreicap_empregador on esocialevttreicap (idempregador, tipoambiente, modulo);

-- S2250
create table esocialevtavprevio (
    idevento                  text primary key,
    idempregador              text not null,
    empresa                   text,
    funcionario               text,
    nomefuncionario           text,
    numeroavisoprevio         text,
    tipoeventoavisoprevio     text,
    dataenvio                 timestamp,
    cdrespostaenvio           text,
    descrespostaenvio         text,
    protocolo                 text,
    evento_envio              text,
    status                    int,
    operacao                  int,
    tipoambiente              int,
    modulo                    int,
    cdrespostaprocessamento   text,
    descrespostaprocessamento text,
    recibo                    text,
    dataprocessamento         timestamp,
    ajustemanual              int,
    evento_retorno            text
);
create index esocialevtavprevio_empregador on esocialevtavprevio (idempregador, tipoambiente, modulo);

-- S2260
create table esocialevtconvinterm (
    idevento                  text primary key,
    idempregador              text not null,
    empresa                   text,
    funcionario               text,
    convocacao                text,
    nomefuncionario           text,
    dataenvio                 timestamp,
    cdrespostaenvio           text,
    descrespostaenvio         text,
    protocolo                 text,
    evento_envio              text,
    status                    int,
    operacao                  int,
    tipoambiente              int,
    modulo                    int,
    cdrespostaprocessamento   text,
    descrespostaprocessamento text,
    recibo                    text,
    dataprocessamento         timestamp,
    ajustemanual              int,
    evento_retorno            text
);
create index esocialevtconvinterm_empregador on esocialevtconvinterm (idempregador, tipoambiente, modulo);

-- S2298
create table esocialevtreintegr (
    idevento                  text primary key,
    idempregador              text not null,
    empresa                   text,
    funcionario               text,
    nomefuncionario           text,
    dataenvio                 timestamp,
    cdrespostaenvio           text,
    descrespostaenvio         text,
    protocolo                 text,
    evento_envio              text,
    status                    int,
    operacao                  int,
    tipoambiente              int,
    modulo                    int,
    cdrespostaprocessamento   text,
    descrespostaprocessamento text,
    recibo                    text,
    dataprocessamento         timestamp,
    ajustemanual              int,
    evento_retorno            text
);
create index esocialevtreintegr_empregador on esocialevtreintegr (idempregador, tipoambiente, modulo);

-- S2299
create table esocialevtdeslig (
    idevento                  text primary key,
    idempregador              text not null,
    empresa                   text,
    funcionario               text,
    nomefuncionario           text,
    datadesligamento          date,
    basetrab                  text,                -- JSON do totalizador S-5001
    basefgts                  text,                -- JSON do totalizador S-5003
    dataenvio                 timestamp,
    cdrespostaenvio           text,
    descrespostaenvio         text,
    protocolo                 text,
    evento_envio              text,
    status                    int,
    operacao                  int,
    tipoambiente              int,
    modulo                    int,
    cdrespostaprocessamento   text,
    descrespostaprocessamento text,
    recibo                    text,
    dataprocessamento         timestamp,
    ajustemanual              int,
    evento_retorno            text
);
create index esocialevtdeslig_empregador on esocialevtdeslig (idempregador, tipoambiente, modulo);

-- S2300
create table esocialevttsvinicio (
    idevento                  text primary key,
    idempregador              text not null,
    empresa                   text,
    funcionario               text,
    nomefuncionario           text,
    dataenvio                 timestamp,
    cdrespostaenvio           text,
    descrespostaenvio         text,
    protocolo                 text,
    evento_envio              text,
    status                    int,
    operacao                  int,
    tipoambiente              int,
    modulo                    int,
    cdrespostaprocessamento   text,
    descrespostaprocessamento text,
    recibo                    text,
    dataprocessamento         timestamp,
    ajustemanual              int,
    evento_retorno            text
);
create index esocialevttsvinicio_empregador on esocialevttsvinicio (idempregador, tipoambiente, modulo);

-- S2306
create table esocialevttsvaltcontr (
    idevento                  text primary key,
    idempregador              text not null,
    empresa                   text,
    funcionario               text,
    nomefuncionario           text,
    dataenvio                 timestamp,
    cdrespostaenvio           text,
    descrespostaenvio         text,
    protocolo                 text,
    evento_envio              text,
    status                    int,
    operacao                  int,
    tipoambiente              int,
    modulo                    int,
    cdrespostaprocessamento   text,
    descrespostaprocessamento text,
    recibo                    text,
    dataprocessamento         timestamp,
    ajustemanual              int,
    evento_retorno            text
);
create index esocialevttsvaltcontr_empregador on esocialevttsvaltcontr (idempregador, tipoambiente, modulo);

-- S2399
create table esocialevttsvtermino (
    idevento                  text primary key,
    idempregador              text not null,
    empresa                   text,
    funcionario               text,
    nomefuncionario           text,
    datadesligamento          date,
    basetrab                  text,                -- JSON do totalizador S-5001
    basefgts                  text,                -- JSON do totalizador S-5003
    dataenvio                 timestamp,
    cdrespostaenvio           text,
    descrespostaenvio         text,
    protocolo                 text,
    evento_envio              text,
    status                    int,
    operacao                  int,
    tipoambiente              int,
    modulo                    int,
    cdrespostaprocessamento   text,
    descrespostaprocessamento text,
    recibo                    text,
    dataprocessamento         timestamp,
    ajustemanual              int,
    evento_retorno            text
);
create index esocialevttsvtermino_empregador on esocialevttsvtermino (idempregador, tipoambiente, modulo);

-- S2500
create table esocialevtproctrab (
    idevento                  text primary key,
    idempregador              text not null,
    nrprocesso                text,
    cpf                       text,
    nomefuncionario           text,
    fgtsproctrab              text,                -- JSON do totalizador S-5503
    dataenvio                 timestamp,
    cdrespostaenvio           text,
    descrespostaenvio         text,
    protocolo                 text,
    evento_envio              text,
    status                    int,
    operacao                  int,
    tipoambiente              int,
    modulo                    int,
    cdrespostaprocessamento   text,
    descrespostaprocessamento text,
    recibo                    text,
    dataprocessamento         timestamp,
    ajustemanual              int,
    evento_retorno            text
);
create index esocialevtproctrab_empregador on esocialevtproctrab (idempregador, tipoambiente, modulo);

-- S2501
create table esocialevtcontproc (
    idevento                  text primary key,
    idempregador              text not null,
    nrprocesso                text,
    periodoapuracao           text,
    tribproctrab              text,                -- JSON do totalizador S-5501
    dataenvio                 timestamp,
    cdrespostaenvio           text,
    descrespostaenvio         text,
    protocolo                 text,
    evento_envio              text,
    status                    int,
    operacao                  int,
    tipoambiente              int,
    modulo                    int,
    cdrespostaprocessamento   text,
    descrespostaprocessamento text,
    recibo                    text,
    dataprocessamento         timestamp,
    ajustemanual              int,
    evento_retorno            text
);
create index esocialevtcontproc_empregador on esocialevtcontproc (idempregador, tipoambiente, modulo);

-- S3000
create table esocialevtexclusao (
    idevento                  text primary key,
    idempregador              text not null,
    tipoevento                text,
    identificacao             text,
    numeroreciboevento        text,
    iniciativacat             int,
    dataenvio                 timestamp,
    cdrespostaenvio           text,
    descrespostaenvio         text,
    protocolo                 text,
    evento_envio              text,
    status                    int,
    operacao                  int,
    tipoambiente              int,
    modulo                    int,
    cdrespostaprocessamento   text,
    descrespostaprocessamento text,
    recibo                    text,
    dataprocessamento         timestamp,
    ajustemanual              int,
    evento_retorno            text
);
create index esocialevtexclusao_empregador on esocialevtexclusao (idempregador, tipoambiente, modulo);

-- S3500
create table esocialevtexcproctrab (
    idevento                  text primary key,
    idempregador              text not null,
    tipoevento                text,
    nrprocesso                text,
    identificacao             text,
    numeroreciboevento        text,
    dataenvio                 timestamp,
    cdrespostaenvio           text,
    descrespostaenvio         text,
    protocolo                 text,
    evento_envio              text,
    status                    int,
    operacao                  int,
    tipoambiente              int,
    modulo                    int,
    cdrespostaprocessamento   text,
    descrespostaprocessamento text,
    recibo                    text,
    dataprocessamento         timestamp,
    ajustemanual              int,
    evento_retorno            text
);
create index esocialevtexcproctrab_empregador on esocialevtexcproctrab (idempregador, tipoambiente, modulo);

------------------------------------------------------------------------------------------------------
-- eCONSIGNADO (registro das consultas à API e dos empréstimos encontrados)
------------------------------------------------------------------------------------------------------

create table econsignadologsconsultas (
    id                  serial primary key,
    idempregador        text not null,
    data_consulta       timestamp not null,
    competencia         text not null,      -- 'MMAAAA'
    qtd_emprestimos     int,
    resultado           text                -- 'OK - ...', 'LF - ...', '<código> - <mensagem>'
);
create index econsignadologsconsultas_empregador on econsignadologsconsultas (idempregador, competencia);

create table econsignadologsemprestimos (
    id_consulta             int not null references econsignadologsconsultas (id) on delete cascade,
    empresa                 text,
    funcionario             text,
    nome_funcionario        text,
    cpf                     text,
    sequencial              int,
    instituicao_financeira  text,
    contrato                text,
    inicio_contrato         date,
    fim_contrato            date,
    competencia_inicio      text,
    competencia_fim         text,
    total_parcelas          int,
    valor_parcela           numeric(14,2),
    valor_emprestimo        numeric(14,2),
    valor_liberado          numeric(14,2),
    qtd_pagamentos          int,
    qtd_escrituracoes       int,
    novo_contrato           int,            -- -1/0
    dados_alterados         int             -- -1/0
);
create index econsignadologsemprestimos_consulta on econsignadologsemprestimos (id_consulta);

------------------------------------------------------------------------------------------------------
-- PROCESSO TRABALHISTA (S-2500 / S-2501)
-- Várias inclusões do ProcessoTrabalhistaDAL são posicionais ("insert into t values (...)"):
-- a ordem das colunas abaixo é a ordem desses valores; colunas que a inclusão não preenche
-- (altuser, altdata) ficam no fim. As chaves únicas dão o erro 23505 que o BLL trata como duplicidade.
------------------------------------------------------------------------------------------------------

-- Inclusão posicional com 17 valores.
create table processostrabalhistas (
    idempregador        text not null,
    nrprocesso          text not null,
    origemprocesso      int,
    observacao          text,
    tpinscresponsavel   text,
    inscresponsavel     text,
    dtsentenca          date,
    municipiovara       text,
    idvara              text,
    dtccp               date,
    tipoccp             int,
    cnpjccp             text,
    incuser             text,
    incdata             timestamp,
    altuser             text,
    altdata             timestamp,
    cotapatronal        numeric(7,4),
    primary key (idempregador, nrprocesso)
);

create table proctrabfuncionarios (
    idempregador        text not null,
    nrprocesso          text not null,
    cpf                 text not null,
    empresa             text,
    funcionario         text,
    nome                text,
    dtnascimento        date,
    dataadmissaorespdir date,
    matricularespdir    text,
    incuser             text,
    incdata             timestamp,
    statusesocial       int,                -- 1 falha, 2 sucesso, 3 processando, 4 reprocessando
    incluiuesocial      int,
    altuser             text,
    altdata             timestamp,
    primary key (idempregador, nrprocesso, cpf)
);

create table proctrabdependentes (
    idempregador        text not null,
    nrprocesso          text not null,
    cpf                 text not null,
    dependente          int not null,
    competencia         text,
    cpfdependente       text,
    nomedependente      text,
    dtnascimento        date,
    tipo                text,               -- '01'..'99'
    descricao           text,
    dependenteirrf      int,
    incuser             text,
    incdata             timestamp,
    altuser             text,
    altdata             timestamp,
    primary key (idempregador, nrprocesso, cpf, dependente)
);

create table proctrabfunccontratos (
    idempregador                text not null,
    nrprocesso                  text not null,
    cpf                         text not null,
    contrato                    int not null,
    tpcontrato                  int,
    indcontrato                 int,
    dtadmissaooriginal          date,
    indreintegracao             int,
    indcategoria                int,
    indnaturezaatividade        int,
    indmotivodeslig             int,
    matriculaesocial            text,
    categoriaesocial            int,
    cbo                         text,
    natatividade                int,
    tpregimetrabalhista         int,
    tpregimeprevidenciario      int,
    dtadmissao                  date,
    contratotempoparcial        int,
    tpcontratodeterminado       int,
    fimcontratodeterminado      date,
    clausulaassecuratoria       int,
    objdetcontratodeterminado   text,
    tpinscricaoempregadorant    int,
    cnpjempregadorant           text,
    matriculaesocialant         text,
    datatransferencia           date,
    dtdesligamento              date,
    motivodesligamento          text,
    dtprojavisoprevio           date,
    tpinscricaoestab            text,
    nrinscestab                 text,
    competenciainicial          text,
    competenciafinal            text,
    indrepercussao              int,
    indenizacaosd               int,
    indenizacaoabono            int,
    dataadmissaoalt             date,
    datademissaoalt             date,
    causademissaoesocialalt     text,
    indremunaposdemissaoalt     int,
    dtfimquarentenaalt          date,
    tipopensao                  text,
    percpensao                  numeric(7,4),
    vlrpensao                   numeric(14,2),
    incuser                     text,
    incdata                     timestamp,
    altuser                     text,
    altdata                     timestamp,
    primary key (idempregador, nrprocesso, cpf, contrato)
);

-- Inclusão posicional: ..., contrato, remuneracao, dtremuneracao, vlrsalariofixo, undsalariofixo,
-- descsalvariavel, incuser, incdata.
create table proctrabfunccontrremuneracoes (
    idempregador        text not null,
    nrprocesso          text not null,
    cpf                 text not null,
    contrato            int not null,
    remuneracao         int not null,
    dtremuneracao       date,
    vlrsalariofixo      numeric(14,2),
    undsalariofixo      int,
    descsalvariavel     text,
    incuser             text,
    incdata             timestamp,
    altuser             text,
    altdata             timestamp,
    primary key (idempregador, nrprocesso, cpf, contrato, remuneracao)
);

-- Inclusão posicional: ..., contrato, numeroobservacao, observacao, incuser, incdata.
create table proctrabfunccontrobservacoes (
    idempregador        text not null,
    nrprocesso          text not null,
    cpf                 text not null,
    contrato            int not null,
    numeroobservacao    int not null,
    observacao          text,
    incuser             text,
    incdata             timestamp,
    altuser             text,
    altdata             timestamp,
    primary key (idempregador, nrprocesso, cpf, contrato, numeroobservacao)
);

-- Inclusão posicional: ..., contrato, mudanca, categoriaesocial, natatividade, dtmudanca, incuser, incdata.
create table proctrabfunccontrmudancacat (
    idempregador        text not null,
    nrprocesso          text not null,
    cpf                 text not null,
    contrato            int not null,
    mudanca             int not null,
    categoriaesocial    int,
    natatividade        int,
    dtmudanca           date,
    incuser             text,
    incdata             timestamp,
    altuser             text,
    altdata             timestamp,
    primary key (idempregador, nrprocesso, cpf, contrato, mudanca)
);

-- Inclusão posicional: ..., contrato, unicidade, matriculaesocial, categoriaesocial, dtinicio, incuser, incdata.
create table proctrabfunccontrunicidade (
    idempregador        text not null,
    nrprocesso          text not null,
    cpf                 text not null,
    contrato            int not null,
    unicidade           int not null,
    matriculaesocial    text,
    categoriaesocial    int,
    dtinicio            date,
    incuser             text,
    incdata             timestamp,
    altuser             text,
    altdata             timestamp,
    primary key (idempregador, nrprocesso, cpf, contrato, unicidade)
);

-- Inclusão posicional: ..., contrato, anobase, incuser, incdata.
create table proctrabfunccontrabonos (
    idempregador        text not null,
    nrprocesso          text not null,
    cpf                 text not null,
    contrato            int not null,
    anobase             int not null,
    incuser             text,
    incdata             timestamp,
    primary key (idempregador, nrprocesso, cpf, contrato, anobase)
);

-- Inclusão posicional com 22 valores; as posições 8, 9, 11, 12 e 13 vão sempre nulas (colunas que o
-- programa não usa mais: os nomes vlrbasefgts/vlrbasefgts13 são os do leiaute antigo, os outros três
-- não têm nome conhecido).
create table proctrabfunccontrperiodo (
    idempregador        text not null,
    nrprocesso          text not null,
    cpf                 text not null,
    contrato            int not null,
    competencia         text not null,
    vlrbasecpmensal     numeric(14,2),
    vlrbasecp13         numeric(14,2),
    vlrbasefgts         numeric(14,2),
    vlrbasefgts13       numeric(14,2),
    grauexposicaoagente int,
    naousada1           numeric(14,2),
    naousada2           numeric(14,2),
    naousada3           numeric(14,2),
    categoriaesocial    int,
    vlrbasecalccprev    numeric(14,2),
    incuser             text,
    incdata             timestamp,
    altuser             text,
    altdata             timestamp,
    vlrbasefgtsproctrab numeric(14,2),
    vlrbasefgtssefip    numeric(14,2),
    vlrbasefgtsanterior numeric(14,2),
    primary key (idempregador, nrprocesso, cpf, contrato, competencia)
);

-- Inclusão posicional: ..., contrato, competencia, dia, horastrabalhadas, incuser, incdata.
create table proctrabfunccontrinterm (
    idempregador        text not null,
    nrprocesso          text not null,
    cpf                 text not null,
    contrato            int not null,
    competencia         text not null,
    dia                 int not null,
    horastrabalhadas    text,
    incuser             text,
    incdata             timestamp,
    altuser             text,
    altdata             timestamp,
    primary key (idempregador, nrprocesso, cpf, contrato, competencia, dia)
);

create table proctrabfuncinfotributos (
    idempregador        text not null,
    nrprocesso          text not null,
    cpf                 text not null,
    competencia         text not null,
    observacao          text,
    dtlaudo             date,
    statusesocial       int,
    incluiuesocial      int,
    incuser             text,
    incdata             timestamp,
    altuser             text,
    altdata             timestamp,
    primary key (idempregador, nrprocesso, cpf, competencia)
);

-- Inclusão posicional: ..., competencia, competenciareferencia, vlrbasecpmensal, vlrbasecp13,
-- vlrrendirrf, vlrrendirrf13, incuser, incdata.
create table proctrabfuncinfotribreferencia (
    idempregador            text not null,
    nrprocesso              text not null,
    cpf                     text not null,
    competencia             text not null,
    competenciareferencia   text not null,
    vlrbasecpmensal         numeric(14,2),
    vlrbasecp13             numeric(14,2),
    vlrrendirrf             numeric(14,2),
    vlrrendirrf13           numeric(14,2),
    incuser                 text,
    incdata                 timestamp,
    altuser                 text,
    altdata                 timestamp,
    primary key (idempregador, nrprocesso, cpf, competencia, competenciareferencia)
);

-- Inclusão posicional: ..., competencia, competenciareferencia, codigoreceita, vlrcodigoreceita, incuser, incdata.
create table proctrabfuncinfotribcrcp (
    idempregador            text not null,
    nrprocesso              text not null,
    cpf                     text not null,
    competencia             text not null,
    competenciareferencia   text not null,
    codigoreceita           text not null,
    vlrcodigoreceita        numeric(14,2),
    incuser                 text,
    incdata                 timestamp,
    altuser                 text,
    altdata                 timestamp,
    primary key (idempregador, nrprocesso, cpf, competencia, competenciareferencia, codigoreceita)
);

-- Inclusão posicional com 32 valores (altuser e altdata nulos no meio, como o DAL os manda).
create table proctrabfuncinfotribcrirrf (
    idempregador            text not null,
    nrprocesso              text not null,
    cpf                     text not null,
    competencia             text not null,
    codigoreceita           text not null,
    vlrcodigoreceita        numeric(14,2),
    incuser                 text,
    incdata                 timestamp,
    altuser                 text,
    altdata                 timestamp,
    vlrrendtributavel       numeric(14,2),
    vlrrendtributavel13     numeric(14,2),
    vlrrendmolestia         numeric(14,2),
    vlrrendisento65         numeric(14,2),
    vlrjurosmora            numeric(14,2),
    vlrrendisentontrib      numeric(14,2),
    descrrendntributavel    text,
    vlrprevoficial          numeric(14,2),
    descricaorra            text,
    qtdmesesrra             numeric(6,1),
    vlrdespesascustas       numeric(14,2),
    vlrdespesasadvogados    numeric(14,2),
    vlrcodigoreceita13      numeric(14,2),
    vlrrendmolestia13       numeric(14,2),
    vlrrendisento6513       numeric(14,2),
    vlrjurosmora13          numeric(14,2),
    vlrprevoficial13        numeric(14,2),
    vlrdiarias              numeric(14,2),
    vlrajudacusto           numeric(14,2),
    vlrindenrescisao        numeric(14,2),
    vlrabonopecuniario      numeric(14,2),
    vlrauxmoradia           numeric(14,2),
    primary key (idempregador, nrprocesso, cpf, competencia, codigoreceita)
);

-- Inclusão posicional: ..., competencia, codigoreceita, advogado, tipoinscricao, inscricao, nome,
-- vlrdespesa, incuser, incdata.
create table proctrabadvogados (
    idempregador        text not null,
    nrprocesso          text not null,
    cpf                 text not null,
    competencia         text not null,
    codigoreceita       text not null,
    advogado            int not null,
    tipoinscricao       text,               -- '1' CNPJ, '2' CPF
    inscricao           text,
    nome                text,
    vlrdespesa          numeric(14,2),
    incuser             text,
    incdata             timestamp,
    altuser             text,
    altdata             timestamp,
    primary key (idempregador, nrprocesso, cpf, competencia, codigoreceita, advogado)
);

-- Inclusão posicional: ..., competencia, codigoreceita, sequencial, tprendimento, cpfdependente,
-- nomedependente, vlrdeducao, vlrpensao, incuser, incdata.
create table proctrabdeducoespensoes (
    idempregador        text not null,
    nrprocesso          text not null,
    cpf                 text not null,
    competencia         text not null,
    codigoreceita       text not null,
    sequencial          int not null,
    tprendimento        int,
    cpfdependente       text,
    nomedependente      text,
    vlrdeducao          numeric(14,2),
    vlrpensao           numeric(14,2),
    incuser             text,
    incdata             timestamp,
    altuser             text,
    altdata             timestamp,
    primary key (idempregador, nrprocesso, cpf, competencia, codigoreceita, sequencial)
);

-- Inclusão posicional: ..., competencia, codigoreceita, processoret, tpprocessoret, nrprocessoret,
-- indsuspensao, incuser, incdata.
create table proctrabprocret (
    idempregador        text not null,
    nrprocesso          text not null,
    cpf                 text not null,
    competencia         text not null,
    codigoreceita       text not null,
    processoret         int not null,
    tpprocessoret       int,                -- tabauxnumerico 'TipoProcesso'
    nrprocessoret       text,
    indsuspensao        text,               -- tabaux 'IndicativoSuspensao'
    incuser             text,
    incdata             timestamp,
    altuser             text,
    altdata             timestamp,
    primary key (idempregador, nrprocesso, cpf, competencia, codigoreceita, processoret)
);

-- Inclusão posicional: ..., competencia, codigoreceita, processoret, indapuracao, vlrnaoretido,
-- vlrdepositojudicial, vlrcompensasaoanocalc, vlrcompensacaoanoant, vlrrendimentosusp, incuser, incdata.
create table proctrabinfovalores (
    idempregador            text not null,
    nrprocesso              text not null,
    cpf                     text not null,
    competencia             text not null,
    codigoreceita           text not null,
    processoret             int not null,
    indapuracao             int not null,
    vlrnaoretido            numeric(14,2),
    vlrdepositojudicial     numeric(14,2),
    vlrcompensasaoanocalc   numeric(14,2),
    vlrcompensacaoanoant    numeric(14,2),
    vlrrendimentosusp       numeric(14,2),
    incuser                 text,
    incdata                 timestamp,
    altuser                 text,
    altdata                 timestamp,
    primary key (idempregador, nrprocesso, cpf, competencia, codigoreceita, processoret, indapuracao)
);

-- Inclusão posicional: ..., competencia, codigoreceita, processoret, indapuracao, deducao, tipodeducao,
-- vlrdeducao, incuser, incdata.
create table proctrabdedsuspensas (
    idempregador        text not null,
    nrprocesso          text not null,
    cpf                 text not null,
    competencia         text not null,
    codigoreceita       text not null,
    processoret         int not null,
    indapuracao         int not null,
    deducao             int not null,
    tipodeducao         int,
    vlrdeducao          numeric(14,2),
    incuser             text,
    incdata             timestamp,
    altuser             text,
    altdata             timestamp,
    primary key (idempregador, nrprocesso, cpf, competencia, codigoreceita, processoret, indapuracao, deducao)
);

-- Inclusão posicional: ..., competencia, codigoreceita, processoret, indapuracao, deducao, beneficiario,
-- cpfdependente, nome, vlrdeducao, incuser, incdata.
create table proctrabbenefpensao (
    idempregador        text not null,
    nrprocesso          text not null,
    cpf                 text not null,
    competencia         text not null,
    codigoreceita       text not null,
    processoret         int not null,
    indapuracao         int not null,
    deducao             int not null,
    beneficiario        int not null,
    cpfdependente       text,
    nome                text,
    vlrdeducao          numeric(14,2),
    incuser             text,
    incdata             timestamp,
    altuser             text,
    altdata             timestamp,
    primary key (idempregador, nrprocesso, cpf, competencia, codigoreceita, processoret, indapuracao, deducao, beneficiario)
);

------------------------------------------------------------------------------------------------------
-- FUNÇÕES DE APOIO
------------------------------------------------------------------------------------------------------

-- 'MMAAAA' -> 'AAAAMM' (para comparar com to_char(data, 'YYYYMM')).
create function invertecompetencia(p_competencia text) returns text
language sql immutable as $$
    select case when length(p_competencia) = 6 then right(p_competencia, 4) || left(p_competencia, 2)
                else p_competencia end;
$$;

-- Igual a invertecompetencia, mas aceita competência vazia (empresas.inicioesocial) e devolve ''.
create function gd_invertecompetencia(p_competencia text) returns text
language sql immutable as $$
    select case when coalesce(trim(p_competencia), '') = '' then '' else invertecompetencia(trim(p_competencia)) end;
$$;

-- 'MMAAAA' -> 'AAAA-MM' (perApur do eSocial); 'AAAA' (anual) e 'AAAA-MM' voltam como estão.
create function fn_esocialformatacompetencia(p_competencia text) returns text
language sql immutable as $$
    select case when length(p_competencia) = 6 and p_competencia ~ '^[0-9]{6}$'
                then right(p_competencia, 4) || '-' || left(p_competencia, 2)
                else p_competencia end;
$$;

-- perApur de um evento periódico: AAAA-MM na apuração mensal (1), AAAA na anual (2, 13º salário).
-- Aceita 'MMAAAA', 'AAAA-MM' ou 'AAAA'.
create function fn_esocialperiodoapuracao(p_indapuracao int, p_competencia text) returns text
language sql immutable as $$
    select case when p_indapuracao = 2 then left(fn_esocialformatacompetencia(p_competencia), 4)
                else fn_esocialformatacompetencia(p_competencia) end;
$$;

-- Texto da operação: grupo 1 = eventos de tabela, grupo 2 = demais eventos.
create function fn_esocialtextooperacao(p_grupo int, p_operacao text) returns text
language sql immutable as $$
    select case p_operacao
               when '1' then case when p_grupo = 1 then 'Inclusão' else 'Original' end
               when '2' then case when p_grupo = 1 then 'Alteração' else 'Retificação' end
               when '3' then 'Exclusão'
               else p_operacao end;
$$;

-- Tabela de histórico e colunas-chave de cada evento (as de 004 Dicionarios/TabelasControle.cs).
create function fn_esocialtabelaevento(p_tipoevento text)
returns table (tipoevento text, tabela text, chaves text)
language sql immutable as $$
    select t.tipoevento, t.tabela, t.chaves
      from (values
        ('S1000', 'esocialevtinfoempregador', ', iniciovalidade'),
        ('S1005', 'esocialevttabestab', ', iniciovalidade, empresa, departamento'),
        ('S1010', 'esocialevttabrubrica', ', iniciovalidade, codigorubrica, tabelarubrica, eventogd'),
        ('S1020', 'esocialevttablotacao', ', iniciovalidade, codigolotacao, identificacao'),
        ('S1030', 'esocialevttabcargo', ', iniciovalidade, funcao'),
        ('S1050', 'esocialevttabhortur', ', iniciovalidade, horario'),
        ('S1060', 'esocialevttabambiente', ', iniciovalidade, codigoambiente, empresa, departamento'),
        ('S1070', 'esocialevttabprocesso', ', iniciovalidade, tipoprocesso, numeroprocesso'),
        ('S1200', 'esocialevtremun', ', empresa, funcionario, cpf, indicativoapuracao, periodoapuracao, nomefuncionario'),
        ('S1210', 'esocialevtpgtos', ', empresa, funcionario, cpf, indicativoapuracao, periodoapuracao, nomefuncionario'),
        ('S1250', 'esocialevtaqprod', ', empresa, indicativoapuracao, periodoapuracao'),
        ('S1260', 'esocialevtcomprod', ', empresa, indicativoapuracao, periodoapuracao'),
        ('S1270', 'esocialevtcontratavnp', ', indicativoapuracao, periodoapuracao'),
        ('S1280', 'esocialevtinfocomplper', ', indicativoapuracao, periodoapuracao'),
        ('S1295', 'esocialevttotconting', ', indicativoapuracao, periodoapuracao'),
        ('S1298', 'esocialevtreabreevper', ', indicativoapuracao, periodoapuracao'),
        ('S1299', 'esocialevtfechaevper', ', indicativoapuracao, periodoapuracao, competenciasemmovimento'),
        ('S1300', 'esocialevtcontrsindpatr', ', indicativoapuracao, periodoapuracao'),
        ('S2190', 'esocialevtadmprelim', ', empresa, cpf, dataadmissao, nomefuncionario, matricula'),
        ('S2200', 'esocialevtadmissao', ', empresa, funcionario, nomefuncionario'),
        ('S2205', 'esocialevtaltcadastral', ', empresa, funcionario, nomefuncionario'),
        ('S2206', 'esocialevtaltcontratual', ', empresa, funcionario, nomefuncionario'),
        ('S2210', 'esocialevtcat', ', empresa, funcionario, nomefuncionario, dataacidente, horaacidente, tipocat, recibocatorigem, iniciativacat'),
        ('S2220', 'esocialevtmonit', ', empresa, funcionario, nomefuncionario, dataaso, resultadoaso'),
        ('S2221', 'esocialevttoxic', ', empresa, funcionario, nomefuncionario, dataexame'),
        ('S2230', 'esocialevtafasttemp', ', empresa, funcionario, nomefuncionario, dataafastamento, motivoafastamento, tipoafastamento, fimafastamento'),
        ('S2240', 'esocialevtexprisco', ', empresa, funcionario, nomefuncionario, datainiciocondicao'),
        ('S2245', 'esocialevttreicap', ', empresa, funcionario, nomefuncionario, datatreinamento'),
        ('S2250', 'esocialevtavprevio', ', empresa, funcionario, nomefuncionario, numeroavisoprevio, tipoeventoavisoprevio'),
        ('S2260', 'esocialevtconvinterm', ', empresa, funcionario, convocacao, nomefuncionario'),
        ('S2298', 'esocialevtreintegr', ', empresa, funcionario, nomefuncionario'),
        ('S2299', 'esocialevtdeslig', ', empresa, funcionario, nomefuncionario, datadesligamento'),
        ('S2300', 'esocialevttsvinicio', ', empresa, funcionario, nomefuncionario'),
        ('S2306', 'esocialevttsvaltcontr', ', empresa, funcionario, nomefuncionario'),
        ('S2399', 'esocialevttsvtermino', ', empresa, funcionario, nomefuncionario, datadesligamento'),
        ('S2500', 'esocialevtproctrab', ', nrprocesso, cpf, nomefuncionario'),
        ('S2501', 'esocialevtcontproc', ', nrprocesso, periodoapuracao'),
        ('S3000', 'esocialevtexclusao', ', tipoevento, identificacao, numeroreciboevento, iniciativacat'),
        ('S3500', 'esocialevtexcproctrab', ', tipoevento, nrprocesso, identificacao, numeroreciboevento'),
        ('S1200A', 'esocialevtremun', ', empresa, funcionario, cpf, indicativoapuracao, periodoapuracao, nomefuncionario')
           ) as t (tipoevento, tabela, chaves)
     where p_tipoevento is null or t.tipoevento = upper(p_tipoevento);
$$;

-- Ambiente (1 produção, 2 produção restrita) em que o empregador foi registrado; 0 se não foi.
create function fn_esocialretornatipoambiente(p_idempregador text) returns int
language sql stable as $$
    select coalesce((select tipoambiente from esocialcontroleeventos where idempregador = p_idempregador), 0);
$$;

-- Código da empresa matriz do empregador (exercício mais recente).
create function fn_esocialretornaempresa(p_idempregador text) returns text
language sql stable as $$
    select empresa
      from empresas
     where idempregador = p_idempregador
       and coalesce(indicativomatriz, 0) in (1, 2, 5)
     order by exercicio desc, empresa
     limit 1;
$$;

-- Empregador (idempregador) de uma empresa, no exercício mais recente.
create function fn_esocialidempregador(p_empresa text) returns text
language sql stable as $$
    select idempregador from empresas where empresa = p_empresa order by exercicio desc limit 1;
$$;

-- Competência mais recente da empresa no sistema de folha.
create function fn_esocialcompetenciaatual(p_empresa text) returns text
language sql stable as $$
    select competencia from empresacompetencias where empresa = p_empresa order by competeinverte desc limit 1;
$$;

-- Início da fase (1 tabelas, 2 não periódicos, 3 periódicos, 4 SST) do grupo da empresa no cronograma.
create function fn_esocialretornacronograma(p_empresa text, p_fase int) returns date
language sql stable as $$
    select min(c.datainicio)
      from cronogramaesocial c
     where c.fase = p_fase
       and c.grupoempresaesocial = (select grupoempresaesocial from empresas
                                     where empresa = p_empresa order by exercicio desc limit 1);
$$;

-- A empresa está ativa no sistema de folha (tem folha, não está inativa nem em simulação).
create function fn_esocialvalidarempresa(p_empresa text) returns boolean
language sql stable as $$
    select exists (select 1
                     from empresas
                    where empresa = p_empresa
                      and exercicio = (select max(exercicio) from empresas where empresa = p_empresa)
                      and idempregador is not null
                      and coalesce(temfolha, 0) = -1
                      and coalesce(statusfolha, '') <> '2'
                      and coalesce(simulacalculos, 0) = 0);
$$;

-- Empresas do empregador que entram no eSocial na competência (mesmos filtros da tela de carga inicial).
create function fn_esocialretornaempresasvalidas(p_idempregador text, p_competencia text) returns text[]
language sql stable as $$
    select coalesce(array_agg(e.empresa order by e.empresa), '{}')
      from empresas e
      join empresacompetencias ec on ec.empresa = e.empresa and ec.competencia = p_competencia
     where e.idempregador = p_idempregador
       and e.exercicio = right(p_competencia, 4)::int
       and coalesce(e.temfolha, 0) = -1
       and coalesce(e.statusfolha, '') <> '2'
       and coalesce(e.simulacalculos, 0) = 0
       and (e.dataencerrareceita is null or to_char(e.dataencerrareceita, 'YYYYMM') >= ec.competeinverte)
       and (e.saidaescritorio is null or to_char(e.saidaescritorio, 'YYYYMM') >= ec.competeinverte)
       and coalesce(ec.fpas, 0) <> 868;
$$;

-- Tipo de vínculo do trabalhador na competência: 1 empregado (S-2200), 2 sem vínculo/TSV (S-2300),
-- 0 sem categoria. Usa a categoria da competência ou, na falta dela, a mais recente anterior.
create function fn_esocialretornatipovinculo(p_empresa text, p_funcionario text, p_competencia text) returns int
language sql stable as $$
    select coalesce((
        select case when fc.categoriaesocial is null then 0
                    when fc.categoriaesocial between 101 and 111
                      or fc.categoriaesocial in (301, 302, 303, 306, 307, 309, 310, 312) then 1
                    else 2 end
          from funcionarioscompetencias fc
         where fc.empresa = p_empresa
           and fc.funcionario = p_funcionario
           and invertecompetencia(fc.competencia) <= invertecompetencia(p_competencia)
         order by invertecompetencia(fc.competencia) desc
         limit 1), 0);
$$;

-- Código da rubrica (codRubr) de um evento da folha: o último enviado com sucesso ou o próprio código.
create function fn_esocialcodigorubrica(p_idempregador text, p_eventogd int) returns text
language sql stable as $$
    select coalesce((select codigorubrica
                       from esocialevttabrubrica
                      where idempregador = p_idempregador and eventogd = p_eventogd and status = 3
                      order by dataenvio desc limit 1),
                    p_eventogd::text);
$$;

-- Identificador da tabela de rubricas (ideTabRubr): o último enviado com sucesso ou a raiz do empregador.
create function fn_esocialtabelarubrica(p_idempregador text, p_eventogd int) returns text
language sql stable as $$
    select coalesce((select tabelarubrica
                       from esocialevttabrubrica
                      where idempregador = p_idempregador and eventogd = p_eventogd and status = 3
                      order by dataenvio desc limit 1),
                    left(p_idempregador, 8));
$$;

-- Código de lotação 'LOT_<tipo>_<inscrição>_<FPAS>_<terceiros>' de cada empresa (o mesmo que o
-- TabelaEmpregadorDAL.BuscarCodigosLotacoes monta para as lotações da própria empresa).
create function fn_esocialcodigolotacaoempresa(p_empresa text, p_competencia text) returns text
language sql stable as $$
    select 'LOT_' || case when length(e.idempregador) > 8 then '21' else '01' end || '_' || e.idempregador
           || '_' || ec.fpas || '_'
           || lpad((coalesce(ec.terceiro, '0')::int
                    + coalesce((select sum(terceiro::int) from empresasprocessosterceiros
                                 where empresa = e.empresa and competencia = ec.competencia), 0))::varchar, 4, '0')
      from empresas e
      join empresacompetencias ec on ec.empresa = e.empresa and ec.competencia = p_competencia
     where e.empresa = p_empresa
       and e.exercicio = right(p_competencia, 4)::int;
$$;

-- Identificação de uma lotação: a do último S-1020 enviado com sucesso ou os códigos das empresas
-- do empregador que têm essa lotação na competência.
create function fn_esocialidentificarlotacaoformatada(p_idempregador text, p_codigolotacao text, p_competencia text)
returns text
language sql stable as $$
    select coalesce(
        (select identificacao
           from esocialevttablotacao
          where idempregador = p_idempregador and codigolotacao = p_codigolotacao and status = 3
          order by dataenvio desc limit 1),
        (select string_agg(empresa, ', ' order by empresa)
           from unnest(fn_esocialretornaempresasvalidas(p_idempregador, p_competencia)) as empresa
          where fn_esocialcodigolotacaoempresa(empresa, p_competencia) = p_codigolotacao));
$$;

-- Pode excluir a transmissão atual: só quando ela não foi aceita (3) nem está em processamento (4).
create function fn_esocialpermiteexcluirtransmissaoatual(p_tipoevento text, p_idevento text, p_status int)
returns boolean
language sql immutable as $$
    select coalesce(p_status, 1) not in (3, 4);
$$;

-- Indicativo de exclusão da apuração das aquisições de produção rural (indExcApur1250 do S-1299):
-- verdadeiro quando há S-1250 aceito no período.
create function fn_gerarindexcapur1250(p_idempregador text, p_indapuracao int, p_competencia text) returns boolean
language sql stable as $$
    select exists (select 1
                     from esocialevtaqprod
                    where idempregador = p_idempregador
                      and indicativoapuracao = p_indapuracao
                      and periodoapuracao = case when p_indapuracao = 1 then fn_esocialformatacompetencia(p_competencia)
                                                 else right(p_competencia, 4) end
                      and status = 3
                      and coalesce(operacao, 1) <> 3);
$$;

-- Solicitação de transmissão imediata da DCTFWeb (transDCTFWeb do S-1299). O sistema de folha não
-- guarda essa escolha: não solicita.
create function fn_gerartransdctfweb(p_idempregador text, p_idestabelecimentomatriz text, p_indapuracao int,
                                     p_competencia text) returns boolean
language sql immutable as $$
    select false;
$$;

-- A geração ainda vale (não foi cancelada): para o S-2230 a chave é a da fila; para S-1200/S-1210 é a
-- identificação (JSON) do evento no lote.
create function fn_esocialvalidarenvio(p_chave text, p_tipoevento text) returns boolean
language plpgsql stable as $$
begin
    if lower(p_tipoevento) in ('s1200', 's1210') then
        return exists (select 1 from esocialcontingencialotes
                        where tipo = lower(p_tipoevento)
                          and identificacao::jsonb @> p_chave::jsonb);
    end if;
    return exists (select 1 from esocialcontingencia where chave = p_chave);
end;
$$;

------------------------------------------------------------------------------------------------------
-- STATUS DE CONTROLE (esocialcontroleeventos) A PARTIR DO HISTÓRICO
------------------------------------------------------------------------------------------------------

-- Status de controle de um evento do empregador, pela última transmissão de cada chave no módulo e
-- no ambiente do empregador: 2 falha, 4 processando, 3 sucesso, 5 sucesso com advertência,
-- 1 não enviado; null quando nada foi transmitido. p_competencia limita os eventos periódicos e os
-- desligamentos ao período.
create function fn_esocialstatuscontrole(p_tipoevento text, p_idempregador text, p_modulo int,
                                         p_competencia text default null) returns int
language plpgsql stable as $$
declare
    v_tabela  text;
    v_chaves  text;
    v_filtro  text := '';
    v_status  int;
begin
    select t.tabela, t.chaves into v_tabela, v_chaves from fn_esocialtabelaevento(p_tipoevento) t;
    if v_tabela is null then
        return null;
    end if;

    -- mesmas colunas que TabelaEmpregadorDAL.RemoverCamposChaves tira da chave
    v_chaves := replace(replace(replace(replace(replace(replace(v_chaves,
                    ', iniciovalidade', ''), ', competenciasemmovimento', ''), ', nomefuncionario', ''),
                    ', fimafastamento', ''), ', datadesligamento', ''), ', iniciativacat', '');

    if p_competencia is not null then
        case upper(p_tipoevento)
            when 'S1200' then
                v_filtro := format(' and indicativoapuracao = 1 and periodoapuracao = %L',
                                   fn_esocialformatacompetencia(p_competencia));
            when 'S1200A' then
                v_filtro := format(' and indicativoapuracao = 2 and periodoapuracao = %L', right(p_competencia, 4));
            when 'S1210', 'S1250', 'S1260', 'S1270', 'S1280', 'S1295', 'S1298', 'S1299', 'S1300' then
                v_filtro := format(' and periodoapuracao in (%L, %L)',
                                   fn_esocialformatacompetencia(p_competencia), right(p_competencia, 4));
            when 'S2299', 'S2399' then
                v_filtro := format(' and to_char(datadesligamento, ''MMYYYY'') = %L', p_competencia);
            else
                null;
        end case;
    end if;

    execute format(
        'with ultimos as (
             select distinct on (idempregador%1$s) status, cdrespostaprocessamento
               from %2$I
              where idempregador = $1 and modulo = $2 and tipoambiente = $3 %3$s
              order by idempregador%1$s, dataenvio desc)
         select case when count(*) = 0 then null
                     when bool_or(coalesce(status, 1) in (2, 6)) then 2
                     when bool_or(coalesce(status, 1) in (4, 5)) then 4
                     when bool_and(status = 3) then
                          case when bool_or(cdrespostaprocessamento = ''202'') then 5 else 3 end
                     else 1 end
           from ultimos', v_chaves, v_tabela, v_filtro)
        into v_status
        using p_idempregador, p_modulo, fn_esocialretornatipoambiente(p_idempregador);

    return v_status;
end;
$$;

-- Grava um status na coluna de controle do empregador (nada quando o status é nulo).
create function fn_esocialgravarcontrole(p_idempregador text, p_campo text, p_status int) returns void
language plpgsql as $$
begin
    if p_status is not null then
        execute format('update esocialcontroleeventos set %I = $1 where idempregador = $2', p_campo)
            using p_status, p_idempregador;
    end if;
end;
$$;

-- Recalcula o status da carga inicial (s1000c ... s2300c e statuscargainicial) dos empregadores:
-- 6 processando; 4/8 fase 2 concluída (sem/com advertência); 5/7 fase 1 concluída; 1 não iniciada;
-- 3 enviada parcialmente. Colunas já marcadas como dispensadas (sem transmissão) ficam como estão.
create function fn_esocialconsistecargainicial(p_competencia text, p_idsempregadores text[]) returns void
language plpgsql as $$
declare
    v_id    text;
    v_tipo  text;
begin
    foreach v_id in array coalesce(p_idsempregadores, '{}') loop
        foreach v_tipo in array array['S1000', 'S1005', 'S1010', 'S1020', 'S1070', 'S2200', 'S2300'] loop
            perform fn_esocialgravarcontrole(v_id, lower(v_tipo) || 'c', fn_esocialstatuscontrole(v_tipo, v_id, 1));
        end loop;

        update esocialcontroleeventos c
           set statuscargainicial =
               case when 4 = any(x.fase1 || x.fase2) then 6
                    when (select bool_and(v not in (1, 2, 4)) from unnest(x.fase1 || x.fase2) v) then
                         case when 5 = any(x.fase1 || x.fase2) then 8 else 4 end
                    when (select bool_and(v not in (1, 2, 4)) from unnest(x.fase1) v) then
                         case when 5 = any(x.fase1) then 7 else 5 end
                    when (select bool_and(v = 1) from unnest(x.fase1 || x.fase2) v) then 1
                    else 3 end
          from (select idempregador,
                       array[coalesce(s1000c, 1), coalesce(s1005c, 1), coalesce(s1010c, 1),
                             coalesce(s1020c, 1), coalesce(s1070c, 1)] as fase1,
                       array[coalesce(s2200c, 1), coalesce(s2300c, 1)] as fase2
                  from esocialcontroleeventos) x
         where x.idempregador = c.idempregador
           and c.idempregador = v_id;
    end loop;
end;
$$;

-- Recalcula as colunas de controle (s1000, s2200, ...) de uma lista de eventos, no módulo 2.
create function fn_esocialconsistestatuseventos(p_tipos text[], p_competencia text, p_idsempregadores text[])
returns void
language plpgsql as $$
declare
    v_id    text;
    v_tipo  text;
begin
    foreach v_id in array coalesce(p_idsempregadores, '{}') loop
        foreach v_tipo in array p_tipos loop
            perform fn_esocialgravarcontrole(v_id, lower(v_tipo),
                                             fn_esocialstatuscontrole(v_tipo, v_id, 2, p_competencia));
        end loop;
    end loop;
end;
$$;

create function fn_esocialconsistestatustabelas(p_idsempregadores text[]) returns void
language sql as $$
    select fn_esocialconsistestatuseventos(
        array['S1000', 'S1005', 'S1010', 'S1020', 'S1030', 'S1050', 'S1060', 'S1070'], null, p_idsempregadores);
$$;

create function fn_esocialconsistestatusnaoperiodicos(p_competencia text, p_idsempregadores text[]) returns void
language sql as $$
    select fn_esocialconsistestatuseventos(
        array['S2190', 'S2200', 'S2205', 'S2206', 'S2210', 'S2220', 'S2221', 'S2230', 'S2240', 'S2245',
              'S2250', 'S2260', 'S2298', 'S2299', 'S2300', 'S2306', 'S2399', 'S2500', 'S2501', 'S3000',
              'S3500'], p_competencia, p_idsempregadores);
$$;

create function fn_esocialconsistestatusperiodicos(p_competencia text, p_idsempregadores text[]) returns void
language sql as $$
    select fn_esocialconsistestatuseventos(
        array['S1200', 'S1200A', 'S1210', 'S1250', 'S1260', 'S1270', 'S1280', 'S1295', 'S1298', 'S1299',
              'S1300'], p_competencia, p_idsempregadores);
$$;

-- Status geral da mensageria do empregador a partir das colunas de controle dos eventos:
-- 2 com inconsistência (alguma falha), 4 processando, 1 não iniciada (nada enviado),
-- 5 com advertência, 3 sem inconsistência.
create function fn_esocialconsistestatusmensageria(p_idsempregadores text[]) returns void
language sql as $$
    update esocialcontroleeventos c
       set statusmensageria =
           (select case when bool_or(s.value::int = 2) then 2
                        when bool_or(s.value::int = 4) then 4
                        when coalesce(bool_and(s.value::int = 1), true) then 1
                        when bool_or(s.value::int = 5) then 5
                        else 3 end
              from jsonb_each_text(to_jsonb(c)) s
             where s.key ~ '^s[0-9]{4}a?$' and s.value is not null)
     where c.idempregador = any(p_idsempregadores);
$$;

-- Situação do fechamento (S-1299) do período: 1 não iniciou periódicos, 2 periódicos pendentes,
-- 3 fechamento pendente, 4 fechamento processando, 5 fechamento com falha, 6 período fechado,
-- 7 período reaberto.
create function fn_esocialconsistestatusfechamento(p_idempregador text, p_indapuracao int, p_competencia text)
returns int
language plpgsql stable as $$
declare
    v_periodo   text := case when p_indapuracao = 1 then fn_esocialformatacompetencia(p_competencia)
                             else right(p_competencia, 4) end;
    v_ambiente  int  := fn_esocialretornatipoambiente(p_idempregador);
    v_status    int;
    v_dtfech    timestamp;
    v_dtreab    timestamp;
    v_total     int;
    v_pendentes int;
begin
    if exists (select 1
                 from esocialcontingencia
                where tipo in ('s1298', 's1299')
                  and coalesce(status, 1) <> 8
                  and lower(notification)::jsonb #>> '{ideempregador,nrinsc}' = p_idempregador
                  and lower(notification)::jsonb #>> '{ideevento,perapur}' = v_periodo) then
        return 4;
    end if;

    select status, dataenvio into v_status, v_dtfech
      from esocialevtfechaevper
     where idempregador = p_idempregador and tipoambiente = v_ambiente
       and indicativoapuracao = p_indapuracao and periodoapuracao = v_periodo
     order by dataenvio desc limit 1;

    select dataenvio into v_dtreab
      from esocialevtreabreevper
     where idempregador = p_idempregador and tipoambiente = v_ambiente
       and indicativoapuracao = p_indapuracao and periodoapuracao = v_periodo and status = 3
     order by dataenvio desc limit 1;

    if v_status = 3 then
        return case when v_dtreab > v_dtfech then 7 else 6 end;
    elsif v_status in (4, 5) then
        return 4;
    elsif v_status in (2, 6) then
        return 5;
    end if;

    select count(*), count(*) filter (where coalesce(status, 1) <> 3)
      into v_total, v_pendentes
      from (select distinct on (cpf) status
              from esocialevtremun
             where idempregador = p_idempregador and tipoambiente = v_ambiente
               and indicativoapuracao = p_indapuracao and periodoapuracao = v_periodo
             order by cpf, dataenvio desc) x;

    if v_total = 0 then
        return case when fn_esocialpossuimovimento(p_idempregador, p_indapuracao, p_competencia) = 'Não'
                    then 3 else 1 end;
    elsif v_pendentes > 0 then
        return 2;
    end if;
    return 3;
end;
$$;

-- 'Sim' quando o empregador tem movimento no período (folha, autônomos ou, no anual, 13º salário).
create function fn_esocialpossuimovimento(p_idempregador text, p_indapuracao int, p_competencia text) returns text
language sql stable as $$
    with empresas_validas as (
        select unnest(fn_esocialretornaempresasvalidas(p_idempregador, p_competencia)) as empresa)
    select case when exists (select 1 from folhafuncionarios ff join empresas_validas ev on ev.empresa = ff.empresa
                              where ff.competencia = p_competencia)
                  or exists (select 1 from rpainssrecolher r join empresas_validas ev on ev.empresa = r.empresa
                              where r.competencia = p_competencia)
                  or (p_indapuracao = 2
                      and exists (select 1 from cad13salario c join empresas_validas ev on ev.empresa = c.empresa
                                   where right(c.competencia, 4) = right(p_competencia, 4)))
                then 'Sim' else 'Não' end;
$$;

-- Limpa do banco tudo o que o empregador transmitiu no ambiente: histórico, ocorrências, fila e
-- controle; as empresas voltam a não ter início no eSocial.
create function fn_esociallimparbase(p_idempregador text, p_empresas text[], p_tipoambiente int) returns void
language plpgsql as $$
declare
    v_tabela text;
begin
    for v_tabela in select distinct tabela from fn_esocialtabelaevento(null) loop
        execute format('delete from esocialocorrenciaseventos o using %1$I t
                         where o.idevento = t.idevento and t.idempregador = $1 and t.tipoambiente = $2', v_tabela)
            using p_idempregador, p_tipoambiente;
        execute format('delete from %I where idempregador = $1 and tipoambiente = $2', v_tabela)
            using p_idempregador, p_tipoambiente;
    end loop;

    delete from esocialcontingencialotes
     where lower(evento)::jsonb #>> '{ideempregador,nrinsc}' = p_idempregador
       and lower(evento)::jsonb #>> '{ideevento,tpamb}' = p_tipoambiente::text;
    delete from esocialcontingencia c
     where (lower(c.notification)::jsonb #>> '{ideempregador,nrinsc}' = p_idempregador
            and lower(c.notification)::jsonb #>> '{ideevento,tpamb}' = p_tipoambiente::text)
        or (c.tipo in ('FOL', 'RUBR')
            and not exists (select 1 from esocialcontingencialotes l
                             where l.loteorigem = c.notification::jsonb ->> 'lote'));

    delete from esocialcontroleeventos where idempregador = p_idempregador and tipoambiente = p_tipoambiente;

    update empresas set inicioesocial = null where empresa = any(p_empresas);
end;
$$;

------------------------------------------------------------------------------------------------------
-- AGENTES (EventoDAO.ChamarAgentesVerificadores, chamados por temporizador)
------------------------------------------------------------------------------------------------------

-- Recalcula o controle de todos os empregadores registrados na competência mais recente do exercício
-- (0 = a mais recente de todas). Nos que já entraram no eSocial, põe na fila pelas tg_esocial_NNNN o que
-- não está nela: o S-1010 das rubricas da competência sem transmissão aceita e, desde o início do
-- empregador no eSocial até hoje e sem transmissão, o S-2210 da CAT, o S-2230 do afastamento e o S-2299
-- (empregado) ou S-2399 (sem vínculo) da rescisão não complementar.
create function fn_esocialagente(p_exercicio int) returns void
language plpgsql as $$
declare
    v_ids         text[];
    v_competencia text;
    v_id          text;
    v_empresas    text[];
    v_inicio      date;
begin
    select array_agg(idempregador) into v_ids from esocialcontroleeventos;
    if v_ids is null then
        return;
    end if;

    select competencia into v_competencia
      from empresacompetencias
     where coalesce(p_exercicio, 0) = 0 or right(competencia, 4) = p_exercicio::text
     order by competeinverte desc
     limit 1;

    perform fn_esocialconsistestatustabelas(v_ids);
    if v_competencia is not null then
        perform fn_esocialconsistestatusnaoperiodicos(v_competencia, v_ids);
        perform fn_esocialconsistestatusperiodicos(v_competencia, v_ids);
    end if;
    perform fn_esocialconsistestatusmensageria(v_ids);

    foreach v_id in array v_ids loop
        continue when v_competencia is null or not fn_esocialempregadornoesocial(v_id);
        v_empresas := fn_esocialretornaempresasvalidas(v_id, v_competencia);
        v_inicio := to_date(fn_esocialiniciovalidade(v_id, v_competencia), 'YYYY-MM');

        perform tg_esocial_1010(v_id, r.evento, right(v_competencia, 4)::int, v_competencia, 1)
          from (select evento from eventos where competencia = v_competencia and coalesce(rubrica, '') <> ''
                union
                select evento from eventosvirtuais where competencia = v_competencia and coalesce(rubrica, '') <> '') r
         where not exists (select 1 from esocialevttabrubrica
                            where idempregador = v_id and eventogd = r.evento
                              and status = 3 and coalesce(operacao, 1) <> 3)
           and not fn_esocialnafila('s1010', jsonb_build_object('eventogd', r.evento::text), v_id);

        perform tg_esocial_2210(c.empresa, c.funcionario, right(v_competencia, 4)::int, v_competencia,
                                c.dtacidente, c.hracidente, c.tipocat, c.recibocatorigem, 1)
          from funcionarioscat c,
               jsonb_strip_nulls(jsonb_build_object('empresa', c.empresa, 'funcionario', c.funcionario,
                   'dataacidente', c.dtacidente, 'horaacidente', c.hracidente, 'tipocat', c.tipocat)) k
         where c.empresa = any(v_empresas) and c.dtacidente between v_inicio and current_date
           and (fn_esocialultimatransmissao('S2210', v_id, null, null, k)).status is null
           and not fn_esocialnafila('s2210', k);

        perform tg_esocial_2230(a.empresa, a.funcionario, a.dataafastamento, right(v_competencia, 4)::int,
                                v_competencia, 2, 1)
          from funcionariosafastamentos a
         where a.empresa = any(v_empresas) and a.dataafastamento between v_inicio and current_date
           and (fn_esocialultimatransmissao('S2230', v_id, null, null, jsonb_build_object('empresa', a.empresa,
                    'funcionario', a.funcionario, 'dataafastamento', a.dataafastamento))).status is null
           and not fn_esocialnafila('s2230', jsonb_build_object('empresa', a.empresa, 'funcionario', a.funcionario,
                                                                'inicioafastamento', a.dataafastamento));

        perform case v.evento
                    when 's2299' then tg_esocial_2299(r.empresa, r.funcionario, right(v_competencia, 4)::int,
                        coalesce(nullif(r.competenciacalculo, ''), v_competencia), 1,
                        case when f.causademissao = '06' then 2 else 1 end)
                    else tg_esocial_2399(r.empresa, r.funcionario, right(v_competencia, 4)::int,
                        coalesce(nullif(r.competenciacalculo, ''), v_competencia), 1, 2) end
          from rescisoes r
          join funcionarios f on f.empresa = r.empresa and f.funcionario = r.funcionario,
               jsonb_build_object('empresa', r.empresa, 'funcionario', r.funcionario) k,
               lateral (select case fn_esocialretornatipovinculo(r.empresa, r.funcionario, v_competencia)
                                   when 1 then 's2299' when 2 then 's2399' end as evento) v
         where r.empresa = any(v_empresas) and coalesce(r.complemento, 0) = 0
           and coalesce(f.datademissao, r.datahomologacao) between v_inicio and current_date
           and v.evento is not null
           and (fn_esocialultimatransmissao(v.evento, v_id, null, null, k)).status is null
           and not fn_esocialnafila(v.evento, k);
    end loop;
end;
$$;

-- Tira da fila o que já foi aceito (status 3) ou falhou (2) e os lotes que ficaram sem eventos.
create function fn_esocialagenteexclusao() returns void
language sql as $$
    delete from esocialcontingencialotes where status in (2, 3);
    delete from esocialcontingencia c
     where c.status in (2, 3)
        or (c.tipo in ('FOL', 'RUBR')
            and not exists (select 1 from esocialcontingencialotes l
                             where l.loteorigem = c.notification::jsonb ->> 'lote'));
$$;

-- Devolve ao envio (6, aguardando reenvio) o que ficou "preparando" (5) por mais de 30 minutos.
create function fn_esocialagenteverificareenvio() returns void
language sql as $$
    update esocialcontingencia
       set status = 6
     where status = 5
       and (left(chave, 8) || ' ' || substring(chave, 9, 6))::timestamp < now() - interval '30 minutes';
    update esocialcontingencialotes
       set status = 6
     where status = 5
       and datageracao < now() - interval '30 minutes';
$$;

------------------------------------------------------------------------------------------------------
-- NOTIFICAÇÕES NA FILA (usadas pelas funções tg_esocial_NNNN)
------------------------------------------------------------------------------------------------------

-- Notificação de um evento, no formato que o programa lê da fila (chaves em minúsculas):
-- metadados (evento, status '1' = não enviado, operacao, geracao = chave na fila, ...),
-- ideempregador (tpinsc, nrinsc) e ideevento (indretif nos eventos que não são de tabela, tpamb, perapur,
-- indapuracao), mais p_corpo. p_metadados pode trocar o status; p_tipoambiente, quando informado, vale
-- no lugar do ambiente em que o empregador foi registrado (consultas da carga inicial).
create function fn_esocialnotificacao(p_evento text, p_idempregador text, p_operacao int, p_periodo text,
                                      p_metadados jsonb, p_corpo jsonb default null,
                                      p_indapuracao int default null, p_tipoambiente int default null)
returns jsonb
language plpgsql stable as $$
declare
    v_ambiente int := coalesce(p_tipoambiente, fn_esocialretornatipoambiente(p_idempregador));
begin
    if v_ambiente = 0 then
        raise exception 'Empregador % não está registrado no controle do eSocial (esocialcontroleeventos).',
            p_idempregador;
    end if;

    return jsonb_build_object(
               'metadados', jsonb_build_object('evento', lower(p_evento), 'status', '1',
                                               'operacao', coalesce(p_operacao, 1)::text)
                            || jsonb_strip_nulls(coalesce(p_metadados, '{}')),
               'ideempregador', jsonb_build_object('tpinsc', case when length(p_idempregador) = 8 then '1' else '2' end,
                                                   'nrinsc', p_idempregador),
               'ideevento', jsonb_strip_nulls(jsonb_build_object(
                                'indretif', case when upper(p_evento) not like 'S10%'
                                                 then case when p_operacao = 2 then '2' else '1' end end,
                                'tpamb', v_ambiente::text, 'perapur', p_periodo,
                                'indapuracao', p_indapuracao::text)))
           || coalesce(p_corpo, '{}');
end;
$$;

-- Nova chave da fila: AAAAMMDDHH24MISS + microssegundos + sequência.
create function fn_esocialnovachave() returns text
language sql volatile as $$
    select to_char(clock_timestamp(), 'YYYYMMDDHH24MISSUS') || lpad(nextval('esocialcontingencia_chave_seq')::text, 8, '0');
$$;

-- Põe um evento na fila e avisa quem escuta o canal esocial. Devolve a chave.
create function fn_esocialenfileirar(p_tipo text, p_notificacao jsonb) returns text
language plpgsql as $$
declare
    v_chave text := fn_esocialnovachave();
begin
    insert into esocialcontingencia (chave, tipo, notification, status)
    values (v_chave, lower(p_tipo), jsonb_set(p_notificacao, '{metadados,geracao}', to_jsonb(v_chave))::text, 1);
    perform pg_notify('esocial', '');
    return v_chave;
end;
$$;

-- Põe um evento de folha (S-1200, S-1210) na fila como lote ('FOL'): a linha da fila só aponta o lote e
-- o evento fica em esocialcontingencialotes. Devolve a chave do lote.
create function fn_esocialenfileirarlote(p_tipolote text, p_tipo text, p_identificacao jsonb, p_notificacao jsonb)
returns text
language plpgsql as $$
declare
    v_lote text := fn_esocialnovachave();
begin
    insert into esocialcontingencia (chave, tipo, notification, status)
    values (v_lote, p_tipolote, jsonb_build_object('lote', v_lote, 'tipo', p_tipolote)::text, 1);

    insert into esocialcontingencialotes (loteorigem, identificacao, tipo, evento, status, datageracao)
    values (v_lote, p_identificacao::text, lower(p_tipo),
            (jsonb_set(p_notificacao, '{metadados,geracao}', to_jsonb(v_lote))
             || jsonb_build_object('identificacao', p_identificacao))::text,
            1, now());
    perform pg_notify('esocial', '');
    return v_lote;
end;
$$;

-- Há notificação do evento na fila (não interrompida) com estes metadados (e do empregador, se informado).
create function fn_esocialnafila(p_tipo text, p_metadados jsonb, p_idempregador text default null) returns boolean
language sql stable as $$
    select exists (select 1 from esocialcontingencia
                    where tipo = lower(p_tipo) and coalesce(status, 1) <> 8
                      and notification::jsonb -> 'metadados' @> p_metadados
                      and (p_idempregador is null or notification::jsonb #>> '{ideempregador,nrinsc}' = p_idempregador));
$$;

-- Início de validade das tabelas do empregador: a competência em que ele entrou no eSocial ou, antes
-- disso, a competência informada.
create function fn_esocialiniciovalidade(p_idempregador text, p_competencia text) returns text
language sql stable as $$
    select fn_esocialformatacompetencia(coalesce(
        (select nullif(trim(inicioesocial), '') from empresas
          where idempregador = p_idempregador and coalesce(trim(inicioesocial), '') <> ''
          order by exercicio desc, indicativomatriz limit 1),
        p_competencia));
$$;

-- 'AAAA-MM', 'MMAAAA' ou 'AAAA' -> competência 'MMAAAA' (o anual vira dezembro).
create function fn_esocialcompetenciaperiodo(p_periodo text) returns text
language sql immutable as $$
    select case when p_periodo ~ '^[0-9]{4}-[0-9]{2}$' then right(p_periodo, 2) || left(p_periodo, 4)
                when p_periodo ~ '^[0-9]{4}$' then '12' || p_periodo
                else p_periodo end;
$$;

------------------------------------------------------------------------------------------------------
-- CONTEÚDO DOS EVENTOS A PARTIR DAS TABELAS DA FOLHA
-- O mesmo conteúdo vai nas notificações das consultas da carga inicial (003_eSocialDAL/Queries/S*c.sql)
-- e nas que as tg_esocial_NNNN põem na fila: os grupos e as chaves (em minúsculas) que a classe de
-- cada evento lê (004_eSocialModel). Valores fixos só onde o leiaute os fixa para estes empregadores.
------------------------------------------------------------------------------------------------------

-- 'S'/'N' de um indicador -1/0 da folha.
create function fn_esocialsimnao(p_valor int) returns text
language sql immutable as $$
    select case when p_valor = -1 then 'S' else 'N' end;
$$;

-- Última transmissão do evento no histórico (esocialevt*) com estes valores nas colunas-chave
-- (p_chaves: {"coluna": valor}), no módulo e no ambiente (nulos = qualquer um): status e recibo.
create function fn_esocialultimatransmissao(p_tipoevento text, p_idempregador text, p_modulo int,
                                            p_tipoambiente int, p_chaves jsonb,
                                            out status int, out recibo text)
language plpgsql stable as $$
declare
    v_tabela text;
    v_filtro text;
begin
    select t.tabela into v_tabela from fn_esocialtabelaevento(p_tipoevento) t;
    select coalesce(string_agg(format(' and %I = %L', key, value), ''), '')
      into v_filtro
      from jsonb_each_text(coalesce(p_chaves, '{}'));

    execute format('select coalesce(status, 1), recibo from %I
                     where idempregador = $1 and ($2 is null or modulo = $2) and ($3 is null or tipoambiente = $3)%s
                     order by dataenvio desc nulls last limit 1', v_tabela, v_filtro)
       into status, recibo
      using p_idempregador, p_modulo, p_tipoambiente;
end;
$$;

-- Na retificação: a notificação com o recibo da última transmissão aceita (status 3) do evento com estas
-- chaves em ideevento.nrrecibo; sem transmissão aceita, a notificação como veio.
create function fn_esocialcomreciboaceito(p_notificacao jsonb, p_tipoevento text, p_idempregador text,
                                          p_chaves jsonb) returns jsonb
language sql stable as $$
    select coalesce((select jsonb_set(p_notificacao, '{ideevento,nrrecibo}', to_jsonb(t.recibo))
                       from fn_esocialultimatransmissao(p_tipoevento, p_idempregador, null, null, p_chaves) t
                      where t.status = 3 and t.recibo is not null), p_notificacao);
$$;

-- Inscrição do estabelecimento (empresa): CNPJ (1) da pessoa jurídica ou CAEPF (3) da pessoa física, no
-- exercício (ou no mais recente, se a empresa não o tiver).
create function fn_esocialinscricaoestab(p_empresa text, p_exercicio int) returns jsonb
language sql stable as $$
    select jsonb_build_object('tpinsc', case when tipopessoa like 'J%' then 1 else 3 end,
                              'nrinsc', case when tipopessoa like 'J%' then cnpj else caepf end)
      from empresas
     where empresa = p_empresa
     order by (exercicio = p_exercicio) desc, exercicio desc
     limit 1;
$$;

-- Categoria do trabalhador na competência ou, na falta dela, a mais recente anterior (sem competência:
-- a mais recente).
create function fn_esocialcategoria(p_empresa text, p_funcionario text, p_competencia text) returns int
language sql stable as $$
    select categoriaesocial
      from funcionarioscompetencias
     where empresa = p_empresa
       and funcionario = p_funcionario
       and invertecompetencia(competencia) <= coalesce(invertecompetencia(p_competencia), '999999')
     order by invertecompetencia(competencia) desc
     limit 1;
$$;

-- S-1000: informações do empregador, da empresa matriz. Na exclusão (operação 3), só o período.
create function fn_esocialcorpo1000(p_empresa text, p_exercicio int, p_competencia text, p_inivalid text,
                                    p_operacao int) returns jsonb
language sql stable as $$
    select jsonb_build_object('infoempregador', jsonb_build_object('operacao', jsonb_strip_nulls(jsonb_build_object(
               'ideperiodo', jsonb_build_object('inivalid', p_inivalid),
               'infocadastro', case when coalesce(p_operacao, 1) <> 3 then jsonb_build_object(
                   'classtrib', ec.classificacaotributaria,
                   'indcoop', case when e.tipopessoa like 'J%' then coalesce(e.cooperativa, 0) end,
                   'indconstr', case when e.tipopessoa like 'J%' then case when e.construtora = -1 then 1 else 0 end end,
                   'inddesfolha', case when exists (select 1
                                                      from apontamentosempresa a
                                                     where a.empresa = any(fn_esocialretornaempresasvalidas(e.idempregador, p_competencia))
                                                       and a.competencia = p_competencia
                                                       and coalesce(a.vlrreceitalei12546, 0) > 0)
                                       then 1 else 0 end,
                   'indoptregeletron', case when e.registroeletronico = -1 then 1 else 0 end) end))))
      from empresas e
      left join empresacompetencias ec on ec.empresa = e.empresa and ec.competencia = p_competencia
     where e.empresa = p_empresa
       and e.exercicio = p_exercicio;
$$;

-- S-1005: o estabelecimento (p_departamento '-') ou a obra (departamento, inscrição CNO). Na exclusão
-- (operação 3), só a identificação.
create function fn_esocialcorpo1005(p_empresa text, p_exercicio int, p_competencia text, p_departamento text,
                                    p_inivalid text, p_operacao int) returns jsonb
language sql stable as $$
    select jsonb_build_object('infoestab', jsonb_build_object('operacao', jsonb_strip_nulls(jsonb_build_object(
               'ideestab', case when d.departamento is null then fn_esocialinscricaoestab(e.empresa, e.exercicio)
                                else jsonb_build_object('tpinsc', 4, 'nrinsc', coalesce(d.cno, d.cei)) end
                           || jsonb_build_object('inivalid', p_inivalid),
               'dadosestab', case when coalesce(p_operacao, 1) <> 3 then jsonb_build_object(
                   'cnaeprep', e.cnae,
                   'aliqgilrat', jsonb_build_object('aliqrat', ec.aliquotarat::int, 'fap', ec.fap),
                   'infocaepf', case when d.departamento is null and e.tipopessoa not like 'J%'
                                     then jsonb_build_object('tpcaepf', e.tipocaepf) end,
                   'infoobra', case when d.departamento is not null
                                    then jsonb_build_object('indsubstpatrobra',
                                                            case when d.substituicaopatronal = -1 then 1 else 2 end) end)
               end))))
      from empresas e
      left join empresacompetencias ec on ec.empresa = e.empresa and ec.competencia = p_competencia
      left join departamentos d on d.empresa = e.empresa and d.departamento = nullif(p_departamento, '-')
     where e.empresa = p_empresa
       and e.exercicio = p_exercicio;
$$;

-- S-1010: rubrica de um evento da folha (eventos ou eventosvirtuais) na competência.
create function fn_esocialcorpo1010(p_idempregador text, p_evento int, p_competencia text, p_inivalid text,
                                    p_operacao int) returns jsonb
language sql stable as $$
    select jsonb_build_object('inforubrica', jsonb_build_object('operacao', jsonb_strip_nulls(jsonb_build_object(
               'iderubrica', jsonb_build_object('codrubr', fn_esocialcodigorubrica(p_idempregador, p_evento),
                                                'idetabrubr', fn_esocialtabelarubrica(p_idempregador, p_evento),
                                                'inivalid', p_inivalid),
               'dadosrubrica', case when coalesce(p_operacao, 1) <> 3 then (
                   select jsonb_build_object('dscrubr', v.descricao, 'natrubr', v.rubrica, 'tprubr', v.tiporubrica,
                                             'codinccp', v.codinccp, 'codincirrf', v.codincirrf,
                                             'codincfgts', v.codincfgts)
                     from (select descricao, rubrica, tiporubrica, codinccp, codincirrf, codincfgts, 1 as ordem
                             from eventos where competencia = p_competencia and evento = p_evento
                           union all
                           select descricao, rubrica, tiporubrica, codinccp, codincirrf, codincfgts, 2
                             from eventosvirtuais where competencia = p_competencia and evento = p_evento) v
                    order by v.ordem
                    limit 1) end))));
$$;

-- Lotações tributárias das empresas na competência, com os códigos que TabelaEmpregadorDAL.
-- BuscarCodigosLotacoes monta: a da própria empresa (tipo 01, ou 21 para pessoa física, por FPAS e
-- terceiros), a dos departamentos tomadores (tipolotacao) e a 91 (trabalhador estrangeiro com previdência
-- no país de origem). identificacao = empresas que têm a lotação; dadoslotacao = grupo do S-1020.
create function fn_esociallotacoes(p_empresas text[], p_exercicio int, p_competencia text)
returns table (codigo text, identificacao text, dadoslotacao jsonb)
language sql stable as $$
    with base as (
        select e.empresa, e.idempregador, e.cnpj, e.inicioesocial, ec.fpas::text as fpas,
               lpad((coalesce(ec.terceiro, '0')::int
                     + coalesce((select sum(t.terceiro::int) from empresasprocessosterceiros t
                                  where t.empresa = e.empresa and t.competencia = ec.competencia), 0))::text,
                    4, '0') as tercs,
               case when length(e.idempregador) > 8 then '21' else '01' end as tipo
          from empresas e
          join empresacompetencias ec on ec.empresa = e.empresa and ec.competencia = p_competencia
         where e.empresa = any(p_empresas)
           and e.exercicio = p_exercicio),
    lotacoes as (
        select 'LOT_' || b.tipo || '_' || b.idempregador || '_' || b.fpas || '_' || b.tercs as codigo, b.empresa,
               jsonb_build_object('tplotacao', b.tipo,
                                  'fpaslotacao', jsonb_build_object('fpas', b.fpas, 'codtercs', b.tercs)) as dados
          from base b
        union all
        select 'LOT_' || d.tipolotacao || '_'
               || case when d.tipolotacao = '02' then coalesce(d.cno, d.cei) else d.inscricaocontratante end
               || '_' || b.fpas || '_' || b.tercs, b.empresa,
               jsonb_strip_nulls(jsonb_build_object(
                   'tplotacao', d.tipolotacao,
                   'tpinsc', case when d.tipolotacao = '02' then 4
                                  when length(d.inscricaocontratante) = 11 then 2 else 1 end,
                   'nrinsc', case when d.tipolotacao = '02' then coalesce(d.cno, d.cei) else d.inscricaocontratante end,
                   'fpaslotacao', jsonb_build_object('fpas', b.fpas, 'codtercs', b.tercs),
                   'infoemprparcial', case when d.tipolotacao = '02' then jsonb_build_object(
                       'tpinsccontrat', case when length(d.inscricaocontratante) = 11 then 2 else 1 end,
                       'nrinsccontrat', d.inscricaocontratante) end))
          from base b
          join departamentos d on d.empresa = b.empresa
                              and coalesce(d.tomador, 0) = -1
                              and coalesce(d.obra, 0) = 0
                              and coalesce(d.cnpj, '') <> coalesce(b.cnpj, '')
                              and d.datainicial is not null
                              and coalesce(d.tipolotacao, '') <> ''
        union all
        select 'LOT_91_' || b.idempregador || '_590_0000', b.empresa,
               jsonb_build_object('tplotacao', '91', 'fpaslotacao', jsonb_build_object('fpas', '590', 'codtercs', '0000'))
          from base b
         where exists (select 1 from funcionarioscompetencias fc
                        where fc.empresa = b.empresa and fc.competencia = p_competencia
                          and coalesce(fc.estrangeiroprevidpaisorigem, 0) = -1)
            or exists (select 1 from rpainssrecolher rr
                         join rpacontribuintes rc on rc.inscricaoinss = rr.inscricaoinss
                        where rr.empresa = b.empresa
                          and rr.competeinverte >= gd_invertecompetencia(b.inicioesocial)
                          and coalesce(rc.estrangeiroprevidpaisorigem, 0) = -1))
    select codigo, string_agg(empresa, ', ' order by empresa), (array_agg(dados order by empresa))[1]
      from lotacoes
     group by codigo;
$$;

-- S-1070: processo administrativo/judicial do empregador. Na exclusão (operação 3), só a identificação.
create function fn_esocialcorpo1070(p_idempregador text, p_tpprocesso int, p_nrprocesso text, p_inivalid text,
                                    p_operacao int) returns jsonb
language sql stable as $$
    select jsonb_build_object('infoprocesso', jsonb_build_object('operacao', jsonb_strip_nulls(jsonb_build_object(
               'ideprocesso', jsonb_build_object('tpproc', p_tpprocesso, 'nrproc', p_nrprocesso, 'inivalid', p_inivalid),
               'dadosproc', case when coalesce(p_operacao, 1) <> 3 then (
                   select jsonb_build_object(
                              'indautoria', case when p.tpprocesso = 2 then p.autoria end,
                              'indmatproc', p.indmatprocesso,
                              'dadosprocjud', case when p.tpprocesso = 2 then jsonb_build_object(
                                  'ufvara', p.ufvara, 'codmunic', p.municipiovara, 'idvara', p.idvara) end,
                              'infosusp', (select jsonb_agg(jsonb_build_object(
                                                       'codsusp', s.codsuspensao, 'indsusp', s.indsuspensao,
                                                       'dtdecisao', s.datadecisao,
                                                       'inddeposito', fn_esocialsimnao(s.depositointegral))
                                                   order by s.codsuspensao)
                                             from processossuspensaoesocial s
                                            where s.idempregador = p.idempregador and s.nrprocesso = p.nrprocesso))
                     from processosesocial p
                    where p.idempregador = p_idempregador and p.nrprocesso = p_nrprocesso) end))));
$$;

-- Início de validade do S-1070: o do empregador ou, se for depois, o do processo.
create function fn_esocialiniciovalidadeprocesso(p_idempregador text, p_nrprocesso text, p_competencia text)
returns text
language sql stable as $$
    select greatest(fn_esocialiniciovalidade(p_idempregador, p_competencia),
                    (select to_char(datainicio, 'YYYY-MM') from processosesocial
                      where idempregador = p_idempregador and nrprocesso = p_nrprocesso));
$$;

-- Lançamentos da folha do trabalhador que vão ao eSocial, com os filtros de TabelaEmpregadorDAL.
-- BuscarRemuneracoesPendentesEmpregador: valor positivo, evento com rubrica e fora das bases de cálculo.
create function fn_esociallancamentosfolha(p_empresa text, p_funcionario text, p_competencia text)
returns table (evento int, tiporubrica int, valor numeric)
language sql stable as $$
    select l.evento, e.tiporubrica, l.valorcalculado
      from lancamentosfolha l
      join eventos e on e.competencia = l.competencia and e.evento = l.evento
     where l.empresa = p_empresa and l.funcionario = p_funcionario and l.competencia = p_competencia
       and coalesce(l.valorcalculado, 0) > 0 and coalesce(e.rubrica, '') <> ''
       and l.evento not in (300, 301, 302, 303, 310, 529, 660, 800, 801, 802, 803, 805, 806, 807, 808, 809, 810,
                            811, 812, 813, 814, 815, 820, 821, 823, 840, 841, 842, 843, 844, 860, 861, 865, 870, 871,
                            872, 874);
$$;

-- Identificador do demonstrativo (ideDmDev) da folha do trabalhador na competência: o S-1210 que a paga
-- usa o mesmo.
create function fn_esocialidedmdev(p_empresa text, p_funcionario text, p_competencia text) returns text
language sql immutable as $$
    select 'FOLHA-' || invertecompetencia(p_competencia) || '-' || p_empresa || '-' || p_funcionario;
$$;

-- S-1200: remuneração do trabalhador (CPF) na folha mensal da competência, um dmDev por contrato com
-- lançamentos nas empresas do empregador (estabelecimento, lotação da empresa e rubricas). O 13º salário
-- (apuração anual) não tem lançamentos à parte na folha: no anual, só a identificação do trabalhador.
create function fn_esocialcorpo1200(p_idempregador text, p_cpf text, p_competencia text, p_indapuracao int)
returns jsonb
language sql stable as $$
    select jsonb_strip_nulls(jsonb_build_object(
               'idetrabalhador', jsonb_build_object('cpftrab', p_cpf),
               'dmdev', jsonb_agg(jsonb_build_object(
                   'idedmdev', fn_esocialidedmdev(f.empresa, f.funcionario, p_competencia),
                   'codcateg', fn_esocialcategoria(f.empresa, f.funcionario, p_competencia)::text,
                   'infoperapur', jsonb_build_object('ideestablot', jsonb_build_array(
                       fn_esocialinscricaoestab(f.empresa, right(p_competencia, 4)::int)
                       || jsonb_build_object('codlotacao', fn_esocialcodigolotacaoempresa(f.empresa, p_competencia),
                                             'remunperapur', jsonb_build_array(jsonb_build_object(
                                                 'matricula', f.matriculaesocial, 'itensremun', i.itens))))))
                   order by f.empresa, f.funcionario)))
      from folhafuncionarios p
      join funcionarios f on f.empresa = p.empresa and f.funcionario = p.funcionario
     cross join lateral (select jsonb_agg(jsonb_build_object(
                                    'codrubr', fn_esocialcodigorubrica(p_idempregador, l.evento),
                                    'idetabrubr', fn_esocialtabelarubrica(p_idempregador, l.evento),
                                    'vrrubr', l.valor) order by l.evento) as itens
                           from fn_esociallancamentosfolha(p.empresa, p.funcionario, p.competencia) l) i
     where p.empresa = any(fn_esocialretornaempresasvalidas(p_idempregador, p_competencia))
       and p.competencia = p_competencia
       and f.cpf = p_cpf
       and p_indapuracao = 1
       and i.itens is not null;
$$;

-- S-1210: pagamentos ao beneficiário (CPF) no mês da competência, um infoPgto (tpPgto 1) por folha das
-- empresas do empregador paga no mês, com o ideDmDev do S-1200 dela e o líquido (vencimentos menos
-- descontos dos lançamentos do S-1200). A data é a do apontamento da empresa para a categoria (autônomo,
-- contrato verde e amarelo, pró-labore ou folha, como em TabelaEmpregadorDAL.
-- BuscarPagamentosPendentesEmpregador) ou, sem ela, o último dia da competência da folha.
create function fn_esocialcorpo1210(p_idempregador text, p_cpf text, p_competencia text) returns jsonb
language sql stable as $$
    select jsonb_build_object('idebenef', jsonb_strip_nulls(jsonb_build_object(
               'cpfbenef', p_cpf,
               'infopgto', jsonb_agg(jsonb_build_object(
                   'dtpgto', x.dtpgto, 'tppgto', 1, 'perref', fn_esocialformatacompetencia(x.competencia),
                   'idedmdev', fn_esocialidedmdev(x.empresa, x.funcionario, x.competencia), 'vrliq', x.vrliq)
                   order by invertecompetencia(x.competencia), x.empresa, x.funcionario))))
      from (select p.empresa, p.funcionario, p.competencia,
                   coalesce(case when c.categoria in (701, 711, 712, 741, 761, 781) then a.datapagtoirautonomo
                                 when c.categoria in (107, 108) then a.datapagtocontratova
                                 when c.categoria in (721, 722, 723) then a.datapagtoirprolabore
                                 else a.datapagtoir end,
                            (to_date(p.competencia, 'MMYYYY') + interval '1 month - 1 day')::date) as dtpgto,
                   (select sum(case l.tiporubrica when 1 then l.valor when 2 then -l.valor else 0 end)
                      from fn_esociallancamentosfolha(p.empresa, p.funcionario, p.competencia) l) as vrliq
              from folhafuncionarios p
              join funcionarios f on f.empresa = p.empresa and f.funcionario = p.funcionario
              left join apontamentosempresa a on a.empresa = p.empresa and a.competencia = p.competencia
             cross join lateral fn_esocialcategoria(p.empresa, p.funcionario, p.competencia) c (categoria)
             where p.empresa = any(fn_esocialretornaempresasvalidas(p_idempregador, p_competencia))
               and f.cpf = p_cpf) x
     where to_char(x.dtpgto, 'MMYYYY') = p_competencia
       and x.vrliq is not null;
$$;

-- Dados pessoais do trabalhador: o grupo trabalhador do S-2200/S-2300 (o S-2205 usa os mesmos).
create function fn_esocialtrabalhador(p_empresa text, p_funcionario text) returns jsonb
language sql stable as $$
    select jsonb_strip_nulls(jsonb_build_object(
               'cpftrab', f.cpf, 'nmtrab', f.nomecompleto, 'sexo', f.sexo, 'racacor', f.racacor,
               'estciv', f.estadocivil, 'grauinstr', f.grauinstrucao,
               'nascimento', jsonb_build_object('dtnascto', f.datanascimento, 'paisnascto', f.paisnascimento,
                                                'paisnac', f.paisnacionalidade),
               'endereco', jsonb_build_object('brasil', jsonb_build_object(
                   'dsclograd', f.logradouro, 'nrlograd', coalesce(nullif(trim(f.numero), ''), 'S/N'),
                   'bairro', f.bairro, 'cep', f.cep, 'codmunic', f.municipio, 'uf', f.uf)),
               'dependente', (select jsonb_agg(jsonb_build_object(
                                         'tpdep', d.tipoparentesco, 'nmdep', d.nomedependente,
                                         'dtnascto', d.datanascimento, 'cpfdep', d.cpf, 'sexodep', d.sexo,
                                         'depirrf', fn_esocialsimnao(d.irrf), 'depsf', fn_esocialsimnao(d.salariofamilia),
                                         'inctrab', fn_esocialsimnao(d.incapaz))
                                     order by d.dependente)
                                from dependentes d
                               where d.empresa = f.empresa and d.funcionario = f.funcionario)))
      from funcionarios f
     where f.empresa = p_empresa
       and f.funcionario = p_funcionario;
$$;

-- Regime e contrato do empregado: o grupo vinculo do S-2206 (o S-2200 acrescenta a admissão). Empregador
-- privado: regime previdenciário geral (tpRegPrev 1).
create function fn_esocialcontrato(p_empresa text, p_funcionario text, p_competencia text) returns jsonb
language sql stable as $$
    select jsonb_strip_nulls(jsonb_build_object(
               'tpregprev', 1,
               'inforegimetrab', jsonb_build_object('infoceletista', jsonb_build_object(
                   'tpregjor', f.regimejornada, 'natatividade', f.naturezaatividade,
                   'cnpjsindcategprof', f.cnpjsindicato)),
               'infocontrato', jsonb_build_object(
                   'nmcargo', c.descricao, 'cbocargo', f.cbo,
                   'codcateg', fn_esocialcategoria(f.empresa, f.funcionario, p_competencia)::text,
                   'remuneracao', jsonb_build_object('vrsalfx', f.salario, 'undsalfixo', f.unidadesalario),
                   'duracao', case when f.tipocontrato is not null
                                   then jsonb_build_object('tpcontr', f.tipocontrato, 'dtterm', f.fimcontrato) end,
                   'localtrabalho', jsonb_build_object('localtrabgeral',
                                                       fn_esocialinscricaoestab(f.empresa, right(p_competencia, 4)::int)),
                   'horcontratual', case when f.tipojornada is not null then jsonb_build_object(
                       'qtdhrssem', f.horassemanais, 'tpjornada', f.tipojornada, 'tmpparc', f.tempoparcial,
                       'dscjorn', f.descricaojornada) end)))
      from funcionarios f
      left join cbo c on c.cbo = f.cbo
     where f.empresa = p_empresa
       and f.funcionario = p_funcionario;
$$;

-- Cadastramento inicial (cadIni) de um vínculo: admitido antes do início do empregador no eSocial. Nesse
-- caso, o afastamento em curso nesse início vai no próprio S-2200/S-2300.
create function fn_esocialcadastroinicial(p_empresa text, p_funcionario text, p_competencia text,
                                          out cadini text, out afastamento jsonb)
language plpgsql stable as $$
declare
    v_inicio date := to_date(fn_esocialiniciovalidade(fn_esocialidempregador(p_empresa), p_competencia) || '-01',
                             'YYYY-MM-DD');
begin
    select case when f.dataadmissao < v_inicio then 'S' else 'N' end into cadini
      from funcionarios f where f.empresa = p_empresa and f.funcionario = p_funcionario;

    if cadini = 'S' then
        select jsonb_build_object('dtiniafast', a.dataafastamento, 'codmotafast', a.codigoesocial) into afastamento
          from funcionariosafastamentos a
         where a.empresa = p_empresa and a.funcionario = p_funcionario
           and a.dataafastamento < v_inicio and (a.dataretorno is null or a.dataretorno >= v_inicio)
         order by a.dataafastamento desc
         limit 1;
    end if;
end;
$$;

-- S-2200: admissão do empregado (regime CLT). O grupo FGTS só vai para admissão anterior a 05/10/1988.
create function fn_esocialcorpo2200(p_empresa text, p_funcionario text, p_competencia text) returns jsonb
language sql stable as $$
    select jsonb_build_object(
               'trabalhador', fn_esocialtrabalhador(f.empresa, f.funcionario),
               'vinculo', jsonb_strip_nulls(
                   jsonb_build_object('matricula', f.matriculaesocial, 'tpregtrab', 1, 'cadini', x.cadini,
                                      'afastamento', x.afastamento)
                   || (c - 'inforegimetrab')
                   || jsonb_build_object('inforegimetrab', jsonb_build_object('infoceletista',
                          jsonb_build_object('dtadm', f.dataadmissao, 'tpadmissao', 1, 'indadmissao', 1,
                                             'fgts', case when f.dataadmissao < '1988-10-05'
                                                          then jsonb_build_object('dtopcfgts', f.dataopcaofgts) end)
                          || (c #> '{inforegimetrab,infoceletista}')))))
      from funcionarios f
     cross join lateral fn_esocialcontrato(f.empresa, f.funcionario, p_competencia) c
     cross join lateral fn_esocialcadastroinicial(f.empresa, f.funcionario, p_competencia) x
     where f.empresa = p_empresa
       and f.funcionario = p_funcionario;
$$;

-- S-2300: início do trabalhador sem vínculo de emprego (diretor, estagiário, ...).
create function fn_esocialcorpo2300(p_empresa text, p_funcionario text, p_competencia text) returns jsonb
language sql stable as $$
    select jsonb_build_object(
               'trabalhador', fn_esocialtrabalhador(f.empresa, f.funcionario),
               'infotsvinicio', jsonb_strip_nulls(jsonb_build_object(
                   'cadini', x.cadini, 'matricula', f.matriculaesocial,
                   'codcateg', fn_esocialcategoria(f.empresa, f.funcionario, p_competencia)::text,
                   'dtinicio', f.dataadmissao, 'natatividade', f.naturezaatividade,
                   'infocomplementares', jsonb_build_object(
                       'cargofuncao', jsonb_build_object('nmcargo', c.descricao, 'cbocargo', f.cbo),
                       'remuneracao', case when f.salario is not null then jsonb_build_object(
                           'vrsalfx', f.salario, 'undsalfixo', f.unidadesalario) end,
                       'fgts', case when f.dataopcaofgts is not null
                                    then jsonb_build_object('dtopcfgts', f.dataopcaofgts) end,
                       'localtrabgeral', fn_esocialinscricaoestab(f.empresa, right(p_competencia, 4)::int)),
                   'afastamento', x.afastamento)))
      from funcionarios f
      left join cbo c on c.cbo = f.cbo
     cross join lateral fn_esocialcadastroinicial(f.empresa, f.funcionario, p_competencia) x
     where f.empresa = p_empresa
       and f.funcionario = p_funcionario;
$$;

-- Sigla da UF de um município (código IBGE: os dois primeiros dígitos são os da UF).
create function fn_esocialufmunicipio(p_municipio text) returns text
language sql immutable as $$
    select uf
      from (values ('11', 'RO'), ('12', 'AC'), ('13', 'AM'), ('14', 'RR'), ('15', 'PA'), ('16', 'AP'), ('17', 'TO'),
                   ('21', 'MA'), ('22', 'PI'), ('23', 'CE'), ('24', 'RN'), ('25', 'PB'), ('26', 'PE'), ('27', 'AL'),
                   ('28', 'SE'), ('29', 'BA'), ('31', 'MG'), ('32', 'ES'), ('33', 'RJ'), ('35', 'SP'), ('41', 'PR'),
                   ('42', 'SC'), ('43', 'RS'), ('50', 'MS'), ('51', 'MT'), ('52', 'GO'), ('53', 'DF')) t (codigo, uf)
     where codigo = left(trim(p_municipio), 2);
$$;

-- S-2500: o processo (processostrabalhistas) e um trabalhador dele (proctrabfuncionarios) com os
-- contratos (proctrabfunccontratos e as tabelas proctrabfunccontr*). Indicadores -1/0 viram S/N;
-- competências MMAAAA viram AAAA-MM; enumerações gravadas como 0 (nenhuma) não vão. ideresp (do
-- responsável indireto) é devolvido à parte: vai dentro de ideempregador.
create function fn_esocialcorpo2500(p_idempregador text, p_nrprocesso text, p_cpf text) returns jsonb
language sql stable as $$
    select jsonb_strip_nulls(jsonb_build_object(
               'ideresp', case when nullif(trim(p.inscresponsavel), '') is not null then jsonb_build_object(
                   'tpinsc', p.tpinscresponsavel, 'nrinsc', p.inscresponsavel,
                   'dtadmrespdir', f.dataadmissaorespdir, 'matrespdir', nullif(trim(f.matricularespdir), '')) end,
               'infoprocesso', jsonb_build_object(
                   'origem', p.origemprocesso, 'nrproctrab', p.nrprocesso, 'obsproctrab', nullif(trim(p.observacao), ''),
                   'dadoscompl', case when p.origemprocesso = 2
                       then jsonb_build_object('infoccp', jsonb_build_object(
                                'dtccp', p.dtccp, 'tpccp', nullif(p.tipoccp, 0), 'cnpjccp', nullif(trim(p.cnpjccp), '')))
                       else jsonb_build_object('infoprocjud', jsonb_build_object(
                                'dtsent', p.dtsentenca, 'ufvara', fn_esocialufmunicipio(p.municipiovara),
                                'codmunic', p.municipiovara, 'idvara', p.idvara)) end),
               'idetrab', jsonb_build_object(
                   'cpftrab', f.cpf, 'nmtrab', f.nome, 'dtnascto', f.dtnascimento,
                   'infocontr', (select jsonb_agg(jsonb_build_object(
                       'tpcontr', nullif(c.tpcontrato, 0), 'indcontr', fn_esocialsimnao(c.indcontrato),
                       'dtadmorig', c.dtadmissaooriginal,
                       'indreint', case when c.indreintegracao is not null then fn_esocialsimnao(c.indreintegracao) end,
                       'indcateg', fn_esocialsimnao(c.indcategoria), 'indnatativ', fn_esocialsimnao(c.indnaturezaatividade),
                       'indmotdeslig', fn_esocialsimnao(c.indmotivodeslig),
                       'matricula', nullif(trim(c.matriculaesocial), ''), 'codcateg', c.categoriaesocial::text,
                       -- sem regime trabalhista é TSVE: a admissão é o início (dtInicio)
                       'dtinicio', case when nullif(c.tpregimetrabalhista, 0) is null then c.dtadmissao end,
                       'infocompl', case when nullif(trim(c.cbo), '') is not null then jsonb_build_object(
                           'codcbo', c.cbo, 'natatividade', nullif(c.natatividade, 0),
                           'remuneracao', (select jsonb_agg(jsonb_build_object(
                                                      'dtremun', r.dtremuneracao, 'vrsalfx', r.vlrsalariofixo,
                                                      'undsalfixo', nullif(r.undsalariofixo, 0),
                                                      'dscsalvar', nullif(trim(r.descsalvariavel), ''))
                                                  order by r.remuneracao)
                                             from proctrabfunccontrremuneracoes r
                                            where (r.idempregador, r.nrprocesso, r.cpf, r.contrato)
                                                  = (c.idempregador, c.nrprocesso, c.cpf, c.contrato)),
                           'infovinc', case when nullif(c.tpregimetrabalhista, 0) is not null then jsonb_build_object(
                               'tpregtrab', c.tpregimetrabalhista, 'tpregprev', nullif(c.tpregimeprevidenciario, 0),
                               'dtadm', c.dtadmissao, 'tmpparc', c.contratotempoparcial,
                               -- sem tipo de contrato determinado, o prazo é indeterminado (1)
                               'duracao', jsonb_build_object(
                                   'tpcontr', coalesce(c.tpcontratodeterminado, 1), 'dtterm', c.fimcontratodeterminado,
                                   'clauassec', case when c.clausulaassecuratoria is not null
                                                     then fn_esocialsimnao(c.clausulaassecuratoria) end,
                                   'objdet', nullif(trim(c.objdetcontratodeterminado), '')),
                               'observacoes', (select jsonb_agg(jsonb_build_object('observacao', o.observacao)
                                                                order by o.numeroobservacao)
                                                 from proctrabfunccontrobservacoes o
                                                where (o.idempregador, o.nrprocesso, o.cpf, o.contrato)
                                                      = (c.idempregador, c.nrprocesso, c.cpf, c.contrato)),
                               'sucessaovinc', case when nullif(trim(c.cnpjempregadorant), '') is not null then jsonb_build_object(
                                   'tpinsc', c.tpinscricaoempregadorant, 'nrinsc', c.cnpjempregadorant,
                                   'matricant', nullif(trim(c.matriculaesocialant), ''), 'dttransf', c.datatransferencia) end,
                               'infodeslig', case when c.dtdesligamento is not null then jsonb_build_object(
                                   'dtdeslig', c.dtdesligamento, 'mtvdeslig', c.motivodesligamento,
                                   'dtprojfimapi', c.dtprojavisoprevio, 'pensalim', c.tipopensao,
                                   'percaliment', nullif(c.percpensao, 0), 'vralim', nullif(c.vlrpensao, 0)) end) end,
                           'infoterm', case when nullif(c.tpregimetrabalhista, 0) is null and c.dtdesligamento is not null
                                            then jsonb_build_object('dtterm', c.dtdesligamento,
                                                                    'mtvdesligtsv', nullif(trim(c.motivodesligamento), '')) end) end,
                       'mudcategativ', (select jsonb_agg(jsonb_build_object(
                                                   'codcateg', m.categoriaesocial::text, 'natatividade', nullif(m.natatividade, 0),
                                                   'dtmudcategativ', m.dtmudanca) order by m.mudanca)
                                          from proctrabfunccontrmudancacat m
                                         where (m.idempregador, m.nrprocesso, m.cpf, m.contrato)
                                               = (c.idempregador, c.nrprocesso, c.cpf, c.contrato)),
                       'uniccontr', (select jsonb_agg(jsonb_build_object(
                                                'matunic', nullif(trim(u.matriculaesocial), ''), 'codcateg', u.categoriaesocial::text,
                                                'dtinicio', u.dtinicio) order by u.unicidade)
                                       from proctrabfunccontrunicidade u
                                      where (u.idempregador, u.nrprocesso, u.cpf, u.contrato)
                                            = (c.idempregador, c.nrprocesso, c.cpf, c.contrato)),
                       'ideestab', jsonb_build_object(
                           'tpinsc', c.tpinscricaoestab, 'nrinsc', c.nrinscestab,
                           'infovlr', jsonb_build_object(
                               'compini', fn_esocialformatacompetencia(c.competenciainicial),
                               'compfim', fn_esocialformatacompetencia(c.competenciafinal),
                               'indreperc', nullif(c.indrepercussao, 0),
                               'indensd', case when c.indenizacaosd = -1 then 'S' end,
                               'indenabono', case when c.indenizacaoabono = -1 then 'S' end,
                               'abono', (select jsonb_agg(jsonb_build_object('anobase', a.anobase::text) order by a.anobase)
                                           from proctrabfunccontrabonos a
                                          where (a.idempregador, a.nrprocesso, a.cpf, a.contrato)
                                                = (c.idempregador, c.nrprocesso, c.cpf, c.contrato)),
                               'ideperiodo', (select jsonb_agg(jsonb_build_object(
                                   'perref', fn_esocialformatacompetencia(pe.competencia),
                                   'basecalculo', jsonb_build_object(
                                       'vrbccpmensal', coalesce(pe.vlrbasecpmensal, 0), 'vrbccp13', pe.vlrbasecp13,
                                       'infoagnocivo', case when nullif(pe.grauexposicaoagente, 0) is not null
                                                            then jsonb_build_object('grauexp', pe.grauexposicaoagente) end),
                                   'infofgts', case when pe.vlrbasefgtsproctrab is not null then jsonb_build_object(
                                       'vrbcfgtsproctrab', pe.vlrbasefgtsproctrab,
                                       'vrbcfgtssefip', nullif(pe.vlrbasefgtssefip, 0),
                                       'vrbcfgtsdecant', nullif(pe.vlrbasefgtsanterior, 0)) end,
                                   'basemudcateg', case when pe.categoriaesocial is not null
                                                         and nullif(pe.vlrbasecalccprev, 0) is not null
                                                        then jsonb_build_object('codcateg', pe.categoriaesocial::text,
                                                                                'vrbccprev', pe.vlrbasecalccprev) end,
                                   'infointerm', (select jsonb_agg(jsonb_build_object('dia', i.dia,
                                                                                      'hrstrab', nullif(trim(i.horastrabalhadas), ''))
                                                                   order by i.dia)
                                                    from proctrabfunccontrinterm i
                                                   where (i.idempregador, i.nrprocesso, i.cpf, i.contrato, i.competencia)
                                                         = (pe.idempregador, pe.nrprocesso, pe.cpf, pe.contrato, pe.competencia)))
                                   order by invertecompetencia(pe.competencia))
                                   from proctrabfunccontrperiodo pe
                                  where (pe.idempregador, pe.nrprocesso, pe.cpf, pe.contrato)
                                        = (c.idempregador, c.nrprocesso, c.cpf, c.contrato)))))
                       order by c.contrato)
                       from proctrabfunccontratos c
                      where (c.idempregador, c.nrprocesso, c.cpf) = (f.idempregador, f.nrprocesso, f.cpf)))))
      from processostrabalhistas p
      join proctrabfuncionarios f on f.idempregador = p.idempregador and f.nrprocesso = p.nrprocesso
     where p.idempregador = p_idempregador
       and p.nrprocesso = p_nrprocesso
       and f.cpf = p_cpf;
$$;

-- S-2501: os tributos do processo no período (competência MMAAAA), um ideTrab por trabalhador com
-- tributo no período (proctrabfuncinfotributos e as tabelas proctrabfuncinfotrib*, proctrabadvogados,
-- proctrabdeducoespensoes, proctrabprocret, proctrabinfovalores, proctrabdedsuspensas,
-- proctrabbenefpensao e, no infoIRComplem, proctrabdependentes do período). A observação do evento é a
-- primeira preenchida entre os trabalhadores.
create function fn_esocialcorpo2501(p_idempregador text, p_nrprocesso text, p_competencia text) returns jsonb
language sql stable as $$
    select jsonb_strip_nulls(jsonb_build_object(
               'ideproc', jsonb_build_object(
                   'nrproctrab', p_nrprocesso, 'perapurpgto', fn_esocialformatacompetencia(p_competencia),
                   'obs', (select observacao from proctrabfuncinfotributos
                            where idempregador = p_idempregador and nrprocesso = p_nrprocesso
                              and competencia = p_competencia and nullif(trim(observacao), '') is not null
                            order by cpf limit 1)),
               'idetrab', (select jsonb_agg(jsonb_build_object(
                   'cpftrab', t.cpf,
                   'calctrib', (select jsonb_agg(jsonb_build_object(
                                           'perref', fn_esocialformatacompetencia(r.competenciareferencia),
                                           'vrbccpmensal', coalesce(r.vlrbasecpmensal, 0), 'vrbccp13', coalesce(r.vlrbasecp13, 0),
                                           'infocrcontrib', (select jsonb_agg(jsonb_build_object('tpcr', cr.codigoreceita,
                                                                                                 'vrcr', cr.vlrcodigoreceita)
                                                                              order by cr.codigoreceita)
                                                               from proctrabfuncinfotribcrcp cr
                                                              where (cr.idempregador, cr.nrprocesso, cr.cpf, cr.competencia,
                                                                     cr.competenciareferencia)
                                                                    = (r.idempregador, r.nrprocesso, r.cpf, r.competencia,
                                                                       r.competenciareferencia)))
                                       order by invertecompetencia(r.competenciareferencia))
                                  from proctrabfuncinfotribreferencia r
                                 where (r.idempregador, r.nrprocesso, r.cpf, r.competencia)
                                       = (t.idempregador, t.nrprocesso, t.cpf, t.competencia)),
                   'infocrirrf', (select jsonb_agg(jsonb_build_object(
                       'tpcr', ir.codigoreceita, 'vrcr', ir.vlrcodigoreceita, 'vrcr13', nullif(ir.vlrcodigoreceita13, 0),
                       'infoir', nullif(jsonb_strip_nulls(jsonb_build_object(
                           'vrrendtrib', ir.vlrrendtributavel, 'vrrendtrib13', ir.vlrrendtributavel13,
                           'vrrendmolegrave', ir.vlrrendmolestia, 'vrrendmolegrave13', ir.vlrrendmolestia13,
                           'vrrendisen65', ir.vlrrendisento65, 'vrrendisen65dec', ir.vlrrendisento6513,
                           'vrjurosmora', ir.vlrjurosmora, 'vrjurosmora13', ir.vlrjurosmora13,
                           'vrrendisenntrib', ir.vlrrendisentontrib, 'descisenntrib', nullif(trim(ir.descrrendntributavel), ''),
                           'vrprevoficial', ir.vlrprevoficial, 'vrprevoficial13', ir.vlrprevoficial13,
                           'rendisen0561', nullif(jsonb_strip_nulls(jsonb_build_object(
                               'vlrdiarias', nullif(ir.vlrdiarias, 0), 'vlrajudacusto', nullif(ir.vlrajudacusto, 0),
                               'vlrindrescontrato', nullif(ir.vlrindenrescisao, 0),
                               'vlrabonopec', nullif(ir.vlrabonopecuniario, 0),
                               'vlrauxmoradia', nullif(ir.vlrauxmoradia, 0))), '{}'))), '{}'),
                       -- RRA só no código de receita de rendimentos recebidos acumuladamente
                       'inforra', case when ir.codigoreceita = '188951' then jsonb_build_object(
                           'descrra', ir.descricaorra, 'qtdmesesrra', ir.qtdmesesrra,
                           'despprocjud', case when coalesce(ir.vlrdespesascustas, ir.vlrdespesasadvogados) is not null
                                               then jsonb_build_object('vlrdespcustas', coalesce(ir.vlrdespesascustas, 0),
                                                                       'vlrdespadvogados', coalesce(ir.vlrdespesasadvogados, 0)) end,
                           'ideadv', (select jsonb_agg(jsonb_build_object('tpinsc', a.tipoinscricao, 'nrinsc', a.inscricao,
                                                                          'vlradv', a.vlrdespesa) order by a.advogado)
                                        from proctrabadvogados a
                                       where (a.idempregador, a.nrprocesso, a.cpf, a.competencia, a.codigoreceita)
                                             = (ir.idempregador, ir.nrprocesso, ir.cpf, ir.competencia, ir.codigoreceita))) end,
                       'deddepen', (select jsonb_agg(jsonb_build_object('tprend', d.tprendimento, 'cpfdep', d.cpfdependente,
                                                                        'vlrdeducao', d.vlrdeducao) order by d.sequencial)
                                      from proctrabdeducoespensoes d
                                     where (d.idempregador, d.nrprocesso, d.cpf, d.competencia, d.codigoreceita)
                                           = (ir.idempregador, ir.nrprocesso, ir.cpf, ir.competencia, ir.codigoreceita)
                                       and coalesce(d.vlrdeducao, 0) > 0),
                       'penalim', (select jsonb_agg(jsonb_build_object('tprend', d.tprendimento, 'cpfdep', d.cpfdependente,
                                                                       'vlrpensao', d.vlrpensao) order by d.sequencial)
                                     from proctrabdeducoespensoes d
                                    where (d.idempregador, d.nrprocesso, d.cpf, d.competencia, d.codigoreceita)
                                          = (ir.idempregador, ir.nrprocesso, ir.cpf, ir.competencia, ir.codigoreceita)
                                      and coalesce(d.vlrpensao, 0) > 0),
                       'infoprocret', (select jsonb_agg(jsonb_build_object(
                           'tpprocret', pr.tpprocessoret, 'nrprocret', pr.nrprocessoret,
                           'codsusp', nullif(trim(pr.indsuspensao), ''),
                           'infovalores', (select jsonb_agg(jsonb_build_object(
                               'indapuracao', v.indapuracao, 'vlrnretido', nullif(v.vlrnaoretido, 0),
                               'vlrdepjud', nullif(v.vlrdepositojudicial, 0), 'vlrcmpanocal', nullif(v.vlrcompensasaoanocalc, 0),
                               'vlrcmpanoant', nullif(v.vlrcompensacaoanoant, 0), 'vlrrendsusp', nullif(v.vlrrendimentosusp, 0),
                               'dedsusp', (select jsonb_agg(jsonb_build_object(
                                   'indtpdeducao', s.tipodeducao, 'vlrdedsusp', nullif(s.vlrdeducao, 0),
                                   'benefpen', (select jsonb_agg(jsonb_build_object('cpfdep', b.cpfdependente,
                                                                                    'vlrdepensusp', nullif(b.vlrdeducao, 0))
                                                                 order by b.beneficiario)
                                                  from proctrabbenefpensao b
                                                 where (b.idempregador, b.nrprocesso, b.cpf, b.competencia, b.codigoreceita,
                                                        b.processoret, b.indapuracao, b.deducao)
                                                       = (s.idempregador, s.nrprocesso, s.cpf, s.competencia, s.codigoreceita,
                                                          s.processoret, s.indapuracao, s.deducao)))
                                   order by s.deducao)
                                   from proctrabdedsuspensas s
                                  where (s.idempregador, s.nrprocesso, s.cpf, s.competencia, s.codigoreceita, s.processoret,
                                         s.indapuracao)
                                        = (v.idempregador, v.nrprocesso, v.cpf, v.competencia, v.codigoreceita, v.processoret,
                                           v.indapuracao)))
                               order by v.indapuracao)
                               from proctrabinfovalores v
                              where (v.idempregador, v.nrprocesso, v.cpf, v.competencia, v.codigoreceita, v.processoret)
                                    = (pr.idempregador, pr.nrprocesso, pr.cpf, pr.competencia, pr.codigoreceita, pr.processoret)))
                           order by pr.processoret)
                           from proctrabprocret pr
                          where (pr.idempregador, pr.nrprocesso, pr.cpf, pr.competencia, pr.codigoreceita)
                                = (ir.idempregador, ir.nrprocesso, ir.cpf, ir.competencia, ir.codigoreceita)))
                       order by ir.codigoreceita)
                       from proctrabfuncinfotribcrirrf ir
                      where (ir.idempregador, ir.nrprocesso, ir.cpf, ir.competencia)
                            = (t.idempregador, t.nrprocesso, t.cpf, t.competencia)),
                   'infoircomplem', nullif(jsonb_strip_nulls(jsonb_build_object(
                       'dtlaudo', t.dtlaudo,
                       'infodep', (select jsonb_agg(jsonb_build_object(
                                              'cpfdep', d.cpfdependente, 'dtnascto', d.dtnascimento,
                                              'nome', nullif(trim(d.nomedependente), ''),
                                              'depirrf', case when d.dependenteirrf = -1 then 'S' end,
                                              'tpdep', nullif(d.tipo, '00'),
                                              'descrdep', case when d.tipo = '99' then nullif(trim(d.descricao), '') end)
                                          order by d.dependente)
                                     from proctrabdependentes d
                                    where (d.idempregador, d.nrprocesso, d.cpf, d.competencia)
                                          = (t.idempregador, t.nrprocesso, t.cpf, t.competencia)))), '{}'))
                   order by t.cpf)
                   from proctrabfuncinfotributos t
                  where t.idempregador = p_idempregador
                    and t.nrprocesso = p_nrprocesso
                    and t.competencia = p_competencia)));
$$;

-- Notificação de um evento do trabalhador (empregado ou sem vínculo): metadados com empresa, funcionário,
-- CPF, matrícula e nome, e a identificação que cada evento usa (o S-2200/S-2300 trazem o trabalhador no
-- corpo). Na retificação (operação 2), o recibo da última transmissão aceita.
create function fn_esocialnotificacaotrabalhador(p_evento text, p_empresa text, p_funcionario text,
                                                 p_operacao int, p_metadados jsonb default null,
                                                 p_corpo jsonb default null) returns jsonb
language plpgsql stable as $$
declare
    v_empresa     text := regexp_replace(p_empresa, '\D', '', 'g');
    v_funcionario text := regexp_replace(p_funcionario, '\D', '', 'g');
    v_id          text := fn_esocialidempregador(v_empresa);
    f             record;
    v_ide         jsonb;
    v_notificacao jsonb;
    v_chaves      jsonb;
begin
    select cpf, matriculaesocial, nomecompleto into f
      from funcionarios where empresa = v_empresa and funcionario = v_funcionario;
    if not found then
        raise exception 'Funcionário % da empresa % não encontrado.', v_funcionario, v_empresa;
    end if;

    v_ide := case
                 when lower(p_evento) in ('s2200', 's2300') then '{}'
                 when lower(p_evento) = 's2205' then
                     jsonb_build_object('idetrabalhador', jsonb_build_object('cpftrab', f.cpf))
                 when lower(p_evento) in ('s2306', 's2399') then
                     jsonb_build_object('idetrabsemvinculo', jsonb_strip_nulls(jsonb_build_object(
                         'cpftrab', f.cpf, 'matricula', f.matriculaesocial,
                         'codcateg', case when f.matriculaesocial is null
                                          then fn_esocialcategoria(v_empresa, v_funcionario, null)::text end)))
                 else jsonb_build_object('idevinculo', jsonb_strip_nulls(jsonb_build_object(
                         'cpftrab', f.cpf, 'matricula', f.matriculaesocial)))
             end;

    v_notificacao := fn_esocialnotificacao(p_evento, v_id, p_operacao, null,
        jsonb_build_object('empresa', v_empresa, 'funcionario', v_funcionario, 'cpf', f.cpf,
                           'matricula', f.matriculaesocial, 'nomefuncionario', f.nomecompleto)
        || coalesce(p_metadados, '{}'),
        v_ide || coalesce(p_corpo, '{}'));

    if p_operacao = 2 then
        v_chaves := jsonb_build_object('empresa', v_empresa, 'funcionario', v_funcionario);
        if lower(p_evento) = 's2230' then
            v_chaves := v_chaves || jsonb_build_object('dataafastamento', p_metadados -> 'inicioafastamento');
        end if;
        v_notificacao := fn_esocialcomreciboaceito(v_notificacao, p_evento, v_id, v_chaves);
    end if;

    return v_notificacao;
end;
$$;

-- Trabalhador na fila: a notificação acima, posta na fila. Devolve a chave.
create function fn_esocialenfileirartrabalhador(p_evento text, p_empresa text, p_funcionario text, p_operacao int,
                                                p_metadados jsonb default null, p_corpo jsonb default null)
returns text
language sql as $$
    select fn_esocialenfileirar(p_evento, fn_esocialnotificacaotrabalhador(p_evento, p_empresa, p_funcionario,
                                                                           p_operacao, p_metadados, p_corpo));
$$;

------------------------------------------------------------------------------------------------------
-- tg_esocial_NNNN(...): gera a notificação do evento NNNN e a põe na fila (NOTIFY esocial).
-- São chamadas pelo programa (manutenção de eventos, fechamento, software house, Processo
-- Trabalhista) e pelos gatilhos das tabelas da folha (fim do arquivo). operacao: 1 inclusão/original,
-- 2 alteração/retificação, 3 exclusão.
------------------------------------------------------------------------------------------------------

-- S-1000 (informações do empregador), a partir da empresa matriz.
create function tg_esocial_1000(p_empresa text, p_exercicio int, p_competencia text, p_operacao int) returns void
language plpgsql as $$
declare
    v_empresa text := regexp_replace(p_empresa, '\D', '', 'g');
    v_id      text;
    v_inicio  text;
begin
    select idempregador into v_id from empresas where empresa = v_empresa and exercicio = p_exercicio;
    if v_id is null then
        raise exception 'Empresa % não encontrada no exercício %.', v_empresa, p_exercicio;
    end if;
    v_inicio := fn_esocialiniciovalidade(v_id, p_competencia);

    perform fn_esocialenfileirar('s1000', fn_esocialnotificacao('s1000', v_id, p_operacao, null,
        jsonb_build_object('empresa', v_empresa, 'iniciovalidade', v_inicio),
        fn_esocialcorpo1000(v_empresa, p_exercicio, p_competencia, v_inicio, p_operacao)));
end;
$$;

-- S-1005 (estabelecimento ou obra). p_tipo: 1 = a própria empresa, 2 = obra (departamento).
create function tg_esocial_1005(p_empresa text, p_exercicio int, p_competencia text, p_tipo int, p_operacao int,
                                p_departamento text) returns void
language plpgsql as $$
declare
    v_empresa      text := regexp_replace(p_empresa, '\D', '', 'g');
    v_departamento text := coalesce(nullif(trim(p_departamento), ''), '-');
    v_id           text;
    v_inicio       text;
begin
    select idempregador into v_id from empresas where empresa = v_empresa and exercicio = p_exercicio;
    if v_id is null then
        raise exception 'Empresa % não encontrada no exercício %.', v_empresa, p_exercicio;
    end if;
    v_inicio := fn_esocialiniciovalidade(v_id, p_competencia);

    perform fn_esocialenfileirar('s1005', fn_esocialnotificacao('s1005', v_id, p_operacao, null,
        jsonb_build_object('empresa', v_empresa, 'departamento', v_departamento, 'tipo', p_tipo::text,
                           'iniciovalidade', v_inicio),
        fn_esocialcorpo1005(v_empresa, p_exercicio, p_competencia, v_departamento, v_inicio, p_operacao)));
end;
$$;

-- S-1010 (rubrica) de um evento da folha.
create function tg_esocial_1010(p_idempregador text, p_evento int, p_exercicio int, p_competencia text,
                                p_operacao int) returns void
language plpgsql as $$
declare
    v_inicio text := fn_esocialiniciovalidade(p_idempregador, p_competencia);
begin
    perform fn_esocialenfileirar('s1010', fn_esocialnotificacao('s1010', p_idempregador, p_operacao, null,
        jsonb_build_object('eventogd', p_evento::text, 'iniciovalidade', v_inicio),
        fn_esocialcorpo1010(p_idempregador, p_evento, p_competencia, v_inicio, p_operacao)));
end;
$$;

-- S-1020 das lotações do empregador que ainda não foram aceitas pelo eSocial (nem estão na fila).
create function fn_esocialvalidarlotacoes(p_idempregador text, p_competencia text) returns void
language plpgsql as $$
declare
    v_inicio text := fn_esocialiniciovalidade(p_idempregador, p_competencia);
    l        record;
begin
    for l in select *
               from fn_esociallotacoes(fn_esocialretornaempresasvalidas(p_idempregador, p_competencia),
                                       right(p_competencia, 4)::int, p_competencia)
    loop
        continue when l.codigo is null;
        continue when exists (select 1 from esocialevttablotacao
                               where idempregador = p_idempregador and codigolotacao = l.codigo
                                 and status = 3 and coalesce(operacao, 1) <> 3);
        continue when fn_esocialnafila('s1020', jsonb_build_object('codigolotacao', l.codigo));

        perform fn_esocialenfileirar('s1020', fn_esocialnotificacao('s1020', p_idempregador, 1, null,
            jsonb_build_object('codigolotacao', l.codigo, 'identificacao', l.identificacao,
                               'iniciovalidade', v_inicio),
            jsonb_build_object('infolotacao', jsonb_build_object('operacao', jsonb_build_object(
                'idelotacao', jsonb_build_object('codlotacao', l.codigo, 'inivalid', v_inicio),
                'dadoslotacao', l.dadoslotacao)))));
    end loop;
end;
$$;

-- S-1070 (processo administrativo/judicial).
create function tg_esocial_1070(p_idempregador text, p_tpprocesso int, p_nrprocesso text, p_exercicio int,
                                p_competencia text, p_operacao int) returns void
language plpgsql as $$
declare
    v_inicio text := fn_esocialiniciovalidadeprocesso(p_idempregador, p_nrprocesso, p_competencia);
begin
    perform fn_esocialenfileirar('s1070', fn_esocialnotificacao('s1070', p_idempregador, p_operacao, null,
        jsonb_build_object('processo', p_nrprocesso, 'tpprocesso', p_tpprocesso::text, 'iniciovalidade', v_inicio),
        fn_esocialcorpo1070(p_idempregador, p_tpprocesso, p_nrprocesso, v_inicio, p_operacao)));
end;
$$;

-- Trabalhador com folha do empregador na competência, pelo CPF: empregado/TSV ou autônomo (RPA).
create function fn_esocialtrabalhadorfolha(p_idempregador text, p_cpf text, p_competencia text,
                                           out empresa text, out funcionario text, out nome text)
language sql stable as $$
    select x.empresa, x.funcionario, x.nome
      from (select f.empresa, f.funcionario, f.nomecompleto as nome,
                   1 as ordem, f.datademissao is not null as demitido, f.incdata
              from funcionarios f
             where f.empresa = any(fn_esocialretornaempresasvalidas(p_idempregador, p_competencia))
               and f.cpf = p_cpf
            union all
            select r.empresa, r.inscricaoinss, c.nome, 2, false, null
              from rpainssrecolher r
              join rpacontribuintes c on c.inscricaoinss = r.inscricaoinss and c.competencia = r.competencia
             where r.empresa = any(fn_esocialretornaempresasvalidas(p_idempregador, p_competencia))
               and r.competencia = p_competencia
               and c.cpf = p_cpf) x
     order by x.ordem, x.demitido, x.incdata
     limit 1;
$$;

-- S-1200 (remuneração) de um trabalhador, como lote de folha. p_indapuracao: 1 mensal, 2 anual.
-- Sem p_forcar, não gera de novo o que já foi aceito no período.
create function tg_esocial_1200(p_idempregador text, p_cpf text, p_exercicio int, p_competencia text,
                                p_indapuracao int, p_operacao int, p_forcar boolean) returns void
language plpgsql as $$
declare
    v_periodo text := case when p_indapuracao = 2 then right(p_competencia, 4)
                           else fn_esocialformatacompetencia(p_competencia) end;
    t         record;
    v_ident   jsonb;
begin
    if not coalesce(p_forcar, false)
       and exists (select 1 from esocialevtremun
                    where idempregador = p_idempregador and cpf = p_cpf and indicativoapuracao = p_indapuracao
                      and periodoapuracao = v_periodo and status = 3
                      and tipoambiente = fn_esocialretornatipoambiente(p_idempregador)) then
        return;
    end if;

    select * into t from fn_esocialtrabalhadorfolha(p_idempregador, p_cpf, p_competencia);
    if t.empresa is null then
        raise exception 'CPF % sem folha no empregador % na competência %.', p_cpf, p_idempregador, p_competencia;
    end if;

    v_ident := jsonb_build_object('empresa', t.empresa, 'funcionario', t.funcionario, 'cpf', p_cpf,
                                  'periodoapuracao', v_periodo);
    perform fn_esocialenfileirarlote('FOL', 's1200', v_ident, fn_esocialnotificacao('s1200', p_idempregador,
        p_operacao, v_periodo,
        v_ident || jsonb_build_object('nomefuncionario', t.nome, 'indapuracao', p_indapuracao::text),
        fn_esocialcorpo1200(p_idempregador, p_cpf, p_competencia, p_indapuracao), p_indapuracao));
end;
$$;

-- S-1210 (pagamentos) de um beneficiário, como lote de folha.
create function tg_esocial_1210(p_idempregador text, p_cpf text, p_exercicio int, p_competencia text,
                                p_operacao int, p_forcar boolean) returns void
language plpgsql as $$
declare
    v_periodo text := fn_esocialformatacompetencia(p_competencia);
    t         record;
    v_ident   jsonb;
begin
    if not coalesce(p_forcar, false)
       and exists (select 1 from esocialevtpgtos
                    where idempregador = p_idempregador and cpf = p_cpf and periodoapuracao = v_periodo
                      and status = 3 and tipoambiente = fn_esocialretornatipoambiente(p_idempregador)) then
        return;
    end if;

    select * into t from fn_esocialtrabalhadorfolha(p_idempregador, p_cpf, p_competencia);
    if t.empresa is null then
        raise exception 'CPF % sem folha no empregador % na competência %.', p_cpf, p_idempregador, p_competencia;
    end if;

    v_ident := jsonb_build_object('empresa', t.empresa, 'funcionario', t.funcionario, 'cpf', p_cpf,
                                  'periodoapuracao', v_periodo);
    perform fn_esocialenfileirarlote('FOL', 's1210', v_ident, fn_esocialnotificacao('s1210', p_idempregador,
        p_operacao, v_periodo,
        v_ident || jsonb_build_object('nomefuncionario', t.nome, 'indapuracao', '1'),
        fn_esocialcorpo1210(p_idempregador, p_cpf, p_competencia), 1));
end;
$$;

-- S-1260 (comercialização da produção rural) do estabelecimento no mês.
create function tg_esocial_1260(p_empresa text, p_exercicio int, p_competencia text, p_operacao int) returns void
language plpgsql as $$
declare
    v_empresa text := regexp_replace(p_empresa, '\D', '', 'g');
    v_periodo text := fn_esocialformatacompetencia(p_competencia);
begin
    perform fn_esocialenfileirar('s1260', fn_esocialnotificacao('s1260', fn_esocialidempregador(v_empresa),
        p_operacao, v_periodo, jsonb_build_object('empresa', v_empresa, 'indapuracao', '1'), null, 1));
end;
$$;

-- S-1280 (informações complementares aos periódicos).
create function tg_esocial_1280(p_idempregador text, p_indapuracao int, p_exercicio int, p_competencia text,
                                p_operacao int) returns void
language plpgsql as $$
declare
    v_periodo text := case when p_indapuracao = 2 then right(p_competencia, 4)
                           else fn_esocialformatacompetencia(p_competencia) end;
begin
    perform fn_esocialenfileirar('s1280', fn_esocialnotificacao('s1280', p_idempregador, p_operacao, v_periodo,
        jsonb_build_object('indapuracao', p_indapuracao::text), null, p_indapuracao));
end;
$$;

-- S-1298 (reabertura dos periódicos). Também grava nrInsc/perApur no topo da notificação, que é onde
-- TabelaEmpregadorDAL.HabilitarReaberturaEstabelecimentosBase os procura. perApur: AAAA-MM no mensal,
-- AAAA no anual (indApuracao 2), como nos S-1299/S-1298 que fn_esocialconsistestatusfechamento procura.
create function tg_esocial_1298(p_idempregador text, p_indapuracao int, p_periodoapuracao text) returns void
language plpgsql as $$
declare
    v_periodo text := fn_esocialperiodoapuracao(p_indapuracao, p_periodoapuracao);
begin
    perform fn_esocialenfileirar('s1298', fn_esocialnotificacao('s1298', p_idempregador, 1, v_periodo,
        jsonb_build_object('indapuracao', p_indapuracao::text),
        jsonb_build_object('nrInsc', p_idempregador, 'perApur', v_periodo),
        p_indapuracao));
end;
$$;

-- S-1299 (fechamento dos periódicos) com as respostas da tela de fechamento. perApur como no S-1298.
create function tg_esocial_1299(p_idempregador text, p_indapuracao int, p_periodoapuracao text,
                                p_evtremun text, p_evtpgtos text, p_evtcomprod text, p_evtcontratavnp text,
                                p_evtinfocomplper text, p_indexcapur1250 text) returns void
language plpgsql as $$
declare
    v_periodo     text := fn_esocialperiodoapuracao(p_indapuracao, p_periodoapuracao);
    v_competencia text := fn_esocialcompetenciaperiodo(v_periodo);
begin
    perform fn_esocialenfileirar('s1299', fn_esocialnotificacao('s1299', p_idempregador, 1, v_periodo,
        jsonb_build_object('indapuracao', p_indapuracao::text,
                           'compsemmovto', case when fn_esocialpossuimovimento(p_idempregador, p_indapuracao,
                                                                               v_competencia) = 'Não'
                                                then v_periodo end),
        jsonb_build_object('infofech', jsonb_strip_nulls(jsonb_build_object(
            'evtremun', p_evtremun, 'evtpgtos', p_evtpgtos, 'evtcomprod', p_evtcomprod,
            'evtcontratavnp', p_evtcontratavnp, 'evtinfocomplper', p_evtinfocomplper,
            'indexcapur1250', p_indexcapur1250,
            'transdctfweb', case when fn_gerartransdctfweb(p_idempregador, fn_esocialretornaempresa(p_idempregador),
                                                          p_indapuracao, v_competencia) then 'S' end))),
        p_indapuracao));
end;
$$;

-- S-2190 (registro preliminar de trabalhador).
create function tg_esocial_2190(p_empresa text, p_exercicio int, p_cpf text, p_dataadmissao date,
                                p_matricula text, p_operacao int) returns void
language plpgsql as $$
declare
    v_empresa text := regexp_replace(p_empresa, '\D', '', 'g');
    v_nome    text;
begin
    select nome into v_nome from funcionariosadmpreliminar
     where empresa = v_empresa and cpf = p_cpf and dataadmissao = p_dataadmissao
     order by (matriculaesocial = p_matricula) desc limit 1;

    perform fn_esocialenfileirar('s2190', fn_esocialnotificacao('s2190', fn_esocialidempregador(v_empresa),
        p_operacao, null,
        jsonb_build_object('empresa', v_empresa, 'cpf', p_cpf, 'matricula', p_matricula, 'nomefuncionario', v_nome,
                           'dataadmissao', p_dataadmissao),
        jsonb_build_object('inforegprelim', jsonb_build_object('cpftrab', p_cpf, 'dtadm', p_dataadmissao,
                                                               'matricula', p_matricula))));
end;
$$;

-- S-2200 (admissão), S-2205 (alteração cadastral), S-2206 (alteração contratual), S-2298 (reintegração),
-- S-2300 (início de TSV), S-2306 (alteração contratual de TSV).
-- Os dados alterados (S-2205, S-2206, S-2306) valem a partir da data em que a folha os gravou.
create function tg_esocial_2200(p_empresa text, p_funcionario text, p_exercicio int, p_competencia text,
                                p_operacao int) returns void
language sql as $$
    select null from fn_esocialenfileirartrabalhador('s2200', p_empresa, p_funcionario, p_operacao, null,
        fn_esocialcorpo2200(regexp_replace(p_empresa, '\D', '', 'g'), regexp_replace(p_funcionario, '\D', '', 'g'),
                            p_competencia));
$$;

create function tg_esocial_2205(p_empresa text, p_funcionario text, p_exercicio int, p_competencia text,
                                p_operacao int) returns void
language sql as $$
    select null
      from fn_esocialtrabalhador(regexp_replace(p_empresa, '\D', '', 'g'), regexp_replace(p_funcionario, '\D', '', 'g')) t,
           fn_esocialenfileirartrabalhador('s2205', p_empresa, p_funcionario, p_operacao, null,
               jsonb_build_object('alteracao', jsonb_build_object(
                   'dtalteracao', current_date,
                   'dadostrabalhador', (t - 'cpftrab' - 'nascimento')
                                       || jsonb_strip_nulls(jsonb_build_object('paisnac', t #> '{nascimento,paisnac}')))));
$$;

create function tg_esocial_2206(p_empresa text, p_funcionario text, p_exercicio int, p_competencia text,
                                p_operacao int) returns void
language sql as $$
    select null from fn_esocialenfileirartrabalhador('s2206', p_empresa, p_funcionario, p_operacao, null,
        jsonb_build_object('altcontratual', jsonb_build_object(
            'dtalteracao', current_date,
            'vinculo', fn_esocialcontrato(regexp_replace(p_empresa, '\D', '', 'g'),
                                          regexp_replace(p_funcionario, '\D', '', 'g'), p_competencia))));
$$;

create function tg_esocial_2298(p_empresa text, p_funcionario text, p_exercicio int, p_competencia text,
                                p_operacao int) returns void
language sql as $$ select null from fn_esocialenfileirartrabalhador('s2298', p_empresa, p_funcionario, p_operacao); $$;

create function tg_esocial_2300(p_empresa text, p_funcionario text, p_exercicio int, p_competencia text,
                                p_operacao int) returns void
language sql as $$
    select null from fn_esocialenfileirartrabalhador('s2300', p_empresa, p_funcionario, p_operacao, null,
        fn_esocialcorpo2300(regexp_replace(p_empresa, '\D', '', 'g'), regexp_replace(p_funcionario, '\D', '', 'g'),
                            p_competencia));
$$;

create function tg_esocial_2306(p_empresa text, p_funcionario text, p_exercicio int, p_competencia text,
                                p_operacao int) returns void
language sql as $$
    select null
      from fn_esocialcorpo2300(regexp_replace(p_empresa, '\D', '', 'g'), regexp_replace(p_funcionario, '\D', '', 'g'),
                               p_competencia) c,
           fn_esocialenfileirartrabalhador('s2306', p_empresa, p_funcionario, p_operacao, null,
               jsonb_build_object('infotsvalteracao', jsonb_strip_nulls(jsonb_build_object(
                   'dtalteracao', current_date,
                   'natatividade', c #> '{infotsvinicio,natatividade}',
                   'infocomplementares', (c #> '{infotsvinicio,infocomplementares}') - 'fgts'))));
$$;

-- S-2210 (comunicação de acidente de trabalho).
create function tg_esocial_2210(p_empresa text, p_funcionario text, p_exercicio int, p_competencia text,
                                p_dataacidente date, p_horaacidente text, p_tipocat text, p_recibocatorigem text,
                                p_operacao int) returns void
language plpgsql as $$
declare
    v_iniciativa text;
begin
    select iniciativacat into v_iniciativa
      from funcionarioscat
     where empresa = regexp_replace(p_empresa, '\D', '', 'g') and funcionario = p_funcionario
       and dtacidente = p_dataacidente and coalesce(hracidente, '') = coalesce(p_horaacidente, '')
       and coalesce(tipocat, '') = coalesce(p_tipocat, '')
     limit 1;

    perform fn_esocialenfileirartrabalhador('s2210', p_empresa, p_funcionario, p_operacao,
        jsonb_build_object('dataacidente', p_dataacidente, 'horaacidente', p_horaacidente, 'tipocat', p_tipocat,
                           'recibocatorigem', p_recibocatorigem, 'iniciativacat', v_iniciativa));
end;
$$;

-- S-2221 (exame toxicológico).
create function tg_esocial_2221(p_empresa text, p_funcionario text, p_dataexame date, p_operacao int) returns void
language sql as $$
    select null from fn_esocialenfileirartrabalhador('s2221', p_empresa, p_funcionario, p_operacao,
        jsonb_build_object('dataexame', p_dataexame, 'dataexamemedico', p_dataexame));
$$;

-- S-2230 (afastamento temporário). p_origem: 1 = férias, 2 = afastamento (funcionariosafastamentos).
-- tipoafastamento: 1 só início, 3 início e fim.
create function tg_esocial_2230(p_empresa text, p_funcionario text, p_dataafastamento date, p_exercicio int,
                                p_competencia text, p_origem int, p_operacao int) returns void
language plpgsql as $$
declare
    v_empresa text := regexp_replace(p_empresa, '\D', '', 'g');
    v_motivo  text;
    v_fim     date;
begin
    if p_origem = 2 then
        select codigoesocial, dataretorno - 1 into v_motivo, v_fim
          from funcionariosafastamentos
         where empresa = v_empresa and funcionario = p_funcionario and dataafastamento = p_dataafastamento;
    else
        select '15', fimferias into v_motivo, v_fim
          from ferias
         where empresa = v_empresa and funcionario = p_funcionario and inicioferias = p_dataafastamento;
    end if;

    -- fimafastamento vai sempre (vazio sem fim): a classe do S-2230 lê a chave sem testar se existe.
    perform fn_esocialenfileirartrabalhador('s2230', v_empresa, p_funcionario, p_operacao,
        jsonb_build_object('inicioafastamento', p_dataafastamento, 'motivoafastamento', v_motivo,
                           'tipoafastamento', case when v_fim is null then '1' else '3' end,
                           'fimafastamento', coalesce(v_fim::text, ''), 'origemafastamento', p_origem::text),
        jsonb_build_object('infoafastamento', jsonb_strip_nulls(jsonb_build_object(
            'iniafastamento', jsonb_build_object('dtiniafast', p_dataafastamento, 'codmotafast', v_motivo),
            'fimafastamento', case when v_fim is not null then jsonb_build_object('dttermafast', v_fim) end))));
end;
$$;

-- S-2299 (desligamento) e S-2399 (término de TSV). p_tipo: 1 desligamento, 2 transferência.
-- O motivo (mtvDeslig / mtvDesligTSV) é a causa da demissão no cadastro; o aviso prévio indenizado vem
-- da rescisão (não complementar).
create function tg_esocial_2299(p_empresa text, p_funcionario text, p_exercicio int, p_competenciacalculo text,
                                p_operacao int, p_tipo int) returns void
language plpgsql as $$
declare
    v_demissao date;
    v_causa    text;
    v_rescisao record;
begin
    select coalesce(f.datademissao, (select max(r.datahomologacao) from rescisoes r
                                       where r.empresa = f.empresa and r.funcionario = f.funcionario)),
           f.causademissao
      into v_demissao, v_causa
      from funcionarios f where f.empresa = regexp_replace(p_empresa, '\D', '', 'g') and f.funcionario = p_funcionario;
    select avisoindenizado, fimavisoprojetado into v_rescisao
      from rescisoes
     where empresa = regexp_replace(p_empresa, '\D', '', 'g') and funcionario = p_funcionario
       and coalesce(complemento, 0) = 0
     order by datahomologacao desc nulls last
     limit 1;

    perform fn_esocialenfileirartrabalhador('s2299', p_empresa, p_funcionario, p_operacao,
        jsonb_build_object('datademissao', v_demissao, 'competenciacalculo', p_competenciacalculo,
                           'tipo', p_tipo::text),
        jsonb_build_object('infodeslig', jsonb_strip_nulls(jsonb_build_object(
            'mtvdeslig', v_causa, 'dtdeslig', v_demissao,
            'indpagtoapi', fn_esocialsimnao(v_rescisao.avisoindenizado),
            'dtprojfimapi', case when v_rescisao.avisoindenizado = -1 then v_rescisao.fimavisoprojetado end))));
end;
$$;

create function tg_esocial_2399(p_empresa text, p_funcionario text, p_exercicio int, p_competenciacalculo text,
                                p_operacao int, p_tipo int) returns void
language plpgsql as $$
declare
    v_demissao date;
begin
    select coalesce(f.datademissao, (select max(r.datahomologacao) from rescisoes r
                                       where r.empresa = f.empresa and r.funcionario = f.funcionario))
      into v_demissao
      from funcionarios f where f.empresa = regexp_replace(p_empresa, '\D', '', 'g') and f.funcionario = p_funcionario;

    perform fn_esocialenfileirartrabalhador('s2399', p_empresa, p_funcionario, p_operacao,
        jsonb_build_object('datademissao', v_demissao, 'competenciacalculo', p_competenciacalculo,
                           'tipo', p_tipo::text),
        jsonb_build_object('infotsvtermino', jsonb_strip_nulls(jsonb_build_object(
            'dtterm', v_demissao,
            'mtvdesligtsv', (select causademissao from funcionarios
                              where empresa = regexp_replace(p_empresa, '\D', '', 'g') and funcionario = p_funcionario)))));
end;
$$;

-- S-2500 (processo trabalhista) de um trabalhador do processo; marca o trabalhador como processando.
-- Sem p_forcar, não põe de novo o que já está na fila. Na retificação (operação 2), o recibo da última
-- transmissão aceita do trabalhador no processo.
create function tg_esocial_2500(p_idempregador text, p_nrprocesso text, p_cpf text, p_operacao int,
                                p_forcar boolean) returns void
language plpgsql as $$
declare
    v_nome        text;
    v_corpo       jsonb;
    v_notificacao jsonb;
begin
    select nome into v_nome from proctrabfuncionarios
     where idempregador = p_idempregador and nrprocesso = p_nrprocesso and cpf = p_cpf;
    if not found then
        raise exception 'Trabalhador % não cadastrado no processo %.', p_cpf, p_nrprocesso;
    end if;

    if not coalesce(p_forcar, false)
       and fn_esocialnafila('s2500', jsonb_build_object('nrprocesso', p_nrprocesso, 'cpf', p_cpf)) then
        return;
    end if;

    v_corpo := fn_esocialcorpo2500(p_idempregador, p_nrprocesso, p_cpf);
    v_notificacao := fn_esocialnotificacao('s2500', p_idempregador, p_operacao, null,
        jsonb_build_object('nrprocesso', p_nrprocesso, 'cpf', p_cpf, 'nomefuncionario', v_nome),
        v_corpo - 'ideresp');
    if v_corpo ? 'ideresp' then
        v_notificacao := jsonb_set(v_notificacao, '{ideempregador,ideresp}', v_corpo -> 'ideresp');
    end if;
    if p_operacao = 2 then
        v_notificacao := fn_esocialcomreciboaceito(v_notificacao, 'S2500', p_idempregador,
                                                   jsonb_build_object('nrprocesso', p_nrprocesso, 'cpf', p_cpf));
    end if;

    perform fn_esocialenfileirar('s2500', v_notificacao);

    update proctrabfuncionarios set statusesocial = 3
     where idempregador = p_idempregador and nrprocesso = p_nrprocesso and cpf = p_cpf;
end;
$$;

-- Status do processo trabalhista (StatusBuddy) pelo da transmissão: sucesso (2) com a transmissão aceita (3),
-- falha (1) com falha ou aguardando reenvio (2, 6, como no status do processo em
-- ProcessoTrabalhistaDAL.ConsistirStatusGeralProcesso) e, nos demais, processando (3).
create function fn_esocialstatusretornoprocesso(p_status int) returns int
language sql immutable as $$
    select case when p_status = 3 then 2 when p_status in (2, 6) then 1 else 3 end;
$$;

-- Retorno do S-2500 (esocialevtproctrab): o trabalhador do processo segue o status da transmissão.
create function fn_esocialstatustrabalhadorprocesso() returns trigger
language plpgsql as $$
begin
    update proctrabfuncionarios
       set statusesocial = fn_esocialstatusretornoprocesso(new.status)
     where idempregador = new.idempregador and nrprocesso = new.nrprocesso and cpf = new.cpf;
    return null;
end;
$$;

create trigger esocialevtproctrab_status after insert or update of status on esocialevtproctrab
    for each row execute function fn_esocialstatustrabalhadorprocesso();

-- Retorno do S-2501 (esocialevtcontproc): os tributos do período (competencia MMAAAA do perApur AAAA-MM)
-- seguem o resultado como o trabalhador no S-2500.
create function fn_esocialstatustributosprocesso() returns trigger
language plpgsql as $$
begin
    update proctrabfuncinfotributos
       set statusesocial = fn_esocialstatusretornoprocesso(new.status)
     where idempregador = new.idempregador and nrprocesso = new.nrprocesso
       and fn_esocialformatacompetencia(competencia) = new.periodoapuracao;
    return null;
end;
$$;

create trigger esocialevtcontproc_status after insert or update of status on esocialevtcontproc
    for each row execute function fn_esocialstatustributosprocesso();

-- S-2501 (tributos do processo trabalhista) do período; marca os tributos do período como processando.
-- Na retificação (operação 2), o recibo da última transmissão aceita do processo no período.
create function tg_esocial_2501(p_idempregador text, p_nrprocesso text, p_periodoapuracao text, p_operacao int,
                                p_forcar boolean) returns void
language plpgsql as $$
declare
    v_periodo     text := fn_esocialformatacompetencia(p_periodoapuracao);
    v_notificacao jsonb;
begin
    if not coalesce(p_forcar, false)
       and fn_esocialnafila('s2501', jsonb_build_object('nrprocesso', p_nrprocesso, 'periodoapuracao', v_periodo)) then
        return;
    end if;

    v_notificacao := fn_esocialnotificacao('s2501', p_idempregador, p_operacao, v_periodo,
        jsonb_build_object('nrprocesso', p_nrprocesso, 'periodoapuracao', v_periodo),
        fn_esocialcorpo2501(p_idempregador, p_nrprocesso, p_periodoapuracao));
    if p_operacao = 2 then
        v_notificacao := fn_esocialcomreciboaceito(v_notificacao, 'S2501', p_idempregador,
                                                   jsonb_build_object('nrprocesso', p_nrprocesso, 'periodoapuracao', v_periodo));
    end if;

    perform fn_esocialenfileirar('s2501', v_notificacao);

    update proctrabfuncinfotributos set statusesocial = 3
     where idempregador = p_idempregador and nrprocesso = p_nrprocesso and competencia = p_periodoapuracao;
end;
$$;

------------------------------------------------------------------------------------------------------
-- GATILHOS NAS TABELAS DA FOLHA
-- Cada tg_esocial_NNNN() sem parâmetros é a função de gatilho que chama a tg_esocial_NNNN(...) de
-- mesmo número. Só geram eventos de empregadores que já entraram no eSocial (alguma empresa com
-- inicioesocial e o empregador registrado em esocialcontroleeventos): antes disso a carga inicial
-- cuida de tudo. Mudanças só nas colunas que o próprio programa mantém (marcas evtNNNN, inicioesocial,
-- indicativomatriz, matriz, grupoempresaesocial) não geram evento.
------------------------------------------------------------------------------------------------------

-- O empregador já entrou no eSocial.
create function fn_esocialempregadornoesocial(p_idempregador text) returns boolean
language sql stable as $$
    select p_idempregador is not null
       and fn_esocialretornatipoambiente(p_idempregador) > 0
       and exists (select 1 from empresas
                    where idempregador = p_idempregador and coalesce(trim(inicioesocial), '') <> '');
$$;

-- A linha mudou em alguma coluna que não é do controle do próprio programa.
create function fn_esocialalterou(p_antes jsonb, p_depois jsonb) returns boolean
language sql immutable as $$
    select (select jsonb_object_agg(key, value) from jsonb_each(p_antes)
             where key !~ '^evt[0-9]{4}$'
               and key not in ('inicioesocial', 'indicativomatriz', 'matriz', 'grupoempresaesocial'))
           is distinct from
           (select jsonb_object_agg(key, value) from jsonb_each(p_depois)
             where key !~ '^evt[0-9]{4}$'
               and key not in ('inicioesocial', 'indicativomatriz', 'matriz', 'grupoempresaesocial'));
$$;

-- Competência corrente da folha para a empresa (ou o mês atual, se ela não tiver nenhuma).
create function fn_esocialcompetenciagatilho(p_empresa text) returns text
language sql stable as $$
    select coalesce(fn_esocialcompetenciaatual(p_empresa), to_char(current_date, 'MMYYYY'));
$$;

-- empresas (matriz alterada) -> S-1000 alteração.
create function tg_esocial_1000() returns trigger
language plpgsql as $$
begin
    if coalesce(new.indicativomatriz, 0) in (1, 2, 5)
       and new.exercicio = (select max(exercicio) from empresas where empresa = new.empresa)
       and fn_esocialempregadornoesocial(new.idempregador)
       and fn_esocialalterou(to_jsonb(old), to_jsonb(new)) then
        perform tg_esocial_1000(new.empresa, new.exercicio, fn_esocialcompetenciagatilho(new.empresa), 2);
    end if;
    return null;
end;
$$;

-- empresas (estabelecimento novo ou alterado) e departamentos (obra nova ou alterada) -> S-1005.
create function tg_esocial_1005() returns trigger
language plpgsql as $$
declare
    v_competencia text := fn_esocialcompetenciagatilho(new.empresa);
    v_operacao    int  := case when tg_op = 'INSERT' then 1 else 2 end;
begin
    if tg_op = 'UPDATE' and not fn_esocialalterou(to_jsonb(old), to_jsonb(new)) then
        return null;
    end if;

    if tg_table_name = 'empresas' then
        if new.exercicio = (select max(exercicio) from empresas where empresa = new.empresa)
           and (tg_op = 'UPDATE'
                or not exists (select 1 from empresas where empresa = new.empresa and exercicio < new.exercicio))
           and fn_esocialempregadornoesocial(new.idempregador) then
            perform tg_esocial_1005(new.empresa, new.exercicio, v_competencia, 1, v_operacao, '-');
        end if;
    elsif coalesce(new.obra, 0) = -1 and fn_esocialempregadornoesocial(fn_esocialidempregador(new.empresa)) then
        perform tg_esocial_1005(new.empresa, (select max(exercicio) from empresas where empresa = new.empresa),
                                v_competencia, 2, v_operacao, new.departamento);
    end if;
    return null;
end;
$$;

-- eventos / eventosvirtuais (rubrica nova ou alterada) -> S-1010 para cada empregador no eSocial.
create function tg_esocial_1010() returns trigger
language plpgsql as $$
declare
    v_id      text;
    v_anterior boolean;
begin
    if coalesce(new.rubrica, '') = '' then
        return null;
    end if;
    if tg_op = 'UPDATE' and not fn_esocialalterou(to_jsonb(old), to_jsonb(new)) then
        return null;
    end if;
    if tg_op = 'INSERT' then
        -- a folha copia os eventos a cada competência: só é rubrica nova se não existia antes
        execute format('select exists (select 1 from %I where evento = $1
                                          and invertecompetencia(competencia) < invertecompetencia($2))',
                       tg_table_name)
            into v_anterior using new.evento, new.competencia;
        if v_anterior then
            return null;
        end if;
    end if;

    for v_id in select idempregador from esocialcontroleeventos loop
        if fn_esocialempregadornoesocial(v_id) then
            perform tg_esocial_1010(v_id, new.evento, right(new.competencia, 4)::int, new.competencia,
                                    case when tg_op = 'INSERT' then 1 else 2 end);
        end if;
    end loop;
    return null;
end;
$$;

-- processosesocial -> S-1070 (inclusão, alteração, exclusão).
create function tg_esocial_1070() returns trigger
language plpgsql as $$
declare
    p             record;
    v_competencia text;
begin
    if tg_op = 'DELETE' then p := old; else p := new; end if;
    if coalesce(p.tpprocesso, 0) = 3 or coalesce(p.indmatprocesso, 0) not in (1, 7)
       or not fn_esocialempregadornoesocial(p.idempregador) then
        return null;
    end if;
    if tg_op = 'UPDATE' and not fn_esocialalterou(to_jsonb(old), to_jsonb(new)) then
        return null;
    end if;

    v_competencia := fn_esocialcompetenciagatilho(fn_esocialretornaempresa(p.idempregador));
    perform tg_esocial_1070(p.idempregador, p.tpprocesso, p.nrprocesso, right(v_competencia, 4)::int, v_competencia,
                            case tg_op when 'INSERT' then 1 when 'UPDATE' then 2 else 3 end);
    return null;
end;
$$;

-- funcionariosadmpreliminar -> S-2190.
create function tg_esocial_2190() returns trigger
language plpgsql as $$
declare
    v_competencia text := fn_esocialcompetenciagatilho(new.empresa);
begin
    if fn_esocialempregadornoesocial(fn_esocialidempregador(new.empresa)) then
        perform tg_esocial_2190(new.empresa, right(v_competencia, 4)::int, new.cpf, new.dataadmissao,
                                new.matriculaesocial, 1);
    end if;
    return null;
end;
$$;

-- funcionarios (novo) e funcionarioscompetencias (primeira competência) -> S-2200 (empregado) ou
-- S-2300 (sem vínculo), conforme a categoria; uma vez só por trabalhador admitido depois do início
-- do empregador no eSocial.
create function tg_esocial_2200() returns trigger
language plpgsql as $$
declare
    v_id          text := fn_esocialidempregador(new.empresa);
    v_competencia text := fn_esocialcompetenciagatilho(new.empresa);
    v_vinculo     int;
    v_admissao    date;
    v_inicio      text;
begin
    if not fn_esocialempregadornoesocial(v_id) then
        return null;
    end if;

    select dataadmissao into v_admissao from funcionarios where empresa = new.empresa and funcionario = new.funcionario;
    v_inicio := (select invertecompetencia(inicioesocial) from empresas
                  where idempregador = v_id and coalesce(trim(inicioesocial), '') <> ''
                  order by exercicio desc limit 1);
    if v_admissao is null or to_char(v_admissao, 'YYYYMM') < v_inicio then
        return null;
    end if;

    v_vinculo := fn_esocialretornatipovinculo(new.empresa, new.funcionario, v_competencia);
    if v_vinculo = 0
       or exists (select 1 from esocialevtadmissao where empresa = new.empresa and funcionario = new.funcionario
                   and status = 3 and coalesce(operacao, 1) <> 3)
       or exists (select 1 from esocialevttsvinicio where empresa = new.empresa and funcionario = new.funcionario
                   and status = 3 and coalesce(operacao, 1) <> 3)
       or fn_esocialnafila('s2200', jsonb_build_object('empresa', new.empresa, 'funcionario', new.funcionario))
       or fn_esocialnafila('s2300', jsonb_build_object('empresa', new.empresa, 'funcionario', new.funcionario)) then
        return null;
    end if;

    if v_vinculo = 1 then
        perform tg_esocial_2200(new.empresa, new.funcionario, right(v_competencia, 4)::int, v_competencia, 1);
    else
        perform tg_esocial_2300(new.empresa, new.funcionario, right(v_competencia, 4)::int, v_competencia, 1);
    end if;
    return null;
end;
$$;

-- funcionarios (dados pessoais alterados) -> S-2205.
create function tg_esocial_2205() returns trigger
language plpgsql as $$
declare
    v_competencia text := fn_esocialcompetenciagatilho(new.empresa);
begin
    if fn_esocialempregadornoesocial(fn_esocialidempregador(new.empresa))
       and fn_esocialretornatipovinculo(new.empresa, new.funcionario, v_competencia) > 0 then
        perform tg_esocial_2205(new.empresa, new.funcionario, right(v_competencia, 4)::int, v_competencia, 1);
    end if;
    return null;
end;
$$;

-- funcionarios (dados do contrato alterados) -> S-2206 (empregado) ou S-2306 (sem vínculo).
create function tg_esocial_2206() returns trigger
language plpgsql as $$
declare
    v_competencia text := fn_esocialcompetenciagatilho(new.empresa);
    v_vinculo     int  := fn_esocialretornatipovinculo(new.empresa, new.funcionario, v_competencia);
begin
    if fn_esocialempregadornoesocial(fn_esocialidempregador(new.empresa)) then
        if v_vinculo = 1 then
            perform tg_esocial_2206(new.empresa, new.funcionario, right(v_competencia, 4)::int, v_competencia, 1);
        elsif v_vinculo = 2 then
            perform tg_esocial_2306(new.empresa, new.funcionario, right(v_competencia, 4)::int, v_competencia, 1);
        end if;
    end if;
    return null;
end;
$$;

-- funcionarios (reintegração marcada) -> S-2298.
create function tg_esocial_2298() returns trigger
language plpgsql as $$
declare
    v_competencia text := fn_esocialcompetenciagatilho(new.empresa);
begin
    if new.reintegracao = -1 and old.reintegracao is distinct from new.reintegracao
       and fn_esocialempregadornoesocial(fn_esocialidempregador(new.empresa)) then
        perform tg_esocial_2298(new.empresa, new.funcionario, right(v_competencia, 4)::int, v_competencia, 1);
    end if;
    return null;
end;
$$;

-- rescisoes (rescisão nova, não complementar) -> S-2299 (empregado) ou S-2399 (sem vínculo).
create function tg_esocial_2299() returns trigger
language plpgsql as $$
declare
    v_competencia text := coalesce(nullif(new.competenciacalculo, ''), fn_esocialcompetenciagatilho(new.empresa));
    v_vinculo     int;
    v_causa       text;
begin
    if coalesce(new.complemento, 0) <> 0 or not fn_esocialempregadornoesocial(fn_esocialidempregador(new.empresa)) then
        return null;
    end if;
    v_vinculo := fn_esocialretornatipovinculo(new.empresa, new.funcionario, v_competencia);
    select causademissao into v_causa from funcionarios where empresa = new.empresa and funcionario = new.funcionario;

    if v_vinculo = 1 then
        perform tg_esocial_2299(new.empresa, new.funcionario, right(v_competencia, 4)::int, v_competencia, 1,
                                case when v_causa = '06' then 2 else 1 end);
    elsif v_vinculo = 2 then
        perform tg_esocial_2399(new.empresa, new.funcionario, right(v_competencia, 4)::int, v_competencia, 1, 2);
    end if;
    return null;
end;
$$;

-- funcionarioscat -> S-2210.
create function tg_esocial_2210() returns trigger
language plpgsql as $$
declare
    v_competencia text := fn_esocialcompetenciagatilho(new.empresa);
begin
    if fn_esocialempregadornoesocial(fn_esocialidempregador(new.empresa)) then
        perform tg_esocial_2210(new.empresa, new.funcionario, right(v_competencia, 4)::int, v_competencia,
                                new.dtacidente, new.hracidente, new.tipocat, new.recibocatorigem, 1);
    end if;
    return null;
end;
$$;

-- funcionariosexamestoxic -> S-2221.
create function tg_esocial_2221() returns trigger
language plpgsql as $$
begin
    if fn_esocialempregadornoesocial(fn_esocialidempregador(new.empresa)) then
        perform tg_esocial_2221(new.empresa, new.funcionario, new.dtexame, 1);
    end if;
    return null;
end;
$$;

-- funcionariosafastamentos -> S-2230 (original na inclusão, retificação na alteração).
create function tg_esocial_2230() returns trigger
language plpgsql as $$
declare
    v_competencia text := fn_esocialcompetenciagatilho(new.empresa);
begin
    if tg_op = 'UPDATE' and not fn_esocialalterou(to_jsonb(old), to_jsonb(new)) then
        return null;
    end if;
    if fn_esocialempregadornoesocial(fn_esocialidempregador(new.empresa)) then
        perform tg_esocial_2230(new.empresa, new.funcionario, new.dataafastamento, right(v_competencia, 4)::int,
                                v_competencia, 2, case when tg_op = 'INSERT' then 1 else 2 end);
    end if;
    return null;
end;
$$;

create trigger tg_esocial_1000 after update on empresas
    for each row execute function tg_esocial_1000();
create trigger tg_esocial_1005 after insert or update on empresas
    for each row execute function tg_esocial_1005();
create trigger tg_esocial_1005 after insert or update on departamentos
    for each row execute function tg_esocial_1005();
create trigger tg_esocial_1010 after insert or update on eventos
    for each row execute function tg_esocial_1010();
create trigger tg_esocial_1010 after insert or update on eventosvirtuais
    for each row execute function tg_esocial_1010();
create trigger tg_esocial_1070 after insert or update or delete on processosesocial
    for each row execute function tg_esocial_1070();
create trigger tg_esocial_2190 after insert on funcionariosadmpreliminar
    for each row execute function tg_esocial_2190();
create trigger tg_esocial_2200 after insert on funcionarios
    for each row execute function tg_esocial_2200();
create trigger tg_esocial_2200 after insert on funcionarioscompetencias
    for each row execute function tg_esocial_2200();
create trigger tg_esocial_2205 after update of nomecompleto, sexo, racacor, estadocivil, grauinstrucao, cep,
                                              logradouro, numero, bairro, municipio, uf, paisnacionalidade
                                              on funcionarios
    for each row when (row(old.nomecompleto, old.sexo, old.racacor, old.estadocivil, old.grauinstrucao, old.cep,
                           old.logradouro, old.numero, old.bairro, old.municipio, old.uf, old.paisnacionalidade)
                       is distinct from
                       row(new.nomecompleto, new.sexo, new.racacor, new.estadocivil, new.grauinstrucao, new.cep,
                           new.logradouro, new.numero, new.bairro, new.municipio, new.uf, new.paisnacionalidade))
    execute function tg_esocial_2205();
create trigger tg_esocial_2206 after update of cbo, salario, unidadesalario, horassemanais, departamento,
                                              regimejornada, naturezaatividade, cnpjsindicato, tipocontrato,
                                              fimcontrato, tipojornada, tempoparcial, descricaojornada
                                              on funcionarios
    for each row when (row(old.cbo, old.salario, old.unidadesalario, old.horassemanais, old.departamento,
                           old.regimejornada, old.naturezaatividade, old.cnpjsindicato, old.tipocontrato,
                           old.fimcontrato, old.tipojornada, old.tempoparcial, old.descricaojornada)
                       is distinct from
                       row(new.cbo, new.salario, new.unidadesalario, new.horassemanais, new.departamento,
                           new.regimejornada, new.naturezaatividade, new.cnpjsindicato, new.tipocontrato,
                           new.fimcontrato, new.tipojornada, new.tempoparcial, new.descricaojornada))
    execute function tg_esocial_2206();
create trigger tg_esocial_2298 after update of reintegracao on funcionarios
    for each row execute function tg_esocial_2298();
create trigger tg_esocial_2299 after insert on rescisoes
    for each row execute function tg_esocial_2299();
create trigger tg_esocial_2210 after insert on funcionarioscat
    for each row execute function tg_esocial_2210();
create trigger tg_esocial_2221 after insert on funcionariosexamestoxic
    for each row execute function tg_esocial_2221();
create trigger tg_esocial_2230 after insert or update on funcionariosafastamentos
    for each row execute function tg_esocial_2230();
