/*
 * Holds, for each eSocial event code, three parallel tables used to maintain event records. They
 * give the placeholder names the event needs, the SQL that sets its flag column in the related
 * table, and a select that calls a database function for it. All three dictionaries share the same
 * 22 keys, so one code can be looked up in each. The SQL carries tokens such as '@empresa', which
 * a caller fills using the names in the matching ChavesPorEvento entry. Parametro.Exercicio and
 * Parametro.Competencia are different: they are written into the text by interpolation when an
 * instance is built.
 */
using eSocial.Model.Enumeraveis;
using System.Collections.Generic;
using System.Text;

namespace eSocial.Model.Dicionarios
{
    public class ManutencaoEvento
    {
        /// <summary>
        /// Dicionário com as chaves usadas como parâmetro por evento
        /// </summary>
        public readonly Dictionary<string, string[]> ChavesPorEvento = new Dictionary<string, string[]>()
        {
            { "S1000", new string[] { "@empresa", "@operacao" } },
            { "S1005", new string[] { "@empresa", "@departamento", "@tipo", "@operacao" } },
            { "S1010", new string[] { "@idempregador", "@evento", "@operacao" } },
            { "S1020", new string[] { "@idempregador", "@empresa", "@departamento" } },
            { "S1070", new string[] { "@idempregador", "@tpprocesso", "@nrprocesso", "@operacao" } },
            { "S1200", new string[] { "@empresa", "@funcionarioinss", "@idempregador", "@cpf", "@indapuracao", "@operacao" } },
            { "S1210", new string[] { "@empresa", "@funcionarioinss", "@idempregador", "@cpf", "@operacao" } },
            { "S1260", new string[] { "@empresa", "@operacao" } },
            { "S1280", new string[] { "@idempregador", "@indapuracao", "@operacao" } },
            { "S2190", new string[] { "@empresa", "@cpf", "@dataadmissao", "@matricula", "@operacao" } },
            { "S2200", new string[] { "@empresa", "@funcionario", "@operacao" } },
            { "S2205", new string[] { "@empresa", "@funcionario", "@operacao" } },
            { "S2206", new string[] { "@empresa", "@funcionario", "@operacao" } },
            { "S2210", new string[] { "@empresa", "@funcionario", "@dataacidente", "@horaacidente", "@tipocat", "@recibocatorigem", "@operacao" } },
            { "S2221", new string[] { "@empresa", "@funcionario", "@dataexame", "@operacao" } },
            { "S2230", new string[] { "@empresa", "@funcionario", "@dataafastamento", "@origemafastamento", "@flag", "@operacao" } },
            { "S2298", new string[] { "@empresa", "@funcionario", "@operacao" } },
            { "S2299", new string[] { "@empresa", "@funcionario", "@competenciacalculo", "@tipo", "@operacao" } },
            { "S2300", new string[] { "@empresa", "@funcionario", "@operacao" } },
            { "S2306", new string[] { "@empresa", "@funcionario", "@operacao" } },
            { "S2399", new string[] { "@empresa", "@funcionario", "@competenciacalculo", "@operacao" } },
            { "S1200A", new string[] { "@empresa", "@funcionarioinss", "@idempregador", "@cpf", "@indapuracao", "@operacao" } }
        };

