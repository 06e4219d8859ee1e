/*
 * Maps each eSocial event code to the control table that stores the event and to the extra column
 * list used for it, and lists the known codes. TabelaPorEvento gives the table, CamposPorTabela
 * gives columns by table name, and CamposPorEvento repeats the same column text keyed by event.
 * For every code, CamposPorEvento[code] equals CamposPorTabela[TabelaPorEvento[code]], so editing
 * one without the other breaks that match. Each column list starts with ", " so it can be appended
 * right after an existing column name; for S1030 this adds ", iniciovalidade, funcao".
 */
using System.Collections.Generic;
using System.Linq;

namespace eSocial.Model.Dicionarios
{
    /// <summary>
    /// The class is static, so the three dictionaries are built once, when the class is first used,
    /// and are shared by every caller. The readonly modifier fixes only the references, so adding
    /// or removing entries at run time changes them for everyone. S1200 and S1200A both map to
    /// esocialevtremun, so one table serves two codes, and CamposPorTabela has 39 entries against
    /// 40 event codes. A code that is not present makes the indexer throw KeyNotFoundException, and
    /// TryGetValue avoids that.
    /// </summary>
    public static class TabelasControle
    {
        /// <summary>
        /// Builds a new List from TabelaPorEvento's keys on each call, so changing the returned
        /// list does not touch the dictionary. The list holds all 40 codes, S1200A included. That
        /// is wider than the 22 codes in ManutencaoEvento: a code such as S1030 has a table here
        /// but no entry in ManutencaoEvento's dictionaries. Code that walks this list and looks
        /// each code up there therefore needs TryGetValue or ContainsKey.
        /// </summary>
        public static List<string> ListarEventos() => TabelaPorEvento.Keys.ToList();

        /// <summary>
        /// Dicionário de colunas por tabela na geração de flags
        /// </summary>
        public static readonly Dictionary<string, string> CamposPorTabela = new Dictionary<string, string>()
        {
            {"esocialevtinfoempregador", ", iniciovalidade"},
            {"esocialevttabestab", ", iniciovalidade, empresa, departamento"},
            {"esocialevttabrubrica", ", iniciovalidade, codigorubrica, tabelarubrica, eventogd"},
            {"esocialevttablotacao", ", iniciovalidade, codigolotacao, identificacao"},
            {"esocialevttabcargo", ", iniciovalidade, funcao"},
            {"esocialevttabhortur", ", iniciovalidade, horario"},
            { "esocialevttabambiente", ", iniciovalidade, codigoambiente, empresa, departamento"},
            { "esocialevttabprocesso", ", iniciovalidade, tipoprocesso, numeroprocesso"},
            { "esocialevtremun", ", empresa, funcionario, cpf, indicativoapuracao, periodoapuracao, nomefuncionario" },
            { "esocialevtpgtos", ", empresa, funcionario, cpf, indicativoapuracao, periodoapuracao, nomefuncionario" },
            { "esocialevtaqprod", ", empresa, indicativoapuracao, periodoapuracao" },
            { "esocialevtcomprod", ", empresa, indicativoapuracao, periodoapuracao" },
            { "esocialevtcontratavnp", ", indicativoapuracao, periodoapuracao" },
            { "esocialevtinfocomplper", ", indicativoapuracao, periodoapuracao" },
            { "esocialevttotconting", ", indicativoapuracao, periodoapuracao" },
            { "esocialevtreabreevper", ", indicativoapuracao, periodoapuracao" },
            { "esocialevtfechaevper", ", indicativoapuracao, periodoapuracao, competenciasemmovimento" },
            { "esocialevtcontrsindpatr", ", indicativoapuracao, periodoapuracao" },

            { "esocialevtadmprelim", ", empresa, cpf, dataadmissao, nomefuncionario, matricula" },
            { "esocialevtadmissao", ", empresa, funcionario, nomefuncionario" },
            { "esocialevtaltcadastral", ", empresa, funcionario, nomefuncionario" },
            { "esocialevtaltcontratual", ", empresa, funcionario, nomefuncionario" },
            { "esocialevtcat", ", empresa, funcionario, nomefuncionario, dataacidente, horaacidente, tipocat, recibocatorigem, iniciativacat" },
            { "esocialevtmonit", ", empresa, funcionario, nomefuncionario, dataaso, resultadoaso" },
            { "esocialevttoxic", ", empresa, funcionario, nomefuncionario, dataexame"},
            { "esocialevtafasttemp", ", empresa, funcionario, nomefuncionario, dataafastamento, motivoafastamento, tipoafastamento, fimafastamento" },
            { "esocialevtexprisco", ", empresa, funcionario, nomefuncionario, datainiciocondicao"},
            { "esocialevttreicap", ", empresa, funcionario, nomefuncionario, datatreinamento" },
            { "esocialevtavprevio", ", empresa, funcionario, nomefuncionario, numeroavisoprevio, tipoeventoavisoprevio" },
            { "esocialevtconvinterm", ", empresa, funcionario, convocacao, nomefuncionario" },
            { "esocialevtreintegr", ", empresa, funcionario, nomefuncionario" },
            { "esocialevtdeslig",", empresa, funcionario, nomefuncionario, datadesligamento" },
            { "esocialevttsvinicio",", empresa, funcionario, nomefuncionario" },
            { "esocialevttsvaltcontr",", empresa, funcionario, nomefuncionario" },
            { "esocialevttsvtermino",", empresa, funcionario, nomefuncionario, datadesligamento" },

            { "esocialevtproctrab",", nrprocesso, cpf, nomefuncionario" },
            { "esocialevtcontproc",", nrprocesso, periodoapuracao" },

            { "esocialevtexclusao",", tipoevento, identificacao, numeroreciboevento, iniciativacat" },
            { "esocialevtexcproctrab",", tipoevento, nrprocesso, identificacao, numeroreciboevento" }
        };

