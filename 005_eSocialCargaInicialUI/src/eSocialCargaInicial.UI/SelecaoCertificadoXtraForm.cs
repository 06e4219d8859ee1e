/*
 * Lets the user pick one of the machine's certificates and, on confirmation, leaves it and its
 * transmitter identification in the shared Parametro state. The constructor fills the grid through
 * eSocialBLL behind a splash screen, and the refresh button repeats that load. Continuar checks
 * the focused row's status, looks the certificate up again by issuer and serial, stores both
 * values, sets Confirmar and closes. OnFormClosing reads Confirmar, so any close that did not pass
 * through a successful Continuar clears Parametro.Certificado.
 */
using System;
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using eSocial.BLL;
using eSocial.Model;
using eSocial.Model.Enumeraveis;

namespace eSocialCargaInicial.UI
{
    public partial class SelecaoCertificadoXtraForm : XtraForm
    {
        eSocialBLL eSocialBLL = new eSocialBLL();
        /// <summary>
        /// Becomes true only after Continuar has stored both values; Cancelar, the Esc key (the
        /// form's CancelButton) and closing the window leave it false.
        /// </summary>
        bool Confirmar = false;

        #region Construtores

        public SelecaoCertificadoXtraForm()
        {
            InitializeComponent();
            // Loading happens during construction, so the certificate lookup runs before the form
            // is first shown.
            CarregarCertificados();
        }

        #endregion Construtores

        #region Rotinas
        private void CarregarCertificados()
        {
            try
            {
                UtilitariosTelaSplash.Show(SplashScreenManager);
                SplashScreenManager.SetWaitFormDescription("Localizando certificados...");

                // The list is assigned straight to the grid, replacing the designer's binding
                // source as its data source.
                CertificadosGridControl.DataSource = eSocialBLL.BuscarCertificadosMaquina();
                CertificadosGridView.BestFitColumns();
                CertificadosGridView.RefreshData();

                UtilitariosTelaSplash.Close(SplashScreenManager);
            }
            catch (Exception e)
            {
                // The splash is closed in both branches so that a failed lookup does not leave the
                // wait form on screen.
                UtilitariosTelaSplash.Close(SplashScreenManager);
                XtraMessageBox.Show(Parametro.MensagemErro(e, true), Parametro.VersaoIxsatro, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #region Carrega Certificados

        private void CertificadosGridControl_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter inside the grid acts like the Continuar button on the focused row.
            if (e.KeyCode == Keys.Enter)
            {
                ContinuarSimpleButton.PerformClick();
            }
        }

        #endregion

        #region Continuar
        private void ContinuarSimpleButton_Click(object sender, EventArgs e)
        {
            try
            {
                // Cleared first so that an attempt that stops early leaves no transmitter id from
                // an earlier choice.
                Parametro.IdeTransmissor = null;
                // The focused row decides, not the check-box selection; with an empty grid this is
                // null and the message below is shown.
                Certificado CertificadoSelecionado = (Certificado)CertificadosGridView.GetFocusedRow();

                if (CertificadoSelecionado == null)
                {
                    XtraMessageBox.Show("Selecione um certificado digital.", Parametro.VersaoIxsatro, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                // Only these two statuses block; any other status goes on to the lookup.
                switch (CertificadoSelecionado.Status)
                {
                    case StatusCertificado.ChaveInacessivel:
                        XtraMessageBox.Show("Não foi possível acessar a chave privada do certificado selecionado.\r\nPor favor entre em contato com a emissora do certificado solicitando a instalação da chave privada do certificado selecionado.\r\nDetalhes do erro: " + CertificadoSelecionado.Excecao.Message, Parametro.VersaoIxsatro, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;

                    case StatusCertificado.AlgoritmoInvalido:
                        XtraMessageBox.Show("O certificado selecionado não suporta o algoritmo de criptografia solicitado pelo eSocial.\r\nPor favor entre em contato com a emissora do certificado solicitando a atualização do algoritmo de criptografia para SHA256.", Parametro.VersaoIxsatro, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                };

                // If either lookup throws, Confirmar stays false and closing the form clears this
                // value again.
                Parametro.Certificado = eSocialBLL.BuscarCertificado(CertificadoSelecionado.Emissor, CertificadoSelecionado.Serie);
                Parametro.IdeTransmissor = eSocialBLL.BuscarIdeTransmissor(Parametro.Certificado);

                // Must be set before Close, because OnFormClosing runs inside Close and reads it.
                Confirmar = true;
                Close();
            }
            catch (System.Security.Cryptography.CryptographicException ex)
            {
                XtraMessageBox.Show(Parametro.MensagemErro(ex, true), Parametro.VersaoIxsatro, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                // An exception whose message is exactly "Cancelado" is dropped without a message
                // and the form stays open.
                if (ex.Message.Equals("Cancelado"))
                    return;

                XtraMessageBox.Show(Parametro.MensagemErro(ex, true), Parametro.VersaoIxsatro, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #region Cancelar

        private void CancelarSimpleButton_Click(object sender, EventArgs e)
        {
            Confirmar = false;
            Close();
        }

        #endregion

        #region Atualizar Certificados

        private void AtualizarSimpleButton_Click(object sender, EventArgs e)
        {
            CarregarCertificados();
        }
        #endregion

        #region Fecha tela

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            if (!Confirmar)
            {
                //Limpa certificado caso tenho carrega algum em tela anterior
                Parametro.Certificado = null;
            }

            base.OnFormClosing(e);
        }

        #endregion
    }
}