        /// <summary>
        /// Dicionário com as queries que acionam o flag na tabela principal
        /// </summary>
        public readonly Dictionary<string, StringBuilder> AcionaFlagPorEvento = new Dictionary<string, StringBuilder>()
        {
            {
                "S1000",
                new StringBuilder(
                    $"update empresas set evt1000 = -1 where empresa = '@empresa' and exercicio = {Parametro.Exercicio};")
            },
            {
                "S1005",
                new StringBuilder(
                    $"update empresas set evt1005 = -1 where empresa = '@empresa' and exercicio = {Parametro.Exercicio} and coalesce('@departamento','-') = '-'; " +
                    "\r\nupdate departamentos set evt1005 = -1 where empresa = '@empresa' and departamento = '@departamento' and coalesce('@departamento', '-') <> '-';"
                )
            },
            {
                "S1010",
                new StringBuilder(
                    $"update eventos set evt1010 = -1 where evento = @evento and competencia = '{Parametro.Competencia}'; " +
                    "\r\n" + $"update eventosvirtuais set evt1010 = -1 where evento = @evento and competencia = '{Parametro.Competencia}';"
                )
            },
            {
                "S1020",
                new StringBuilder(
                    $"update empresas set evt1020 = -1 where empresa = '@empresa' and exercicio = {Parametro.Exercicio} and coalesce('@departamento', '-') = '-'; " +
                    "\r\nupdate departamentos set evt1020 = -1 where empresa = '@empresa' and departamento = '@departamento' and coalesce('@departamento', '-') <> '-';"
                )
            },
            {
                "S1070",
                new StringBuilder(
                    "update processosesocial set evt1070 = -1 where tpprocesso = @tpprocesso and nrprocesso = '@nrprocesso' and idempregador = '@idempregador';"
                )
            },

            { "S1200", null },
            { "S1210", null },
            { "S1260", null },
            { "S1280", null },
            {
                "S2190",
                new StringBuilder(
                    "update funcionariosadmpreliminar set evt2190 = -1 where empresa = '@empresa' and cpf = '@cpf' and dataadmissao = '@dataadmissao' and matriculaesocial = '@matricula';"
                )
            },
            {
                "S2200",
                new StringBuilder(
                    "update funcionarios set evt2200 = -1 where empresa = '@empresa' and funcionario = '@funcionario';"
                )
            },
            {
                "S2205",
                new StringBuilder(
                    "update funcionarios set evt2205 = -1 where empresa = '@empresa' and funcionario = '@funcionario';"
                )
            },
            {
                "S2206",
                new StringBuilder(
                    "update funcionarios set evt2206 = -1 where empresa = '@empresa' and funcionario = '@funcionario';"
                )
            },
            {
                "S2210",
                new StringBuilder(
                    "update funcionarioscat set evt2210 = -1 where empresa = '@empresa' and funcionario = '@funcionario' and dtacidente = '@dataacidente' and hracidente = '@horaacidente' and tipocat = '@tipocat' and recibocatorigem = '@recibocatorigem';"
                )
            },
            {
                "S2221",
                new StringBuilder(
                    "update funcionariosexamestoxic set evt2221 = -1 where empresa = '@empresa' and funcionario = '@funcionario' and dtexame = '@dataexame';"
                )
            },
            {
                "S2230",
                new StringBuilder(
                    "update funcionarios set evt2230 = -1 where empresa = '@empresa' and funcionario = '@funcionario' and @origemafastamento = 1; " +
                    "\r\nupdate funcionariosafastamentos set evt2230 = @flag where empresa = '@empresa' and funcionario = '@funcionario' and dataafastamento = '@dataafastamento' and @origemafastamento = 2;"
                )
            },
            {
                "S2298",
                new StringBuilder(
                    "update funcionarios set evt2298 = -1 where empresa = '@empresa' and funcionario = '@funcionario';"
                )
            },
            {
                "S2299",
                new StringBuilder(
                    "update funcionarios set evt2299 = -1 where empresa = '@empresa' and funcionario = '@funcionario'; " +
                    "\r\nupdate rescisoes set evt2299 = -1 where empresa = '@empresa' and funcionario = '@funcionario' and coalesce(complemento, 0) = 0;"
                )
            },
            {
                "S2300",
                new StringBuilder(
                    "update funcionarios set evt2300 = -1 where empresa = '@empresa' and funcionario = '@funcionario';"
                )
            },
            {
                "S2306",
                new StringBuilder(
                    "update funcionarios set evt2306 = -1 where empresa = '@empresa' and funcionario = '@funcionario';"
                )
            },
            {
                "S2399",
                new StringBuilder(
                    "update funcionarios set evt2399 = -1 where empresa = '@empresa' and funcionario = '@funcionario'; " +
                    "\r\nupdate rescisoes set evt2399 = -1 where empresa = '@empresa' and funcionario = '@funcionario' and coalesce(complemento, 0) = 0;"
                )
            },

            { "S1200A", null }
        };

