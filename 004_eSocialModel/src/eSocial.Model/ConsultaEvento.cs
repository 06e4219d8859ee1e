/*
 * Holds one event record as flat settable properties: send and processing results, plus
 * identifying fields for many event kinds. BuscarChaves turns the record into an ordered key list.
 * It builds a table from event code to a list of this instance's values and returns the list for
 * CodigoEvento. The caller must therefore set CodigoEvento, and whichever fields that code reads,
 * before calling. Each non-empty list starts with CodigoEvento and IdEmpregador, and dates enter
 * it as formatted strings.
 */
using eSocial.Model.Enumeraveis;
using System.Collections.Generic;
using System;

namespace eSocial.Model
{
    /// <summary>
    /// The only behaviour is BuscarChaves. Properties stay null, zero, false or DateTime.MinValue
    /// until set, and BuscarChaves reads them as they stand, without checks or defaults.
    /// </summary>
    public class ConsultaEvento
    {
        /// <summary>
        /// Second element of every non-empty key list that BuscarChaves returns; it is the only
        /// employer field in those lists, RazaoSocialMatriz below is not read there.
        /// </summary>
        public string IdEmpregador { get; set; }
        public string RazaoSocialMatriz { get; set; }

        /// <summary>
        /// Selects the key list in BuscarChaves, so it must equal one of the table's keys exactly,
        /// including case and the hyphen (for example S-1000); it is also the first element of that
        /// list.
        /// </summary>
        public string CodigoEvento { get; set; }
        public string IdEvento { get; set; }
        /// <summary>
        /// Nullable, unlike the per-kind dates further down, so a missing value can be stored as
        /// null rather than as DateTime.MinValue.
        /// </summary>
        public DateTime? DataEnvio { get; set; }
        public string CdRespostaEnvio { get; set; }
        public string RespostaEnvio { get; set; }
        public string Protocolo { get; set; }
        /// <summary>
        /// Like DataEnvio, nullable and not read when building key lists.
        /// </summary>
        public DateTime? DataProcessamento { get; set; }
        public string CdRespostaProcessamento { get; set; }
        public string RespostaProcessamento { get; set; }
        public string Recibo { get; set; }
        public string Operacao { get; set; }
        public string EventoEnvio { get; set; }
        public string EventoRetorno { get; set; }
        public string EventoInfoCS { get; set; }
        public string EventoInfoIRRF { get; set; }
        public string EventoInfoFGTS { get; set; }
        public string EventoTribProcTrab { get; set; }
        public bool AjusteManual { get; set; }
        public string AjusteManualTexto { get; set; }
        public StatusEvento Status { get; set; }
        public List<Ocorrencia> Ocorrencias { get; set; }


        public string InicioValidade { get; set; }

        // Rubrica
        public int CodigoRubrica { get; set; }

        // Estabelcimento/Lotação
        public string Departamento { get; set; }

        // Lotacao
        public string CodigoLotacao { get; set; }
        public string IdentificacaoLotacao { get; set; }

        // Cargo
        public int CodigoCargo { get; set; }

        // Horário
        public int CodigoHorario { get; set; }

        // Ambiente
        public string CodigoAmbiente { get; set; }

        // Processo
        public string TipoProcesso { get; set; }
        /// <summary>
        /// Enters the S-1070, S-2500 and S-2501 keys as stored; TipoProcesso above is not part of
        /// any key, so only the number distinguishes processes there.
        /// </summary>
        public string NumeroProcesso { get; set; }

        // Período de Apuração
        public IndicativoApuracao IndicativoApuracao { get; set; }
        /// <summary>
        /// Goes into the S-1200, S-1210 and S-1200A keys, the table's codes from S-1250 through
        /// S-1300, and the S-2501 key as a raw string, so its format is whatever the caller stored.
        /// IndicativoApuracao beside it is not part of any key.
        /// </summary>
        public string PeriodoApuracao { get; set; }
        public string CompetenciaSemMovimento { get; set; }

        // Funcionario
        public string Cpf { get; set; }
        /// <summary>
        /// Non-nullable. If left unset, the S-2190 key carries DateTime.MinValue, formatted as
        /// 0001/01/01 when the culture separator is '/'; the same holds for each non-nullable date
        /// below in its own key.
        /// </summary>
        public DateTime DataAdmissao { get; set; }
        /// <summary>
        /// Third element of most per-worker keys; S-2500 and S-2501 do not use it.
        /// </summary>
        public string Empresa { get; set; }
        /// <summary>
        /// Fourth element, after Empresa, in the S-1200, S-1210, S-22xx and S-23xx keys; S-2190
        /// uses Cpf and Matricula instead, and S-2500 uses Cpf.
        /// </summary>
        public string Funcionario { get; set; }
        public string NomeFuncionario { get; set; }
        /// <summary>
        /// Last element of the S-2190 key, after the formatted DataAdmissao.
        /// </summary>
        public string Matricula { get; set; }

