namespace eSocialCargaInicial.UI
{
    partial class ConsultaMensageriaXtraForm
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ConsultaMensageriaXtraForm));
            DevExpress.Utils.SuperToolTip superToolTip14 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem28 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem28 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip15 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem29 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem29 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem7 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem30 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip16 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem31 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem30 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem8 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem32 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip17 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem33 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem31 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem9 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem34 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip18 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem35 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem32 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem10 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem36 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip19 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem37 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem33 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip20 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem38 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem34 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip21 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem39 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem35 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem11 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem40 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip22 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem41 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem36 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem12 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem42 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip23 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem43 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem37 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem13 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem44 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip24 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem45 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem38 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem14 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem46 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip25 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem47 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem39 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip26 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem48 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem40 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip27 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem49 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem41 = new DevExpress.Utils.ToolTipItem();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SuperToolTip superToolTip28 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem50 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem42 = new DevExpress.Utils.ToolTipItem();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject9 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject10 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject11 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject12 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SuperToolTip superToolTip29 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem51 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem43 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip30 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem52 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem44 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip31 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem53 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem45 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip32 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem54 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem46 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip33 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem55 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem47 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip34 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem56 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem48 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem16 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem57 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip35 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem58 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem49 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip36 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem59 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem50 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem17 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem60 = new DevExpress.Utils.ToolTipTitleItem();
            this.EstabelecimentosGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.IdEstabelecimentoGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RazaoSocialGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.NumeroInscricaoGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.IndicativoMatrizGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.MatrizGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.InicioEsocialGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.AberturaReceitaGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.GrupoFaseamentoGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.EmpregadoresGridControl = new DevExpress.XtraGrid.GridControl();
            this.EmpregadorMensageriaBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.EmpregadoresGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.IdEmpregadorGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SelecionarGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RazaoSocialMatrizGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.StatusMensageriaGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.MensageriaLayoutControl = new DevExpress.XtraLayout.LayoutControl();
            this.ControleFechamentoSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.Grupo2CheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.Grupo3CheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.Grupo8CheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.Grupo1CheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.CronogramaSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.AtualizarSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.ProcessandoCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.SemInconsistenciaCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.ComInconsistenciaCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.NaoIniciadaCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.RelatorioOcorrenciasSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.RazaoSocialFinalTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.RazaoSocialInicialTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.EmpregadorFinalSearchLookUpEdit = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.EmpregadorFiltroBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.EmpregadorFinalSearchLookUpEditView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.IdEmpresaFinalSearchGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.IdFinalSearchGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RazaoSocialFinalSearchGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.EmpregadorInicialSearchLookUpEdit = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.EmpregadorInicialSearchLookUpEditView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.IdInicialSearchGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.IdEmpresaInicialSearchGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RazaoSocialInicialSearchGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.MarcarTodosSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.DesmarcarTodosSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.ConsultarSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.AmbienteRadioGroup = new DevExpress.XtraEditors.RadioGroup();
            this.VersaoLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.ForcarAgenteSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.FilaEnvioSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.ComAdvertenciaCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.MensageriaRootLayoutControlGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.MensageriaLayoutControlGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.EmpregadoresLayoutControlGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.EmpregadorGridControlLayoutControlItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.RefreshEmptySpaceItem = new DevExpress.XtraLayout.EmptySpaceItem();
            this.MarcarTodosLayoutControlItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.DesmarcarTodosLayoutControlItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.AtualizarLayoutControlItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.CronogramaLayoutControlItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.ForcarAgenteLayoutControlItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.BuscaEmpresasLayoutControlGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.EmpregadorInicialLayoutControlItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.EmpregadorFinalLayoutControlItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.RazaoSocialInicialLayoutControlItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.RazaoSocialFinalLayoutControlItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.BotoesLayoutControlGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ConsultarLayoutControlItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.RelatorioOcorrenciasLayoutControlItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.ControleFechamentoLayoutControlItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.FilaEnvioLayoutControlItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.AmbienteControlGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.AmbienteLayoutControlItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.VersaoLayoutControlItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.StatusMensageriaLayoutControlGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.NaoIniciadaLayoutControlItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.SemInconsistenciaLayoutControlItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.ComAdvertenciaLayoutControlItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.ProcessandoLayoutControlItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.ComInconsistenciaLayoutControlItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.GrupoFaseamentoLayoutControlGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.Grupo1LayoutControlItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.Grupo8LayoutControlItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.Grupo3LayoutControlItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.Grupo2LayoutControlItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.CargaInicialLookAndFeel = new DevExpress.LookAndFeel.DefaultLookAndFeel(this.components);
            this.SplashScreenManager = new DevExpress.XtraSplashScreen.SplashScreenManager(this, typeof(CarregandoXtraForm), true, true);
            this.DefaultToolTipController = new DevExpress.Utils.DefaultToolTipController(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.EstabelecimentosGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EmpregadoresGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EmpregadorMensageriaBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EmpregadoresGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MensageriaLayoutControl)).BeginInit();
            this.MensageriaLayoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grupo2CheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Grupo3CheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Grupo8CheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Grupo1CheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ProcessandoCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SemInconsistenciaCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComInconsistenciaCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NaoIniciadaCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RazaoSocialFinalTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RazaoSocialInicialTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EmpregadorFinalSearchLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EmpregadorFiltroBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EmpregadorFinalSearchLookUpEditView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EmpregadorInicialSearchLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EmpregadorInicialSearchLookUpEditView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AmbienteRadioGroup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComAdvertenciaCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MensageriaRootLayoutControlGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MensageriaLayoutControlGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EmpregadoresLayoutControlGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EmpregadorGridControlLayoutControlItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RefreshEmptySpaceItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MarcarTodosLayoutControlItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DesmarcarTodosLayoutControlItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AtualizarLayoutControlItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CronogramaLayoutControlItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ForcarAgenteLayoutControlItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BuscaEmpresasLayoutControlGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EmpregadorInicialLayoutControlItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EmpregadorFinalLayoutControlItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RazaoSocialInicialLayoutControlItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RazaoSocialFinalLayoutControlItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BotoesLayoutControlGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ConsultarLayoutControlItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RelatorioOcorrenciasLayoutControlItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ControleFechamentoLayoutControlItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FilaEnvioLayoutControlItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AmbienteControlGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AmbienteLayoutControlItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.VersaoLayoutControlItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.StatusMensageriaLayoutControlGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NaoIniciadaLayoutControlItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SemInconsistenciaLayoutControlItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComAdvertenciaLayoutControlItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ProcessandoLayoutControlItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComInconsistenciaLayoutControlItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GrupoFaseamentoLayoutControlGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Grupo1LayoutControlItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Grupo8LayoutControlItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Grupo3LayoutControlItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Grupo2LayoutControlItem)).BeginInit();
            this.SuspendLayout();
            // 
            // EstabelecimentosGridView
            // 
            this.EstabelecimentosGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.IdEstabelecimentoGridColumn,
            this.RazaoSocialGridColumn,
            this.NumeroInscricaoGridColumn,
            this.IndicativoMatrizGridColumn,
            this.MatrizGridColumn,
            this.InicioEsocialGridColumn,
            this.AberturaReceitaGridColumn,
            this.GrupoFaseamentoGridColumn});
            this.EstabelecimentosGridView.GridControl = this.EmpregadoresGridControl;
            this.EstabelecimentosGridView.Name = "EstabelecimentosGridView";
            this.EstabelecimentosGridView.OptionsClipboard.AllowCopy = DevExpress.Utils.DefaultBoolean.True;
            this.EstabelecimentosGridView.OptionsClipboard.ClipboardMode = DevExpress.Export.ClipboardMode.Formatted;
            this.EstabelecimentosGridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.EstabelecimentosGridView.OptionsView.ShowGroupPanel = false;
            // 
            // IdEstabelecimentoGridColumn
            // 
            this.IdEstabelecimentoGridColumn.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 10F);
            this.IdEstabelecimentoGridColumn.AppearanceCell.Options.UseFont = true;
            this.IdEstabelecimentoGridColumn.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 10F);
            this.IdEstabelecimentoGridColumn.AppearanceHeader.Options.UseFont = true;
            this.IdEstabelecimentoGridColumn.FieldName = "Id";
            this.IdEstabelecimentoGridColumn.MaxWidth = 65;
            this.IdEstabelecimentoGridColumn.MinWidth = 65;
            this.IdEstabelecimentoGridColumn.Name = "IdEstabelecimentoGridColumn";
            this.IdEstabelecimentoGridColumn.OptionsColumn.AllowEdit = false;
            this.IdEstabelecimentoGridColumn.OptionsColumn.AllowMove = false;
            this.IdEstabelecimentoGridColumn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.IdEstabelecimentoGridColumn.OptionsColumn.FixedWidth = true;
            this.IdEstabelecimentoGridColumn.OptionsColumn.ReadOnly = true;
            this.IdEstabelecimentoGridColumn.OptionsFilter.AllowAutoFilter = false;
            this.IdEstabelecimentoGridColumn.OptionsFilter.AllowFilter = false;
            this.IdEstabelecimentoGridColumn.Visible = true;
            this.IdEstabelecimentoGridColumn.VisibleIndex = 0;
            this.IdEstabelecimentoGridColumn.Width = 65;
            // 
            // RazaoSocialGridColumn
            // 
            this.RazaoSocialGridColumn.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 10F);
            this.RazaoSocialGridColumn.AppearanceCell.Options.UseFont = true;
            this.RazaoSocialGridColumn.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 10F);
            this.RazaoSocialGridColumn.AppearanceHeader.Options.UseFont = true;
            this.RazaoSocialGridColumn.FieldName = "RazaoSocial";
            this.RazaoSocialGridColumn.MinWidth = 90;
            this.RazaoSocialGridColumn.Name = "RazaoSocialGridColumn";
            this.RazaoSocialGridColumn.OptionsColumn.AllowEdit = false;
            this.RazaoSocialGridColumn.OptionsColumn.AllowMove = false;
            this.RazaoSocialGridColumn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.RazaoSocialGridColumn.OptionsColumn.ReadOnly = true;
            this.RazaoSocialGridColumn.OptionsFilter.AllowAutoFilter = false;
            this.RazaoSocialGridColumn.OptionsFilter.AllowFilter = false;
            this.RazaoSocialGridColumn.Visible = true;
            this.RazaoSocialGridColumn.VisibleIndex = 3;
            this.RazaoSocialGridColumn.Width = 90;
            // 
            // NumeroInscricaoGridColumn
            // 
            this.NumeroInscricaoGridColumn.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 10F);
            this.NumeroInscricaoGridColumn.AppearanceCell.Options.UseFont = true;
            this.NumeroInscricaoGridColumn.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 10F);
            this.NumeroInscricaoGridColumn.AppearanceHeader.Options.UseFont = true;
            this.NumeroInscricaoGridColumn.FieldName = "NumeroInscricao";
            this.NumeroInscricaoGridColumn.MaxWidth = 135;
            this.NumeroInscricaoGridColumn.MinWidth = 135;
            this.NumeroInscricaoGridColumn.Name = "NumeroInscricaoGridColumn";
            this.NumeroInscricaoGridColumn.OptionsColumn.AllowEdit = false;
            this.NumeroInscricaoGridColumn.OptionsColumn.AllowMove = false;
            this.NumeroInscricaoGridColumn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.NumeroInscricaoGridColumn.OptionsColumn.FixedWidth = true;
            this.NumeroInscricaoGridColumn.OptionsColumn.ReadOnly = true;
            this.NumeroInscricaoGridColumn.OptionsFilter.AllowAutoFilter = false;
            this.NumeroInscricaoGridColumn.OptionsFilter.AllowFilter = false;
            this.NumeroInscricaoGridColumn.Visible = true;
            this.NumeroInscricaoGridColumn.VisibleIndex = 2;
            this.NumeroInscricaoGridColumn.Width = 135;
            // 
            // IndicativoMatrizGridColumn
            // 
            this.IndicativoMatrizGridColumn.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 10F);
            this.IndicativoMatrizGridColumn.AppearanceCell.Options.UseFont = true;
            this.IndicativoMatrizGridColumn.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 10F);
            this.IndicativoMatrizGridColumn.AppearanceHeader.Options.UseFont = true;
            this.IndicativoMatrizGridColumn.FieldName = "IndicativoMatriz";
            this.IndicativoMatrizGridColumn.MinWidth = 115;
            this.IndicativoMatrizGridColumn.Name = "IndicativoMatrizGridColumn";
            this.IndicativoMatrizGridColumn.OptionsColumn.AllowEdit = false;
            this.IndicativoMatrizGridColumn.OptionsColumn.AllowMove = false;
            this.IndicativoMatrizGridColumn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.IndicativoMatrizGridColumn.OptionsColumn.ReadOnly = true;
            this.IndicativoMatrizGridColumn.OptionsFilter.AllowAutoFilter = false;
            this.IndicativoMatrizGridColumn.OptionsFilter.AllowFilter = false;
            this.IndicativoMatrizGridColumn.Visible = true;
            this.IndicativoMatrizGridColumn.VisibleIndex = 5;
            this.IndicativoMatrizGridColumn.Width = 115;
            // 
            // MatrizGridColumn
            // 
            this.MatrizGridColumn.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 10F);
            this.MatrizGridColumn.AppearanceCell.Options.UseFont = true;
            this.MatrizGridColumn.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 10F);
            this.MatrizGridColumn.AppearanceHeader.Options.UseFont = true;
            this.MatrizGridColumn.FieldName = "Matriz";
            this.MatrizGridColumn.MaxWidth = 65;
            this.MatrizGridColumn.MinWidth = 65;
            this.MatrizGridColumn.Name = "MatrizGridColumn";
            this.MatrizGridColumn.OptionsColumn.AllowEdit = false;
            this.MatrizGridColumn.OptionsColumn.AllowMove = false;
            this.MatrizGridColumn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.MatrizGridColumn.OptionsColumn.FixedWidth = true;
            this.MatrizGridColumn.OptionsColumn.ReadOnly = true;
            this.MatrizGridColumn.OptionsFilter.AllowAutoFilter = false;
            this.MatrizGridColumn.OptionsFilter.AllowFilter = false;
            this.MatrizGridColumn.Visible = true;
            this.MatrizGridColumn.VisibleIndex = 1;
            this.MatrizGridColumn.Width = 65;
            // 
            // InicioEsocialGridColumn
            // 
            this.InicioEsocialGridColumn.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 10F);
            this.InicioEsocialGridColumn.AppearanceCell.Options.UseFont = true;
            this.InicioEsocialGridColumn.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 10F);
            this.InicioEsocialGridColumn.AppearanceHeader.Options.UseFont = true;
            this.InicioEsocialGridColumn.FieldName = "InicioEsocial";
            this.InicioEsocialGridColumn.MaxWidth = 110;
            this.InicioEsocialGridColumn.MinWidth = 110;
            this.InicioEsocialGridColumn.Name = "InicioEsocialGridColumn";
            this.InicioEsocialGridColumn.OptionsColumn.AllowEdit = false;
            this.InicioEsocialGridColumn.OptionsColumn.AllowMove = false;
            this.InicioEsocialGridColumn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.InicioEsocialGridColumn.OptionsColumn.FixedWidth = true;
            this.InicioEsocialGridColumn.OptionsColumn.ReadOnly = true;
            this.InicioEsocialGridColumn.OptionsFilter.AllowAutoFilter = false;
            this.InicioEsocialGridColumn.OptionsFilter.AllowFilter = false;
            this.InicioEsocialGridColumn.Visible = true;
            this.InicioEsocialGridColumn.VisibleIndex = 7;
            // 
            // AberturaReceitaGridColumn
            // 
            this.AberturaReceitaGridColumn.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 10F);
            this.AberturaReceitaGridColumn.AppearanceCell.Options.UseFont = true;
            this.AberturaReceitaGridColumn.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 10F);
            this.AberturaReceitaGridColumn.AppearanceHeader.Options.UseFont = true;
            this.AberturaReceitaGridColumn.FieldName = "DataAberturaReceita";
            this.AberturaReceitaGridColumn.MaxWidth = 110;
            this.AberturaReceitaGridColumn.MinWidth = 110;
            this.AberturaReceitaGridColumn.Name = "AberturaReceitaGridColumn";
            this.AberturaReceitaGridColumn.OptionsColumn.AllowEdit = false;
            this.AberturaReceitaGridColumn.OptionsColumn.AllowMove = false;
            this.AberturaReceitaGridColumn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.AberturaReceitaGridColumn.OptionsColumn.FixedWidth = true;
            this.AberturaReceitaGridColumn.OptionsColumn.ReadOnly = true;
            this.AberturaReceitaGridColumn.OptionsFilter.AllowAutoFilter = false;
            this.AberturaReceitaGridColumn.OptionsFilter.AllowFilter = false;
            this.AberturaReceitaGridColumn.Visible = true;
            this.AberturaReceitaGridColumn.VisibleIndex = 4;
            this.AberturaReceitaGridColumn.Width = 100;
            // 
            // GrupoFaseamentoGridColumn
            // 
            this.GrupoFaseamentoGridColumn.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 10F);
            this.GrupoFaseamentoGridColumn.AppearanceCell.Options.UseFont = true;
            this.GrupoFaseamentoGridColumn.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 10F);
            this.GrupoFaseamentoGridColumn.AppearanceHeader.Options.UseFont = true;
            this.GrupoFaseamentoGridColumn.FieldName = "GrupoFaseamento";
            this.GrupoFaseamentoGridColumn.MinWidth = 120;
            this.GrupoFaseamentoGridColumn.Name = "GrupoFaseamentoGridColumn";
            this.GrupoFaseamentoGridColumn.OptionsColumn.AllowEdit = false;
            this.GrupoFaseamentoGridColumn.OptionsColumn.AllowMove = false;
            this.GrupoFaseamentoGridColumn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.GrupoFaseamentoGridColumn.OptionsColumn.ReadOnly = true;
            this.GrupoFaseamentoGridColumn.OptionsFilter.AllowAutoFilter = false;
            this.GrupoFaseamentoGridColumn.OptionsFilter.AllowFilter = false;
            this.GrupoFaseamentoGridColumn.Visible = true;
            this.GrupoFaseamentoGridColumn.VisibleIndex = 6;
            this.GrupoFaseamentoGridColumn.Width = 120;
            // 
            // EmpregadoresGridControl
            // 
            this.EmpregadoresGridControl.DataSource = this.EmpregadorMensageriaBindingSource;
            this.EmpregadoresGridControl.Font = new System.Drawing.Font("Tahoma", 10F);
            gridLevelNode1.LevelTemplate = this.EstabelecimentosGridView;
            gridLevelNode1.RelationName = "Estabelecimentos";
            this.EmpregadoresGridControl.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.EmpregadoresGridControl.Location = new System.Drawing.Point(26, 212);
            this.EmpregadoresGridControl.MainView = this.EmpregadoresGridView;
            this.EmpregadoresGridControl.Name = "EmpregadoresGridControl";
            this.EmpregadoresGridControl.ShowOnlyPredefinedDetails = true;
            this.EmpregadoresGridControl.Size = new System.Drawing.Size(888, 234);
            this.EmpregadoresGridControl.TabIndex = 12;
            this.EmpregadoresGridControl.TabStop = false;
            this.EmpregadoresGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.EmpregadoresGridView,
            this.EstabelecimentosGridView});
            this.EmpregadoresGridControl.MouseDown += new System.Windows.Forms.MouseEventHandler(this.EmpregadoresGridControl_MouseDown);
            // 
            // EmpregadorMensageriaBindingSource
            // 
            this.EmpregadorMensageriaBindingSource.DataSource = typeof(eSocial.Model.Empregadores.EmpregadorMensageria);
            // 
            // EmpregadoresGridView
            // 
            this.EmpregadoresGridView.ActiveFilterEnabled = false;
            this.EmpregadoresGridView.Appearance.FocusedRow.BackColor = System.Drawing.Color.CornflowerBlue;
            this.EmpregadoresGridView.Appearance.FocusedRow.Options.UseBackColor = true;
            this.EmpregadoresGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.IdEmpregadorGridColumn,
            this.SelecionarGridColumn,
            this.RazaoSocialMatrizGridColumn,
            this.StatusMensageriaGridColumn});
            this.EmpregadoresGridView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.EmpregadoresGridView.GridControl = this.EmpregadoresGridControl;
            this.EmpregadoresGridView.Name = "EmpregadoresGridView";
            this.EmpregadoresGridView.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.MouseDown;
            this.EmpregadoresGridView.OptionsBehavior.KeepFocusedRowOnUpdate = false;
            this.EmpregadoresGridView.OptionsClipboard.AllowCopy = DevExpress.Utils.DefaultBoolean.True;
            this.EmpregadoresGridView.OptionsClipboard.ClipboardMode = DevExpress.Export.ClipboardMode.Formatted;
            this.EmpregadoresGridView.OptionsDetail.AllowOnlyOneMasterRowExpanded = true;
            this.EmpregadoresGridView.OptionsDetail.DetailMode = DevExpress.XtraGrid.Views.Grid.DetailMode.Embedded;
            this.EmpregadoresGridView.OptionsDetail.ShowDetailTabs = false;
            this.EmpregadoresGridView.OptionsFind.AlwaysVisible = true;
            this.EmpregadoresGridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.EmpregadoresGridView.OptionsView.ShowGroupPanel = false;
            this.EmpregadoresGridView.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.EmpregadoresGridView_RowCellStyle);
            this.EmpregadoresGridView.MasterRowExpanded += new DevExpress.XtraGrid.Views.Grid.CustomMasterRowEventHandler(this.EmpregadoresGridView_MasterRowExpanded);
            this.EmpregadoresGridView.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.EmpregadoresGridView_ShowingEditor);
            this.EmpregadoresGridView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.EmpregadoresGridView_FocusedRowChanged);
            this.EmpregadoresGridView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EmpregadoresGridView_KeyDown);
            // 
            // IdEmpregadorGridColumn
            // 
            this.IdEmpregadorGridColumn.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 10F);
            this.IdEmpregadorGridColumn.AppearanceCell.Options.UseFont = true;
            this.IdEmpregadorGridColumn.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 10F);
            this.IdEmpregadorGridColumn.AppearanceHeader.Options.UseFont = true;
            this.IdEmpregadorGridColumn.FieldName = "Id";
            this.IdEmpregadorGridColumn.MaxWidth = 100;
            this.IdEmpregadorGridColumn.MinWidth = 100;
            this.IdEmpregadorGridColumn.Name = "IdEmpregadorGridColumn";
            this.IdEmpregadorGridColumn.OptionsColumn.AllowEdit = false;
            this.IdEmpregadorGridColumn.OptionsColumn.AllowMove = false;
            this.IdEmpregadorGridColumn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.IdEmpregadorGridColumn.OptionsColumn.FixedWidth = true;
            this.IdEmpregadorGridColumn.OptionsColumn.ReadOnly = true;
            this.IdEmpregadorGridColumn.OptionsFilter.AllowAutoFilter = false;
            this.IdEmpregadorGridColumn.OptionsFilter.AllowFilter = false;
            this.IdEmpregadorGridColumn.Visible = true;
            this.IdEmpregadorGridColumn.VisibleIndex = 0;
            this.IdEmpregadorGridColumn.Width = 126;
            // 
            // SelecionarGridColumn
            // 
            this.SelecionarGridColumn.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 10F);
            this.SelecionarGridColumn.AppearanceCell.Options.UseFont = true;
            this.SelecionarGridColumn.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 10F);
            this.SelecionarGridColumn.AppearanceHeader.Options.UseFont = true;
            this.SelecionarGridColumn.FieldName = "Selecionar";
            this.SelecionarGridColumn.MaxWidth = 70;
            this.SelecionarGridColumn.MinWidth = 70;
            this.SelecionarGridColumn.Name = "SelecionarGridColumn";
            this.SelecionarGridColumn.OptionsColumn.AllowMove = false;
            this.SelecionarGridColumn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.SelecionarGridColumn.OptionsColumn.FixedWidth = true;
            this.SelecionarGridColumn.OptionsFilter.AllowAutoFilter = false;
            this.SelecionarGridColumn.OptionsFilter.AllowFilter = false;
            this.SelecionarGridColumn.Visible = true;
            this.SelecionarGridColumn.VisibleIndex = 1;
            this.SelecionarGridColumn.Width = 70;
            // 
            // RazaoSocialMatrizGridColumn
            // 
            this.RazaoSocialMatrizGridColumn.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 10F);
            this.RazaoSocialMatrizGridColumn.AppearanceCell.Options.UseFont = true;
            this.RazaoSocialMatrizGridColumn.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 10F);
            this.RazaoSocialMatrizGridColumn.AppearanceHeader.Options.UseFont = true;
            this.RazaoSocialMatrizGridColumn.FieldName = "RazaoSocialMatriz";
            this.RazaoSocialMatrizGridColumn.MinWidth = 140;
            this.RazaoSocialMatrizGridColumn.Name = "RazaoSocialMatrizGridColumn";
            this.RazaoSocialMatrizGridColumn.OptionsColumn.AllowEdit = false;
            this.RazaoSocialMatrizGridColumn.OptionsColumn.AllowMove = false;
            this.RazaoSocialMatrizGridColumn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.RazaoSocialMatrizGridColumn.OptionsColumn.ReadOnly = true;
            this.RazaoSocialMatrizGridColumn.OptionsFilter.AllowAutoFilter = false;
            this.RazaoSocialMatrizGridColumn.OptionsFilter.AllowFilter = false;
            this.RazaoSocialMatrizGridColumn.Visible = true;
            this.RazaoSocialMatrizGridColumn.VisibleIndex = 2;
            this.RazaoSocialMatrizGridColumn.Width = 491;
            // 
            // StatusMensageriaGridColumn
            // 
            this.StatusMensageriaGridColumn.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.StatusMensageriaGridColumn.AppearanceCell.Options.UseFont = true;
            this.StatusMensageriaGridColumn.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 10F);
            this.StatusMensageriaGridColumn.AppearanceHeader.Options.UseFont = true;
            this.StatusMensageriaGridColumn.FieldName = "StatusMensageria";
            this.StatusMensageriaGridColumn.MaxWidth = 180;
            this.StatusMensageriaGridColumn.MinWidth = 180;
            this.StatusMensageriaGridColumn.Name = "StatusMensageriaGridColumn";
            this.StatusMensageriaGridColumn.OptionsColumn.AllowEdit = false;
            this.StatusMensageriaGridColumn.OptionsColumn.AllowMove = false;
            this.StatusMensageriaGridColumn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.StatusMensageriaGridColumn.OptionsColumn.ReadOnly = true;
            this.StatusMensageriaGridColumn.OptionsFilter.AllowAutoFilter = false;
            this.StatusMensageriaGridColumn.OptionsFilter.AllowFilter = false;
            this.StatusMensageriaGridColumn.Visible = true;
            this.StatusMensageriaGridColumn.VisibleIndex = 3;
            this.StatusMensageriaGridColumn.Width = 180;
            // 
            // MensageriaLayoutControl
            // 
            this.MensageriaLayoutControl.AllowCustomization = false;
            this.MensageriaLayoutControl.Controls.Add(this.ControleFechamentoSimpleButton);
            this.MensageriaLayoutControl.Controls.Add(this.Grupo2CheckEdit);
            this.MensageriaLayoutControl.Controls.Add(this.Grupo3CheckEdit);
            this.MensageriaLayoutControl.Controls.Add(this.Grupo8CheckEdit);
            this.MensageriaLayoutControl.Controls.Add(this.Grupo1CheckEdit);
            this.MensageriaLayoutControl.Controls.Add(this.CronogramaSimpleButton);
            this.MensageriaLayoutControl.Controls.Add(this.AtualizarSimpleButton);
            this.MensageriaLayoutControl.Controls.Add(this.ProcessandoCheckEdit);
            this.MensageriaLayoutControl.Controls.Add(this.SemInconsistenciaCheckEdit);
            this.MensageriaLayoutControl.Controls.Add(this.ComInconsistenciaCheckEdit);
            this.MensageriaLayoutControl.Controls.Add(this.NaoIniciadaCheckEdit);
            this.MensageriaLayoutControl.Controls.Add(this.RelatorioOcorrenciasSimpleButton);
            this.MensageriaLayoutControl.Controls.Add(this.EmpregadoresGridControl);
            this.MensageriaLayoutControl.Controls.Add(this.RazaoSocialFinalTextEdit);
            this.MensageriaLayoutControl.Controls.Add(this.RazaoSocialInicialTextEdit);
            this.MensageriaLayoutControl.Controls.Add(this.EmpregadorFinalSearchLookUpEdit);
            this.MensageriaLayoutControl.Controls.Add(this.EmpregadorInicialSearchLookUpEdit);
            this.MensageriaLayoutControl.Controls.Add(this.MarcarTodosSimpleButton);
            this.MensageriaLayoutControl.Controls.Add(this.DesmarcarTodosSimpleButton);
            this.MensageriaLayoutControl.Controls.Add(this.ConsultarSimpleButton);
            this.MensageriaLayoutControl.Controls.Add(this.AmbienteRadioGroup);
            this.MensageriaLayoutControl.Controls.Add(this.VersaoLabelControl);
            this.MensageriaLayoutControl.Controls.Add(this.ForcarAgenteSimpleButton);
            this.MensageriaLayoutControl.Controls.Add(this.FilaEnvioSimpleButton);
            this.MensageriaLayoutControl.Controls.Add(this.ComAdvertenciaCheckEdit);
            this.MensageriaLayoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MensageriaLayoutControl.Location = new System.Drawing.Point(0, 0);
            this.MensageriaLayoutControl.Name = "MensageriaLayoutControl";
            this.MensageriaLayoutControl.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(503, 275, 450, 400);
            this.MensageriaLayoutControl.Root = this.MensageriaRootLayoutControlGroup;
            this.MensageriaLayoutControl.Size = new System.Drawing.Size(984, 561);
            this.MensageriaLayoutControl.TabIndex = 0;
            // 
            // ControleFechamentoSimpleButton
            // 
            this.ControleFechamentoSimpleButton.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.ControleFechamentoSimpleButton.Appearance.Options.UseFont = true;
            this.ControleFechamentoSimpleButton.Appearance.Options.UseTextOptions = true;
            this.ControleFechamentoSimpleButton.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.ControleFechamentoSimpleButton.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.ControleFechamentoSimpleButton.AppearanceHovered.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.ControleFechamentoSimpleButton.AppearanceHovered.Options.UseFont = true;
            this.ControleFechamentoSimpleButton.AppearanceHovered.Options.UseTextOptions = true;
            this.ControleFechamentoSimpleButton.AppearanceHovered.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.ControleFechamentoSimpleButton.AppearanceHovered.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.ControleFechamentoSimpleButton.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("ControleFechamentoSimpleButton.ImageOptions.Image")));
            this.ControleFechamentoSimpleButton.Location = new System.Drawing.Point(702, 474);
            this.ControleFechamentoSimpleButton.Name = "ControleFechamentoSimpleButton";
            this.ControleFechamentoSimpleButton.Size = new System.Drawing.Size(126, 44);
            this.ControleFechamentoSimpleButton.StyleController = this.MensageriaLayoutControl;
            toolTipTitleItem28.Text = "Controle de Fechamento";
            toolTipItem28.LeftIndent = 6;
            toolTipItem28.Text = "Exibe informações pertinentes ao fechamento do período de apuração dos empregador" +
    "es.";
            superToolTip14.Items.Add(toolTipTitleItem28);
            superToolTip14.Items.Add(toolTipItem28);
            this.ControleFechamentoSimpleButton.SuperTip = superToolTip14;
            this.ControleFechamentoSimpleButton.TabIndex = 18;
            this.ControleFechamentoSimpleButton.Text = "Controle de \r\nFechamento";
            this.ControleFechamentoSimpleButton.Click += new System.EventHandler(this.ControleFechamentoSimpleButton_Click);
            // 
            // Grupo2CheckEdit
            // 
            this.Grupo2CheckEdit.EditValue = true;
            this.Grupo2CheckEdit.Location = new System.Drawing.Point(508, 94);
            this.Grupo2CheckEdit.Name = "Grupo2CheckEdit";
            this.Grupo2CheckEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.Grupo2CheckEdit.Properties.Appearance.Options.UseFont = true;
            this.Grupo2CheckEdit.Properties.Caption = "Grupo 2";
            this.Grupo2CheckEdit.Size = new System.Drawing.Size(121, 20);
            this.Grupo2CheckEdit.StyleController = this.MensageriaLayoutControl;
            toolTipTitleItem29.Text = "Grupo 2";
            toolTipItem29.LeftIndent = 6;
            toolTipItem29.Text = "Exibe os empregadores com faturamento até R$78.000.000,00 no ano de 2016, exceto" +
    " optantes pelo Simples Nacional ME e EPP, MEIs, Pessoas Físicas, Segurados Espec" +
    "iais e Sem Fins Lucrativos.";
            toolTipTitleItem30.LeftIndent = 6;
            toolTipTitleItem30.Text = "Início - Jul/2018";
            superToolTip15.Items.Add(toolTipTitleItem29);
            superToolTip15.Items.Add(toolTipItem29);
            superToolTip15.Items.Add(toolTipSeparatorItem7);
            superToolTip15.Items.Add(toolTipTitleItem30);
            this.Grupo2CheckEdit.SuperTip = superToolTip15;
            this.Grupo2CheckEdit.TabIndex = 5;
            this.Grupo2CheckEdit.CheckedChanged += new System.EventHandler(this.CheckEdits_CheckedChanged);
            // 
            // Grupo3CheckEdit
            // 
            this.Grupo3CheckEdit.EditValue = true;
            this.Grupo3CheckEdit.Location = new System.Drawing.Point(508, 118);
            this.Grupo3CheckEdit.Name = "Grupo3CheckEdit";
            this.Grupo3CheckEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.Grupo3CheckEdit.Properties.Appearance.Options.UseFont = true;
            this.Grupo3CheckEdit.Properties.Caption = "Grupo 3";
            this.Grupo3CheckEdit.Size = new System.Drawing.Size(121, 20);
            this.Grupo3CheckEdit.StyleController = this.MensageriaLayoutControl;
            toolTipTitleItem31.Text = "Grupo 3";
            toolTipItem30.LeftIndent = 6;
            toolTipItem30.Text = "Exibe os empregadores optantes pelo Simples Nacional ME e EPP, MEIs, Pessoas Físi" +
    "cas, Segurados Especiais e Sem Fins Lucrativos.";
            toolTipTitleItem32.LeftIndent = 6;
            toolTipTitleItem32.Text = "Início - Jan/2019";
            superToolTip16.Items.Add(toolTipTitleItem31);
            superToolTip16.Items.Add(toolTipItem30);
            superToolTip16.Items.Add(toolTipSeparatorItem8);
            superToolTip16.Items.Add(toolTipTitleItem32);
            this.Grupo3CheckEdit.SuperTip = superToolTip16;
            this.Grupo3CheckEdit.TabIndex = 6;
            this.Grupo3CheckEdit.CheckedChanged += new System.EventHandler(this.CheckEdits_CheckedChanged);
            // 
            // Grupo8CheckEdit
            // 
            this.Grupo8CheckEdit.EditValue = true;
            this.Grupo8CheckEdit.Location = new System.Drawing.Point(508, 142);
            this.Grupo8CheckEdit.Name = "Grupo8CheckEdit";
            this.Grupo8CheckEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.Grupo8CheckEdit.Properties.Appearance.Options.UseFont = true;
            this.Grupo8CheckEdit.Properties.Caption = "Grupo 8";
            this.Grupo8CheckEdit.Size = new System.Drawing.Size(121, 20);
            this.Grupo8CheckEdit.StyleController = this.MensageriaLayoutControl;
            toolTipTitleItem33.Text = "Grupo 8";
            toolTipItem31.LeftIndent = 6;
            toolTipItem31.Text = "Exibe os empregadores que foram abertos na RFB após o início da fase 3 do grupo e" +
    "m que o mesmo se enquadraria.";
            toolTipTitleItem34.LeftIndent = 6;
            toolTipTitleItem34.Text = "Início - Mês de abertura na RFB";
            superToolTip17.Items.Add(toolTipTitleItem33);
            superToolTip17.Items.Add(toolTipItem31);
            superToolTip17.Items.Add(toolTipSeparatorItem9);
            superToolTip17.Items.Add(toolTipTitleItem34);
            this.Grupo8CheckEdit.SuperTip = superToolTip17;
            this.Grupo8CheckEdit.TabIndex = 7;
            this.Grupo8CheckEdit.CheckedChanged += new System.EventHandler(this.CheckEdits_CheckedChanged);
            // 
            // Grupo1CheckEdit
            // 
            this.Grupo1CheckEdit.EditValue = true;
            this.Grupo1CheckEdit.Location = new System.Drawing.Point(508, 70);
            this.Grupo1CheckEdit.Name = "Grupo1CheckEdit";
            this.Grupo1CheckEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.Grupo1CheckEdit.Properties.Appearance.Options.UseFont = true;
            this.Grupo1CheckEdit.Properties.Caption = "Grupo 1";
            this.Grupo1CheckEdit.Size = new System.Drawing.Size(121, 20);
            this.Grupo1CheckEdit.StyleController = this.MensageriaLayoutControl;
            toolTipTitleItem35.Text = "Grupo 1";
            toolTipItem32.LeftIndent = 6;
            toolTipItem32.Text = "Exibe os empregadores com faturamento superior a R$78.000.000,00 no ano de 2016." +
    "";
            toolTipTitleItem36.LeftIndent = 6;
            toolTipTitleItem36.Text = " Início - Jan/2018";
            superToolTip18.Items.Add(toolTipTitleItem35);
            superToolTip18.Items.Add(toolTipItem32);
            superToolTip18.Items.Add(toolTipSeparatorItem10);
            superToolTip18.Items.Add(toolTipTitleItem36);
            this.Grupo1CheckEdit.SuperTip = superToolTip18;
            this.Grupo1CheckEdit.TabIndex = 4;
            this.Grupo1CheckEdit.CheckedChanged += new System.EventHandler(this.CheckEdits_CheckedChanged);
            // 
            // CronogramaSimpleButton
            // 
            this.CronogramaSimpleButton.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("CronogramaSimpleButton.ImageOptions.Image")));
            this.CronogramaSimpleButton.Location = new System.Drawing.Point(918, 338);
            this.CronogramaSimpleButton.Name = "CronogramaSimpleButton";
            this.CronogramaSimpleButton.Size = new System.Drawing.Size(40, 38);
            this.CronogramaSimpleButton.StyleController = this.MensageriaLayoutControl;
            toolTipTitleItem37.Text = "Cronograma";
            toolTipItem33.LeftIndent = 6;
            toolTipItem33.Text = "Exibe o cronograma do eSocial.";
            superToolTip19.Items.Add(toolTipTitleItem37);
            superToolTip19.Items.Add(toolTipItem33);
            this.CronogramaSimpleButton.SuperTip = superToolTip19;
            this.CronogramaSimpleButton.TabIndex = 16;
            this.CronogramaSimpleButton.Click += new System.EventHandler(this.CronogramaSimpleButton_Click);
            // 
            // AtualizarSimpleButton
            // 
            this.AtualizarSimpleButton.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("AtualizarSimpleButton.ImageOptions.Image")));
            this.AtualizarSimpleButton.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.AtualizarSimpleButton.Location = new System.Drawing.Point(918, 296);
            this.AtualizarSimpleButton.Name = "AtualizarSimpleButton";
            this.AtualizarSimpleButton.Size = new System.Drawing.Size(40, 38);
            this.AtualizarSimpleButton.StyleController = this.MensageriaLayoutControl;
            toolTipTitleItem38.Text = "Atualizar";
            toolTipItem34.LeftIndent = 6;
            toolTipItem34.Text = "Atualiza os empregadores selecionados.";
            superToolTip20.Items.Add(toolTipTitleItem38);
            superToolTip20.Items.Add(toolTipItem34);
            this.AtualizarSimpleButton.SuperTip = superToolTip20;
            this.AtualizarSimpleButton.TabIndex = 15;
            this.AtualizarSimpleButton.Click += new System.EventHandler(this.AtualizarSimpleButton_Click);
            // 
            // ProcessandoCheckEdit
            // 
            this.ProcessandoCheckEdit.EditValue = true;
            this.ProcessandoCheckEdit.Location = new System.Drawing.Point(657, 94);
            this.ProcessandoCheckEdit.Name = "ProcessandoCheckEdit";
            this.ProcessandoCheckEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.ProcessandoCheckEdit.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.ProcessandoCheckEdit.Properties.Appearance.Options.UseFont = true;
            this.ProcessandoCheckEdit.Properties.Appearance.Options.UseForeColor = true;
            this.ProcessandoCheckEdit.Properties.Caption = "Processando";
            this.ProcessandoCheckEdit.Size = new System.Drawing.Size(151, 20);
            this.ProcessandoCheckEdit.StyleController = this.MensageriaLayoutControl;
            superToolTip21.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            toolTipTitleItem39.Text = "Empregadores em processamento";
            toolTipItem35.LeftIndent = 6;
            toolTipItem35.Text = "Exibe os empregadores com Status de Mensageria <b>Processando</b>.";
            toolTipTitleItem40.LeftIndent = 6;
            toolTipTitleItem40.Text = "Indica que o empregador possui transmissões em processamento no eSocial.";
            superToolTip21.Items.Add(toolTipTitleItem39);
            superToolTip21.Items.Add(toolTipItem35);
            superToolTip21.Items.Add(toolTipSeparatorItem11);
            superToolTip21.Items.Add(toolTipTitleItem40);
            this.ProcessandoCheckEdit.SuperTip = superToolTip21;
            this.ProcessandoCheckEdit.TabIndex = 11;
            this.ProcessandoCheckEdit.CheckedChanged += new System.EventHandler(this.CheckEdits_CheckedChanged);
            // 
            // SemInconsistenciaCheckEdit
            // 
            this.SemInconsistenciaCheckEdit.EditValue = true;
            this.SemInconsistenciaCheckEdit.Location = new System.Drawing.Point(812, 94);
            this.SemInconsistenciaCheckEdit.Name = "SemInconsistenciaCheckEdit";
            this.SemInconsistenciaCheckEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.SemInconsistenciaCheckEdit.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.SemInconsistenciaCheckEdit.Properties.Appearance.Options.UseFont = true;
            this.SemInconsistenciaCheckEdit.Properties.Appearance.Options.UseForeColor = true;
            this.SemInconsistenciaCheckEdit.Properties.Caption = "Sem inconsistência";
            this.SemInconsistenciaCheckEdit.Size = new System.Drawing.Size(146, 20);
            this.SemInconsistenciaCheckEdit.StyleController = this.MensageriaLayoutControl;
            superToolTip22.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            toolTipTitleItem41.Text = "Sem inconsistência";
            toolTipItem36.LeftIndent = 6;
            toolTipItem36.Text = "Exibe os empregadores com Status de Mensageria <b>Sem inconsistência</b>.";
            toolTipTitleItem42.LeftIndent = 6;
            toolTipTitleItem42.Text = "Indica que todas as transmissões do empregador foram aceitas com sucesso.";
            superToolTip22.Items.Add(toolTipTitleItem41);
            superToolTip22.Items.Add(toolTipItem36);
            superToolTip22.Items.Add(toolTipSeparatorItem12);
            superToolTip22.Items.Add(toolTipTitleItem42);
            this.SemInconsistenciaCheckEdit.SuperTip = superToolTip22;
            this.SemInconsistenciaCheckEdit.TabIndex = 10;
            this.SemInconsistenciaCheckEdit.CheckedChanged += new System.EventHandler(this.CheckEdits_CheckedChanged);
            // 
            // ComInconsistenciaCheckEdit
            // 
            this.ComInconsistenciaCheckEdit.EditValue = true;
            this.ComInconsistenciaCheckEdit.Location = new System.Drawing.Point(657, 118);
            this.ComInconsistenciaCheckEdit.Name = "ComInconsistenciaCheckEdit";
            this.ComInconsistenciaCheckEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.ComInconsistenciaCheckEdit.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.ComInconsistenciaCheckEdit.Properties.Appearance.Options.UseFont = true;
            this.ComInconsistenciaCheckEdit.Properties.Appearance.Options.UseForeColor = true;
            this.ComInconsistenciaCheckEdit.Properties.Caption = "Com inconsistência";
            this.ComInconsistenciaCheckEdit.Size = new System.Drawing.Size(151, 20);
            this.ComInconsistenciaCheckEdit.StyleController = this.MensageriaLayoutControl;
            superToolTip23.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            toolTipTitleItem43.Text = "Com inconsistência";
            toolTipItem37.LeftIndent = 6;
            toolTipItem37.Text = "Exibe os empregadores com Status de Mensageria <b>Com inconsistência</b>.";
            toolTipTitleItem44.LeftIndent = 6;
            toolTipTitleItem44.Text = "Indica que o empregador possui transmissões com erro para corrigir.";
            superToolTip23.Items.Add(toolTipTitleItem43);
            superToolTip23.Items.Add(toolTipItem37);
            superToolTip23.Items.Add(toolTipSeparatorItem13);
            superToolTip23.Items.Add(toolTipTitleItem44);
            this.ComInconsistenciaCheckEdit.SuperTip = superToolTip23;
            this.ComInconsistenciaCheckEdit.TabIndex = 9;
            this.ComInconsistenciaCheckEdit.CheckedChanged += new System.EventHandler(this.CheckEdits_CheckedChanged);
            // 
            // NaoIniciadaCheckEdit
            // 
            this.NaoIniciadaCheckEdit.Location = new System.Drawing.Point(657, 70);
            this.NaoIniciadaCheckEdit.Name = "NaoIniciadaCheckEdit";
            this.NaoIniciadaCheckEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.NaoIniciadaCheckEdit.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.NaoIniciadaCheckEdit.Properties.Appearance.Options.UseFont = true;
            this.NaoIniciadaCheckEdit.Properties.Appearance.Options.UseForeColor = true;
            this.NaoIniciadaCheckEdit.Properties.Caption = "Não iniciada";
            this.NaoIniciadaCheckEdit.Size = new System.Drawing.Size(151, 20);
            this.NaoIniciadaCheckEdit.StyleController = this.MensageriaLayoutControl;
            superToolTip24.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            toolTipTitleItem45.Text = "Não iniciada";
            toolTipItem38.LeftIndent = 6;
            toolTipItem38.Text = "Exibe os empregadores com Status de Mensageria <b>Não iniciada</b>.";
            toolTipTitleItem46.LeftIndent = 6;
            toolTipTitleItem46.Text = "Indica que ainda não houve qualquer transmissão de evento do empregador.";
            superToolTip24.Items.Add(toolTipTitleItem45);
            superToolTip24.Items.Add(toolTipItem38);
            superToolTip24.Items.Add(toolTipSeparatorItem14);
            superToolTip24.Items.Add(toolTipTitleItem46);
            this.NaoIniciadaCheckEdit.SuperTip = superToolTip24;
            this.NaoIniciadaCheckEdit.TabIndex = 8;
            this.NaoIniciadaCheckEdit.CheckedChanged += new System.EventHandler(this.CheckEdits_CheckedChanged);
            // 
            // RelatorioOcorrenciasSimpleButton
            // 
            this.RelatorioOcorrenciasSimpleButton.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.RelatorioOcorrenciasSimpleButton.Appearance.Options.UseFont = true;
            this.RelatorioOcorrenciasSimpleButton.Appearance.Options.UseTextOptions = true;
            this.RelatorioOcorrenciasSimpleButton.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.RelatorioOcorrenciasSimpleButton.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.RelatorioOcorrenciasSimpleButton.AppearanceHovered.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.RelatorioOcorrenciasSimpleButton.AppearanceHovered.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.RelatorioOcorrenciasSimpleButton.AppearanceHovered.Options.UseFont = true;
            this.RelatorioOcorrenciasSimpleButton.AppearanceHovered.Options.UseTextOptions = true;
            this.RelatorioOcorrenciasSimpleButton.AppearanceHovered.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.RelatorioOcorrenciasSimpleButton.AppearanceHovered.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.RelatorioOcorrenciasSimpleButton.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("RelatorioOcorrenciasSimpleButton.ImageOptions.Image")));
            this.RelatorioOcorrenciasSimpleButton.Location = new System.Drawing.Point(572, 474);
            this.RelatorioOcorrenciasSimpleButton.Name = "RelatorioOcorrenciasSimpleButton";
            this.RelatorioOcorrenciasSimpleButton.Size = new System.Drawing.Size(126, 44);
            this.RelatorioOcorrenciasSimpleButton.StyleController = this.MensageriaLayoutControl;
            toolTipTitleItem47.Text = "Ocorrências";
            toolTipItem39.LeftIndent = 6;
            toolTipItem39.Text = "Emite um relatório com as ocorrências dos eventos dos empregadores selecionados." +
    "";
            superToolTip25.Items.Add(toolTipTitleItem47);
            superToolTip25.Items.Add(toolTipItem39);
            this.RelatorioOcorrenciasSimpleButton.SuperTip = superToolTip25;
            this.RelatorioOcorrenciasSimpleButton.TabIndex = 20;
            this.RelatorioOcorrenciasSimpleButton.Text = "Ocorrências";
            this.RelatorioOcorrenciasSimpleButton.Click += new System.EventHandler(this.RelatorioOcorrenciasSimpleButton_Click);
            // 
            // RazaoSocialFinalTextEdit
            // 
            this.RazaoSocialFinalTextEdit.Location = new System.Drawing.Point(151, 137);
            this.RazaoSocialFinalTextEdit.Name = "RazaoSocialFinalTextEdit";
            this.RazaoSocialFinalTextEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.RazaoSocialFinalTextEdit.Properties.Appearance.Options.UseFont = true;
            this.RazaoSocialFinalTextEdit.Properties.ReadOnly = true;
            this.RazaoSocialFinalTextEdit.Size = new System.Drawing.Size(329, 22);
            this.RazaoSocialFinalTextEdit.StyleController = this.MensageriaLayoutControl;
            toolTipTitleItem48.Text = "Razão Social Final";
            toolTipItem40.LeftIndent = 6;
            toolTipItem40.Text = "A razão social da empresa final inserida.";
            superToolTip26.Items.Add(toolTipTitleItem48);
            superToolTip26.Items.Add(toolTipItem40);
            this.RazaoSocialFinalTextEdit.SuperTip = superToolTip26;
            this.RazaoSocialFinalTextEdit.TabIndex = 3;
            this.RazaoSocialFinalTextEdit.TabStop = false;
            // 
            // RazaoSocialInicialTextEdit
            // 
            this.RazaoSocialInicialTextEdit.Location = new System.Drawing.Point(151, 89);
            this.RazaoSocialInicialTextEdit.Name = "RazaoSocialInicialTextEdit";
            this.RazaoSocialInicialTextEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.RazaoSocialInicialTextEdit.Properties.Appearance.Options.UseFont = true;
            this.RazaoSocialInicialTextEdit.Properties.ReadOnly = true;
            this.RazaoSocialInicialTextEdit.Size = new System.Drawing.Size(329, 22);
            this.RazaoSocialInicialTextEdit.StyleController = this.MensageriaLayoutControl;
            toolTipTitleItem49.Text = "Razão Social Inicial";
            toolTipItem41.LeftIndent = 6;
            toolTipItem41.Text = "A razão social da empresa inicial inserida.";
            superToolTip27.Items.Add(toolTipTitleItem49);
            superToolTip27.Items.Add(toolTipItem41);
            this.RazaoSocialInicialTextEdit.SuperTip = superToolTip27;
            this.RazaoSocialInicialTextEdit.TabIndex = 1;
            this.RazaoSocialInicialTextEdit.TabStop = false;
            // 
            // EmpregadorFinalSearchLookUpEdit
            // 
            this.EmpregadorFinalSearchLookUpEdit.EditValue = "";
            this.EmpregadorFinalSearchLookUpEdit.Location = new System.Drawing.Point(26, 137);
            this.EmpregadorFinalSearchLookUpEdit.Name = "EmpregadorFinalSearchLookUpEdit";
            this.EmpregadorFinalSearchLookUpEdit.Properties.AccessibleName = "Final";
            this.EmpregadorFinalSearchLookUpEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.EmpregadorFinalSearchLookUpEdit.Properties.Appearance.Options.UseFont = true;
            editorButtonImageOptions1.Image = ((System.Drawing.Image)(resources.GetObject("editorButtonImageOptions1.Image")));
            this.EmpregadorFinalSearchLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.EmpregadorFinalSearchLookUpEdit.Properties.DataSource = this.EmpregadorFiltroBindingSource;
            this.EmpregadorFinalSearchLookUpEdit.Properties.DisplayMember = "Id";
            this.EmpregadorFinalSearchLookUpEdit.Properties.PopupView = this.EmpregadorFinalSearchLookUpEditView;
            this.EmpregadorFinalSearchLookUpEdit.Properties.ShowClearButton = false;
            this.EmpregadorFinalSearchLookUpEdit.Properties.ShowFooter = false;
            this.EmpregadorFinalSearchLookUpEdit.Properties.ValueMember = "Id";
            this.EmpregadorFinalSearchLookUpEdit.Size = new System.Drawing.Size(121, 22);
            this.EmpregadorFinalSearchLookUpEdit.StyleController = this.MensageriaLayoutControl;
            toolTipTitleItem50.Text = "Empregador Final";
            toolTipItem42.LeftIndent = 6;
            toolTipItem42.Text = "Empregador inserido será o último exibido para seleção.";
            superToolTip28.Items.Add(toolTipTitleItem50);
            superToolTip28.Items.Add(toolTipItem42);
            this.EmpregadorFinalSearchLookUpEdit.SuperTip = superToolTip28;
            this.EmpregadorFinalSearchLookUpEdit.TabIndex = 2;
            this.EmpregadorFinalSearchLookUpEdit.Popup += new System.EventHandler(this.SearchLookUpEdit_Popup);
            // 
            // EmpregadorFiltroBindingSource
            // 
            this.EmpregadorFiltroBindingSource.DataSource = typeof(eSocial.Model.Empregadores.EmpregadorFiltro);
            // 
            // EmpregadorFinalSearchLookUpEditView
            // 
            this.EmpregadorFinalSearchLookUpEditView.Appearance.GroupPanel.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.EmpregadorFinalSearchLookUpEditView.Appearance.GroupPanel.Options.UseFont = true;
            this.EmpregadorFinalSearchLookUpEditView.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.EmpregadorFinalSearchLookUpEditView.Appearance.HeaderPanel.Options.UseFont = true;
            this.EmpregadorFinalSearchLookUpEditView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.IdEmpresaFinalSearchGridColumn,
            this.IdFinalSearchGridColumn,
            this.RazaoSocialFinalSearchGridColumn});
            this.EmpregadorFinalSearchLookUpEditView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.EmpregadorFinalSearchLookUpEditView.Name = "EmpregadorFinalSearchLookUpEditView";
            this.EmpregadorFinalSearchLookUpEditView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.EmpregadorFinalSearchLookUpEditView.OptionsView.ShowGroupPanel = false;
            // 
            // IdEmpresaFinalSearchGridColumn
            // 
            this.IdEmpresaFinalSearchGridColumn.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 10F);
            this.IdEmpresaFinalSearchGridColumn.AppearanceCell.Options.UseFont = true;
            this.IdEmpresaFinalSearchGridColumn.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 10F);
            this.IdEmpresaFinalSearchGridColumn.AppearanceHeader.Options.UseFont = true;
            this.IdEmpresaFinalSearchGridColumn.Caption = "Empresa";
            this.IdEmpresaFinalSearchGridColumn.FieldName = "IdEmpresa";
            this.IdEmpresaFinalSearchGridColumn.Name = "IdEmpresaFinalSearchGridColumn";
            this.IdEmpresaFinalSearchGridColumn.OptionsColumn.AllowMove = false;
            this.IdEmpresaFinalSearchGridColumn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.IdEmpresaFinalSearchGridColumn.OptionsFilter.AllowFilter = false;
            this.IdEmpresaFinalSearchGridColumn.Visible = true;
            this.IdEmpresaFinalSearchGridColumn.VisibleIndex = 1;
            this.IdEmpresaFinalSearchGridColumn.Width = 277;
            // 
            // IdFinalSearchGridColumn
            // 
            this.IdFinalSearchGridColumn.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 10F);
            this.IdFinalSearchGridColumn.AppearanceCell.Options.UseFont = true;
            this.IdFinalSearchGridColumn.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 10F);
            this.IdFinalSearchGridColumn.AppearanceHeader.Options.UseFont = true;
            this.IdFinalSearchGridColumn.FieldName = "Id";
            this.IdFinalSearchGridColumn.Name = "IdFinalSearchGridColumn";
            this.IdFinalSearchGridColumn.OptionsColumn.AllowMove = false;
            this.IdFinalSearchGridColumn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.IdFinalSearchGridColumn.OptionsFilter.AllowFilter = false;
            this.IdFinalSearchGridColumn.Visible = true;
            this.IdFinalSearchGridColumn.VisibleIndex = 0;
            this.IdFinalSearchGridColumn.Width = 336;
            // 
            // RazaoSocialFinalSearchGridColumn
            // 
            this.RazaoSocialFinalSearchGridColumn.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 10F);
            this.RazaoSocialFinalSearchGridColumn.AppearanceCell.Options.UseFont = true;
            this.RazaoSocialFinalSearchGridColumn.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 10F);
            this.RazaoSocialFinalSearchGridColumn.AppearanceHeader.Options.UseFont = true;
            this.RazaoSocialFinalSearchGridColumn.FieldName = "RazaoSocial";
            this.RazaoSocialFinalSearchGridColumn.Name = "RazaoSocialFinalSearchGridColumn";
            this.RazaoSocialFinalSearchGridColumn.OptionsColumn.AllowMove = false;
            this.RazaoSocialFinalSearchGridColumn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.RazaoSocialFinalSearchGridColumn.OptionsFilter.AllowFilter = false;
            this.RazaoSocialFinalSearchGridColumn.Visible = true;
            this.RazaoSocialFinalSearchGridColumn.VisibleIndex = 2;
            this.RazaoSocialFinalSearchGridColumn.Width = 1016;
            // 
            // EmpregadorInicialSearchLookUpEdit
            // 
            this.EmpregadorInicialSearchLookUpEdit.EditValue = "";
            this.EmpregadorInicialSearchLookUpEdit.Location = new System.Drawing.Point(26, 89);
            this.EmpregadorInicialSearchLookUpEdit.Name = "EmpregadorInicialSearchLookUpEdit";
            this.EmpregadorInicialSearchLookUpEdit.Properties.AccessibleName = "Inicial";
            this.EmpregadorInicialSearchLookUpEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.EmpregadorInicialSearchLookUpEdit.Properties.Appearance.Options.UseFont = true;
            editorButtonImageOptions2.Image = ((System.Drawing.Image)(resources.GetObject("editorButtonImageOptions2.Image")));
            serializableAppearanceObject9.Options.UseImage = true;
            serializableAppearanceObject10.Options.UseImage = true;
            serializableAppearanceObject11.Options.UseImage = true;
            serializableAppearanceObject12.Options.UseImage = true;
            this.EmpregadorInicialSearchLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.EmpregadorInicialSearchLookUpEdit.Properties.DataSource = this.EmpregadorFiltroBindingSource;
            this.EmpregadorInicialSearchLookUpEdit.Properties.DisplayMember = "Id";
            this.EmpregadorInicialSearchLookUpEdit.Properties.PopupView = this.EmpregadorInicialSearchLookUpEditView;
            this.EmpregadorInicialSearchLookUpEdit.Properties.ShowClearButton = false;
            this.EmpregadorInicialSearchLookUpEdit.Properties.ShowFooter = false;
            this.EmpregadorInicialSearchLookUpEdit.Properties.ValueMember = "Id";
            this.EmpregadorInicialSearchLookUpEdit.Size = new System.Drawing.Size(121, 22);
            this.EmpregadorInicialSearchLookUpEdit.StyleController = this.MensageriaLayoutControl;
            toolTipTitleItem51.Text = "Empregador Inicial";
            toolTipItem43.LeftIndent = 6;
            toolTipItem43.Text = "Empregador inserido será o primeiro exibido para seleção.";
            superToolTip29.Items.Add(toolTipTitleItem51);
            superToolTip29.Items.Add(toolTipItem43);
            this.EmpregadorInicialSearchLookUpEdit.SuperTip = superToolTip29;
            this.EmpregadorInicialSearchLookUpEdit.TabIndex = 0;
            this.EmpregadorInicialSearchLookUpEdit.Popup += new System.EventHandler(this.SearchLookUpEdit_Popup);
            // 
            // EmpregadorInicialSearchLookUpEditView
            // 
            this.EmpregadorInicialSearchLookUpEditView.Appearance.GroupPanel.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.EmpregadorInicialSearchLookUpEditView.Appearance.GroupPanel.Options.UseFont = true;
            this.EmpregadorInicialSearchLookUpEditView.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.EmpregadorInicialSearchLookUpEditView.Appearance.HeaderPanel.Options.UseFont = true;
            this.EmpregadorInicialSearchLookUpEditView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.IdInicialSearchGridColumn,
            this.IdEmpresaInicialSearchGridColumn,
            this.RazaoSocialInicialSearchGridColumn});
            this.EmpregadorInicialSearchLookUpEditView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.EmpregadorInicialSearchLookUpEditView.Name = "EmpregadorInicialSearchLookUpEditView";
            this.EmpregadorInicialSearchLookUpEditView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.EmpregadorInicialSearchLookUpEditView.OptionsView.ShowGroupPanel = false;
            // 
            // IdInicialSearchGridColumn
            // 
            this.IdInicialSearchGridColumn.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 10F);
            this.IdInicialSearchGridColumn.AppearanceCell.Options.UseFont = true;
            this.IdInicialSearchGridColumn.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 10F);
            this.IdInicialSearchGridColumn.AppearanceHeader.Options.UseFont = true;
            this.IdInicialSearchGridColumn.FieldName = "Id";
            this.IdInicialSearchGridColumn.Name = "IdInicialSearchGridColumn";
            this.IdInicialSearchGridColumn.OptionsColumn.AllowMove = false;
            this.IdInicialSearchGridColumn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.IdInicialSearchGridColumn.OptionsFilter.AllowFilter = false;
            this.IdInicialSearchGridColumn.Visible = true;
            this.IdInicialSearchGridColumn.VisibleIndex = 0;
            this.IdInicialSearchGridColumn.Width = 336;
            // 
            // IdEmpresaInicialSearchGridColumn
            // 
            this.IdEmpresaInicialSearchGridColumn.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 10F);
            this.IdEmpresaInicialSearchGridColumn.AppearanceCell.Options.UseFont = true;
            this.IdEmpresaInicialSearchGridColumn.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 10F);
            this.IdEmpresaInicialSearchGridColumn.AppearanceHeader.Options.UseFont = true;
            this.IdEmpresaInicialSearchGridColumn.Caption = "Empresa";
            this.IdEmpresaInicialSearchGridColumn.FieldName = "IdEmpresa";
            this.IdEmpresaInicialSearchGridColumn.Name = "IdEmpresaInicialSearchGridColumn";
            this.IdEmpresaInicialSearchGridColumn.OptionsColumn.AllowMove = false;
            this.IdEmpresaInicialSearchGridColumn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.IdEmpresaInicialSearchGridColumn.OptionsFilter.AllowFilter = false;
            this.IdEmpresaInicialSearchGridColumn.Visible = true;
            this.IdEmpresaInicialSearchGridColumn.VisibleIndex = 1;
            this.IdEmpresaInicialSearchGridColumn.Width = 277;
            // 
            // RazaoSocialInicialSearchGridColumn
            // 
            this.RazaoSocialInicialSearchGridColumn.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 10F);
            this.RazaoSocialInicialSearchGridColumn.AppearanceCell.Options.UseFont = true;
            this.RazaoSocialInicialSearchGridColumn.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 10F);
            this.RazaoSocialInicialSearchGridColumn.AppearanceHeader.Options.UseFont = true;
            this.RazaoSocialInicialSearchGridColumn.FieldName = "RazaoSocial";
            this.RazaoSocialInicialSearchGridColumn.Name = "RazaoSocialInicialSearchGridColumn";
            this.RazaoSocialInicialSearchGridColumn.OptionsColumn.AllowMove = false;
            this.RazaoSocialInicialSearchGridColumn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.RazaoSocialInicialSearchGridColumn.OptionsFilter.AllowFilter = false;
            this.RazaoSocialInicialSearchGridColumn.Visible = true;
            this.RazaoSocialInicialSearchGridColumn.VisibleIndex = 2;
            this.RazaoSocialInicialSearchGridColumn.Width = 1016;
            // 
            // MarcarTodosSimpleButton
            // 
            this.MarcarTodosSimpleButton.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("MarcarTodosSimpleButton.ImageOptions.Image")));
            this.MarcarTodosSimpleButton.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.MarcarTodosSimpleButton.Location = new System.Drawing.Point(918, 212);
            this.MarcarTodosSimpleButton.Name = "MarcarTodosSimpleButton";
            this.MarcarTodosSimpleButton.Size = new System.Drawing.Size(40, 38);
            this.MarcarTodosSimpleButton.StyleController = this.MensageriaLayoutControl;
            toolTipTitleItem52.Text = "Marcar Todos";
            toolTipItem44.LeftIndent = 6;
            toolTipItem44.Text = "Marca todos os empregadores exibidos.";
            superToolTip30.Items.Add(toolTipTitleItem52);
            superToolTip30.Items.Add(toolTipItem44);
            this.MarcarTodosSimpleButton.SuperTip = superToolTip30;
            this.MarcarTodosSimpleButton.TabIndex = 13;
            this.MarcarTodosSimpleButton.Tag = "true";
            this.MarcarTodosSimpleButton.Click += new System.EventHandler(this.MarcarDesmarcarSimpleButton_Click);
            // 
            // DesmarcarTodosSimpleButton
            // 
            this.DesmarcarTodosSimpleButton.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("DesmarcarTodosSimpleButton.ImageOptions.Image")));
            this.DesmarcarTodosSimpleButton.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.DesmarcarTodosSimpleButton.Location = new System.Drawing.Point(918, 254);
            this.DesmarcarTodosSimpleButton.Name = "DesmarcarTodosSimpleButton";
            this.DesmarcarTodosSimpleButton.Size = new System.Drawing.Size(40, 38);
            this.DesmarcarTodosSimpleButton.StyleController = this.MensageriaLayoutControl;
            toolTipTitleItem53.Text = "Desmarcar Todos";
            toolTipItem45.LeftIndent = 6;
            toolTipItem45.Text = "Desmarca todos os empregadores exibidos.";
            superToolTip31.Items.Add(toolTipTitleItem53);
            superToolTip31.Items.Add(toolTipItem45);
            this.DesmarcarTodosSimpleButton.SuperTip = superToolTip31;
            this.DesmarcarTodosSimpleButton.TabIndex = 14;
            this.DesmarcarTodosSimpleButton.Tag = "false";
            this.DesmarcarTodosSimpleButton.Click += new System.EventHandler(this.MarcarDesmarcarSimpleButton_Click);
            // 
            // ConsultarSimpleButton
            // 
            this.ConsultarSimpleButton.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.ConsultarSimpleButton.Appearance.Options.UseFont = true;
            this.ConsultarSimpleButton.Appearance.Options.UseTextOptions = true;
            this.ConsultarSimpleButton.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.ConsultarSimpleButton.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.ConsultarSimpleButton.AppearanceHovered.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.ConsultarSimpleButton.AppearanceHovered.Options.UseFont = true;
            this.ConsultarSimpleButton.AppearanceHovered.Options.UseTextOptions = true;
            this.ConsultarSimpleButton.AppearanceHovered.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.ConsultarSimpleButton.AppearanceHovered.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.ConsultarSimpleButton.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("ConsultarSimpleButton.ImageOptions.Image")));
            this.ConsultarSimpleButton.Location = new System.Drawing.Point(442, 474);
            this.ConsultarSimpleButton.Name = "ConsultarSimpleButton";
            this.ConsultarSimpleButton.Size = new System.Drawing.Size(126, 44);
            this.ConsultarSimpleButton.StyleController = this.MensageriaLayoutControl;
            toolTipTitleItem54.Text = "Consultar";
            toolTipItem46.LeftIndent = 6;
            toolTipItem46.Text = "Exibe os eventos transmitidos do empregador selecionado.";
            superToolTip32.Items.Add(toolTipTitleItem54);
            superToolTip32.Items.Add(toolTipItem46);
            this.ConsultarSimpleButton.SuperTip = superToolTip32;
            this.ConsultarSimpleButton.TabIndex = 19;
            this.ConsultarSimpleButton.Text = "Consultar";
            this.ConsultarSimpleButton.Click += new System.EventHandler(this.ConsultarSimpleButton_Click);
            // 
            // AmbienteRadioGroup
            // 
            this.AmbienteRadioGroup.EditValue = true;
            this.AmbienteRadioGroup.Location = new System.Drawing.Point(26, 474);
            this.AmbienteRadioGroup.Name = "AmbienteRadioGroup";
            this.AmbienteRadioGroup.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.AmbienteRadioGroup.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.AmbienteRadioGroup.Properties.Appearance.Options.UseBackColor = true;
            this.AmbienteRadioGroup.Properties.Appearance.Options.UseFont = true;
            this.AmbienteRadioGroup.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.AmbienteRadioGroup.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(true, "Produção", true, ((byte)(1))),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Homologação", true, ((byte)(2)))});
            this.AmbienteRadioGroup.Size = new System.Drawing.Size(105, 44);
            this.AmbienteRadioGroup.StyleController = this.MensageriaLayoutControl;
            superToolTip33.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            toolTipTitleItem55.Text = "Tipo de Ambiente";
            toolTipItem47.LeftIndent = 6;
            toolTipItem47.Text = "Produção: Ambiente oficial do eSocial.\r\n\r\nHomologação: Ambiente de testes do eSo" +
    "cial.";
            superToolTip33.Items.Add(toolTipTitleItem55);
            superToolTip33.Items.Add(toolTipItem47);
            this.AmbienteRadioGroup.SuperTip = superToolTip33;
            this.AmbienteRadioGroup.TabIndex = 17;
            this.AmbienteRadioGroup.SelectedIndexChanged += new System.EventHandler(this.AmbienteRadioGroup_SelectedIndexChanged);
            // 
            // VersaoLabelControl
            // 
            this.VersaoLabelControl.Location = new System.Drawing.Point(14, 534);
            this.VersaoLabelControl.Name = "VersaoLabelControl";
            this.VersaoLabelControl.Size = new System.Drawing.Size(33, 13);
            this.VersaoLabelControl.StyleController = this.MensageriaLayoutControl;
            this.VersaoLabelControl.TabIndex = 24;
            this.VersaoLabelControl.Text = "versão";
            // 
            // ForcarAgenteSimpleButton
            // 
            this.ForcarAgenteSimpleButton.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("ForcarAgenteSimpleButton.ImageOptions.Image")));
            this.ForcarAgenteSimpleButton.Location = new System.Drawing.Point(918, 380);
            this.ForcarAgenteSimpleButton.Name = "ForcarAgenteSimpleButton";
            this.ForcarAgenteSimpleButton.Size = new System.Drawing.Size(40, 38);
            this.ForcarAgenteSimpleButton.StyleController = this.MensageriaLayoutControl;
            toolTipTitleItem56.Text = "Forçar Agente Verificador";
            toolTipItem48.LeftIndent = 6;
            toolTipItem48.Text = "Força a verificação e geração dos eventos S-1010 que ainda não foram enviados e d" +
    "os eventos S-2210, S-2230, S-2299 e S-2399 que já estão no prazo para envio, e e" +
    "xclusão de eventos com falha.";
            toolTipTitleItem57.LeftIndent = 6;
            toolTipTitleItem57.Text = "Lembrando que essa verificação só deve ser feita em exceções, pois ela já é exec" +
    "utada automaticamente a cada 2 horas com a Mensageria monitorando.";
            superToolTip34.Items.Add(toolTipTitleItem56);
            superToolTip34.Items.Add(toolTipItem48);
            superToolTip34.Items.Add(toolTipSeparatorItem16);
            superToolTip34.Items.Add(toolTipTitleItem57);
            this.ForcarAgenteSimpleButton.SuperTip = superToolTip34;
            this.ForcarAgenteSimpleButton.TabIndex = 16;
            this.ForcarAgenteSimpleButton.Click += new System.EventHandler(this.ForcarAgenteSimpleButton_Click);
            // 
            // FilaEnvioSimpleButton
            // 
            this.FilaEnvioSimpleButton.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.FilaEnvioSimpleButton.Appearance.Options.UseFont = true;
            this.FilaEnvioSimpleButton.Appearance.Options.UseTextOptions = true;
            this.FilaEnvioSimpleButton.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.FilaEnvioSimpleButton.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.FilaEnvioSimpleButton.AppearanceHovered.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.FilaEnvioSimpleButton.AppearanceHovered.Options.UseFont = true;
            this.FilaEnvioSimpleButton.AppearanceHovered.Options.UseTextOptions = true;
            this.FilaEnvioSimpleButton.AppearanceHovered.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.FilaEnvioSimpleButton.AppearanceHovered.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.FilaEnvioSimpleButton.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("FilaEnvioSimpleButton.ImageOptions.Image")));
            this.FilaEnvioSimpleButton.Location = new System.Drawing.Point(832, 474);
            this.FilaEnvioSimpleButton.Name = "FilaEnvioSimpleButton";
            this.FilaEnvioSimpleButton.Size = new System.Drawing.Size(126, 44);
            this.FilaEnvioSimpleButton.StyleController = this.MensageriaLayoutControl;
            toolTipTitleItem58.Text = "Fila de Envio";
            toolTipItem49.LeftIndent = 6;
            toolTipItem49.Text = "Exibe os eventos que foram gerados e estão na fila aguardando para envio.";
            superToolTip35.Items.Add(toolTipTitleItem58);
            superToolTip35.Items.Add(toolTipItem49);
            this.FilaEnvioSimpleButton.SuperTip = superToolTip35;
            this.FilaEnvioSimpleButton.TabIndex = 19;
            this.FilaEnvioSimpleButton.Text = "Fila de Envio";
            this.FilaEnvioSimpleButton.Click += new System.EventHandler(this.FilaEnvioSimpleButton_Click);
            // 
            // ComAdvertenciaCheckEdit
            // 
            this.ComAdvertenciaCheckEdit.EditValue = true;
            this.ComAdvertenciaCheckEdit.Location = new System.Drawing.Point(812, 70);
            this.ComAdvertenciaCheckEdit.Name = "ComAdvertenciaCheckEdit";
            this.ComAdvertenciaCheckEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.ComAdvertenciaCheckEdit.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.ComAdvertenciaCheckEdit.Properties.Appearance.Options.UseFont = true;
            this.ComAdvertenciaCheckEdit.Properties.Appearance.Options.UseForeColor = true;
            this.ComAdvertenciaCheckEdit.Properties.Caption = "Com advertência";
            this.ComAdvertenciaCheckEdit.Size = new System.Drawing.Size(146, 20);
            this.ComAdvertenciaCheckEdit.StyleController = this.MensageriaLayoutControl;
            superToolTip36.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            toolTipTitleItem59.Text = "Com advertência";
            toolTipItem50.LeftIndent = 6;
            toolTipItem50.Text = "Exibe os empregadores com Status de Mensageria <b>Com advertência</b>.";
            toolTipTitleItem60.LeftIndent = 6;
            toolTipTitleItem60.Text = "Indica que o empregador possui transmissões aceitas com sucesso com advertência " +
    "para verificar.";
            superToolTip36.Items.Add(toolTipTitleItem59);
            superToolTip36.Items.Add(toolTipItem50);
            superToolTip36.Items.Add(toolTipSeparatorItem17);
            superToolTip36.Items.Add(toolTipTitleItem60);
            this.ComAdvertenciaCheckEdit.SuperTip = superToolTip36;
            this.ComAdvertenciaCheckEdit.TabIndex = 9;
            this.ComAdvertenciaCheckEdit.CheckedChanged += new System.EventHandler(this.CheckEdits_CheckedChanged);
            // 
            // MensageriaRootLayoutControlGroup
            // 
            this.MensageriaRootLayoutControlGroup.CaptionImageOptions.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 2, 1, 2);
            this.MensageriaRootLayoutControlGroup.GroupBordersVisible = false;
            this.MensageriaRootLayoutControlGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.MensageriaLayoutControlGroup});
            this.MensageriaRootLayoutControlGroup.Name = "Root";
            this.MensageriaRootLayoutControlGroup.Padding = new DevExpress.XtraLayout.Utils.Padding(40, 40, 0, 0);
            this.MensageriaRootLayoutControlGroup.Size = new System.Drawing.Size(984, 561);
            this.MensageriaRootLayoutControlGroup.TextVisible = false;
            // 
            // MensageriaLayoutControlGroup
            // 
            this.MensageriaLayoutControlGroup.AppearanceGroup.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.MensageriaLayoutControlGroup.AppearanceGroup.Options.UseFont = true;
            this.MensageriaLayoutControlGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.EmpregadoresLayoutControlGroup,
            this.BuscaEmpresasLayoutControlGroup,
            this.BotoesLayoutControlGroup,
            this.AmbienteControlGroup,
            this.VersaoLayoutControlItem,
            this.emptySpaceItem1,
            this.StatusMensageriaLayoutControlGroup,
            this.GrupoFaseamentoLayoutControlGroup});
            this.MensageriaLayoutControlGroup.Location = new System.Drawing.Point(0, 0);
            this.MensageriaLayoutControlGroup.Name = "MensageriaLayoutControlGroup";
            this.MensageriaLayoutControlGroup.Size = new System.Drawing.Size(984, 561);
            this.MensageriaLayoutControlGroup.Text = "Mensageria eSocial";
            // 
            // EmpregadoresLayoutControlGroup
            // 
            this.EmpregadoresLayoutControlGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.EmpregadorGridControlLayoutControlItem,
            this.RefreshEmptySpaceItem,
            this.MarcarTodosLayoutControlItem,
            this.DesmarcarTodosLayoutControlItem,
            this.AtualizarLayoutControlItem,
            this.CronogramaLayoutControlItem,
            this.ForcarAgenteLayoutControlItem});
            this.EmpregadoresLayoutControlGroup.Location = new System.Drawing.Point(0, 142);
            this.EmpregadoresLayoutControlGroup.Name = "EmpregadoresLayoutControlGroup";
            this.EmpregadoresLayoutControlGroup.Size = new System.Drawing.Size(960, 284);
            // 
            // EmpregadorGridControlLayoutControlItem
            // 
            this.EmpregadorGridControlLayoutControlItem.Control = this.EmpregadoresGridControl;
            this.EmpregadorGridControlLayoutControlItem.Location = new System.Drawing.Point(0, 0);
            this.EmpregadorGridControlLayoutControlItem.Name = "EmpregadorGridControlLayoutControlItem";
            this.EmpregadorGridControlLayoutControlItem.Size = new System.Drawing.Size(892, 238);
            this.EmpregadorGridControlLayoutControlItem.TextSize = new System.Drawing.Size(0, 0);
            this.EmpregadorGridControlLayoutControlItem.TextVisible = false;
            this.EmpregadorGridControlLayoutControlItem.MouseDown += new System.Windows.Forms.MouseEventHandler(this.EmpregadoresGridControl_MouseDown);
            // 
            // RefreshEmptySpaceItem
            // 
            this.RefreshEmptySpaceItem.AllowHotTrack = false;
            this.RefreshEmptySpaceItem.Location = new System.Drawing.Point(892, 210);
            this.RefreshEmptySpaceItem.Name = "RefreshEmptySpaceItem";
            this.RefreshEmptySpaceItem.Size = new System.Drawing.Size(44, 28);
            this.RefreshEmptySpaceItem.TextSize = new System.Drawing.Size(0, 0);
            // 
            // MarcarTodosLayoutControlItem
            // 
            this.MarcarTodosLayoutControlItem.Control = this.MarcarTodosSimpleButton;
            this.MarcarTodosLayoutControlItem.Location = new System.Drawing.Point(892, 0);
            this.MarcarTodosLayoutControlItem.MaxSize = new System.Drawing.Size(44, 42);
            this.MarcarTodosLayoutControlItem.MinSize = new System.Drawing.Size(44, 42);
            this.MarcarTodosLayoutControlItem.Name = "MarcarTodosLayoutControlItem";
            this.MarcarTodosLayoutControlItem.Size = new System.Drawing.Size(44, 42);
            this.MarcarTodosLayoutControlItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.MarcarTodosLayoutControlItem.TextSize = new System.Drawing.Size(0, 0);
            this.MarcarTodosLayoutControlItem.TextVisible = false;
            // 
            // DesmarcarTodosLayoutControlItem
            // 
            this.DesmarcarTodosLayoutControlItem.Control = this.DesmarcarTodosSimpleButton;
            this.DesmarcarTodosLayoutControlItem.Location = new System.Drawing.Point(892, 42);
            this.DesmarcarTodosLayoutControlItem.MaxSize = new System.Drawing.Size(44, 42);
            this.DesmarcarTodosLayoutControlItem.MinSize = new System.Drawing.Size(44, 42);
            this.DesmarcarTodosLayoutControlItem.Name = "DesmarcarTodosLayoutControlItem";
            this.DesmarcarTodosLayoutControlItem.Size = new System.Drawing.Size(44, 42);
            this.DesmarcarTodosLayoutControlItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.DesmarcarTodosLayoutControlItem.TextSize = new System.Drawing.Size(0, 0);
            this.DesmarcarTodosLayoutControlItem.TextVisible = false;
            // 
            // AtualizarLayoutControlItem
            // 
            this.AtualizarLayoutControlItem.Control = this.AtualizarSimpleButton;
            this.AtualizarLayoutControlItem.Location = new System.Drawing.Point(892, 84);
            this.AtualizarLayoutControlItem.MaxSize = new System.Drawing.Size(44, 42);
            this.AtualizarLayoutControlItem.MinSize = new System.Drawing.Size(44, 42);
            this.AtualizarLayoutControlItem.Name = "AtualizarLayoutControlItem";
            this.AtualizarLayoutControlItem.Size = new System.Drawing.Size(44, 42);
            this.AtualizarLayoutControlItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.AtualizarLayoutControlItem.TextSize = new System.Drawing.Size(0, 0);
            this.AtualizarLayoutControlItem.TextVisible = false;
            // 
            // CronogramaLayoutControlItem
            // 
            this.CronogramaLayoutControlItem.Control = this.CronogramaSimpleButton;
            this.CronogramaLayoutControlItem.Location = new System.Drawing.Point(892, 126);
            this.CronogramaLayoutControlItem.MaxSize = new System.Drawing.Size(44, 42);
            this.CronogramaLayoutControlItem.MinSize = new System.Drawing.Size(44, 42);
            this.CronogramaLayoutControlItem.Name = "CronogramaLayoutControlItem";
            this.CronogramaLayoutControlItem.Size = new System.Drawing.Size(44, 42);
            this.CronogramaLayoutControlItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.CronogramaLayoutControlItem.TextSize = new System.Drawing.Size(0, 0);
            this.CronogramaLayoutControlItem.TextVisible = false;
            // 
            // ForcarAgenteLayoutControlItem
            // 
            this.ForcarAgenteLayoutControlItem.Control = this.ForcarAgenteSimpleButton;
            this.ForcarAgenteLayoutControlItem.CustomizationFormText = "CronogramaLayoutControlItem";
            this.ForcarAgenteLayoutControlItem.Location = new System.Drawing.Point(892, 168);
            this.ForcarAgenteLayoutControlItem.Name = "ForcarAgenteLayoutControlItem";
            this.ForcarAgenteLayoutControlItem.Size = new System.Drawing.Size(44, 42);
            this.ForcarAgenteLayoutControlItem.Text = "CronogramaLayoutControlItem";
            this.ForcarAgenteLayoutControlItem.TextSize = new System.Drawing.Size(0, 0);
            this.ForcarAgenteLayoutControlItem.TextVisible = false;
            // 
            // BuscaEmpresasLayoutControlGroup
            // 
            this.BuscaEmpresasLayoutControlGroup.AppearanceGroup.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.BuscaEmpresasLayoutControlGroup.AppearanceGroup.Options.UseFont = true;
            this.BuscaEmpresasLayoutControlGroup.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 10F);
            this.BuscaEmpresasLayoutControlGroup.AppearanceItemCaption.Options.UseFont = true;
            this.BuscaEmpresasLayoutControlGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.EmpregadorInicialLayoutControlItem,
            this.EmpregadorFinalLayoutControlItem,
            this.RazaoSocialInicialLayoutControlItem,
            this.RazaoSocialFinalLayoutControlItem});
            this.BuscaEmpresasLayoutControlGroup.Location = new System.Drawing.Point(0, 0);
            this.BuscaEmpresasLayoutControlGroup.Name = "BuscaEmpresasLayoutControlGroup";
            this.BuscaEmpresasLayoutControlGroup.Size = new System.Drawing.Size(482, 142);
            this.BuscaEmpresasLayoutControlGroup.Text = "Filtro do Empregador";
            // 
            // EmpregadorInicialLayoutControlItem
            // 
            this.EmpregadorInicialLayoutControlItem.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 10F);
            this.EmpregadorInicialLayoutControlItem.AppearanceItemCaption.Options.UseFont = true;
            this.EmpregadorInicialLayoutControlItem.Control = this.EmpregadorInicialSearchLookUpEdit;
            this.EmpregadorInicialLayoutControlItem.Location = new System.Drawing.Point(0, 0);
            this.EmpregadorInicialLayoutControlItem.MaxSize = new System.Drawing.Size(125, 48);
            this.EmpregadorInicialLayoutControlItem.MinSize = new System.Drawing.Size(125, 48);
            this.EmpregadorInicialLayoutControlItem.Name = "EmpregadorInicialLayoutControlItem";
            this.EmpregadorInicialLayoutControlItem.Size = new System.Drawing.Size(125, 48);
            this.EmpregadorInicialLayoutControlItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.EmpregadorInicialLayoutControlItem.Text = "Empregador Inicial";
            this.EmpregadorInicialLayoutControlItem.TextLocation = DevExpress.Utils.Locations.Top;
            this.EmpregadorInicialLayoutControlItem.TextSize = new System.Drawing.Size(110, 16);
            // 
            // EmpregadorFinalLayoutControlItem
            // 
            this.EmpregadorFinalLayoutControlItem.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 10F);
            this.EmpregadorFinalLayoutControlItem.AppearanceItemCaption.Options.UseFont = true;
            this.EmpregadorFinalLayoutControlItem.Control = this.EmpregadorFinalSearchLookUpEdit;
            this.EmpregadorFinalLayoutControlItem.Location = new System.Drawing.Point(0, 48);
            this.EmpregadorFinalLayoutControlItem.MaxSize = new System.Drawing.Size(125, 48);
            this.EmpregadorFinalLayoutControlItem.MinSize = new System.Drawing.Size(125, 48);
            this.EmpregadorFinalLayoutControlItem.Name = "EmpregadorFinalLayoutControlItem";
            this.EmpregadorFinalLayoutControlItem.Size = new System.Drawing.Size(125, 48);
            this.EmpregadorFinalLayoutControlItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.EmpregadorFinalLayoutControlItem.Text = "Empregador Final";
            this.EmpregadorFinalLayoutControlItem.TextLocation = DevExpress.Utils.Locations.Top;
            this.EmpregadorFinalLayoutControlItem.TextSize = new System.Drawing.Size(110, 16);
            // 
            // RazaoSocialInicialLayoutControlItem
            // 
            this.RazaoSocialInicialLayoutControlItem.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 10F);
            this.RazaoSocialInicialLayoutControlItem.AppearanceItemCaption.Options.UseFont = true;
            this.RazaoSocialInicialLayoutControlItem.Control = this.RazaoSocialInicialTextEdit;
            this.RazaoSocialInicialLayoutControlItem.Location = new System.Drawing.Point(125, 0);
            this.RazaoSocialInicialLayoutControlItem.Name = "RazaoSocialInicialLayoutControlItem";
            this.RazaoSocialInicialLayoutControlItem.Size = new System.Drawing.Size(333, 48);
            this.RazaoSocialInicialLayoutControlItem.Text = "Razão Social Inicial";
            this.RazaoSocialInicialLayoutControlItem.TextLocation = DevExpress.Utils.Locations.Top;
            this.RazaoSocialInicialLayoutControlItem.TextSize = new System.Drawing.Size(110, 16);
            // 
            // RazaoSocialFinalLayoutControlItem
            // 
            this.RazaoSocialFinalLayoutControlItem.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 10F);
            this.RazaoSocialFinalLayoutControlItem.AppearanceItemCaption.Options.UseFont = true;
            this.RazaoSocialFinalLayoutControlItem.Control = this.RazaoSocialFinalTextEdit;
            this.RazaoSocialFinalLayoutControlItem.CustomizationFormText = "Razão Social Final";
            this.RazaoSocialFinalLayoutControlItem.Location = new System.Drawing.Point(125, 48);
            this.RazaoSocialFinalLayoutControlItem.Name = "RazaoSocialFinalLayoutControlItem";
            this.RazaoSocialFinalLayoutControlItem.Size = new System.Drawing.Size(333, 48);
            this.RazaoSocialFinalLayoutControlItem.Text = "Razão Social Final";
            this.RazaoSocialFinalLayoutControlItem.TextLocation = DevExpress.Utils.Locations.Top;
            this.RazaoSocialFinalLayoutControlItem.TextSize = new System.Drawing.Size(110, 16);
            // 
            // BotoesLayoutControlGroup
            // 
            this.BotoesLayoutControlGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ConsultarLayoutControlItem,
            this.RelatorioOcorrenciasLayoutControlItem,
            this.ControleFechamentoLayoutControlItem,
            this.FilaEnvioLayoutControlItem});
            this.BotoesLayoutControlGroup.Location = new System.Drawing.Point(416, 426);
            this.BotoesLayoutControlGroup.Name = "BotoesLayoutControlGroup";
            this.BotoesLayoutControlGroup.Size = new System.Drawing.Size(544, 72);
            this.BotoesLayoutControlGroup.TextVisible = false;
            // 
            // ConsultarLayoutControlItem
            // 
            this.ConsultarLayoutControlItem.Control = this.ConsultarSimpleButton;
            this.ConsultarLayoutControlItem.Location = new System.Drawing.Point(0, 0);
            this.ConsultarLayoutControlItem.MaxSize = new System.Drawing.Size(130, 48);
            this.ConsultarLayoutControlItem.MinSize = new System.Drawing.Size(130, 48);
            this.ConsultarLayoutControlItem.Name = "ConsultarLayoutControlItem";
            this.ConsultarLayoutControlItem.Size = new System.Drawing.Size(130, 48);
            this.ConsultarLayoutControlItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ConsultarLayoutControlItem.TextSize = new System.Drawing.Size(0, 0);
            this.ConsultarLayoutControlItem.TextVisible = false;
            // 
            // RelatorioOcorrenciasLayoutControlItem
            // 
            this.RelatorioOcorrenciasLayoutControlItem.Control = this.RelatorioOcorrenciasSimpleButton;
            this.RelatorioOcorrenciasLayoutControlItem.Location = new System.Drawing.Point(130, 0);
            this.RelatorioOcorrenciasLayoutControlItem.MaxSize = new System.Drawing.Size(130, 48);
            this.RelatorioOcorrenciasLayoutControlItem.MinSize = new System.Drawing.Size(130, 48);
            this.RelatorioOcorrenciasLayoutControlItem.Name = "RelatorioOcorrenciasLayoutControlItem";
            this.RelatorioOcorrenciasLayoutControlItem.Size = new System.Drawing.Size(130, 48);
            this.RelatorioOcorrenciasLayoutControlItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.RelatorioOcorrenciasLayoutControlItem.TextSize = new System.Drawing.Size(0, 0);
            this.RelatorioOcorrenciasLayoutControlItem.TextVisible = false;
            // 
            // ControleFechamentoLayoutControlItem
            // 
            this.ControleFechamentoLayoutControlItem.Control = this.ControleFechamentoSimpleButton;
            this.ControleFechamentoLayoutControlItem.Location = new System.Drawing.Point(260, 0);
            this.ControleFechamentoLayoutControlItem.MaxSize = new System.Drawing.Size(130, 48);
            this.ControleFechamentoLayoutControlItem.MinSize = new System.Drawing.Size(130, 48);
            this.ControleFechamentoLayoutControlItem.Name = "ControleFechamentoLayoutControlItem";
            this.ControleFechamentoLayoutControlItem.Size = new System.Drawing.Size(130, 48);
            this.ControleFechamentoLayoutControlItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ControleFechamentoLayoutControlItem.TextSize = new System.Drawing.Size(0, 0);
            this.ControleFechamentoLayoutControlItem.TextVisible = false;
            // 
            // FilaEnvioLayoutControlItem
            // 
            this.FilaEnvioLayoutControlItem.Control = this.FilaEnvioSimpleButton;
            this.FilaEnvioLayoutControlItem.CustomizationFormText = "ConsultarLayoutControlItem";
            this.FilaEnvioLayoutControlItem.Location = new System.Drawing.Point(390, 0);
            this.FilaEnvioLayoutControlItem.MaxSize = new System.Drawing.Size(130, 48);
            this.FilaEnvioLayoutControlItem.MinSize = new System.Drawing.Size(130, 48);
            this.FilaEnvioLayoutControlItem.Name = "FilaEnvioLayoutControlItem";
            this.FilaEnvioLayoutControlItem.Size = new System.Drawing.Size(130, 48);
            this.FilaEnvioLayoutControlItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.FilaEnvioLayoutControlItem.Text = "ConsultarLayoutControlItem";
            this.FilaEnvioLayoutControlItem.TextSize = new System.Drawing.Size(0, 0);
            this.FilaEnvioLayoutControlItem.TextVisible = false;
            // 
            // AmbienteControlGroup
            // 
            this.AmbienteControlGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.AmbienteLayoutControlItem});
            this.AmbienteControlGroup.Location = new System.Drawing.Point(0, 426);
            this.AmbienteControlGroup.Name = "AmbienteControlGroup";
            this.AmbienteControlGroup.Size = new System.Drawing.Size(133, 72);
            this.AmbienteControlGroup.TextVisible = false;
            // 
            // AmbienteLayoutControlItem
            // 
            this.AmbienteLayoutControlItem.Control = this.AmbienteRadioGroup;
            this.AmbienteLayoutControlItem.CustomizationFormText = "AmbienteLayoutControlItem";
            this.AmbienteLayoutControlItem.Location = new System.Drawing.Point(0, 0);
            this.AmbienteLayoutControlItem.MaxSize = new System.Drawing.Size(109, 48);
            this.AmbienteLayoutControlItem.MinSize = new System.Drawing.Size(109, 48);
            this.AmbienteLayoutControlItem.Name = "AmbienteLayoutControlItem";
            this.AmbienteLayoutControlItem.Size = new System.Drawing.Size(109, 48);
            this.AmbienteLayoutControlItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.AmbienteLayoutControlItem.TextSize = new System.Drawing.Size(0, 0);
            this.AmbienteLayoutControlItem.TextVisible = false;
            // 
            // VersaoLayoutControlItem
            // 
            this.VersaoLayoutControlItem.Control = this.VersaoLabelControl;
            this.VersaoLayoutControlItem.CustomizationFormText = "VersaoLayoutControlItem";
            this.VersaoLayoutControlItem.Location = new System.Drawing.Point(0, 498);
            this.VersaoLayoutControlItem.Name = "VersaoLayoutControlItem";
            this.VersaoLayoutControlItem.Size = new System.Drawing.Size(960, 17);
            this.VersaoLayoutControlItem.TextSize = new System.Drawing.Size(0, 0);
            this.VersaoLayoutControlItem.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(133, 426);
            this.emptySpaceItem1.MinSize = new System.Drawing.Size(1, 1);
            this.emptySpaceItem1.Name = "TransmitirEmptySpaceItem";
            this.emptySpaceItem1.Size = new System.Drawing.Size(283, 72);
            this.emptySpaceItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // StatusMensageriaLayoutControlGroup
            // 
            this.StatusMensageriaLayoutControlGroup.AppearanceGroup.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.StatusMensageriaLayoutControlGroup.AppearanceGroup.Options.UseFont = true;
            this.StatusMensageriaLayoutControlGroup.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 10F);
            this.StatusMensageriaLayoutControlGroup.AppearanceItemCaption.Options.UseFont = true;
            this.StatusMensageriaLayoutControlGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.NaoIniciadaLayoutControlItem,
            this.SemInconsistenciaLayoutControlItem,
            this.ComAdvertenciaLayoutControlItem,
            this.ProcessandoLayoutControlItem,
            this.ComInconsistenciaLayoutControlItem});
            this.StatusMensageriaLayoutControlGroup.Location = new System.Drawing.Point(631, 0);
            this.StatusMensageriaLayoutControlGroup.Name = "StatusMensageriaLayoutControlGroup";
            this.StatusMensageriaLayoutControlGroup.Size = new System.Drawing.Size(329, 142);
            this.StatusMensageriaLayoutControlGroup.Text = "Status de Mensageria";
            // 
            // NaoIniciadaLayoutControlItem
            // 
            this.NaoIniciadaLayoutControlItem.Control = this.NaoIniciadaCheckEdit;
            this.NaoIniciadaLayoutControlItem.Location = new System.Drawing.Point(0, 0);
            this.NaoIniciadaLayoutControlItem.MaxSize = new System.Drawing.Size(155, 24);
            this.NaoIniciadaLayoutControlItem.MinSize = new System.Drawing.Size(155, 24);
            this.NaoIniciadaLayoutControlItem.Name = "NaoIniciadaLayoutControlItem";
            this.NaoIniciadaLayoutControlItem.Size = new System.Drawing.Size(155, 24);
            this.NaoIniciadaLayoutControlItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.NaoIniciadaLayoutControlItem.TextSize = new System.Drawing.Size(0, 0);
            this.NaoIniciadaLayoutControlItem.TextVisible = false;
            // 
            // SemInconsistenciaLayoutControlItem
            // 
            this.SemInconsistenciaLayoutControlItem.Control = this.SemInconsistenciaCheckEdit;
            this.SemInconsistenciaLayoutControlItem.Location = new System.Drawing.Point(155, 24);
            this.SemInconsistenciaLayoutControlItem.MaxSize = new System.Drawing.Size(150, 24);
            this.SemInconsistenciaLayoutControlItem.MinSize = new System.Drawing.Size(150, 24);
            this.SemInconsistenciaLayoutControlItem.Name = "SemInconsistenciaLayoutControlItem";
            this.SemInconsistenciaLayoutControlItem.Size = new System.Drawing.Size(150, 72);
            this.SemInconsistenciaLayoutControlItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.SemInconsistenciaLayoutControlItem.TextSize = new System.Drawing.Size(0, 0);
            this.SemInconsistenciaLayoutControlItem.TextVisible = false;
            // 
            // ComAdvertenciaLayoutControlItem
            // 
            this.ComAdvertenciaLayoutControlItem.Control = this.ComAdvertenciaCheckEdit;
            this.ComAdvertenciaLayoutControlItem.CustomizationFormText = "ComInconsistenciaLayoutControlItem";
            this.ComAdvertenciaLayoutControlItem.Location = new System.Drawing.Point(155, 0);
            this.ComAdvertenciaLayoutControlItem.MaxSize = new System.Drawing.Size(150, 24);
            this.ComAdvertenciaLayoutControlItem.MinSize = new System.Drawing.Size(150, 24);
            this.ComAdvertenciaLayoutControlItem.Name = "ComAdvertenciaLayoutControlItem";
            this.ComAdvertenciaLayoutControlItem.Size = new System.Drawing.Size(150, 24);
            this.ComAdvertenciaLayoutControlItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ComAdvertenciaLayoutControlItem.Text = "ComInconsistenciaLayoutControlItem";
            this.ComAdvertenciaLayoutControlItem.TextSize = new System.Drawing.Size(0, 0);
            this.ComAdvertenciaLayoutControlItem.TextVisible = false;
            // 
            // ProcessandoLayoutControlItem
            // 
            this.ProcessandoLayoutControlItem.Control = this.ProcessandoCheckEdit;
            this.ProcessandoLayoutControlItem.Location = new System.Drawing.Point(0, 24);
            this.ProcessandoLayoutControlItem.MaxSize = new System.Drawing.Size(155, 24);
            this.ProcessandoLayoutControlItem.MinSize = new System.Drawing.Size(155, 24);
            this.ProcessandoLayoutControlItem.Name = "ProcessandoLayoutControlItem";
            this.ProcessandoLayoutControlItem.Size = new System.Drawing.Size(155, 24);
            this.ProcessandoLayoutControlItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ProcessandoLayoutControlItem.TextSize = new System.Drawing.Size(0, 0);
            this.ProcessandoLayoutControlItem.TextVisible = false;
            // 
            // ComInconsistenciaLayoutControlItem
            // 
            this.ComInconsistenciaLayoutControlItem.Control = this.ComInconsistenciaCheckEdit;
            this.ComInconsistenciaLayoutControlItem.Location = new System.Drawing.Point(0, 48);
            this.ComInconsistenciaLayoutControlItem.MaxSize = new System.Drawing.Size(155, 24);
            this.ComInconsistenciaLayoutControlItem.MinSize = new System.Drawing.Size(155, 24);
            this.ComInconsistenciaLayoutControlItem.Name = "ComInconsistenciaLayoutControlItem";
            this.ComInconsistenciaLayoutControlItem.Size = new System.Drawing.Size(155, 48);
            this.ComInconsistenciaLayoutControlItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ComInconsistenciaLayoutControlItem.TextSize = new System.Drawing.Size(0, 0);
            this.ComInconsistenciaLayoutControlItem.TextVisible = false;
            // 
            // GrupoFaseamentoLayoutControlGroup
            // 
            this.GrupoFaseamentoLayoutControlGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.Grupo1LayoutControlItem,
            this.Grupo8LayoutControlItem,
            this.Grupo3LayoutControlItem,
            this.Grupo2LayoutControlItem});
            this.GrupoFaseamentoLayoutControlGroup.Location = new System.Drawing.Point(482, 0);
            this.GrupoFaseamentoLayoutControlGroup.Name = "GrupoFaseamentoLayoutGroupControl";
            this.GrupoFaseamentoLayoutControlGroup.Size = new System.Drawing.Size(149, 142);
            this.GrupoFaseamentoLayoutControlGroup.Text = "Grupo Faseamento";
            // 
            // Grupo1LayoutControlItem
            // 
            this.Grupo1LayoutControlItem.Control = this.Grupo1CheckEdit;
            this.Grupo1LayoutControlItem.Location = new System.Drawing.Point(0, 0);
            this.Grupo1LayoutControlItem.MaxSize = new System.Drawing.Size(125, 24);
            this.Grupo1LayoutControlItem.MinSize = new System.Drawing.Size(125, 24);
            this.Grupo1LayoutControlItem.Name = "Grupo1LayoutControlItem";
            this.Grupo1LayoutControlItem.Size = new System.Drawing.Size(125, 24);
            this.Grupo1LayoutControlItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.Grupo1LayoutControlItem.TextSize = new System.Drawing.Size(0, 0);
            this.Grupo1LayoutControlItem.TextVisible = false;
            // 
            // Grupo8LayoutControlItem
            // 
            this.Grupo8LayoutControlItem.Control = this.Grupo8CheckEdit;
            this.Grupo8LayoutControlItem.Location = new System.Drawing.Point(0, 72);
            this.Grupo8LayoutControlItem.MaxSize = new System.Drawing.Size(125, 24);
            this.Grupo8LayoutControlItem.MinSize = new System.Drawing.Size(125, 24);
            this.Grupo8LayoutControlItem.Name = "Grupo8LayoutControlItem";
            this.Grupo8LayoutControlItem.Size = new System.Drawing.Size(125, 24);
            this.Grupo8LayoutControlItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.Grupo8LayoutControlItem.TextSize = new System.Drawing.Size(0, 0);
            this.Grupo8LayoutControlItem.TextVisible = false;
            // 
            // Grupo3LayoutControlItem
            // 
            this.Grupo3LayoutControlItem.Control = this.Grupo3CheckEdit;
            this.Grupo3LayoutControlItem.Location = new System.Drawing.Point(0, 48);
            this.Grupo3LayoutControlItem.MaxSize = new System.Drawing.Size(125, 24);
            this.Grupo3LayoutControlItem.MinSize = new System.Drawing.Size(125, 24);
            this.Grupo3LayoutControlItem.Name = "Grupo3LayoutControlItem";
            this.Grupo3LayoutControlItem.Size = new System.Drawing.Size(125, 24);
            this.Grupo3LayoutControlItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.Grupo3LayoutControlItem.TextSize = new System.Drawing.Size(0, 0);
            this.Grupo3LayoutControlItem.TextVisible = false;
            // 
            // Grupo2LayoutControlItem
            // 
            this.Grupo2LayoutControlItem.Control = this.Grupo2CheckEdit;
            this.Grupo2LayoutControlItem.Location = new System.Drawing.Point(0, 24);
            this.Grupo2LayoutControlItem.MaxSize = new System.Drawing.Size(125, 24);
            this.Grupo2LayoutControlItem.MinSize = new System.Drawing.Size(125, 24);
            this.Grupo2LayoutControlItem.Name = "Grupo2LayoutControlItem";
            this.Grupo2LayoutControlItem.Size = new System.Drawing.Size(125, 24);
            this.Grupo2LayoutControlItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.Grupo2LayoutControlItem.TextSize = new System.Drawing.Size(0, 0);
            this.Grupo2LayoutControlItem.TextVisible = false;
            // 
            // CargaInicialLookAndFeel
            // 
            this.CargaInicialLookAndFeel.LookAndFeel.SkinName = "London Liquid Sky";
            // 
            // SplashScreenManager
            // 
            this.SplashScreenManager.ClosingDelay = 500;
            // 
            // DefaultToolTipController
            // 
            this.DefaultToolTipController.DefaultController.AutoPopDelay = 20000;
            this.DefaultToolTipController.SetAllowHtmlText(this, DevExpress.Utils.DefaultBoolean.Default);
            // 
            // ConsultaMensageriaXtraForm
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 561);
            this.Controls.Add(this.MensageriaLayoutControl);
            this.FormBorderEffect = DevExpress.XtraEditors.FormBorderEffect.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MinimumSize = new System.Drawing.Size(1000, 600);
            this.Name = "ConsultaMensageriaXtraForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Consulta da Mensageria";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.MensageriaXtraForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.EstabelecimentosGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EmpregadoresGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EmpregadorMensageriaBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EmpregadoresGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MensageriaLayoutControl)).EndInit();
            this.MensageriaLayoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Grupo2CheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Grupo3CheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Grupo8CheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Grupo1CheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ProcessandoCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SemInconsistenciaCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComInconsistenciaCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NaoIniciadaCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RazaoSocialFinalTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RazaoSocialInicialTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EmpregadorFinalSearchLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EmpregadorFiltroBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EmpregadorFinalSearchLookUpEditView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EmpregadorInicialSearchLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EmpregadorInicialSearchLookUpEditView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AmbienteRadioGroup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComAdvertenciaCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MensageriaRootLayoutControlGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MensageriaLayoutControlGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EmpregadoresLayoutControlGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EmpregadorGridControlLayoutControlItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RefreshEmptySpaceItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MarcarTodosLayoutControlItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DesmarcarTodosLayoutControlItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AtualizarLayoutControlItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CronogramaLayoutControlItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ForcarAgenteLayoutControlItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BuscaEmpresasLayoutControlGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EmpregadorInicialLayoutControlItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EmpregadorFinalLayoutControlItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RazaoSocialInicialLayoutControlItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RazaoSocialFinalLayoutControlItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BotoesLayoutControlGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ConsultarLayoutControlItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RelatorioOcorrenciasLayoutControlItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ControleFechamentoLayoutControlItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FilaEnvioLayoutControlItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AmbienteControlGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AmbienteLayoutControlItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.VersaoLayoutControlItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.StatusMensageriaLayoutControlGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NaoIniciadaLayoutControlItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SemInconsistenciaLayoutControlItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComAdvertenciaLayoutControlItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ProcessandoLayoutControlItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComInconsistenciaLayoutControlItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GrupoFaseamentoLayoutControlGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Grupo1LayoutControlItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Grupo8LayoutControlItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Grupo3LayoutControlItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Grupo2LayoutControlItem)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