        /// <summary>
        /// Dicionário com as queries que chamam alguma função dependendo do evento específico
        /// </summary>
        public readonly Dictionary<string, StringBuilder> ChamadaFuncaoPorEvento = new Dictionary<string, StringBuilder>()
        {
            {
                "S1000",
                new StringBuilder($"select tg_esocial_1000('@empresa', {Parametro.Exercicio}, '{Parametro.Competencia}', @operacao);")
            },
            {
                "S1005",
                new StringBuilder($"select tg_esocial_1005('@empresa', {Parametro.Exercicio}, '{Parametro.Competencia}', @tipo, @operacao, '@departamento');")
            },
            {
                "S1010",
                new StringBuilder($"select tg_esocial_1010('@idempregador', @evento, {Parametro.Exercicio}, '{Parametro.Competencia}', @operacao);")
            },
            {
                "S1020",
                new StringBuilder($"select fn_esocialvalidarlotacoes('@idempregador', '{Parametro.Competencia}');")
            },
            {
                "S1070",
                new StringBuilder($"select tg_esocial_1070('@idempregador', @tpprocesso, '@nrprocesso', {Parametro.Exercicio}, '{Parametro.Competencia}', @operacao);")
            },
            {
                "S1200",
                new StringBuilder($"select tg_esocial_1200('@idempregador', '@cpf', {Parametro.Exercicio}, '{Parametro.Competencia}', @indapuracao, @operacao, true);")
            },
            {
                "S1210",
                new StringBuilder($"select tg_esocial_1210('@idempregador', '@cpf', {Parametro.Exercicio}, '{Parametro.Competencia}', @operacao, true);")
            },
            {
                "S1260",
                new StringBuilder($"select tg_esocial_1260('@empresa', {Parametro.Exercicio}, '{Parametro.Competencia}', @operacao);")
            },
            {
                "S1280",
                new StringBuilder($"select tg_esocial_1280('@idempregador', @indapuracao, {Parametro.Exercicio}, '{Parametro.Competencia}', @operacao);")
            },
            {
                "S2190",
                new StringBuilder($"select tg_esocial_2190('@empresa', {Parametro.Exercicio}, '@cpf', '@dataadmissao', '@matricula', @operacao);")
            },
            {
                "S2200",
                new StringBuilder($"select tg_esocial_2200('@empresa', '@funcionario', {Parametro.Exercicio}, '{Parametro.Competencia}', @operacao);")
            },
            {
                "S2205",
                new StringBuilder($"select tg_esocial_2205('@empresa', '@funcionario', {Parametro.Exercicio}, '{Parametro.Competencia}', @operacao);")
            },
            {
                "S2206",
                new StringBuilder($"select tg_esocial_2206('@empresa', '@funcionario', {Parametro.Exercicio}, '{Parametro.Competencia}', @operacao);")
            },
            {
                "S2210",
                new StringBuilder(
                    $"select tg_esocial_2210('@empresa', '@funcionario', {Parametro.Exercicio}, '{Parametro.Competencia}', '@dataacidente', '@horaacidente', '@tipocat','@recibocatorigem', @operacao);")
            },
            {
                "S2221",
                new StringBuilder("select tg_esocial_2221('@empresa', '@funcionario', '@dataexame', @operacao);")
            },
            {
                "S2230",
                new StringBuilder($"select tg_esocial_2230('@empresa', '@funcionario', '@dataafastamento', {Parametro.Exercicio}, '{Parametro.Competencia}', @origemafastamento, @operacao);")
            },
            {
                "S2298",
                new StringBuilder($"select tg_esocial_2298('@empresa', '@funcionario', {Parametro.Exercicio}, '{Parametro.Competencia}', @operacao);")
            },
            {
                "S2299",
                new StringBuilder($"select tg_esocial_2299('@empresa', '@funcionario', {Parametro.Exercicio}, '@competenciacalculo', @operacao, @tipo);")
            },
            {
                "S2300",
                new StringBuilder($"select tg_esocial_2300('@empresa', '@funcionario', {Parametro.Exercicio}, '{Parametro.Competencia}', @operacao);")
            },
            {
                "S2306",
                new StringBuilder($"select tg_esocial_2306('@empresa', '@funcionario', {Parametro.Exercicio}, '{Parametro.Competencia}', @operacao);")
            },
            {
                "S2399",
                new StringBuilder($"select tg_esocial_2399('@empresa', '@funcionario', {Parametro.Exercicio}, '@competenciacalculo', @operacao, 2);")
            },
            {
                "S1200A",
                new StringBuilder($"select tg_esocial_1200('@idempregador', '@cpf', {Parametro.Exercicio}, '{Parametro.Competencia}', @indapuracao, @operacao, true);")
            }
        };
    }
}
