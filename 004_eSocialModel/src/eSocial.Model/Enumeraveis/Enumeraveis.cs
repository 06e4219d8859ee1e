/*
 * Declares the enumerations the eSocial model uses for statuses, return codes, screens, modules
 * and coded choices. Labels come from the Display attribute in
 * System.ComponentModel.DataAnnotations. Almost every member is pinned to an explicit integer, and
 * where a label opens with a number, that number is the member's value, so the stored value and
 * the label stay in step. Every enum except TipoCertificado has None at 0, which is also what an
 * unassigned field of that enum type holds. Members without a Display attribute carry no label, so
 * an attribute lookup on them finds nothing.
 */
using System.ComponentModel.DataAnnotations;

namespace eSocial.Model.Enumeraveis
{
    /// <summary>
    /// Salary-unit codes whose value equals the digit that opens each label; for example "5 - Por
    /// mês" is stored as 5 and "7 - Não aplicável" as 7. None at 0 has an empty label and stands
    /// for no unit chosen.
    /// </summary>
    public enum IndicativoUnidadeSalario
    {
        [Display(Name = "")]
        None = 0,
        [Display(Name = "1 - Por hora")]
        PorHora = 1,
        [Display(Name = "2 - Por dia")]
        PorDia = 2,
        [Display(Name = "3 - Por semana")]
        PorSemana = 3,
        [Display(Name = "4 - Por quinzena")]
        PorQuinzena = 4,
        [Display(Name = "5 - Por mês")]
        PorMes = 5,
        [Display(Name = "6 - Por tarefa")]
        PorTarefa = 6,
        [Display(Name = "7 - Não aplicável - Salário exclusivamente variável")]
        NaoAplicavel = 7
    }

    /// <summary>
    /// The only enum here with implicit values: they follow declaration order, so None is 0,
    /// EnviarLoteEventos is 1 and ConsultarLoteEventos is 2. Inserting or reordering a member
    /// renumbers every member after it. No member has a Display attribute.
    /// </summary>
    public enum Metodo
    {
        None,
        EnviarLoteEventos,
        ConsultarLoteEventos
    }

    /// <summary>
    /// Module choices numbered 1 to 3, each with a label. None at 0 has an empty label, so it shows
    /// as blank wherever labels are read.
    /// </summary>
    public enum Modulo
    {
        [Display(Name = "")]
        None = 0,
        [Display(Name = "Carga Inicial")]
        CargaInicial = 1,
        [Display(Name = "Mensageria")]
        Mensageria = 2,
        [Display(Name = "Processo Trabalhista")]
        ProcessoTrabalhista = 3
    }

