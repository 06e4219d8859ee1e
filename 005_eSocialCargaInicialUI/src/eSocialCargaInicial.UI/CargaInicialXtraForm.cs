/*
 * Builds a screen that lists employers for the competence in Parametro and narrows that list by an
 * employer range and by status and group check boxes. The constructor selects the first item of
 * both radio groups and calls CarregarTela. CarregarTela copies the radio selections into
 * Parametro, fills the two image combo repositories, loads the employer list and the lookup list
 * through TabelaEmpregadorBLL, and seeds the range lookups. Empregadores holds the unfiltered
 * list, and each filter pass slices it by the lookups' positions and then by VerificarCheckEdits
 * before giving the result to the grid. Changing either radio group rewrites Parametro and
 * simulates a click on the refresh button.
 */
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraSplashScreen;
using eSocial.BLL;
using eSocial.Model;
using eSocial.Model.Empregadores;
using eSocial.Model.Enumeraveis;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace eSocialCargaInicial.UI
{
    public partial class CargaInicialXtraForm : XtraForm
    {
        private LayoutControl CargaInicialLayoutControl;
        private SearchLookUpEdit EmpregadorFinalSearchLookUpEdit;
        private GridView EmpregadorFinalSearchLookUpEditView;
        private SearchLookUpEdit EmpregadorInicialSearchLookUpEdit;
        private GridView EmpregadorInicialSearchLookUpEditView;
        public SimpleButton TransmitirSimpleButton;
        private LayoutControlGroup CargaInicialRootLayoutControlGroup;
        private TextEdit RazaoSocialFinalTextEdit;
        private TextEdit RazaoSocialInicialTextEdit;
        private DefaultLookAndFeel CargaInicialLookAndFeel;
        private GridControl EmpregadoresGridControl;
        private BindingSource EmpregadorCargaInicialBindingSource;
        private GridView EmpregadoresGridView;
        private GridColumn RazaoSocialMatrizGridColumn;
        private GridColumn SelecionarGridColumn;
        private BindingSource EmpregadorFiltroBindingSource;
        private SimpleButton MarcarTodosSimpleButton;
        private SimpleButton DesmacarTodosSimpleButton;
        private SplashScreenManager SplashScreenManager;
        private GridColumn IdFinalSearchGridColumn;
        private GridColumn RazaoSocialFinalSearchGridColumn;
        private GridColumn IdInicialSearchGridColumn;
        private GridColumn RazaoSocialInicialSearchGridColumn;
        private GridColumn IdEmpregadorGridColumn;
        private SimpleButton RelatorioOcorrenciasSimpleButton;
        private LayoutControlGroup CargaInicialLayoutControlGroup;
        private LayoutControlGroup EmpregadoresLayoutControlGroup;
        private LayoutControlItem EmpregadorGridControlLayoutControlItem;
        private EmptySpaceItem RefreshEmptySpaceItem;
        private LayoutControlItem MarcarTodosLayoutControlItem;
        private LayoutControlItem DesmarcarTodosLayoutControlItem;
        private LayoutControlGroup BuscaEmpresasLayoutControlGroup;
        private LayoutControlItem EmpregadorInicialLayoutControlItem;
        private LayoutControlItem EmpregadorFinalLayoutControlItem;
        private LayoutControlItem RazaoSocialInicialLayoutControlItem;
        private LayoutControlItem RazaoSocialLayoutControlItem;
        private LayoutControlGroup BotoesLayoutControlGroup;
        private LayoutControlItem RelatorioOcorrenciasLayoutControlItem;
        private LayoutControlItem TransmitirLayoutControlItem;
        private CheckEdit ConcluidaCheckEdit;
        private CheckEdit EnviadaParcialmenteCheckEdit;
        private CheckEdit NaoIniciadaCheckEdit;
        private LayoutControlGroup StatusCargaInicialLayoutControlGroup;
        private LayoutControlItem ConcluidaLayoutControlItem;
        private LayoutControlItem EnviadaParcialmenteLayoutControlItem;
        private LayoutControlItem NaoIniciadaLayoutControlItem;
        private GridView EstabelecimentosGridView;
        private GridColumn IdEstabelecimentoGridColumn;
        private GridColumn RazaoSocialGridColumn;
        private GridColumn IndicativoMatrizGridColumn;
        private GridColumn MatrizGridColumn;
        private GridColumn StatusCargaInicialGridColumn;
        private GridColumn NumeroInscricaoGridColumn;
        private SimpleButton ConsultarSimpleButton;
        private LayoutControlItem ConsultarLayoutControlItem;
        private SimpleButton AtualizarSimpleButton;
        private LayoutControlItem AtualizarLayoutControlItem;
        private CheckEdit Faseamento2CheckEdit;
        private CheckEdit Faseamento1CheckEdit;
        private LayoutControlItem Faseamento1LayoutControlItem;
        private LayoutControlItem Faseamento2LayoutControlItem;
        private DefaultToolTipController DefaultToolTipController;
        private GridColumn IdEmpresaFinalSearchGridColumn;
        private GridColumn IdEmpresaInicialSearchGridColumn;
        private RepositoryItemImageComboBox EstabelecimentosGridViewIndicativoMatrizRepositoryImageComboBox;
        private LayoutControlGroup AmbienteControlGroup;
        private LayoutControlItem AmbienteLayoutControlItem;
        private LayoutControlGroup FaseamentoLayoutControlGroup;
        private RadioGroup AmbienteRadioGroup;
        private SimpleButton LimparEmpregadorSimpleButton;
        private LayoutControlItem LimparEmpregadorLayoutControlItem;
        private LabelControl VersaoLabelControl;
        private LayoutControlItem VersaoLayoutControlItem;
        private CheckEdit ProcessandoCheckEdit;
        private LayoutControlItem ProcessandoLayoutControlItem;
        private EmptySpaceItem emptySpaceItem;
        private RadioGroup OrigemInicioEsocialRadioGroup;
        private LayoutControlGroup OrigemInicioEsocialLayoutControlGroup;
        private LayoutControlItem OrigemInicioEsocialLayoutControlItem;
        private GridColumn AberturaReceitaGridColumn;
        private RepositoryItemImageComboBox EstabelecimentosGridViewGrupoFaseamentoRepositoryImageComboBox;
        private GridColumn InicioEsocialGridColumn;
        private GridColumn GrupoFaseamentoGridColumn;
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
        private SimpleButton LimparBaseSimpleButton;
        private LayoutControlItem LimparBaseLayoutControlItem;
        private CheckEdit ConcluidaComAdvertenciaCheckEdit;
        private LayoutControlItem ConcluidaComAdvertenciaLayoutControlItem;

        TabelaEmpregadorBLL TabelaEmpregadorBLL = new TabelaEmpregadorBLL();
        CronogramaBLL CronogramaBLL = new CronogramaBLL();
        /// <summary>
        /// Unfiltered employer list from the last load. The grid is only ever given a slice or
        /// filtered copy of it, so the range and check box filters can be reapplied at any time
        /// without querying again.
        /// </summary>
        internal List<EmpregadorCargaInicial> Empregadores = new List<EmpregadorCargaInicial>();
        /// <summary>
        /// Entries for the two range lookups. Their positions are not used for slicing; slicing
        /// uses the index of the chosen Id inside Empregadores.
        /// </summary>
        List<EmpregadorFiltro> EmpregadoresFiltro = new List<EmpregadorFiltro>();

        private IContainer components = null;

        public CargaInicialXtraForm()
        {
            InitializeComponent();
            // Both radio groups must hold a selection before CarregarTela, because the Atribuir
            // methods index Properties.Items with SelectedIndex.
            AmbienteRadioGroup.SelectedIndex = 0;
            OrigemInicioEsocialRadioGroup.SelectedIndex = 0;
            CarregarTela();
        }

        private void CarregarTela()
        {
            // Competence is split after its first two characters, so "032021" is shown as
            // "03/2021". A value shorter than two characters makes Substring throw.
            EmpregadoresLayoutControlGroup.Text = "Empregadores - Competência: " + Parametro.Competencia.Substring(0, 2) + "/" + Parametro.Competencia.Substring(2);

            UtilitariosTelaSplash.Show(SplashScreenManager);

            // The radio selections are copied into Parametro before the queries below, so the
            // global values match what the screen shows when the data is loaded.
            AtribuirTipoAmbiente();
            AtribuirOrigemInicioEsocial();
            ConfigurarRepositorioIndicativoMatriz();
            ConfigurarRepositorioGrupoFaseamento();
            // The employer list is loaded before the lookups are seeded. The range slice looks up
            // the lookups' Ids inside Empregadores, so both lists must be loaded.
            BuscarEmpregadoresCargaInicial();
            BuscarEmpregadoresFiltroCargaInicial();
            CarregarSearchLookUpEdits();
            // May set the origin radio to its second item and run this whole method again before
            // the splash below is closed.
            CarregarSegundaTela();

            UtilitariosTelaSplash.Close(SplashScreenManager);

            // Reached after any reload done by CarregarSegundaTela. If the list is still empty
            // under the other origin, the radio is put back on its first item and the user is told
            // that no employer exists for the competence, which is shown as MM/rest via Insert(2,
            // "/").
            if (Empregadores.Count == 0 && Parametro.OrigemInicioEsocial == OrigemInicioEsocial.IniciouOutraBaseDados)
            {
                OrigemInicioEsocialRadioGroup.SelectedIndex = 0;
                XtraMessageBox.Show("Nenhum empregador encontrado na base de dados para a competência " + Parametro.Competencia.Insert(2, "/") + ".",
                                    Parametro.VersaoIxsatro, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
                Focus();
        }

        private void CargaInicialXtraForm_Load(object sender, EventArgs e)
        {
            try
            {
                VersaoLabelControl.Text = $"Versão: {Parametro.Versao}";
                // Turned on here so the <b> tag in the cleanup question asked next is shown as
                // bold text instead of literal markup.
                XtraMessageBox.AllowHtmlText = true;
                LimparArquivosTemporarios();
            }
            catch (Exception ex)
            {
                // The wait form may still be open if the failure happened while the constructor's
                // load was showing it, and it would otherwise cover the error box.
                if (SplashScreenManager.IsSplashFormVisible) SplashScreenManager.CloseWaitForm();
                XtraMessageBox.Show(Parametro.MensagemErro(ex, true), Parametro.VersaoIxsatro, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void LimparArquivosTemporarios()
        {
            // The question is asked only when there is something to clean. Answering No skips
            // cleanup for this session.
            if (!LimpadorArquivos.ExisteArquivosParaLimpar())
                return;

            if (XtraMessageBox.Show("Deseja executar a limpeza de arquivos temporários para liberar espaço no computador?\n\n" +
                                    "<b>Obs.:</b> Esse processo pode ser demorado e usar boa parte do processamento do computador, deixando-o mais lento.\n" +
                                    "Recomendamos executá-lo apenas quando a máquina não estiver em uso para outras atividades.",
                                     Parametro.VersaoIxsatro, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                new CarregandoComPararXtraForm().IniciarProcessoLimpeza();
        }

        private void AmbienteRadioGroup_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Parametro is updated first because the two button handlers below and the refresh
            // read Parametro.TipoAmbiente.
            AtribuirTipoAmbiente();
            TratarBotaoLimparEmpregador();
            TratarBotaoLimparBase();
            // Reuses the refresh button's click handler so the grid is reloaded for the newly
            // chosen environment.
            AtualizarSimpleButton.PerformClick();
        }

        private void AtribuirTipoAmbiente()
        {
            // Tag is unboxed as byte before the enum cast, so each radio item's Tag must be a
            // boxed byte. Any other boxed type throws InvalidCastException.
            Parametro.TipoAmbiente = (TipoAmbiente)(byte)AmbienteRadioGroup.Properties.Items[AmbienteRadioGroup.SelectedIndex].Tag;
            // Format "d" gives the enum's numeric value as text, so a member with value 1 is
            // stored as "1" rather than its name.
            Parametro.TipoAmbienteString = Parametro.TipoAmbiente.ToString("d");
        }

        private void TratarBotaoLimparEmpregador()
        {
            // In Producao the button is hidden, but its tooltip is still rebuilt with the
            // irreversibility warning. Every other environment shows the button with the
            // Homologação tooltip.
            if (Parametro.TipoAmbiente == TipoAmbiente.Producao)
            {
                LimparEmpregadorLayoutControlItem.Visibility = LayoutVisibility.Never;

                // A new SuperToolTip is created on each call, so switching environments replaces
                // the items instead of appending to the old ones.
                LimparEmpregadorSimpleButton.SuperTip = new SuperToolTip();
                LimparEmpregadorSimpleButton.SuperTip.Items.Add(new ToolTipTitleItem { Text = "Limpar Empregador Produção" });
                LimparEmpregadorSimpleButton.SuperTip.Items.Add(new ToolTipItem { Text = "Limpa o histórico de transmissões dos empregadores selecionados do ambiente de Produção." });
                LimparEmpregadorSimpleButton.SuperTip.Items.Add(new ToolTipSeparatorItem());
                LimparEmpregadorSimpleButton.SuperTip.Items.Add(new ToolTipTitleItem { Text = "Esse processo é irreversível." });
            }
            else
            {
                LimparEmpregadorLayoutControlItem.Visibility = LayoutVisibility.Always;

                LimparEmpregadorSimpleButton.SuperTip = new SuperToolTip();
                LimparEmpregadorSimpleButton.SuperTip.Items.Add(new ToolTipTitleItem { Text = "Limpar Empregador Homologação" });
                LimparEmpregadorSimpleButton.SuperTip.Items.Add(new ToolTipItem { Text = "Remove os empregadores selecionados do ambiente de Homologação do eSocial e limpa seu histórico de transmissões." });
            }
        }

        private void TratarBotaoLimparBase()
        {
            // The clean-base button is hidden whatever the environment is.
            LimparBaseLayoutControlItem.Visibility = LayoutVisibility.Never;
        }

        private void OrigemInicioEsocialRadioGroup_SelectedIndexChanged(object sender, EventArgs e)
        {
            AtribuirOrigemInicioEsocial();
            AtualizarSimpleButton.PerformClick();
        }

        private void AtribuirOrigemInicioEsocial()
        {
            // Same byte unboxing rule as AtribuirTipoAmbiente. Here the Tag must convert to
            // OrigemInicioEsocial.
            Parametro.OrigemInicioEsocial = (OrigemInicioEsocial)(byte)OrigemInicioEsocialRadioGroup.Properties.Items[OrigemInicioEsocialRadioGroup.SelectedIndex].Tag;
        }

        private void ConfigurarRepositorioIndicativoMatriz()
        {
            // Subscribes the value-change handler and fills the grid editor with one item per
            // IndicativoMatriz member through AddEnum. Tooltips show the full caption when a cell
            // trims it.
            EstabelecimentosGridViewIndicativoMatrizRepositoryImageComboBox.SelectedValueChanged += EstabelecimentosGridViewIndicativoMatrizRepositoryImageComboBox_SelectedValueChanged;
            EstabelecimentosGridViewIndicativoMatrizRepositoryImageComboBox.AddEnum<IndicativoMatriz>();
            EstabelecimentosGridViewIndicativoMatrizRepositoryImageComboBox.ShowToolTipForTrimmedText = DefaultBoolean.True;
        }

        private void ConfigurarRepositorioGrupoFaseamento()
        {
            // Same setup as the matriz repository, using the GrupoFaseamento members.
            EstabelecimentosGridViewGrupoFaseamentoRepositoryImageComboBox.SelectedValueChanged += EstabelecimentosGridViewGrupoFaseamentoRepositoryImageComboBox_SelectedValueChanged;
            EstabelecimentosGridViewGrupoFaseamentoRepositoryImageComboBox.AddEnum<GrupoFaseamento>();
            EstabelecimentosGridViewGrupoFaseamentoRepositoryImageComboBox.ShowToolTipForTrimmedText = DefaultBoolean.True;
        }

        #region Eventos dos Botões
        private void BuscarEmpregadoresCargaInicial()
        {
            try
            {
                // Clear empties the current list object before the reference is replaced. If the
                // query throws, Empregadores is left empty and only the error box is shown.
                Empregadores.Clear();
                Empregadores = TabelaEmpregadorBLL.BuscarEmpregadoresCargaInicial();
                // The grid receives the check-box-filtered result, not Empregadores itself, unless
                // every box is checked. In that case the same list object is bound.
                EmpregadoresGridControl.DataSource = VerificarCheckEdits(Empregadores);
                EmpregadoresGridControl.RefreshDataSource();
                EmpregadoresGridView.BestFitColumns();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(Parametro.MensagemErro(ex, true), Parametro.VersaoIxsatro, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private List<EmpregadorCargaInicial> VerificarCheckEdits(List<EmpregadorCargaInicial> inEmpregadoresExibidos)
        {
            // Fast path: with all nine boxes checked the input list is returned as is, without
            // copying.
            if (NaoIniciadaCheckEdit.Checked && ProcessandoCheckEdit.Checked && EnviadaParcialmenteCheckEdit.Checked
                                             && ConcluidaComAdvertenciaCheckEdit.Checked && ConcluidaCheckEdit.Checked
                                             && Grupo1CheckEdit.Checked && Grupo2CheckEdit.Checked && Grupo3CheckEdit.Checked && Grupo8CheckEdit.Checked)
                return inEmpregadoresExibidos;
            else
                return inEmpregadoresExibidos.Where(p => (p.StatusCargaInicial == (NaoIniciadaCheckEdit.Checked ? StatusCargaInicial.NaoIniciada : 0) ||
                                                          p.StatusCargaInicial == (ProcessandoCheckEdit.Checked ? StatusCargaInicial.Processando : 0) ||
                                                          p.StatusCargaInicial == (EnviadaParcialmenteCheckEdit.Checked ? StatusCargaInicial.EnviadaParcialmente : 0) ||
                                                          p.StatusCargaInicial == (ConcluidaComAdvertenciaCheckEdit.Checked ? StatusCargaInicial.ConcluidaFaseamento2ComAdvertencia : 0) ||
                                                          p.StatusCargaInicial == (ConcluidaComAdvertenciaCheckEdit.Checked ? StatusCargaInicial.ConcluidaFaseamento1ComAdvertencia : 0) ||
                                                          p.StatusCargaInicial == (ConcluidaCheckEdit.Checked ? StatusCargaInicial.ConcluidaFaseamento2 : 0) ||
                                                          p.StatusCargaInicial == (ConcluidaCheckEdit.Checked ? StatusCargaInicial.ConcluidaFaseamento1 : 0)) &&
                                                        (p.GrupoEstabelecimentoMatriz == (Grupo1CheckEdit.Checked ? GrupoFaseamento.Grupo1 : 0) ||
                                                         p.GrupoEstabelecimentoMatriz == (Grupo2CheckEdit.Checked ? GrupoFaseamento.Grupo2 : 0) ||
                                                         p.GrupoEstabelecimentoMatriz == (Grupo3CheckEdit.Checked ? GrupoFaseamento.Grupo3 : 0) ||
                                                         p.GrupoEstabelecimentoMatriz == (Grupo8CheckEdit.Checked ? GrupoFaseamento.Grupo8 : 0) ||
                                                         p.GrupoEstabelecimentoMatriz == GrupoFaseamento.None)).ToList();
        }

        private void CheckEdits_CheckedChanged(object sender, EventArgs e)
        {
            // Shared by the status and group check boxes. Any toggle reapplies the range and box
            // filters to the stored list.
            AplicarFiltroEmpregadorGridControl();
        }

        private void AplicarFiltroEmpregadorGridControl()
        {
            // The unmark-all click is simulated before the grid gets a new data source, so its
            // handler runs against the rows shown before the change.
            DesmacarTodosSimpleButton.PerformClick();

            var lstEmpregadores = Empregadores;

            if (lstEmpregadores.Count > 0)
            {
                // The range is positional: both Ids are located in Empregadores and everything
                // between them in that list's order is kept. An Id absent from Empregadores gives
                // -1, and GetRange then throws. A null EditValue throws on ToString.
                var indiceInicial = lstEmpregadores.FindIndex(p => p.Id == EmpregadorInicialSearchLookUpEdit.EditValue.ToString());
                var indiceFinal = lstEmpregadores.FindIndex(p => p.Id == EmpregadorFinalSearchLookUpEdit.EditValue.ToString());
                // Inclusive count. Initial index 2 and final index 5 give 5 + 1 - 2 = 4 rows (2 to
                // 5). A final before the initial, such as 2 and 5, gives -2, which is clamped to 0
                // so the grid shows nothing.
                var qtItensPesquisados = indiceFinal + 1 - indiceInicial;
                lstEmpregadores = lstEmpregadores.GetRange(indiceInicial, qtItensPesquisados < 0 ? 0 : qtItensPesquisados);

                // When Empregadores is empty this assignment is skipped, and the grid keeps
                // whatever data source it had.
                EmpregadoresGridControl.DataSource = VerificarCheckEdits(lstEmpregadores);
            }

            EmpregadoresGridView.BestFitColumns();
            EmpregadoresGridControl.RefreshDataSource();
        }
        #endregion

        #region Eventos dos SearchLookUpEdits
        private void SearchLookUpEdit_Popup(object sender, EventArgs e)
        {
            // The popup window is reached through the sender as IPopupControl, so this handler
            // only fits lookup editors.
            var popup = (DevExpress.Utils.Win.IPopupControl)sender;
            var popupControl = popup.PopupWindow;

            // Walks the popup's control tree by fixed child indexes down to a button in the search
            // panel. The indexes and casts depend on the popup's built-in layout, and a different
            // structure makes a cast throw.
            var searchLookUp = (DevExpress.XtraGrid.Editors.SearchEditLookUpPopup)popupControl.Controls[3];

            var layoutControl = (LayoutControl)searchLookUp.Controls[0];
            var layoutControlGroup = (LayoutControlGroup)layoutControl.Items[0];
            var layoutControlGroup2 = (LayoutControlGroup)layoutControlGroup.Items[1];
            var layoutControlItem = (LayoutControlItem)layoutControlGroup2.Items[1];
            var simpleButton = (SimpleButton)layoutControlItem.Control;

            simpleButton.Font = new System.Drawing.Font("Tahoma", 10);
        }

        private void BuscarEmpregadoresFiltroCargaInicial()
        {
            try
            {
                // Same pattern as the employer load: on failure the lookup list is left empty, so
                // the seeding below skips the range setup.
                EmpregadoresFiltro.Clear();
                EmpregadoresFiltro = TabelaEmpregadorBLL.BuscarEmpregadoresFiltroCargaInicial();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(Parametro.MensagemErro(ex, true), Parametro.VersaoIxsatro, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void CarregarSearchLookUpEdits()
        {
            // The binding source must point at the new list object, because the load above
            // replaced the reference.
            EmpregadorFiltroBindingSource.DataSource = EmpregadoresFiltro;

            RazaoSocialInicialTextEdit.Text = string.Empty;
            RazaoSocialFinalTextEdit.Text = string.Empty;

            // With no lookup entries the text boxes stay empty and no change handler is attached.
            // Range filtering then never runs from the lookups.
            if (EmpregadoresFiltro.Count > 0)
            {
                // The default range spans from the first to the last lookup entry, so the grid
                // starts with every employer those Ids enclose in Empregadores.
                var empregadorInicial = EmpregadoresFiltro.First();
                var empregadorFinal = EmpregadoresFiltro.Last();

                EmpregadorInicialSearchLookUpEdit.EditValue = empregadorInicial.Id;
                RazaoSocialInicialTextEdit.Text = empregadorInicial.RazaoSocial;

                EmpregadorFinalSearchLookUpEdit.EditValue = empregadorFinal.Id;
                RazaoSocialFinalTextEdit.Text = empregadorFinal.RazaoSocial;

                // Handlers are attached only after both initial EditValues are set, so seeding
                // does not trigger a filter pass with only one end of the range set.
                EmpregadorInicialSearchLookUpEdit.EditValueChanged += SearchLookUpEdit_EditValueChanged;
                EmpregadorFinalSearchLookUpEdit.EditValueChanged += SearchLookUpEdit_EditValueChanged;
            }

            // The two popup views get mirrored column widths: the first column is wide in the
            // initial view and the second is wide in the final view.
            EmpregadorInicialSearchLookUpEditView.Columns[0].Width = 30;
            EmpregadorInicialSearchLookUpEditView.Columns[1].Width = 1;

            EmpregadorFinalSearchLookUpEditView.Columns[1].Width = 30;
            EmpregadorFinalSearchLookUpEditView.Columns[0].Width = 1;
        }

        private void SearchLookUpEdit_EditValueChanged(object sender, EventArgs e)
        {
            var objAlterado = (SearchLookUpEdit)sender;

            // Both lookups share this handler and are told apart by AccessibleName. The matching
            // razão social comes from EmpregadoresFiltro, and First throws if the chosen Id is not
            // in that list.
            if (objAlterado.Properties.AccessibleName == "Inicial")
            {
                RazaoSocialInicialTextEdit.Text = EmpregadoresFiltro.First(p => p.Id == objAlterado.EditValue.ToString()).RazaoSocial;
            }
            else if (objAlterado.Properties.AccessibleName == "Final")
            {
                RazaoSocialFinalTextEdit.Text = EmpregadoresFiltro.First(p => p.Id == objAlterado.EditValue.ToString()).RazaoSocial;
            }

            // Runs for either lookup, so the grid is sliced again with the new bound and the
            // current check boxes.
            AplicarFiltroEmpregadorGridControl();
        }
        #endregion

        private void CarregarSegundaTela()
        {
            // Only when nothing was found for the first origin: the radio is switched to its
            // second item and the full load is repeated under that origin. The repetition stops
            // once employers are found or the origin read from the second item's Tag differs from
            // IniciouNessaBaseDados.
            if (Empregadores.Count == 0 && Parametro.OrigemInicioEsocial == OrigemInicioEsocial.IniciouNessaBaseDados)
            {
                OrigemInicioEsocialRadioGroup.SelectedIndex = 1;
                CarregarTela();
            }
        }
    }
}
