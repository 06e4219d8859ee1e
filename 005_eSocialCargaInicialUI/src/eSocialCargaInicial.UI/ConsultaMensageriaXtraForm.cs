/*
 * A DevExpress Windows Forms screen that lists the employers of the current competence with their
 * messaging status. The user can narrow the list by a first-to-last employer range, by status and
 * by phasing group, mark rows, and open a transmission query for one employer. On construction it
 * selects the first environment, then loads two lists through TabelaEmpregadorBLL: Empregadores
 * feeds the grid, and EmpregadoresFiltro feeds the two range search boxes. Each range or check-box
 * change goes through AplicarFiltroEmpregadorGridControl, which cuts a slice from the full
 * Empregadores list and then applies VerificarCheckEdits, so filters never stack on an earlier
 * result.
 */
using eSocial.BLL;
using eSocial.Model;
using eSocial.Model.Empregadores;
using eSocial.Model.Enumeraveis;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils.Win;
using DevExpress.Utils;
using DevExpress.XtraLayout;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Editors;

namespace eSocialCargaInicial.UI
{
    public partial class ConsultaMensageriaXtraForm : XtraForm
    {
        private LayoutControl MensageriaLayoutControl;
        private SearchLookUpEdit EmpregadorFinalSearchLookUpEdit;
        private GridView EmpregadorFinalSearchLookUpEditView;
        private SearchLookUpEdit EmpregadorInicialSearchLookUpEdit;
        private GridView EmpregadorInicialSearchLookUpEditView;
        private LayoutControlGroup MensageriaRootLayoutControlGroup;
        private TextEdit RazaoSocialFinalTextEdit;
        private TextEdit RazaoSocialInicialTextEdit;
        private DevExpress.LookAndFeel.DefaultLookAndFeel CargaInicialLookAndFeel;
        private DevExpress.XtraGrid.GridControl EmpregadoresGridControl;
        private BindingSource EmpregadorMensageriaBindingSource;
        private GridView EmpregadoresGridView;
        private DevExpress.XtraGrid.Columns.GridColumn RazaoSocialMatrizGridColumn;
        private BindingSource EmpregadorFiltroBindingSource;
        private SimpleButton MarcarTodosSimpleButton;
        private SimpleButton DesmarcarTodosSimpleButton;
        private DevExpress.XtraSplashScreen.SplashScreenManager SplashScreenManager;
        private DevExpress.XtraGrid.Columns.GridColumn IdFinalSearchGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn RazaoSocialFinalSearchGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn IdInicialSearchGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn RazaoSocialInicialSearchGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn IdEmpregadorGridColumn;
        private SimpleButton RelatorioOcorrenciasSimpleButton;
        private LayoutControlGroup MensageriaLayoutControlGroup;
        private LayoutControlGroup EmpregadoresLayoutControlGroup;
        private LayoutControlItem EmpregadorGridControlLayoutControlItem;
        private EmptySpaceItem RefreshEmptySpaceItem;
        private LayoutControlItem MarcarTodosLayoutControlItem;
        private LayoutControlItem DesmarcarTodosLayoutControlItem;
        private LayoutControlGroup BuscaEmpresasLayoutControlGroup;
        private LayoutControlItem EmpregadorInicialLayoutControlItem;
        private LayoutControlItem EmpregadorFinalLayoutControlItem;
        private LayoutControlItem RazaoSocialInicialLayoutControlItem;
        private LayoutControlItem RazaoSocialFinalLayoutControlItem;
        private LayoutControlGroup BotoesLayoutControlGroup;
        private LayoutControlItem RelatorioOcorrenciasLayoutControlItem;
        private EmptySpaceItem emptySpaceItem1;
        private CheckEdit ProcessandoCheckEdit;
        private CheckEdit SemInconsistenciaCheckEdit;
        private CheckEdit ComInconsistenciaCheckEdit;
        private CheckEdit NaoIniciadaCheckEdit;
        private LayoutControlGroup StatusMensageriaLayoutControlGroup;
        private LayoutControlItem ProcessandoLayoutControlItem;
        private LayoutControlItem SemInconsistenciaLayoutControlItem;
        private LayoutControlItem ComInconsistenciaLayoutControlItem;
        private LayoutControlItem NaoIniciadaLayoutControlItem;
        private GridView EstabelecimentosGridView;
        private DevExpress.XtraGrid.Columns.GridColumn IdEstabelecimentoGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn RazaoSocialGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn IndicativoMatrizGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn MatrizGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn NumeroInscricaoGridColumn;
        private SimpleButton ConsultarSimpleButton;
        private LayoutControlItem ConsultarLayoutControlItem;
        private SimpleButton AtualizarSimpleButton;
        private LayoutControlItem AtualizarLayoutControlItem;
        private DefaultToolTipController DefaultToolTipController;
        private DevExpress.XtraGrid.Columns.GridColumn IdEmpresaFinalSearchGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn IdEmpresaInicialSearchGridColumn;
        private LayoutControlGroup AmbienteControlGroup;
        private LayoutControlItem AmbienteLayoutControlItem;
        private RadioGroup AmbienteRadioGroup;
        private DevExpress.XtraGrid.Columns.GridColumn SelecionarGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn StatusMensageriaGridColumn;
        private LabelControl VersaoLabelControl;
        private LayoutControlItem VersaoLayoutControlItem;
        private DevExpress.XtraGrid.Columns.GridColumn InicioEsocialGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn AberturaReceitaGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn GrupoFaseamentoGridColumn;
        private SimpleButton CronogramaSimpleButton;
        private LayoutControlItem CronogramaLayoutControlItem;
        private LayoutControlGroup GrupoFaseamentoLayoutControlGroup;
        private CheckEdit Grupo2CheckEdit;
        private CheckEdit Grupo3CheckEdit;
        private CheckEdit Grupo8CheckEdit;
        private CheckEdit Grupo1CheckEdit;
        private LayoutControlItem Grupo1LayoutControlItem;
        private LayoutControlItem Grupo8LayoutControlItem;
        private LayoutControlItem Grupo3LayoutControlItem;
        private LayoutControlItem Grupo2LayoutControlItem;
        private SimpleButton ControleFechamentoSimpleButton;
        private LayoutControlItem ControleFechamentoLayoutControlItem;
        private SimpleButton ForcarAgenteSimpleButton;
        private LayoutControlItem ForcarAgenteLayoutControlItem;
        private SimpleButton FilaEnvioSimpleButton;
        private LayoutControlItem FilaEnvioLayoutControlItem;
        private CheckEdit ComAdvertenciaCheckEdit;
        private LayoutControlItem ComAdvertenciaLayoutControlItem;

