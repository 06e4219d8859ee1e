/*
 * Static extension methods that turn raw code strings into the model's enums, grouped into regions
 * named S1050, S1070, S1080, S2200 and S8000, plus a few Buddy methods that turn enum values back
 * into codes. Each parser compares the whole string in a switch, exactly and case-sensitively,
 * with no trimming or numeric parsing, so "01" and "1" are different inputs. Null and empty input
 * always give None, and so does any unlisted code, except in the parsers whose fallback is Filial,
 * NaoIniciada or NaoEnviado. Because they extend string, they can be called on a null variable
 * without throwing. The Buddy methods return null for None or any value they do not list.
 */
namespace eSocial.Model.Enumeraveis
{
    public static class ConvertModel
    {
        #region S1050

        #region Indicativo Pensão

        /// <summary>
        /// There is no null-or-empty guard, unlike most parsers here; a C# switch on a null string
        /// matches no case and lands in default, so null, "" and anything other than "0" to "3" all
        /// give None. Example: "3" gives PercentualValor, but "03" gives None.
        /// </summary>
        public static IndicativoPensao ToIndicativoPensao(this string inValor)
        {
            switch (inValor)
            {
                case "0":
                    return IndicativoPensao.NaoExiste;
                case "1":
                    return IndicativoPensao.Percentual;
                case "2":
                    return IndicativoPensao.Valor;
                case "3":
                    return IndicativoPensao.PercentualValor;
                // This default covers null, empty and unknown text alike.
                default:
                    return IndicativoPensao.None;
            }
        }

        /// <summary>
        /// Inverse of ToIndicativoPensao for the four listed values: Valor gives "2", and parsing
        /// "2" again gives Valor. None, or any other value cast into the enum, reaches default and
        /// returns null, so code writing the result out must allow for a missing code.
        /// </summary>
        public static string ToIndicativoPensaoBuddy(this IndicativoPensao inIndicativo)
        {
            switch (inIndicativo)
            {
                case IndicativoPensao.NaoExiste:
                    return "0";
                case IndicativoPensao.Percentual:
                    return "1";
                case IndicativoPensao.Valor:
                    return "2";
                case IndicativoPensao.PercentualValor:
                    return "3";
                default:
                    return null;
            }
        }

        #endregion

        #endregion

        #region S1070

        #region Tela Processo Trabalhista

        /// <summary>
        /// Maps "1" and "2" to the two screens. The guard and the closing return both give None, so
        /// a None result does not tell missing input apart from an unknown code such as "3" or "
        /// 1".
        /// </summary>
        public static TelaProcessoTrabalhista ToTelaProcessoTrabalhista(this string inValor)
        {
            // Returns before the switch, so null never reaches it; the result is the same None as
            // the fallback below.
            if (string.IsNullOrEmpty(inValor))
            {
                return TelaProcessoTrabalhista.None;
            }

            switch (inValor)
            {
                case "1":
                    return TelaProcessoTrabalhista.NovoProcessoTrabalhista;
                case "2":
                    return TelaProcessoTrabalhista.ConsultaProcessosTrabalhistas;
            }

            return TelaProcessoTrabalhista.None;
        }

        #endregion

        #region Tela Carga Inicial

        /// <summary>
        /// Same shape as ToTelaProcessoTrabalhista: "1" gives CargaInicial, "2" gives
        /// ConsultaMensageria, and null, empty or any other string gives None.
        /// </summary>
        public static TelaCargaInicial ToTelaCargaInicial(this string inValor)
        {
            if (string.IsNullOrEmpty(inValor))
            {
                return TelaCargaInicial.None;
            }

            switch (inValor)
            {
                case "1":
                    return TelaCargaInicial.CargaInicial;
                case "2":
                    return TelaCargaInicial.ConsultaMensageria;
            }

            return TelaCargaInicial.None;
        }

        #endregion

        #region Tipo Dedução

        /// <summary>
        /// Only "1", "5" and "7" are listed, so "2" to "4" and "6" fall through to the closing
        /// return and give None, just as an empty string does.
        /// </summary>
        public static TipoDeducao ToTipoDeducao(this string inValor)
        {
            if (string.IsNullOrEmpty(inValor))
            {
                return TipoDeducao.None;
            }

            switch (inValor)
            {
                case "1":
                    return TipoDeducao.PrevidenciaOficial;
                case "5":
                    return TipoDeducao.PensaoAlimenticia;
                case "7":
                    return TipoDeducao.Dependentes;
            }

            return TipoDeducao.None;
        }

