namespace eSocialCargaInicial.UI
{
    partial class ConsultaFilaEnvioXtraForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ConsultaFilaEnvioXtraForm));
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem3 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem3 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem4 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem4 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip5 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem5 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem5 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip6 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem6 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem6 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem1 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem7 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip7 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem8 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem7 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem2 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem9 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip8 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem10 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem8 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem3 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem11 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip9 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem12 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem9 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem4 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem13 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip10 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem14 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem10 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem5 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem15 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip11 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem16 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem11 = new DevExpress.Utils.ToolTipItem();
            this.EventosGridControl = new DevExpress.XtraGrid.GridControl();
            this.EventoFilaEnvioBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.EventosGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.IdGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.IdEmpregadorGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TipoAmbienteGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SelecionarGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TipoEventoGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.IdentificacaoGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DataGeracaoGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.StatusEventoGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.OperacaoGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ConsultaFilaEnvioLayoutControl = new DevExpress.XtraLayout.LayoutControl();
            this.InterromperSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.LiberarSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.AtualizarSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.DesmarcarTodosSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.MarcarTodosSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.AguardandoReenvioCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.Aguardando1EnvioCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.PreparandoCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.EnvioInterrompidoCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.ProcessandoCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.RemoverSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.ConsultaFilaEnvioRootLayoutControlGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ConsultaFilaEnvioLayoutControlGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ListaEventosLayoutControlGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.EventosGridControlLayoutControlItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.RefreshEmptySpaceItem = new DevExpress.XtraLayout.EmptySpaceItem();
            this.MarcarTodosLayoutControlItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.DesmarcarTodosLayoutControlItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.AtualizarLayoutControlItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.BotoesLayoutControlGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.LiberarLayoutControlItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.RemoverLayoutControlItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.InterromperLayoutControlItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.StatusEventoFilaLayoutControlGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.Aguardando1EnvioLayoutControlItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.PreparandoLayoutControlItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.ProcessandoLayoutControlItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.AguardandoReenvioLayoutControlItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.EnvioInterrompidoLayoutControlItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.SplashScreenManager = new DevExpress.XtraSplashScreen.SplashScreenManager(this, typeof(CarregandoXtraForm), true, true);
            ((System.ComponentModel.ISupportInitialize)(this.EventosGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EventoFilaEnvioBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EventosGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ConsultaFilaEnvioLayoutControl)).BeginInit();
            this.ConsultaFilaEnvioLayoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AguardandoReenvioCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Aguardando1EnvioCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PreparandoCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EnvioInterrompidoCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ProcessandoCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ConsultaFilaEnvioRootLayoutControlGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ConsultaFilaEnvioLayoutControlGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ListaEventosLayoutControlGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EventosGridControlLayoutControlItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RefreshEmptySpaceItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MarcarTodosLayoutControlItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DesmarcarTodosLayoutControlItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AtualizarLayoutControlItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BotoesLayoutControlGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LiberarLayoutControlItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RemoverLayoutControlItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.InterromperLayoutControlItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.StatusEventoFilaLayoutControlGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Aguardando1EnvioLayoutControlItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PreparandoLayoutControlItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ProcessandoLayoutControlItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AguardandoReenvioLayoutControlItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EnvioInterrompidoLayoutControlItem)).BeginInit();
            this.SuspendLayout();
            // 
            // EventosGridControl
            // 
            this.EventosGridControl.DataSource = this.EventoFilaEnvioBindingSource;
            this.EventosGridControl.Font = new System.Drawing.Font("Tahoma", 10F);
            this.EventosGridControl.Location = new System.Drawing.Point(26, 214);
            this.EventosGridControl.MainView = this.EventosGridView;
            this.EventosGridControl.Name = "EventosGridControl";
            this.EventosGridControl.ShowOnlyPredefinedDetails = true;
            this.EventosGridControl.Size = new System.Drawing.Size(888, 249);
            this.EventosGridControl.TabIndex = 15;
            this.EventosGridControl.TabStop = false;
            this.EventosGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.EventosGridView});
            // 
            // EventoFilaEnvioBindingSource
            // 
            this.EventoFilaEnvioBindingSource.DataSource = typeof(eSocial.Model.EventoFilaEnvio);
            // 
            // EventosGridView
            // 
            this.EventosGridView.ActiveFilterEnabled = false;
            this.EventosGridView.Appearance.FocusedRow.BackColor = System.Drawing.Color.CornflowerBlue;
            this.EventosGridView.Appearance.FocusedRow.Options.UseBackColor = true;
            this.EventosGridView.Appearance.GroupFooter.Options.UseTextOptions = true;
            this.EventosGridView.Appearance.GroupFooter.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.EventosGridView.Appearance.GroupPanel.Font = new System.Drawing.Font("Tahoma", 10F);
            this.EventosGridView.Appearance.GroupPanel.ForeColor = System.Drawing.Color.Black;
            this.EventosGridView.Appearance.GroupPanel.Options.UseFont = true;
            this.EventosGridView.Appearance.GroupPanel.Options.UseForeColor = true;
            this.EventosGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.IdGridColumn,
            this.IdEmpregadorGridColumn,
            this.TipoAmbienteGridColumn,
            this.SelecionarGridColumn,
            this.TipoEventoGridColumn,
            this.IdentificacaoGridColumn,
            this.DataGeracaoGridColumn,
            this.StatusEventoGridColumn,
            this.OperacaoGridColumn});
            this.EventosGridView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.EventosGridView.GridControl = this.EventosGridControl;
            this.EventosGridView.Name = "EventosGridView";
            this.EventosGridView.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.MouseDown;
            this.EventosGridView.OptionsBehavior.KeepFocusedRowOnUpdate = false;
            this.EventosGridView.OptionsClipboard.AllowCopy = DevExpress.Utils.DefaultBoolean.True;
            this.EventosGridView.OptionsClipboard.ClipboardMode = DevExpress.Export.ClipboardMode.PlainText;
            this.EventosGridView.OptionsClipboard.CopyCollapsedData = DevExpress.Utils.DefaultBoolean.False;
            this.EventosGridView.OptionsClipboard.CopyColumnHeaders = DevExpress.Utils.DefaultBoolean.False;
            this.EventosGridView.OptionsDetail.AllowOnlyOneMasterRowExpanded = true;
            this.EventosGridView.OptionsDetail.DetailMode = DevExpress.XtraGrid.Views.Grid.DetailMode.Embedded;
            this.EventosGridView.OptionsDetail.ShowDetailTabs = false;
            this.EventosGridView.OptionsFind.AlwaysVisible = true;
            this.EventosGridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.EventosGridView.OptionsView.AutoCalcPreviewLineCount = true;
            this.EventosGridView.OptionsView.ShowGroupPanel = false;
            this.EventosGridView.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.EventosGridView_RowCellStyle);
            this.EventosGridView.ColumnFilterChanged += new System.EventHandler(this.EventosGridView_ColumnFilterChanged);
            this.EventosGridView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventosGridView_KeyDown);
            this.EventosGridView.RowCountChanged += new System.EventHandler(this.EventosGridView_RowCountChanged);
            // 
            // IdGridColumn
            // 
            this.IdGridColumn.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 10F);
            this.IdGridColumn.AppearanceCell.Options.UseFont = true;
            this.IdGridColumn.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 10F);
            this.IdGridColumn.AppearanceHeader.Options.UseFont = true;
            this.IdGridColumn.FieldName = "Id";
            this.IdGridColumn.MaxWidth = 40;
            this.IdGridColumn.MinWidth = 40;
            this.IdGridColumn.Name = "IdGridColumn";
            this.IdGridColumn.OptionsColumn.AllowEdit = false;
            this.IdGridColumn.OptionsColumn.AllowMove = false;
            this.IdGridColumn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.IdGridColumn.OptionsColumn.FixedWidth = true;
            this.IdGridColumn.OptionsColumn.ReadOnly = true;
            this.IdGridColumn.Visible = true;
            this.IdGridColumn.VisibleIndex = 1;
            this.IdGridColumn.Width = 40;
            // 
            // IdEmpregadorGridColumn
            // 
            this.IdEmpregadorGridColumn.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 10F);
            this.IdEmpregadorGridColumn.AppearanceCell.Options.UseFont = true;
            this.IdEmpregadorGridColumn.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 10F);
            this.IdEmpregadorGridColumn.AppearanceHeader.Options.UseFont = true;
            this.IdEmpregadorGridColumn.FieldName = "IdEmpregador";
            this.IdEmpregadorGridColumn.MaxWidth = 105;
            this.IdEmpregadorGridColumn.MinWidth = 105;
            this.IdEmpregadorGridColumn.Name = "IdEmpregadorGridColumn";
            this.IdEmpregadorGridColumn.OptionsColumn.AllowEdit = false;
            this.IdEmpregadorGridColumn.OptionsColumn.AllowMove = false;
            this.IdEmpregadorGridColumn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.IdEmpregadorGridColumn.OptionsColumn.FixedWidth = true;
            this.IdEmpregadorGridColumn.OptionsColumn.ReadOnly = true;
            this.IdEmpregadorGridColumn.Visible = true;
            this.IdEmpregadorGridColumn.VisibleIndex = 2;
            this.IdEmpregadorGridColumn.Width = 100;
            // 
            // TipoAmbienteGridColumn
            // 
            this.TipoAmbienteGridColumn.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 10F);
            this.TipoAmbienteGridColumn.AppearanceCell.Options.UseFont = true;
            this.TipoAmbienteGridColumn.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 10F);
            this.TipoAmbienteGridColumn.AppearanceHeader.Options.UseFont = true;
            this.TipoAmbienteGridColumn.FieldName = "TipoAmbiente";
            this.TipoAmbienteGridColumn.MaxWidth = 90;
            this.TipoAmbienteGridColumn.MinWidth = 90;
            this.TipoAmbienteGridColumn.Name = "TipoAmbienteGridColumn";
            this.TipoAmbienteGridColumn.OptionsColumn.AllowEdit = false;
            this.TipoAmbienteGridColumn.OptionsColumn.AllowMove = false;
            this.TipoAmbienteGridColumn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.TipoAmbienteGridColumn.OptionsColumn.FixedWidth = true;
            this.TipoAmbienteGridColumn.OptionsColumn.ReadOnly = true;
            this.TipoAmbienteGridColumn.OptionsFilter.AllowAutoFilter = false;
            this.TipoAmbienteGridColumn.OptionsFilter.AllowFilter = false;
            this.TipoAmbienteGridColumn.Visible = true;
            this.TipoAmbienteGridColumn.VisibleIndex = 3;
            this.TipoAmbienteGridColumn.Width = 90;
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
            this.SelecionarGridColumn.OptionsFilter.AllowFilter = false;
            this.SelecionarGridColumn.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "Selecionar", "{0}")});
            this.SelecionarGridColumn.Visible = true;
            this.SelecionarGridColumn.VisibleIndex = 0;
            this.SelecionarGridColumn.Width = 70;
            // 
            // TipoEventoGridColumn
            // 
            this.TipoEventoGridColumn.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 10F);
            this.TipoEventoGridColumn.AppearanceCell.Options.UseFont = true;
            this.TipoEventoGridColumn.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 10F);
            this.TipoEventoGridColumn.AppearanceHeader.Options.UseFont = true;
            this.TipoEventoGridColumn.FieldName = "TipoEvento";
            this.TipoEventoGridColumn.MaxWidth = 55;
            this.TipoEventoGridColumn.MinWidth = 55;
            this.TipoEventoGridColumn.Name = "TipoEventoGridColumn";
            this.TipoEventoGridColumn.OptionsColumn.AllowEdit = false;
            this.TipoEventoGridColumn.OptionsColumn.AllowMove = false;
            this.TipoEventoGridColumn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.TipoEventoGridColumn.OptionsColumn.FixedWidth = true;
            this.TipoEventoGridColumn.OptionsColumn.ReadOnly = true;
            this.TipoEventoGridColumn.Visible = true;
            this.TipoEventoGridColumn.VisibleIndex = 4;
            this.TipoEventoGridColumn.Width = 5;
            // 
            // IdentificacaoGridColumn
            // 
            this.IdentificacaoGridColumn.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 10F);
            this.IdentificacaoGridColumn.AppearanceCell.Options.UseFont = true;
            this.IdentificacaoGridColumn.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 10F);
            this.IdentificacaoGridColumn.AppearanceHeader.Options.UseFont = true;
            this.IdentificacaoGridColumn.FieldName = "Identificacao";
            this.IdentificacaoGridColumn.Name = "IdentificacaoGridColumn";
            this.IdentificacaoGridColumn.OptionsColumn.AllowEdit = false;
            this.IdentificacaoGridColumn.OptionsColumn.AllowMove = false;
            this.IdentificacaoGridColumn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.IdentificacaoGridColumn.OptionsColumn.ReadOnly = true;
            this.IdentificacaoGridColumn.Visible = true;
            this.IdentificacaoGridColumn.VisibleIndex = 5;
            this.IdentificacaoGridColumn.Width = 125;
            // 
            // DataGeracaoGridColumn
            // 
            this.DataGeracaoGridColumn.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 10F);
            this.DataGeracaoGridColumn.AppearanceCell.Options.UseFont = true;
            this.DataGeracaoGridColumn.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 10F);
            this.DataGeracaoGridColumn.AppearanceHeader.Options.UseFont = true;
            this.DataGeracaoGridColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.DataGeracaoGridColumn.FieldName = "DataGeracao";
            this.DataGeracaoGridColumn.MaxWidth = 135;
            this.DataGeracaoGridColumn.MinWidth = 135;
            this.DataGeracaoGridColumn.Name = "DataGeracaoGridColumn";
            this.DataGeracaoGridColumn.OptionsColumn.AllowEdit = false;
            this.DataGeracaoGridColumn.OptionsColumn.AllowMove = false;
            this.DataGeracaoGridColumn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.DataGeracaoGridColumn.OptionsColumn.FixedWidth = true;
            this.DataGeracaoGridColumn.OptionsColumn.ReadOnly = true;
            this.DataGeracaoGridColumn.Visible = true;
            this.DataGeracaoGridColumn.VisibleIndex = 7;
            this.DataGeracaoGridColumn.Width = 100;
            // 
            // StatusEventoGridColumn
            // 
            this.StatusEventoGridColumn.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.StatusEventoGridColumn.AppearanceCell.Options.UseFont = true;
            this.StatusEventoGridColumn.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 10F);
            this.StatusEventoGridColumn.AppearanceHeader.Options.UseFont = true;
            this.StatusEventoGridColumn.FieldName = "StatusEvento";
            this.StatusEventoGridColumn.MaxWidth = 155;
            this.StatusEventoGridColumn.MinWidth = 155;
            this.StatusEventoGridColumn.Name = "StatusEventoGridColumn";
            this.StatusEventoGridColumn.OptionsColumn.AllowEdit = false;
            this.StatusEventoGridColumn.OptionsColumn.AllowMove = false;
            this.StatusEventoGridColumn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.StatusEventoGridColumn.OptionsColumn.FixedWidth = true;
            this.StatusEventoGridColumn.OptionsColumn.ReadOnly = true;
            this.StatusEventoGridColumn.Visible = true;
            this.StatusEventoGridColumn.VisibleIndex = 8;
            this.StatusEventoGridColumn.Width = 10;
            // 
            // OperacaoGridColumn
            // 
            this.OperacaoGridColumn.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 10F);
            this.OperacaoGridColumn.AppearanceCell.Options.UseFont = true;
            this.OperacaoGridColumn.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 10F);
            this.OperacaoGridColumn.AppearanceHeader.Options.UseFont = true;
            this.OperacaoGridColumn.FieldName = "Operacao";
            this.OperacaoGridColumn.MaxWidth = 75;
            this.OperacaoGridColumn.MinWidth = 75;
            this.OperacaoGridColumn.Name = "OperacaoGridColumn";
            this.OperacaoGridColumn.OptionsColumn.AllowEdit = false;
            this.OperacaoGridColumn.OptionsColumn.AllowMove = false;
            this.OperacaoGridColumn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.OperacaoGridColumn.OptionsColumn.ReadOnly = true;
            this.OperacaoGridColumn.Visible = true;
            this.OperacaoGridColumn.VisibleIndex = 6;
            // 
            // ConsultaFilaEnvioLayoutControl
            // 
            this.ConsultaFilaEnvioLayoutControl.AllowCustomization = false;
            this.ConsultaFilaEnvioLayoutControl.Controls.Add(this.InterromperSimpleButton);
            this.ConsultaFilaEnvioLayoutControl.Controls.Add(this.LiberarSimpleButton);
            this.ConsultaFilaEnvioLayoutControl.Controls.Add(this.AtualizarSimpleButton);
            this.ConsultaFilaEnvioLayoutControl.Controls.Add(this.DesmarcarTodosSimpleButton);
            this.ConsultaFilaEnvioLayoutControl.Controls.Add(this.MarcarTodosSimpleButton);
            this.ConsultaFilaEnvioLayoutControl.Controls.Add(this.AguardandoReenvioCheckEdit);
            this.ConsultaFilaEnvioLayoutControl.Controls.Add(this.Aguardando1EnvioCheckEdit);
            this.ConsultaFilaEnvioLayoutControl.Controls.Add(this.EventosGridControl);
            this.ConsultaFilaEnvioLayoutControl.Controls.Add(this.PreparandoCheckEdit);
            this.ConsultaFilaEnvioLayoutControl.Controls.Add(this.EnvioInterrompidoCheckEdit);
            this.ConsultaFilaEnvioLayoutControl.Controls.Add(this.ProcessandoCheckEdit);
            this.ConsultaFilaEnvioLayoutControl.Controls.Add(this.RemoverSimpleButton);
            this.ConsultaFilaEnvioLayoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ConsultaFilaEnvioLayoutControl.Location = new System.Drawing.Point(0, 0);
            this.ConsultaFilaEnvioLayoutControl.Name = "ConsultaFilaEnvioLayoutControl";
            this.ConsultaFilaEnvioLayoutControl.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(503, 275, 450, 400);
            this.ConsultaFilaEnvioLayoutControl.Root = this.ConsultaFilaEnvioRootLayoutControlGroup;
            this.ConsultaFilaEnvioLayoutControl.Size = new System.Drawing.Size(984, 561);
            this.ConsultaFilaEnvioLayoutControl.TabIndex = 1;
            // 
            // InterromperSimpleButton
            // 
            this.InterromperSimpleButton.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.InterromperSimpleButton.Appearance.Options.UseFont = true;
            this.InterromperSimpleButton.Appearance.Options.UseTextOptions = true;
            this.InterromperSimpleButton.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.InterromperSimpleButton.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.InterromperSimpleButton.AppearanceHovered.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.InterromperSimpleButton.AppearanceHovered.Options.UseFont = true;
            this.InterromperSimpleButton.AppearanceHovered.Options.UseTextOptions = true;
            this.InterromperSimpleButton.AppearanceHovered.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.InterromperSimpleButton.AppearanceHovered.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.InterromperSimpleButton.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("InterromperSimpleButton.ImageOptions.Image")));
            this.InterromperSimpleButton.Location = new System.Drawing.Point(702, 491);
            this.InterromperSimpleButton.Name = "InterromperSimpleButton";
            this.InterromperSimpleButton.Size = new System.Drawing.Size(126, 44);
            this.InterromperSimpleButton.StyleController = this.ConsultaFilaEnvioLayoutControl;
            toolTipTitleItem1.Text = "Interromper";
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = resources.GetString("toolTipItem1.Text");
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            this.InterromperSimpleButton.SuperTip = superToolTip1;
            this.InterromperSimpleButton.TabIndex = 21;
            this.InterromperSimpleButton.Text = "Interromper";
            this.InterromperSimpleButton.Click += new System.EventHandler(this.InterromperSimpleButton_Click);
            // 
            // LiberarSimpleButton
            // 
            this.LiberarSimpleButton.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.LiberarSimpleButton.Appearance.Options.UseFont = true;
            this.LiberarSimpleButton.Appearance.Options.UseTextOptions = true;
            this.LiberarSimpleButton.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.LiberarSimpleButton.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.LiberarSimpleButton.AppearanceHovered.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.LiberarSimpleButton.AppearanceHovered.Options.UseFont = true;
            this.LiberarSimpleButton.AppearanceHovered.Options.UseTextOptions = true;
            this.LiberarSimpleButton.AppearanceHovered.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.LiberarSimpleButton.AppearanceHovered.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.LiberarSimpleButton.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("LiberarSimpleButton.ImageOptions.Image")));
            this.LiberarSimpleButton.Location = new System.Drawing.Point(832, 491);
            this.LiberarSimpleButton.Name = "LiberarSimpleButton";
            this.LiberarSimpleButton.Size = new System.Drawing.Size(126, 44);
            this.LiberarSimpleButton.StyleController = this.ConsultaFilaEnvioLayoutControl;
            toolTipTitleItem2.Text = "Liberar";
            toolTipItem2.LeftIndent = 6;
            toolTipItem2.Text = "Faz com que os eventos selecionados que foram interrompidos sejam devolvidos a Fila de Envio, para que sejam gerados e transmitidos.";
            superToolTip2.Items.Add(toolTipTitleItem2);
            superToolTip2.Items.Add(toolTipItem2);
            this.LiberarSimpleButton.SuperTip = superToolTip2;
            this.LiberarSimpleButton.TabIndex = 20;
            this.LiberarSimpleButton.Text = "Liberar";
            this.LiberarSimpleButton.Click += new System.EventHandler(this.LiberarSimpleButton_Click);
            // 
            // AtualizarSimpleButton
            // 
            this.AtualizarSimpleButton.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("AtualizarSimpleButton.ImageOptions.Image")));
            this.AtualizarSimpleButton.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.AtualizarSimpleButton.Location = new System.Drawing.Point(918, 298);
            this.AtualizarSimpleButton.Name = "AtualizarSimpleButton";
            this.AtualizarSimpleButton.Size = new System.Drawing.Size(40, 38);
            this.AtualizarSimpleButton.StyleController = this.ConsultaFilaEnvioLayoutControl;
            toolTipTitleItem3.Text = "Atualizar";
            toolTipItem3.LeftIndent = 6;
            toolTipItem3.Text = "Atualiza os eventos e seus respectivos status.";
            superToolTip3.Items.Add(toolTipTitleItem3);
            superToolTip3.Items.Add(toolTipItem3);
            this.AtualizarSimpleButton.SuperTip = superToolTip3;
            this.AtualizarSimpleButton.TabIndex = 18;
            this.AtualizarSimpleButton.Click += new System.EventHandler(this.AtualizarSimpleButton_Click);
            // 
            // DesmarcarTodosSimpleButton
            // 
            this.DesmarcarTodosSimpleButton.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("DesmarcarTodosSimpleButton.ImageOptions.Image")));
            this.DesmarcarTodosSimpleButton.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.DesmarcarTodosSimpleButton.Location = new System.Drawing.Point(918, 256);
            this.DesmarcarTodosSimpleButton.Name = "DesmarcarTodosSimpleButton";
            this.DesmarcarTodosSimpleButton.Size = new System.Drawing.Size(40, 38);
            this.DesmarcarTodosSimpleButton.StyleController = this.ConsultaFilaEnvioLayoutControl;
            toolTipTitleItem4.Text = "Desmarcar Todos";
            toolTipItem4.LeftIndent = 6;
            toolTipItem4.Text = "Desmarca todos os eventos exibidos.";
            superToolTip4.Items.Add(toolTipTitleItem4);
            superToolTip4.Items.Add(toolTipItem4);
            this.DesmarcarTodosSimpleButton.SuperTip = superToolTip4;
            this.DesmarcarTodosSimpleButton.TabIndex = 17;
            this.DesmarcarTodosSimpleButton.Tag = "false";
            this.DesmarcarTodosSimpleButton.Click += new System.EventHandler(this.MarcarDesmarcarSimpleButton_Click);
            // 
            // MarcarTodosSimpleButton
            // 
            this.MarcarTodosSimpleButton.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("MarcarTodosSimpleButton.ImageOptions.Image")));
            this.MarcarTodosSimpleButton.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.MarcarTodosSimpleButton.Location = new System.Drawing.Point(918, 214);
            this.MarcarTodosSimpleButton.Name = "MarcarTodosSimpleButton";
            this.MarcarTodosSimpleButton.Size = new System.Drawing.Size(40, 38);
            this.MarcarTodosSimpleButton.StyleController = this.ConsultaFilaEnvioLayoutControl;
            toolTipTitleItem5.Text = "Marcar Todos";
            toolTipItem5.LeftIndent = 6;
            toolTipItem5.Text = "Marca todos os eventos exibidos.";
            superToolTip5.Items.Add(toolTipTitleItem5);
            superToolTip5.Items.Add(toolTipItem5);
            this.MarcarTodosSimpleButton.SuperTip = superToolTip5;
            this.MarcarTodosSimpleButton.TabIndex = 16;
            this.MarcarTodosSimpleButton.Tag = "true";
            this.MarcarTodosSimpleButton.Click += new System.EventHandler(this.MarcarDesmarcarSimpleButton_Click);
            // 
            // AguardandoReenvioCheckEdit
            // 
            this.AguardandoReenvioCheckEdit.EditValue = true;
            this.AguardandoReenvioCheckEdit.Location = new System.Drawing.Point(26, 120);
            this.AguardandoReenvioCheckEdit.Name = "AguardandoReenvioCheckEdit";
            this.AguardandoReenvioCheckEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.AguardandoReenvioCheckEdit.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.AguardandoReenvioCheckEdit.Properties.Appearance.Options.UseFont = true;
            this.AguardandoReenvioCheckEdit.Properties.Appearance.Options.UseForeColor = true;
            this.AguardandoReenvioCheckEdit.Properties.Caption = "Aguardando Reenvio";
            this.AguardandoReenvioCheckEdit.Size = new System.Drawing.Size(189, 20);
            this.AguardandoReenvioCheckEdit.StyleController = this.ConsultaFilaEnvioLayoutControl;
            superToolTip6.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            toolTipTitleItem6.Text = "AguardandoReenvio";
            toolTipItem6.LeftIndent = 6;
            toolTipItem6.Text = "Exibe os eventos com Status na Fila <b>Aguardando Reenvio</b>.";
            toolTipTitleItem7.LeftIndent = 6;
            toolTipTitleItem7.Text = "Indica que o evento está aguardando ser reenviado.";
            superToolTip6.Items.Add(toolTipTitleItem6);
            superToolTip6.Items.Add(toolTipItem6);
            superToolTip6.Items.Add(toolTipSeparatorItem1);
            superToolTip6.Items.Add(toolTipTitleItem7);
            this.AguardandoReenvioCheckEdit.SuperTip = superToolTip6;
            this.AguardandoReenvioCheckEdit.TabIndex = 7;
            this.AguardandoReenvioCheckEdit.CheckedChanged += new System.EventHandler(this.CheckEdits_CheckedChanged);
            // 
            // Aguardando1EnvioCheckEdit
            // 
            this.Aguardando1EnvioCheckEdit.EditValue = true;
            this.Aguardando1EnvioCheckEdit.Location = new System.Drawing.Point(26, 48);
            this.Aguardando1EnvioCheckEdit.Name = "Aguardando1EnvioCheckEdit";
            this.Aguardando1EnvioCheckEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.Aguardando1EnvioCheckEdit.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Aguardando1EnvioCheckEdit.Properties.Appearance.Options.UseFont = true;
            this.Aguardando1EnvioCheckEdit.Properties.Appearance.Options.UseForeColor = true;
            this.Aguardando1EnvioCheckEdit.Properties.Caption = "Aguardando 1º Envio";
            this.Aguardando1EnvioCheckEdit.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.Aguardando1EnvioCheckEdit.Size = new System.Drawing.Size(189, 20);
            this.Aguardando1EnvioCheckEdit.StyleController = this.ConsultaFilaEnvioLayoutControl;
            superToolTip7.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            toolTipTitleItem8.Text = "Aguardando 1º Envio";
            toolTipItem7.LeftIndent = 6;
            toolTipItem7.Text = "Exibe os eventos com Status na Fila <b>Aguardando 1º Envio</b>.";
            toolTipTitleItem9.LeftIndent = 6;
            toolTipTitleItem9.Text = "Indica que o evento está aguardando sua primeira transmissão.";
            superToolTip7.Items.Add(toolTipTitleItem8);
            superToolTip7.Items.Add(toolTipItem7);
            superToolTip7.Items.Add(toolTipSeparatorItem2);
            superToolTip7.Items.Add(toolTipTitleItem9);
            this.Aguardando1EnvioCheckEdit.SuperTip = superToolTip7;
            this.Aguardando1EnvioCheckEdit.TabIndex = 4;
            this.Aguardando1EnvioCheckEdit.CheckedChanged += new System.EventHandler(this.CheckEdits_CheckedChanged);
            // 
            // PreparandoCheckEdit
            // 
            this.PreparandoCheckEdit.EditValue = true;
            this.PreparandoCheckEdit.Location = new System.Drawing.Point(26, 72);
            this.PreparandoCheckEdit.Name = "PreparandoCheckEdit";
            this.PreparandoCheckEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.PreparandoCheckEdit.Properties.Appearance.Options.UseFont = true;
            this.PreparandoCheckEdit.Properties.Caption = "Preparando";
            this.PreparandoCheckEdit.Size = new System.Drawing.Size(189, 20);
            this.PreparandoCheckEdit.StyleController = this.ConsultaFilaEnvioLayoutControl;
            superToolTip8.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            toolTipTitleItem10.Text = "Preparando";
            toolTipItem8.LeftIndent = 6;
            toolTipItem8.Text = "Exibe os eventos com Status na Fila <b>Preparando</b>.";
            toolTipTitleItem11.LeftIndent = 6;
            toolTipTitleItem11.Text = "Indica que o evento está sendo preparado para envio.";
            superToolTip8.Items.Add(toolTipTitleItem10);
            superToolTip8.Items.Add(toolTipItem8);
            superToolTip8.Items.Add(toolTipSeparatorItem3);
            superToolTip8.Items.Add(toolTipTitleItem11);
            this.PreparandoCheckEdit.SuperTip = superToolTip8;
            this.PreparandoCheckEdit.TabIndex = 5;
            this.PreparandoCheckEdit.CheckedChanged += new System.EventHandler(this.CheckEdits_CheckedChanged);
            // 
            // EnvioInterrompidoCheckEdit
            // 
            this.EnvioInterrompidoCheckEdit.EditValue = true;
            this.EnvioInterrompidoCheckEdit.Location = new System.Drawing.Point(26, 144);
            this.EnvioInterrompidoCheckEdit.Name = "EnvioInterrompidoCheckEdit";
            this.EnvioInterrompidoCheckEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.EnvioInterrompidoCheckEdit.Properties.Appearance.Options.UseFont = true;
            this.EnvioInterrompidoCheckEdit.Properties.Caption = "Envio Interrompido";
            this.EnvioInterrompidoCheckEdit.Size = new System.Drawing.Size(189, 20);
            this.EnvioInterrompidoCheckEdit.StyleController = this.ConsultaFilaEnvioLayoutControl;
            superToolTip9.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            toolTipTitleItem12.Text = "Envio Interrompido";
            toolTipItem9.LeftIndent = 6;
            toolTipItem9.Text = "Exibe os eventos com Status na Fila <b>Envio Interrompido</b>.";
            toolTipTitleItem13.LeftIndent = 6;
            toolTipTitleItem13.Text = "Indica que o evento não deve ser transmitido.";
            superToolTip9.Items.Add(toolTipTitleItem12);
            superToolTip9.Items.Add(toolTipItem9);
            superToolTip9.Items.Add(toolTipSeparatorItem4);
            superToolTip9.Items.Add(toolTipTitleItem13);
            this.EnvioInterrompidoCheckEdit.SuperTip = superToolTip9;
            this.EnvioInterrompidoCheckEdit.TabIndex = 8;
            this.EnvioInterrompidoCheckEdit.CheckedChanged += new System.EventHandler(this.CheckEdits_CheckedChanged);
            // 
            // ProcessandoCheckEdit
            // 
            this.ProcessandoCheckEdit.EditValue = true;
            this.ProcessandoCheckEdit.Location = new System.Drawing.Point(26, 96);
            this.ProcessandoCheckEdit.Name = "ProcessandoCheckEdit";
            this.ProcessandoCheckEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.ProcessandoCheckEdit.Properties.Appearance.Options.UseFont = true;
            this.ProcessandoCheckEdit.Properties.Caption = "Processando";
            this.ProcessandoCheckEdit.Size = new System.Drawing.Size(189, 20);
            this.ProcessandoCheckEdit.StyleController = this.ConsultaFilaEnvioLayoutControl;
            superToolTip10.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            toolTipTitleItem14.Text = "Processando";
            toolTipItem10.LeftIndent = 6;
            toolTipItem10.Text = "Exibe os eventos com Status na Fila <b>Processando</b>.";
            toolTipTitleItem15.LeftIndent = 6;
            toolTipTitleItem15.Text = "Indica que o  evento está em processamento no eSocial.";
            superToolTip10.Items.Add(toolTipTitleItem14);
            superToolTip10.Items.Add(toolTipItem10);
            superToolTip10.Items.Add(toolTipSeparatorItem5);
            superToolTip10.Items.Add(toolTipTitleItem15);
            this.ProcessandoCheckEdit.SuperTip = superToolTip10;
            this.ProcessandoCheckEdit.TabIndex = 6;
            this.ProcessandoCheckEdit.CheckedChanged += new System.EventHandler(this.CheckEdits_CheckedChanged);
            // 
            // RemoverSimpleButton
            // 
            this.RemoverSimpleButton.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.RemoverSimpleButton.Appearance.Options.UseFont = true;
            this.RemoverSimpleButton.Appearance.Options.UseTextOptions = true;
            this.RemoverSimpleButton.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.RemoverSimpleButton.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.RemoverSimpleButton.AppearanceHovered.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.RemoverSimpleButton.AppearanceHovered.Options.UseFont = true;
            this.RemoverSimpleButton.AppearanceHovered.Options.UseTextOptions = true;
            this.RemoverSimpleButton.AppearanceHovered.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.RemoverSimpleButton.AppearanceHovered.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.RemoverSimpleButton.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("RemoverSimpleButton.ImageOptions.Image")));
            this.RemoverSimpleButton.Location = new System.Drawing.Point(572, 491);
            this.RemoverSimpleButton.Name = "RemoverSimpleButton";
            this.RemoverSimpleButton.Size = new System.Drawing.Size(126, 44);
            this.RemoverSimpleButton.StyleController = this.ConsultaFilaEnvioLayoutControl;
            toolTipTitleItem16.Text = "Remover";
            toolTipItem11.LeftIndent = 6;
            toolTipItem11.Text = resources.GetString("toolTipItem11.Text");
            superToolTip11.Items.Add(toolTipTitleItem16);
            superToolTip11.Items.Add(toolTipItem11);
            this.RemoverSimpleButton.SuperTip = superToolTip11;
            this.RemoverSimpleButton.TabIndex = 21;
            this.RemoverSimpleButton.Text = "Remover";
            this.RemoverSimpleButton.Click += new System.EventHandler(this.RemoverSimpleButton_Click);
            // 
            // ConsultaFilaEnvioRootLayoutControlGroup
            // 
            this.ConsultaFilaEnvioRootLayoutControlGroup.CaptionImageOptions.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 2, 1, 2);
            this.ConsultaFilaEnvioRootLayoutControlGroup.GroupBordersVisible = false;
            this.ConsultaFilaEnvioRootLayoutControlGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ConsultaFilaEnvioLayoutControlGroup});
            this.ConsultaFilaEnvioRootLayoutControlGroup.Name = "Root";
            this.ConsultaFilaEnvioRootLayoutControlGroup.Padding = new DevExpress.XtraLayout.Utils.Padding(40, 40, 0, 0);
            this.ConsultaFilaEnvioRootLayoutControlGroup.Size = new System.Drawing.Size(984, 561);
            this.ConsultaFilaEnvioRootLayoutControlGroup.TextVisible = false;
            // 
            // ConsultaFilaEnvioLayoutControlGroup
            // 
            this.ConsultaFilaEnvioLayoutControlGroup.AppearanceGroup.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.ConsultaFilaEnvioLayoutControlGroup.AppearanceGroup.Options.UseFont = true;
            this.ConsultaFilaEnvioLayoutControlGroup.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.ConsultaFilaEnvioLayoutControlGroup.GroupBordersVisible = false;
            this.ConsultaFilaEnvioLayoutControlGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ListaEventosLayoutControlGroup,
            this.BotoesLayoutControlGroup,
            this.emptySpaceItem1,
            this.StatusEventoFilaLayoutControlGroup});
            this.ConsultaFilaEnvioLayoutControlGroup.Location = new System.Drawing.Point(0, 0);
            this.ConsultaFilaEnvioLayoutControlGroup.Name = "ConsultaFilaEnvioLayoutControlGroup";
            this.ConsultaFilaEnvioLayoutControlGroup.Size = new System.Drawing.Size(984, 561);
            this.ConsultaFilaEnvioLayoutControlGroup.Text = "Fila Envio";
            this.ConsultaFilaEnvioLayoutControlGroup.TextVisible = false;
            // 
            // ListaEventosLayoutControlGroup
            // 
            this.ListaEventosLayoutControlGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.EventosGridControlLayoutControlItem,
            this.RefreshEmptySpaceItem,
            this.MarcarTodosLayoutControlItem,
            this.DesmarcarTodosLayoutControlItem,
            this.AtualizarLayoutControlItem});
            this.ListaEventosLayoutControlGroup.Location = new System.Drawing.Point(0, 166);
            this.ListaEventosLayoutControlGroup.Name = "ListaEventosLayoutControlGroup";
            this.ListaEventosLayoutControlGroup.Size = new System.Drawing.Size(960, 299);
            // 
            // EventosGridControlLayoutControlItem
            // 
            this.EventosGridControlLayoutControlItem.Control = this.EventosGridControl;
            this.EventosGridControlLayoutControlItem.Location = new System.Drawing.Point(0, 0);
            this.EventosGridControlLayoutControlItem.Name = "EventosGridControlLayoutControlItem";
            this.EventosGridControlLayoutControlItem.Size = new System.Drawing.Size(892, 253);
            this.EventosGridControlLayoutControlItem.TextSize = new System.Drawing.Size(0, 0);
            this.EventosGridControlLayoutControlItem.TextVisible = false;
            // 
            // RefreshEmptySpaceItem
            // 
            this.RefreshEmptySpaceItem.AllowHotTrack = false;
            this.RefreshEmptySpaceItem.Location = new System.Drawing.Point(892, 126);
            this.RefreshEmptySpaceItem.Name = "RefreshEmptySpaceItem";
            this.RefreshEmptySpaceItem.Size = new System.Drawing.Size(44, 127);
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
            // BotoesLayoutControlGroup
            // 
            this.BotoesLayoutControlGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.LiberarLayoutControlItem,
            this.RemoverLayoutControlItem,
            this.InterromperLayoutControlItem});
            this.BotoesLayoutControlGroup.Location = new System.Drawing.Point(546, 465);
            this.BotoesLayoutControlGroup.Name = "BotoesLayoutControlGroup";
            this.BotoesLayoutControlGroup.Size = new System.Drawing.Size(414, 72);
            this.BotoesLayoutControlGroup.TextVisible = false;
            // 
            // LiberarLayoutControlItem
            // 
            this.LiberarLayoutControlItem.Control = this.LiberarSimpleButton;
            this.LiberarLayoutControlItem.Location = new System.Drawing.Point(260, 0);
            this.LiberarLayoutControlItem.MaxSize = new System.Drawing.Size(130, 48);
            this.LiberarLayoutControlItem.MinSize = new System.Drawing.Size(130, 48);
            this.LiberarLayoutControlItem.Name = "LiberarLayoutControlItem";
            this.LiberarLayoutControlItem.Size = new System.Drawing.Size(130, 48);
            this.LiberarLayoutControlItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.LiberarLayoutControlItem.TextSize = new System.Drawing.Size(0, 0);
            this.LiberarLayoutControlItem.TextVisible = false;
            // 
            // RemoverLayoutControlItem
            // 
            this.RemoverLayoutControlItem.Control = this.RemoverSimpleButton;
            this.RemoverLayoutControlItem.CustomizationFormText = "InterromperlayoutControlItem";
            this.RemoverLayoutControlItem.Location = new System.Drawing.Point(0, 0);
            this.RemoverLayoutControlItem.MaxSize = new System.Drawing.Size(130, 48);
            this.RemoverLayoutControlItem.MinSize = new System.Drawing.Size(130, 48);
            this.RemoverLayoutControlItem.Name = "RemoverLayoutControlItem";
            this.RemoverLayoutControlItem.Size = new System.Drawing.Size(130, 48);
            this.RemoverLayoutControlItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.RemoverLayoutControlItem.Text = "InterromperlayoutControlItem";
            this.RemoverLayoutControlItem.TextSize = new System.Drawing.Size(0, 0);
            this.RemoverLayoutControlItem.TextVisible = false;
            this.RemoverLayoutControlItem.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // InterromperLayoutControlItem
            // 
            this.InterromperLayoutControlItem.Control = this.InterromperSimpleButton;
            this.InterromperLayoutControlItem.Location = new System.Drawing.Point(130, 0);
            this.InterromperLayoutControlItem.MaxSize = new System.Drawing.Size(130, 48);
            this.InterromperLayoutControlItem.MinSize = new System.Drawing.Size(130, 48);
            this.InterromperLayoutControlItem.Name = "InterromperLayoutControlItem";
            this.InterromperLayoutControlItem.Size = new System.Drawing.Size(130, 48);
            this.InterromperLayoutControlItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.InterromperLayoutControlItem.TextSize = new System.Drawing.Size(0, 0);
            this.InterromperLayoutControlItem.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 465);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(546, 72);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // StatusEventoFilaLayoutControlGroup
            // 
            this.StatusEventoFilaLayoutControlGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.Aguardando1EnvioLayoutControlItem,
            this.PreparandoLayoutControlItem,
            this.ProcessandoLayoutControlItem,
            this.AguardandoReenvioLayoutControlItem,
            this.EnvioInterrompidoLayoutControlItem});
            this.StatusEventoFilaLayoutControlGroup.Location = new System.Drawing.Point(0, 0);
            this.StatusEventoFilaLayoutControlGroup.Name = "StatusEventoFilaLayoutControlGroup";
            this.StatusEventoFilaLayoutControlGroup.Size = new System.Drawing.Size(960, 166);
            this.StatusEventoFilaLayoutControlGroup.Text = "Status na Fila";
            // 
            // Aguardando1EnvioLayoutControlItem
            // 
            this.Aguardando1EnvioLayoutControlItem.Control = this.Aguardando1EnvioCheckEdit;
            this.Aguardando1EnvioLayoutControlItem.Location = new System.Drawing.Point(0, 0);
            this.Aguardando1EnvioLayoutControlItem.MaxSize = new System.Drawing.Size(193, 24);
            this.Aguardando1EnvioLayoutControlItem.MinSize = new System.Drawing.Size(193, 24);
            this.Aguardando1EnvioLayoutControlItem.Name = "Aguardando1EnvioLayoutControlItem";
            this.Aguardando1EnvioLayoutControlItem.Size = new System.Drawing.Size(936, 24);
            this.Aguardando1EnvioLayoutControlItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.Aguardando1EnvioLayoutControlItem.TextSize = new System.Drawing.Size(0, 0);
            this.Aguardando1EnvioLayoutControlItem.TextVisible = false;
            // 
            // PreparandoLayoutControlItem
            // 
            this.PreparandoLayoutControlItem.Control = this.PreparandoCheckEdit;
            this.PreparandoLayoutControlItem.Location = new System.Drawing.Point(0, 24);
            this.PreparandoLayoutControlItem.MaxSize = new System.Drawing.Size(193, 24);
            this.PreparandoLayoutControlItem.MinSize = new System.Drawing.Size(193, 24);
            this.PreparandoLayoutControlItem.Name = "PreparandoLayoutControlItem";
            this.PreparandoLayoutControlItem.OptionsTableLayoutItem.RowIndex = 1;
            this.PreparandoLayoutControlItem.Size = new System.Drawing.Size(936, 24);
            this.PreparandoLayoutControlItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.PreparandoLayoutControlItem.TextSize = new System.Drawing.Size(0, 0);
            this.PreparandoLayoutControlItem.TextVisible = false;
            // 
            // ProcessandoLayoutControlItem
            // 
            this.ProcessandoLayoutControlItem.Control = this.ProcessandoCheckEdit;
            this.ProcessandoLayoutControlItem.Location = new System.Drawing.Point(0, 48);
            this.ProcessandoLayoutControlItem.MaxSize = new System.Drawing.Size(193, 24);
            this.ProcessandoLayoutControlItem.MinSize = new System.Drawing.Size(193, 24);
            this.ProcessandoLayoutControlItem.Name = "ProcessandoLayoutControlItem";
            this.ProcessandoLayoutControlItem.OptionsTableLayoutItem.RowIndex = 2;
            this.ProcessandoLayoutControlItem.Size = new System.Drawing.Size(936, 24);
            this.ProcessandoLayoutControlItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ProcessandoLayoutControlItem.TextSize = new System.Drawing.Size(0, 0);
            this.ProcessandoLayoutControlItem.TextVisible = false;
            // 
            // AguardandoReenvioLayoutControlItem
            // 
            this.AguardandoReenvioLayoutControlItem.Control = this.AguardandoReenvioCheckEdit;
            this.AguardandoReenvioLayoutControlItem.Location = new System.Drawing.Point(0, 72);
            this.AguardandoReenvioLayoutControlItem.MaxSize = new System.Drawing.Size(193, 24);
            this.AguardandoReenvioLayoutControlItem.MinSize = new System.Drawing.Size(193, 24);
            this.AguardandoReenvioLayoutControlItem.Name = "AguardandoReenvioLayoutControlItem";
            this.AguardandoReenvioLayoutControlItem.OptionsTableLayoutItem.RowIndex = 3;
            this.AguardandoReenvioLayoutControlItem.Size = new System.Drawing.Size(936, 24);
            this.AguardandoReenvioLayoutControlItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.AguardandoReenvioLayoutControlItem.TextSize = new System.Drawing.Size(0, 0);
            this.AguardandoReenvioLayoutControlItem.TextVisible = false;
            // 
            // EnvioInterrompidoLayoutControlItem
            // 
            this.EnvioInterrompidoLayoutControlItem.Control = this.EnvioInterrompidoCheckEdit;
            this.EnvioInterrompidoLayoutControlItem.Location = new System.Drawing.Point(0, 96);
            this.EnvioInterrompidoLayoutControlItem.MaxSize = new System.Drawing.Size(193, 24);
            this.EnvioInterrompidoLayoutControlItem.MinSize = new System.Drawing.Size(193, 24);
            this.EnvioInterrompidoLayoutControlItem.Name = "EnvioInterrompidoLayoutControlItem";
            this.EnvioInterrompidoLayoutControlItem.OptionsTableLayoutItem.RowIndex = 4;
            this.EnvioInterrompidoLayoutControlItem.Size = new System.Drawing.Size(936, 24);
            this.EnvioInterrompidoLayoutControlItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.EnvioInterrompidoLayoutControlItem.TextSize = new System.Drawing.Size(0, 0);
            this.EnvioInterrompidoLayoutControlItem.TextVisible = false;
            // 
            // SplashScreenManager
            // 
            this.SplashScreenManager.ClosingDelay = 500;
            // 
            // ConsultaFilaEnvioXtraForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 561);
            this.Controls.Add(this.ConsultaFilaEnvioLayoutControl);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MinimumSize = new System.Drawing.Size(1000, 599);
            this.Name = "ConsultaFilaEnvioXtraForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Fila de Envio";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ConsultaFilaEnvioXtraForm_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.EventosGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EventoFilaEnvioBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EventosGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ConsultaFilaEnvioLayoutControl)).EndInit();
            this.ConsultaFilaEnvioLayoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.AguardandoReenvioCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Aguardando1EnvioCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PreparandoCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EnvioInterrompidoCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ProcessandoCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ConsultaFilaEnvioRootLayoutControlGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ConsultaFilaEnvioLayoutControlGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ListaEventosLayoutControlGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EventosGridControlLayoutControlItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RefreshEmptySpaceItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MarcarTodosLayoutControlItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DesmarcarTodosLayoutControlItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AtualizarLayoutControlItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BotoesLayoutControlGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LiberarLayoutControlItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RemoverLayoutControlItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.InterromperLayoutControlItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.StatusEventoFilaLayoutControlGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Aguardando1EnvioLayoutControlItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PreparandoLayoutControlItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ProcessandoLayoutControlItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AguardandoReenvioLayoutControlItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EnvioInterrompidoLayoutControlItem)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl ConsultaFilaEnvioLayoutControl;
        private DevExpress.XtraEditors.SimpleButton LiberarSimpleButton;
        private DevExpress.XtraEditors.SimpleButton AtualizarSimpleButton;
        private DevExpress.XtraEditors.SimpleButton DesmarcarTodosSimpleButton;
        private DevExpress.XtraEditors.SimpleButton MarcarTodosSimpleButton;
        private DevExpress.XtraSplashScreen.SplashScreenManager SplashScreenManager;
        private DevExpress.XtraEditors.CheckEdit AguardandoReenvioCheckEdit;
        private DevExpress.XtraEditors.CheckEdit Aguardando1EnvioCheckEdit;
        private DevExpress.XtraGrid.GridControl EventosGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView EventosGridView;
        private DevExpress.XtraGrid.Columns.GridColumn IdGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn IdEmpregadorGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn TipoAmbienteGridColumn;
        private DevExpress.XtraEditors.CheckEdit PreparandoCheckEdit;
        private DevExpress.XtraEditors.CheckEdit EnvioInterrompidoCheckEdit;
        private DevExpress.XtraEditors.CheckEdit ProcessandoCheckEdit;
        private DevExpress.XtraLayout.LayoutControlGroup ConsultaFilaEnvioRootLayoutControlGroup;
        private DevExpress.XtraLayout.LayoutControlGroup ConsultaFilaEnvioLayoutControlGroup;
        private DevExpress.XtraLayout.LayoutControlGroup ListaEventosLayoutControlGroup;
        private DevExpress.XtraLayout.LayoutControlItem EventosGridControlLayoutControlItem;
        private DevExpress.XtraLayout.EmptySpaceItem RefreshEmptySpaceItem;
        private DevExpress.XtraLayout.LayoutControlItem MarcarTodosLayoutControlItem;
        private DevExpress.XtraLayout.LayoutControlItem DesmarcarTodosLayoutControlItem;
        private DevExpress.XtraLayout.LayoutControlItem AtualizarLayoutControlItem;
        private DevExpress.XtraLayout.LayoutControlGroup BotoesLayoutControlGroup;
        private DevExpress.XtraLayout.LayoutControlItem LiberarLayoutControlItem;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlGroup StatusEventoFilaLayoutControlGroup;
        private DevExpress.XtraLayout.LayoutControlItem Aguardando1EnvioLayoutControlItem;
        private DevExpress.XtraLayout.LayoutControlItem AguardandoReenvioLayoutControlItem;
        private DevExpress.XtraLayout.LayoutControlItem EnvioInterrompidoLayoutControlItem;
        private DevExpress.XtraLayout.LayoutControlItem ProcessandoLayoutControlItem;
        private DevExpress.XtraLayout.LayoutControlItem PreparandoLayoutControlItem;
        private DevExpress.XtraEditors.SimpleButton InterromperSimpleButton;
        private DevExpress.XtraLayout.LayoutControlItem InterromperLayoutControlItem;
        private DevExpress.XtraEditors.SimpleButton RemoverSimpleButton;
        private DevExpress.XtraLayout.LayoutControlItem RemoverLayoutControlItem;
        private DevExpress.XtraGrid.Columns.GridColumn SelecionarGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn TipoEventoGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn IdentificacaoGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn DataGeracaoGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn StatusEventoGridColumn;
        private System.Windows.Forms.BindingSource EventoFilaEnvioBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn OperacaoGridColumn;
    }
}