        /// <summary>
        /// One business-layer instance serves both the grid query and the range-box query.
        /// </summary>
        TabelaEmpregadorBLL TabelaEmpregadorBLL = new TabelaEmpregadorBLL();
        /// <summary>
        /// Full employer list from the last query. Range filtering always starts again from this
        /// list, not from what the grid currently shows.
        /// </summary>
        List<EmpregadorMensageria> Empregadores = new List<EmpregadorMensageria>();
        /// <summary>
        /// Employers offered in the first and last range search boxes. It is also used to look up
        /// the razão social shown beside each box.
        /// </summary>
        List<EmpregadorFiltro> EmpregadoresFiltro = new List<EmpregadorFiltro>();

        private IContainer components = null;

        public ConsultaMensageriaXtraForm()
        {
            InitializeComponent();

            // Selecting index 0 gives AtribuirTipoAmbiente in CarregarTela a valid item to read
            // the environment Tag from.
            AmbienteRadioGroup.SelectedIndex = 0;
            CarregarTela();
        }

        private void CarregarTela()
        {
            // Competencia is split after its first two characters, so a value such as "032021"
            // shows as "03/2021". It must be at least two characters long.
            this.EmpregadoresLayoutControlGroup.Text = "Empregadores - Competência: " + Parametro.Competencia.Substring(0, 2) + "/" + Parametro.Competencia.Substring(2);

            // The splash covers every query, and each query catches its own errors, so an error in
            // either query does not skip Close.
            UtilitariosTelaSplash.Show(SplashScreenManager);
            // The environment is stored in Parametro before the queries run.
            AtribuirTipoAmbiente();
            BuscarEmpregadoresMensageria();
            BuscarEmpregadoresFiltroMensageria();
            CarregarSearchLookUpEdits();
            UtilitariosTelaSplash.Close(SplashScreenManager);

            // If the query failed, Empregadores is the list cleared just before the call, so this
            // message also appears after the error dialog. Insert(2, "/") gives the same "03/2021"
            // form as the title.
            if (Empregadores.Count == 0)
                XtraMessageBox.Show("Nenhum empregador encontrado na base de dados para a competência " + Parametro.Competencia.Insert(2, "/") + ".", Parametro.VersaoIxsatro, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            else
                this.Focus();
        }

        #region Eventos da Tela

        private void MensageriaXtraForm_Load(object sender, EventArgs e)
        {
            // Runs on the form's Load event, after the constructor has already loaded the data.
            VersaoLabelControl.Text = "Versão: " + Parametro.Versao.ToString();
        }

        #endregion

        #region Métodos

        private void AmbienteRadioGroup_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Parametro is updated first so that the refresh triggered next uses the new
            // environment.
            AtribuirTipoAmbiente();
            AtualizarSimpleButton.PerformClick();
        }