        #endregion Tipo Dedução

        #region Tipo Rendimento

        /// <summary>
        /// Matches two-digit codes exactly: "11" gives RemuneracaoMensal and "79" gives
        /// RendimentoIsentoNaoTributavel, while "011" or "11 " give None because nothing normalizes
        /// the text before the switch.
        /// </summary>
        public static TipoRendimento ToTipoRendimento(this string inValor)
        {
            if (string.IsNullOrEmpty(inValor))
            {
                return TipoRendimento.None;
            }

            switch (inValor)
            {
                case "11":
                    return TipoRendimento.RemuneracaoMensal;
                case "12":
                    return TipoRendimento.DecimoTeceiro;
                case "18":
                    return TipoRendimento.RRA;
                case "79":
                    return TipoRendimento.RendimentoIsentoNaoTributavel;
            }

            return TipoRendimento.None;
        }

        #endregion Tipo Rendimento

        #region Código Receita IRRF

        /// <summary>
        /// Codes are six characters long and the leading zero matters: "056152" gives CR056152, but
        /// "56152" without the zero gives None.
        /// </summary>
        public static CodigoReceitaIRRF ToCodigoReceitaIRRF(this string inValor)
        {
            if (string.IsNullOrEmpty(inValor))
            {
                return CodigoReceitaIRRF.None;
            }

            switch (inValor)
            {
                case "056152":
                    return CodigoReceitaIRRF.CR056152;
                case "188951":
                    return CodigoReceitaIRRF.CR188951;
                case "593656":
                    return CodigoReceitaIRRF.CR593656;
            }

            return CodigoReceitaIRRF.None;
        }

        /// <summary>
        /// Inverse of ToCodigoReceitaIRRF. It writes the six-character code back with its leading
        /// zero, so CR056152 gives "056152", which parses back to the same value. None or any
        /// unlisted value returns null.
        /// </summary>
        public static string ToCodigoReceitaIRRFBuddy(this CodigoReceitaIRRF inCodigoReceitaIrrf)
        {
            switch (inCodigoReceitaIrrf)
            {
                case CodigoReceitaIRRF.CR056152:
                    return "056152";
                case CodigoReceitaIRRF.CR188951:
                    return "188951";
                case CodigoReceitaIRRF.CR593656:
                    return "593656";
                // Also reached by None, so a caller gets null rather than an empty code.
                default:
                    return null;
            }
        }

        #endregion Código Receita IRRF

        #region Código Receita

        /// <summary>
        /// Looks up 39 six-digit codes, each mapping to the member named CR plus the same digits,
        /// for example "113851" to CR113851. Any other string gives None, including a listed code
        /// with surrounding spaces.
        /// </summary>
        public static CodigoReceita ToCodigoReceita(this string inValor)
        {
            if (string.IsNullOrEmpty(inValor))
            {
                return CodigoReceita.None;
            }

            switch (inValor)
            {
                case "113851":
                    return CodigoReceita.CR113851;
                case "164651":
                    return CodigoReceita.CR164651;
                case "114151":
                    return CodigoReceita.CR114151;
                case "113852":
                    return CodigoReceita.CR113852;
                case "113854":
                    return CodigoReceita.CR113854;
                case "114155":
                    return CodigoReceita.CR114155;
                case "113855":
                    return CodigoReceita.CR113855;
                case "113858":
                    return CodigoReceita.CR113858;
                case "164659":
                    return CodigoReceita.CR164659;
                case "113857":
                    return CodigoReceita.CR113857;
                case "113853":
                    return CodigoReceita.CR113853;
                case "164652":
                    return CodigoReceita.CR164652;
                case "114152":
                    return CodigoReceita.CR114152;
                case "113856":
                    return CodigoReceita.CR113856;
                case "117051":
                    return CodigoReceita.CR117051;
                case "117651":
                    return CodigoReceita.CR117651;
                case "117652":
                    return CodigoReceita.CR117652;
                case "118151":
                    return CodigoReceita.CR118151;
                case "118451":
                    return CodigoReceita.CR118451;
                case "119151":
                    return CodigoReceita.CR119151;
                case "119651":
                    return CodigoReceita.CR119651;
                case "120051":
                    return CodigoReceita.CR120051;
                case "120052":
                    return CodigoReceita.CR120052;
                case "120551":
                    return CodigoReceita.CR120551;
                case "120951":
                    return CodigoReceita.CR120951;
                case "121353":
                    return CodigoReceita.CR121353;
                case "121851":
                    return CodigoReceita.CR121851;
                case "121852":
                    return CodigoReceita.CR121852;
                case "122151":
                    return CodigoReceita.CR122151;
                case "122152":
                    return CodigoReceita.CR122152;
                case "122551":
                    return CodigoReceita.CR122551;
                case "108251":
                    return CodigoReceita.CR108251;
                case "108252":
                    return CodigoReceita.CR108252;
                case "108253":
                    return CodigoReceita.CR108253;
                case "108254":
                    return CodigoReceita.CR108254;
                case "108255":
                    return CodigoReceita.CR108255;
                case "108257":
                    return CodigoReceita.CR108257;
                case "109951":
                    return CodigoReceita.CR109951;
                case "109952":
                    return CodigoReceita.CR109952;
            }

            return CodigoReceita.None;
        }

