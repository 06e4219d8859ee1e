/*
 * Shows one employer's certificates in a grid and lets the user add, alter, renew or delete them.
 * On load it fills the read-only employer fields and queries the certificates through
 * CertificadoBLL. Add, alter and renew open GravaCertificadoXtraForm modally; delete goes straight
 * to CertificadoBLL. After each of these actions the code clicks the refresh button, so every
 * change ends in the same reload of the grid. The parameterless constructor leaves the employer id
 * and name null.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using DevExpress.XtraEditors;
using eSocial.BLL;
using eSocial.Model;

namespace eSocialCargaInicial.UI
{
    public partial class ConsultaCertificadoXtraForm : XtraForm
    {
        /// <summary>
        /// Set only by the two-argument constructor, then read on load, by the certificate query
        /// and by every GravaCertificadoXtraForm opened here.
        /// </summary>
        private string IdEmpregador { get; }
        private string RazaoSocialMatriz { get; }

        /// <summary>
        /// Replaced as a whole on each successful reload. A failed query keeps the previous list.
        /// </summary>
        List<Certificado> Certificados = new List<Certificado>();

        #region Construtores

        public ConsultaCertificadoXtraForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Chains to this() so the controls exist before the values are stored. Load reads the
        /// values later.
        /// </summary>
        public ConsultaCertificadoXtraForm(string inIdEmpregador, string inRazaoSocialMatriz) : this()
        {
            IdEmpregador = inIdEmpregador;
            RazaoSocialMatriz = inRazaoSocialMatriz;
        }

        #endregion

        #region Eventos

        private void ConsultaCertificadoXtraForm_Load(object sender, EventArgs e)
        {
            IdEmpregadorTextEdit.Text = Mascara.IdEmpregador(IdEmpregador);
            RazaoSocialMatrizTextEdit.Text = RazaoSocialMatriz;
            BuscarCertificadosEmpregador();
        }

        /// <summary>
        /// KeyPreview is on in the designer, so Escape reaches this handler even when a child
        /// control has focus.
        /// </summary>
        private void ConsultaCertificadoXtraForm_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    Close();
                    break;
            }
        }

        /// <summary>
        /// F5 in the grid runs the refresh button's click handler, the same path the buttons use
        /// after a change.
        /// </summary>
        private void CertificadosGridView_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.F5:
                    AtualizarSimpleButton.PerformClick();
                    break;
            }
        }

        private void IncluirSimpleButton_Click(object sender, EventArgs e)
        {
            GravaCertificadoXtraForm Form = new GravaCertificadoXtraForm(this.IdEmpregador, this.RazaoSocialMatriz, "Incluir Certificado");
            Form.ShowDialog();
            AtualizarSimpleButton.PerformClick();
        }

        private void AlterarSimpleButton_Click(object sender, EventArgs e)
        {
            // GetFocusedRow gives the focused row's object, or null when no row is focused, for
            // example when the grid is empty. The list holds only Certificado, so the cast
            // matches.
            Certificado Certificado = (Certificado)CertificadosGridView.GetFocusedRow();
            if (Certificado == null)
            {
                XtraMessageBox.Show("Selecione um certificado.", Parametro.VersaoIxsatro, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                // The last argument is false here and true in the renew handler; only that
                // argument differs between the two dialog calls.
                GravaCertificadoXtraForm Form = new GravaCertificadoXtraForm(this.IdEmpregador, this.RazaoSocialMatriz, "Alterar Certificado", Certificado, false);
                Form.ShowDialog();
                AtualizarSimpleButton.PerformClick();
            }
        }

        private void ExcluirSimpleButton_Click(object sender, EventArgs e)
        {
            Certificado Certificado = (Certificado)CertificadosGridView.GetFocusedRow();
            if (Certificado == null)
            {
                XtraMessageBox.Show("Selecione um certificado.", Parametro.VersaoIxsatro, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                DialogResult Result = XtraMessageBox.Show("Remover o certificado \"" + Certificado.Nome + "\"?", Parametro.VersaoIxsatro, MessageBoxButtons.YesNo, MessageBoxIcon.Information);
                // Any answer other than Yes returns before the delete and also skips the reload.
                if (Result != DialogResult.Yes)
                {
                    return;
                }
                new CertificadoBLL().Excluir(Certificado);
                AtualizarSimpleButton.PerformClick();
            }
        }

        private void RenovarSimpleButton_Click(object sender, EventArgs e)
        {
            Certificado Certificado = (Certificado)CertificadosGridView.GetFocusedRow();
            if (Certificado == null)
            {
                XtraMessageBox.Show("Selecione um certificado.", Parametro.VersaoIxsatro, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                GravaCertificadoXtraForm Form = new GravaCertificadoXtraForm(this.IdEmpregador, this.RazaoSocialMatriz, "Renovar Certificado", Certificado, true);
                Form.ShowDialog();
                AtualizarSimpleButton.PerformClick();
            }
        }

        private void AtualizarSimpleButton_Click(object sender, EventArgs e)
        {
            BuscarCertificadosEmpregador();
        }

        #endregion

        /// <summary>
        /// The splash is closed in the try, the catch and the finally. In the catch it is closed
        /// before the error box is shown.
        /// </summary>
        private void BuscarCertificadosEmpregador()
        {
            try
            {
                UtilitariosTelaSplash.Show(SplashScreenManager);
                Certificados = new CertificadoBLL().BuscarCertificadosEmpregador(IdEmpregador);
                InserirDataSource();
                UtilitariosTelaSplash.Close(SplashScreenManager);
            }
            catch (Exception ex)
            {
                UtilitariosTelaSplash.Close(SplashScreenManager);
                XtraMessageBox.Show(Parametro.MensagemErro(ex, true), Parametro.VersaoIxsatro, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                UtilitariosTelaSplash.Close(SplashScreenManager);
            }
        }

        private void InserirDataSource()
        {
            // Binds the list itself in place of the designer's BindingSource. RefreshDataSource
            // makes the grid re-read the rows, and BestFitColumns sizes the columns to the new
            // content.
            CertificadosGridControl.DataSource = Certificados;
            CertificadosGridControl.RefreshDataSource();
            CertificadosGridControl.Refresh();
            CertificadosGridView.BestFitColumns();
        }
    }
}
