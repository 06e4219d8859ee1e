/*
 * Shows a print preview of pending payroll sheets from a list of FolhaPendenteEnvio held by the
 * report. A constructor stores one item or a whole list, and Show binds that list as the data
 * source, fills the hidden VersaoSistema parameter and opens a modal preview that the Escape key
 * closes. While the report prints, BeforePrint handlers replace bound label text with masked
 * forms.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting.Preview;
using DevExpress.XtraPrinting;
using eSocial.Model;

namespace eSocialCargaInicial.UI.Relatorios
{
    public partial class FolhasPendentesEnvioXtraReport : XtraReport
    {
        private List<FolhaPendenteEnvio> FolhasPendentes { get; }

        /// <summary>
        /// Leaves FolhasPendentes null, so Show on an instance built this way returns without
        /// showing anything.
        /// </summary>
        public FolhasPendentesEnvioXtraReport()
        {
            InitializeComponent();
        }

        public FolhasPendentesEnvioXtraReport(FolhaPendenteEnvio inFolhaPendente)
            : this()
        {
            FolhasPendentes = new List<FolhaPendenteEnvio> { inFolhaPendente };
        }

        public FolhasPendentesEnvioXtraReport(List<FolhaPendenteEnvio> inFolhasPendentes)
            : this()
        {
            FolhasPendentes = inFolhasPendentes;
        }

        private void ValorEmpregadorXrLabel_BeforePrint(object sender, CancelEventArgs e)
        {
            ((XRControl)sender).Text = Mascara.IdEmpregador(((XRControl)sender).Text);

            Pagina++;
        }

        private void ValorEmpresaXrLabel_BeforePrint(object sender, CancelEventArgs e)
        {
            ((XRControl)sender).Text = Mascara.Aplicar(TipoMascara.EmpresaFuncionario, ((XRControl)sender).Text);
        }

        private void ValorFuncionarioXrLabel_BeforePrint(object sender, CancelEventArgs e)
        {
            // A 6-character value gets the EmpresaFuncionario mask and an 11-character value the
            // CPF mask; text of any other length prints unchanged.
            switch (((XRControl)sender).Text.Length)
            {
                case 6:
                    ((XRControl)sender).Text = Mascara.Aplicar(TipoMascara.EmpresaFuncionario, ((XRControl)sender).Text);
                    break;

                case 11:
                    ((XRControl)sender).Text = Mascara.Aplicar(TipoMascara.CPF, ((XRControl)sender).Text);
                    break;
            }
        }

        private int Pagina = 0;



        public void Show()
        {
            if (FolhasPendentes == null || FolhasPendentes.Count == 0)
                return;

            // The list is bound here rather than in the constructors, replacing the designer's
            // data source, which names only the type.
            DataSource = FolhasPendentes;

            // Preenche os parâmetros
            Parameters["VersaoSistema"].Value = Parametro.VersaoIxsatro;

            using (var pr = new ReportPrintTool(this, false))
            {
                pr.PreviewForm.KeyDown += PreviewForm_KeyDown;
                // KeyPreview lets the form receive Escape before the focused preview control
                // handles it.
                pr.PreviewForm.KeyPreview = true;
                pr.ShowPreviewDialog();
            }
        }

        private void PreviewForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                ((PrintPreviewFormEx)sender).Close();
            }
        }
    }
}