    /// <summary>
    /// Absence reasons whose value equals the two-digit code at the start of each label, so "03 -
    /// ..." is 3 and "45 - ..." is 45; the label keeps the leading zero but the value does not. The
    /// codes have gaps (2, 4 and 9 are among those not declared), so a loop from 1 to 45 meets
    /// numbers with no member. Enum.GetValues and Enum.IsDefined only see the declared ones.
    /// </summary>
    public enum MotivoAfastamento
    {
        /// <summary>
        /// None has no Display attribute, unlike every coded reason below it.
        /// </summary>
        None = 0,
        [Display(Name = "01 - Acidente/doença do trabalho")]
        Afastamento01 = 1,
        [Display(Name = "03 - Acidente/doença não relacionada ao trabalho")]
        Afastamento03 = 3,
        [Display(Name = "05 - Afastamento/licença de servidor público ou militar prevista em estatuto, sem remuneração")]
        Afastamento05 = 5,
        [Display(Name = "06 - Aposentadoria por invalidez")]
        Afastamento06 = 6,
        [Display(Name = "07 - Acompanhamento - Licença para acompanhamento de membro da família enfermo")]
        Afastamento07 = 7,
        [Display(Name = "08 - Afastamento do empregado para participar de atividade do Conselho Curador do FGTS - Art. 65, §6º, do Decreto 99.684/1990 (Regulamento do FGTS)")]
        Afastamento08 = 8,
        [Display(Name = "10 - Afastamento/licença de servidor público ou militar prevista em estatuto, com remuneração")]
        Afastamento10 = 10,
        [Display(Name = "11 - Cárcere")]
        Afastamento11 = 11,
        [Display(Name = "12 - Cargo eletivo - Candidato a cargo eletivo - Art. 25, parágrafo único, da Lei 7.664/1988 - Celetistas em geral")]
        Afastamento12 = 12,
        [Display(Name = "13 - Cargo eletivo - Candidato a cargo eletivo - Art. 1°, inciso II, alínea “l” da Lei Complementar 64/1990 - Servidor público, estatutário ou não, dos órgãos ou entidades da Administração Direta ou Indireta da União, dos Estados, do Distrito Federal, dos Municípios e dos Territórios, inclusive das fundações mantidas pelo Poder Público")]
        Afastamento13 = 13,
        [Display(Name = "14 - Cessão/Requisição")]
        Afastamento14 = 14,
        [Display(Name = "15 - Gozo de férias ou recesso - Afastamento temporário para o gozo de férias ou recesso")]
        Afastamento15 = 15,
        [Display(Name = "16 - Licença remunerada - Lei, liberalidade da empresa ou Acordo/Convenção Coletiva de Trabalho")]
        Afastamento16 = 16,
        [Display(Name = "17 - Licença maternidade")]
        Afastamento17 = 17,
        [Display(Name = "18 - Licença maternidade - Prorrogação por 60 dias, Lei 11.770/2008 (Empresa Cidadã), inclusive para o cônjuge sobrevivente")]
        Afastamento18 = 18,
        [Display(Name = "19 - Licença maternidade - Afastamento temporário por motivo de aborto não criminoso")]
        Afastamento19 = 19,
        [Display(Name = "20 - Licença maternidade - Afastamento temporário por motivo de licença-maternidade para o cônjuge sobrevivente ou decorrente de adoção ou de guarda judicial de criança")]
        Afastamento20 = 20,
        [Display(Name = "21 - Licença não remunerada ou sem vencimento")]
        Afastamento21 = 21,
        [Display(Name = "22 - Mandato eleitoral - Afastamento temporário para o exercício de mandato eleitoral")]
        Afastamento22 = 22,
        [Display(Name = "23 - Mandato eleitoral - Afastamento temporário para o exercício de mandato eleitoral, com remuneração")]
        Afastamento23 = 23,
        [Display(Name = "24 - Mandato sindical - Afastamento temporário para exercício de mandato sindical")]
        Afastamento24 = 24,
        [Display(Name = "25 - Mulher vítima de violência - Art. 9º, § 2º, inciso II, da Lei 11.340/2006 - Lei Maria da Penha")]
        Afastamento25 = 25,
        [Display(Name = "26 - Participação de empregado no Conselho Nacional de Previdência Social - CNPS - Art. 3º da Lei 8.213/1991")]
        Afastamento26 = 26,
        [Display(Name = "27 - Qualificação - Afastamento por suspensão do contrato de acordo com o art. 476-A da CLT")]
        Afastamento27 = 27,
        [Display(Name = "28 - Representante sindical - Afastamento pelo tempo que se fizer necessário, quando, na qualidade de representante de entidade sindical, estiver participando de reunião oficial de organismo internacional do qual o Brasil seja membro")]
        Afastamento28 = 28,
        [Display(Name = "29 - Serviço militar - Afastamento temporário para prestar serviço militar obrigatório")]
        Afastamento29 = 29,
        [Display(Name = "30 - Suspensão disciplinar - Art. 474 da CLT")]
        Afastamento30 = 30,
        [Display(Name = "31 - Servidor público em disponibilidade")]
        Afastamento31 = 31,
        [Display(Name = "33 - Licença maternidade - 180 dias, Lei 13.301/2016")]
        Afastamento33 = 33,
        [Display(Name = "34 - Inatividade do trabalhador avulso (portuário ou não portuário) por período superior a 90 dias")]
        Afastamento34 = 34,
        [Display(Name = "35 - Licença maternidade - Antecipação e/ou prorrogação mediante atestado médico")]
        Afastamento35 = 35,
        [Display(Name = "36 - Afastamento temporário de exercente de mandato eletivo para cargo em comissão")]
        Afastamento36 = 36,
        [Display(Name = "37 - Suspensão temporária do contrato de trabalho nos termos do Programa Emergencial de Manutenção do Emprego e da Renda")]
        Afastamento37 = 37,
        [Display(Name = "38 - Impedimento de concorrência à escala para trabalho avulso")]
        Afastamento38 = 38,
        [Display(Name = "43 - Licença Maternidade - Prorrogação por 60 dias, Lei 15.156/2025 - Criança com deficiência permanente decorrente de síndrome congênita associada ao vírus Zika")]
        Afastamento43 = 43,
        [Display(Name = "44 - Suspensão contratual decorrente de ajuizamento de reclamação trabalhista pleiteando rescisão indireta do contrato")]
        Afastamento44 = 44,
        [Display(Name = "45 - Suspensão contratual para ajuizamento de inquérito para apuração de falta grave")]
        Afastamento45 = 45
    }

