using DevExpress.XtraSplashScreen;
using DevExpress.XtraWaitForm;
using eSocial.BLL;
using eSocial.Model;
using eSocial.Model.Empregadores;
using eSocial.Model.Enumeraveis;
using eSocialCargaInicial.UI;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace eSocialCargaInicial.Tests
{
    /// <summary>
    /// O empregador pessoa jurídica (12.345.678) já no eSocial, como a mensageria o encontra: fase 1 da carga inicial
    /// concluída (S-1000 aceito no substituto; a carga pula o que já foi aceito) e o certificado ativo gravado nele.
    /// </summary>
    public static class MensageriaTeste
    {
        /// <summary>
        /// This is the unmasked id. The lookup below uses the masked form "12.345.678" from
        /// Mascara.IdEmpregador.
        /// </summary>
        public const string IdEmpregador = "12345678";

        /// <summary>Faz a fase 1 da carga inicial do empregador como a tela Carga Inicial e devolve o empregador com os status.</summary>
        public static EmpregadorCargaInicial PrepararEmpregador()
        {
            Parametro.TipoAmbiente = TipoAmbiente.ProducaoRestrita;
            Parametro.TipoAmbienteString = null;
            Parametro.Certificado = CertificadoTeste.Certificado;
            Parametro.IdeTransmissor = new eSocialBLL().BuscarIdeTransmissor(Parametro.Certificado);
            EmpregadorCargaInicial empregador = new TabelaEmpregadorBLL().BuscarEmpregadoresCargaInicial().Single(p => p.Id == "12.345.678");

            // Phase 1 runs for this one employer only.
            new CargaInicial(new SplashScreenManager(null, typeof(WaitForm), false, false), false).Iniciar(new List<EmpregadorCargaInicial> { empregador });
            CertificadoTeste.GravarNoEmpregador(IdEmpregador);

            return empregador;
        }

        /// <summary>Abre uma tela com a Mensageria monitorando a fila, como o início do programa com TelaCargaInicial = ConsultaMensageria; fechar a tela a encerra.</summary>
        public static Form AbrirMensageria()
        {
            Parametro.TelaCargaInicial = TelaCargaInicial.ConsultaMensageria;
            Parametro.Modulo = Modulo.Mensageria;
            Form tela = new Form();
            // The default screen and module are restored when the form closes, so later tests do
            // not start on the Mensageria.
            tela.FormClosed += (sender, e) =>
            {
                Parametro.TelaCargaInicial = TelaCargaInicial.CargaInicial;
                Parametro.Modulo = Modulo.CargaInicial;
            };
            Program.IniciarMonitoramento(tela);
            tela.Show();
            return tela;
        }

        /// <summary>Transmite a fila de envio como a Mensageria ao iniciar, com o certificado de cada empregador.</summary>
        public static void TransmitirFila()
        {
            // Opening the form starts the monitoring and closing it ends the monitoring. The
            // callers check the database as soon as this returns.
            AbrirMensageria().Close();
        }
    }
}