        /// <summary>
        /// Dicionário de colunas por evento na geração de flags
        /// </summary>
        public static readonly Dictionary<string, string> CamposPorEvento = new Dictionary<string, string>()
        {
            {"S1000", ", iniciovalidade"},
            {"S1005", ", iniciovalidade, empresa, departamento"},
            {"S1010", ", iniciovalidade, codigorubrica, tabelarubrica, eventogd"},
            {"S1020", ", iniciovalidade, codigolotacao, identificacao"},
            {"S1030", ", iniciovalidade, funcao"},
            {"S1050", ", iniciovalidade, horario"},
            { "S1060", ", iniciovalidade, codigoambiente, empresa, departamento"},
            { "S1070", ", iniciovalidade, tipoprocesso, numeroprocesso"},
            { "S1200", ", empresa, funcionario, cpf, indicativoapuracao, periodoapuracao, nomefuncionario" },
            { "S1210", ", empresa, funcionario, cpf, indicativoapuracao, periodoapuracao, nomefuncionario" },
            { "S1250", ", empresa, indicativoapuracao, periodoapuracao" },
            { "S1260", ", empresa, indicativoapuracao, periodoapuracao" },
            { "S1270", ", indicativoapuracao, periodoapuracao" },
            { "S1280", ", indicativoapuracao, periodoapuracao" },
            { "S1295", ", indicativoapuracao, periodoapuracao" },
            { "S1298", ", indicativoapuracao, periodoapuracao" },
            { "S1299", ", indicativoapuracao, periodoapuracao, competenciasemmovimento" },
            { "S1300", ", indicativoapuracao, periodoapuracao" },

            { "S2190", ", empresa, cpf, dataadmissao, nomefuncionario, matricula" },
            { "S2200", ", empresa, funcionario, nomefuncionario" },
            { "S2205", ", empresa, funcionario, nomefuncionario" },
            { "S2206", ", empresa, funcionario, nomefuncionario" },
            { "S2210", ", empresa, funcionario, nomefuncionario, dataacidente, horaacidente, tipocat, recibocatorigem, iniciativacat" },
            { "S2220", ", empresa, funcionario, nomefuncionario, dataaso, resultadoaso" },
            { "S2221", ", empresa, funcionario, nomefuncionario, dataexame"},
            { "S2230", ", empresa, funcionario, nomefuncionario, dataafastamento, motivoafastamento, tipoafastamento, fimafastamento" },
            { "S2240", ", empresa, funcionario, nomefuncionario, datainiciocondicao"},
            { "S2245", ", empresa, funcionario, nomefuncionario, datatreinamento" },
            { "S2250", ", empresa, funcionario, nomefuncionario, numeroavisoprevio, tipoeventoavisoprevio" },
            { "S2260", ", empresa, funcionario, convocacao, nomefuncionario" },
            { "S2298", ", empresa, funcionario, nomefuncionario" },
            { "S2299", ", empresa, funcionario, nomefuncionario, datadesligamento" },
            { "S2300", ", empresa, funcionario, nomefuncionario" },
            { "S2306", ", empresa, funcionario, nomefuncionario" },
            { "S2399", ", empresa, funcionario, nomefuncionario, datadesligamento" },

            { "S2500", ", nrprocesso, cpf, nomefuncionario" },
            { "S2501", ", nrprocesso, periodoapuracao" },

            { "S3000", ", tipoevento, identificacao, numeroreciboevento, iniciativacat" },
            { "S3500", ", tipoevento, nrprocesso, identificacao, numeroreciboevento" },
            { "S1200A", ", empresa, funcionario, cpf, indicativoapuracao, periodoapuracao, nomefuncionario" }
        };

