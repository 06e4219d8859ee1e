/*
 * Shows the employers of the current competence with their period-closing status, lets the user
 * filter them and mark which ones to transmit. Two radio groups set the apuração and empregador
 * indicators, which are stored in properties that both BLL queries read, so they must be assigned
 * before any load. The full query result stays in Empregadores, and the grid shows a list derived
 * from it. That list is the slice between the employers picked in the initial and final search
 * look-up edits, narrowed again by the nine status check boxes in VerificarCheckEdits. Grid
 * handlers add one-click check boxes, status colours, automatic expansion of detail rows and F5
 * reload, while ShowingEditor sets the second grid column read-only for rows not released to
 * transmit.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using eSocial.BLL;
using eSocial.Model;
using eSocial.Model.Empregadores;
using eSocial.Model.Enumeraveis;
using DevExpress.XtraGrid.Views.Grid;

namespace eSocialCargaInicial.UI
{
    public partial class ControleFechamentoXtraForm : DevExpress.XtraEditors.XtraForm
    {
        // Controles
        private DevExpress.XtraLayout.LayoutControl ControleFechamentoLayoutControl;
        private DevExpress.XtraLayout.LayoutControlGroup ControleFechamentoRootLayoutControlGroup;
        private DevExpress.XtraEditors.TextEdit RazaoSocialFinalTextEdit;
        private DevExpress.XtraEditors.TextEdit RazaoSocialInicialTextEdit;
        private DevExpress.XtraLayout.LayoutControlItem razaosocialfinalControlItem;
        private DevExpress.XtraGrid.GridControl EmpregadoresGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView EmpregadoresGridView;
        private DevExpress.XtraGrid.Columns.GridColumn RazaoSocialMatrizGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn SelecionarGridColumn;
        private System.Windows.Forms.BindingSource EmpregadorFiltroBindingSource;
        private DevExpress.XtraSplashScreen.SplashScreenManager SplashScreenManager;
        private DevExpress.XtraGrid.Columns.GridColumn IdEmpregadorGridColumn;
        private DevExpress.XtraLayout.LayoutControlGroup ControleFechamentoLayoutControlGroup;
        private DevExpress.XtraLayout.LayoutControlGroup EmpregadoresLayoutControlGroup;
        private DevExpress.XtraLayout.LayoutControlItem EmpregadorGridControlLayoutControlItem;
        private DevExpress.XtraLayout.EmptySpaceItem RefreshEmptySpaceItem;
        private DevExpress.XtraLayout.LayoutControlGroup BuscaEmpresasLayoutControlGroup;
        private DevExpress.XtraLayout.LayoutControlItem RazaoSocialInicialLayoutControlItem;
        private DevExpress.XtraLayout.LayoutControlItem RazaoSocialLayoutControlItem;
        private DevExpress.XtraLayout.LayoutControlGroup BotoesLayoutControlGroup;
        private DevExpress.XtraEditors.CheckEdit PendenteConcluirPeriodicosCheckEdit;
        private DevExpress.XtraEditors.CheckEdit NaoIniciouPeriodicosCheckEdit;
        private DevExpress.XtraLayout.LayoutControlGroup StatusControleFechamentoLayoutControlGroup;
        private DevExpress.XtraLayout.LayoutControlItem PendenteConcluirPeriodicosLayoutControlItem;
        private DevExpress.XtraLayout.LayoutControlItem NaoIniciouPeriodicosLayoutControlItem;
        private DevExpress.XtraGrid.Views.Grid.GridView EstabelecimentosGridView;
        private DevExpress.XtraGrid.Columns.GridColumn IdEstabelecimentoGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn RazaoSocialGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn MatrizGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn NumeroInscricaoGridColumn;
        private DevExpress.Utils.DefaultToolTipController DefaultToolTipController;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox EstabelecimentosGridViewIndicativoMatrizRepositoryImageComboBox;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraEditors.RadioGroup IndicativoEmpregadorRadioGroup;
        private DevExpress.XtraLayout.LayoutControlGroup IndicativoEmpregadorLayoutControlGroup;
        private DevExpress.XtraLayout.LayoutControlItem IndicativoEmpregadorLayoutControlItem;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox EstabelecimentosGridViewGrupoFaseamentoRepositoryImageComboBox;
        private DevExpress.XtraEditors.CheckEdit FechamentoProcessandoCheckEdit;
        private DevExpress.XtraLayout.LayoutControlItem FechamentoProcessandolayoutControlItem;
        private DevExpress.XtraEditors.CheckEdit FechamentoComFalhaCheckEdit;
        private DevExpress.XtraLayout.LayoutControlItem FechamentoFalhaLayoutControlItem;
        private DevExpress.XtraEditors.CheckEdit FechamentoPelaMatrizCheckEdit;
        private DevExpress.XtraLayout.LayoutControlItem FechamentoPelaMatrizLayoutControlItem;
        private DevExpress.XtraEditors.CheckEdit FechamentoPendenteCheckEdit;
        private DevExpress.XtraLayout.LayoutControlItem FechamentoPendentelayoutControlItem;
        private DevExpress.XtraEditors.CheckEdit PeriodoReabertoCheckEdit;
        private DevExpress.XtraLayout.LayoutControlItem PeriodoReabertoLayoutControlItem;
        private DevExpress.XtraEditors.CheckEdit SemFechamentoCheckEdit;
        private DevExpress.XtraLayout.LayoutControlItem SemFechamentoLayoutControlItem;
        private DevExpress.XtraEditors.CheckEdit PeriodoFechadoCheckEdit;
        private DevExpress.XtraLayout.LayoutControlItem PeriodoFechadoLayoutControlItem;
        private DevExpress.XtraEditors.RadioGroup IndicativoApuracaoRadioGroup;
        private DevExpress.XtraLayout.LayoutControlGroup IndicativoApuracaoLayoutControlGroup;
        private DevExpress.XtraLayout.LayoutControlItem IndicativoApuracaoLayoutControlItem;
        private System.Windows.Forms.BindingSource EmpregadorControleFechamentoBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn StatusControleFechamentoGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn LiberadoTransmitirGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn CompetenciaBloqueadaGridColumn;
        private DevExpress.XtraEditors.SimpleButton MarcarTodosSimpleButton;
        private DevExpress.XtraLayout.LayoutControlItem MarcarTodosLayoutControlItem;
        private DevExpress.XtraEditors.SimpleButton DesmarcarTodosSimpleButton;
        private DevExpress.XtraLayout.LayoutControlItem DesmarcarTodosLayoutControlItem;
        private DevExpress.XtraEditors.SimpleButton AtualizarSimpleButton;
        private DevExpress.XtraLayout.LayoutControlItem AtualizarLayoutControlItem;
        private DevExpress.XtraEditors.SearchLookUpEdit EmpregadorInicialSearchLookUpEdit;
        private DevExpress.XtraGrid.Views.Grid.GridView EmpregadorInicialSearchLookUpEditView;
        private DevExpress.XtraGrid.Columns.GridColumn IdInicialSearchGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn IdEmpresaInicialSearchGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn RazaoSocialInicialSearchGridColumn;
        private DevExpress.XtraLayout.LayoutControlItem EmpregadorInicialLayoutControlItem;
        private DevExpress.XtraEditors.SearchLookUpEdit EmpregadorFinalSearchLookUpEdit;
        private DevExpress.XtraGrid.Views.Grid.GridView EmpregadorFinalSearchLookUpEditView;
        private DevExpress.XtraGrid.Columns.GridColumn IdEmpresaFinalSearchGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn IdFinalSearchGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn RazaoSocialFinalSearchGridColumn;
        private DevExpress.XtraLayout.LayoutControlItem EmpregadorFinalLayoutControlItem;
        private DevExpress.XtraEditors.SimpleButton ConsultarSimpleButton;
        private DevExpress.XtraLayout.LayoutControlItem ConsultarLayoutControlItem;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit EmpregadorGridViewLiberadoTransmitirRepositoryItemCheckEdit;
        private DevExpress.XtraEditors.SimpleButton FechamentoSimpleButton;
        private DevExpress.XtraLayout.LayoutControlItem FechamentoLayoutControlItem;
        private DevExpress.XtraGrid.Columns.GridColumn PossuiMovimentoGridColumn;

        // Propriedades
        private IndicativoApuracao IndicativoApuracao
        {
            get;
            set;
        }

        /// <summary>
        /// Both indicator properties hold the enum value decoded from the Tag of the selected radio
        /// item; they are set only by the Atribuir methods and are read by the BLL queries.
        /// </summary>
        private IndicativoEmpregador IndicativoEmpregador
        {
            get;
            set;
        }

        // Objetos
        private TabelaEmpregadorBLL TabelaEmpregador = new TabelaEmpregadorBLL();

        // Lista
        private List<EmpregadorControleFechamento> Empregadores = new List<EmpregadorControleFechamento>();
        /// <summary>
        /// Empregadores keeps the full query result that the grid slices; EmpregadoresFiltro feeds
        /// the two range look-up edits and their name boxes.
        /// </summary>
        private List<EmpregadorFiltro> EmpregadoresFiltro = new List<EmpregadorFiltro>();

        private System.ComponentModel.IContainer components = null;

        // CONSTRUTOR
        public ControleFechamentoXtraForm()
        {
            InitializeComponent();

            // Index 0 is selected on both groups before loading so the Atribuir methods index a
            // real entry of Properties.Items when CarregarTela runs.
            IndicativoApuracaoRadioGroup.SelectedIndex = 0;
            IndicativoEmpregadorRadioGroup.SelectedIndex = 0;

            CarregarTela();
        }

        private void CarregarTela()
        {
            try
            {
                // The caption splits Parametro.Competencia after its second character, so a value
                // shaped "MMAAAA" shows as "MM/AAAA"; a string shorter than two characters makes
                // Substring throw.
                EmpregadoresLayoutControlGroup.Text = "Empregadores - Competência: " + Parametro.Competencia.Substring(0, 2) + "/" + Parametro.Competencia.Substring(2);

                UtilitariosTelaSplash.Show(SplashScreenManager);

                // Order matters: the indicators are read first because both queries take them, the
                // lists are loaded before CarregarSearchLookUpEdits sets the range, and
                // CarregarSegundaTela runs last because it checks the freshly loaded count.
                AtribuirIndicativoApuracao();
                AtribuirIndicativoEmpregador();
                HabilitarMarcarTodosSimpleButton();
                HabilitarDesmarcarTodosSimpleButton();
                BuscarEmpregadoresControleFechamento();
                BuscarEmpregadoresFiltroControleFechamento();
                CarregarSearchLookUpEdits();
                CarregarSegundaTela();

                UtilitariosTelaSplash.Close(SplashScreenManager);

                // With no employers under EstabelecimentoForaBase the group goes back to index 0
                // and the user is told nothing was found; Insert(2, "/") formats the competence
                // the same way as the caption.
                if (this.Empregadores.Count == 0 && (IndicativoEmpregador == IndicativoEmpregador.EstabelecimentoForaBase))
                {
                    IndicativoEmpregadorRadioGroup.SelectedIndex = 0;

                    XtraMessageBox.Show("Nenhum empregador encontrado na base de dados para a competência " + Parametro.Competencia.Insert(2, "/") + ".", Parametro.VersaoBuddywin, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                    return;
                }

                this.Focus();                
            }
            catch (Exception ex)
            {
                // The splash is closed before rethrowing so a load failure does not leave it on
                // screen.
                UtilitariosTelaSplash.Close(SplashScreenManager);

                throw ex;
            }
        }

        private void IndicativoApuracaoRadioGroup_SelectedIndexChanged(object sender, EventArgs e)
        {
            var radioGroup = (RadioGroup)sender;

            // Index 1 is the annual option, allowed only when Parametro.EhDezembro() is true;
            // otherwise the selection returns to index 0 and the indicator is re-read, and this
            // branch does not click Atualizar.
            if (radioGroup.SelectedIndex == 1 && !Parametro.EhDezembro())
            {
                XtraMessageBox.Show("O fechamento Anual só é acessível na competência de Dezembro.", Parametro.VersaoBuddywin, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

                radioGroup.SelectedIndex = 0;

                AtribuirIndicativoApuracao();
            }
            else
            {
                AtribuirIndicativoApuracao();
                // PerformClick runs the Atualizar button's Click handler so the data follows the
                // indicator just assigned.
                AtualizarSimpleButton.PerformClick();
            }
        }

        private void AtribuirIndicativoApuracao()
        {
            // The Tag is unboxed as byte before the enum cast, so each item's Tag must hold a
            // boxed byte; a boxed int would make the unboxing throw InvalidCastException.
            this.IndicativoApuracao = (IndicativoApuracao)(byte)IndicativoApuracaoRadioGroup.Properties.Items[IndicativoApuracaoRadioGroup.SelectedIndex].Tag;
        }

        private void IndicativoEmpregadorRadioGroup_SelectedIndexChanged(object sender, EventArgs e)
        {
            AtribuirIndicativoEmpregador();
            AtualizarSimpleButton.PerformClick();
        }

        private void AtribuirIndicativoEmpregador()
        {
            this.IndicativoEmpregador = (IndicativoEmpregador)(byte)IndicativoEmpregadorRadioGroup.Properties.Items[IndicativoEmpregadorRadioGroup.SelectedIndex].Tag;
        }

        private void BuscarEmpregadoresControleFechamento()
        {
            try
            {
                // Clear empties the old list object before the field points at the new result;
                // when every status box is ticked the grid was bound to that same object, because
                // VerificarCheckEdits then returns its argument unchanged.
                this.Empregadores.Clear();
                this.Empregadores = TabelaEmpregador.BuscarEmpregadoresControleFechamento(this.IndicativoApuracao, this.IndicativoEmpregador);

                // The grid receives only the status-filtered list here; the initial/final range is
                // applied when the range edits or the check boxes change.
                EmpregadoresGridControl.DataSource = VerificarCheckEdits(this.Empregadores);
                EmpregadoresGridControl.RefreshDataSource();
                EmpregadoresGridView.BestFitColumns();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Returns the input list itself when all nine status boxes are ticked, otherwise a new
        /// list holding the rows whose status matches a ticked box.
        /// </summary>
        private List<EmpregadorControleFechamento> VerificarCheckEdits(List<EmpregadorControleFechamento> empregadoresExibidos)
        {
            if (NaoIniciouPeriodicosCheckEdit.Checked && PendenteConcluirPeriodicosCheckEdit.Checked && FechamentoPendenteCheckEdit.Checked && FechamentoProcessandoCheckEdit.Checked && FechamentoComFalhaCheckEdit.Checked && FechamentoPelaMatrizCheckEdit.Checked && PeriodoReabertoCheckEdit.Checked && SemFechamentoCheckEdit.Checked && PeriodoFechadoCheckEdit.Checked)
            {
                return empregadoresExibidos;
            }

            // Each unticked box turns its test into a comparison with 0, which matches only rows
            // whose status has the underlying value 0. Example: with only FechamentoComFalha and
            // PeriodoFechado ticked, rows in those two statuses pass and a FechamentoPendente row
            // is dropped.
            return empregadoresExibidos.Where(
                               p => p.StatusControleFechamento == (NaoIniciouPeriodicosCheckEdit.Checked ? StatusControleFechamento.NaoIniciouPeriodicos : 0)
                            || p.StatusControleFechamento == (PendenteConcluirPeriodicosCheckEdit.Checked ? StatusControleFechamento.PendenteConcluirPeriodicos : 0)
                            || p.StatusControleFechamento == (FechamentoPendenteCheckEdit.Checked ? StatusControleFechamento.FechamentoPendente : 0)
                            || p.StatusControleFechamento == (FechamentoProcessandoCheckEdit.Checked ? StatusControleFechamento.FechamentoProcessando : 0)
                            || p.StatusControleFechamento == (FechamentoComFalhaCheckEdit.Checked ? StatusControleFechamento.FechamentoComFalha : 0)
                            || p.StatusControleFechamento == (FechamentoPelaMatrizCheckEdit.Checked ? StatusControleFechamento.FechamentoPelaMatriz : 0)
                            || p.StatusControleFechamento == (PeriodoReabertoCheckEdit.Checked ? StatusControleFechamento.PeriodoReaberto : 0)
                            || p.StatusControleFechamento == (SemFechamentoCheckEdit.Checked ? StatusControleFechamento.SemFechamento : 0)
                            || p.StatusControleFechamento == (PeriodoFechadoCheckEdit.Checked ? StatusControleFechamento.PeriodoFechado: 0)
                       ).ToList();
        }

        /// <summary>
        /// A status check-box change re-applies both the range and the status filter.
        /// </summary>
        private void CheckEdits_CheckedChanged(object sender, EventArgs e)
        {
            AplicarFiltroEmpregadorGridControl();
        }

        private void AplicarFiltroEmpregadorGridControl()
        {
            DesmarcarTodosSimpleButton.PerformClick();

            // Same object as Empregadores; GetRange below returns a new list, so the field itself
            // is never shortened.
            var empregadoresExibidos = Empregadores;

            // With Empregadores empty the block is skipped and the grid keeps its current
            // DataSource.
            if (empregadoresExibidos.Count > 0)
            {
                // Both ends are looked up by Id in Empregadores, so the range follows that list's
                // order. Example: initial at 2 and final at 5 give count 6 - 2 = 4, rows 2 to 5; a
                // final before the initial gives a negative count, clamped to 0, so the grid is
                // empty. An Id not found yields -1, and an initial of -1 makes GetRange throw
                // ArgumentOutOfRangeException.
                var indexInicialList = empregadoresExibidos.FindIndex(p => p.Id == EmpregadorInicialSearchLookUpEdit.EditValue.ToString());
                var indexFinalList = empregadoresExibidos.FindIndex(p => p.Id == EmpregadorFinalSearchLookUpEdit.EditValue.ToString());

                int count = (indexFinalList + 1) - indexInicialList;
                empregadoresExibidos = empregadoresExibidos.GetRange(indexInicialList, count < 0 ? 0 : count);

                EmpregadoresGridControl.DataSource = VerificarCheckEdits(empregadoresExibidos);
            }

            EmpregadoresGridView.BestFitColumns();
            EmpregadoresGridControl.RefreshDataSource();
        }

        /// <summary>
        /// Walks a fixed path of child indexes inside the search popup to reach one of its buttons
        /// and enlarge its font; every cast and index depends on the popup's control tree having
        /// exactly this layout, and a cast throws InvalidCastException otherwise.
        /// </summary>
        private void SearchLookUpEdit_Popup(object sender, EventArgs e)
        {
            //Captura o popup control recebido pelo sender do Evento Popup
            DevExpress.Utils.Win.IPopupControl popup = (DevExpress.Utils.Win.IPopupControl)sender;

            //Captura a janela ja carregada do sender
            Control popupWindow = popup.PopupWindow;

            //Captura a variavel popupControl do PopupWindow
            DevExpress.XtraGrid.Editors.SearchEditLookUpPopup popupControl = (DevExpress.XtraGrid.Editors.SearchEditLookUpPopup)popupWindow.Controls[3];

            //Captura o LayoutControl do popupControl
            DevExpress.XtraLayout.LayoutControl layoutControl = (DevExpress.XtraLayout.LayoutControl)popupControl.Controls[0];

            //Captura o LayoutControlGroup do LayoutControl
            DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup = (DevExpress.XtraLayout.LayoutControlGroup)layoutControl.Items[0];

            //Captura o LayoutControlGroup do LayoutControlGroup
            DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2 = (DevExpress.XtraLayout.LayoutControlGroup)layoutControlGroup.Items[1];

            //Captura o LayoutControlItem do LayoutControlGroup2
            DevExpress.XtraLayout.LayoutControlItem layoutControlItem = (DevExpress.XtraLayout.LayoutControlItem)layoutControlGroup2.Items[1];

            //Captura o botão do LayoutControlItem e troca a fonte dele
            DevExpress.XtraEditors.SimpleButton simpleButton = (DevExpress.XtraEditors.SimpleButton)layoutControlItem.Control;

            simpleButton.Font = new System.Drawing.Font("Tahoma", (float)10.0);
        }

        private void BuscarEmpregadoresFiltroControleFechamento()
        {
            try
            {
                this.EmpregadoresFiltro.Clear();
                // The range list depends only on IndicativoEmpregador, while the grid data also
                // depends on IndicativoApuracao.
                this.EmpregadoresFiltro = TabelaEmpregador.BuscarEmpregadoresFiltroControleFechamento(this.IndicativoEmpregador);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        private void CarregarSearchLookUpEdits()
        {
            // Binding comes first so the edits can resolve the Ids assigned below; the name boxes
            // are cleared so an empty result leaves no stale names.
            EmpregadorFiltroBindingSource.DataSource = this.EmpregadoresFiltro;
            RazaoSocialInicialTextEdit.Text = string.Empty;
            RazaoSocialFinalTextEdit.Text = string.Empty;

            if (this.EmpregadoresFiltro.Count > 0)
            {
                // The range defaults to the first and last entries, so at first it spans the whole
                // list.
                var PrimeiroEmpregador = EmpregadoresFiltro.First();
                var UltimoEmpregador = EmpregadoresFiltro.Last();

                EmpregadorInicialSearchLookUpEdit.EditValue = PrimeiroEmpregador.Id;
                RazaoSocialInicialTextEdit.Text = PrimeiroEmpregador.RazaoSocial;
                EmpregadorFinalSearchLookUpEdit.EditValue = UltimoEmpregador.Id;
                RazaoSocialFinalTextEdit.Text = UltimoEmpregador.RazaoSocial;

                //Evento de troca de valor dos edits depois que eles forem carregados para não interferir no resultado
                EmpregadorInicialSearchLookUpEdit.EditValueChanged += SearchLookUpEdit_EditValueChanged;
                EmpregadorFinalSearchLookUpEdit.EditValueChanged += SearchLookUpEdit_EditValueChanged;
            }

            // Widths are in pixels and the two look-up views are indexed in opposite order: column
            // 0 is widened in the initial view and column 1 in the final view, with the other
            // column squeezed to 1 pixel.
            EmpregadorInicialSearchLookUpEditView.Columns[0].Width = 30;
            EmpregadorInicialSearchLookUpEditView.Columns[1].Width = 1;

            EmpregadorFinalSearchLookUpEditView.Columns[1].Width = 30;
            EmpregadorFinalSearchLookUpEditView.Columns[0].Width = 1;
        }

        private void SearchLookUpEdit_EditValueChanged(object sender, EventArgs e)
        {
            var objAlterado = (SearchLookUpEdit)sender;

            // AccessibleName tells the two edits apart, so they must keep the values "Inicial" and
            // "Final"; First throws InvalidOperationException if the chosen Id is missing from
            // EmpregadoresFiltro.
            if (objAlterado.Properties.AccessibleName == "Inicial")
            {
                RazaoSocialInicialTextEdit.Text = EmpregadoresFiltro.First(p => p.Id == objAlterado.EditValue.ToString()).RazaoSocial;
            }
            else if (objAlterado.Properties.AccessibleName == "Final")
            {
                RazaoSocialFinalTextEdit.Text = EmpregadoresFiltro.First(p => p.Id == objAlterado.EditValue.ToString()).RazaoSocial;
            }

            // Any change at either end re-slices the grid.
            AplicarFiltroEmpregadorGridControl();
        }

        private void CarregarSegundaTela()
        {
            if (this.Empregadores.Count == 0 && IndicativoEmpregador == IndicativoEmpregador.TodosEstabelecimentosBase)
            {
                IndicativoEmpregadorRadioGroup.SelectedIndex = 1;

                CarregarTela();
            }
        }

        /// <summary>
        /// Serves both marking and unmarking: the clicked button's Tag, converted by
        /// Convert.ToBoolean, is the value written to Transmitir. Only rows currently in the view
        /// are visited, and rows that are not Configurado or not LiberadoTransmitir stay unchanged.
        /// </summary>
        private void MarcarDesmarcarSimpleButton_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < EmpregadoresGridView.RowCount; i++)
            {
                EmpregadorControleFechamento empregador = (EmpregadorControleFechamento)EmpregadoresGridView.GetRow(i);

                if (empregador != null && empregador.Configurado && empregador.LiberadoTransmitir)
                {
                    empregador.Transmitir = Convert.ToBoolean(((SimpleButton)sender).Tag);
                }
            }

            // RefreshDataSource redraws the grid, because the flags were changed directly on the
            // row objects.
            EmpregadoresGridControl.RefreshDataSource();
        }

        private void ControleFechamentoXtraForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }

        private void EmpregadorGridControl_MouseDown(object sender, MouseEventArgs e)
        {
            // Gives check-box cells one-click toggling: the clicked cell is focused and its editor
            // opened before the hit is examined.
            GridHitInfo gridHitInfo = EmpregadoresGridView.CalcHitInfo(e.Location);
            EmpregadoresGridView.FocusedColumn = gridHitInfo.Column;
            EmpregadoresGridView.FocusedRowHandle = gridHitInfo.RowHandle;
            EmpregadoresGridView.ShowEditor();

            if (gridHitInfo.InRowCell)
            {
                // The column edit must be exactly RepositoryItemCheckEdit, so a subclass does not
                // match; ActiveEditor is null when no editor was opened, and the click is then
                // left to the grid.
                if (gridHitInfo.Column.RealColumnEdit.GetType() == typeof(DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit))
                {
                    var editor = (CheckEdit)EmpregadoresGridView.ActiveEditor;

                    if (editor is null)
                    {
                        return;
                    }
                    // CloseEditor posts the toggled value to the row, and marking the mouse event
                    // handled stops the grid from handling the same click as well.
                    editor.Toggle();
                    EmpregadoresGridView.CloseEditor();
                    DXMouseEventArgs.GetMouseArgs(e).Handled = true;
                }
            }
        }

        private void EmpregadoresGridView_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            var view = (GridView)sender;

            // Negative handles belong to non-data rows such as group rows, which have no
            // EmpregadorControleFechamento behind them.
            if (e.RowHandle >= 0)
            {
                var row = (EmpregadorControleFechamento)view.GetRow(e.RowHandle);

                // The column is matched by its Name string, so renaming
                // StatusControleFechamentoGridColumn stops the colouring. PeriodoFechado,
                // SemFechamento and FechamentoPelaMatriz share green, and
                // PendenteConcluirPeriodicos and PeriodoReaberto share orange.
                if (e.Column.Name == "StatusControleFechamentoGridColumn")
                {
                    switch (row.StatusControleFechamento)
                    {
                        case StatusControleFechamento.NaoIniciouPeriodicos:
                            e.Appearance.ForeColor = System.Drawing.Color.Blue;
                            break;

                        case StatusControleFechamento.PendenteConcluirPeriodicos:
                            e.Appearance.ForeColor = System.Drawing.Color.Orange;
                            break;

                        case StatusControleFechamento.FechamentoPendente:
                            e.Appearance.ForeColor = System.Drawing.Color.OrangeRed;
                            break;

                        case StatusControleFechamento.FechamentoProcessando:
                            e.Appearance.ForeColor = System.Drawing.Color.Purple;
                            break;

                        case StatusControleFechamento.FechamentoComFalha:
                            e.Appearance.ForeColor = System.Drawing.Color.Red;
                            break;

                        case StatusControleFechamento.PeriodoFechado:
                            e.Appearance.ForeColor = System.Drawing.Color.Green;
                            break;

                        case StatusControleFechamento.PeriodoReaberto:
                            e.Appearance.ForeColor = System.Drawing.Color.Orange;
                            break;

                        case StatusControleFechamento.SemFechamento:
                            e.Appearance.ForeColor = System.Drawing.Color.Green;
                            break;

                        case StatusControleFechamento.FechamentoPelaMatriz:
                            e.Appearance.ForeColor = System.Drawing.Color.Green;
                            break;
                    }
                }
            }
        }

        private void EmpregadoresGridView_MasterRowExpanded(object sender, CustomMasterRowEventArgs e)
        {
            GridView view = (GridView)sender;
            // GetDetailView gives null when no detail view exists for that row and relation, hence
            // the check.
            GridView detailView = (GridView)view.GetDetailView(e.RowHandle, e.RelationIndex);

            if (detailView != null)
            {
                detailView.BestFitColumns();
            }
        }

        private void EmpregadoresGridView_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            GridView view = (GridView)sender;

            // Moving the focus expands the new row's detail, so its detail rows show without
            // clicking the expand button.
            if (!view.GetRowExpanded(e.FocusedRowHandle))
            {
                view.ExpandMasterRow(e.FocusedRowHandle);
            }
        }

        private void EmpregadoresGridView_KeyDown(object sender, KeyEventArgs e)
        {
            // F5 inside the grid reloads through the same Atualizar Click handler.
            if (e.KeyCode == Keys.F5)
            {
                AtualizarSimpleButton.PerformClick();
            }
        }

        private void EmpregadoresGridView_ShowingEditor(object sender, System.ComponentModel.CancelEventArgs e)
        {
            var view = (GridView)sender;

            // Applies only to the column at index 1 of view.Columns, compared by FieldName.
            // ReadOnly is set on the column itself each time an editor opens, so it follows
            // whichever row is focused.
            if (view.FocusedColumn.FieldName == view.Columns[1].FieldName)
            {
                var empregador = (EmpregadorControleFechamento)view.GetFocusedRow();
                view.FocusedColumn.OptionsColumn.ReadOnly = !empregador.LiberadoTransmitir;

                // Rows that are not Configurado also become read-only when not released, but
                // silently; the message appears only for configured rows.
                if (empregador.Configurado && !empregador.LiberadoTransmitir)
                {
                    XtraMessageBox.Show("Este empregador não está liberado para transmitir o evento de fechamento.", Parametro.VersaoBuddywin, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
        }
    }
}