        #endregion Código Receita

        #endregion

        #region S1080

        #region Indicativo Grau de Exposição

        /// <summary>
        /// "1" to "4" map in order to NaoEnsejador and the three FAE members; "0", "5" or any other
        /// string gives None, the same as null or empty input.
        /// </summary>
        public static IndicativoGrauExposicao ToIndicativoGrauExposicao(this string inValor)
        {
            if (string.IsNullOrEmpty(inValor))
            {
                return IndicativoGrauExposicao.None;
            }

            switch (inValor)
            {
                case "1":
                    return IndicativoGrauExposicao.NaoEnsejador;
                case "2":
                    return IndicativoGrauExposicao.FAE15_12;
                case "3":
                    return IndicativoGrauExposicao.FAE20_09;
                case "4":
                    return IndicativoGrauExposicao.FAE25_06;
            }

            return IndicativoGrauExposicao.None;
        }

        #endregion

        #region Indicativo Repercussão Processo

        /// <summary>
        /// Five codes, "1" to "5", map in listed order to the Decisao members; for example "4"
        /// gives DecisaoComRepercussaoIRJudicial, while "6" gives None.
        /// </summary>
        public static IndicativoRepercussaoProcesso ToIndicativoRepercussaoProcesso(this string inValor)
        {
            if (string.IsNullOrEmpty(inValor))
            {
                return IndicativoRepercussaoProcesso.None;
            }

            switch (inValor)
            {
                case "1":
                    return IndicativoRepercussaoProcesso.DecisaoComRepercussao;
                case "2":
                    return IndicativoRepercussaoProcesso.DecisaoSemRepercussao;
                case "3":
                    return IndicativoRepercussaoProcesso.DecisaoComRepercussaoIR;
                case "4":
                    return IndicativoRepercussaoProcesso.DecisaoComRepercussaoIRJudicial;
                case "5":
                    return IndicativoRepercussaoProcesso.DecisaoComRepercussaoPgtoJudicial;
            }

            return IndicativoRepercussaoProcesso.None;
        }

        /// <summary>
        /// Uses "-1" for Sim and "0" for Nao, so "1" does not mean Sim here and gives None. With no
        /// guard, null and "" also reach default and give None.
        /// </summary>
        public static IndicativoSimNao ToIndicativoSimNao(this string inValor)
        {
            switch (inValor)
            {
                case "-1":
                    return IndicativoSimNao.Sim;
                case "0":
                    return IndicativoSimNao.Nao;
                default:
                    return IndicativoSimNao.None;
            }
        }

        /// <summary>
        /// Inverse of ToIndicativoSimNao, but it returns a nullable int instead of a string: Sim
        /// gives -1, Nao gives 0, and None or any unlisted value gives null.
        /// </summary>
        public static int? ToIndicativoSimNaoBuddy(this IndicativoSimNao inIndicativo)
        {
            switch (inIndicativo)
            {
                case IndicativoSimNao.Sim:
                    return -1;
                case IndicativoSimNao.Nao:
                    return 0;
                // Null here tells callers that no Sim/Nao value was set.
                default:
                    return null;
            }
        }

        #endregion

        #region Origem Processo Trabalhista

        /// <summary>
        /// "1" to "3" map to ProcessoJudicial, DemandaCppNinter and ProcessoJusticaComum; any other
        /// text, such as "4", gives None, like null or empty input.
        /// </summary>
        public static OrigemProcessoTrabalhista ToOrigemProcessoTrabalhista(this string inValor)
        {
            if (string.IsNullOrEmpty(inValor))
            {
                return OrigemProcessoTrabalhista.None;
            }

            switch (inValor)
            {
                case "1":
                    return OrigemProcessoTrabalhista.ProcessoJudicial;
                case "2":
                    return OrigemProcessoTrabalhista.DemandaCppNinter;
                case "3":
                    return OrigemProcessoTrabalhista.ProcessoJusticaComum;
            }

            return OrigemProcessoTrabalhista.None;
        }