        private void AtribuirTipoAmbiente()
        {
            // Tag is unboxed straight to byte, so each radio item's Tag must hold a boxed byte;
            // any other boxed type throws InvalidCastException before the enum conversion.
            Parametro.TipoAmbiente = (TipoAmbiente)(byte)AmbienteRadioGroup.Properties.Items[AmbienteRadioGroup.SelectedIndex].Tag;
            // Keeps a decimal-text copy of the same value; a Tag of 1 gives "1".
            Parametro.TipoAmbienteString = ((byte)Parametro.TipoAmbiente).ToString("d");
        }

        #endregion

        #region Busca Anterior de Empregadores

        private void BuscarEmpregadoresMensageria()
        {
            try
            {
                // This empties the previous list object before the field is replaced. If the query
                // throws, Empregadores stays as that emptied list, and so does any grid source
                // that shares the same instance.
                Empregadores.Clear();

                Empregadores = TabelaEmpregadorBLL.BuscarEmpregadoresMensageria();

                // The grid receives the check-box-filtered view, but Empregadores keeps the full
                // result for later range filtering.
                EmpregadoresGridControl.DataSource = VerificarCheckEdits(Empregadores);
                EmpregadoresGridControl.RefreshDataSource();
                EmpregadoresGridView.BestFitColumns();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(Parametro.MensagemErro(ex, true), Parametro.VersaoIxsatro, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// With all nine boxes checked, the same list instance is returned unfiltered. Otherwise a
        /// row must match a checked status and also a checked group or GrupoFaseamento.None. An
        /// unchecked box turns its test into a comparison with the enum's zero value, which matches
        /// only rows that hold that value. Example: only NaoIniciada and Grupo1 checked keeps
        /// NaoIniciada rows whose matrix group is Grupo1 or None.
        /// </summary>
        private List<EmpregadorMensageria> VerificarCheckEdits(List<EmpregadorMensageria> inEmpregadoresExibidos)
        {
            if (NaoIniciadaCheckEdit.Checked && ProcessandoCheckEdit.Checked && ComInconsistenciaCheckEdit.Checked && ComAdvertenciaCheckEdit.Checked && SemInconsistenciaCheckEdit.Checked &&
                Grupo1CheckEdit.Checked && Grupo2CheckEdit.Checked && Grupo3CheckEdit.Checked && Grupo8CheckEdit.Checked)
                return inEmpregadoresExibidos;
            else
                return inEmpregadoresExibidos.Where(p =>
                                                    (p.StatusMensageria == (NaoIniciadaCheckEdit.Checked ? StatusMensageria.NaoIniciada : 0) ||
                                                    p.StatusMensageria == (ProcessandoCheckEdit.Checked ? StatusMensageria.Processando : 0) ||
                                                    p.StatusMensageria == (ComInconsistenciaCheckEdit.Checked ? StatusMensageria.ComInconsistencia : 0) ||
                                                    p.StatusMensageria == (ComAdvertenciaCheckEdit.Checked ? StatusMensageria.ComAdvertencia : 0) ||
                                                    p.StatusMensageria == (SemInconsistenciaCheckEdit.Checked ? StatusMensageria.SemInconsistencia : 0)) &&
                                                    (p.GrupoEstabelecimentoMatriz == (Grupo1CheckEdit.Checked ? GrupoFaseamento.Grupo1 : 0) ||
                                                    p.GrupoEstabelecimentoMatriz == (Grupo2CheckEdit.Checked ? GrupoFaseamento.Grupo2 : 0) ||
                                                    p.GrupoEstabelecimentoMatriz == (Grupo3CheckEdit.Checked ? GrupoFaseamento.Grupo3 : 0) ||
                                                    p.GrupoEstabelecimentoMatriz == (Grupo8CheckEdit.Checked ? GrupoFaseamento.Grupo8 : 0) ||
                                                    p.GrupoEstabelecimentoMatriz == GrupoFaseamento.None)).ToList();
        }

        /// <summary>
        /// Shared by the status and group check boxes.
        /// </summary>
        private void CheckEdits_CheckedChanged(object sender, EventArgs e)
        {
            AplicarFiltroEmpregadorGridControl();
        }

        private void AplicarFiltroEmpregadorGridControl()
        {
            //Evento de Refazer a busca na barra de pesquisa sempre que for alterado o Check de StatusMensageria
            DesmarcarTodosSimpleButton.PerformClick();

            // Reads the full list rather than the grid's source, so each change rebuilds the view
            // from scratch. When the list is empty, the grid keeps its current source.
            List<EmpregadorMensageria> objEmpregadores = Empregadores;
            if (objEmpregadores.Count > 0)
            {
                // Both ends are located by position in Empregadores, so the range covers every
                // employer that list holds between the two chosen ids, in that list's order.
                int Inicial = objEmpregadores
                    .FindIndex(p => p.Id == EmpregadorInicialSearchLookUpEdit.EditValue.ToString());

                int Final = objEmpregadores
                    .FindIndex(p => p.Id == EmpregadorFinalSearchLookUpEdit.EditValue.ToString());

                // Example: first at index 2 and last at index 5 gives a count of 4, rows 2 to 5.
                // If the last comes before the first, the negative count becomes 0 and the grid is
                // emptied.
                int Tamanho = Final + 1 - Inicial;
                objEmpregadores = objEmpregadores
                    .GetRange(Inicial, Tamanho < 0 ? 0 : Tamanho);

                EmpregadoresGridControl.DataSource = VerificarCheckEdits(objEmpregadores);
            }

            EmpregadoresGridView.BestFitColumns();
            EmpregadoresGridControl.RefreshDataSource();
        }

        private void SearchLookUpEdit_Popup(object sender, EventArgs e)
        {
            // Walks the popup's control tree by fixed child indexes (control 3, then items 0, 1
            // and 1) to reach one of its buttons and set a larger font. This depends on how the
            // library builds the popup.
            IPopupControl obj = (sender as IPopupControl);
            Control popup = obj.PopupWindow;
            SearchEditLookUpPopup popupControl = popup.Controls[3] as SearchEditLookUpPopup;
            LayoutControl layoutControl1 = popupControl.Controls[0] as DevExpress.XtraLayout.LayoutControl;
            LayoutControlGroup layoutControlRoot = layoutControl1.Items[0] as LayoutControlGroup;
            LayoutControlGroup layoutControlGroup1 = layoutControlRoot.Items[1] as LayoutControlGroup;
            LayoutControlItem layoutControlItem1 = layoutControlGroup1.Items[1] as LayoutControlItem;
            SimpleButton buttonControl = layoutControlItem1.Control as DevExpress.XtraEditors.SimpleButton;
            buttonControl.Font = new Font("Tahoma", 10);
        }
        #endregion

        #region Busca de EmpregadoresFiltro

        private void BuscarEmpregadoresFiltroMensageria()
        {
            try
            {
                // As with Empregadores, a failed query leaves this field as the emptied old list,
                // so the range boxes come up with no entries.
                EmpregadoresFiltro.Clear();

                EmpregadoresFiltro = TabelaEmpregadorBLL.BuscarEmpregadoresFiltroMensageria();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(Parametro.MensagemErro(ex, true), Parametro.VersaoIxsatro, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void CarregarSearchLookUpEdits()
        {
            // Rebinding here gives both search boxes the list just fetched.
            EmpregadorFiltroBindingSource.DataSource = EmpregadoresFiltro;
            RazaoSocialInicialTextEdit.Text = RazaoSocialFinalTextEdit.Text = string.Empty;

            if (EmpregadoresFiltro.Count > 0)
            {
                EmpregadorFiltro objEmpregadorInicial = EmpregadoresFiltro.First();
                EmpregadorFiltro objEmpregadorFinal = EmpregadoresFiltro.Last();

                EmpregadorInicialSearchLookUpEdit.EditValue = objEmpregadorInicial.Id;
                RazaoSocialInicialTextEdit.Text = objEmpregadorInicial.RazaoSocial;

                EmpregadorFinalSearchLookUpEdit.EditValue = objEmpregadorFinal.Id;
                RazaoSocialFinalTextEdit.Text = objEmpregadorFinal.RazaoSocial;

                // The handlers are attached only after the initial values are set, so those
                // assignments do not trigger a lookup or filter. They are attached only when there
                // is at least one entry.
                EmpregadorInicialSearchLookUpEdit.EditValueChanged += SearchLookUpEdit_EditValueChanged;
                EmpregadorFinalSearchLookUpEdit.EditValueChanged += SearchLookUpEdit_EditValueChanged;
            }

            // The two popup views get opposite widths for their first two columns.
            EmpregadorInicialSearchLookUpEditView.Columns[0].Width = 30;
            EmpregadorInicialSearchLookUpEditView.Columns[1].Width = 1;

            EmpregadorFinalSearchLookUpEditView.Columns[1].Width = 30;
            EmpregadorFinalSearchLookUpEditView.Columns[0].Width = 1;
        }

        private void SearchLookUpEdit_EditValueChanged(object sender, EventArgs e)
        {
            SearchLookUpEdit objAlterado = (sender as SearchLookUpEdit);

            // AccessibleName tells the shared handler which end of the range changed. Any other
            // name only refreshes the filter.
            if (objAlterado.Properties.AccessibleName == "Inicial")
            {
                // First throws if the chosen id is missing from EmpregadoresFiltro, so every value
                // the box can take must come from that list.
                RazaoSocialInicialTextEdit.Text = EmpregadoresFiltro.First(p => p.Id == objAlterado.EditValue.ToString()).RazaoSocial;
            }
            else if (objAlterado.Properties.AccessibleName == "Final")
            {
                RazaoSocialFinalTextEdit.Text = EmpregadoresFiltro.First(p => p.Id == objAlterado.EditValue.ToString()).RazaoSocial;
            }

            // Rebuilds the grid from the new range and the current check boxes.
            AplicarFiltroEmpregadorGridControl();
        }

        #endregion

        #region Eventos do EmpregadoresGridView

        /// <summary>
        /// One handler serves both the mark-all and unmark-all buttons. The button's Tag, converted
        /// to bool, is the value written to every row.
        /// </summary>
        private void MarcarDesmarcarSimpleButton_Click(object sender, EventArgs e)
        {
            // RowCount covers only the rows the view currently shows, so hidden or out-of-range
            // employers keep their selection.
            for (int i = 0; i < EmpregadoresGridView.RowCount; i++)
            {
                EmpregadorMensageria objLinha = (EmpregadorMensageria)EmpregadoresGridView.GetRow(i);
                // GetRow can return null for non-data rows. Rows that are not Configurado are
                // never changed.
                if (objLinha != null && objLinha.Configurado)
                {
                    objLinha.Selecionar = Convert.ToBoolean(((SimpleButton)sender).Tag);
                }
            }

            // Forces the grid to redraw the Selecionar values changed directly on the objects.
            EmpregadoresGridControl.RefreshDataSource();
        }

        private void EmpregadoresGridControl_MouseDown(object sender, MouseEventArgs e)
        {
            // Focusing the clicked cell and opening its editor up front lets a check box flip on
            // the first click instead of needing one click to focus and another to toggle.
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hitInfo = EmpregadoresGridView.CalcHitInfo(e.Location);
            EmpregadoresGridView.FocusedColumn = hitInfo.Column;
            EmpregadoresGridView.FocusedRowHandle = hitInfo.RowHandle;
            EmpregadoresGridView.ShowEditor();

            if (hitInfo.InRowCell)
            {
                // The type must be exactly RepositoryItemCheckEdit; a subclass does not match this
                // test.
                if (hitInfo.Column.RealColumnEdit.GetType() == typeof(DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit))
                {
                    CheckEdit edit = EmpregadoresGridView.ActiveEditor as CheckEdit;
                    if (edit == null) return;
                    edit.Toggle();
                    // Closing the editor posts the toggled value to the row.
                    EmpregadoresGridView.CloseEditor();
                    var mouseArgs = DevExpress.Utils.DXMouseEventArgs.GetMouseArgs(e);
                    // Marking the event handled stops the grid's own click processing, which would
                    // otherwise toggle the box again.
                    mouseArgs.Handled = true;
                }
            }
        }

        private void EmpregadoresGridView_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            GridView view = sender as GridView;
            // Only data rows, with non-negative handles, are coloured.
            if (e.RowHandle >= 0)
            {
                EmpregadorMensageria objEmpregador = (EmpregadorMensageria)view.GetRow(e.RowHandle);

                if (e.Column.Name == "StatusMensageriaGridColumn")
                {
                    // Each status has its own text colour. Any other value keeps the default
                    // appearance.
                    switch (objEmpregador.StatusMensageria)
                    {
                        case StatusMensageria.ComAdvertencia:
                            e.Appearance.ForeColor = Color.Orange;
                            break;
                        case StatusMensageria.Processando:
                            e.Appearance.ForeColor = Color.Purple;
                            break;
                        case StatusMensageria.SemInconsistencia:
                            e.Appearance.ForeColor = Color.Green;
                            break;
                        case StatusMensageria.ComInconsistencia:
                            e.Appearance.ForeColor = Color.Red;
                            break;
                        case StatusMensageria.NaoIniciada:
                            e.Appearance.ForeColor = Color.Blue;
                            break;
                    }
                }
            }
        }

        private void EmpregadoresGridView_MasterRowExpanded(object sender, CustomMasterRowEventArgs e)
        {
            GridView view = (GridView)sender;
            // GetDetailView returns null when the relation has no created view, hence the check.
            GridView detailView = (GridView)view.GetDetailView(e.RowHandle, e.RelationIndex);
            if (detailView != null)
            {
                detailView.BestFitColumns();
            }
        }

        private void EmpregadoresGridView_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            GridView view = (GridView)sender;
            // Moving focus opens the detail rows of the newly focused employer.
            if (!view.GetRowExpanded(e.FocusedRowHandle)) view.ExpandMasterRow(e.FocusedRowHandle);
        }

        private void EmpregadoresGridView_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter runs the same path as the Consultar button, and F5 the same as Atualizar.
            if (e.KeyCode == Keys.Enter)
                ConsultarSimpleButton.PerformClick();
            else if (e.KeyCode == Keys.F5)
                AtualizarSimpleButton.PerformClick();
        }

        private void EmpregadoresGridView_ShowingEditor(object sender, CancelEventArgs e)
        {
            GridView objView = (GridView)sender;
            // Applies only to the grid's column at index 1. ReadOnly is set on the whole column,
            // so it is recalculated for each focused row before the editor opens.
            if (objView.FocusedColumn.FieldName == objView.Columns[1].FieldName)
            {
                EmpregadorMensageria objFocused = (EmpregadorMensageria)objView.GetFocusedRow();
                objView.FocusedColumn.OptionsColumn.ReadOnly = !objFocused.Configurado;

                // The editor is not cancelled, only made read-only, and the message explains why.
                // With no matrix razão social the employer still needs configuring; with one, it
                // is already in production.
                if (!objFocused.Configurado && string.IsNullOrEmpty(objFocused.RazaoSocialMatriz))
                    XtraMessageBox.Show("Configure os estabelecimentos deste empregador para poder seleciona-lo.", Parametro.VersaoIxsatro, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                else if (!objFocused.Configurado && !string.IsNullOrEmpty(objFocused.RazaoSocialMatriz))
                    XtraMessageBox.Show("Não é possível selecionar este empregador para enviar no ambiente de homologação,\r\npois o mesmo já consta no ambiente de produção do eSocial.", Parametro.VersaoIxsatro, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        #endregion

        private void ConsultarSimpleButton_Click(object sender, EventArgs e)
        {
            // Consulting needs a focused employer with a matrix establishment id; otherwise only a
            // message is shown.
            EmpregadorMensageria objEmpregador = (EmpregadorMensageria)EmpregadoresGridView.GetFocusedRow();
            if (objEmpregador == null)
                XtraMessageBox.Show("Selecione um empregador.", Parametro.VersaoIxsatro, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            else if (string.IsNullOrEmpty(objEmpregador.IdEstabelecimentoMatriz))
                XtraMessageBox.Show("Só é possível consultar empregadores configurados.", Parametro.VersaoIxsatro, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            else
            {
                try
                {
                    // The transmission form opens modeless, so this screen stays usable. Errors
                    // raised while building it are shown instead of escaping the click.
                    ConsultaTransmissaoXtraForm objForm = new ConsultaTransmissaoXtraForm(objEmpregador);
                    objForm.Show();
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show(Parametro.MensagemErro(ex, true), Parametro.VersaoIxsatro, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

    }
}