    /// <summary>
    /// Two choices plus None at 0, all without labels.
    /// </summary>
    public enum OrigemInicioEsocial
    {
        None = 0,
        IniciouNessaBaseDados = 1,
        IniciouOutraBaseDados = 2
    }

    /// <summary>
    /// Each value equals the digit that opens its label, from 1 to 3. None at 0 has an empty label.
    /// </summary>
    public enum OrigemProcessoTrabalhista
    {
        [Display(Name = "")]
        None = 0,
        [Display(Name = "1 - Processo judicial")]
        ProcessoJudicial = 1,
        [Display(Name = "2 - Demanda submetida à CCP ou ao NINTER")]
        DemandaCppNinter = 2,
        [Display(Name = "3 - Processo da Justiça Comum")]
        ProcessoJusticaComum = 3
    }

    /// <summary>
    /// Return codes for sending a batch of events, each member set to its numeric code. Source
    /// order does not follow value: RevogacaoCertificado = 11 comes after 405, and ErroIdEvento =
    /// 609 comes after 658. Enum.GetValues returns members sorted by value, which is a different
    /// order from the source. All values are distinct, so each code has exactly one name. A code
    /// not listed here still casts to this type without error, as an unnamed value.
    /// </summary>
    public enum RetornoEnvioLoteEventos
    {
        None = 0,
        Sucesso = 201,
        RecebidoComAdvertencia = 202,
        ErroServidor = 301,

        /// <summary>
        /// The 401 to 405 range shares its numbers with RetornoEvento, where the names differ. A
        /// cast between the enums keeps the number, not the name: ErroPreenchimento (401) becomes
        /// RetornoEvento.ErroEvento, and LoteNuloVazio (405) becomes RetornoEvento.ErroAssinatura.
        /// </summary>
        ErroPreenchimento = 401,
        SchemaInvalido = 402,
        VersaoSchemaInvalida = 403,
        ErroCertificado = 404,
        LoteNuloVazio = 405,
        RevogacaoCertificado = 11,
        CNPJInvalido = 380,
        CPFInvalido = 381,
        ErroIdTransmissor = 607,
        ErroVersaoLote = 608,
        ErroQuantidadeEventos = 611,
        TamanhoLimiteUltrapassado = 612,
        ErroEstrutura = 613,
        ErroTamanhoNrInsc = 658,
        ErroIdEvento = 609
    }

    /// <summary>
    /// Per-event return codes, set explicitly and all distinct. 401 to 411 form an unbroken run,
    /// while ExclusaoEmpregador (1012), ClassificacaoTributaria (255) and FalhaValidacao (999) sit
    /// out of numeric order at the end. The comma after the last member is allowed by C# and adds
    /// no member.
    /// </summary>
    public enum RetornoEvento
    {
        None = 0,
        Sucesso = 201,
        SucessoComAdvertencia = 202,
        ErroServidor = 301,
        ErroEvento = 401,
        SchemaInvalido = 402,
        LeiauteInvalido = 403,
        ErroCertificado = 404,
        ErroAssinatura = 405,
        ErroGrupo = 406,
        ErroPararelo = 407,
        ErroIntegracaoNrInsc = 408,
        ErroIntegracaoProcuracao = 409,
        ErroProcuracaoCaixa = 410,
        AssinanteInvalido = 411,
        ExclusaoEmpregador = 1012,
        ClassificacaoTributaria = 255,
        FalhaValidacao = 999,
    }

