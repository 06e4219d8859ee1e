namespace eSocialCargaInicial.UI
{
    partial class ConsultaTransmissaoXtraForm
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.ConsultaEventosRibbonControl = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.OcorrenciasBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.HistoricoCompletoBarCheckItem = new DevExpress.XtraBars.BarCheckItem();
            this.OcorrenciasPorEventoBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.AtualizarBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.ExibidosBarStaticItem = new DevExpress.XtraBars.BarStaticItem();
            this.ExcluirBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.InformarReciboBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.EventoBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.ReconsultaBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.RetornoBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.LocalizarBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.IncluirBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.NovoEventoBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.InformacoesCSBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.InformacoesIRRFBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.InformacoesFGTSBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.InformacoesTributosBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.SoftwareHousesBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.CertificadosBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.LimparBaseBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.FechamentoMensalBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.FechamentoAnualBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.ReaberturaMensalBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.ReaberturaAnualBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.ExportarManualmenteBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.ExportarTipoEventoBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.ExportarCompletoBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.TransmitirSstBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.ExportarExcelBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.ExcluirFuncionarioBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.FolhasPendentesMensalBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.FolhasPendentesAnualBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.ExibirRibbonPage = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ExibirRibbonPageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.RelatoriosRibbonPage = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.RelatoriosRibbonPageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.AjustarRibbonPage = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.AjustarRibbonPageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.TransmitirRibbonPage = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.TransmitirRibbonPageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.CadastrarRibbonPage = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.CadastrarRibbonPageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ExportarRibbonPage = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ExportarRibbonPageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.SstRibbonPage = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.SstRibbonPageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ConsultaEventosRibbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.EventoDockManager = new DevExpress.XtraBars.Docking.DockManager(this.components);
            this.EventosDockPanel = new DevExpress.XtraBars.Docking.DockPanel();
            this.DockPanel_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.ConsultaEventosAccordionControl = new DevExpress.XtraBars.Navigation.AccordionControl();
            this.EventoseSocialMainAccordionGroup = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.S1000AccordionControlElement = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.S1005AccordionControlElement = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.S1010AccordionControlElement = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.S1020AccordionControlElement = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.S1030AccordionControlElement = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.S1050AccordionControlElement = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.S1060AccordionControlElement = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.S1070AccordionControlElement = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.S1200AccordionControlElement = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.S1200AnualAccordionControlElement = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.S1210AccordionControlElement = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.S1250AccordionControlElement = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.S1260AccordionControlElement = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.S1270AccordionControlElement = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.S1280AccordionControlElement = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.S1295AccordionControlElement = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.S1298AccordionControlElement = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.S1299AccordionControlElement = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.S1300AccordionControlElement = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.S2190AccordionControlElement = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.S2200AccordionControlElement = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.S2205AccordionControlElement = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.S2206AccordionControlElement = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.S2210AccordionControlElement = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.S2220AccordionControlElement = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.S2221AccordionControlElement = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.S2230AccordionControlElement = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.S2240AccordionControlElement = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.S2245AccordionControlElement = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.S2250AccordionControlElement = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.S2260AccordionControlElement = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.S2298AccordionControlElement = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.S2299AccordionControlElement = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.S2300AccordionControlElement = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.S2306AccordionControlElement = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.S2399AccordionControlElement = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.S2500AccordionControlElement = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.S2501AccordionControlElement = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.S3000AccordionControlElement = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.S3500AccordionControlElement = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.EventoDocumentManager = new DevExpress.XtraBars.Docking2010.DocumentManager(this.components);
            this.EventoTabbedView = new DevExpress.XtraBars.Docking2010.Views.Tabbed.TabbedView(this.components);
            this.DefaultLookAndFeel = new DevExpress.LookAndFeel.DefaultLookAndFeel(this.components);
            this.ImageCollection = new DevExpress.Utils.ImageCollection(this.components);
            this.SplashScreenManager = new DevExpress.XtraSplashScreen.SplashScreenManager(this, typeof(CarregandoXtraForm), true, true);
            ((System.ComponentModel.ISupportInitialize)(this.ConsultaEventosRibbonControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EventoDockManager)).BeginInit();
            this.EventosDockPanel.SuspendLayout();
            this.DockPanel_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ConsultaEventosAccordionControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EventoDocumentManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EventoTabbedView)).BeginInit();
            this.SuspendLayout();
            // 
            // ConsultaEventosRibbonControl
            // 
            this.ConsultaEventosRibbonControl.ExpandCollapseItem.Id = 0;
            this.ConsultaEventosRibbonControl.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ConsultaEventosRibbonControl.ExpandCollapseItem,
            this.OcorrenciasBarButtonItem,
            this.HistoricoCompletoBarCheckItem,
            this.OcorrenciasPorEventoBarButtonItem,
            this.AtualizarBarButtonItem,
            this.ExibidosBarStaticItem,
            this.ExcluirBarButtonItem,
            this.InformarReciboBarButtonItem,
            this.EventoBarButtonItem,
            this.ReconsultaBarButtonItem,
            this.RetornoBarButtonItem,
            this.LocalizarBarButtonItem,
            this.IncluirBarButtonItem,
            this.NovoEventoBarButtonItem,
            this.InformacoesCSBarButtonItem,
            this.InformacoesIRRFBarButtonItem,
            this.InformacoesFGTSBarButtonItem,
            this.InformacoesTributosBarButtonItem,
            this.SoftwareHousesBarButtonItem,
            this.CertificadosBarButtonItem,
            this.LimparBaseBarButtonItem,
            this.FechamentoMensalBarButtonItem,
            this.FechamentoAnualBarButtonItem,
            this.ReaberturaMensalBarButtonItem,
            this.ReaberturaAnualBarButtonItem,
            this.ExportarManualmenteBarButtonItem,
            this.ExportarTipoEventoBarButtonItem,
            this.ExportarCompletoBarButtonItem,
            this.TransmitirSstBarButtonItem,
            this.ExportarExcelBarButtonItem,
            this.ExcluirFuncionarioBarButtonItem,
            this.FolhasPendentesMensalBarButtonItem,
            this.FolhasPendentesAnualBarButtonItem});
            this.ConsultaEventosRibbonControl.Location = new System.Drawing.Point(0, 0);
            this.ConsultaEventosRibbonControl.MaxItemId = 33;
            this.ConsultaEventosRibbonControl.Name = "ConsultaEventosRibbonControl";
            this.ConsultaEventosRibbonControl.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ExibirRibbonPage,
            this.RelatoriosRibbonPage,
            this.AjustarRibbonPage,
            this.TransmitirRibbonPage,
            this.CadastrarRibbonPage,
            this.ExportarRibbonPage,
            this.SstRibbonPage});
            this.ConsultaEventosRibbonControl.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.ConsultaEventosRibbonControl.ShowToolbarCustomizeItem = false;
            this.ConsultaEventosRibbonControl.Size = new System.Drawing.Size(1184, 96);
            this.ConsultaEventosRibbonControl.StatusBar = this.ConsultaEventosRibbonStatusBar;
            this.ConsultaEventosRibbonControl.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // OcorrenciasBarButtonItem
            // 
            this.OcorrenciasBarButtonItem.Caption = "Ocorrências";
            this.OcorrenciasBarButtonItem.Enabled = false;
            this.OcorrenciasBarButtonItem.Hint = "Relatório das ocorrências das transmissões selecionadas.";
            this.OcorrenciasBarButtonItem.Id = 1;
            this.OcorrenciasBarButtonItem.Name = "OcorrenciasBarButtonItem";
            this.OcorrenciasBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OcorrenciasBarButtonItem_ItemClick);
            // 
            // HistoricoCompletoBarCheckItem
            // 
            this.HistoricoCompletoBarCheckItem.Caption = "Histórico Completo";
            this.HistoricoCompletoBarCheckItem.Hint = "Exibe todas as transmissões, inclusive as substituídas por transmissões mais recentes.";
            this.HistoricoCompletoBarCheckItem.Id = 2;
            this.HistoricoCompletoBarCheckItem.ItemAppearance.Hovered.Font = new System.Drawing.Font("Tahoma", 10F);
            this.HistoricoCompletoBarCheckItem.ItemAppearance.Hovered.Options.UseFont = true;
            this.HistoricoCompletoBarCheckItem.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 10F);
            this.HistoricoCompletoBarCheckItem.ItemAppearance.Normal.Options.UseFont = true;
            this.HistoricoCompletoBarCheckItem.Name = "HistoricoCompletoBarCheckItem";
            this.HistoricoCompletoBarCheckItem.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.HistoricoCompletoBarCheckItem_CheckedChanged);
            // 
            // OcorrenciasPorEventoBarButtonItem
            // 
            this.OcorrenciasPorEventoBarButtonItem.Caption = "Ocorrências por Evento";
            this.OcorrenciasPorEventoBarButtonItem.Hint = "Relatório das ocorrências de todas as transmissões exibidas do evento.";
            this.OcorrenciasPorEventoBarButtonItem.Id = 3;
            this.OcorrenciasPorEventoBarButtonItem.Name = "OcorrenciasPorEventoBarButtonItem";
            this.OcorrenciasPorEventoBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OcorrenciasPorEventoBarButtonItem_ItemClick);
            // 
            // AtualizarBarButtonItem
            // 
            this.AtualizarBarButtonItem.Caption = "Atualizar";
            this.AtualizarBarButtonItem.Hint = "Atualiza a situação dos eventos e as transmissões exibidas (F5).";
            this.AtualizarBarButtonItem.Id = 4;
            this.AtualizarBarButtonItem.Name = "AtualizarBarButtonItem";
            this.AtualizarBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.AtualizarBarButtonItem_ItemClick);
            // 
            // ExibidosBarStaticItem
            // 
            this.ExibidosBarStaticItem.Id = 5;
            this.ExibidosBarStaticItem.Name = "ExibidosBarStaticItem";
            // 
            // ExcluirBarButtonItem
            // 
            this.ExcluirBarButtonItem.Caption = "Excluir Transmissão";
            this.ExcluirBarButtonItem.Enabled = false;
            this.ExcluirBarButtonItem.Hint = "Exclui da base de dados as transmissões selecionadas.";
            this.ExcluirBarButtonItem.Id = 6;
            this.ExcluirBarButtonItem.Name = "ExcluirBarButtonItem";
            this.ExcluirBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ExcluirBarButtonItem_ItemClick);
            // 
            // InformarReciboBarButtonItem
            // 
            this.InformarReciboBarButtonItem.Caption = "Informar Recibo";
            this.InformarReciboBarButtonItem.Enabled = false;
            this.InformarReciboBarButtonItem.Hint = "Informa o número do recibo da transmissão selecionada.";
            this.InformarReciboBarButtonItem.Id = 7;
            this.InformarReciboBarButtonItem.Name = "InformarReciboBarButtonItem";
            this.InformarReciboBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.InformarReciboBarButtonItem_ItemClick);
            // 
            // EventoBarButtonItem
            // 
            this.EventoBarButtonItem.Caption = "XML do Evento";
            this.EventoBarButtonItem.Hint = "Exibe o XML enviado ao eSocial na transmissão selecionada.";
            this.EventoBarButtonItem.Id = 8;
            this.EventoBarButtonItem.Name = "EventoBarButtonItem";
            this.EventoBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.EventoBarButtonItem_ItemClick);
            // 
            // ReconsultaBarButtonItem
            // 
            this.ReconsultaBarButtonItem.Caption = "Reconsultar Protocolo";
            this.ReconsultaBarButtonItem.Enabled = false;
            this.ReconsultaBarButtonItem.Hint = "Consulta novamente no eSocial o protocolo das transmissões selecionadas.";
            this.ReconsultaBarButtonItem.Id = 9;
            this.ReconsultaBarButtonItem.Name = "ReconsultaBarButtonItem";
            this.ReconsultaBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ReconsultaBarButtonItem_ItemClick);
            // 
            // RetornoBarButtonItem
            // 
            this.RetornoBarButtonItem.Caption = "XML de Retorno";
            this.RetornoBarButtonItem.Hint = "Exibe o XML de retorno do eSocial da transmissão selecionada.";
            this.RetornoBarButtonItem.Id = 10;
            this.RetornoBarButtonItem.Name = "RetornoBarButtonItem";
            this.RetornoBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.RetornoBarButtonItem_ItemClick);
            // 
            // LocalizarBarButtonItem
            // 
            this.LocalizarBarButtonItem.Caption = "Localizar";
            this.LocalizarBarButtonItem.Hint = "Exibe ou oculta o painel de busca das transmissões.";
            this.LocalizarBarButtonItem.Id = 11;
            this.LocalizarBarButtonItem.Name = "LocalizarBarButtonItem";
            this.LocalizarBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.LocalizarBarButtonItem_ItemClick);
            // 
            // IncluirBarButtonItem
            // 
            this.IncluirBarButtonItem.Caption = "Incluir Evento";
            this.IncluirBarButtonItem.Enabled = false;
            this.IncluirBarButtonItem.Hint = "Inclui manualmente um evento transmitido fora do sistema.";
            this.IncluirBarButtonItem.Id = 12;
            this.IncluirBarButtonItem.Name = "IncluirBarButtonItem";
            this.IncluirBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.IncluirBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.IncluirBarButtonItem_ItemClick);
            // 
            // NovoEventoBarButtonItem
            // 
            this.NovoEventoBarButtonItem.Caption = "Novo Evento";
            this.NovoEventoBarButtonItem.Enabled = false;
            this.NovoEventoBarButtonItem.Hint = "Gera um novo evento para transmissão.";
            this.NovoEventoBarButtonItem.Id = 13;
            this.NovoEventoBarButtonItem.Name = "NovoEventoBarButtonItem";
            this.NovoEventoBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.NovoEventoBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.NovoEventoBarButtonItem_ItemClick);
            // 
            // InformacoesCSBarButtonItem
            // 
            this.InformacoesCSBarButtonItem.Caption = "Informações de CS";
            this.InformacoesCSBarButtonItem.Enabled = false;
            this.InformacoesCSBarButtonItem.Hint = "Exibe o XML com as informações de contribuição social retornadas pelo eSocial.";
            this.InformacoesCSBarButtonItem.Id = 14;
            this.InformacoesCSBarButtonItem.Name = "InformacoesCSBarButtonItem";
            this.InformacoesCSBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.InformacoesCSBarButtonItem_ItemClick);
            // 
            // InformacoesIRRFBarButtonItem
            // 
            this.InformacoesIRRFBarButtonItem.Caption = "Informações de IRRF";
            this.InformacoesIRRFBarButtonItem.Enabled = false;
            this.InformacoesIRRFBarButtonItem.Hint = "Exibe o XML com as informações de IRRF retornadas pelo eSocial.";
            this.InformacoesIRRFBarButtonItem.Id = 15;
            this.InformacoesIRRFBarButtonItem.Name = "InformacoesIRRFBarButtonItem";
            this.InformacoesIRRFBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.InformacoesIRRFBarButtonItem_ItemClick);
            // 
            // InformacoesFGTSBarButtonItem
            // 
            this.InformacoesFGTSBarButtonItem.Caption = "Informações de FGTS";
            this.InformacoesFGTSBarButtonItem.Enabled = false;
            this.InformacoesFGTSBarButtonItem.Hint = "Exibe o XML com as informações de FGTS retornadas pelo eSocial.";
            this.InformacoesFGTSBarButtonItem.Id = 16;
            this.InformacoesFGTSBarButtonItem.Name = "InformacoesFGTSBarButtonItem";
            this.InformacoesFGTSBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.InformacoesFGTSBarButtonItem_ItemClick);
            // 
            // InformacoesTributosBarButtonItem
            // 
            this.InformacoesTributosBarButtonItem.Caption = "Informações de Tributos";
            this.InformacoesTributosBarButtonItem.Enabled = false;
            this.InformacoesTributosBarButtonItem.Hint = "Exibe o XML com as informações dos tributos do processo trabalhista retornadas pelo eSocial.";
            this.InformacoesTributosBarButtonItem.Id = 17;
            this.InformacoesTributosBarButtonItem.Name = "InformacoesTributosBarButtonItem";
            this.InformacoesTributosBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.InformacoesTributosBarButtonItem_ItemClick);
            // 
            // SoftwareHousesBarButtonItem
            // 
            this.SoftwareHousesBarButtonItem.Caption = "Software Houses";
            this.SoftwareHousesBarButtonItem.Hint = "Cadastro das software houses do empregador.";
            this.SoftwareHousesBarButtonItem.Id = 18;
            this.SoftwareHousesBarButtonItem.Name = "SoftwareHousesBarButtonItem";
            this.SoftwareHousesBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.SoftwareHousesBarButtonItem_ItemClick);
            // 
            // CertificadosBarButtonItem
            // 
            this.CertificadosBarButtonItem.Caption = "Certificados";
            this.CertificadosBarButtonItem.Hint = "Cadastro dos certificados digitais do empregador.";
            this.CertificadosBarButtonItem.Id = 19;
            this.CertificadosBarButtonItem.Name = "CertificadosBarButtonItem";
            this.CertificadosBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.CertificadosBarButtonItem_ItemClick);
            // 
            // LimparBaseBarButtonItem
            // 
            this.LimparBaseBarButtonItem.Caption = "Limpar Base";
            this.LimparBaseBarButtonItem.Hint = "Remove o histórico de transmissões do empregador no ambiente de produção.";
            this.LimparBaseBarButtonItem.Id = 20;
            this.LimparBaseBarButtonItem.Name = "LimparBaseBarButtonItem";
            this.LimparBaseBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.LimparBaseBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.LimparBaseBarButtonItem_ItemClick);
            // 
            // FechamentoMensalBarButtonItem
            // 
            this.FechamentoMensalBarButtonItem.Caption = "Fechamento Mensal";
            this.FechamentoMensalBarButtonItem.Hint = "Transmite o fechamento dos eventos periódicos (S-1299) da competência.";
            this.FechamentoMensalBarButtonItem.Id = 21;
            this.FechamentoMensalBarButtonItem.Name = "FechamentoMensalBarButtonItem";
            this.FechamentoMensalBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.FechamentoMensalBarButtonItem_ItemClick);
            // 
            // FechamentoAnualBarButtonItem
            // 
            this.FechamentoAnualBarButtonItem.Caption = "Fechamento Anual";
            this.FechamentoAnualBarButtonItem.Hint = "Transmite o fechamento dos eventos periódicos (S-1299) do 13º salário.";
            this.FechamentoAnualBarButtonItem.Id = 22;
            this.FechamentoAnualBarButtonItem.Name = "FechamentoAnualBarButtonItem";
            this.FechamentoAnualBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.FechamentoAnualBarButtonItem_ItemClick);
            // 
            // ReaberturaMensalBarButtonItem
            // 
            this.ReaberturaMensalBarButtonItem.Caption = "Reabertura Mensal";
            this.ReaberturaMensalBarButtonItem.Hint = "Transmite a reabertura dos eventos periódicos (S-1298) da competência.";
            this.ReaberturaMensalBarButtonItem.Id = 23;
            this.ReaberturaMensalBarButtonItem.Name = "ReaberturaMensalBarButtonItem";
            this.ReaberturaMensalBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ReaberturaMensalBarButtonItem_ItemClick);
            // 
            // ReaberturaAnualBarButtonItem
            // 
            this.ReaberturaAnualBarButtonItem.Caption = "Reabertura Anual";
            this.ReaberturaAnualBarButtonItem.Hint = "Transmite a reabertura dos eventos periódicos (S-1298) do 13º salário.";
            this.ReaberturaAnualBarButtonItem.Id = 24;
            this.ReaberturaAnualBarButtonItem.Name = "ReaberturaAnualBarButtonItem";
            this.ReaberturaAnualBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ReaberturaAnualBarButtonItem_ItemClick);
            // 
            // ExportarManualmenteBarButtonItem
            // 
            this.ExportarManualmenteBarButtonItem.Caption = "XML Selecionados";
            this.ExportarManualmenteBarButtonItem.Enabled = false;
            this.ExportarManualmenteBarButtonItem.Hint = "Exporta os arquivos XML das transmissões selecionadas.";
            this.ExportarManualmenteBarButtonItem.Id = 25;
            this.ExportarManualmenteBarButtonItem.Name = "ExportarManualmenteBarButtonItem";
            this.ExportarManualmenteBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ExportarManualmenteBarButtonItem_ItemClick);
            // 
            // ExportarTipoEventoBarButtonItem
            // 
            this.ExportarTipoEventoBarButtonItem.Caption = "XML do Tipo de Evento";
            this.ExportarTipoEventoBarButtonItem.Hint = "Exporta os arquivos XML mais recentes do evento exibido.";
            this.ExportarTipoEventoBarButtonItem.Id = 26;
            this.ExportarTipoEventoBarButtonItem.Name = "ExportarTipoEventoBarButtonItem";
            this.ExportarTipoEventoBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ExportarTipoEventoBarButtonItem_ItemClick);
            // 
            // ExportarCompletoBarButtonItem
            // 
            this.ExportarCompletoBarButtonItem.Caption = "XML Completo";
            this.ExportarCompletoBarButtonItem.Hint = "Exporta os arquivos XML mais recentes de todos os eventos do empregador.";
            this.ExportarCompletoBarButtonItem.Id = 27;
            this.ExportarCompletoBarButtonItem.Name = "ExportarCompletoBarButtonItem";
            this.ExportarCompletoBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ExportarCompletoBarButtonItem_ItemClick);
            // 
            // TransmitirSstBarButtonItem
            // 
            this.TransmitirSstBarButtonItem.Caption = "Transmitir SST";
            this.TransmitirSstBarButtonItem.Enabled = false;
            this.TransmitirSstBarButtonItem.Hint = "Transmite arquivos XML de saúde e segurança do trabalho (S-2220 e S-2240).";
            this.TransmitirSstBarButtonItem.Id = 28;
            this.TransmitirSstBarButtonItem.Name = "TransmitirSstBarButtonItem";
            this.TransmitirSstBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.TransmitirSstBarButtonItem_ItemClick);
            // 
            // ExportarExcelBarButtonItem
            // 
            this.ExportarExcelBarButtonItem.Caption = "Excel";
            this.ExportarExcelBarButtonItem.Hint = "Exporta as transmissões exibidas para uma planilha do Excel.";
            this.ExportarExcelBarButtonItem.Id = 29;
            this.ExportarExcelBarButtonItem.Name = "ExportarExcelBarButtonItem";
            this.ExportarExcelBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ExportarExcelBarButtonItem_ItemClick);
            // 
            // ExcluirFuncionarioBarButtonItem
            // 
            this.ExcluirFuncionarioBarButtonItem.Caption = "Excluir Funcionário do eSocial";
            this.ExcluirFuncionarioBarButtonItem.Enabled = false;
            this.ExcluirFuncionarioBarButtonItem.Hint = "Gera as exclusões (S-3000) das transmissões do funcionário selecionado.";
            this.ExcluirFuncionarioBarButtonItem.Id = 30;
            this.ExcluirFuncionarioBarButtonItem.Name = "ExcluirFuncionarioBarButtonItem";
            this.ExcluirFuncionarioBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.ExcluirFuncionarioBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ExcluirFuncionarioBarButtonItem_ItemClick);
            // 
            // FolhasPendentesMensalBarButtonItem
            // 
            this.FolhasPendentesMensalBarButtonItem.Caption = "Folhas Pendentes Mensal";
            this.FolhasPendentesMensalBarButtonItem.Hint = "Relatório dos funcionários com folha de pagamento pendente de envio.";
            this.FolhasPendentesMensalBarButtonItem.Id = 31;
            this.FolhasPendentesMensalBarButtonItem.Name = "FolhasPendentesMensalBarButtonItem";
            this.FolhasPendentesMensalBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.FolhasPendentesMensalBarButtonItem_ItemClick);
            // 
            // FolhasPendentesAnualBarButtonItem
            // 
            this.FolhasPendentesAnualBarButtonItem.Caption = "Folhas Pendentes Anual";
            this.FolhasPendentesAnualBarButtonItem.Hint = "Relatório dos funcionários com folha de pagamento do 13º salário pendente de envio.";
            this.FolhasPendentesAnualBarButtonItem.Id = 32;
            this.FolhasPendentesAnualBarButtonItem.Name = "FolhasPendentesAnualBarButtonItem";
            this.FolhasPendentesAnualBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.FolhasPendentesAnualBarButtonItem_ItemClick);
            // 
            // ExibirRibbonPage
            // 
            this.ExibirRibbonPage.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ExibirRibbonPageGroup});
            this.ExibirRibbonPage.Name = "ExibirRibbonPage";
            this.ExibirRibbonPage.Text = "Exibir";
            // 
            // ExibirRibbonPageGroup
            // 
            this.ExibirRibbonPageGroup.AllowTextClipping = false;
            this.ExibirRibbonPageGroup.ItemLinks.Add(this.AtualizarBarButtonItem);
            this.ExibirRibbonPageGroup.ItemLinks.Add(this.HistoricoCompletoBarCheckItem);
            this.ExibirRibbonPageGroup.ItemLinks.Add(this.LocalizarBarButtonItem);
            this.ExibirRibbonPageGroup.ItemLinks.Add(this.EventoBarButtonItem, true);
            this.ExibirRibbonPageGroup.ItemLinks.Add(this.RetornoBarButtonItem);
            this.ExibirRibbonPageGroup.ItemLinks.Add(this.InformacoesCSBarButtonItem, true);
            this.ExibirRibbonPageGroup.ItemLinks.Add(this.InformacoesIRRFBarButtonItem);
            this.ExibirRibbonPageGroup.ItemLinks.Add(this.InformacoesFGTSBarButtonItem);
            this.ExibirRibbonPageGroup.ItemLinks.Add(this.InformacoesTributosBarButtonItem);
            this.ExibirRibbonPageGroup.Name = "ExibirRibbonPageGroup";
            this.ExibirRibbonPageGroup.ShowCaptionButton = false;
            this.ExibirRibbonPageGroup.Text = "Consulta";
            // 
            // RelatoriosRibbonPage
            // 
            this.RelatoriosRibbonPage.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.RelatoriosRibbonPageGroup});
            this.RelatoriosRibbonPage.Name = "RelatoriosRibbonPage";
            this.RelatoriosRibbonPage.Text = "Relatórios";
            // 
            // RelatoriosRibbonPageGroup
            // 
            this.RelatoriosRibbonPageGroup.AllowTextClipping = false;
            this.RelatoriosRibbonPageGroup.ItemLinks.Add(this.OcorrenciasBarButtonItem);
            this.RelatoriosRibbonPageGroup.ItemLinks.Add(this.OcorrenciasPorEventoBarButtonItem);
            this.RelatoriosRibbonPageGroup.ItemLinks.Add(this.FolhasPendentesMensalBarButtonItem, true);
            this.RelatoriosRibbonPageGroup.ItemLinks.Add(this.FolhasPendentesAnualBarButtonItem);
            this.RelatoriosRibbonPageGroup.Name = "RelatoriosRibbonPageGroup";
            this.RelatoriosRibbonPageGroup.ShowCaptionButton = false;
            this.RelatoriosRibbonPageGroup.Text = "Relatórios";
            // 
            // AjustarRibbonPage
            // 
            this.AjustarRibbonPage.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.AjustarRibbonPageGroup});
            this.AjustarRibbonPage.Name = "AjustarRibbonPage";
            this.AjustarRibbonPage.Text = "Ajustar";
            // 
            // AjustarRibbonPageGroup
            // 
            this.AjustarRibbonPageGroup.AllowTextClipping = false;
            this.AjustarRibbonPageGroup.ItemLinks.Add(this.InformarReciboBarButtonItem);
            this.AjustarRibbonPageGroup.ItemLinks.Add(this.ExcluirBarButtonItem);
            this.AjustarRibbonPageGroup.ItemLinks.Add(this.IncluirBarButtonItem, true);
            this.AjustarRibbonPageGroup.ItemLinks.Add(this.NovoEventoBarButtonItem);
            this.AjustarRibbonPageGroup.ItemLinks.Add(this.ExcluirFuncionarioBarButtonItem, true);
            this.AjustarRibbonPageGroup.ItemLinks.Add(this.LimparBaseBarButtonItem, true);
            this.AjustarRibbonPageGroup.Name = "AjustarRibbonPageGroup";
            this.AjustarRibbonPageGroup.ShowCaptionButton = false;
            this.AjustarRibbonPageGroup.Text = "Transmissões";
            // 
            // TransmitirRibbonPage
            // 
            this.TransmitirRibbonPage.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.TransmitirRibbonPageGroup});
            this.TransmitirRibbonPage.Name = "TransmitirRibbonPage";
            this.TransmitirRibbonPage.Text = "Transmitir";
            // 
            // TransmitirRibbonPageGroup
            // 
            this.TransmitirRibbonPageGroup.AllowTextClipping = false;
            this.TransmitirRibbonPageGroup.ItemLinks.Add(this.ReconsultaBarButtonItem);
            this.TransmitirRibbonPageGroup.ItemLinks.Add(this.FechamentoMensalBarButtonItem, true);
            this.TransmitirRibbonPageGroup.ItemLinks.Add(this.FechamentoAnualBarButtonItem);
            this.TransmitirRibbonPageGroup.ItemLinks.Add(this.ReaberturaMensalBarButtonItem, true);
            this.TransmitirRibbonPageGroup.ItemLinks.Add(this.ReaberturaAnualBarButtonItem);
            this.TransmitirRibbonPageGroup.Name = "TransmitirRibbonPageGroup";
            this.TransmitirRibbonPageGroup.ShowCaptionButton = false;
            this.TransmitirRibbonPageGroup.Text = "Transmissão";
            // 
            // CadastrarRibbonPage
            // 
            this.CadastrarRibbonPage.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.CadastrarRibbonPageGroup});
            this.CadastrarRibbonPage.Name = "CadastrarRibbonPage";
            this.CadastrarRibbonPage.Text = "Cadastrar";
            // 
            // CadastrarRibbonPageGroup
            // 
            this.CadastrarRibbonPageGroup.AllowTextClipping = false;
            this.CadastrarRibbonPageGroup.ItemLinks.Add(this.SoftwareHousesBarButtonItem);
            this.CadastrarRibbonPageGroup.ItemLinks.Add(this.CertificadosBarButtonItem);
            this.CadastrarRibbonPageGroup.Name = "CadastrarRibbonPageGroup";
            this.CadastrarRibbonPageGroup.ShowCaptionButton = false;
            this.CadastrarRibbonPageGroup.Text = "Empregador";
            // 
            // ExportarRibbonPage
            // 
            this.ExportarRibbonPage.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ExportarRibbonPageGroup});
            this.ExportarRibbonPage.Name = "ExportarRibbonPage";
            this.ExportarRibbonPage.Text = "Exportar";
            // 
            // ExportarRibbonPageGroup
            // 
            this.ExportarRibbonPageGroup.AllowTextClipping = false;
            this.ExportarRibbonPageGroup.ItemLinks.Add(this.ExportarManualmenteBarButtonItem);
            this.ExportarRibbonPageGroup.ItemLinks.Add(this.ExportarTipoEventoBarButtonItem);
            this.ExportarRibbonPageGroup.ItemLinks.Add(this.ExportarCompletoBarButtonItem);
            this.ExportarRibbonPageGroup.ItemLinks.Add(this.ExportarExcelBarButtonItem, true);
            this.ExportarRibbonPageGroup.Name = "ExportarRibbonPageGroup";
            this.ExportarRibbonPageGroup.ShowCaptionButton = false;
            this.ExportarRibbonPageGroup.Text = "Exportar";
            // 
            // SstRibbonPage
            // 
            this.SstRibbonPage.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.SstRibbonPageGroup});
            this.SstRibbonPage.Name = "SstRibbonPage";
            this.SstRibbonPage.Text = "SST";
            // 
            // SstRibbonPageGroup
            // 
            this.SstRibbonPageGroup.AllowTextClipping = false;
            this.SstRibbonPageGroup.ItemLinks.Add(this.TransmitirSstBarButtonItem);
            this.SstRibbonPageGroup.Name = "SstRibbonPageGroup";
            this.SstRibbonPageGroup.ShowCaptionButton = false;
            this.SstRibbonPageGroup.Text = "Saúde e Segurança do Trabalho";
            // 
            // ConsultaEventosRibbonStatusBar
            // 
            this.ConsultaEventosRibbonStatusBar.ItemLinks.Add(this.ExibidosBarStaticItem);
            this.ConsultaEventosRibbonStatusBar.Location = new System.Drawing.Point(0, 637);
            this.ConsultaEventosRibbonStatusBar.Name = "ConsultaEventosRibbonStatusBar";
            this.ConsultaEventosRibbonStatusBar.Ribbon = this.ConsultaEventosRibbonControl;
            this.ConsultaEventosRibbonStatusBar.Size = new System.Drawing.Size(1184, 24);
            // 
            // EventoDockManager
            // 
            this.EventoDockManager.Form = this;
            this.EventoDockManager.MenuManager = this.ConsultaEventosRibbonControl;
            this.EventoDockManager.RootPanels.AddRange(new DevExpress.XtraBars.Docking.DockPanel[] {
            this.EventosDockPanel});
            this.EventoDockManager.TopZIndexControls.AddRange(new string[] {
            "DevExpress.XtraBars.BarDockControl",
            "DevExpress.XtraBars.StandaloneBarDockControl",
            "System.Windows.Forms.StatusBar",
            "System.Windows.Forms.MenuStrip",
            "System.Windows.Forms.StatusStrip",
            "DevExpress.XtraBars.Ribbon.RibbonStatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonControl",
            "DevExpress.XtraBars.Navigation.OfficeNavigationBar",
            "DevExpress.XtraBars.Navigation.TileNavPane",
            "DevExpress.XtraBars.TabFormControl"});
            // 
            // EventosDockPanel
            // 
            this.EventosDockPanel.Controls.Add(this.DockPanel_Container);
            this.EventosDockPanel.Dock = DevExpress.XtraBars.Docking.DockingStyle.Left;
            this.EventosDockPanel.ID = new System.Guid("8d0c6f3e-2b1a-4c57-9e41-6a0f5d3b7c12");
            this.EventosDockPanel.Location = new System.Drawing.Point(0, 96);
            this.EventosDockPanel.Name = "EventosDockPanel";
            this.EventosDockPanel.Options.ShowCloseButton = false;
            this.EventosDockPanel.OriginalSize = new System.Drawing.Size(380, 200);
            this.EventosDockPanel.Size = new System.Drawing.Size(380, 541);
            this.EventosDockPanel.Text = "Eventos";
            // 
            // DockPanel_Container
            // 
            this.DockPanel_Container.Controls.Add(this.ConsultaEventosAccordionControl);
            this.DockPanel_Container.Location = new System.Drawing.Point(3, 26);
            this.DockPanel_Container.Name = "DockPanel_Container";
            this.DockPanel_Container.Size = new System.Drawing.Size(373, 512);
            this.DockPanel_Container.TabIndex = 0;
            // 
            // ConsultaEventosAccordionControl
            // 
            this.ConsultaEventosAccordionControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ConsultaEventosAccordionControl.Elements.AddRange(new DevExpress.XtraBars.Navigation.AccordionControlElement[] {
            this.EventoseSocialMainAccordionGroup});
            this.ConsultaEventosAccordionControl.Location = new System.Drawing.Point(0, 0);
            this.ConsultaEventosAccordionControl.Name = "ConsultaEventosAccordionControl";
            this.ConsultaEventosAccordionControl.ScrollBarMode = DevExpress.XtraBars.Navigation.ScrollBarMode.Touch;
            this.ConsultaEventosAccordionControl.Size = new System.Drawing.Size(373, 512);
            this.ConsultaEventosAccordionControl.TabIndex = 0;
            // 
            // EventoseSocialMainAccordionGroup
            // 
            this.EventoseSocialMainAccordionGroup.Elements.AddRange(new DevExpress.XtraBars.Navigation.AccordionControlElement[] {
            this.S1000AccordionControlElement,
            this.S1005AccordionControlElement,
            this.S1010AccordionControlElement,
            this.S1020AccordionControlElement,
            this.S1030AccordionControlElement,
            this.S1050AccordionControlElement,
            this.S1060AccordionControlElement,
            this.S1070AccordionControlElement,
            this.S1200AccordionControlElement,
            this.S1200AnualAccordionControlElement,
            this.S1210AccordionControlElement,
            this.S1250AccordionControlElement,
            this.S1260AccordionControlElement,
            this.S1270AccordionControlElement,
            this.S1280AccordionControlElement,
            this.S1295AccordionControlElement,
            this.S1298AccordionControlElement,
            this.S1299AccordionControlElement,
            this.S1300AccordionControlElement,
            this.S2190AccordionControlElement,
            this.S2200AccordionControlElement,
            this.S2205AccordionControlElement,
            this.S2206AccordionControlElement,
            this.S2210AccordionControlElement,
            this.S2220AccordionControlElement,
            this.S2221AccordionControlElement,
            this.S2230AccordionControlElement,
            this.S2240AccordionControlElement,
            this.S2245AccordionControlElement,
            this.S2250AccordionControlElement,
            this.S2260AccordionControlElement,
            this.S2298AccordionControlElement,
            this.S2299AccordionControlElement,
            this.S2300AccordionControlElement,
            this.S2306AccordionControlElement,
            this.S2399AccordionControlElement,
            this.S2500AccordionControlElement,
            this.S2501AccordionControlElement,
            this.S3000AccordionControlElement,
            this.S3500AccordionControlElement});
            this.EventoseSocialMainAccordionGroup.Expanded = true;
            this.EventoseSocialMainAccordionGroup.Name = "EventoseSocialMainAccordionGroup";
            this.EventoseSocialMainAccordionGroup.Text = "Eventos do eSocial";
            // 
            // S1000AccordionControlElement
            // 
            this.S1000AccordionControlElement.Name = "S1000AccordionControlElement";
            this.S1000AccordionControlElement.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.S1000AccordionControlElement.Tag = "S1000";
            this.S1000AccordionControlElement.Text = "S-1000 - Informações do Empregador";
            // 
            // S1005AccordionControlElement
            // 
            this.S1005AccordionControlElement.Name = "S1005AccordionControlElement";
            this.S1005AccordionControlElement.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.S1005AccordionControlElement.Tag = "S1005";
            this.S1005AccordionControlElement.Text = "S-1005 - Tabela de Estabelecimentos";
            // 
            // S1010AccordionControlElement
            // 
            this.S1010AccordionControlElement.Name = "S1010AccordionControlElement";
            this.S1010AccordionControlElement.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.S1010AccordionControlElement.Tag = "S1010";
            this.S1010AccordionControlElement.Text = "S-1010 - Tabela de Rubricas";
            // 
            // S1020AccordionControlElement
            // 
            this.S1020AccordionControlElement.Name = "S1020AccordionControlElement";
            this.S1020AccordionControlElement.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.S1020AccordionControlElement.Tag = "S1020";
            this.S1020AccordionControlElement.Text = "S-1020 - Tabela de Lotações Tributárias";
            // 
            // S1030AccordionControlElement
            // 
            this.S1030AccordionControlElement.Name = "S1030AccordionControlElement";
            this.S1030AccordionControlElement.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.S1030AccordionControlElement.Tag = "S1030";
            this.S1030AccordionControlElement.Text = "S-1030 - Tabela de Cargos";
            // 
            // S1050AccordionControlElement
            // 
            this.S1050AccordionControlElement.Name = "S1050AccordionControlElement";
            this.S1050AccordionControlElement.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.S1050AccordionControlElement.Tag = "S1050";
            this.S1050AccordionControlElement.Text = "S-1050 - Tabela de Horários e Turnos de Trabalho";
            // 
            // S1060AccordionControlElement
            // 
            this.S1060AccordionControlElement.Name = "S1060AccordionControlElement";
            this.S1060AccordionControlElement.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.S1060AccordionControlElement.Tag = "S1060";
            this.S1060AccordionControlElement.Text = "S-1060 - Tabela de Ambientes de Trabalho";
            // 
            // S1070AccordionControlElement
            // 
            this.S1070AccordionControlElement.Name = "S1070AccordionControlElement";
            this.S1070AccordionControlElement.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.S1070AccordionControlElement.Tag = "S1070";
            this.S1070AccordionControlElement.Text = "S-1070 - Tabela de Processos Administrativos e Judiciais";
            // 
            // S1200AccordionControlElement
            // 
            this.S1200AccordionControlElement.Name = "S1200AccordionControlElement";
            this.S1200AccordionControlElement.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.S1200AccordionControlElement.Tag = "S1200";
            this.S1200AccordionControlElement.Text = "S-1200 - Remuneração do Trabalhador";
            // 
            // S1200AnualAccordionControlElement
            // 
            this.S1200AnualAccordionControlElement.Name = "S1200AnualAccordionControlElement";
            this.S1200AnualAccordionControlElement.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.S1200AnualAccordionControlElement.Tag = "S1200A";
            this.S1200AnualAccordionControlElement.Text = "S-1200 - Remuneração do Trabalhador (13º Salário)";
            // 
            // S1210AccordionControlElement
            // 
            this.S1210AccordionControlElement.Name = "S1210AccordionControlElement";
            this.S1210AccordionControlElement.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.S1210AccordionControlElement.Tag = "S1210";
            this.S1210AccordionControlElement.Text = "S-1210 - Pagamentos de Rendimentos do Trabalho";
            // 
            // S1250AccordionControlElement
            // 
            this.S1250AccordionControlElement.Name = "S1250AccordionControlElement";
            this.S1250AccordionControlElement.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.S1250AccordionControlElement.Tag = "S1250";
            this.S1250AccordionControlElement.Text = "S-1250 - Aquisição de Produção Rural";
            // 
            // S1260AccordionControlElement
            // 
            this.S1260AccordionControlElement.Name = "S1260AccordionControlElement";
            this.S1260AccordionControlElement.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.S1260AccordionControlElement.Tag = "S1260";
            this.S1260AccordionControlElement.Text = "S-1260 - Comercialização da Produção Rural Pessoa Física";
            // 
            // S1270AccordionControlElement
            // 
            this.S1270AccordionControlElement.Name = "S1270AccordionControlElement";
            this.S1270AccordionControlElement.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.S1270AccordionControlElement.Tag = "S1270";
            this.S1270AccordionControlElement.Text = "S-1270 - Contratação de Trabalhadores Avulsos Não Portuários";
            // 
            // S1280AccordionControlElement
            // 
            this.S1280AccordionControlElement.Name = "S1280AccordionControlElement";
            this.S1280AccordionControlElement.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.S1280AccordionControlElement.Tag = "S1280";
            this.S1280AccordionControlElement.Text = "S-1280 - Informações Complementares aos Eventos Periódicos";
            // 
            // S1295AccordionControlElement
            // 
            this.S1295AccordionControlElement.Name = "S1295AccordionControlElement";
            this.S1295AccordionControlElement.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.S1295AccordionControlElement.Tag = "S1295";
            this.S1295AccordionControlElement.Text = "S-1295 - Solicitação de Totalização para Pagamento em Contingência";
            // 
            // S1298AccordionControlElement
            // 
            this.S1298AccordionControlElement.Name = "S1298AccordionControlElement";
            this.S1298AccordionControlElement.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.S1298AccordionControlElement.Tag = "S1298";
            this.S1298AccordionControlElement.Text = "S-1298 - Reabertura dos Eventos Periódicos";
            // 
            // S1299AccordionControlElement
            // 
            this.S1299AccordionControlElement.Name = "S1299AccordionControlElement";
            this.S1299AccordionControlElement.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.S1299AccordionControlElement.Tag = "S1299";
            this.S1299AccordionControlElement.Text = "S-1299 - Fechamento dos Eventos Periódicos";
            // 
            // S1300AccordionControlElement
            // 
            this.S1300AccordionControlElement.Name = "S1300AccordionControlElement";
            this.S1300AccordionControlElement.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.S1300AccordionControlElement.Tag = "S1300";
            this.S1300AccordionControlElement.Text = "S-1300 - Contribuição Sindical Patronal";
            // 
            // S2190AccordionControlElement
            // 
            this.S2190AccordionControlElement.Name = "S2190AccordionControlElement";
            this.S2190AccordionControlElement.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.S2190AccordionControlElement.Tag = "S2190";
            this.S2190AccordionControlElement.Text = "S-2190 - Registro Preliminar de Trabalhador";
            // 
            // S2200AccordionControlElement
            // 
            this.S2200AccordionControlElement.Name = "S2200AccordionControlElement";
            this.S2200AccordionControlElement.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.S2200AccordionControlElement.Tag = "S2200";
            this.S2200AccordionControlElement.Text = "S-2200 - Admissão de Trabalhador";
            // 
            // S2205AccordionControlElement
            // 
            this.S2205AccordionControlElement.Name = "S2205AccordionControlElement";
            this.S2205AccordionControlElement.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.S2205AccordionControlElement.Tag = "S2205";
            this.S2205AccordionControlElement.Text = "S-2205 - Alteração de Dados Cadastrais do Trabalhador";
            // 
            // S2206AccordionControlElement
            // 
            this.S2206AccordionControlElement.Name = "S2206AccordionControlElement";
            this.S2206AccordionControlElement.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.S2206AccordionControlElement.Tag = "S2206";
            this.S2206AccordionControlElement.Text = "S-2206 - Alteração de Contrato de Trabalho";
            // 
            // S2210AccordionControlElement
            // 
            this.S2210AccordionControlElement.Name = "S2210AccordionControlElement";
            this.S2210AccordionControlElement.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.S2210AccordionControlElement.Tag = "S2210";
            this.S2210AccordionControlElement.Text = "S-2210 - Comunicação de Acidente de Trabalho";
            // 
            // S2220AccordionControlElement
            // 
            this.S2220AccordionControlElement.Name = "S2220AccordionControlElement";
            this.S2220AccordionControlElement.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.S2220AccordionControlElement.Tag = "S2220";
            this.S2220AccordionControlElement.Text = "S-2220 - Monitoramento da Saúde do Trabalhador";
            // 
            // S2221AccordionControlElement
            // 
            this.S2221AccordionControlElement.Name = "S2221AccordionControlElement";
            this.S2221AccordionControlElement.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.S2221AccordionControlElement.Tag = "S2221";
            this.S2221AccordionControlElement.Text = "S-2221 - Exame Toxicológico do Motorista Profissional";
            // 
            // S2230AccordionControlElement
            // 
            this.S2230AccordionControlElement.Name = "S2230AccordionControlElement";
            this.S2230AccordionControlElement.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.S2230AccordionControlElement.Tag = "S2230";
            this.S2230AccordionControlElement.Text = "S-2230 - Afastamento Temporário";
            // 
            // S2240AccordionControlElement
            // 
            this.S2240AccordionControlElement.Name = "S2240AccordionControlElement";
            this.S2240AccordionControlElement.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.S2240AccordionControlElement.Tag = "S2240";
            this.S2240AccordionControlElement.Text = "S-2240 - Condições Ambientais do Trabalho - Agentes Nocivos";
            // 
            // S2245AccordionControlElement
            // 
            this.S2245AccordionControlElement.Name = "S2245AccordionControlElement";
            this.S2245AccordionControlElement.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.S2245AccordionControlElement.Tag = "S2245";
            this.S2245AccordionControlElement.Text = "S-2245 - Treinamentos, Capacitações e Exercícios Simulados";
            // 
            // S2250AccordionControlElement
            // 
            this.S2250AccordionControlElement.Name = "S2250AccordionControlElement";
            this.S2250AccordionControlElement.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.S2250AccordionControlElement.Tag = "S2250";
            this.S2250AccordionControlElement.Text = "S-2250 - Aviso Prévio";
            // 
            // S2260AccordionControlElement
            // 
            this.S2260AccordionControlElement.Name = "S2260AccordionControlElement";
            this.S2260AccordionControlElement.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.S2260AccordionControlElement.Tag = "S2260";
            this.S2260AccordionControlElement.Text = "S-2260 - Convocação para Trabalho Intermitente";
            // 
            // S2298AccordionControlElement
            // 
            this.S2298AccordionControlElement.Name = "S2298AccordionControlElement";
            this.S2298AccordionControlElement.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.S2298AccordionControlElement.Tag = "S2298";
            this.S2298AccordionControlElement.Text = "S-2298 - Reintegração";
            // 
            // S2299AccordionControlElement
            // 
            this.S2299AccordionControlElement.Name = "S2299AccordionControlElement";
            this.S2299AccordionControlElement.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.S2299AccordionControlElement.Tag = "S2299";
            this.S2299AccordionControlElement.Text = "S-2299 - Desligamento";
            // 
            // S2300AccordionControlElement
            // 
            this.S2300AccordionControlElement.Name = "S2300AccordionControlElement";
            this.S2300AccordionControlElement.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.S2300AccordionControlElement.Tag = "S2300";
            this.S2300AccordionControlElement.Text = "S-2300 - Trabalhador Sem Vínculo - Início";
            // 
            // S2306AccordionControlElement
            // 
            this.S2306AccordionControlElement.Name = "S2306AccordionControlElement";
            this.S2306AccordionControlElement.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.S2306AccordionControlElement.Tag = "S2306";
            this.S2306AccordionControlElement.Text = "S-2306 - Trabalhador Sem Vínculo - Alteração Contratual";
            // 
            // S2399AccordionControlElement
            // 
            this.S2399AccordionControlElement.Name = "S2399AccordionControlElement";
            this.S2399AccordionControlElement.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.S2399AccordionControlElement.Tag = "S2399";
            this.S2399AccordionControlElement.Text = "S-2399 - Trabalhador Sem Vínculo - Término";
            // 
            // S2500AccordionControlElement
            // 
            this.S2500AccordionControlElement.Name = "S2500AccordionControlElement";
            this.S2500AccordionControlElement.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.S2500AccordionControlElement.Tag = "S2500";
            this.S2500AccordionControlElement.Text = "S-2500 - Processo Trabalhista";
            // 
            // S2501AccordionControlElement
            // 
            this.S2501AccordionControlElement.Name = "S2501AccordionControlElement";
            this.S2501AccordionControlElement.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.S2501AccordionControlElement.Tag = "S2501";
            this.S2501AccordionControlElement.Text = "S-2501 - Informações dos Tributos do Processo Trabalhista";
            // 
            // S3000AccordionControlElement
            // 
            this.S3000AccordionControlElement.Name = "S3000AccordionControlElement";
            this.S3000AccordionControlElement.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.S3000AccordionControlElement.Tag = "S3000";
            this.S3000AccordionControlElement.Text = "S-3000 - Exclusão de Eventos";
            // 
            // S3500AccordionControlElement
            // 
            this.S3500AccordionControlElement.Name = "S3500AccordionControlElement";
            this.S3500AccordionControlElement.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.S3500AccordionControlElement.Tag = "S3500";
            this.S3500AccordionControlElement.Text = "S-3500 - Exclusão de Eventos do Processo Trabalhista";
            // 
            // EventoDocumentManager
            // 
            this.EventoDocumentManager.MdiParent = this;
            this.EventoDocumentManager.MenuManager = this.ConsultaEventosRibbonControl;
            this.EventoDocumentManager.View = this.EventoTabbedView;
            this.EventoDocumentManager.ViewCollection.AddRange(new DevExpress.XtraBars.Docking2010.Views.BaseView[] {
            this.EventoTabbedView});
            // 
            // DefaultLookAndFeel
            // 
            this.DefaultLookAndFeel.LookAndFeel.SkinName = "London Liquid Sky";
            // 
            // SplashScreenManager
            // 
            this.SplashScreenManager.ClosingDelay = 500;
            // 
            // ConsultaTransmissaoXtraForm
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1184, 661);
            this.Controls.Add(this.EventosDockPanel);
            this.Controls.Add(this.ConsultaEventosRibbonStatusBar);
            this.Controls.Add(this.ConsultaEventosRibbonControl);
            this.FormBorderEffect = DevExpress.XtraEditors.FormBorderEffect.None;
            this.KeyPreview = true;
            this.MinimumSize = new System.Drawing.Size(1000, 600);
            this.Name = "ConsultaTransmissaoXtraForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Consulta de Transmissões";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ConsultaTransmissaoXtraForm_FormClosing);
            this.Load += new System.EventHandler(this.ConsultaTransmissaoXtraForm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ConsultaTransmissaoXtraForm_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.ConsultaEventosRibbonControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EventoDockManager)).EndInit();
            this.EventosDockPanel.ResumeLayout(false);
            this.DockPanel_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ConsultaEventosAccordionControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EventoDocumentManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EventoTabbedView)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
