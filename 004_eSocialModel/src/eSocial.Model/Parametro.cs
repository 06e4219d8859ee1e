/*
 * Holds process-wide static settings that the program's code reads and writes: the current
 * competence and year, the environment, the certificate and transmitter id, and the selected
 * company and employee. Apart from the application name and version, nothing here is set up by
 * this class, so each value holds whatever a caller last assigned. The version texts are used as
 * message box captions. The methods build error texts from exceptions and check whether the
 * competence month is December.
 */
using eSocial.Model.Enumeraveis;
using System;
using System.Security.Cryptography.X509Certificates;
using System.Text;

namespace eSocial.Model
{
    public static class Parametro
    {
        #region Atributos

        public enum ProcessoEmissor
        {
            /// <summary>
            /// This is the only member, with its value fixed at 1.
            /// </summary>
            AplicativoSeuEmpregador = 1
        }

        /// <summary>
        /// LimpadorArquivos uses this as the name of the root folder under CommonApplicationData,
        /// so changing it moves where files are looked for.
        /// </summary>
        public const string NomeAplicativo = "eSocialCargaInicial";

        /// <summary>
        /// Defaults to the version of the assembly that contains this class, and any caller can
        /// replace it.
        /// </summary>
        public static Version Versao { get; set; } = typeof(Parametro).Assembly.GetName().Version;

        /// <summary>
        /// Computed on every read, so a new value assigned to Versao shows up here and in
        /// VersaoBuddywin at once.
        /// </summary>
        public static string VersaoIxsatro => $"eSocial Carga Inicial - Versão {Versao}";

        public static string VersaoBuddywin => VersaoIxsatro;

        /// <summary>Competência no formato MMaaaa.</summary>
        public static string Competencia { get; set; }

        public static string Exercicio { get; set; }

        /// <summary>Competência de consulta do eConsignado, no formato MMaaaa.</summary>
        public static string CompetenciaEConsignado { get; set; }

        public static TipoAmbiente TipoAmbiente { get; set; }

        private static string tipoAmbienteString;

        /// <summary>
        /// Returns the explicitly assigned text if there is one; otherwise it returns the numeric
        /// value of TipoAmbiente, so an enum value of 2 gives "2". Assigning null brings back the
        /// derived value.
        /// </summary>
        public static string TipoAmbienteString { get => tipoAmbienteString ?? ((int)TipoAmbiente).ToString(); set => tipoAmbienteString = value; }

        public static TelaCargaInicial TelaCargaInicial { get; set; }

        public static OrigemInicioEsocial OrigemInicioEsocial { get; set; }

        public static Modulo Modulo { get; set; }

        public static X509Certificate2 Certificado { get; set; }

        public static string IdeTransmissor { get; set; }

        public static int ProcessosEmExecucao { get; set; }

        public static string Empresa { get; set; }

        public static string Funcionario { get; set; }

        #endregion

        #region Métodos

        /// <summary>
        /// With Competencia in MMaaaa form, a month of 12 makes the text start with "12". A null
        /// competence gives false.
        /// </summary>
        public static bool EhDezembro()
        {
            return Competencia != null && Competencia.StartsWith("12");
        }

        /// <summary>
        /// Without the detailed flag, only the top message is returned. With it, the loop walks the
        /// InnerException chain to its end and puts each message on its own line, so an outer "A"
        /// wrapping "B" gives "A", a newline, then "B".
        /// </summary>
        public static string MensagemErro(Exception inExcecao, bool inDetalhada = false)
        {
            if (!inDetalhada)
                return inExcecao.Message;

            StringBuilder mensagem = new StringBuilder(inExcecao.Message);
            for (Exception interna = inExcecao.InnerException; interna != null; interna = interna.InnerException)
                mensagem.AppendLine().Append(interna.Message);

            return mensagem.ToString();
        }

        public static string MontaMensagemDetalhada(string inTipoExcecao, Exception inExcecao, string inStringConexao, string inComando, object[] inValoresParametros = null)
        {
            StringBuilder mensagem = new StringBuilder();
            mensagem.AppendLine($"{inTipoExcecao}: {inExcecao.Message}");
            // Splits the connection string on ';' and drops every segment whose trimmed key starts
            // with "Password", ignoring case. For example, "Server=x;Password=y;Database=z" is
            // logged as "Server=x;Database=z". An empty or null connection string leaves out the
            // whole line.
            if (!string.IsNullOrEmpty(inStringConexao))
                mensagem.AppendLine("Conexão: " + string.Join(";", Array.FindAll(inStringConexao.Split(';'), p => !p.Trim().StartsWith("Password", StringComparison.OrdinalIgnoreCase))));
            mensagem.AppendLine("Comando: " + inComando);
            // The parameter line is written only when there is at least one value; values are
            // joined with ", ".
            if (inValoresParametros != null && inValoresParametros.Length > 0)
                mensagem.AppendLine("Parâmetros: " + string.Join(", ", inValoresParametros));

            return mensagem.ToString();
        }

        #endregion
    }
}