    /// <summary>
    /// Batch-processing codes. The names and numbers for 401 to 405 match RetornoEnvioLoteEventos.
    /// The Consulta members mirror them exactly 100 higher; for example ErroPreenchimento is 401
    /// and ConsultaErroPreenchimento is 501. The lowest nonzero value, ErroSistemaCnpj at 69, is
    /// declared first.
    /// </summary>
    public enum RetornoProcessamentoLoteEventos
    {
        None = 0,
        ErroSistemaCnpj = 69,
        LoteAguardandoProcessamento = 101,
        Sucesso = 201,
        ProcessadoComAdvertencias = 202,
        ErroServidor = 301,
        ErroPreenchimento = 401,
        SchemaInvalido = 402,
        VersaoSchemaInvalida = 403,
        ErroCertificado = 404,
        LoteNuloVazio = 405,
        ConsultaErroPreenchimento = 501,
        ConsultaSchemaInvalido = 502,
        ConsultaVersaoSchemaInvalida = 503,
        ConsultaErroCertificado = 504,
        ConsultaNulaVazia = 505,
        ErroNaoTeInteressa = 604,
        LoteIndisponivel = 605,
        ErroEstrutura = 606,
        LoteNaoLocalizado = 662
    }

    /// <summary>
    /// None at 0 carries the label "Não Enviado", so the default value shows that text wherever
    /// labels are read. None of the other four members has a label.
    /// </summary>
    public enum StatusBuddy
    {
        [Display(Name = "Não Enviado")]
        None = 0,
        Falha = 1,
        Sucesso = 2,
        Processando = 3,
        Reprocessando = 4
    }

    /// <summary>
    /// Value 2 is not declared, and phase 2 (ConcluidaFaseamento2 = 4) is numbered below phase 1
    /// (ConcluidaFaseamento1 = 5). Sorting or comparing by value therefore puts phase 2 before
    /// phase 1, and puts each plain completion ahead of its warning variant (7 and 8). Processando
    /// (6) is the only nonzero member without a label.
    /// </summary>
    public enum StatusCargaInicial
    {
        [Display(Name = "")]
        None = 0,
        [Display(Name = "Não iniciada")]
        NaoIniciada = 1,
        [Display(Name = "Enviada parcialmente")]
        EnviadaParcialmente = 3,
        [Display(Name = "Concluída Fase 2")]
        ConcluidaFaseamento2 = 4,
        [Display(Name = "Concluída Fase 1")]
        ConcluidaFaseamento1 = 5,
        Processando = 6,
        [Display(Name = "Concluída Fase 1 Advertência")]
        ConcluidaFaseamento1ComAdvertencia = 7,
        [Display(Name = "Concluída Fase 2 Advertência")]
        ConcluidaFaseamento2ComAdvertencia = 8,
        [Display(Name = "Empregador bloqueado")]
        EmpregadorBloqueado = 9,
        [Display(Name = "Erro no envio de evento")]
        ErroEnvioEvento = 10
    }

    /// <summary>
    /// Ok and None have no labels; only the three failure kinds, 2 to 4, carry label text.
    /// </summary>
    public enum StatusCertificado
    {
        None = 0,
        Ok = 1,
        [Display(Name = "Chave inacessível")]
        ChaveInacessivel = 2,
        [Display(Name = "Algoritmo inválido")]
        AlgoritmoInvalido = 3,
        [Display(Name = "Provedor não homologado")]
        ProvedorNaoHomologado = 4
    }

    /// <summary>
    /// Values 1 to 4 name the same states as StatusEvento (NaoEnviado, Falha, Sucesso,
    /// Processando), but from 5 on the two diverge. Here 5 is SucessoComAdvertencia and 6 is
    /// Bloqueado, whereas StatusEvento has Preparando and AguardandoReenvio. A cast between the two
    /// enums keeps the same name only for 0 to 4.
    /// </summary>
    public enum StatusControleEvento
    {
        None = 0,
        NaoEnviado = 1,
        Falha = 2,
        Sucesso = 3,
        Processando = 4,
        SucessoComAdvertencia = 5,
        Bloqueado = 6
    }