        #endregion

        #region Status Buddy

        /// <summary>
        /// Codes "1" to "4" give Falha, Sucesso, Processando and Reprocessando, in that order. The
        /// numbering differs from ToStatusControleEvento, where "2" is Falha but here it is
        /// Sucesso, so a status string must go to the parser that matches its source.
        /// </summary>
        public static StatusBuddy ToStatusBuddy(this string inValor)
        {
            if (string.IsNullOrEmpty(inValor))
            {
                return StatusBuddy.None;
            }

            switch (inValor)
            {
                case "1":
                    return StatusBuddy.Falha;
                case "2":
                    return StatusBuddy.Sucesso;
                case "3":
                    return StatusBuddy.Processando;
                case "4":
                    return StatusBuddy.Reprocessando;
            }

            return StatusBuddy.None;
        }

        #endregion

        #region Tipo Ccp

        /// <summary>
        /// "1" gives Empresa, "2" Sindicato and "3" Ninter; everything else gives None.
        /// </summary>
        public static TipoCcp ToTipoCcp(this string inValor)
        {
            if (string.IsNullOrEmpty(inValor))
            {
                return TipoCcp.None;
            }

            switch (inValor)
            {
                case "1":
                    return TipoCcp.Empresa;
                case "2":
                    return TipoCcp.Sindicato;
                case "3":
                    return TipoCcp.Ninter;
            }

            return TipoCcp.None;
        }

        #endregion

        #region Tipo Contrato Processo

        /// <summary>
        /// Nine single-digit codes, "1" to "9", map to the members in listed order, so "5" gives
        /// EmpregadoReconhecimentoVinculo; "0" and two-digit strings such as "10" give None.
        /// </summary>
        public static TipoContratoProcesso ToTipoContratoProcesso(this string inValor)
        {
            if (string.IsNullOrEmpty(inValor))
            {
                return TipoContratoProcesso.None;
            }

            switch (inValor)
            {
                case "1":
                    return TipoContratoProcesso.TrabalhadorComVinculoSemAlteracaoDatasAdmissaoDesligamento;
                case "2":
                    return TipoContratoProcesso.TrabalhadorComVinculoComAlteracaoDataAdmissao;
                case "3":
                    return TipoContratoProcesso.TrabalhadorComVinculoComInclusaoAlteracaoDataDesligamento;
                case "4":
                    return TipoContratoProcesso.TrabalhadorComVinculoComAlteracaoDataAdmissaoInclusaoAlteracaoDataDesligamento;
                case "5":
                    return TipoContratoProcesso.EmpregadoReconhecimentoVinculo;
                case "6":
                    return TipoContratoProcesso.TrabalhadorSemVinculoSemReconhecimentoVinculo;
                case "7":
                    return TipoContratoProcesso.TrabalhadorComVinculoPeriodoAnteriorEsocial;
                case "8":
                    return TipoContratoProcesso.ResponsabilidadeIndireta;
                case "9":
                    return TipoContratoProcesso.TrabalhadorContratosUnificados;
            }

            return TipoContratoProcesso.None;
        }

        #endregion

        #region Tipo Dependente

        /// <summary>
        /// Expects two-digit, zero-padded codes: "01" gives Conjuge, but "1" gives None. The list
        /// skips "05" and "08" and jumps from "12" to "99", so those gaps and any other value give
        /// None.
        /// </summary>
        public static TipoDependente ToTipoDependente(this string inValor)
        {
            if (string.IsNullOrEmpty(inValor))
            {
                return TipoDependente.None;
            }

            switch (inValor)
            {
                case "01":
                    return TipoDependente.Conjuge;
                case "02":
                    return TipoDependente.CompanheiroUniaoEstavel;
                case "03":
                    return TipoDependente.FilhoEnteado;
                case "04":
                    return TipoDependente.FilhoEnteadoUniversitario;
                case "06":
                    return TipoDependente.IrmaoNetoBisneto;
                case "07":
                    return TipoDependente.IrmaoNetoBisnetoUniversitario;
                case "09":
                    return TipoDependente.PaisAvosBisavos;
                case "10":
                    return TipoDependente.MenorPodre;
                case "11":
                    return TipoDependente.PessoaIncapaz;
                case "12":
                    return TipoDependente.ExConjuge;
                case "99":
                    return TipoDependente.AgregadoOutros;
            }

            return TipoDependente.None;
        }

