using eSocial.DAL;
using eSocial.Model;
using eSocial.Model.Enumeraveis;
using System;
using System.Configuration;
using System.Windows.Forms;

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
            Application.Run(CriarTelaInicial());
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
            Parametro.TelaCargaInicial = (TelaCargaInicial)Enum.Parse(typeof(TelaCargaInicial), ConfigurationManager.AppSettings["TelaCargaInicial"]);

            new eSocialDAO().ConectarBancoPadrao();
        }

        public static Form CriarTelaInicial()
        {
            if (Parametro.TelaCargaInicial == TelaCargaInicial.ConsultaMensageria)
                return new ConsultaMensageriaXtraForm();

            return new CargaInicialXtraForm();
        }
    }
}
