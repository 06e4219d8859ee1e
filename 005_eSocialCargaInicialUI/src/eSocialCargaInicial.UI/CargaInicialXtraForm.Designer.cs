namespace eSocialCargaInicial.UI
{
    partial class CargaInicialXtraForm
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.Utils.SuperToolTip superToolTip7 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem13 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem20 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem7 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem14 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip8 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem15 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem21 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem8 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem16 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip9 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem17 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem22 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem9 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem18 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip10 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem19 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem23 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem10 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem20 = new DevExpress.Utils.ToolTipTitleItem();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CargaInicialXtraForm));
            DevExpress.Utils.SuperToolTip superToolTip11 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem21 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem24 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip12 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem22 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem25 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem11 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem23 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip13 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem24 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem26 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip14 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem25 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem27 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip15 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem26 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem28 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip16 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem27 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem29 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem12 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem28 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip17 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem29 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem30 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem13 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem30 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip18 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem31 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem31 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem14 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem32 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip19 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem33 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem32 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip20 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem34 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem33 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip21 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem35 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem34 = new DevExpress.Utils.ToolTipItem();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject17 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject18 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject19 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject20 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SuperToolTip superToolTip22 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem36 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem35 = new DevExpress.Utils.ToolTipItem();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject21 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject22 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject23 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject24 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SuperToolTip superToolTip23 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem37 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem36 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip24 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem38 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem37 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip25 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem39 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem38 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip26 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem40 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem39 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip27 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem41 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem40 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip28 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem43 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem42 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip29 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem44 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem43 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip30 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem45 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem44 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem15 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem46 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip31 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem47 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem45 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem16 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem48 = new DevExpress.Utils.ToolTipTitleItem();
            this.EstabelecimentosGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.IdEstabelecimentoGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RazaoSocialGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.NumeroInscricaoGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.IndicativoMatrizGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.EstabelecimentosGridViewIndicativoMatrizRepositoryImageComboBox = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.MatrizGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.AberturaReceitaGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.InicioEsocialGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.GrupoFaseamentoGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.EstabelecimentosGridViewGrupoFaseamentoRepositoryImageComboBox = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.EmpregadoresGridControl = new DevExpress.XtraGrid.GridControl();
            this.EmpregadorCargaInicialBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.EmpregadoresGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.IdEmpregadorGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SelecionarGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RazaoSocialMatrizGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.StatusCargaInicialGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CargaInicialLayoutControl = new DevExpress.XtraLayout.LayoutControl();
            this.Grupo2CheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.Grupo3CheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.Grupo8CheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.Grupo1CheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.CronogramaSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.ProcessandoCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.LimparEmpregadorSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.Faseamento2CheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.Faseamento1CheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.AtualizarSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.ConcluidaCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.EnviadaParcialmenteCheckEdit = new DevExpress.XtraEditors.CheckEdit();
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
            this.TransmitirSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.MarcarTodosSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.DesmacarTodosSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.ConsultarSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.AmbienteRadioGroup = new DevExpress.XtraEditors.RadioGroup();
            this.VersaoLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.OrigemInicioEsocialRadioGroup = new DevExpress.XtraEditors.RadioGroup();
            this.LimparBaseSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.ConcluidaComAdvertenciaCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.CargaInicialRootLayoutControlGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.CargaInicialLayoutControlGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.EmpregadoresLayoutControlGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.EmpregadorGridControlLayoutControlItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.RefreshEmptySpaceItem = new DevExpress.XtraLayout.EmptySpaceItem();
            this.MarcarTodosLayoutControlItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.DesmarcarTodosLayoutControlItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.AtualizarLayoutControlItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.LimparEmpregadorLayoutControlItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.CronogramaLayoutControlItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.LimparBaseLayoutControlItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.BuscaEmpresasLayoutControlGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.EmpregadorInicialLayoutControlItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.EmpregadorFinalLayoutControlItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.RazaoSocialInicialLayoutControlItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.RazaoSocialLayoutControlItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.BotoesLayoutControlGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.TransmitirLayoutControlItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.ConsultarLayoutControlItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.RelatorioOcorrenciasLayoutControlItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.AmbienteControlGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.AmbienteLayoutControlItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.FaseamentoLayoutControlGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.Faseamento1LayoutControlItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.Faseamento2LayoutControlItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.VersaoLayoutControlItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem = new DevExpress.XtraLayout.EmptySpaceItem();
            this.OrigemInicioEsocialLayoutControlGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.OrigemInicioEsocialLayoutControlItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.StatusCargaInicialLayoutControlGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.NaoIniciadaLayoutControlItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.ConcluidaLayoutControlItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.ConcluidaComAdvertenciaLayoutControlItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.ProcessandoLayoutControlItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.EnviadaParcialmenteLayoutControlItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.GrupoFaseamentoLayoutControlGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.Grupo1LayoutControlItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.Grupo8LayoutControlItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.Grupo3LayoutControlItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.Grupo2LayoutControlItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.CargaInicialLookAndFeel = new DevExpress.LookAndFeel.DefaultLookAndFeel(this.components);
            this.SplashScreenManager = new DevExpress.XtraSplashScreen.SplashScreenManager(this, typeof(CarregandoXtraForm), true, true);
            this.DefaultToolTipController = new DevExpress.Utils.DefaultToolTipController(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.EstabelecimentosGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EstabelecimentosGridViewIndicativoMatrizRepositoryImageComboBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EstabelecimentosGridViewGrupoFaseamentoRepositoryImageComboBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EmpregadoresGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EmpregadorCargaInicialBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EmpregadoresGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CargaInicialLayoutControl)).BeginInit();
            this.CargaInicialLayoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grupo2CheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Grupo3CheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Grupo8CheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Grupo1CheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ProcessandoCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Faseamento2CheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Faseamento1CheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ConcluidaCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EnviadaParcialmenteCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NaoIniciadaCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RazaoSocialFinalTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RazaoSocialInicialTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EmpregadorFinalSearchLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EmpregadorFiltroBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EmpregadorFinalSearchLookUpEditView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EmpregadorInicialSearchLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EmpregadorInicialSearchLookUpEditView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AmbienteRadioGroup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OrigemInicioEsocialRadioGroup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ConcluidaComAdvertenciaCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CargaInicialRootLayoutControlGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CargaInicialLayoutControlGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EmpregadoresLayoutControlGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EmpregadorGridControlLayoutControlItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RefreshEmptySpaceItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MarcarTodosLayoutControlItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DesmarcarTodosLayoutControlItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AtualizarLayoutControlItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LimparEmpregadorLayoutControlItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CronogramaLayoutControlItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LimparBaseLayoutControlItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BuscaEmpresasLayoutControlGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EmpregadorInicialLayoutControlItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EmpregadorFinalLayoutControlItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RazaoSocialInicialLayoutControlItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RazaoSocialLayoutControlItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BotoesLayoutControlGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TransmitirLayoutControlItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ConsultarLayoutControlItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RelatorioOcorrenciasLayoutControlItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AmbienteControlGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AmbienteLayoutControlItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FaseamentoLayoutControlGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Faseamento1LayoutControlItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Faseamento2LayoutControlItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.VersaoLayoutControlItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OrigemInicioEsocialLayoutControlGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OrigemInicioEsocialLayoutControlItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.StatusCargaInicialLayoutControlGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NaoIniciadaLayoutControlItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ConcluidaLayoutControlItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ConcluidaComAdvertenciaLayoutControlItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ProcessandoLayoutControlItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EnviadaParcialmenteLayoutControlItem)).BeginInit();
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
            this.AberturaReceitaGridColumn,
            this.InicioEsocialGridColumn,
            this.GrupoFaseamentoGridColumn});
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
            this.RazaoSocialGridColumn.Width = 148;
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
            this.IndicativoMatrizGridColumn.ColumnEdit = this.EstabelecimentosGridViewIndicativoMatrizRepositoryImageComboBox;
            this.IndicativoMatrizGridColumn.FieldName = "IndicativoMatriz";
            this.IndicativoMatrizGridColumn.MinWidth = 115;
            this.IndicativoMatrizGridColumn.Name = "IndicativoMatrizGridColumn";
            this.IndicativoMatrizGridColumn.OptionsColumn.AllowMove = false;
            this.IndicativoMatrizGridColumn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.IndicativoMatrizGridColumn.OptionsFilter.AllowAutoFilter = false;
            this.IndicativoMatrizGridColumn.OptionsFilter.AllowFilter = false;
            this.IndicativoMatrizGridColumn.Visible = true;
            this.IndicativoMatrizGridColumn.VisibleIndex = 5;
            this.IndicativoMatrizGridColumn.Width = 189;
            // 
            // EstabelecimentosGridViewIndicativoMatrizRepositoryImageComboBox
            // 
            this.EstabelecimentosGridViewIndicativoMatrizRepositoryImageComboBox.AutoHeight = false;
            this.EstabelecimentosGridViewIndicativoMatrizRepositoryImageComboBox.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.EstabelecimentosGridViewIndicativoMatrizRepositoryImageComboBox.Name = "EstabelecimentosGridViewIndicativoMatrizRepositoryImageComboBox";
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
            this.AberturaReceitaGridColumn.Width = 110;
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
            // GrupoFaseamentoGridColumn
            // 
            this.GrupoFaseamentoGridColumn.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 10F);
            this.GrupoFaseamentoGridColumn.AppearanceCell.Options.UseFont = true;
            this.GrupoFaseamentoGridColumn.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 10F);
            this.GrupoFaseamentoGridColumn.AppearanceHeader.Options.UseFont = true;
            this.GrupoFaseamentoGridColumn.ColumnEdit = this.EstabelecimentosGridViewGrupoFaseamentoRepositoryImageComboBox;
            this.GrupoFaseamentoGridColumn.FieldName = "GrupoFaseamento";
            this.GrupoFaseamentoGridColumn.MinWidth = 120;
            this.GrupoFaseamentoGridColumn.Name = "GrupoFaseamentoGridColumn";
            this.GrupoFaseamentoGridColumn.OptionsColumn.AllowMove = false;
            this.GrupoFaseamentoGridColumn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.GrupoFaseamentoGridColumn.OptionsFilter.AllowAutoFilter = false;
            this.GrupoFaseamentoGridColumn.OptionsFilter.AllowFilter = false;
            this.GrupoFaseamentoGridColumn.Visible = true;
            this.GrupoFaseamentoGridColumn.VisibleIndex = 6;
            this.GrupoFaseamentoGridColumn.Width = 199;
            // 
            // EstabelecimentosGridViewGrupoFaseamentoRepositoryImageComboBox
            // 
            this.EstabelecimentosGridViewGrupoFaseamentoRepositoryImageComboBox.AutoHeight = false;
            this.EstabelecimentosGridViewGrupoFaseamentoRepositoryImageComboBox.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.EstabelecimentosGridViewGrupoFaseamentoRepositoryImageComboBox.Name = "EstabelecimentosGridViewGrupoFaseamentoRepositoryImageComboBox";
            // 
            // EmpregadoresGridControl
            // 
            this.EmpregadoresGridControl.DataSource = this.EmpregadorCargaInicialBindingSource;
            this.EmpregadoresGridControl.Font = new System.Drawing.Font("Tahoma", 10F);
            gridLevelNode1.LevelTemplate = this.EstabelecimentosGridView;
            gridLevelNode1.RelationName = "Estabelecimentos";
            this.EmpregadoresGridControl.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.EmpregadoresGridControl.Location = new System.Drawing.Point(26, 282);
            this.EmpregadoresGridControl.MainView = this.EmpregadoresGridView;
            this.EmpregadoresGridControl.Name = "EmpregadoresGridControl";
            this.EmpregadoresGridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.EstabelecimentosGridViewIndicativoMatrizRepositoryImageComboBox,
            this.EstabelecimentosGridViewGrupoFaseamentoRepositoryImageComboBox});
            this.EmpregadoresGridControl.ShowOnlyPredefinedDetails = true;
            this.EmpregadoresGridControl.Size = new System.Drawing.Size(888, 254);
            this.EmpregadoresGridControl.TabIndex = 9;
            this.EmpregadoresGridControl.TabStop = false;
            this.EmpregadoresGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.EmpregadoresGridView,
            this.EstabelecimentosGridView});
            this.EmpregadoresGridControl.MouseDown += new System.Windows.Forms.MouseEventHandler(this.EmpregadoresGridControl_MouseDown);
            // 
            // EmpregadorCargaInicialBindingSource
            // 
            this.EmpregadorCargaInicialBindingSource.DataSource = typeof(eSocial.Model.Empregadores.EmpregadorCargaInicial);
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
            this.StatusCargaInicialGridColumn});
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
            this.EmpregadoresGridView.OptionsDetail.DetailMode = DevExpress.XtraGrid.Views.Grid.DetailMode.Default;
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
            this.RazaoSocialMatrizGridColumn.Width = 189;
            // 
            // StatusCargaInicialGridColumn
            // 
            this.StatusCargaInicialGridColumn.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.StatusCargaInicialGridColumn.AppearanceCell.Options.UseFont = true;
            this.StatusCargaInicialGridColumn.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 10F);
            this.StatusCargaInicialGridColumn.AppearanceHeader.Options.UseFont = true;
            this.StatusCargaInicialGridColumn.FieldName = "StatusCargaInicial";
            this.StatusCargaInicialGridColumn.MaxWidth = 200;
            this.StatusCargaInicialGridColumn.MinWidth = 200;
            this.StatusCargaInicialGridColumn.Name = "StatusCargaInicialGridColumn";
            this.StatusCargaInicialGridColumn.OptionsColumn.AllowEdit = false;
            this.StatusCargaInicialGridColumn.OptionsColumn.AllowMove = false;
            this.StatusCargaInicialGridColumn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.StatusCargaInicialGridColumn.OptionsColumn.ReadOnly = true;
            this.StatusCargaInicialGridColumn.OptionsFilter.AllowAutoFilter = false;
            this.StatusCargaInicialGridColumn.OptionsFilter.AllowFilter = false;
            this.StatusCargaInicialGridColumn.Visible = true;
            this.StatusCargaInicialGridColumn.VisibleIndex = 3;
            this.StatusCargaInicialGridColumn.Width = 200;
            // 
            // CargaInicialLayoutControl
            // 
            this.CargaInicialLayoutControl.AllowCustomization = false;
            this.CargaInicialLayoutControl.Controls.Add(this.Grupo2CheckEdit);
            this.CargaInicialLayoutControl.Controls.Add(this.Grupo3CheckEdit);
            this.CargaInicialLayoutControl.Controls.Add(this.Grupo8CheckEdit);
            this.CargaInicialLayoutControl.Controls.Add(this.Grupo1CheckEdit);
            this.CargaInicialLayoutControl.Controls.Add(this.CronogramaSimpleButton);
            this.CargaInicialLayoutControl.Controls.Add(this.ProcessandoCheckEdit);
            this.CargaInicialLayoutControl.Controls.Add(this.LimparEmpregadorSimpleButton);
            this.CargaInicialLayoutControl.Controls.Add(this.Faseamento2CheckEdit);
            this.CargaInicialLayoutControl.Controls.Add(this.Faseamento1CheckEdit);
            this.CargaInicialLayoutControl.Controls.Add(this.AtualizarSimpleButton);
            this.CargaInicialLayoutControl.Controls.Add(this.ConcluidaCheckEdit);
            this.CargaInicialLayoutControl.Controls.Add(this.EnviadaParcialmenteCheckEdit);
            this.CargaInicialLayoutControl.Controls.Add(this.NaoIniciadaCheckEdit);
            this.CargaInicialLayoutControl.Controls.Add(this.RelatorioOcorrenciasSimpleButton);
            this.CargaInicialLayoutControl.Controls.Add(this.EmpregadoresGridControl);
            this.CargaInicialLayoutControl.Controls.Add(this.RazaoSocialFinalTextEdit);
            this.CargaInicialLayoutControl.Controls.Add(this.RazaoSocialInicialTextEdit);
            this.CargaInicialLayoutControl.Controls.Add(this.EmpregadorFinalSearchLookUpEdit);
            this.CargaInicialLayoutControl.Controls.Add(this.EmpregadorInicialSearchLookUpEdit);
            this.CargaInicialLayoutControl.Controls.Add(this.TransmitirSimpleButton);
            this.CargaInicialLayoutControl.Controls.Add(this.MarcarTodosSimpleButton);
            this.CargaInicialLayoutControl.Controls.Add(this.DesmacarTodosSimpleButton);
            this.CargaInicialLayoutControl.Controls.Add(this.ConsultarSimpleButton);
            this.CargaInicialLayoutControl.Controls.Add(this.AmbienteRadioGroup);
            this.CargaInicialLayoutControl.Controls.Add(this.VersaoLabelControl);
            this.CargaInicialLayoutControl.Controls.Add(this.OrigemInicioEsocialRadioGroup);
            this.CargaInicialLayoutControl.Controls.Add(this.LimparBaseSimpleButton);
            this.CargaInicialLayoutControl.Controls.Add(this.ConcluidaComAdvertenciaCheckEdit);
            this.CargaInicialLayoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CargaInicialLayoutControl.Location = new System.Drawing.Point(0, 0);
            this.CargaInicialLayoutControl.Name = "CargaInicialLayoutControl";
            this.CargaInicialLayoutControl.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(503, 0, 827, 720);
            this.CargaInicialLayoutControl.Root = this.CargaInicialRootLayoutControlGroup;
            this.CargaInicialLayoutControl.Size = new System.Drawing.Size(984, 651);
            this.CargaInicialLayoutControl.TabIndex = 0;
            // 
            // Grupo2CheckEdit
            // 
            this.Grupo2CheckEdit.EditValue = true;
            this.Grupo2CheckEdit.Location = new System.Drawing.Point(450, 94);
            this.Grupo2CheckEdit.Name = "Grupo2CheckEdit";
            this.Grupo2CheckEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.Grupo2CheckEdit.Properties.Appearance.Options.UseFont = true;
            this.Grupo2CheckEdit.Properties.Caption = "Grupo 2";
            this.Grupo2CheckEdit.Size = new System.Drawing.Size(124, 20);
            this.Grupo2CheckEdit.StyleController = this.CargaInicialLayoutControl;
            toolTipTitleItem13.Text = "Grupo 2";
            toolTipItem20.LeftIndent = 6;
            toolTipItem20.Text = "Exibe os empregadores com faturamento até R$78.000.000,00 no ano de 2016, exceto" +
    " optantes pelo Simples Nacional ME e EPP, MEIs, Pessoas Físicas, Segurados Espec" +
    "iais e Sem Fins Lucrativos.";
            toolTipTitleItem14.LeftIndent = 6;
            toolTipTitleItem14.Text = "Início - Jul/2018";
            superToolTip7.Items.Add(toolTipTitleItem13);
            superToolTip7.Items.Add(toolTipItem20);
            superToolTip7.Items.Add(toolTipSeparatorItem7);
            superToolTip7.Items.Add(toolTipTitleItem14);
            this.Grupo2CheckEdit.SuperTip = superToolTip7;
            this.Grupo2CheckEdit.TabIndex = 28;
            this.Grupo2CheckEdit.CheckedChanged += new System.EventHandler(this.CheckEdits_CheckedChanged);
            // 
            // Grupo3CheckEdit
            // 
            this.Grupo3CheckEdit.EditValue = true;
            this.Grupo3CheckEdit.Location = new System.Drawing.Point(450, 118);
            this.Grupo3CheckEdit.Name = "Grupo3CheckEdit";
            this.Grupo3CheckEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.Grupo3CheckEdit.Properties.Appearance.Options.UseFont = true;
            this.Grupo3CheckEdit.Properties.Caption = "Grupo 3";
            this.Grupo3CheckEdit.Size = new System.Drawing.Size(124, 20);
            this.Grupo3CheckEdit.StyleController = this.CargaInicialLayoutControl;
            toolTipTitleItem15.Text = "Grupo 3";
            toolTipItem21.LeftIndent = 6;
            toolTipItem21.Text = "Exibe os empregadores optantes pelo Simples Nacional ME e EPP, MEIs, Pessoas Físi" +
    "cas, Segurados Especiais e Sem Fins Lucrativos.";
            toolTipTitleItem16.LeftIndent = 6;
            toolTipTitleItem16.Text = "Início - Jan/2019";
            superToolTip8.Items.Add(toolTipTitleItem15);
            superToolTip8.Items.Add(toolTipItem21);
            superToolTip8.Items.Add(toolTipSeparatorItem8);
            superToolTip8.Items.Add(toolTipTitleItem16);
            this.Grupo3CheckEdit.SuperTip = superToolTip8;
            this.Grupo3CheckEdit.TabIndex = 27;
            this.Grupo3CheckEdit.CheckedChanged += new System.EventHandler(this.CheckEdits_CheckedChanged);
            // 
            // Grupo8CheckEdit
            // 
            this.Grupo8CheckEdit.EditValue = true;
            this.Grupo8CheckEdit.Location = new System.Drawing.Point(450, 142);
            this.Grupo8CheckEdit.Name = "Grupo8CheckEdit";
            this.Grupo8CheckEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.Grupo8CheckEdit.Properties.Appearance.Options.UseFont = true;
            this.Grupo8CheckEdit.Properties.Caption = "Grupo 8";
            this.Grupo8CheckEdit.Size = new System.Drawing.Size(124, 20);
            this.Grupo8CheckEdit.StyleController = this.CargaInicialLayoutControl;
            toolTipTitleItem17.Text = "Grupo 8";
            toolTipItem22.LeftIndent = 6;
            toolTipItem22.Text = "Exibe os empregadores que foram abertos na RFB após o início da fase 3 do grupo e" +
    "m que o mesmo se enquadraria.";
            toolTipTitleItem18.LeftIndent = 6;
            toolTipTitleItem18.Text = "Início - Mês de abertura na RFB";
            superToolTip9.Items.Add(toolTipTitleItem17);
            superToolTip9.Items.Add(toolTipItem22);
            superToolTip9.Items.Add(toolTipSeparatorItem9);
            superToolTip9.Items.Add(toolTipTitleItem18);
            this.Grupo8CheckEdit.SuperTip = superToolTip9;
            this.Grupo8CheckEdit.TabIndex = 26;
            this.Grupo8CheckEdit.CheckedChanged += new System.EventHandler(this.CheckEdits_CheckedChanged);
            // 
            // Grupo1CheckEdit
            // 
            this.Grupo1CheckEdit.EditValue = true;
            this.Grupo1CheckEdit.Location = new System.Drawing.Point(450, 70);
            this.Grupo1CheckEdit.Name = "Grupo1CheckEdit";
            this.Grupo1CheckEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.Grupo1CheckEdit.Properties.Appearance.Options.UseFont = true;
            this.Grupo1CheckEdit.Properties.Caption = "Grupo 1";
            this.Grupo1CheckEdit.Size = new System.Drawing.Size(124, 20);
            this.Grupo1CheckEdit.StyleController = this.CargaInicialLayoutControl;
            toolTipTitleItem19.Text = "Grupo 1";
            toolTipItem23.LeftIndent = 6;
            toolTipItem23.Text = "Exibe os empregadores com faturamento superior a R$78.000.000,00 no ano de 2016.";
            toolTipTitleItem20.LeftIndent = 6;
            toolTipTitleItem20.Text = "Início - Jan/2018";
            superToolTip10.Items.Add(toolTipTitleItem19);
            superToolTip10.Items.Add(toolTipItem23);
            superToolTip10.Items.Add(toolTipSeparatorItem10);
            superToolTip10.Items.Add(toolTipTitleItem20);
            this.Grupo1CheckEdit.SuperTip = superToolTip10;
            this.Grupo1CheckEdit.TabIndex = 25;
            this.Grupo1CheckEdit.CheckedChanged += new System.EventHandler(this.CheckEdits_CheckedChanged);
            // 
            // CronogramaSimpleButton
            // 
            this.CronogramaSimpleButton.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("CronogramaSimpleButton.ImageOptions.Image")));
            this.CronogramaSimpleButton.Location = new System.Drawing.Point(918, 408);
            this.CronogramaSimpleButton.Name = "CronogramaSimpleButton";
            this.CronogramaSimpleButton.Size = new System.Drawing.Size(40, 38);
            this.CronogramaSimpleButton.StyleController = this.CargaInicialLayoutControl;
            toolTipTitleItem21.Text = "Cronograma";
            toolTipItem24.LeftIndent = 6;
            toolTipItem24.Text = "Exibe o cronograma do eSocial.";
            superToolTip11.Items.Add(toolTipTitleItem21);
            superToolTip11.Items.Add(toolTipItem24);
            this.CronogramaSimpleButton.SuperTip = superToolTip11;
            this.CronogramaSimpleButton.TabIndex = 24;
            this.CronogramaSimpleButton.Click += new System.EventHandler(this.CronogramaSimpleButton_Click);
            // 
            // ProcessandoCheckEdit
            // 
            this.ProcessandoCheckEdit.EditValue = true;
            this.ProcessandoCheckEdit.Location = new System.Drawing.Point(602, 94);
            this.ProcessandoCheckEdit.Name = "ProcessandoCheckEdit";
            this.ProcessandoCheckEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.ProcessandoCheckEdit.Properties.Appearance.Options.UseFont = true;
            this.ProcessandoCheckEdit.Properties.Caption = "Processando";
            this.ProcessandoCheckEdit.Size = new System.Drawing.Size(166, 20);
            this.ProcessandoCheckEdit.StyleController = this.CargaInicialLayoutControl;
            superToolTip12.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            toolTipTitleItem22.Text = "Processando";
            toolTipItem25.LeftIndent = 6;
            toolTipItem25.Text = "Exibe os empregadores com Status de Carga Inicial <b>Processando<b>.";
            toolTipTitleItem23.LeftIndent = 6;
            toolTipTitleItem23.Text = "Indica que o empregador possui transmissões em processamento no eSocial.";
            superToolTip12.Items.Add(toolTipTitleItem22);
            superToolTip12.Items.Add(toolTipItem25);
            superToolTip12.Items.Add(toolTipSeparatorItem11);
            superToolTip12.Items.Add(toolTipTitleItem23);
            this.ProcessandoCheckEdit.SuperTip = superToolTip12;
            this.ProcessandoCheckEdit.TabIndex = 7;
            this.ProcessandoCheckEdit.CheckedChanged += new System.EventHandler(this.CheckEdits_CheckedChanged);
            // 
            // LimparEmpregadorSimpleButton
            // 
            this.LimparEmpregadorSimpleButton.ImageOptions.ImageUri.Uri = "DeleteDataSource;Size32x32;GrayScaled";
            this.LimparEmpregadorSimpleButton.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.LimparEmpregadorSimpleButton.Location = new System.Drawing.Point(918, 450);
            this.LimparEmpregadorSimpleButton.Name = "LimparEmpregadorSimpleButton";
            this.LimparEmpregadorSimpleButton.Size = new System.Drawing.Size(36, 36);
            this.LimparEmpregadorSimpleButton.StyleController = this.CargaInicialLayoutControl;
            this.LimparEmpregadorSimpleButton.TabIndex = 13;
            this.LimparEmpregadorSimpleButton.Click += new System.EventHandler(this.LimparEmpregadorSimpleButton_Click);
            // 
            // Faseamento2CheckEdit
            // 
            this.Faseamento2CheckEdit.Location = new System.Drawing.Point(26, 588);
            this.Faseamento2CheckEdit.Name = "Faseamento2CheckEdit";
            this.Faseamento2CheckEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.Faseamento2CheckEdit.Properties.Appearance.Options.UseFont = true;
            this.Faseamento2CheckEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.Faseamento2CheckEdit.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.Faseamento2CheckEdit.Properties.Caption = "Fase 2";
            this.Faseamento2CheckEdit.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.Faseamento2CheckEdit.Properties.GlyphVerticalAlignment = DevExpress.Utils.VertAlignment.Top;
            this.Faseamento2CheckEdit.Properties.RadioGroupIndex = 0;
            this.Faseamento2CheckEdit.Size = new System.Drawing.Size(86, 20);
            this.Faseamento2CheckEdit.StyleController = this.CargaInicialLayoutControl;
            superToolTip13.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            toolTipTitleItem24.Text = "Fase 2";
            toolTipItem26.LeftIndent = 6;
            toolTipItem26.Text = "Indica transmissão realizada no período da <b>segunda etapa do faseamento do eSoc" +
    "ial</b>, <b>todos os eventos</b> serão enviados normalmente.";
            superToolTip13.Items.Add(toolTipTitleItem24);
            superToolTip13.Items.Add(toolTipItem26);
            this.Faseamento2CheckEdit.SuperTip = superToolTip13;
            this.Faseamento2CheckEdit.TabIndex = 15;
            this.Faseamento2CheckEdit.TabStop = false;
            // 
            // Faseamento1CheckEdit
            // 
            this.Faseamento1CheckEdit.EditValue = true;
            this.Faseamento1CheckEdit.Location = new System.Drawing.Point(26, 564);
            this.Faseamento1CheckEdit.Name = "Faseamento1CheckEdit";
            this.Faseamento1CheckEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.Faseamento1CheckEdit.Properties.Appearance.Options.UseFont = true;
            this.Faseamento1CheckEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.Faseamento1CheckEdit.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Bottom;
            this.Faseamento1CheckEdit.Properties.Caption = "Fase 1";
            this.Faseamento1CheckEdit.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.Faseamento1CheckEdit.Properties.GlyphVerticalAlignment = DevExpress.Utils.VertAlignment.Bottom;
            this.Faseamento1CheckEdit.Properties.RadioGroupIndex = 0;
            this.Faseamento1CheckEdit.Size = new System.Drawing.Size(86, 20);
            this.Faseamento1CheckEdit.StyleController = this.CargaInicialLayoutControl;
            superToolTip14.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            toolTipTitleItem25.Text = "Fase 1";
            toolTipItem27.LeftIndent = 6;
            toolTipItem27.Text = "Indica transmissão realizada durante o período da <b>primeira etapa do faseamento" +
    " do eSocial</b>, apenas os eventos <b>S1000, S1005, S1010, S1020 e S1070</b> ser" +
    "ão enviados.";
            superToolTip14.Items.Add(toolTipTitleItem25);
            superToolTip14.Items.Add(toolTipItem27);
            this.Faseamento1CheckEdit.SuperTip = superToolTip14;
            this.Faseamento1CheckEdit.TabIndex = 14;
            // 
            // AtualizarSimpleButton
            // 
            this.AtualizarSimpleButton.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("AtualizarSimpleButton.ImageOptions.Image")));
            this.AtualizarSimpleButton.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.AtualizarSimpleButton.Location = new System.Drawing.Point(918, 366);
            this.AtualizarSimpleButton.Name = "AtualizarSimpleButton";
            this.AtualizarSimpleButton.Size = new System.Drawing.Size(40, 38);
            this.AtualizarSimpleButton.StyleController = this.CargaInicialLayoutControl;
            toolTipTitleItem26.Text = "Atualizar";
            toolTipItem28.LeftIndent = 6;
            toolTipItem28.Text = "Atualiza os empregadores marcados.";
            superToolTip15.Items.Add(toolTipTitleItem26);
            superToolTip15.Items.Add(toolTipItem28);
            this.AtualizarSimpleButton.SuperTip = superToolTip15;
            this.AtualizarSimpleButton.TabIndex = 12;
            this.AtualizarSimpleButton.Click += new System.EventHandler(this.AtualizarSimpleButton_Click);
            // 
            // ConcluidaCheckEdit
            // 
            this.ConcluidaCheckEdit.EditValue = true;
            this.ConcluidaCheckEdit.Location = new System.Drawing.Point(772, 94);
            this.ConcluidaCheckEdit.Name = "ConcluidaCheckEdit";
            this.ConcluidaCheckEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.ConcluidaCheckEdit.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.ConcluidaCheckEdit.Properties.Appearance.Options.UseFont = true;
            this.ConcluidaCheckEdit.Properties.Appearance.Options.UseForeColor = true;
            this.ConcluidaCheckEdit.Properties.Caption = "Concluída";
            this.ConcluidaCheckEdit.Size = new System.Drawing.Size(186, 20);
            this.ConcluidaCheckEdit.StyleController = this.CargaInicialLayoutControl;
            superToolTip16.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            toolTipTitleItem27.Text = "Concluída";
            toolTipItem29.LeftIndent = 6;
            toolTipItem29.Text = "Exibe os empregadores com Status de Carga Inicial <b>Concluída Fase 1</b> ou <b>" +
    "Concluída Fase 2</b>.";
            toolTipTitleItem28.LeftIndent = 6;
            toolTipTitleItem28.Text = "Indica que já foi concluída as transmissões de pelo menos um dos faseamentos.";
            superToolTip16.Items.Add(toolTipTitleItem27);
            superToolTip16.Items.Add(toolTipItem29);
            superToolTip16.Items.Add(toolTipSeparatorItem12);
            superToolTip16.Items.Add(toolTipTitleItem28);
            this.ConcluidaCheckEdit.SuperTip = superToolTip16;
            this.ConcluidaCheckEdit.TabIndex = 6;
            this.ConcluidaCheckEdit.CheckedChanged += new System.EventHandler(this.CheckEdits_CheckedChanged);
            // 
            // EnviadaParcialmenteCheckEdit
            // 
            this.EnviadaParcialmenteCheckEdit.EditValue = true;
            this.EnviadaParcialmenteCheckEdit.Location = new System.Drawing.Point(602, 118);
            this.EnviadaParcialmenteCheckEdit.Name = "EnviadaParcialmenteCheckEdit";
            this.EnviadaParcialmenteCheckEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.EnviadaParcialmenteCheckEdit.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.EnviadaParcialmenteCheckEdit.Properties.Appearance.Options.UseFont = true;
            this.EnviadaParcialmenteCheckEdit.Properties.Appearance.Options.UseForeColor = true;
            this.EnviadaParcialmenteCheckEdit.Properties.Caption = "Enviada parcialmente";
            this.EnviadaParcialmenteCheckEdit.Size = new System.Drawing.Size(166, 20);
            this.EnviadaParcialmenteCheckEdit.StyleController = this.CargaInicialLayoutControl;
            superToolTip17.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            toolTipTitleItem29.Text = "Enviada parcialmente";
            toolTipItem30.LeftIndent = 6;
            toolTipItem30.Text = "Exibe os empregadores com Status de Carga Inicial <b>Enviada parcialmente</b>.";
            toolTipTitleItem30.LeftIndent = 6;
            toolTipTitleItem30.Text = "Indica que as transmissões dos eventos do empregador já foram iniciadas.";
            superToolTip17.Items.Add(toolTipTitleItem29);
            superToolTip17.Items.Add(toolTipItem30);
            superToolTip17.Items.Add(toolTipSeparatorItem13);
            superToolTip17.Items.Add(toolTipTitleItem30);
            this.EnviadaParcialmenteCheckEdit.SuperTip = superToolTip17;
            this.EnviadaParcialmenteCheckEdit.TabIndex = 5;
            this.EnviadaParcialmenteCheckEdit.CheckedChanged += new System.EventHandler(this.CheckEdits_CheckedChanged);
            // 
            // NaoIniciadaCheckEdit
            // 
            this.NaoIniciadaCheckEdit.EditValue = true;
            this.NaoIniciadaCheckEdit.Location = new System.Drawing.Point(602, 70);
            this.NaoIniciadaCheckEdit.Name = "NaoIniciadaCheckEdit";
            this.NaoIniciadaCheckEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.NaoIniciadaCheckEdit.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.NaoIniciadaCheckEdit.Properties.Appearance.Options.UseFont = true;
            this.NaoIniciadaCheckEdit.Properties.Appearance.Options.UseForeColor = true;
            this.NaoIniciadaCheckEdit.Properties.Caption = "Não iniciada";
            this.NaoIniciadaCheckEdit.Size = new System.Drawing.Size(166, 20);
            this.NaoIniciadaCheckEdit.StyleController = this.CargaInicialLayoutControl;
            superToolTip18.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            toolTipTitleItem31.Text = "Não iniciada";
            toolTipItem31.LeftIndent = 6;
            toolTipItem31.Text = "Exibe os empregadores com Status de Carga Inicial <b>Não iniciada</b>.";
            toolTipTitleItem32.LeftIndent = 6;
            toolTipTitleItem32.Text = "Indica que ainda não houve qualquer transmissão de evento do empregador.";
            superToolTip18.Items.Add(toolTipTitleItem31);
            superToolTip18.Items.Add(toolTipItem31);
            superToolTip18.Items.Add(toolTipSeparatorItem14);
            superToolTip18.Items.Add(toolTipTitleItem32);
            this.NaoIniciadaCheckEdit.SuperTip = superToolTip18;
            this.NaoIniciadaCheckEdit.TabIndex = 4;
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
            this.RelatorioOcorrenciasSimpleButton.Location = new System.Drawing.Point(832, 564);
            this.RelatorioOcorrenciasSimpleButton.Name = "RelatorioOcorrenciasSimpleButton";
            this.RelatorioOcorrenciasSimpleButton.Size = new System.Drawing.Size(126, 44);
            this.RelatorioOcorrenciasSimpleButton.StyleController = this.CargaInicialLayoutControl;
            toolTipTitleItem33.Text = "Ocorrências";
            toolTipItem32.LeftIndent = 6;
            toolTipItem32.Text = "Emite um relatório com as ocorrências dos eventos dos empregadores selecionados.";
            superToolTip19.Items.Add(toolTipTitleItem33);
            superToolTip19.Items.Add(toolTipItem32);
            this.RelatorioOcorrenciasSimpleButton.SuperTip = superToolTip19;
            this.RelatorioOcorrenciasSimpleButton.TabIndex = 19;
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
            this.RazaoSocialFinalTextEdit.Size = new System.Drawing.Size(271, 22);
            this.RazaoSocialFinalTextEdit.StyleController = this.CargaInicialLayoutControl;
            toolTipTitleItem34.Text = "Razão Social Final";
            toolTipItem33.LeftIndent = 6;
            toolTipItem33.Text = "A razão social da empresa final inserida.";
            superToolTip20.Items.Add(toolTipTitleItem34);
            superToolTip20.Items.Add(toolTipItem33);
            this.RazaoSocialFinalTextEdit.SuperTip = superToolTip20;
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
            this.RazaoSocialInicialTextEdit.Size = new System.Drawing.Size(271, 22);
            this.RazaoSocialInicialTextEdit.StyleController = this.CargaInicialLayoutControl;
            toolTipTitleItem35.Text = "Razão Social Inicial";
            toolTipItem34.LeftIndent = 6;
            toolTipItem34.Text = "A razão social da empresa inicial inserida.";
            superToolTip21.Items.Add(toolTipTitleItem35);
            superToolTip21.Items.Add(toolTipItem34);
            this.RazaoSocialInicialTextEdit.SuperTip = superToolTip21;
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
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject17, serializableAppearanceObject18, serializableAppearanceObject19, serializableAppearanceObject20, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.EmpregadorFinalSearchLookUpEdit.Properties.DataSource = this.EmpregadorFiltroBindingSource;
            this.EmpregadorFinalSearchLookUpEdit.Properties.DisplayMember = "Id";
            this.EmpregadorFinalSearchLookUpEdit.Properties.PopupView = this.EmpregadorFinalSearchLookUpEditView;
            this.EmpregadorFinalSearchLookUpEdit.Properties.ShowClearButton = false;
            this.EmpregadorFinalSearchLookUpEdit.Properties.ShowFooter = false;
            this.EmpregadorFinalSearchLookUpEdit.Properties.ValueMember = "Id";
            this.EmpregadorFinalSearchLookUpEdit.Size = new System.Drawing.Size(121, 22);
            this.EmpregadorFinalSearchLookUpEdit.StyleController = this.CargaInicialLayoutControl;
            toolTipTitleItem36.Text = "Empregador Final";
            toolTipItem35.LeftIndent = 6;
            toolTipItem35.Text = "Empregador inserido será o último exibido para seleção.";
            superToolTip22.Items.Add(toolTipTitleItem36);
            superToolTip22.Items.Add(toolTipItem35);
            this.EmpregadorFinalSearchLookUpEdit.SuperTip = superToolTip22;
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
            serializableAppearanceObject21.Options.UseImage = true;
            serializableAppearanceObject22.Options.UseImage = true;
            serializableAppearanceObject23.Options.UseImage = true;
            serializableAppearanceObject24.Options.UseImage = true;
            this.EmpregadorInicialSearchLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject21, serializableAppearanceObject22, serializableAppearanceObject23, serializableAppearanceObject24, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.EmpregadorInicialSearchLookUpEdit.Properties.DataSource = this.EmpregadorFiltroBindingSource;
            this.EmpregadorInicialSearchLookUpEdit.Properties.DisplayMember = "Id";
            this.EmpregadorInicialSearchLookUpEdit.Properties.PopupView = this.EmpregadorInicialSearchLookUpEditView;
            this.EmpregadorInicialSearchLookUpEdit.Properties.ShowClearButton = false;
            this.EmpregadorInicialSearchLookUpEdit.Properties.ShowFooter = false;
            this.EmpregadorInicialSearchLookUpEdit.Properties.ValueMember = "Id";
            this.EmpregadorInicialSearchLookUpEdit.Size = new System.Drawing.Size(121, 22);
            this.EmpregadorInicialSearchLookUpEdit.StyleController = this.CargaInicialLayoutControl;
            toolTipTitleItem37.Text = "Empregador Inicial";
            toolTipItem36.LeftIndent = 6;
            toolTipItem36.Text = "Empregador inserido será o primeiro exibido para seleção.";
            superToolTip23.Items.Add(toolTipTitleItem37);
            superToolTip23.Items.Add(toolTipItem36);
            this.EmpregadorInicialSearchLookUpEdit.SuperTip = superToolTip23;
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
            // TransmitirSimpleButton
            // 
            this.TransmitirSimpleButton.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.TransmitirSimpleButton.Appearance.Options.UseFont = true;
            this.TransmitirSimpleButton.Appearance.Options.UseTextOptions = true;
            this.TransmitirSimpleButton.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.TransmitirSimpleButton.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.TransmitirSimpleButton.AppearanceHovered.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.TransmitirSimpleButton.AppearanceHovered.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.TransmitirSimpleButton.AppearanceHovered.Options.UseFont = true;
            this.TransmitirSimpleButton.AppearanceHovered.Options.UseTextOptions = true;
            this.TransmitirSimpleButton.AppearanceHovered.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.TransmitirSimpleButton.AppearanceHovered.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.TransmitirSimpleButton.ImageOptions.ImageUri.Uri = "Apply;GrayScaled";
            this.TransmitirSimpleButton.Location = new System.Drawing.Point(572, 564);
            this.TransmitirSimpleButton.Name = "TransmitirSimpleButton";
            this.TransmitirSimpleButton.Size = new System.Drawing.Size(126, 44);
            this.TransmitirSimpleButton.StyleController = this.CargaInicialLayoutControl;
            toolTipTitleItem38.Text = "Transmitir";
            toolTipItem37.LeftIndent = 6;
            toolTipItem37.Text = "Transmite os eventos de Carga Inicial dos empregadores selecionados.";
            superToolTip24.Items.Add(toolTipTitleItem38);
            superToolTip24.Items.Add(toolTipItem37);
            this.TransmitirSimpleButton.SuperTip = superToolTip24;
            this.TransmitirSimpleButton.TabIndex = 17;
            this.TransmitirSimpleButton.Text = "Transmitir";
            this.TransmitirSimpleButton.Click += new System.EventHandler(this.TransmitirSimpleButton_Click);
            // 
            // MarcarTodosSimpleButton
            // 
            this.MarcarTodosSimpleButton.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("MarcarTodosSimpleButton.ImageOptions.Image")));
            this.MarcarTodosSimpleButton.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.MarcarTodosSimpleButton.Location = new System.Drawing.Point(918, 282);
            this.MarcarTodosSimpleButton.Name = "MarcarTodosSimpleButton";
            this.MarcarTodosSimpleButton.Size = new System.Drawing.Size(40, 38);
            this.MarcarTodosSimpleButton.StyleController = this.CargaInicialLayoutControl;
            toolTipTitleItem39.Text = "Marcar Todos";
            toolTipItem38.LeftIndent = 6;
            toolTipItem38.Text = "Marca todos os empregadores exibidos.";
            superToolTip25.Items.Add(toolTipTitleItem39);
            superToolTip25.Items.Add(toolTipItem38);
            this.MarcarTodosSimpleButton.SuperTip = superToolTip25;
            this.MarcarTodosSimpleButton.Tag = "true";
            this.MarcarTodosSimpleButton.TabIndex = 10;
            this.MarcarTodosSimpleButton.Click += new System.EventHandler(this.MarcarDesmarcarSimpleButton_Click);
            // 
            // DesmacarTodosSimpleButton
            // 
            this.DesmacarTodosSimpleButton.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("DesmacarTodosSimpleButton.ImageOptions.Image")));
            this.DesmacarTodosSimpleButton.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.DesmacarTodosSimpleButton.Location = new System.Drawing.Point(918, 324);
            this.DesmacarTodosSimpleButton.Name = "DesmacarTodosSimpleButton";
            this.DesmacarTodosSimpleButton.Size = new System.Drawing.Size(40, 38);
            this.DesmacarTodosSimpleButton.StyleController = this.CargaInicialLayoutControl;
            toolTipTitleItem40.Text = "Desmarcar Todos";
            toolTipItem39.LeftIndent = 6;
            toolTipItem39.Text = "Desmarca todos os empregadores exibidos.";
            superToolTip26.Items.Add(toolTipTitleItem40);
            superToolTip26.Items.Add(toolTipItem39);
            this.DesmacarTodosSimpleButton.SuperTip = superToolTip26;
            this.DesmacarTodosSimpleButton.Tag = "false";
            this.DesmacarTodosSimpleButton.TabIndex = 11;
            this.DesmacarTodosSimpleButton.Click += new System.EventHandler(this.MarcarDesmarcarSimpleButton_Click);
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
            this.ConsultarSimpleButton.Location = new System.Drawing.Point(702, 564);
            this.ConsultarSimpleButton.Name = "ConsultarSimpleButton";
            this.ConsultarSimpleButton.Size = new System.Drawing.Size(126, 44);
            this.ConsultarSimpleButton.StyleController = this.CargaInicialLayoutControl;
            toolTipTitleItem41.Text = "Consultar";
            toolTipItem40.LeftIndent = 6;
            toolTipItem40.Text = "Exibe os eventos transmitidos do empregador selecionado.";
            superToolTip27.Items.Add(toolTipTitleItem41);
            superToolTip27.Items.Add(toolTipItem40);
            this.ConsultarSimpleButton.SuperTip = superToolTip27;
            this.ConsultarSimpleButton.TabIndex = 18;
            this.ConsultarSimpleButton.Text = "Consultar";
            this.ConsultarSimpleButton.Click += new System.EventHandler(this.ConsultarSimpleButton_Click);
            // 
            // AmbienteRadioGroup
            // 
            this.AmbienteRadioGroup.EditValue = true;
            this.AmbienteRadioGroup.Location = new System.Drawing.Point(140, 564);
            this.AmbienteRadioGroup.Name = "AmbienteRadioGroup";
            this.AmbienteRadioGroup.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.AmbienteRadioGroup.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.AmbienteRadioGroup.Properties.Appearance.Options.UseBackColor = true;
            this.AmbienteRadioGroup.Properties.Appearance.Options.UseFont = true;
            this.AmbienteRadioGroup.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.AmbienteRadioGroup.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(true, "Produção", true, (byte)1),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Homologação", true, (byte)2)});
            this.AmbienteRadioGroup.Size = new System.Drawing.Size(110, 44);
            this.AmbienteRadioGroup.StyleController = this.CargaInicialLayoutControl;
            superToolTip28.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            toolTipTitleItem43.Text = "Tipo de Ambiente";
            toolTipItem42.LeftIndent = 6;
            toolTipItem42.Text = "Produção: Ambiente oficial do eSocial.\r\n\r\nHomologação: Ambiente de testes do eSo" +
    "cial.";
            superToolTip28.Items.Add(toolTipTitleItem43);
            superToolTip28.Items.Add(toolTipItem42);
            this.AmbienteRadioGroup.SuperTip = superToolTip28;
            this.AmbienteRadioGroup.TabIndex = 16;
            this.AmbienteRadioGroup.SelectedIndexChanged += new System.EventHandler(this.AmbienteRadioGroup_SelectedIndexChanged);
            // 
            // VersaoLabelControl
            // 
            this.VersaoLabelControl.Location = new System.Drawing.Point(14, 624);
            this.VersaoLabelControl.Name = "VersaoLabelControl";
            this.VersaoLabelControl.Size = new System.Drawing.Size(33, 13);
            this.VersaoLabelControl.StyleController = this.CargaInicialLayoutControl;
            this.VersaoLabelControl.TabIndex = 23;
            this.VersaoLabelControl.Text = "versão";
            // 
            // OrigemInicioEsocialRadioGroup
            // 
            this.OrigemInicioEsocialRadioGroup.EditValue = true;
            this.OrigemInicioEsocialRadioGroup.Location = new System.Drawing.Point(26, 212);
            this.OrigemInicioEsocialRadioGroup.Name = "OrigemInicioEsocialRadioGroup";
            this.OrigemInicioEsocialRadioGroup.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.OrigemInicioEsocialRadioGroup.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.OrigemInicioEsocialRadioGroup.Properties.Appearance.Options.UseBackColor = true;
            this.OrigemInicioEsocialRadioGroup.Properties.Appearance.Options.UseFont = true;
            this.OrigemInicioEsocialRadioGroup.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.OrigemInicioEsocialRadioGroup.Properties.Columns = 2;
            this.OrigemInicioEsocialRadioGroup.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(true, "Empregadores iniciados no eSocial por essa base de dados", true, (byte)1),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Empregadores iniciados no eSocial por outra base de dados", true, (byte)2)});
            this.OrigemInicioEsocialRadioGroup.Size = new System.Drawing.Size(932, 20);
            this.OrigemInicioEsocialRadioGroup.StyleController = this.CargaInicialLayoutControl;
            toolTipTitleItem44.Text = "Origem do Início no eSocial";
            toolTipItem43.LeftIndent = 6;
            superToolTip29.Items.Add(toolTipTitleItem44);
            superToolTip29.Items.Add(toolTipItem43);
            this.OrigemInicioEsocialRadioGroup.SuperTip = superToolTip29;
            this.OrigemInicioEsocialRadioGroup.TabIndex = 8;
            this.OrigemInicioEsocialRadioGroup.SelectedIndexChanged += new System.EventHandler(this.OrigemInicioEsocialRadioGroup_SelectedIndexChanged);
            // 
            // LimparBaseSimpleButton
            // 
            this.LimparBaseSimpleButton.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("LimparBaseSimpleButton.ImageOptions.Image")));
            this.LimparBaseSimpleButton.ImageOptions.ImageUri.Uri = "DeleteDataSource;Size32x32;GrayScaled";
            this.LimparBaseSimpleButton.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.LimparBaseSimpleButton.Location = new System.Drawing.Point(918, 490);
            this.LimparBaseSimpleButton.Name = "LimparBaseSimpleButton";
            this.LimparBaseSimpleButton.Size = new System.Drawing.Size(36, 36);
            this.LimparBaseSimpleButton.StyleController = this.CargaInicialLayoutControl;
            toolTipTitleItem45.Text = "Limpar Base";
            toolTipItem44.LeftIndent = 6;
            toolTipItem44.Text = "Limpa o histórico de transmissões de TODOS os empregadores já enviados em Produçã" +
    "o.";
            toolTipTitleItem46.LeftIndent = 6;
            toolTipTitleItem46.Text = "Esse processo é irreversível.";
            superToolTip30.Items.Add(toolTipTitleItem45);
            superToolTip30.Items.Add(toolTipItem44);
            superToolTip30.Items.Add(toolTipSeparatorItem15);
            superToolTip30.Items.Add(toolTipTitleItem46);
            this.LimparBaseSimpleButton.SuperTip = superToolTip30;
            this.LimparBaseSimpleButton.TabIndex = 13;
            this.LimparBaseSimpleButton.Click += new System.EventHandler(this.LimparBaseSimpleButton_Click);
            // 
            // ConcluidaComAdvertenciaCheckEdit
            // 
            this.ConcluidaComAdvertenciaCheckEdit.EditValue = true;
            this.ConcluidaComAdvertenciaCheckEdit.Location = new System.Drawing.Point(772, 70);
            this.ConcluidaComAdvertenciaCheckEdit.Name = "ConcluidaComAdvertenciaCheckEdit";
            this.ConcluidaComAdvertenciaCheckEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.ConcluidaComAdvertenciaCheckEdit.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.ConcluidaComAdvertenciaCheckEdit.Properties.Appearance.Options.UseFont = true;
            this.ConcluidaComAdvertenciaCheckEdit.Properties.Appearance.Options.UseForeColor = true;
            this.ConcluidaComAdvertenciaCheckEdit.Properties.Caption = "Concluída c/ Advertência";
            this.ConcluidaComAdvertenciaCheckEdit.Size = new System.Drawing.Size(186, 20);
            this.ConcluidaComAdvertenciaCheckEdit.StyleController = this.CargaInicialLayoutControl;
            superToolTip31.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            toolTipTitleItem47.Text = "Concluída c/ Advertência";
            toolTipItem45.LeftIndent = 6;
            toolTipItem45.Text = "Exibe os empregadores com Status de Carga Inicial <b>Concluída Fase 1 Advertênci" +
    "a</b> ou <b>Concluída Fase 2 Advertência</b>.";
            toolTipTitleItem48.LeftIndent = 6;
            toolTipTitleItem48.Text = "Indica que já foi concluída as transmissões de pelo menos um dos faseamentos com " +
    "advertência.";
            superToolTip31.Items.Add(toolTipTitleItem47);
            superToolTip31.Items.Add(toolTipItem45);
            superToolTip31.Items.Add(toolTipSeparatorItem16);
            superToolTip31.Items.Add(toolTipTitleItem48);
            this.ConcluidaComAdvertenciaCheckEdit.SuperTip = superToolTip31;
            this.ConcluidaComAdvertenciaCheckEdit.TabIndex = 6;
            this.ConcluidaComAdvertenciaCheckEdit.CheckedChanged += new System.EventHandler(this.CheckEdits_CheckedChanged);
            // 
            // CargaInicialRootLayoutControlGroup
            // 
            this.CargaInicialRootLayoutControlGroup.CaptionImageOptions.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 2, 1, 2);
            this.CargaInicialRootLayoutControlGroup.GroupBordersVisible = false;
            this.CargaInicialRootLayoutControlGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.CargaInicialLayoutControlGroup});
            this.CargaInicialRootLayoutControlGroup.Name = "Root";
            this.CargaInicialRootLayoutControlGroup.Padding = new DevExpress.XtraLayout.Utils.Padding(40, 40, 0, 0);
            this.CargaInicialRootLayoutControlGroup.Size = new System.Drawing.Size(984, 651);
            this.CargaInicialRootLayoutControlGroup.TextVisible = false;
            // 
            // CargaInicialLayoutControlGroup
            // 
            this.CargaInicialLayoutControlGroup.AppearanceGroup.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.CargaInicialLayoutControlGroup.AppearanceGroup.Options.UseFont = true;
            this.CargaInicialLayoutControlGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.EmpregadoresLayoutControlGroup,
            this.BuscaEmpresasLayoutControlGroup,
            this.BotoesLayoutControlGroup,
            this.AmbienteControlGroup,
            this.FaseamentoLayoutControlGroup,
            this.VersaoLayoutControlItem,
            this.emptySpaceItem,
            this.OrigemInicioEsocialLayoutControlGroup,
            this.StatusCargaInicialLayoutControlGroup,
            this.GrupoFaseamentoLayoutControlGroup});
            this.CargaInicialLayoutControlGroup.Location = new System.Drawing.Point(0, 0);
            this.CargaInicialLayoutControlGroup.Name = "CargaInicialLayoutControlGroup";
            this.CargaInicialLayoutControlGroup.Size = new System.Drawing.Size(984, 651);
            this.CargaInicialLayoutControlGroup.Text = "Carga Inicial eSocial";
            // 
            // EmpregadoresLayoutControlGroup
            // 
            this.EmpregadoresLayoutControlGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.EmpregadorGridControlLayoutControlItem,
            this.RefreshEmptySpaceItem,
            this.MarcarTodosLayoutControlItem,
            this.DesmarcarTodosLayoutControlItem,
            this.AtualizarLayoutControlItem,
            this.LimparEmpregadorLayoutControlItem,
            this.CronogramaLayoutControlItem,
            this.LimparBaseLayoutControlItem});
            this.EmpregadoresLayoutControlGroup.Location = new System.Drawing.Point(0, 212);
            this.EmpregadoresLayoutControlGroup.Name = "EmpregadoresLayoutControlGroup";
            this.EmpregadoresLayoutControlGroup.Size = new System.Drawing.Size(960, 304);
            // 
            // EmpregadorGridControlLayoutControlItem
            // 
            this.EmpregadorGridControlLayoutControlItem.Control = this.EmpregadoresGridControl;
            this.EmpregadorGridControlLayoutControlItem.Location = new System.Drawing.Point(0, 0);
            this.EmpregadorGridControlLayoutControlItem.Name = "EmpregadorGridControlLayoutControlItem";
            this.EmpregadorGridControlLayoutControlItem.Size = new System.Drawing.Size(892, 258);
            this.EmpregadorGridControlLayoutControlItem.TextSize = new System.Drawing.Size(0, 0);
            this.EmpregadorGridControlLayoutControlItem.TextVisible = false;
            this.EmpregadorGridControlLayoutControlItem.MouseDown += new System.Windows.Forms.MouseEventHandler(this.EmpregadoresGridControl_MouseDown);
            // 
            // RefreshEmptySpaceItem
            // 
            this.RefreshEmptySpaceItem.AllowHotTrack = false;
            this.RefreshEmptySpaceItem.Location = new System.Drawing.Point(892, 248);
            this.RefreshEmptySpaceItem.Name = "RefreshEmptySpaceItem";
            this.RefreshEmptySpaceItem.Size = new System.Drawing.Size(44, 10);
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
            this.DesmarcarTodosLayoutControlItem.Control = this.DesmacarTodosSimpleButton;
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
            // LimparEmpregadorLayoutControlItem
            // 
            this.LimparEmpregadorLayoutControlItem.Control = this.LimparEmpregadorSimpleButton;
            this.LimparEmpregadorLayoutControlItem.Location = new System.Drawing.Point(892, 168);
            this.LimparEmpregadorLayoutControlItem.MaxSize = new System.Drawing.Size(40, 40);
            this.LimparEmpregadorLayoutControlItem.MinSize = new System.Drawing.Size(40, 40);
            this.LimparEmpregadorLayoutControlItem.Name = "LimparEmpregadorLayoutControlItem";
            this.LimparEmpregadorLayoutControlItem.Size = new System.Drawing.Size(44, 40);
            this.LimparEmpregadorLayoutControlItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.LimparEmpregadorLayoutControlItem.TextSize = new System.Drawing.Size(0, 0);
            this.LimparEmpregadorLayoutControlItem.TextVisible = false;
            this.LimparEmpregadorLayoutControlItem.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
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
            // LimparBaseLayoutControlItem
            // 
            this.LimparBaseLayoutControlItem.Control = this.LimparBaseSimpleButton;
            this.LimparBaseLayoutControlItem.CustomizationFormText = "LimparBaseLayoutControlItem";
            this.LimparBaseLayoutControlItem.Location = new System.Drawing.Point(892, 208);
            this.LimparBaseLayoutControlItem.MaxSize = new System.Drawing.Size(40, 40);
            this.LimparBaseLayoutControlItem.MinSize = new System.Drawing.Size(40, 40);
            this.LimparBaseLayoutControlItem.Name = "LimparBaseLayoutControlItem";
            this.LimparBaseLayoutControlItem.Size = new System.Drawing.Size(44, 40);
            this.LimparBaseLayoutControlItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.LimparBaseLayoutControlItem.TextSize = new System.Drawing.Size(0, 0);
            this.LimparBaseLayoutControlItem.TextVisible = false;
            this.LimparBaseLayoutControlItem.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // BuscaEmpresasLayoutControlGroup
            // 
            this.BuscaEmpresasLayoutControlGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.EmpregadorInicialLayoutControlItem,
            this.EmpregadorFinalLayoutControlItem,
            this.RazaoSocialInicialLayoutControlItem,
            this.RazaoSocialLayoutControlItem});
            this.BuscaEmpresasLayoutControlGroup.Location = new System.Drawing.Point(0, 0);
            this.BuscaEmpresasLayoutControlGroup.Name = "BuscaEmpresasLayoutControlGroup";
            this.BuscaEmpresasLayoutControlGroup.Size = new System.Drawing.Size(424, 142);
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
            this.RazaoSocialInicialLayoutControlItem.Size = new System.Drawing.Size(275, 48);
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
            this.RazaoSocialLayoutControlItem.Size = new System.Drawing.Size(275, 48);
            this.RazaoSocialLayoutControlItem.Text = "Razão Social Final";
            this.RazaoSocialLayoutControlItem.TextLocation = DevExpress.Utils.Locations.Top;
            this.RazaoSocialLayoutControlItem.TextSize = new System.Drawing.Size(110, 16);
            // 
            // BotoesLayoutControlGroup
            // 
            this.BotoesLayoutControlGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.TransmitirLayoutControlItem,
            this.ConsultarLayoutControlItem,
            this.RelatorioOcorrenciasLayoutControlItem});
            this.BotoesLayoutControlGroup.Location = new System.Drawing.Point(546, 516);
            this.BotoesLayoutControlGroup.Name = "BotoesLayoutControlGroup";
            this.BotoesLayoutControlGroup.Size = new System.Drawing.Size(414, 72);
            this.BotoesLayoutControlGroup.TextVisible = false;
            // 
            // TransmitirLayoutControlItem
            // 
            this.TransmitirLayoutControlItem.Control = this.TransmitirSimpleButton;
            this.TransmitirLayoutControlItem.Location = new System.Drawing.Point(0, 0);
            this.TransmitirLayoutControlItem.MaxSize = new System.Drawing.Size(130, 48);
            this.TransmitirLayoutControlItem.MinSize = new System.Drawing.Size(130, 48);
            this.TransmitirLayoutControlItem.Name = "TransmitirLayoutControlItem";
            this.TransmitirLayoutControlItem.Size = new System.Drawing.Size(130, 48);
            this.TransmitirLayoutControlItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.TransmitirLayoutControlItem.TextSize = new System.Drawing.Size(0, 0);
            this.TransmitirLayoutControlItem.TextVisible = false;
            // 
            // ConsultarLayoutControlItem
            // 
            this.ConsultarLayoutControlItem.Control = this.ConsultarSimpleButton;
            this.ConsultarLayoutControlItem.Location = new System.Drawing.Point(130, 0);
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
            this.RelatorioOcorrenciasLayoutControlItem.Location = new System.Drawing.Point(260, 0);
            this.RelatorioOcorrenciasLayoutControlItem.MaxSize = new System.Drawing.Size(130, 48);
            this.RelatorioOcorrenciasLayoutControlItem.MinSize = new System.Drawing.Size(130, 48);
            this.RelatorioOcorrenciasLayoutControlItem.Name = "RelatorioOcorrenciasLayoutControlItem";
            this.RelatorioOcorrenciasLayoutControlItem.Size = new System.Drawing.Size(130, 48);
            this.RelatorioOcorrenciasLayoutControlItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.RelatorioOcorrenciasLayoutControlItem.TextSize = new System.Drawing.Size(0, 0);
            this.RelatorioOcorrenciasLayoutControlItem.TextVisible = false;
            // 
            // AmbienteControlGroup
            // 
            this.AmbienteControlGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.AmbienteLayoutControlItem});
            this.AmbienteControlGroup.Location = new System.Drawing.Point(114, 516);
            this.AmbienteControlGroup.Name = "AmbienteControlGroup";
            this.AmbienteControlGroup.Size = new System.Drawing.Size(138, 72);
            this.AmbienteControlGroup.TextVisible = false;
            // 
            // AmbienteLayoutControlItem
            // 
            this.AmbienteLayoutControlItem.Control = this.AmbienteRadioGroup;
            this.AmbienteLayoutControlItem.CustomizationFormText = "AmbienteLayoutControlItem";
            this.AmbienteLayoutControlItem.Location = new System.Drawing.Point(0, 0);
            this.AmbienteLayoutControlItem.MaxSize = new System.Drawing.Size(114, 48);
            this.AmbienteLayoutControlItem.MinSize = new System.Drawing.Size(114, 48);
            this.AmbienteLayoutControlItem.Name = "AmbienteLayoutControlItem";
            this.AmbienteLayoutControlItem.Size = new System.Drawing.Size(114, 48);
            this.AmbienteLayoutControlItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.AmbienteLayoutControlItem.TextSize = new System.Drawing.Size(0, 0);
            this.AmbienteLayoutControlItem.TextVisible = false;
            // 
            // FaseamentoLayoutControlGroup
            // 
            this.FaseamentoLayoutControlGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.Faseamento1LayoutControlItem,
            this.Faseamento2LayoutControlItem});
            this.FaseamentoLayoutControlGroup.Location = new System.Drawing.Point(0, 516);
            this.FaseamentoLayoutControlGroup.Name = "FaseamentoLayoutControlGroup";
            this.FaseamentoLayoutControlGroup.Size = new System.Drawing.Size(114, 72);
            this.FaseamentoLayoutControlGroup.TextVisible = false;
            // 
            // Faseamento1LayoutControlItem
            // 
            this.Faseamento1LayoutControlItem.Control = this.Faseamento1CheckEdit;
            this.Faseamento1LayoutControlItem.Location = new System.Drawing.Point(0, 0);
            this.Faseamento1LayoutControlItem.MaxSize = new System.Drawing.Size(90, 24);
            this.Faseamento1LayoutControlItem.MinSize = new System.Drawing.Size(90, 24);
            this.Faseamento1LayoutControlItem.Name = "Faseamento1LayoutControlItem";
            this.Faseamento1LayoutControlItem.Size = new System.Drawing.Size(90, 24);
            this.Faseamento1LayoutControlItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.Faseamento1LayoutControlItem.TextSize = new System.Drawing.Size(0, 0);
            this.Faseamento1LayoutControlItem.TextVisible = false;
            // 
            // Faseamento2LayoutControlItem
            // 
            this.Faseamento2LayoutControlItem.Control = this.Faseamento2CheckEdit;
            this.Faseamento2LayoutControlItem.Location = new System.Drawing.Point(0, 24);
            this.Faseamento2LayoutControlItem.MaxSize = new System.Drawing.Size(90, 24);
            this.Faseamento2LayoutControlItem.MinSize = new System.Drawing.Size(90, 24);
            this.Faseamento2LayoutControlItem.Name = "Faseamento2LayoutControlItem";
            this.Faseamento2LayoutControlItem.Size = new System.Drawing.Size(90, 24);
            this.Faseamento2LayoutControlItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.Faseamento2LayoutControlItem.TextSize = new System.Drawing.Size(0, 0);
            this.Faseamento2LayoutControlItem.TextVisible = false;
            // 
            // VersaoLayoutControlItem
            // 
            this.VersaoLayoutControlItem.Control = this.VersaoLabelControl;
            this.VersaoLayoutControlItem.CustomizationFormText = "VersaoLayoutControlItem";
            this.VersaoLayoutControlItem.Location = new System.Drawing.Point(0, 588);
            this.VersaoLayoutControlItem.Name = "VersaoLayoutControlItem";
            this.VersaoLayoutControlItem.Size = new System.Drawing.Size(960, 17);
            this.VersaoLayoutControlItem.TextSize = new System.Drawing.Size(0, 0);
            this.VersaoLayoutControlItem.TextVisible = false;
            // 
            // emptySpaceItem
            // 
            this.emptySpaceItem.AllowHotTrack = false;
            this.emptySpaceItem.Location = new System.Drawing.Point(252, 516);
            this.emptySpaceItem.Name = "emptySpaceItem";
            this.emptySpaceItem.Size = new System.Drawing.Size(294, 72);
            this.emptySpaceItem.TextSize = new System.Drawing.Size(0, 0);
            // 
            // OrigemInicioEsocialLayoutControlGroup
            // 
            this.OrigemInicioEsocialLayoutControlGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.OrigemInicioEsocialLayoutControlItem});
            this.OrigemInicioEsocialLayoutControlGroup.Location = new System.Drawing.Point(0, 142);
            this.OrigemInicioEsocialLayoutControlGroup.Name = "OrigemInicioEsocialLayoutControlGroup";
            this.OrigemInicioEsocialLayoutControlGroup.Size = new System.Drawing.Size(960, 70);
            this.OrigemInicioEsocialLayoutControlGroup.Text = "Origem do Início no eSocial";
            // 
            // OrigemInicioEsocialLayoutControlItem
            // 
            this.OrigemInicioEsocialLayoutControlItem.Control = this.OrigemInicioEsocialRadioGroup;
            this.OrigemInicioEsocialLayoutControlItem.Location = new System.Drawing.Point(0, 0);
            this.OrigemInicioEsocialLayoutControlItem.MaxSize = new System.Drawing.Size(0, 24);
            this.OrigemInicioEsocialLayoutControlItem.MinSize = new System.Drawing.Size(1, 24);
            this.OrigemInicioEsocialLayoutControlItem.Name = "OrigemInicioEsocialLayoutControlItem";
            this.OrigemInicioEsocialLayoutControlItem.Size = new System.Drawing.Size(936, 24);
            this.OrigemInicioEsocialLayoutControlItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.OrigemInicioEsocialLayoutControlItem.TextSize = new System.Drawing.Size(0, 0);
            this.OrigemInicioEsocialLayoutControlItem.TextVisible = false;
            // 
            // StatusCargaInicialLayoutControlGroup
            // 
            this.StatusCargaInicialLayoutControlGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.NaoIniciadaLayoutControlItem,
            this.ConcluidaLayoutControlItem,
            this.ConcluidaComAdvertenciaLayoutControlItem,
            this.ProcessandoLayoutControlItem,
            this.EnviadaParcialmenteLayoutControlItem});
            this.StatusCargaInicialLayoutControlGroup.Location = new System.Drawing.Point(576, 0);
            this.StatusCargaInicialLayoutControlGroup.Name = "StatusCargaInicialLayoutControlGroup";
            this.StatusCargaInicialLayoutControlGroup.Size = new System.Drawing.Size(384, 142);
            this.StatusCargaInicialLayoutControlGroup.Text = "Status de Carga Inicial";
            // 
            // NaoIniciadaLayoutControlItem
            // 
            this.NaoIniciadaLayoutControlItem.Control = this.NaoIniciadaCheckEdit;
            this.NaoIniciadaLayoutControlItem.Location = new System.Drawing.Point(0, 0);
            this.NaoIniciadaLayoutControlItem.MaxSize = new System.Drawing.Size(170, 24);
            this.NaoIniciadaLayoutControlItem.MinSize = new System.Drawing.Size(170, 24);
            this.NaoIniciadaLayoutControlItem.Name = "NaoIniciadaLayoutControlItem";
            this.NaoIniciadaLayoutControlItem.Size = new System.Drawing.Size(170, 24);
            this.NaoIniciadaLayoutControlItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.NaoIniciadaLayoutControlItem.TextSize = new System.Drawing.Size(0, 0);
            this.NaoIniciadaLayoutControlItem.TextVisible = false;
            // 
            // ConcluidaLayoutControlItem
            // 
            this.ConcluidaLayoutControlItem.Control = this.ConcluidaCheckEdit;
            this.ConcluidaLayoutControlItem.Location = new System.Drawing.Point(170, 24);
            this.ConcluidaLayoutControlItem.MaxSize = new System.Drawing.Size(190, 24);
            this.ConcluidaLayoutControlItem.MinSize = new System.Drawing.Size(190, 24);
            this.ConcluidaLayoutControlItem.Name = "ConcluidaLayoutControlItem";
            this.ConcluidaLayoutControlItem.Size = new System.Drawing.Size(190, 72);
            this.ConcluidaLayoutControlItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ConcluidaLayoutControlItem.TextSize = new System.Drawing.Size(0, 0);
            this.ConcluidaLayoutControlItem.TextVisible = false;
            // 
            // ConcluidaComAdvertenciaLayoutControlItem
            // 
            this.ConcluidaComAdvertenciaLayoutControlItem.Control = this.ConcluidaComAdvertenciaCheckEdit;
            this.ConcluidaComAdvertenciaLayoutControlItem.CustomizationFormText = "ConcluidaLayoutControlItem";
            this.ConcluidaComAdvertenciaLayoutControlItem.Location = new System.Drawing.Point(170, 0);
            this.ConcluidaComAdvertenciaLayoutControlItem.MaxSize = new System.Drawing.Size(190, 24);
            this.ConcluidaComAdvertenciaLayoutControlItem.MinSize = new System.Drawing.Size(190, 24);
            this.ConcluidaComAdvertenciaLayoutControlItem.Name = "ConcluidaComAdvertenciaLayoutControlItem";
            this.ConcluidaComAdvertenciaLayoutControlItem.Size = new System.Drawing.Size(190, 24);
            this.ConcluidaComAdvertenciaLayoutControlItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ConcluidaComAdvertenciaLayoutControlItem.Text = "ConcluidaLayoutControlItem";
            this.ConcluidaComAdvertenciaLayoutControlItem.TextSize = new System.Drawing.Size(0, 0);
            this.ConcluidaComAdvertenciaLayoutControlItem.TextVisible = false;
            // 
            // ProcessandoLayoutControlItem
            // 
            this.ProcessandoLayoutControlItem.Control = this.ProcessandoCheckEdit;
            this.ProcessandoLayoutControlItem.Location = new System.Drawing.Point(0, 24);
            this.ProcessandoLayoutControlItem.MaxSize = new System.Drawing.Size(170, 24);
            this.ProcessandoLayoutControlItem.MinSize = new System.Drawing.Size(170, 24);
            this.ProcessandoLayoutControlItem.Name = "ProcessandoLayoutControlItem";
            this.ProcessandoLayoutControlItem.Size = new System.Drawing.Size(170, 24);
            this.ProcessandoLayoutControlItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ProcessandoLayoutControlItem.TextSize = new System.Drawing.Size(0, 0);
            this.ProcessandoLayoutControlItem.TextVisible = false;
            // 
            // EnviadaParcialmenteLayoutControlItem
            // 
            this.EnviadaParcialmenteLayoutControlItem.Control = this.EnviadaParcialmenteCheckEdit;
            this.EnviadaParcialmenteLayoutControlItem.Location = new System.Drawing.Point(0, 48);
            this.EnviadaParcialmenteLayoutControlItem.MaxSize = new System.Drawing.Size(170, 24);
            this.EnviadaParcialmenteLayoutControlItem.MinSize = new System.Drawing.Size(170, 24);
            this.EnviadaParcialmenteLayoutControlItem.Name = "EnviadaParcialmenteLayoutControlItem";
            this.EnviadaParcialmenteLayoutControlItem.Size = new System.Drawing.Size(170, 48);
            this.EnviadaParcialmenteLayoutControlItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.EnviadaParcialmenteLayoutControlItem.TextSize = new System.Drawing.Size(0, 0);
            this.EnviadaParcialmenteLayoutControlItem.TextVisible = false;
            // 
            // GrupoFaseamentoLayoutControlGroup
            // 
            this.GrupoFaseamentoLayoutControlGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.Grupo1LayoutControlItem,
            this.Grupo8LayoutControlItem,
            this.Grupo3LayoutControlItem,
            this.Grupo2LayoutControlItem});
            this.GrupoFaseamentoLayoutControlGroup.Location = new System.Drawing.Point(424, 0);
            this.GrupoFaseamentoLayoutControlGroup.Name = "GrupoFaseamentoLayoutGroupControl";
            this.GrupoFaseamentoLayoutControlGroup.Size = new System.Drawing.Size(152, 142);
            this.GrupoFaseamentoLayoutControlGroup.Text = "Grupo Faseamento";
            // 
            // Grupo1LayoutControlItem
            // 
            this.Grupo1LayoutControlItem.Control = this.Grupo1CheckEdit;
            this.Grupo1LayoutControlItem.Location = new System.Drawing.Point(0, 0);
            this.Grupo1LayoutControlItem.MaxSize = new System.Drawing.Size(128, 24);
            this.Grupo1LayoutControlItem.MinSize = new System.Drawing.Size(128, 24);
            this.Grupo1LayoutControlItem.Name = "Grupo1LayoutControlItem";
            this.Grupo1LayoutControlItem.Size = new System.Drawing.Size(128, 24);
            this.Grupo1LayoutControlItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.Grupo1LayoutControlItem.TextSize = new System.Drawing.Size(0, 0);
            this.Grupo1LayoutControlItem.TextVisible = false;
            // 
            // Grupo8LayoutControlItem
            // 
            this.Grupo8LayoutControlItem.Control = this.Grupo8CheckEdit;
            this.Grupo8LayoutControlItem.Location = new System.Drawing.Point(0, 72);
            this.Grupo8LayoutControlItem.MaxSize = new System.Drawing.Size(128, 24);
            this.Grupo8LayoutControlItem.MinSize = new System.Drawing.Size(128, 24);
            this.Grupo8LayoutControlItem.Name = "Grupo8LayoutControlItem";
            this.Grupo8LayoutControlItem.Size = new System.Drawing.Size(128, 24);
            this.Grupo8LayoutControlItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.Grupo8LayoutControlItem.TextSize = new System.Drawing.Size(0, 0);
            this.Grupo8LayoutControlItem.TextVisible = false;
            // 
            // Grupo3LayoutControlItem
            // 
            this.Grupo3LayoutControlItem.Control = this.Grupo3CheckEdit;
            this.Grupo3LayoutControlItem.Location = new System.Drawing.Point(0, 48);
            this.Grupo3LayoutControlItem.MaxSize = new System.Drawing.Size(128, 24);
            this.Grupo3LayoutControlItem.MinSize = new System.Drawing.Size(128, 24);
            this.Grupo3LayoutControlItem.Name = "Grupo3LayoutControlItem";
            this.Grupo3LayoutControlItem.Size = new System.Drawing.Size(128, 24);
            this.Grupo3LayoutControlItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.Grupo3LayoutControlItem.TextSize = new System.Drawing.Size(0, 0);
            this.Grupo3LayoutControlItem.TextVisible = false;
            // 
            // Grupo2LayoutControlItem
            // 
            this.Grupo2LayoutControlItem.Control = this.Grupo2CheckEdit;
            this.Grupo2LayoutControlItem.Location = new System.Drawing.Point(0, 24);
            this.Grupo2LayoutControlItem.MaxSize = new System.Drawing.Size(128, 24);
            this.Grupo2LayoutControlItem.MinSize = new System.Drawing.Size(128, 24);
            this.Grupo2LayoutControlItem.Name = "Grupo2LayoutControlItem";
            this.Grupo2LayoutControlItem.Size = new System.Drawing.Size(128, 24);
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
            // CargaInicialXtraForm
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 651);
            this.Controls.Add(this.CargaInicialLayoutControl);
            this.FormBorderEffect = DevExpress.XtraEditors.FormBorderEffect.Default;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MinimumSize = new System.Drawing.Size(992, 638);
            this.Name = "CargaInicialXtraForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Carga Inicial";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.CargaInicialXtraForm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CargaInicialXtraForm_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.EstabelecimentosGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EstabelecimentosGridViewIndicativoMatrizRepositoryImageComboBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EstabelecimentosGridViewGrupoFaseamentoRepositoryImageComboBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EmpregadoresGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EmpregadorCargaInicialBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EmpregadoresGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CargaInicialLayoutControl)).EndInit();
            this.CargaInicialLayoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Grupo2CheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Grupo3CheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Grupo8CheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Grupo1CheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ProcessandoCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Faseamento2CheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Faseamento1CheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ConcluidaCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EnviadaParcialmenteCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NaoIniciadaCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RazaoSocialFinalTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RazaoSocialInicialTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EmpregadorFinalSearchLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EmpregadorFiltroBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EmpregadorFinalSearchLookUpEditView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EmpregadorInicialSearchLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EmpregadorInicialSearchLookUpEditView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AmbienteRadioGroup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OrigemInicioEsocialRadioGroup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ConcluidaComAdvertenciaCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CargaInicialRootLayoutControlGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CargaInicialLayoutControlGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EmpregadoresLayoutControlGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EmpregadorGridControlLayoutControlItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RefreshEmptySpaceItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MarcarTodosLayoutControlItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DesmarcarTodosLayoutControlItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AtualizarLayoutControlItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LimparEmpregadorLayoutControlItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CronogramaLayoutControlItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LimparBaseLayoutControlItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BuscaEmpresasLayoutControlGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EmpregadorInicialLayoutControlItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EmpregadorFinalLayoutControlItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RazaoSocialInicialLayoutControlItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RazaoSocialLayoutControlItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BotoesLayoutControlGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TransmitirLayoutControlItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ConsultarLayoutControlItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RelatorioOcorrenciasLayoutControlItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AmbienteControlGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AmbienteLayoutControlItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FaseamentoLayoutControlGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Faseamento1LayoutControlItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Faseamento2LayoutControlItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.VersaoLayoutControlItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OrigemInicioEsocialLayoutControlGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OrigemInicioEsocialLayoutControlItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.StatusCargaInicialLayoutControlGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NaoIniciadaLayoutControlItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ConcluidaLayoutControlItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ConcluidaComAdvertenciaLayoutControlItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ProcessandoLayoutControlItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EnviadaParcialmenteLayoutControlItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GrupoFaseamentoLayoutControlGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Grupo1LayoutControlItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Grupo8LayoutControlItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Grupo3LayoutControlItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Grupo2LayoutControlItem)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