        #endregion

        #region GrupoFaseamento

        /// <summary>
        /// Codes "1", "2", "3" and "8" give the matching Grupo member; "4" to "7" are not listed
        /// and give None. Empregador.GrupoEstabelecimentoMatriz has this enum type.
        /// </summary>
        public static GrupoFaseamento ToGrupoFaseamento(this string inValor)
        {
            if (string.IsNullOrEmpty(inValor))
            {
                return GrupoFaseamento.None;
            }

            switch (inValor)
            {
                case "1":
                    return GrupoFaseamento.Grupo1;
                case "2":
                    return GrupoFaseamento.Grupo2;
                case "3":
                    return GrupoFaseamento.Grupo3;
                case "8":
                    return GrupoFaseamento.Grupo8;
            }

            return GrupoFaseamento.None;
        }

        #endregion

        #region IndicativoEmpregador

        public static IndicativoEmpregador ToIndicativoEmpregador(this string inValor)
        {
            if (string.IsNullOrEmpty(inValor))
            {
                return IndicativoEmpregador.None;
            }

            switch (inValor)
            {
                case "1":
                    return IndicativoEmpregador.TodosEstabelecimentosBase;
                case "2":
                    return IndicativoEmpregador.EstabelecimentoForaBase;
            }

            return IndicativoEmpregador.None;
        }

        #endregion

        #region IndicativoApuracao

        /// <summary>
        /// "1" gives Mensal and "2" gives Anual; anything else gives None.
        /// </summary>
        public static IndicativoApuracao ToIndicativoApuracao(this string inValor)
        {
            if (string.IsNullOrEmpty(inValor))
            {
                return IndicativoApuracao.None;
            }

            switch (inValor)
            {
                case "1":
                    return IndicativoApuracao.Mensal;
                case "2":
                    return IndicativoApuracao.Anual;
            }

            return IndicativoApuracao.None;
        }

        #endregion

        #endregion

        #region S2200

        #region Motivo Afastamento

        /// <summary>
        /// Matches 37 zero-padded two-digit codes to the AfastamentoNN member with the same digits,
        /// for example "07" to Afastamento07. "7" without the zero, and codes missing from the list
        /// such as "02", "32" or "40", give None.
        /// </summary>
        public static MotivoAfastamento ToMotivoAfastamento(this string inValor)
        {
            if (string.IsNullOrEmpty(inValor))
            {
                return MotivoAfastamento.None;
            }

            switch (inValor)
            {
                case "01":
                    return MotivoAfastamento.Afastamento01;
                case "03":
                    return MotivoAfastamento.Afastamento03;
                case "05":
                    return MotivoAfastamento.Afastamento05;
                case "06":
                    return MotivoAfastamento.Afastamento06;
                case "07":
                    return MotivoAfastamento.Afastamento07;
                case "08":
                    return MotivoAfastamento.Afastamento08;
                case "10":
                    return MotivoAfastamento.Afastamento10;
                case "11":
                    return MotivoAfastamento.Afastamento11;
                case "12":
                    return MotivoAfastamento.Afastamento12;
                case "13":
                    return MotivoAfastamento.Afastamento13;
                case "14":
                    return MotivoAfastamento.Afastamento14;
                case "15":
                    return MotivoAfastamento.Afastamento15;
                case "16":
                    return MotivoAfastamento.Afastamento16;
                case "17":
                    return MotivoAfastamento.Afastamento17;
                case "18":
                    return MotivoAfastamento.Afastamento18;
                case "19":
                    return MotivoAfastamento.Afastamento19;
                case "20":
                    return MotivoAfastamento.Afastamento20;
                case "21":
                    return MotivoAfastamento.Afastamento21;
                case "22":
                    return MotivoAfastamento.Afastamento22;
                case "23":
                    return MotivoAfastamento.Afastamento23;
                case "24":
                    return MotivoAfastamento.Afastamento24;
                case "25":
                    return MotivoAfastamento.Afastamento25;
                case "26":
                    return MotivoAfastamento.Afastamento26;
                case "27":
                    return MotivoAfastamento.Afastamento27;
                case "28":
                    return MotivoAfastamento.Afastamento28;
                case "29":
                    return MotivoAfastamento.Afastamento29;
                case "30":
                    return MotivoAfastamento.Afastamento30;
                case "31":
                    return MotivoAfastamento.Afastamento31;
                case "33":
                    return MotivoAfastamento.Afastamento33;
                case "34":
                    return MotivoAfastamento.Afastamento34;
                case "35":
                    return MotivoAfastamento.Afastamento35;
                case "36":
                    return MotivoAfastamento.Afastamento36;
                case "37":
                    return MotivoAfastamento.Afastamento37;
                case "38":
                    return MotivoAfastamento.Afastamento38;
                case "43":
                    return MotivoAfastamento.Afastamento43;
                case "44":
                    return MotivoAfastamento.Afastamento44;
                case "45":
                    return MotivoAfastamento.Afastamento45;
            }

            return MotivoAfastamento.None;
        }