    /// <summary>
    /// Closing states numbered without gaps from 1 to 9, each with a label. None at 0 has no label.
    /// </summary>
    public enum StatusControleFechamento
    {
        None = 0,
        [Display(Name = "Não iniciou periódicos")]
        NaoIniciouPeriodicos = 1,
        [Display(Name = "Pendente concluir periódicos")]
        PendenteConcluirPeriodicos = 2,
        [Display(Name = "Fechamento pendente")]
        FechamentoPendente = 3,
        [Display(Name = "Fechamento processando")]
        FechamentoProcessando = 4,
        [Display(Name = "Fechamento com falha")]
        FechamentoComFalha = 5,
        [Display(Name = "Período fechado")]
        PeriodoFechado = 6,
        [Display(Name = "Período reaberto")]
        PeriodoReaberto = 7,
        [Display(Name = "Sem fechamento")]
        SemFechamento = 8,
        [Display(Name = "Fechamento pela matriz")]
        FechamentoPelaMatriz = 9
    }

    /// <summary>
    /// Falha, Sucesso, Processando and Preparando have no Display attribute; the other nonzero
    /// members do. EnvioInterrompido at 8 is the highest value.
    /// </summary>
    public enum StatusEvento
    {
        None = 0,
        [Display(Name = "Não Enviado")]
        NaoEnviado = 1,
        Falha = 2,
        Sucesso = 3,
        Processando = 4,
        Preparando = 5,
        [Display(Name = "Aguardando Reenvio")]
        AguardandoReenvio = 6,
        [Display(Name = "Aguardando 1º Envio")]
        Aguardando1Envio = 7,
        [Display(Name = "Envio Interrompido")]
        EnvioInterrompido = 8
    }

    /// <summary>
    /// Processando (4) is the only nonzero member without a label. Values run without gaps from 1
    /// to 5.
    /// </summary>
    public enum StatusMensageria
    {
        None = 0,
        [Display(Name = "Não iniciada")]
        NaoIniciada = 1,
        [Display(Name = "Com inconsistência")]
        ComInconsistencia = 2,
        [Display(Name = "Sem inconsistência")]
        SemInconsistencia = 3,
        Processando = 4,
        [Display(Name = "Com advertência")]
        ComAdvertencia = 5
    }

    /// <summary>
    /// Screen choices 1 and 2 with labels. None at 0 has an empty label.
    /// </summary>
    public enum TelaCargaInicial
    {
        [Display(Name = "")]
        None = 0,
        [Display(Name = "Carga Inicial")]
        CargaInicial = 1,
        [Display(Name = "Consulta da Mensageria")]
        ConsultaMensageria = 2
    }

    /// <summary>
    /// Same layout as TelaCargaInicial: None with an empty label, then two labelled screens at 1
    /// and 2.
    /// </summary>
    public enum TelaProcessoTrabalhista
    {
        [Display(Name = "")]
        None = 0,
        [Display(Name = "Novo Processo Trabalhista")]
        NovoProcessoTrabalhista = 1,
        [Display(Name = "Consulta dos Processos Trabalhistas")]
        ConsultaProcessosTrabalhistas = 2
    }

    /// <summary>
    /// InicioFim = 3 equals Inicio | Fim (1 | 2) as bits, but the enum has no Flags attribute. It
    /// is declared as a value in its own right rather than built by combining the other two.
    /// </summary>
    public enum TipoAfastamento
    {
        None = 0,
        [Display(Name = "Início")]
        Inicio = 1,
        [Display(Name = "Fim")]
        Fim = 2,
        [Display(Name = "Início e Fim")]
        InicioFim = 3
    }