        // CAT
        public DateTime DataAcidente { get; set; }
        /// <summary>
        /// Added as stored, between the formatted DataAcidente and TipoCat, in the S-2210 key.
        /// </summary>
        public string HoraAcidente { get; set; }
        /// <summary>
        /// Last element of the S-2210 key; ReciboCatOrigem below does not enter it.
        /// </summary>
        public string TipoCat { get; set; }
        public string ReciboCatOrigem { get; set; }

        // ASO
        public DateTime DataAso { get; set; }
        /// <summary>
        /// Follows the formatted DataAso as the last element of the S-2220 key.
        /// </summary>
        public string ResultadoAso { get; set; }

        // Exame
        public DateTime DataExame { get; set; }

        // Afastamento
        public MotivoAfastamento MotivoAfastamento { get; set; }
        /// <summary>
        /// Boxed into the S-2230 key as the enum value itself, not as a string; MotivoAfastamento
        /// is not part of that key.
        /// </summary>
        public TipoAfastamento TipoAfastamento { get; set; }
        /// <summary>
        /// Formatted with yyyy/MM/dd and placed just before TipoAfastamento in the S-2230 key.
        /// </summary>
        public DateTime DataAfastamento { get; set; }
        public DateTime? FimAfastamento { get; set; }

        // Condições Ambientais de Trabalho
        public DateTime DataInicioCondicao { get; set; }

        //Treinamento
        public DateTime DataTreinamento { get; set; }
        /// <summary>
        /// This and TipoEventoAvisoPrevio end the S-2250 key in this order, both as stored.
        /// </summary>
        public string NumeroAvisoPrevio { get; set; }
        public string TipoEventoAvisoPrevio { get; set; }

        //Convocacao
        public string Convocacao { get; set; }

        //Desligamento
        public DateTime DataDesligamento { get; set; }


        //Excluido
        public string TipoEventoExcluido { get; set; }
        public string IdentificacaoEventoExcluido { get; set; }
        public string ReciboExcluido { get; set; }