        #endregion

        #endregion

        #region S8000

        #region Origem Início Esocial

        /// <summary>
        /// Uses the same "0"/"-1" pair as ToIndicativoSimNao: "0" gives IniciouNessaBaseDados and
        /// "-1" gives IniciouOutraBaseDados, while "1" gives None.
        /// </summary>
        public static OrigemInicioEsocial ToOrigemInicioEsocial(this string inValor)
        {
            if (string.IsNullOrEmpty(inValor))
            {
                return OrigemInicioEsocial.None;
            }

            switch (inValor)
            {
                case "0":
                    return OrigemInicioEsocial.IniciouNessaBaseDados;
                case "-1":
                    return OrigemInicioEsocial.IniciouOutraBaseDados;
            }

            return OrigemInicioEsocial.None;
        }

        #endregion

        #region Status Controle Fechamento

        /// <summary>
        /// Nine codes, "1" to "9", map in listed order from NaoIniciouPeriodicos to
        /// FechamentoPelaMatriz; for example "6" gives PeriodoFechado. "0" or "10" give None.
        /// EmpregadorControleFechamento.StatusControleFechamento holds this result type.
        /// </summary>
        public static StatusControleFechamento ToStatusControleFechamento(this string inValor)
        {
            if (string.IsNullOrEmpty(inValor))
            {
                return StatusControleFechamento.None;
            }

            switch (inValor)
            {
                case "1":
                    return StatusControleFechamento.NaoIniciouPeriodicos;
                case "2":
                    return StatusControleFechamento.PendenteConcluirPeriodicos;
                case "3":
                    return StatusControleFechamento.FechamentoPendente;
                case "4":
                    return StatusControleFechamento.FechamentoProcessando;
                case "5":
                    return StatusControleFechamento.FechamentoComFalha;
                case "6":
                    return StatusControleFechamento.PeriodoFechado;
                case "7":
                    return StatusControleFechamento.PeriodoReaberto;
                case "8":
                    return StatusControleFechamento.SemFechamento;
                case "9":
                    return StatusControleFechamento.FechamentoPelaMatriz;
            }

            return StatusControleFechamento.None;
        }

        #endregion

        #region TipoAfastamento

        /// <summary>
        /// "1" gives Inicio, "2" Fim and "3" InicioFim; other strings give None.
        /// </summary>
        public static TipoAfastamento ToTipoAfastamento(this string inValor)
        {
            if (string.IsNullOrEmpty(inValor))
            {
                return TipoAfastamento.None;
            }

            switch (inValor)
            {
                case "1":
                    return TipoAfastamento.Inicio;
                case "2":
                    return TipoAfastamento.Fim;
                case "3":
                    return TipoAfastamento.InicioFim;
            }

            return TipoAfastamento.None;
        }

        #endregion

        #region TipoRegimePrevidenciario

        /// <summary>
        /// "1" to "3" give RegimeGeral, RegimeProprio and RegimeExterior; other strings give None.
        /// </summary>
        public static TipoRegimePrevidenciario ToTipoRegimePrevidenciario(this string inValor)
        {
            if (string.IsNullOrEmpty(inValor))
            {
                return TipoRegimePrevidenciario.None;
            }

            switch (inValor)
            {
                case "1":
                    return TipoRegimePrevidenciario.RegimeGeral;
                case "2":
                    return TipoRegimePrevidenciario.RegimeProprio;
                case "3":
                    return TipoRegimePrevidenciario.RegimeExterior;
            }

            return TipoRegimePrevidenciario.None;
        }

        #endregion

        #region IndicativoNaturezaAtividade