        /// <summary>
        /// Dicionário de tabela por tipo de evento
        /// </summary>
        public static readonly Dictionary<string, string> TabelaPorEvento = new Dictionary<string, string>()
        {
            { "S1000", "esocialevtinfoempregador" },
            { "S1005", "esocialevttabestab" },
            { "S1010", "esocialevttabrubrica" },
            { "S1020", "esocialevttablotacao" },
            { "S1030", "esocialevttabcargo" },
            { "S1050", "esocialevttabhortur" },
            { "S1060", "esocialevttabambiente" },
            { "S1070", "esocialevttabprocesso" },
            { "S1200", "esocialevtremun" },
            { "S1210", "esocialevtpgtos" },
            { "S1250", "esocialevtaqprod" },
            { "S1260", "esocialevtcomprod" },
            { "S1270", "esocialevtcontratavnp" },
            { "S1280", "esocialevtinfocomplper" },
            { "S1295", "esocialevttotconting" },
            { "S1298", "esocialevtreabreevper" },
            { "S1299", "esocialevtfechaevper" },
            { "S1300", "esocialevtcontrsindpatr" },

            { "S2190", "esocialevtadmprelim" },
            { "S2200", "esocialevtadmissao" },
            { "S2205", "esocialevtaltcadastral" },
            { "S2206", "esocialevtaltcontratual" },
            { "S2210", "esocialevtcat" },
            { "S2220", "esocialevtmonit" },
            { "S2221", "esocialevttoxic" },
            { "S2230", "esocialevtafasttemp" },
            { "S2240", "esocialevtexprisco" },
            { "S2245", "esocialevttreicap" },
            { "S2250", "esocialevtavprevio" },
            { "S2260", "esocialevtconvinterm" },
            { "S2298", "esocialevtreintegr" },
            { "S2299", "esocialevtdeslig" },
            { "S2300", "esocialevttsvinicio" },
            { "S2306", "esocialevttsvaltcontr" },
            { "S2399", "esocialevttsvtermino" },

            { "S2500", "esocialevtproctrab" },
            { "S2501", "esocialevtcontproc" },

            { "S3000", "esocialevtexclusao" },
            { "S3500", "esocialevtexcproctrab" },

            { "S1200A", "esocialevtremun" }
        };
    }
}
