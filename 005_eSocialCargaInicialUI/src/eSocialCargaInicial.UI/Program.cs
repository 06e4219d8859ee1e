/*
 * Starts the desktop app by reading database and period settings from the app config into the
 * static ConexaoUI and Parametro, connecting to the default database, and opening the start form
 * picked by the TelaCargaInicial setting. When that setting is ConsultaMensageria, the module
 * becomes Mensageria. In that case, before the message loop runs, a monitor listens on every
 * configured connection string and two timers drive its periodic work until the form closes.
 * Configurar must run first, because the other methods read Parametro.
 */
using eSocial.DAL;
using eSocial.Model;
using eSocial.Model.Enumeraveis;
using System;
using System.Configuration;
using System.Windows.Forms;
using Timer = System.Windows.Forms.Timer;

namespace eSocialCargaInicial.UI
{
    public static class Program
    {
        [STAThread]
        public static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            Configurar();
            Form lTelaInicial = CriarTelaInicial();
            // Called before Application.Run so the timers exist on the UI thread and the
            // FormClosed cleanup is attached before the form can close.
            if (Parametro.Modulo == Modulo.Mensageria)
                IniciarMonitoramento(lTelaInicial);
            Application.Run(lTelaInicial);
        }

        /// <summary>Lê as configurações (banco, competência, exercício, tela inicial) e conecta ao banco.</summary>
        public static void Configurar()
        {
            ConexaoUI.Servidor = ConfigurationManager.AppSettings["Servidor"];
            ConexaoUI.Porta = ConfigurationManager.AppSettings["Porta"];
            ConexaoUI.Usuario = ConfigurationManager.AppSettings["Usuario"];
            ConexaoUI.Senha = ConfigurationManager.AppSettings["Senha"];
            ConexaoUI.BaseDados = ConfigurationManager.AppSettings["BaseDados"];

            Parametro.Competencia = ConfigurationManager.AppSettings["Competencia"];
            Parametro.CompetenciaEConsignado = Parametro.Competencia;
            Parametro.Exercicio = ConfigurationManager.AppSettings["Exercicio"];
            // Enum.Parse throws if the key is missing or is not a TelaCargaInicial member name,
            // which stops startup before any form exists.
            Parametro.TelaCargaInicial = (TelaCargaInicial)Enum.Parse(typeof(TelaCargaInicial), ConfigurationManager.AppSettings["TelaCargaInicial"]);
            // Only ConsultaMensageria selects Mensageria; every other screen runs as CargaInicial.
            Parametro.Modulo = Parametro.TelaCargaInicial == TelaCargaInicial.ConsultaMensageria ? Modulo.Mensageria : Modulo.CargaInicial;

            new eSocialDAO().ConectarBancoPadrao();
        }

        public static Form CriarTelaInicial()
        {
            if (Parametro.TelaCargaInicial == TelaCargaInicial.ConsultaMensageria)
                return new ConsultaMensageriaXtraForm();

            return new CargaInicialXtraForm();
        }

        /// <summary>
        /// Mensageria: escuta as notificações da fila de envio nos bancos de &lt;connectionStrings&gt;, transmite a fila
        /// a cada 5 minutos e chama os agentes verificadores a cada 2 horas, enquanto a tela estiver aberta.
        /// </summary>
        public static void IniciarMonitoramento(Form inTela)
        {
            // uma cópia: o Dispose do Monitoramento limpa a coleção que recebe
            ConnectionStringSettingsCollection lConexoes = new ConnectionStringSettingsCollection();
            foreach (ConnectionStringSettings lConexao in ConfigurationManager.ConnectionStrings)
                lConexoes.Add(lConexao);

            Monitoramento lMonitoramento = new Monitoramento(lConexoes);
            lMonitoramento.Listen();

            // 5 * 60 * 1000 = 300,000 ms; the next timer is 2 * 60 * 60 * 1000 = 7,200,000 ms.
            // Both are WinForms timers, so their ticks run on the UI thread.
            Timer lTimerContingencia = new Timer { Interval = 5 * 60 * 1000, Enabled = true };
            lTimerContingencia.Tick += (sender, e) => lMonitoramento.TimerContingencia_Tick();
            Timer lTimerAgentesVerificadores = new Timer { Interval = 2 * 60 * 60 * 1000, Enabled = true };
            lTimerAgentesVerificadores.Tick += (sender, e) => lMonitoramento.TimerAgentesVerificadores_Tick();

            inTela.FormClosed += (sender, e) =>
            {
                // The timers are disposed before the monitor, so no later Tick reaches a disposed
                // Monitoramento.
                lTimerContingencia.Dispose();
                lTimerAgentesVerificadores.Dispose();
                lMonitoramento.Dispose();
            };
        }
    }
}