        /// <summary>
        /// "1" gives TrabalhoUrbano and "2" gives TrabalhoRural; other strings give None.
        /// </summary>
        public static IndicativoNaturezaAtividade ToIndicativoNaturezaAtividade(this string inValor)
        {
            if (string.IsNullOrEmpty(inValor))
            {
                return IndicativoNaturezaAtividade.None;
            }

            switch (inValor)
            {
                case "1":
                    return IndicativoNaturezaAtividade.TrabalhoUrbano;
                case "2":
                    return IndicativoNaturezaAtividade.TrabalhoRural;
            }

            return IndicativoNaturezaAtividade.None;
        }

        #endregion

        #region TipoOperacao

        /// <summary>
        /// "1" gives Inclusao, "2" Alteracao and "3" Exclusao; an unknown code gives None.
        /// </summary>
        public static TipoOperacao ToTipoOperacao(this string inValor)
        {
            if (string.IsNullOrEmpty(inValor))
            {
                return TipoOperacao.None;
            }

            switch (inValor)
            {
                case "1":
                    return TipoOperacao.Inclusao;
                case "2":
                    return TipoOperacao.Alteracao;
                case "3":
                    return TipoOperacao.Exclusao;
            }

            return TipoOperacao.None;
        }

        #endregion

        #region TipoRegimeTrabalhista

        /// <summary>
        /// "1" gives CLT and "2" gives Estatutario; other strings give None.
        /// </summary>
        public static TipoRegimeTrabalhista ToTipoRegimeTrabalhista(this string inValor)
        {
            if (string.IsNullOrEmpty(inValor))
            {
                return TipoRegimeTrabalhista.None;
            }

            switch (inValor)
            {
                case "1":
                    return TipoRegimeTrabalhista.CLT;
                case "2":
                    return TipoRegimeTrabalhista.Estatutario;
            }

            return TipoRegimeTrabalhista.None;
        }

        #endregion

        #region IndicativoUnidadeSalario

        /// <summary>
        /// Seven codes, "1" to "7", map in listed order from PorHora to NaoAplicavel; for example
        /// "5" gives PorMes, while "8" gives None.
        /// </summary>
        public static IndicativoUnidadeSalario ToIndicativoUnidadeSalario(this string inValor)
        {
            if (string.IsNullOrEmpty(inValor))
            {
                return IndicativoUnidadeSalario.None;
            }

            switch (inValor)
            {
                case "1":
                    return IndicativoUnidadeSalario.PorHora;
                case "2":
                    return IndicativoUnidadeSalario.PorDia;
                case "3":
                    return IndicativoUnidadeSalario.PorSemana;
                case "4":
                    return IndicativoUnidadeSalario.PorQuinzena;
                case "5":
                    return IndicativoUnidadeSalario.PorMes;
                case "6":
                    return IndicativoUnidadeSalario.PorTarefa;
                case "7":
                    return IndicativoUnidadeSalario.NaoAplicavel;
            }

            return IndicativoUnidadeSalario.None;
        }

        #endregion

        #region IndicativoMatriz

        /// <summary>
        /// Only null or empty input gives None. Codes "1", "2", "4" and "5" map to their named
        /// members, and every other non-empty string, including the unlisted "3" and text such as
        /// "x", falls through to Filial.
        /// </summary>
        public static IndicativoMatriz ToIndicativoMatriz(this string inValor)
        {
            if (string.IsNullOrEmpty(inValor))
            {
                return IndicativoMatriz.None;
            }

            switch (inValor)
            {
                case "1":
                    return IndicativoMatriz.Matriz;
                case "2":
                    return IndicativoMatriz.MatrizComFilialFora;
                case "4":
                    return IndicativoMatriz.FilialComMatrizFora;
                case "5":
                    return IndicativoMatriz.FilialComMatrizForaComProcuracao;
            }

            // Unlisted non-empty codes end here as Filial; only the guard above produces None.
            return IndicativoMatriz.Filial;
        }

        #endregion

        #region StatusCargaInicial