    /// <summary>
    /// The label of ProducaoRestrita is "Homologação", so label text and member name differ for
    /// that value. Producao is 1, and None at 0 has no label.
    /// </summary>
    public enum TipoAmbiente
    {
        None = 0,
        [Display(Name = "Produção")]
        Producao = 1,
        [Display(Name = "Homologação")]
        ProducaoRestrita = 2
    }

    /// <summary>
    /// Values 1 to 3 match the digit that opens each label. None at 0 has an empty label.
    /// </summary>
    public enum TipoCcp
    {
        [Display(Name = "")]
        None = 0,
        [Display(Name = "1 - CCP no âmbito de empresa")]
        Empresa = 1,
        [Display(Name = "2 - CCP no âmbito de sindicato")]
        Sindicato = 2,
        [Display(Name = "3 - NINTER")]
        Ninter = 3
    }

    /// <summary>
    /// No member is 0, so default(TipoCertificado), and any unassigned field of this type, holds 0,
    /// which is neither A1 nor A3. Neither member has a label.
    /// </summary>
    public enum TipoCertificado
    {
        A1 = 1,
        A3 = 2
    }

    /// <summary>
    /// Values 1 to 9 match the digit that opens each label. None at 0 has an empty label.
    /// </summary>
    public enum TipoContratoProcesso
    {
        [Display(Name = "")]
        None = 0,
        [Display(Name = "1 - Trabalhador com vínculo formalizado no eSocial, sem alteração nas datas de admissão e de desligamento")]
        TrabalhadorComVinculoSemAlteracaoDatasAdmissaoDesligamento = 1,
        [Display(Name = "2 - Trabalhador com vínculo formalizado no eSocial, com alteração na data de admissão")]
        TrabalhadorComVinculoComAlteracaoDataAdmissao = 2,
        [Display(Name = "3 - Trabalhador com vínculo formalizado no eSocial, com inclusão ou alteração de data de desligamento")]
        TrabalhadorComVinculoComInclusaoAlteracaoDataDesligamento = 3,
        [Display(Name = "4 - Trabalhador com vínculo formalizado no eSocial, com alteração na data de admissão e inclusão ou alteração de data de desligamento")]
        TrabalhadorComVinculoComAlteracaoDataAdmissaoInclusaoAlteracaoDataDesligamento = 4,
        [Display(Name = "5 - Empregado com reconhecimento de vínculo")]
        EmpregadoReconhecimentoVinculo = 5,
        [Display(Name = "6 - Trabalhador sem vínculo de emprego/estatutário (TSVE), sem reconhecimento de vínculo empregatício")]
        TrabalhadorSemVinculoSemReconhecimentoVinculo = 6,
        [Display(Name = "7 - Trabalhador com vínculo de emprego formalizado em período anterior ao eSocial")]
        TrabalhadorComVinculoPeriodoAnteriorEsocial = 7,
        [Display(Name = "8 - Responsabilidade indireta")]
        ResponsabilidadeIndireta = 8,
        [Display(Name = "9 - Trabalhador cujos contratos foram unificados (unicidade contratual)")]
        TrabalhadorContratosUnificados = 9
    }

    /// <summary>
    /// Only 1, 5 and 7 are declared, matching their label codes. Any other number still casts to
    /// this type, as an unnamed value.
    /// </summary>
    public enum TipoDeducao
    {
        [Display(Name = "")]
        None = 0,
        [Display(Name = "1 - Previdência oficial")]
        PrevidenciaOficial = 1,
        [Display(Name = "5 - Pensão alimentícia")]
        PensaoAlimenticia = 5,
        [Display(Name = "7 - Dependentes")]
        Dependentes = 7
    }