        /// <summary>
        /// Static and taking the record as its argument. Positions within each returned list are
        /// fixed per code. For S-1010, index 2 is the boxed int CodigoRubrica. For S-2210, indexes
        /// 4 to 6 are the accident date string, HoraAcidente and TipoCat.
        /// </summary>
        public static List<object> BuscarChaves(ConsultaEvento inConsulta)
        {
            // Every entry's values are evaluated on each call, whatever CodigoEvento is, so a
            // field read by any code affects every call. A non-null Convocacao shorter than 14
            // characters makes Substring throw ArgumentOutOfRangeException even when S-1000 is
            // requested. For S-2260, a 20-character Convocacao keeps its last 6 characters and one
            // of exactly 14 gives an empty string; null stays null through the ?. operator. In
            // yyyy/MM/dd the '/' is the current culture's date separator, and int codes such as
            // CodigoCargo are boxed as ints.
            Dictionary<string, List<object>> valorPorChave = new Dictionary<string, List<object>>
            {

                {
                    "S-1000",
                    new List<object>
                    {
                        inConsulta.CodigoEvento,
                        inConsulta.IdEmpregador
                    }
                },
                {
                    "S-1005",
                    new List<object>
                    {
                        inConsulta.CodigoEvento,
                        inConsulta.IdEmpregador,
                        inConsulta.Empresa,
                        inConsulta.Departamento
                    }
                },
                {
                    "S-1010",
                    new List<object>
                    {
                        inConsulta.CodigoEvento,
                        inConsulta.IdEmpregador,
                        inConsulta.CodigoRubrica
                    }
                },
                {
                    "S-1020",
                    new List<object>
                    {
                        inConsulta.CodigoEvento,
                        inConsulta.IdEmpregador,
                        inConsulta.CodigoLotacao
                    }
                },
                {
                    "S-1030",
                    new List<object>
                    {
                        inConsulta.CodigoEvento,
                        inConsulta.IdEmpregador,
                        inConsulta.CodigoCargo
                    }
                },
                {
                    "S-1050",
                    new List<object>
                    {
                        inConsulta.CodigoEvento,
                        inConsulta.IdEmpregador,
                        inConsulta.CodigoHorario
                    }
                },
                {
                    "S-1060",
                    new List<object>
                    {
                        inConsulta.CodigoEvento,
                        inConsulta.IdEmpregador,
                        inConsulta.CodigoAmbiente
                    }
                },
                {
                    "S-1070",
                    new List<object>
                    {
                        inConsulta.CodigoEvento,
                        inConsulta.IdEmpregador,
                        inConsulta.NumeroProcesso
                    }
                },
                {
                    "S-1200",
                    new List<object>
                    {
                        inConsulta.CodigoEvento,
                        inConsulta.IdEmpregador,
                        inConsulta.Empresa,
                        inConsulta.Funcionario,
                        inConsulta.PeriodoApuracao
                    }
                },
                {
                    "S-1210",
                    new List<object>
                    {
                        inConsulta.CodigoEvento,
                        inConsulta.IdEmpregador,
                        inConsulta.Empresa,
                        inConsulta.Funcionario,
                        inConsulta.PeriodoApuracao
                    }
                },
                {
                    "S-1250",
                    new List<object>
                    {
                        inConsulta.CodigoEvento,
                        inConsulta.IdEmpregador,
                        inConsulta.Empresa,
                        inConsulta.PeriodoApuracao
                    }
                },
                {
                    "S-1260",
                    new List<object>
                    {
                        inConsulta.CodigoEvento,
                        inConsulta.IdEmpregador,
                        inConsulta.Empresa,
                        inConsulta.PeriodoApuracao
                    }
                },
                {
                    "S-1270",
                    new List<object>
                    {
                        inConsulta.CodigoEvento,
                        inConsulta.IdEmpregador,
                        inConsulta.PeriodoApuracao
                    }
                },
                {
                    "S-1280",
                    new List<object>
                    {
                        inConsulta.CodigoEvento,
                        inConsulta.IdEmpregador,
                        inConsulta.PeriodoApuracao
                    }
                },

                {
                    "S-1295",
                    new List<object>
                    {
                        inConsulta.CodigoEvento,
                        inConsulta.IdEmpregador,
                        inConsulta.PeriodoApuracao
                    }
                },
                {
                    "S-1298",
                    new List<object>
                    {
                        inConsulta.CodigoEvento,
                        inConsulta.IdEmpregador,
                        inConsulta.PeriodoApuracao
                    }
                },
                {
                    "S-1299",
                    new List<object>
                    {
                        inConsulta.CodigoEvento,
                        inConsulta.IdEmpregador,
                        inConsulta.PeriodoApuracao
                    }
                },
                {
                    "S-1300",
                    new List<object>
                    {
                        inConsulta.CodigoEvento,
                        inConsulta.IdEmpregador,
                        inConsulta.PeriodoApuracao
                    }
                },
                {
                    "S-2190",
                    new List<object>
                    {
                        inConsulta.CodigoEvento,
                        inConsulta.IdEmpregador,
                        inConsulta.Empresa,
                        inConsulta.Cpf,
                        inConsulta.DataAdmissao.ToString("yyyy/MM/dd"),
                        inConsulta.Matricula
                    }
                },
                {
                    "S-2200",
                    new List<object>
                    {
                        inConsulta.CodigoEvento,
                        inConsulta.IdEmpregador,
                        inConsulta.Empresa,
                        inConsulta.Funcionario
                    }
                },
                
                {
                    "S-2205",
                    new List<object>
                    {
                        inConsulta.CodigoEvento,
                        inConsulta.IdEmpregador,
                        inConsulta.Empresa,
                        inConsulta.Funcionario
                    }
                },

                {
                    "S-2206",
                    new List<object>
                    {
                        inConsulta.CodigoEvento,
                        inConsulta.IdEmpregador,
                        inConsulta.Empresa,
                        inConsulta.Funcionario
                    }
                },
                {
                    "S-2210",
                    new List<object>
                    {
                        inConsulta.CodigoEvento,
                        inConsulta.IdEmpregador,
                        inConsulta.Empresa,
                        inConsulta.Funcionario,
                        inConsulta.DataAcidente.ToString("yyyy/MM/dd"),
                        inConsulta.HoraAcidente,
                        inConsulta.TipoCat
                    }
                },
                {
                    "S-2220",
                    new List<object>
                    {
                        inConsulta.CodigoEvento,
                        inConsulta.IdEmpregador,
                        inConsulta.Empresa,
                        inConsulta.Funcionario,
                        inConsulta.DataAso.ToString("yyyy/MM/dd"),
                        inConsulta.ResultadoAso
                    }
                },
                {
                    "S-2221",
                    new List<object>
                    {
                        inConsulta.CodigoEvento,
                        inConsulta.IdEmpregador,
                        inConsulta.Empresa,
                        inConsulta.Funcionario,
                        inConsulta.DataExame.ToString("yyyy/MM/dd")
                    }
                },
                {
                    "S-2230",
                    new List<object>
                    {
                        inConsulta.CodigoEvento,
                        inConsulta.IdEmpregador,
                        inConsulta.Empresa,
                        inConsulta.Funcionario,
                        inConsulta.DataAfastamento.ToString("yyyy/MM/dd"),
                        inConsulta.TipoAfastamento
                    }
                },
                {
                    "S-2240",
                    new List<object>
                    {
                        inConsulta.CodigoEvento,
                        inConsulta.IdEmpregador,
                        inConsulta.Empresa,
                        inConsulta.Funcionario,
                        inConsulta.DataInicioCondicao.ToString("yyyy/MM/dd")
                    }
                },
                {
                    "S-2245",
                    new List<object>
                    {
                        inConsulta.CodigoEvento,
                        inConsulta.IdEmpregador,
                        inConsulta.Empresa,
                        inConsulta.Funcionario,
                        inConsulta.DataTreinamento.ToString("yyyy/MM/dd")
                    }
                },

                {
                    "S-2250",
                    new List<object>
                    {
                        inConsulta.CodigoEvento,
                        inConsulta.IdEmpregador,
                        inConsulta.Empresa,
                        inConsulta.Funcionario,
                        inConsulta.NumeroAvisoPrevio,
                        inConsulta.TipoEventoAvisoPrevio
                    }
                },
                {
                    "S-2260",
                    new List<object>
                    {
                        inConsulta.CodigoEvento,
                        inConsulta.IdEmpregador,
                        inConsulta.Empresa,
                        inConsulta.Funcionario,
                        inConsulta.Convocacao?.Substring(14)
                    }
                },

                {
                    "S-2298",
                    new List<object>
                    {
                        inConsulta.CodigoEvento,
                        inConsulta.IdEmpregador,
                        inConsulta.Empresa,
                        inConsulta.Funcionario
                    }
                },

                {
                    "S-2299",
                    new List<object>
                    {
                        inConsulta.CodigoEvento,
                        inConsulta.IdEmpregador,
                        inConsulta.Empresa,
                        inConsulta.Funcionario,
                        inConsulta.DataDesligamento.ToString("yyyy/MM/dd")
                    }
                },

                {
                    "S-2300",
                    new List<object>
                    {
                        inConsulta.CodigoEvento,
                        inConsulta.IdEmpregador,
                        inConsulta.Empresa,
                        inConsulta.Funcionario
                    }
                },

                {
                    "S-2306",
                    new List<object>
                    {
                        inConsulta.CodigoEvento,
                        inConsulta.IdEmpregador,
                        inConsulta.Empresa,
                        inConsulta.Funcionario
                    }
                },

                {
                    "S-2399",
                    new List<object>
                    {
                        inConsulta.CodigoEvento,
                        inConsulta.IdEmpregador,
                        inConsulta.Empresa,
                        inConsulta.Funcionario,
                        inConsulta.DataDesligamento.ToString("yyyy/MM/dd")
                    }
                },

                {
                    "S-2500",
                    new List<object>
                    {
                        inConsulta.CodigoEvento,
                        inConsulta.IdEmpregador,
                        inConsulta.NumeroProcesso,
                        inConsulta.Cpf
                    }
                },
                {
                    "S-2501",
                    new List<object>
                    {
                        inConsulta.CodigoEvento,
                        inConsulta.IdEmpregador,
                        inConsulta.NumeroProcesso,
                        inConsulta.PeriodoApuracao
                    }
                },

                {
                    "S-3000",
                    new List<object>
                    {
                    }
                },
                {
                    "S-3500",
                    new List<object>
                    {
                    }
                },

                {
                    "S-1200A",
                    new List<object>
                    {
                        inConsulta.CodigoEvento,
                        inConsulta.IdEmpregador,
                        inConsulta.Empresa,
                        inConsulta.Funcionario,
                        inConsulta.PeriodoApuracao
                    }
                }
            };

            // Indexer lookup: an unknown code throws KeyNotFoundException and a null CodigoEvento
            // throws ArgumentNullException. S-3000 and S-3500 return empty lists, and S-1200A
            // returns the same fields as S-1200 under its own key. The table is rebuilt on each
            // call, so changing the returned list does not affect later calls.
            return valorPorChave[inConsulta.CodigoEvento];
        }

    }
}