        /// <summary>
        /// Null or empty gives None, while any other unlisted string, such as "1", "2" or "11",
        /// gives NaoIniciada. Listed codes run from "3" to "10"; for example "6" gives Processando
        /// and "10" gives ErroEnvioEvento.
        /// </summary>
        public static StatusCargaInicial ToStatusCargaInicial(this string inValor)
        {
            if (string.IsNullOrEmpty(inValor))
            {
                return StatusCargaInicial.None;
            }

            switch (inValor)
            {
                case "3":
                    return StatusCargaInicial.EnviadaParcialmente;
                case "4":
                    return StatusCargaInicial.ConcluidaFaseamento2;
                case "5":
                    return StatusCargaInicial.ConcluidaFaseamento1;
                case "6":
                    return StatusCargaInicial.Processando;
                case "7":
                    return StatusCargaInicial.ConcluidaFaseamento1ComAdvertencia;
                case "8":
                    return StatusCargaInicial.ConcluidaFaseamento2ComAdvertencia;
                case "9":
                    return StatusCargaInicial.EmpregadorBloqueado;
                case "10":
                    return StatusCargaInicial.ErroEnvioEvento;
            }

            // Non-empty codes outside "3" to "10" end here, so they read as not started rather
            // than None.
            return StatusCargaInicial.NaoIniciada;
        }

        #endregion

        #region StatusControleEvento

        /// <summary>
        /// Null or empty gives None. Codes "2" to "6" give Falha, Sucesso, Processando,
        /// SucessoComAdvertencia and Bloqueado, and every other non-empty string, "1" included,
        /// gives NaoEnviado. The StatusControleS1000 to S2300 properties of the employer models
        /// have this type.
        /// </summary>
        public static StatusControleEvento ToStatusControleEvento(this string inValor)
        {
            if (string.IsNullOrEmpty(inValor))
            {
                return StatusControleEvento.None;
            }

            switch (inValor)
            {
                case "2":
                    return StatusControleEvento.Falha;
                case "3":
                    return StatusControleEvento.Sucesso;
                case "4":
                    return StatusControleEvento.Processando;
                case "5":
                    return StatusControleEvento.SucessoComAdvertencia;
                case "6":
                    return StatusControleEvento.Bloqueado;
            }

            // Because this fallback is NaoEnviado, "1" and unknown codes such as "9" read the
            // same.
            return StatusControleEvento.NaoEnviado;
        }

        #endregion

        #region StatusEvento

        /// <summary>
        /// Unlike ToStatusControleEvento, "1" maps to NaoEnviado explicitly and unknown codes give
        /// None rather than NaoEnviado. "2" to "8" follow in listed order, so "8" gives
        /// EnvioInterrompido.
        /// </summary>
        public static StatusEvento ToStatusEvento(this string inValor)
        {
            if (string.IsNullOrEmpty(inValor))
            {
                return StatusEvento.None;
            }

            switch (inValor)
            {
                case "1":
                    return StatusEvento.NaoEnviado;
                case "2":
                    return StatusEvento.Falha;
                case "3":
                    return StatusEvento.Sucesso;
                case "4":
                    return StatusEvento.Processando;
                case "5":
                    return StatusEvento.Preparando;
                case "6":
                    return StatusEvento.AguardandoReenvio;
                case "7":
                    return StatusEvento.Aguardando1Envio;
                case "8":
                    return StatusEvento.EnvioInterrompido;
            }

            return StatusEvento.None;
        }

        #endregion

        #region StatusMensageria

        /// <summary>
        /// Null or empty gives None. "2" to "5" give ComInconsistencia, SemInconsistencia,
        /// Processando and ComAdvertencia, and any other non-empty string, such as "1", gives
        /// NaoIniciada. EmpregadorMensageria.StatusMensageria has this type.
        /// </summary>
        public static StatusMensageria ToStatusMensageria(this string inValor)
        {
            if (string.IsNullOrEmpty(inValor))
            {
                return StatusMensageria.None;
            }

            switch (inValor)
            {
                case "2":
                    return StatusMensageria.ComInconsistencia;
                case "3":
                    return StatusMensageria.SemInconsistencia;
                case "4":
                    return StatusMensageria.Processando;
                case "5":
                    return StatusMensageria.ComAdvertencia;
            }

            // This fallback, not None, is what "1" and other unlisted non-empty codes produce.
            return StatusMensageria.NaoIniciada;
        }

        #endregion

        #region TipoAmbiente

        /// <summary>
        /// "1" gives Producao and "2" gives ProducaoRestrita; anything else, including "0", gives
        /// None. EmpregadorCargaInicial and EmpregadorMensageria store this type in TipoAmbiente.
        /// </summary>
        public static TipoAmbiente ToTipoAmbiente(this string inValor)
        {
            if (string.IsNullOrEmpty(inValor))
            {
                return TipoAmbiente.None;
            }

            switch (inValor)
            {
                case "1":
                    return TipoAmbiente.Producao;
                case "2":
                    return TipoAmbiente.ProducaoRestrita;
            }

            return TipoAmbiente.None;
        }

        #endregion

        #endregion
    }
}