    /// <summary>
    /// Values equal the two-digit label codes, for example "01 - Cônjuge" is 1. Codes 5 and 8 are
    /// not declared, and AgregadoOutros sits at 99, so the values are not contiguous.
    /// </summary>
    public enum TipoDependente
    {
        [Display(Name = "")]
        None = 0,
        [Display(Name = "01 - Cônjuge")]
        Conjuge = 1,
        [Display(Name = "02 - Companheiro(a) com o(a) qual tenha filho ou viva há mais de 5 (cinco) anos ou possua declaração de união estável")]
        CompanheiroUniaoEstavel = 2,
        [Display(Name = "03 - Filho(a) ou enteado(a)")]
        FilhoEnteado = 3,
        [Display(Name = "04 - Filho(a) ou enteado(a), universitário(a) ou cursando escola técnica de 2º grau")]
        FilhoEnteadoUniversitario = 4,
        [Display(Name = "06 - Irmão(ã), neto(a) ou bisneto(a) sem arrimo dos pais, do(a) qual detenha a guarda judicial")]
        IrmaoNetoBisneto = 6,
        [Display(Name = "07 - Irmão(ã), neto(a) ou bisneto(a) sem arrimo dos pais, universitário(a) ou cursando escola técnica de 2° grau, do(a) qual detenha a guarda judicial")]
        IrmaoNetoBisnetoUniversitario = 7,
        [Display(Name = "09 - Pais, avós e bisavós")]
        PaisAvosBisavos = 9,
        [Display(Name = "10 - Menor pobre do qual detenha a guarda judicial")]
        MenorPodre = 10,
        [Display(Name = "11 - A pessoa absolutamente incapaz, da qual seja tutor ou curador")]
        PessoaIncapaz = 11,
        [Display(Name = "12 - Ex-cônjuge")]
        ExConjuge = 12,
        [Display(Name = "99 - Agregado/Outros")]
        AgregadoOutros = 99
    }

    /// <summary>
    /// Maintenance actions at 1 to 3 plus None, none of them labelled.
    /// </summary>
    public enum TipoManutencaoEvento
    {
        None = 0,
        InformarRecibo = 1,
        IncluirEvento = 2,
        ForcarEvento = 3
    }

    /// <summary>
    /// Four values, 0 to 3, without labels.
    /// </summary>
    public enum TipoObjetoManutencaoEvento
    {
        None = 0,
        TextEdit = 1,
        ComboBoxEdit = 2,
        EmptySpace = 3
    }

    /// <summary>
    /// Operation kinds 1 to 3 with labels. None at 0 has an empty label.
    /// </summary>
    public enum TipoOperacao
    {
        [Display(Name = "")]
        None = 0,
        [Display(Name = "Inclusão")]
        Inclusao = 1,
        [Display(Name = "Alteração")]
        Alteracao = 2,
        [Display(Name = "Exclusão")]
        Exclusao = 3
    }

    /// <summary>
    /// Values 1 to 3 match the digit that opens each label.
    /// </summary>
    public enum TipoRegimePrevidenciario
    {
        [Display(Name = "")]
        None = 0,
        [Display(Name = "1 - Regime Geral de Previdência Social - RGPS")]
        RegimeGeral = 1,
        [Display(Name = "2 - Regime Próprio de Previdência Social - RPPS, Regime dos Parlamentares e Sistema de Proteção dos Militares dos Estados/DF")]
        RegimeProprio = 2,
        [Display(Name = "3 - Regime de Previdência Social no exterior")]
        RegimeExterior = 3
    }

    /// <summary>
    /// Values 1 and 2 match the digit that opens each label. None at 0 has an empty label.
    /// </summary>
    public enum TipoRegimeTrabalhista
    {
        [Display(Name = "")]
        None = 0,
        [Display(Name = "1 - CLT - Consolidação das Leis de Trabalho e legislações trabalhistas específicas")]
        CLT = 1,
        [Display(Name = "2 - Estatutário/legislações específicas (servidor temporário, militar, agente político, etc.)")]
        Estatutario = 2
    }

    /// <summary>
    /// Values equal the label codes 11, 12, 18 and 79, so they are not contiguous; for example "12
    /// - 13º salário" is stored as 12. None at 0 has an empty label.
    /// </summary>
    public enum TipoRendimento
    {
        [Display(Name = "")]
        None = 0,
        [Display(Name = "11 - Remuneração mensal")]
        RemuneracaoMensal = 11,
        [Display(Name = "12 - 13º salário")]
        DecimoTeceiro = 12,
        [Display(Name = "18 - RRA")]
        RRA = 18,
        [Display(Name = "79 - Rendimento isento ou não tributável")]
        RendimentoIsentoNaoTributavel = 79
    }
}
