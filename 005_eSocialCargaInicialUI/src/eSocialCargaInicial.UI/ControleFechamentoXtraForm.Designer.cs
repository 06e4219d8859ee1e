namespace eSocialCargaInicial.UI
{
    partial class ControleFechamentoXtraForm
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ControleFechamentoXtraForm));
            DevExpress.Utils.SuperToolTip superToolTip9 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem17 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem17 = new DevExpress.Utils.ToolTipItem();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions6 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject50 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject51 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject52 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject53 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SuperToolTip superToolTip10 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem18 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem18 = new DevExpress.Utils.ToolTipItem();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions7 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject54 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject55 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject56 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject57 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SuperToolTip superToolTip11 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem19 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem19 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip12 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem20 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem20 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip13 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem21 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem21 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip14 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem22 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem22 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip15 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem23 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem23 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem1 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem24 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip16 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem25 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem24 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem2 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem26 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip17 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem27 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem25 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip18 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem28 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem26 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip19 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem29 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem27 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip20 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem30 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem28 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem3 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem31 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip21 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem32 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem29 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem4 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem33 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip22 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem34 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem30 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem5 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem35 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip23 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem36 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem31 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem6 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem37 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip24 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem38 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem32 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem7 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem39 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip25 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem40 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem33 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem8 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem41 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip26 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem42 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem34 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem9 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem43 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip27 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem44 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem35 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip28 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem45 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem36 = new DevExpress.Utils.ToolTipItem();
            DevExpress.XtraLayout.ColumnDefinition columnDefinition1 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.ColumnDefinition columnDefinition2 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.ColumnDefinition columnDefinition3 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition1 = new DevExpress.XtraLayout.RowDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition2 = new DevExpress.XtraLayout.RowDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition3 = new DevExpress.XtraLayout.RowDefinition();
            this.EstabelecimentosGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.IdEstabelecimentoGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RazaoSocialGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.NumeroInscricaoGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.MatrizGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CompetenciaBloqueadaGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.EmpregadoresGridControl = new DevExpress.XtraGrid.GridControl();
            this.EmpregadorControleFechamentoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.EmpregadoresGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.IdEmpregadorGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SelecionarGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RazaoSocialMatrizGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.StatusControleFechamentoGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.LiberadoTransmitirGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.EmpregadorGridViewLiberadoTransmitirRepositoryItemCheckEdit = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.PossuiMovimentoGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.EstabelecimentosGridViewIndicativoMatrizRepositoryImageComboBox = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.EstabelecimentosGridViewGrupoFaseamentoRepositoryImageComboBox = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.ControleFechamentoLayoutControl = new DevExpress.XtraLayout.LayoutControl();
            this.ConsultarSimpleButton = new DevExpress.XtraEditors.SimpleButton();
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
            this.AtualizarSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.DesmarcarTodosSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.MarcarTodosSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.PendenteConcluirPeriodicosCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.NaoIniciouPeriodicosCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.RazaoSocialFinalTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.RazaoSocialInicialTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.IndicativoEmpregadorRadioGroup = new DevExpress.XtraEditors.RadioGroup();
            this.FechamentoProcessandoCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.FechamentoComFalhaCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.FechamentoPelaMatrizCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.FechamentoPendenteCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.PeriodoReabertoCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.SemFechamentoCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.PeriodoFechadoCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.IndicativoApuracaoRadioGroup = new DevExpress.XtraEditors.RadioGroup();
            this.FechamentoSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.ControleFechamentoRootLayoutControlGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ControleFechamentoLayoutControlGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.BotoesLayoutControlGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.FechamentoLayoutControlItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.ConsultarLayoutControlItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.StatusControleFechamentoLayoutControlGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.NaoIniciouPeriodicosLayoutControlItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.PendenteConcluirPeriodicosLayoutControlItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.FechamentoFalhaLayoutControlItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.FechamentoPendentelayoutControlItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.PeriodoReabertoLayoutControlItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.SemFechamentoLayoutControlItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.PeriodoFechadoLayoutControlItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.FechamentoPelaMatrizLayoutControlItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.FechamentoProcessandolayoutControlItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.IndicativoEmpregadorLayoutControlGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.IndicativoEmpregadorLayoutControlItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.BuscaEmpresasLayoutControlGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.RazaoSocialInicialLayoutControlItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.RazaoSocialLayoutControlItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.EmpregadorInicialLayoutControlItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.EmpregadorFinalLayoutControlItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.IndicativoApuracaoLayoutControlGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.IndicativoApuracaoLayoutControlItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.EmpregadoresLayoutControlGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.EmpregadorGridControlLayoutControlItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.RefreshEmptySpaceItem = new DevExpress.XtraLayout.EmptySpaceItem();
            this.MarcarTodosLayoutControlItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.DesmarcarTodosLayoutControlItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.AtualizarLayoutControlItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.razaosocialfinalControlItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.SplashScreenManager = new DevExpress.XtraSplashScreen.SplashScreenManager(this, typeof(global::eSocialCargaInicial.UI.CarregandoXtraForm), true, true);
            this.DefaultToolTipController = new DevExpress.Utils.DefaultToolTipController(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.EstabelecimentosGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EmpregadoresGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EmpregadorControleFechamentoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EmpregadoresGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EmpregadorGridViewLiberadoTransmitirRepositoryItemCheckEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EstabelecimentosGridViewIndicativoMatrizRepositoryImageComboBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EstabelecimentosGridViewGrupoFaseamentoRepositoryImageComboBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ControleFechamentoLayoutControl)).BeginInit();
            this.ControleFechamentoLayoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.EmpregadorFinalSearchLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EmpregadorFiltroBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EmpregadorFinalSearchLookUpEditView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EmpregadorInicialSearchLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EmpregadorInicialSearchLookUpEditView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PendenteConcluirPeriodicosCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NaoIniciouPeriodicosCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RazaoSocialFinalTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RazaoSocialInicialTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IndicativoEmpregadorRadioGroup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FechamentoProcessandoCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FechamentoComFalhaCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FechamentoPelaMatrizCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FechamentoPendenteCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PeriodoReabertoCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SemFechamentoCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PeriodoFechadoCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IndicativoApuracaoRadioGroup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ControleFechamentoRootLayoutControlGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ControleFechamentoLayoutControlGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BotoesLayoutControlGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FechamentoLayoutControlItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ConsultarLayoutControlItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.StatusControleFechamentoLayoutControlGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NaoIniciouPeriodicosLayoutControlItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PendenteConcluirPeriodicosLayoutControlItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FechamentoFalhaLayoutControlItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FechamentoPendentelayoutControlItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PeriodoReabertoLayoutControlItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SemFechamentoLayoutControlItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PeriodoFechadoLayoutControlItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FechamentoPelaMatrizLayoutControlItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FechamentoProcessandolayoutControlItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IndicativoEmpregadorLayoutControlGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IndicativoEmpregadorLayoutControlItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BuscaEmpresasLayoutControlGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RazaoSocialInicialLayoutControlItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RazaoSocialLayoutControlItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EmpregadorInicialLayoutControlItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EmpregadorFinalLayoutControlItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IndicativoApuracaoLayoutControlGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IndicativoApuracaoLayoutControlItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EmpregadoresLayoutControlGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EmpregadorGridControlLayoutControlItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RefreshEmptySpaceItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MarcarTodosLayoutControlItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DesmarcarTodosLayoutControlItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AtualizarLayoutControlItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.razaosocialfinalControlItem)).BeginInit();
            this.SuspendLayout();
            // 
            // EstabelecimentosGridView
            // 
            this.EstabelecimentosGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.IdEstabelecimentoGridColumn,
            this.RazaoSocialGridColumn,
            this.NumeroInscricaoGridColumn,
            this.MatrizGridColumn,
            this.CompetenciaBloqueadaGridColumn});
            this.EstabelecimentosGridView.GridControl = this.EmpregadoresGridControl;
            this.EstabelecimentosGridView.Name = "EstabelecimentosGridView";
            this.EstabelecimentosGridView.OptionsClipboard.AllowCopy = DevExpress.Utils.DefaultBoolean.True;
            this.EstabelecimentosGridView.OptionsClipboard.ClipboardMode = DevExpress.Export.ClipboardMode.PlainText;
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
            this.RazaoSocialGridColumn.Width = 546;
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
            // CompetenciaBloqueadaGridColumn
            // 
            this.CompetenciaBloqueadaGridColumn.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 10F);
            this.CompetenciaBloqueadaGridColumn.AppearanceCell.Options.UseFont = true;
            this.CompetenciaBloqueadaGridColumn.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 10F);
            this.CompetenciaBloqueadaGridColumn.AppearanceHeader.Options.UseFont = true;
            this.CompetenciaBloqueadaGridColumn.FieldName = "CompetenciaBloqueada";
            this.CompetenciaBloqueadaGridColumn.MaxWidth = 180;
            this.CompetenciaBloqueadaGridColumn.MinWidth = 180;
            this.CompetenciaBloqueadaGridColumn.Name = "CompetenciaBloqueadaGridColumn";
            this.CompetenciaBloqueadaGridColumn.OptionsColumn.AllowEdit = false;
            this.CompetenciaBloqueadaGridColumn.OptionsColumn.AllowMove = false;
            this.CompetenciaBloqueadaGridColumn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.CompetenciaBloqueadaGridColumn.OptionsColumn.ReadOnly = true;
            this.CompetenciaBloqueadaGridColumn.OptionsFilter.AllowAutoFilter = false;
            this.CompetenciaBloqueadaGridColumn.OptionsFilter.AllowFilter = false;
            this.CompetenciaBloqueadaGridColumn.Visible = true;
            this.CompetenciaBloqueadaGridColumn.VisibleIndex = 4;
            this.CompetenciaBloqueadaGridColumn.Width = 180;
            // 
            // EmpregadoresGridControl
            // 
            this.EmpregadoresGridControl.DataSource = this.EmpregadorControleFechamentoBindingSource;
            this.EmpregadoresGridControl.Font = new System.Drawing.Font("Tahoma", 10F);
            gridLevelNode1.LevelTemplate = this.EstabelecimentosGridView;
            gridLevelNode1.RelationName = "Estabelecimentos";
            this.EmpregadoresGridControl.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.EmpregadoresGridControl.Location = new System.Drawing.Point(26, 261);
            this.EmpregadoresGridControl.MainView = this.EmpregadoresGridView;
            this.EmpregadoresGridControl.Name = "EmpregadoresGridControl";
            this.EmpregadoresGridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.EstabelecimentosGridViewIndicativoMatrizRepositoryImageComboBox,
            this.EstabelecimentosGridViewGrupoFaseamentoRepositoryImageComboBox,
            this.EmpregadorGridViewLiberadoTransmitirRepositoryItemCheckEdit});
            this.EmpregadoresGridControl.ShowOnlyPredefinedDetails = true;
            this.EmpregadoresGridControl.Size = new System.Drawing.Size(888, 280);
            this.EmpregadoresGridControl.TabIndex = 15;
            this.EmpregadoresGridControl.TabStop = false;
            this.EmpregadoresGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.EmpregadoresGridView,
            this.EstabelecimentosGridView});
            // 
            // EmpregadorControleFechamentoBindingSource
            // 
            this.EmpregadorControleFechamentoBindingSource.DataSource = typeof(eSocial.Model.Empregadores.EmpregadorControleFechamento);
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
            this.StatusControleFechamentoGridColumn,
            this.LiberadoTransmitirGridColumn,
            this.PossuiMovimentoGridColumn});
            this.EmpregadoresGridView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.EmpregadoresGridView.GridControl = this.EmpregadoresGridControl;
            this.EmpregadoresGridView.Name = "EmpregadoresGridView";
            this.EmpregadoresGridView.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.MouseDown;
            this.EmpregadoresGridView.OptionsBehavior.KeepFocusedRowOnUpdate = false;
            this.EmpregadoresGridView.OptionsClipboard.AllowCopy = DevExpress.Utils.DefaultBoolean.True;
            this.EmpregadoresGridView.OptionsClipboard.ClipboardMode = DevExpress.Export.ClipboardMode.PlainText;
            this.EmpregadoresGridView.OptionsClipboard.CopyCollapsedData = DevExpress.Utils.DefaultBoolean.False;
            this.EmpregadoresGridView.OptionsClipboard.CopyColumnHeaders = DevExpress.Utils.DefaultBoolean.False;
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
            this.EmpregadoresGridView.CellValueChanging += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.EmpregadoresGridView_CellValueChanging);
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
            this.SelecionarGridColumn.FieldName = "Transmitir";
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
            this.RazaoSocialMatrizGridColumn.Width = 266;
            // 
            // StatusControleFechamentoGridColumn
            // 
            this.StatusControleFechamentoGridColumn.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.StatusControleFechamentoGridColumn.AppearanceCell.Options.UseFont = true;
            this.StatusControleFechamentoGridColumn.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 10F);
            this.StatusControleFechamentoGridColumn.AppearanceHeader.Options.UseFont = true;
            this.StatusControleFechamentoGridColumn.FieldName = "StatusControleFechamento";
            this.StatusControleFechamentoGridColumn.MaxWidth = 205;
            this.StatusControleFechamentoGridColumn.MinWidth = 205;
            this.StatusControleFechamentoGridColumn.Name = "StatusControleFechamentoGridColumn";
            this.StatusControleFechamentoGridColumn.OptionsColumn.AllowEdit = false;
            this.StatusControleFechamentoGridColumn.OptionsColumn.AllowMove = false;
            this.StatusControleFechamentoGridColumn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.StatusControleFechamentoGridColumn.OptionsColumn.ReadOnly = true;
            this.StatusControleFechamentoGridColumn.OptionsFilter.AllowAutoFilter = false;
            this.StatusControleFechamentoGridColumn.OptionsFilter.AllowFilter = false;
            this.StatusControleFechamentoGridColumn.Visible = true;
            this.StatusControleFechamentoGridColumn.VisibleIndex = 4;
            this.StatusControleFechamentoGridColumn.Width = 205;
            // 
            // LiberadoTransmitirGridColumn
            // 
            this.LiberadoTransmitirGridColumn.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 10F);
            this.LiberadoTransmitirGridColumn.AppearanceCell.Options.UseFont = true;
            this.LiberadoTransmitirGridColumn.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 10F);
            this.LiberadoTransmitirGridColumn.AppearanceHeader.Options.UseFont = true;
            this.LiberadoTransmitirGridColumn.ColumnEdit = this.EmpregadorGridViewLiberadoTransmitirRepositoryItemCheckEdit;
            this.LiberadoTransmitirGridColumn.FieldName = "LiberadoTransmitir";
            this.LiberadoTransmitirGridColumn.MaxWidth = 120;
            this.LiberadoTransmitirGridColumn.MinWidth = 120;
            this.LiberadoTransmitirGridColumn.Name = "LiberadoTransmitirGridColumn";
            this.LiberadoTransmitirGridColumn.OptionsColumn.AllowEdit = false;
            this.LiberadoTransmitirGridColumn.OptionsColumn.AllowMove = false;
            this.LiberadoTransmitirGridColumn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.LiberadoTransmitirGridColumn.OptionsColumn.ReadOnly = true;
            this.LiberadoTransmitirGridColumn.OptionsFilter.AllowAutoFilter = false;
            this.LiberadoTransmitirGridColumn.OptionsFilter.AllowFilter = false;
            this.LiberadoTransmitirGridColumn.Visible = true;
            this.LiberadoTransmitirGridColumn.VisibleIndex = 5;
            this.LiberadoTransmitirGridColumn.Width = 120;
            // 
            // EmpregadorGridViewLiberadoTransmitirRepositoryItemCheckEdit
            // 
            this.EmpregadorGridViewLiberadoTransmitirRepositoryItemCheckEdit.AutoHeight = false;
            this.EmpregadorGridViewLiberadoTransmitirRepositoryItemCheckEdit.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.EmpregadorGridViewLiberadoTransmitirRepositoryItemCheckEdit.ImageOptions.ImageChecked = ((System.Drawing.Image)(resources.GetObject("EmpregadorGridViewLiberadoTransmitirRepositoryItemCheckEdit.ImageOptions.ImageChecked")));
            this.EmpregadorGridViewLiberadoTransmitirRepositoryItemCheckEdit.ImageOptions.ImageUnchecked = ((System.Drawing.Image)(resources.GetObject("EmpregadorGridViewLiberadoTransmitirRepositoryItemCheckEdit.ImageOptions.ImageUnchecked")));
            this.EmpregadorGridViewLiberadoTransmitirRepositoryItemCheckEdit.Name = "EmpregadorGridViewLiberadoTransmitirRepositoryItemCheckEdit";
            // 
            // PossuiMovimentoGridColumn
            // 
            this.PossuiMovimentoGridColumn.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 10F);
            this.PossuiMovimentoGridColumn.AppearanceCell.Options.UseFont = true;
            this.PossuiMovimentoGridColumn.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 10F);
            this.PossuiMovimentoGridColumn.AppearanceHeader.Options.UseFont = true;
            this.PossuiMovimentoGridColumn.FieldName = "PossuiMovimento";
            this.PossuiMovimentoGridColumn.MaxWidth = 80;
            this.PossuiMovimentoGridColumn.MinWidth = 80;
            this.PossuiMovimentoGridColumn.Name = "PossuiMovimentoGridColumn";
            this.PossuiMovimentoGridColumn.OptionsColumn.AllowEdit = false;
            this.PossuiMovimentoGridColumn.OptionsColumn.AllowMove = false;
            this.PossuiMovimentoGridColumn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.PossuiMovimentoGridColumn.OptionsColumn.ReadOnly = true;
            this.PossuiMovimentoGridColumn.OptionsFilter.AllowAutoFilter = false;
            this.PossuiMovimentoGridColumn.OptionsFilter.AllowFilter = false;
            this.PossuiMovimentoGridColumn.Visible = true;
            this.PossuiMovimentoGridColumn.VisibleIndex = 3;
            this.PossuiMovimentoGridColumn.Width = 80;
            // 
            // EstabelecimentosGridViewIndicativoMatrizRepositoryImageComboBox
            // 
            this.EstabelecimentosGridViewIndicativoMatrizRepositoryImageComboBox.AutoHeight = false;
            this.EstabelecimentosGridViewIndicativoMatrizRepositoryImageComboBox.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.EstabelecimentosGridViewIndicativoMatrizRepositoryImageComboBox.Name = "EstabelecimentosGridViewIndicativoMatrizRepositoryImageComboBox";
            // 
            // EstabelecimentosGridViewGrupoFaseamentoRepositoryImageComboBox
            // 
            this.EstabelecimentosGridViewGrupoFaseamentoRepositoryImageComboBox.AutoHeight = false;
            this.EstabelecimentosGridViewGrupoFaseamentoRepositoryImageComboBox.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.EstabelecimentosGridViewGrupoFaseamentoRepositoryImageComboBox.Name = "EstabelecimentosGridViewGrupoFaseamentoRepositoryImageComboBox";
            // 
            // ControleFechamentoLayoutControl
            // 
            this.ControleFechamentoLayoutControl.AllowCustomization = false;
            this.ControleFechamentoLayoutControl.Controls.Add(this.ConsultarSimpleButton);
            this.ControleFechamentoLayoutControl.Controls.Add(this.EmpregadorFinalSearchLookUpEdit);
            this.ControleFechamentoLayoutControl.Controls.Add(this.EmpregadorInicialSearchLookUpEdit);
            this.ControleFechamentoLayoutControl.Controls.Add(this.AtualizarSimpleButton);
            this.ControleFechamentoLayoutControl.Controls.Add(this.DesmarcarTodosSimpleButton);
            this.ControleFechamentoLayoutControl.Controls.Add(this.MarcarTodosSimpleButton);
            this.ControleFechamentoLayoutControl.Controls.Add(this.PendenteConcluirPeriodicosCheckEdit);
            this.ControleFechamentoLayoutControl.Controls.Add(this.NaoIniciouPeriodicosCheckEdit);
            this.ControleFechamentoLayoutControl.Controls.Add(this.EmpregadoresGridControl);
            this.ControleFechamentoLayoutControl.Controls.Add(this.RazaoSocialFinalTextEdit);
            this.ControleFechamentoLayoutControl.Controls.Add(this.RazaoSocialInicialTextEdit);
            this.ControleFechamentoLayoutControl.Controls.Add(this.IndicativoEmpregadorRadioGroup);
            this.ControleFechamentoLayoutControl.Controls.Add(this.FechamentoProcessandoCheckEdit);
            this.ControleFechamentoLayoutControl.Controls.Add(this.FechamentoComFalhaCheckEdit);
            this.ControleFechamentoLayoutControl.Controls.Add(this.FechamentoPelaMatrizCheckEdit);
            this.ControleFechamentoLayoutControl.Controls.Add(this.FechamentoPendenteCheckEdit);
            this.ControleFechamentoLayoutControl.Controls.Add(this.PeriodoReabertoCheckEdit);
            this.ControleFechamentoLayoutControl.Controls.Add(this.SemFechamentoCheckEdit);
            this.ControleFechamentoLayoutControl.Controls.Add(this.PeriodoFechadoCheckEdit);
            this.ControleFechamentoLayoutControl.Controls.Add(this.IndicativoApuracaoRadioGroup);
            this.ControleFechamentoLayoutControl.Controls.Add(this.FechamentoSimpleButton);
            this.ControleFechamentoLayoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ControleFechamentoLayoutControl.Location = new System.Drawing.Point(0, 0);
            this.ControleFechamentoLayoutControl.Name = "ControleFechamentoLayoutControl";
            this.ControleFechamentoLayoutControl.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(503, 275, 450, 400);
            this.ControleFechamentoLayoutControl.Root = this.ControleFechamentoRootLayoutControlGroup;
            this.ControleFechamentoLayoutControl.Size = new System.Drawing.Size(984, 639);
            this.ControleFechamentoLayoutControl.TabIndex = 0;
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
            this.ConsultarSimpleButton.Location = new System.Drawing.Point(702, 569);
            this.ConsultarSimpleButton.Name = "ConsultarSimpleButton";
            this.ConsultarSimpleButton.Size = new System.Drawing.Size(126, 44);
            this.ConsultarSimpleButton.StyleController = this.ControleFechamentoLayoutControl;
            toolTipTitleItem17.Text = "Consultar";
            toolTipItem17.LeftIndent = 6;
            toolTipItem17.Text = "Exibe os eventos transmitidos do empregador selecionado.";
            superToolTip9.Items.Add(toolTipTitleItem17);
            superToolTip9.Items.Add(toolTipItem17);
            this.ConsultarSimpleButton.SuperTip = superToolTip9;
            this.ConsultarSimpleButton.TabIndex = 20;
            this.ConsultarSimpleButton.Text = "Consultar";
            this.ConsultarSimpleButton.Click += new System.EventHandler(this.ConsultarSimpleButton_Click);
            // 
            // EmpregadorFinalSearchLookUpEdit
            // 
            this.EmpregadorFinalSearchLookUpEdit.EditValue = "";
            this.EmpregadorFinalSearchLookUpEdit.Location = new System.Drawing.Point(26, 114);
            this.EmpregadorFinalSearchLookUpEdit.Name = "EmpregadorFinalSearchLookUpEdit";
            this.EmpregadorFinalSearchLookUpEdit.Properties.AccessibleName = "Final";
            this.EmpregadorFinalSearchLookUpEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.EmpregadorFinalSearchLookUpEdit.Properties.Appearance.Options.UseFont = true;
            editorButtonImageOptions6.Image = ((System.Drawing.Image)(resources.GetObject("editorButtonImageOptions1.Image")));
            this.EmpregadorFinalSearchLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions6, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject50, serializableAppearanceObject51, serializableAppearanceObject52, serializableAppearanceObject53, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.EmpregadorFinalSearchLookUpEdit.Properties.DataSource = this.EmpregadorFiltroBindingSource;
            this.EmpregadorFinalSearchLookUpEdit.Properties.DisplayMember = "Id";
            this.EmpregadorFinalSearchLookUpEdit.Properties.PopupView = this.EmpregadorFinalSearchLookUpEditView;
            this.EmpregadorFinalSearchLookUpEdit.Properties.ShowClearButton = false;
            this.EmpregadorFinalSearchLookUpEdit.Properties.ShowFooter = false;
            this.EmpregadorFinalSearchLookUpEdit.Properties.ValueMember = "Id";
            this.EmpregadorFinalSearchLookUpEdit.Size = new System.Drawing.Size(121, 22);
            this.EmpregadorFinalSearchLookUpEdit.StyleController = this.ControleFechamentoLayoutControl;
            toolTipTitleItem18.Text = "Empregador Final";
            toolTipItem18.LeftIndent = 6;
            toolTipItem18.Text = "Empregador inserido será o último exibido para seleção.";
            superToolTip10.Items.Add(toolTipTitleItem18);
            superToolTip10.Items.Add(toolTipItem18);
            this.EmpregadorFinalSearchLookUpEdit.SuperTip = superToolTip10;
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
            this.EmpregadorInicialSearchLookUpEdit.Location = new System.Drawing.Point(26, 66);
            this.EmpregadorInicialSearchLookUpEdit.Name = "EmpregadorInicialSearchLookUpEdit";
            this.EmpregadorInicialSearchLookUpEdit.Properties.AccessibleName = "Inicial";
            this.EmpregadorInicialSearchLookUpEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.EmpregadorInicialSearchLookUpEdit.Properties.Appearance.Options.UseFont = true;
            editorButtonImageOptions7.Image = ((System.Drawing.Image)(resources.GetObject("editorButtonImageOptions2.Image")));
            serializableAppearanceObject54.Options.UseImage = true;
            serializableAppearanceObject55.Options.UseImage = true;
            serializableAppearanceObject56.Options.UseImage = true;
            serializableAppearanceObject57.Options.UseImage = true;
            this.EmpregadorInicialSearchLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions7, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject54, serializableAppearanceObject55, serializableAppearanceObject56, serializableAppearanceObject57, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.EmpregadorInicialSearchLookUpEdit.Properties.DataSource = this.EmpregadorFiltroBindingSource;
            this.EmpregadorInicialSearchLookUpEdit.Properties.DisplayMember = "Id";
            this.EmpregadorInicialSearchLookUpEdit.Properties.PopupView = this.EmpregadorInicialSearchLookUpEditView;
            this.EmpregadorInicialSearchLookUpEdit.Properties.ShowClearButton = false;
            this.EmpregadorInicialSearchLookUpEdit.Properties.ShowFooter = false;
            this.EmpregadorInicialSearchLookUpEdit.Properties.ValueMember = "Id";
            this.EmpregadorInicialSearchLookUpEdit.Size = new System.Drawing.Size(121, 22);
            this.EmpregadorInicialSearchLookUpEdit.StyleController = this.ControleFechamentoLayoutControl;
            toolTipTitleItem19.Text = "Empregador Inicial";
            toolTipItem19.LeftIndent = 6;
            toolTipItem19.Text = "Empregador inserido será o primeiro exibido para seleção.";
            superToolTip11.Items.Add(toolTipTitleItem19);
            superToolTip11.Items.Add(toolTipItem19);
            this.EmpregadorInicialSearchLookUpEdit.SuperTip = superToolTip11;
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
            // AtualizarSimpleButton
            // 
            this.AtualizarSimpleButton.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("AtualizarSimpleButton.ImageOptions.Image")));
            this.AtualizarSimpleButton.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.AtualizarSimpleButton.Location = new System.Drawing.Point(918, 345);
            this.AtualizarSimpleButton.Name = "AtualizarSimpleButton";
            this.AtualizarSimpleButton.Size = new System.Drawing.Size(40, 38);
            this.AtualizarSimpleButton.StyleController = this.ControleFechamentoLayoutControl;
            toolTipTitleItem20.Text = "Atualizar";
            toolTipItem20.LeftIndent = 6;
            toolTipItem20.Text = "Atualiza os empregadores e seus respectivos status.";
            superToolTip12.Items.Add(toolTipTitleItem20);
            superToolTip12.Items.Add(toolTipItem20);
            this.AtualizarSimpleButton.SuperTip = superToolTip12;
            this.AtualizarSimpleButton.TabIndex = 18;
            this.AtualizarSimpleButton.Click += new System.EventHandler(this.AtualizarSimpleButton_Click);
            // 
            // DesmarcarTodosSimpleButton
            // 
            this.DesmarcarTodosSimpleButton.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("DesmarcarTodosSimpleButton.ImageOptions.Image")));
            this.DesmarcarTodosSimpleButton.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.DesmarcarTodosSimpleButton.Location = new System.Drawing.Point(918, 303);
            this.DesmarcarTodosSimpleButton.Name = "DesmarcarTodosSimpleButton";
            this.DesmarcarTodosSimpleButton.Size = new System.Drawing.Size(40, 38);
            this.DesmarcarTodosSimpleButton.StyleController = this.ControleFechamentoLayoutControl;
            toolTipTitleItem21.Text = "Desmarcar Todos";
            toolTipItem21.LeftIndent = 6;
            toolTipItem21.Text = "Desmarcar todos os empregadores exibidos.";
            superToolTip13.Items.Add(toolTipTitleItem21);
            superToolTip13.Items.Add(toolTipItem21);
            this.DesmarcarTodosSimpleButton.SuperTip = superToolTip13;
            this.DesmarcarTodosSimpleButton.TabIndex = 17;
            this.DesmarcarTodosSimpleButton.Tag = "false";
            this.DesmarcarTodosSimpleButton.Click += new System.EventHandler(this.MarcarDesmarcarSimpleButton_Click);
            // 
            // MarcarTodosSimpleButton
            // 
            this.MarcarTodosSimpleButton.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("MarcarTodosSimpleButton.ImageOptions.Image")));
            this.MarcarTodosSimpleButton.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.MarcarTodosSimpleButton.Location = new System.Drawing.Point(918, 261);
            this.MarcarTodosSimpleButton.Name = "MarcarTodosSimpleButton";
            this.MarcarTodosSimpleButton.Size = new System.Drawing.Size(40, 38);
            this.MarcarTodosSimpleButton.StyleController = this.ControleFechamentoLayoutControl;
            toolTipTitleItem22.Text = "Marcar Todos";
            toolTipItem22.LeftIndent = 6;
            toolTipItem22.Text = "Marcar todos os empregadores exibidos.";
            superToolTip14.Items.Add(toolTipTitleItem22);
            superToolTip14.Items.Add(toolTipItem22);
            this.MarcarTodosSimpleButton.SuperTip = superToolTip14;
            this.MarcarTodosSimpleButton.TabIndex = 16;
            this.MarcarTodosSimpleButton.Tag = "true";
            this.MarcarTodosSimpleButton.Click += new System.EventHandler(this.MarcarDesmarcarSimpleButton_Click);
            // 
            // PendenteConcluirPeriodicosCheckEdit
            // 
            this.PendenteConcluirPeriodicosCheckEdit.EditValue = true;
            this.PendenteConcluirPeriodicosCheckEdit.Location = new System.Drawing.Point(417, 79);
            this.PendenteConcluirPeriodicosCheckEdit.Name = "PendenteConcluirPeriodicosCheckEdit";
            this.PendenteConcluirPeriodicosCheckEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.PendenteConcluirPeriodicosCheckEdit.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.PendenteConcluirPeriodicosCheckEdit.Properties.Appearance.Options.UseFont = true;
            this.PendenteConcluirPeriodicosCheckEdit.Properties.Appearance.Options.UseForeColor = true;
            this.PendenteConcluirPeriodicosCheckEdit.Properties.Caption = "Pendente concluir periódicos";
            this.PendenteConcluirPeriodicosCheckEdit.Size = new System.Drawing.Size(211, 20);
            this.PendenteConcluirPeriodicosCheckEdit.StyleController = this.ControleFechamentoLayoutControl;
            superToolTip15.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            toolTipTitleItem23.Text = "Pendente concluir periódicos";
            toolTipItem23.LeftIndent = 6;
            toolTipItem23.Text = "Exibe os empregadores com Status de Controle <b>Pendente concluir periódicos</b>." +
    "";
            toolTipTitleItem24.LeftIndent = 6;
            toolTipTitleItem24.Text = "Indica que já foram inciadas as transmissões dos eventos periódicos do empregado" +
    "r, porém ainda não foram concluídas.";
            superToolTip15.Items.Add(toolTipTitleItem23);
            superToolTip15.Items.Add(toolTipItem23);
            superToolTip15.Items.Add(toolTipSeparatorItem1);
            superToolTip15.Items.Add(toolTipTitleItem24);
            this.PendenteConcluirPeriodicosCheckEdit.SuperTip = superToolTip15;
            this.PendenteConcluirPeriodicosCheckEdit.TabIndex = 7;
            this.PendenteConcluirPeriodicosCheckEdit.CheckedChanged += new System.EventHandler(this.CheckEdits_CheckedChanged);
            // 
            // NaoIniciouPeriodicosCheckEdit
            // 
            this.NaoIniciouPeriodicosCheckEdit.EditValue = true;
            this.NaoIniciouPeriodicosCheckEdit.Location = new System.Drawing.Point(417, 47);
            this.NaoIniciouPeriodicosCheckEdit.Name = "NaoIniciouPeriodicosCheckEdit";
            this.NaoIniciouPeriodicosCheckEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.NaoIniciouPeriodicosCheckEdit.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.NaoIniciouPeriodicosCheckEdit.Properties.Appearance.Options.UseFont = true;
            this.NaoIniciouPeriodicosCheckEdit.Properties.Appearance.Options.UseForeColor = true;
            this.NaoIniciouPeriodicosCheckEdit.Properties.Caption = "Não iniciou periódicos";
            this.NaoIniciouPeriodicosCheckEdit.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.NaoIniciouPeriodicosCheckEdit.Size = new System.Drawing.Size(211, 20);
            this.NaoIniciouPeriodicosCheckEdit.StyleController = this.ControleFechamentoLayoutControl;
            superToolTip16.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            toolTipTitleItem25.Text = "Não iniciou periódicos";
            toolTipItem24.LeftIndent = 6;
            toolTipItem24.Text = "Exibe os empregadores com Status de Controle <b>Não iniciou periódicos</b>.";
            toolTipTitleItem26.LeftIndent = 6;
            toolTipTitleItem26.Text = "Indica que ainda não foi iniciada as transmissões dos eventos periódicos do empr" +
    "egador.";
            superToolTip16.Items.Add(toolTipTitleItem25);
            superToolTip16.Items.Add(toolTipItem24);
            superToolTip16.Items.Add(toolTipSeparatorItem2);
            superToolTip16.Items.Add(toolTipTitleItem26);
            this.NaoIniciouPeriodicosCheckEdit.SuperTip = superToolTip16;
            this.NaoIniciouPeriodicosCheckEdit.TabIndex = 4;
            this.NaoIniciouPeriodicosCheckEdit.CheckedChanged += new System.EventHandler(this.CheckEdits_CheckedChanged);
            // 
            // RazaoSocialFinalTextEdit
            // 
            this.RazaoSocialFinalTextEdit.Location = new System.Drawing.Point(151, 114);
            this.RazaoSocialFinalTextEdit.Name = "RazaoSocialFinalTextEdit";
            this.RazaoSocialFinalTextEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.RazaoSocialFinalTextEdit.Properties.Appearance.Options.UseFont = true;
            this.RazaoSocialFinalTextEdit.Properties.ReadOnly = true;
            this.RazaoSocialFinalTextEdit.Size = new System.Drawing.Size(238, 22);
            this.RazaoSocialFinalTextEdit.StyleController = this.ControleFechamentoLayoutControl;
            toolTipTitleItem27.Text = "Razão Social Final";
            toolTipItem25.LeftIndent = 6;
            toolTipItem25.Text = "A razão social da empresa final inserida.";
            superToolTip17.Items.Add(toolTipTitleItem27);
            superToolTip17.Items.Add(toolTipItem25);
            this.RazaoSocialFinalTextEdit.SuperTip = superToolTip17;
            this.RazaoSocialFinalTextEdit.TabIndex = 3;
            this.RazaoSocialFinalTextEdit.TabStop = false;
            // 
            // RazaoSocialInicialTextEdit
            // 
            this.RazaoSocialInicialTextEdit.Location = new System.Drawing.Point(151, 66);
            this.RazaoSocialInicialTextEdit.Name = "RazaoSocialInicialTextEdit";
            this.RazaoSocialInicialTextEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.RazaoSocialInicialTextEdit.Properties.Appearance.Options.UseFont = true;
            this.RazaoSocialInicialTextEdit.Properties.ReadOnly = true;
            this.RazaoSocialInicialTextEdit.Size = new System.Drawing.Size(238, 22);
            toolTipTitleItem28.Text = "Razão Social Inicial";
            toolTipItem26.LeftIndent = 6;
            toolTipItem26.Text = "A razão social da empresa inicial inserida.";
            superToolTip18.Items.Add(toolTipTitleItem28);
            superToolTip18.Items.Add(toolTipItem26);
            this.RazaoSocialInicialTextEdit.SuperTip = superToolTip18;
            this.RazaoSocialInicialTextEdit.TabIndex = 1;
            this.RazaoSocialInicialTextEdit.TabStop = false;
            // 
            // IndicativoEmpregadorRadioGroup
            // 
            this.IndicativoEmpregadorRadioGroup.AutoSizeInLayoutControl = true;
            this.IndicativoEmpregadorRadioGroup.Location = new System.Drawing.Point(210, 188);
            this.IndicativoEmpregadorRadioGroup.Name = "IndicativoEmpregadorRadioGroup";
            this.IndicativoEmpregadorRadioGroup.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.IndicativoEmpregadorRadioGroup.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.IndicativoEmpregadorRadioGroup.Properties.Appearance.Options.UseBackColor = true;
            this.IndicativoEmpregadorRadioGroup.Properties.Appearance.Options.UseFont = true;
            this.IndicativoEmpregadorRadioGroup.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.IndicativoEmpregadorRadioGroup.Properties.Columns = 2;
            this.IndicativoEmpregadorRadioGroup.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Empregadores com todos os estabelecimentos nessa base", true, ((byte)(1))),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Empregadores com estabelecimentos em outra base", true, ((byte)(2)))});
            this.IndicativoEmpregadorRadioGroup.Size = new System.Drawing.Size(748, 24);
            this.IndicativoEmpregadorRadioGroup.StyleController = this.ControleFechamentoLayoutControl;
            toolTipTitleItem29.Text = "Indicativo do Empregador";
            toolTipItem27.LeftIndent = 6;
            toolTipItem27.Text = resources.GetString("toolTipItem11.Text");
            superToolTip19.Items.Add(toolTipTitleItem29);
            superToolTip19.Items.Add(toolTipItem27);
            this.IndicativoEmpregadorRadioGroup.SuperTip = superToolTip19;
            this.IndicativoEmpregadorRadioGroup.TabIndex = 14;
            this.IndicativoEmpregadorRadioGroup.SelectedIndexChanged += new System.EventHandler(this.IndicativoEmpregadorRadioGroup_SelectedIndexChanged);
            // 
            // FechamentoProcessandoCheckEdit
            // 
            this.FechamentoProcessandoCheckEdit.EditValue = true;
            this.FechamentoProcessandoCheckEdit.Location = new System.Drawing.Point(632, 47);
            this.FechamentoProcessandoCheckEdit.Name = "FechamentoProcessandoCheckEdit";
            this.FechamentoProcessandoCheckEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.FechamentoProcessandoCheckEdit.Properties.Appearance.Options.UseFont = true;
            this.FechamentoProcessandoCheckEdit.Properties.Caption = "Fechamento processando";
            this.FechamentoProcessandoCheckEdit.Size = new System.Drawing.Size(186, 20);
            this.FechamentoProcessandoCheckEdit.StyleController = this.ControleFechamentoLayoutControl;
            superToolTip20.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            toolTipTitleItem30.Text = "Fechamento processando";
            toolTipItem28.LeftIndent = 6;
            toolTipItem28.Text = "Exibe os empregadores com Status de Controle <b>Fechamento processando</b>.";
            toolTipTitleItem31.LeftIndent = 6;
            toolTipTitleItem31.Text = "Indica que o evento de fechamento do empregador está em processamento no eSocial" +
    ".";
            superToolTip20.Items.Add(toolTipTitleItem30);
            superToolTip20.Items.Add(toolTipItem28);
            superToolTip20.Items.Add(toolTipSeparatorItem3);
            superToolTip20.Items.Add(toolTipTitleItem31);
            this.FechamentoProcessandoCheckEdit.SuperTip = superToolTip20;
            this.FechamentoProcessandoCheckEdit.TabIndex = 5;
            this.FechamentoProcessandoCheckEdit.CheckedChanged += new System.EventHandler(this.CheckEdits_CheckedChanged);
            // 
            // FechamentoComFalhaCheckEdit
            // 
            this.FechamentoComFalhaCheckEdit.EditValue = true;
            this.FechamentoComFalhaCheckEdit.Location = new System.Drawing.Point(632, 79);
            this.FechamentoComFalhaCheckEdit.Name = "FechamentoComFalhaCheckEdit";
            this.FechamentoComFalhaCheckEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.FechamentoComFalhaCheckEdit.Properties.Appearance.Options.UseFont = true;
            this.FechamentoComFalhaCheckEdit.Properties.Caption = "Fechamento com falha";
            this.FechamentoComFalhaCheckEdit.Size = new System.Drawing.Size(186, 20);
            this.FechamentoComFalhaCheckEdit.StyleController = this.ControleFechamentoLayoutControl;
            superToolTip21.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            toolTipTitleItem32.Text = "Fechamento com falha";
            toolTipItem29.LeftIndent = 6;
            toolTipItem29.Text = "Exibe os empregadores com Status de Controle <b>Fechamento com falha</b>.";
            toolTipTitleItem33.LeftIndent = 6;
            toolTipTitleItem33.Text = "Indica que o eSocial não aceitou o evento de fechamento do empregador.";
            superToolTip21.Items.Add(toolTipTitleItem32);
            superToolTip21.Items.Add(toolTipItem29);
            superToolTip21.Items.Add(toolTipSeparatorItem4);
            superToolTip21.Items.Add(toolTipTitleItem33);
            this.FechamentoComFalhaCheckEdit.SuperTip = superToolTip21;
            this.FechamentoComFalhaCheckEdit.TabIndex = 8;
            this.FechamentoComFalhaCheckEdit.CheckedChanged += new System.EventHandler(this.CheckEdits_CheckedChanged);
            // 
            // FechamentoPelaMatrizCheckEdit
            // 
            this.FechamentoPelaMatrizCheckEdit.EditValue = true;
            this.FechamentoPelaMatrizCheckEdit.Location = new System.Drawing.Point(632, 111);
            this.FechamentoPelaMatrizCheckEdit.Name = "FechamentoPelaMatrizCheckEdit";
            this.FechamentoPelaMatrizCheckEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.FechamentoPelaMatrizCheckEdit.Properties.Appearance.Options.UseFont = true;
            this.FechamentoPelaMatrizCheckEdit.Properties.Caption = "Fechamento pela matriz";
            this.FechamentoPelaMatrizCheckEdit.Size = new System.Drawing.Size(186, 20);
            this.FechamentoPelaMatrizCheckEdit.StyleController = this.ControleFechamentoLayoutControl;
            superToolTip22.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            toolTipTitleItem34.Text = "Fechamento pela matriz";
            toolTipItem30.LeftIndent = 6;
            toolTipItem30.Text = "Exibe os empregadores com Status de Controle <b>Fechamento pela matriz</b>.";
            toolTipTitleItem35.LeftIndent = 6;
            toolTipTitleItem35.Text = "Indica que é um empregador que possui apenas filiais e já concluiu suas transmis" +
    "sões, aguardando a matriz transmitir o evento de fechamento.";
            superToolTip22.Items.Add(toolTipTitleItem34);
            superToolTip22.Items.Add(toolTipItem30);
            superToolTip22.Items.Add(toolTipSeparatorItem5);
            superToolTip22.Items.Add(toolTipTitleItem35);
            this.FechamentoPelaMatrizCheckEdit.SuperTip = superToolTip22;
            this.FechamentoPelaMatrizCheckEdit.TabIndex = 11;
            this.FechamentoPelaMatrizCheckEdit.CheckedChanged += new System.EventHandler(this.CheckEdits_CheckedChanged);
            // 
            // FechamentoPendenteCheckEdit
            // 
            this.FechamentoPendenteCheckEdit.EditValue = true;
            this.FechamentoPendenteCheckEdit.Location = new System.Drawing.Point(417, 111);
            this.FechamentoPendenteCheckEdit.Name = "FechamentoPendenteCheckEdit";
            this.FechamentoPendenteCheckEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.FechamentoPendenteCheckEdit.Properties.Appearance.Options.UseFont = true;
            this.FechamentoPendenteCheckEdit.Properties.Caption = "Fechamento pendente";
            this.FechamentoPendenteCheckEdit.Size = new System.Drawing.Size(211, 20);
            this.FechamentoPendenteCheckEdit.StyleController = this.ControleFechamentoLayoutControl;
            superToolTip23.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            toolTipTitleItem36.Text = "Fechamento pendente";
            toolTipItem31.LeftIndent = 6;
            toolTipItem31.Text = "Exibe os empregadores com Status de Controle <b>Fechamento pendente</b>.";
            toolTipTitleItem37.LeftIndent = 6;
            toolTipTitleItem37.Text = "Indica que o empregador está liberado para transmitir o event de fechamento.";
            superToolTip23.Items.Add(toolTipTitleItem36);
            superToolTip23.Items.Add(toolTipItem31);
            superToolTip23.Items.Add(toolTipSeparatorItem6);
            superToolTip23.Items.Add(toolTipTitleItem37);
            this.FechamentoPendenteCheckEdit.SuperTip = superToolTip23;
            this.FechamentoPendenteCheckEdit.TabIndex = 10;
            this.FechamentoPendenteCheckEdit.CheckedChanged += new System.EventHandler(this.CheckEdits_CheckedChanged);
            // 
            // PeriodoReabertoCheckEdit
            // 
            this.PeriodoReabertoCheckEdit.EditValue = true;
            this.PeriodoReabertoCheckEdit.Location = new System.Drawing.Point(822, 47);
            this.PeriodoReabertoCheckEdit.Name = "PeriodoReabertoCheckEdit";
            this.PeriodoReabertoCheckEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.PeriodoReabertoCheckEdit.Properties.Appearance.Options.UseFont = true;
            this.PeriodoReabertoCheckEdit.Properties.Caption = "Período reaberto";
            this.PeriodoReabertoCheckEdit.Size = new System.Drawing.Size(136, 20);
            this.PeriodoReabertoCheckEdit.StyleController = this.ControleFechamentoLayoutControl;
            superToolTip24.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            toolTipTitleItem38.Text = "Período reaberto";
            toolTipItem32.LeftIndent = 6;
            toolTipItem32.Text = "Exibe os empregadores com Status de Controle <b>Período reaberto</b>.";
            toolTipTitleItem39.LeftIndent = 6;
            toolTipTitleItem39.Text = "Indica que o período de apuração do empregador está aberto devido a uma reabertur" +
    "a.";
            superToolTip24.Items.Add(toolTipTitleItem38);
            superToolTip24.Items.Add(toolTipItem32);
            superToolTip24.Items.Add(toolTipSeparatorItem7);
            superToolTip24.Items.Add(toolTipTitleItem39);
            this.PeriodoReabertoCheckEdit.SuperTip = superToolTip24;
            this.PeriodoReabertoCheckEdit.TabIndex = 6;
            this.PeriodoReabertoCheckEdit.CheckedChanged += new System.EventHandler(this.CheckEdits_CheckedChanged);
            // 
            // SemFechamentoCheckEdit
            // 
            this.SemFechamentoCheckEdit.EditValue = true;
            this.SemFechamentoCheckEdit.Location = new System.Drawing.Point(822, 79);
            this.SemFechamentoCheckEdit.Name = "SemFechamentoCheckEdit";
            this.SemFechamentoCheckEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.SemFechamentoCheckEdit.Properties.Appearance.Options.UseFont = true;
            this.SemFechamentoCheckEdit.Properties.Caption = "Sem fechamento";
            this.SemFechamentoCheckEdit.Size = new System.Drawing.Size(136, 20);
            this.SemFechamentoCheckEdit.StyleController = this.ControleFechamentoLayoutControl;
            superToolTip25.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            toolTipTitleItem40.Text = "Sem fechamento";
            toolTipItem33.LeftIndent = 6;
            toolTipItem33.Text = "Exibe os empregadores com Status de Controle <b>Sem fechamento</b>.";
            toolTipTitleItem41.LeftIndent = 6;
            toolTipTitleItem41.Text = "Indica que é um empregador sem movimento que já teve seu evento de fechamento co" +
    "mo \"Sem movimento\" transmitido.";
            superToolTip25.Items.Add(toolTipTitleItem40);
            superToolTip25.Items.Add(toolTipItem33);
            superToolTip25.Items.Add(toolTipSeparatorItem8);
            superToolTip25.Items.Add(toolTipTitleItem41);
            this.SemFechamentoCheckEdit.SuperTip = superToolTip25;
            this.SemFechamentoCheckEdit.TabIndex = 9;
            this.SemFechamentoCheckEdit.CheckedChanged += new System.EventHandler(this.CheckEdits_CheckedChanged);
            // 
            // PeriodoFechadoCheckEdit
            // 
            this.PeriodoFechadoCheckEdit.EditValue = true;
            this.PeriodoFechadoCheckEdit.Location = new System.Drawing.Point(822, 111);
            this.PeriodoFechadoCheckEdit.Name = "PeriodoFechadoCheckEdit";
            this.PeriodoFechadoCheckEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.PeriodoFechadoCheckEdit.Properties.Appearance.Options.UseFont = true;
            this.PeriodoFechadoCheckEdit.Properties.Caption = "Período fechado";
            this.PeriodoFechadoCheckEdit.Size = new System.Drawing.Size(136, 20);
            this.PeriodoFechadoCheckEdit.StyleController = this.ControleFechamentoLayoutControl;
            superToolTip26.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            toolTipTitleItem42.Text = "Período fechado";
            toolTipItem34.LeftIndent = 6;
            toolTipItem34.Text = "Exibe os empregadores com Status de Controle <b>Período fechado</b>.";
            toolTipTitleItem43.LeftIndent = 6;
            toolTipTitleItem43.Text = "Indica que o período de apuração do empregador já se encontra fechado.";
            superToolTip26.Items.Add(toolTipTitleItem42);
            superToolTip26.Items.Add(toolTipItem34);
            superToolTip26.Items.Add(toolTipSeparatorItem9);
            superToolTip26.Items.Add(toolTipTitleItem43);
            this.PeriodoFechadoCheckEdit.SuperTip = superToolTip26;
            this.PeriodoFechadoCheckEdit.TabIndex = 12;
            this.PeriodoFechadoCheckEdit.CheckedChanged += new System.EventHandler(this.CheckEdits_CheckedChanged);
            // 
            // IndicativoApuracaoRadioGroup
            // 
            this.IndicativoApuracaoRadioGroup.AutoSizeInLayoutControl = true;
            this.IndicativoApuracaoRadioGroup.EditValue = true;
            this.IndicativoApuracaoRadioGroup.Location = new System.Drawing.Point(26, 188);
            this.IndicativoApuracaoRadioGroup.Name = "IndicativoApuracaoRadioGroup";
            this.IndicativoApuracaoRadioGroup.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.IndicativoApuracaoRadioGroup.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.IndicativoApuracaoRadioGroup.Properties.Appearance.Options.UseBackColor = true;
            this.IndicativoApuracaoRadioGroup.Properties.Appearance.Options.UseFont = true;
            this.IndicativoApuracaoRadioGroup.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.IndicativoApuracaoRadioGroup.Properties.Columns = 2;
            this.IndicativoApuracaoRadioGroup.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(true, "Mensal", true, ((byte)(1))),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Anual", true, ((byte)(2)))});
            this.IndicativoApuracaoRadioGroup.Size = new System.Drawing.Size(156, 24);
            this.IndicativoApuracaoRadioGroup.StyleController = this.ControleFechamentoLayoutControl;
            toolTipTitleItem44.Text = "Indicativo de Apuração";
            toolTipItem35.LeftIndent = 6;
            toolTipItem35.Text = "Mensal: Exibe as informações referente ao período de apuração Mensal.\r\n\r\nAnual:" +
    " Exibe as informações referente ao período de apuração Anual (13º Salário).";
            superToolTip27.Items.Add(toolTipTitleItem44);
            superToolTip27.Items.Add(toolTipItem35);
            this.IndicativoApuracaoRadioGroup.SuperTip = superToolTip27;
            this.IndicativoApuracaoRadioGroup.TabIndex = 13;
            this.IndicativoApuracaoRadioGroup.SelectedIndexChanged += new System.EventHandler(this.IndicativoApuracaoRadioGroup_SelectedIndexChanged);
            // 
            // FechamentoSimpleButton
            // 
            this.FechamentoSimpleButton.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.FechamentoSimpleButton.Appearance.Options.UseFont = true;
            this.FechamentoSimpleButton.Appearance.Options.UseTextOptions = true;
            this.FechamentoSimpleButton.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.FechamentoSimpleButton.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.FechamentoSimpleButton.AppearanceHovered.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.FechamentoSimpleButton.AppearanceHovered.Options.UseFont = true;
            this.FechamentoSimpleButton.AppearanceHovered.Options.UseTextOptions = true;
            this.FechamentoSimpleButton.AppearanceHovered.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.FechamentoSimpleButton.AppearanceHovered.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.FechamentoSimpleButton.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("FechamentoSimpleButton.ImageOptions.Image")));
            this.FechamentoSimpleButton.Location = new System.Drawing.Point(832, 569);
            this.FechamentoSimpleButton.Name = "FechamentoSimpleButton";
            this.FechamentoSimpleButton.Size = new System.Drawing.Size(126, 44);
            this.FechamentoSimpleButton.StyleController = this.ControleFechamentoLayoutControl;
            toolTipTitleItem45.Text = "Fechamento";
            toolTipItem36.LeftIndent = 6;
            toolTipItem36.Text = "Transmite o evento S-1299 - Fechamento dos Eventos Periódicos referente a competê" +
    "ncia acessada para os empregadores selecionados.";
            superToolTip28.Items.Add(toolTipTitleItem45);
            superToolTip28.Items.Add(toolTipItem36);
            this.FechamentoSimpleButton.SuperTip = superToolTip28;
            this.FechamentoSimpleButton.TabIndex = 20;
            this.FechamentoSimpleButton.Text = "Fechamento";
            this.FechamentoSimpleButton.Click += new System.EventHandler(this.FechamentoSimpleButton_Click);
            // 
            // ControleFechamentoRootLayoutControlGroup
            // 
            this.ControleFechamentoRootLayoutControlGroup.CaptionImageOptions.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 2, 1, 2);
            this.ControleFechamentoRootLayoutControlGroup.GroupBordersVisible = false;
            this.ControleFechamentoRootLayoutControlGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ControleFechamentoLayoutControlGroup});
            this.ControleFechamentoRootLayoutControlGroup.Name = "Root";
            this.ControleFechamentoRootLayoutControlGroup.Padding = new DevExpress.XtraLayout.Utils.Padding(40, 40, 0, 0);
            this.ControleFechamentoRootLayoutControlGroup.Size = new System.Drawing.Size(984, 639);
            this.ControleFechamentoRootLayoutControlGroup.TextVisible = false;
            // 
            // ControleFechamentoLayoutControlGroup
            // 
            this.ControleFechamentoLayoutControlGroup.AppearanceGroup.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.ControleFechamentoLayoutControlGroup.AppearanceGroup.Options.UseFont = true;
            this.ControleFechamentoLayoutControlGroup.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.ControleFechamentoLayoutControlGroup.GroupBordersVisible = false;
            this.ControleFechamentoLayoutControlGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.BotoesLayoutControlGroup,
            this.emptySpaceItem1,
            this.StatusControleFechamentoLayoutControlGroup,
            this.IndicativoEmpregadorLayoutControlGroup,
            this.BuscaEmpresasLayoutControlGroup,
            this.IndicativoApuracaoLayoutControlGroup,
            this.EmpregadoresLayoutControlGroup});
            this.ControleFechamentoLayoutControlGroup.Location = new System.Drawing.Point(0, 0);
            this.ControleFechamentoLayoutControlGroup.Name = "ControleFechamentoLayoutControlGroup";
            this.ControleFechamentoLayoutControlGroup.Size = new System.Drawing.Size(984, 639);
            this.ControleFechamentoLayoutControlGroup.Text = "Root";
            this.ControleFechamentoLayoutControlGroup.TextVisible = false;
            // 
            // BotoesLayoutControlGroup
            // 
            this.BotoesLayoutControlGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.FechamentoLayoutControlItem,
            this.ConsultarLayoutControlItem});
            this.BotoesLayoutControlGroup.Location = new System.Drawing.Point(676, 543);
            this.BotoesLayoutControlGroup.Name = "BotoesLayoutControlGroup";
            this.BotoesLayoutControlGroup.Size = new System.Drawing.Size(284, 72);
            this.BotoesLayoutControlGroup.TextVisible = false;
            // 
            // FechamentoLayoutControlItem
            // 
            this.FechamentoLayoutControlItem.Control = this.FechamentoSimpleButton;
            this.FechamentoLayoutControlItem.CustomizationFormText = "ConsultarLayoutControlItem";
            this.FechamentoLayoutControlItem.Location = new System.Drawing.Point(130, 0);
            this.FechamentoLayoutControlItem.MaxSize = new System.Drawing.Size(130, 48);
            this.FechamentoLayoutControlItem.MinSize = new System.Drawing.Size(130, 48);
            this.FechamentoLayoutControlItem.Name = "FechamentoLayoutControlItem";
            this.FechamentoLayoutControlItem.Size = new System.Drawing.Size(130, 48);
            this.FechamentoLayoutControlItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.FechamentoLayoutControlItem.Text = "ConsultarLayoutControlItem";
            this.FechamentoLayoutControlItem.TextSize = new System.Drawing.Size(0, 0);
            this.FechamentoLayoutControlItem.TextVisible = false;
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
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 543);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(676, 72);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // StatusControleFechamentoLayoutControlGroup
            // 
            this.StatusControleFechamentoLayoutControlGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.NaoIniciouPeriodicosLayoutControlItem,
            this.PendenteConcluirPeriodicosLayoutControlItem,
            this.FechamentoFalhaLayoutControlItem,
            this.FechamentoPendentelayoutControlItem,
            this.PeriodoReabertoLayoutControlItem,
            this.SemFechamentoLayoutControlItem,
            this.PeriodoFechadoLayoutControlItem,
            this.FechamentoPelaMatrizLayoutControlItem,
            this.FechamentoProcessandolayoutControlItem});
            this.StatusControleFechamentoLayoutControlGroup.LayoutMode = DevExpress.XtraLayout.Utils.LayoutMode.Table;
            this.StatusControleFechamentoLayoutControlGroup.Location = new System.Drawing.Point(391, 0);
            this.StatusControleFechamentoLayoutControlGroup.Name = "StatusControleFechamentoLayoutControlGroup";
            columnDefinition1.SizeType = System.Windows.Forms.SizeType.Absolute;
            columnDefinition1.Width = 215D;
            columnDefinition2.SizeType = System.Windows.Forms.SizeType.Absolute;
            columnDefinition2.Width = 190D;
            columnDefinition3.SizeType = System.Windows.Forms.SizeType.Absolute;
            columnDefinition3.Width = 140D;
            this.StatusControleFechamentoLayoutControlGroup.OptionsTableLayoutGroup.ColumnDefinitions.AddRange(new DevExpress.XtraLayout.ColumnDefinition[] {
            columnDefinition1,
            columnDefinition2,
            columnDefinition3});
            rowDefinition1.Height = 32D;
            rowDefinition1.SizeType = System.Windows.Forms.SizeType.Absolute;
            rowDefinition2.Height = 32D;
            rowDefinition2.SizeType = System.Windows.Forms.SizeType.Absolute;
            rowDefinition3.Height = 32D;
            rowDefinition3.SizeType = System.Windows.Forms.SizeType.Absolute;
            this.StatusControleFechamentoLayoutControlGroup.OptionsTableLayoutGroup.RowDefinitions.AddRange(new DevExpress.XtraLayout.RowDefinition[] {
            rowDefinition1,
            rowDefinition2,
            rowDefinition3});
            this.StatusControleFechamentoLayoutControlGroup.Size = new System.Drawing.Size(569, 141);
            this.StatusControleFechamentoLayoutControlGroup.Text = "Status de Fechamento";
            // 
            // NaoIniciouPeriodicosLayoutControlItem
            // 
            this.NaoIniciouPeriodicosLayoutControlItem.Control = this.NaoIniciouPeriodicosCheckEdit;
            this.NaoIniciouPeriodicosLayoutControlItem.Location = new System.Drawing.Point(0, 0);
            this.NaoIniciouPeriodicosLayoutControlItem.MinSize = new System.Drawing.Size(102, 24);
            this.NaoIniciouPeriodicosLayoutControlItem.Name = "NaoIniciouPeriodicosLayoutControlItem";
            this.NaoIniciouPeriodicosLayoutControlItem.Size = new System.Drawing.Size(215, 32);
            this.NaoIniciouPeriodicosLayoutControlItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.NaoIniciouPeriodicosLayoutControlItem.TextSize = new System.Drawing.Size(0, 0);
            this.NaoIniciouPeriodicosLayoutControlItem.TextVisible = false;
            // 
            // PendenteConcluirPeriodicosLayoutControlItem
            // 
            this.PendenteConcluirPeriodicosLayoutControlItem.Control = this.PendenteConcluirPeriodicosCheckEdit;
            this.PendenteConcluirPeriodicosLayoutControlItem.Location = new System.Drawing.Point(0, 32);
            this.PendenteConcluirPeriodicosLayoutControlItem.MinSize = new System.Drawing.Size(76, 24);
            this.PendenteConcluirPeriodicosLayoutControlItem.Name = "PendenteConcluirPeriodicosLayoutControlItem";
            this.PendenteConcluirPeriodicosLayoutControlItem.OptionsTableLayoutItem.RowIndex = 1;
            this.PendenteConcluirPeriodicosLayoutControlItem.Size = new System.Drawing.Size(215, 32);
            this.PendenteConcluirPeriodicosLayoutControlItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.PendenteConcluirPeriodicosLayoutControlItem.TextSize = new System.Drawing.Size(0, 0);
            this.PendenteConcluirPeriodicosLayoutControlItem.TextVisible = false;
            // 
            // FechamentoFalhaLayoutControlItem
            // 
            this.FechamentoFalhaLayoutControlItem.Control = this.FechamentoComFalhaCheckEdit;
            this.FechamentoFalhaLayoutControlItem.Location = new System.Drawing.Point(215, 32);
            this.FechamentoFalhaLayoutControlItem.Name = "FechamentoFalhaLayoutControlItem";
            this.FechamentoFalhaLayoutControlItem.OptionsTableLayoutItem.ColumnIndex = 1;
            this.FechamentoFalhaLayoutControlItem.OptionsTableLayoutItem.RowIndex = 1;
            this.FechamentoFalhaLayoutControlItem.Size = new System.Drawing.Size(190, 32);
            this.FechamentoFalhaLayoutControlItem.TextSize = new System.Drawing.Size(0, 0);
            this.FechamentoFalhaLayoutControlItem.TextVisible = false;
            // 
            // FechamentoPendentelayoutControlItem
            // 
            this.FechamentoPendentelayoutControlItem.Control = this.FechamentoPendenteCheckEdit;
            this.FechamentoPendentelayoutControlItem.Location = new System.Drawing.Point(0, 64);
            this.FechamentoPendentelayoutControlItem.MinSize = new System.Drawing.Size(170, 24);
            this.FechamentoPendentelayoutControlItem.Name = "FechamentoPendentelayoutControlItem";
            this.FechamentoPendentelayoutControlItem.OptionsTableLayoutItem.RowIndex = 2;
            this.FechamentoPendentelayoutControlItem.Size = new System.Drawing.Size(215, 32);
            this.FechamentoPendentelayoutControlItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.FechamentoPendentelayoutControlItem.TextSize = new System.Drawing.Size(0, 0);
            this.FechamentoPendentelayoutControlItem.TextVisible = false;
            // 
            // PeriodoReabertoLayoutControlItem
            // 
            this.PeriodoReabertoLayoutControlItem.Control = this.PeriodoReabertoCheckEdit;
            this.PeriodoReabertoLayoutControlItem.Location = new System.Drawing.Point(405, 0);
            this.PeriodoReabertoLayoutControlItem.Name = "PeriodoReabertoLayoutControlItem";
            this.PeriodoReabertoLayoutControlItem.OptionsTableLayoutItem.ColumnIndex = 2;
            this.PeriodoReabertoLayoutControlItem.Size = new System.Drawing.Size(140, 32);
            this.PeriodoReabertoLayoutControlItem.TextSize = new System.Drawing.Size(0, 0);
            this.PeriodoReabertoLayoutControlItem.TextVisible = false;
            // 
            // SemFechamentoLayoutControlItem
            // 
            this.SemFechamentoLayoutControlItem.Control = this.SemFechamentoCheckEdit;
            this.SemFechamentoLayoutControlItem.Location = new System.Drawing.Point(405, 32);
            this.SemFechamentoLayoutControlItem.Name = "SemFechamentoLayoutControlItem";
            this.SemFechamentoLayoutControlItem.OptionsTableLayoutItem.ColumnIndex = 2;
            this.SemFechamentoLayoutControlItem.OptionsTableLayoutItem.RowIndex = 1;
            this.SemFechamentoLayoutControlItem.Size = new System.Drawing.Size(140, 32);
            this.SemFechamentoLayoutControlItem.TextSize = new System.Drawing.Size(0, 0);
            this.SemFechamentoLayoutControlItem.TextVisible = false;
            // 
            // PeriodoFechadoLayoutControlItem
            // 
            this.PeriodoFechadoLayoutControlItem.Control = this.PeriodoFechadoCheckEdit;
            this.PeriodoFechadoLayoutControlItem.Location = new System.Drawing.Point(405, 64);
            this.PeriodoFechadoLayoutControlItem.Name = "PeriodoFechadoLayoutControlItem";
            this.PeriodoFechadoLayoutControlItem.OptionsTableLayoutItem.ColumnIndex = 2;
            this.PeriodoFechadoLayoutControlItem.OptionsTableLayoutItem.RowIndex = 2;
            this.PeriodoFechadoLayoutControlItem.Size = new System.Drawing.Size(140, 32);
            this.PeriodoFechadoLayoutControlItem.TextSize = new System.Drawing.Size(0, 0);
            this.PeriodoFechadoLayoutControlItem.TextVisible = false;
            // 
            // FechamentoPelaMatrizLayoutControlItem
            // 
            this.FechamentoPelaMatrizLayoutControlItem.Control = this.FechamentoPelaMatrizCheckEdit;
            this.FechamentoPelaMatrizLayoutControlItem.Location = new System.Drawing.Point(215, 64);
            this.FechamentoPelaMatrizLayoutControlItem.Name = "FechamentoPelaMatrizLayoutControlItem";
            this.FechamentoPelaMatrizLayoutControlItem.OptionsTableLayoutItem.ColumnIndex = 1;
            this.FechamentoPelaMatrizLayoutControlItem.OptionsTableLayoutItem.RowIndex = 2;
            this.FechamentoPelaMatrizLayoutControlItem.Size = new System.Drawing.Size(190, 32);
            this.FechamentoPelaMatrizLayoutControlItem.TextSize = new System.Drawing.Size(0, 0);
            this.FechamentoPelaMatrizLayoutControlItem.TextVisible = false;
            // 
            // FechamentoProcessandolayoutControlItem
            // 
            this.FechamentoProcessandolayoutControlItem.Control = this.FechamentoProcessandoCheckEdit;
            this.FechamentoProcessandolayoutControlItem.Location = new System.Drawing.Point(215, 0);
            this.FechamentoProcessandolayoutControlItem.Name = "FechamentoProcessandolayoutControlItem";
            this.FechamentoProcessandolayoutControlItem.OptionsTableLayoutItem.ColumnIndex = 1;
            this.FechamentoProcessandolayoutControlItem.Size = new System.Drawing.Size(190, 32);
            this.FechamentoProcessandolayoutControlItem.TextSize = new System.Drawing.Size(0, 0);
            this.FechamentoProcessandolayoutControlItem.TextVisible = false;
            // 
            // IndicativoEmpregadorLayoutControlGroup
            // 
            this.IndicativoEmpregadorLayoutControlGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.IndicativoEmpregadorLayoutControlItem});
            this.IndicativoEmpregadorLayoutControlGroup.Location = new System.Drawing.Point(184, 141);
            this.IndicativoEmpregadorLayoutControlGroup.Name = "IndicativoEmpregadorLayoutControlGroup";
            this.IndicativoEmpregadorLayoutControlGroup.Size = new System.Drawing.Size(776, 73);
            this.IndicativoEmpregadorLayoutControlGroup.Text = "Indicativo do Empregador";
            // 
            // IndicativoEmpregadorLayoutControlItem
            // 
            this.IndicativoEmpregadorLayoutControlItem.Control = this.IndicativoEmpregadorRadioGroup;
            this.IndicativoEmpregadorLayoutControlItem.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.IndicativoEmpregadorLayoutControlItem.Location = new System.Drawing.Point(0, 0);
            this.IndicativoEmpregadorLayoutControlItem.MaxSize = new System.Drawing.Size(0, 28);
            this.IndicativoEmpregadorLayoutControlItem.MinSize = new System.Drawing.Size(716, 28);
            this.IndicativoEmpregadorLayoutControlItem.Name = "IndicativoEmpregadorLayoutControlItem";
            this.IndicativoEmpregadorLayoutControlItem.Size = new System.Drawing.Size(752, 28);
            this.IndicativoEmpregadorLayoutControlItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.IndicativoEmpregadorLayoutControlItem.TextSize = new System.Drawing.Size(0, 0);
            this.IndicativoEmpregadorLayoutControlItem.TextVisible = false;
            // 
            // BuscaEmpresasLayoutControlGroup
            // 
            this.BuscaEmpresasLayoutControlGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.RazaoSocialInicialLayoutControlItem,
            this.RazaoSocialLayoutControlItem,
            this.EmpregadorInicialLayoutControlItem,
            this.EmpregadorFinalLayoutControlItem});
            this.BuscaEmpresasLayoutControlGroup.Location = new System.Drawing.Point(0, 0);
            this.BuscaEmpresasLayoutControlGroup.Name = "BuscaEmpresasLayoutControlGroup";
            this.BuscaEmpresasLayoutControlGroup.Size = new System.Drawing.Size(391, 141);
            this.BuscaEmpresasLayoutControlGroup.Text = "Filtro do Empregador";
            // 
            // RazaoSocialInicialLayoutControlItem
            // 
            this.RazaoSocialInicialLayoutControlItem.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 10F);
            this.RazaoSocialInicialLayoutControlItem.AppearanceItemCaption.Options.UseFont = true;
            this.RazaoSocialInicialLayoutControlItem.Control = this.RazaoSocialInicialTextEdit;
            this.RazaoSocialInicialLayoutControlItem.Location = new System.Drawing.Point(125, 0);
            this.RazaoSocialInicialLayoutControlItem.Name = "RazaoSocialInicialLayoutControlItem";
            this.RazaoSocialInicialLayoutControlItem.Size = new System.Drawing.Size(242, 48);
            this.RazaoSocialInicialLayoutControlItem.Text = "Razão Social Inicial";
            this.RazaoSocialInicialLayoutControlItem.TextLocation = DevExpress.Utils.Locations.Top;
            this.RazaoSocialInicialLayoutControlItem.TextSize = new System.Drawing.Size(110, 16);
            // 
            // RazaoSocialLayoutControlItem
            // 
            this.RazaoSocialLayoutControlItem.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 10F);
            this.RazaoSocialLayoutControlItem.AppearanceItemCaption.Options.UseFont = true;
            this.RazaoSocialLayoutControlItem.Control = this.RazaoSocialFinalTextEdit;
            this.RazaoSocialLayoutControlItem.CustomizationFormText = "Razão Social Final";
            this.RazaoSocialLayoutControlItem.Location = new System.Drawing.Point(125, 48);
            this.RazaoSocialLayoutControlItem.Name = "RazaoSocialLayoutControlItem";
            this.RazaoSocialLayoutControlItem.Size = new System.Drawing.Size(242, 48);
            this.RazaoSocialLayoutControlItem.Text = "Razão Social Final";
            this.RazaoSocialLayoutControlItem.TextLocation = DevExpress.Utils.Locations.Top;
            this.RazaoSocialLayoutControlItem.TextSize = new System.Drawing.Size(110, 16);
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
            // IndicativoApuracaoLayoutControlGroup
            // 
            this.IndicativoApuracaoLayoutControlGroup.CustomizationFormText = "Indicativo de Apuração";
            this.IndicativoApuracaoLayoutControlGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.IndicativoApuracaoLayoutControlItem});
            this.IndicativoApuracaoLayoutControlGroup.Location = new System.Drawing.Point(0, 141);
            this.IndicativoApuracaoLayoutControlGroup.Name = "IndicativoApuracaoLayoutControlGroup";
            this.IndicativoApuracaoLayoutControlGroup.Size = new System.Drawing.Size(184, 73);
            this.IndicativoApuracaoLayoutControlGroup.Text = "Indicativo de Apuração";
            // 
            // IndicativoApuracaoLayoutControlItem
            // 
            this.IndicativoApuracaoLayoutControlItem.Control = this.IndicativoApuracaoRadioGroup;
            this.IndicativoApuracaoLayoutControlItem.CustomizationFormText = "IndicativoEmpregadorLayoutControlItem";
            this.IndicativoApuracaoLayoutControlItem.Location = new System.Drawing.Point(0, 0);
            this.IndicativoApuracaoLayoutControlItem.MaxSize = new System.Drawing.Size(160, 28);
            this.IndicativoApuracaoLayoutControlItem.MinSize = new System.Drawing.Size(160, 28);
            this.IndicativoApuracaoLayoutControlItem.Name = "IndicativoApuracaoLayoutControlItem";
            this.IndicativoApuracaoLayoutControlItem.Size = new System.Drawing.Size(160, 28);
            this.IndicativoApuracaoLayoutControlItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.IndicativoApuracaoLayoutControlItem.Text = "IndicativoEmpregadorLayoutControlItem";
            this.IndicativoApuracaoLayoutControlItem.TextSize = new System.Drawing.Size(0, 0);
            this.IndicativoApuracaoLayoutControlItem.TextVisible = false;
            // 
            // EmpregadoresLayoutControlGroup
            // 
            this.EmpregadoresLayoutControlGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.EmpregadorGridControlLayoutControlItem,
            this.RefreshEmptySpaceItem,
            this.MarcarTodosLayoutControlItem,
            this.DesmarcarTodosLayoutControlItem,
            this.AtualizarLayoutControlItem});
            this.EmpregadoresLayoutControlGroup.Location = new System.Drawing.Point(0, 214);
            this.EmpregadoresLayoutControlGroup.Name = "EmpregadoresLayoutControlGroup";
            this.EmpregadoresLayoutControlGroup.Size = new System.Drawing.Size(960, 329);
            // 
            // EmpregadorGridControlLayoutControlItem
            // 
            this.EmpregadorGridControlLayoutControlItem.Control = this.EmpregadoresGridControl;
            this.EmpregadorGridControlLayoutControlItem.Location = new System.Drawing.Point(0, 0);
            this.EmpregadorGridControlLayoutControlItem.Name = "EmpregadorGridControlLayoutControlItem";
            this.EmpregadorGridControlLayoutControlItem.Size = new System.Drawing.Size(892, 284);
            this.EmpregadorGridControlLayoutControlItem.TextSize = new System.Drawing.Size(0, 0);
            this.EmpregadorGridControlLayoutControlItem.TextVisible = false;
            // 
            // RefreshEmptySpaceItem
            // 
            this.RefreshEmptySpaceItem.AllowHotTrack = false;
            this.RefreshEmptySpaceItem.Location = new System.Drawing.Point(892, 126);
            this.RefreshEmptySpaceItem.Name = "RefreshEmptySpaceItem";
            this.RefreshEmptySpaceItem.Size = new System.Drawing.Size(44, 158);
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
            // razaosocialfinalControlItem
            // 
            this.razaosocialfinalControlItem.Control = this.RazaoSocialFinalTextEdit;
            this.razaosocialfinalControlItem.Location = new System.Drawing.Point(97, 42);
            this.razaosocialfinalControlItem.Name = "razaosocialfinalControlItem";
            this.razaosocialfinalControlItem.Size = new System.Drawing.Size(792, 42);
            this.razaosocialfinalControlItem.Text = "Razão Social";
            this.razaosocialfinalControlItem.TextLocation = DevExpress.Utils.Locations.Top;
            this.razaosocialfinalControlItem.TextSize = new System.Drawing.Size(71, 13);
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
            // ControleFechamentoXtraForm
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 639);
            this.Controls.Add(this.ControleFechamentoLayoutControl);
            this.FormBorderEffect = DevExpress.XtraEditors.FormBorderEffect.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MinimumSize = new System.Drawing.Size(992, 600);
            this.Name = "ControleFechamentoXtraForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Controle de Fechamento do Período de Apuração";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ControleFechamentoXtraForm_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.EstabelecimentosGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EmpregadoresGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EmpregadorControleFechamentoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EmpregadoresGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EmpregadorGridViewLiberadoTransmitirRepositoryItemCheckEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EstabelecimentosGridViewIndicativoMatrizRepositoryImageComboBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EstabelecimentosGridViewGrupoFaseamentoRepositoryImageComboBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ControleFechamentoLayoutControl)).EndInit();
            this.ControleFechamentoLayoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.EmpregadorFinalSearchLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EmpregadorFiltroBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EmpregadorFinalSearchLookUpEditView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EmpregadorInicialSearchLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EmpregadorInicialSearchLookUpEditView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PendenteConcluirPeriodicosCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NaoIniciouPeriodicosCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RazaoSocialFinalTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RazaoSocialInicialTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IndicativoEmpregadorRadioGroup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FechamentoProcessandoCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FechamentoComFalhaCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FechamentoPelaMatrizCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FechamentoPendenteCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PeriodoReabertoCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SemFechamentoCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PeriodoFechadoCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IndicativoApuracaoRadioGroup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ControleFechamentoRootLayoutControlGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ControleFechamentoLayoutControlGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BotoesLayoutControlGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FechamentoLayoutControlItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ConsultarLayoutControlItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.StatusControleFechamentoLayoutControlGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NaoIniciouPeriodicosLayoutControlItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PendenteConcluirPeriodicosLayoutControlItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FechamentoFalhaLayoutControlItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FechamentoPendentelayoutControlItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PeriodoReabertoLayoutControlItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SemFechamentoLayoutControlItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PeriodoFechadoLayoutControlItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FechamentoPelaMatrizLayoutControlItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FechamentoProcessandolayoutControlItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IndicativoEmpregadorLayoutControlGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IndicativoEmpregadorLayoutControlItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BuscaEmpresasLayoutControlGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RazaoSocialInicialLayoutControlItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RazaoSocialLayoutControlItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EmpregadorInicialLayoutControlItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EmpregadorFinalLayoutControlItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IndicativoApuracaoLayoutControlGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IndicativoApuracaoLayoutControlItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EmpregadoresLayoutControlGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EmpregadorGridControlLayoutControlItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RefreshEmptySpaceItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MarcarTodosLayoutControlItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DesmarcarTodosLayoutControlItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AtualizarLayoutControlItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.razaosocialfinalControlItem)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
