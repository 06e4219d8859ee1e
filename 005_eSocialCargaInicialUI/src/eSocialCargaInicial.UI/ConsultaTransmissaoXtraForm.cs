/*
 * Shows an employer's eSocial event transmissions in a DevExpress ribbon form, with one tab per
 * event type. Picking an accordion element opens or reuses the tab named after the element's Tag.
 * It then queries TabelaEmpregadorBLL and fills the tab with a grid or, when nothing was returned,
 * a gray message label. AbasEventos follows the tabbed view through DocumentAdded and
 * DocumentClosed, and activating a tab selects its accordion element again. Grid selection, filter
 * and key handlers keep the ribbon buttons and the row-count caption current. The constructors set
 * the read-only employer state, and Load then subscribes these handlers.
 */
using DevExpress.Data;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking2010.Views;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraSplashScreen;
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

namespace eSocialCargaInicial.UI
{
    public partial class ConsultaTransmissaoXtraForm : XtraForm
    {
        private RibbonControl ConsultaEventosRibbonControl;
        private RibbonPage ExibirRibbonPage;
        private RibbonStatusBar ConsultaEventosRibbonStatusBar;
        private DevExpress.XtraBars.Docking.DockManager EventoDockManager;
        private DevExpress.XtraBars.Docking.DockPanel EventosDockPanel;
        private DevExpress.XtraBars.Docking.ControlContainer DockPanel_Container;
        private AccordionControl ConsultaEventosAccordionControl;
        private RibbonPageGroup ExibirRibbonPageGroup;
        /// <summary>
        /// Its child elements are matched at run time only by their Tag string, which names the
        /// tab, grid and query for each event type.
        /// </summary>
        private AccordionControlElement EventoseSocialMainAccordionGroup;
        private DevExpress.XtraBars.Docking2010.Views.Tabbed.TabbedView EventoTabbedView;
        private DevExpress.XtraBars.Docking2010.DocumentManager EventoDocumentManager;
        private DevExpress.LookAndFeel.DefaultLookAndFeel DefaultLookAndFeel;
        private BarButtonItem OcorrenciasBarButtonItem;
        private DevExpress.Utils.ImageCollection ImageCollection;
        /// <summary>
        /// Read again on every tab query, so toggling it takes effect the next time a tab is loaded
        /// or refreshed.
        /// </summary>
        private BarCheckItem HistoricoCompletoBarCheckItem;
        private BarButtonItem OcorrenciasPorEventoBarButtonItem;
        private BarButtonItem AtualizarBarButtonItem;
        /// <summary>
        /// Shows the count of grid rows currently displayed; it is cleared whenever another tab is
        /// activated.
        /// </summary>
        private BarStaticItem ExibidosBarStaticItem;
        private SplashScreenManager SplashScreenManager;
        private RibbonPage RelatoriosRibbonPage;
        private RibbonPageGroup RelatoriosRibbonPageGroup;
        private RibbonPage AjustarRibbonPage;
        private RibbonPageGroup AjustarRibbonPageGroup;
        private RibbonPage TransmitirRibbonPage;
        private RibbonPageGroup TransmitirRibbonPageGroup;
        private AccordionControlElement S1000AccordionControlElement;
        private AccordionControlElement S1005AccordionControlElement;
        private AccordionControlElement S1010AccordionControlElement;
        private AccordionControlElement S1030AccordionControlElement;
        private AccordionControlElement S1020AccordionControlElement;
        private AccordionControlElement S1050AccordionControlElement;
        private AccordionControlElement S1070AccordionControlElement;
        private AccordionControlElement S1200AccordionControlElement;
        private AccordionControlElement S1200AnualAccordionControlElement;
        private AccordionControlElement S1210AccordionControlElement;
        private AccordionControlElement S1250AccordionControlElement;
        private AccordionControlElement S1260AccordionControlElement;
        private AccordionControlElement S1270AccordionControlElement;
        private AccordionControlElement S1280AccordionControlElement;
        private AccordionControlElement S1295AccordionControlElement;
        private AccordionControlElement S1298AccordionControlElement;
        private AccordionControlElement S1299AccordionControlElement;
        private AccordionControlElement S1300AccordionControlElement;
        private AccordionControlElement S2190AccordionControlElement;
        private AccordionControlElement S2200AccordionControlElement;
        private AccordionControlElement S2205AccordionControlElement;
        private AccordionControlElement S2206AccordionControlElement;
        private AccordionControlElement S2230AccordionControlElement;
        private AccordionControlElement S2250AccordionControlElement;
        private AccordionControlElement S2260AccordionControlElement;
        private AccordionControlElement S2298AccordionControlElement;
        private AccordionControlElement S2299AccordionControlElement;
        private AccordionControlElement S2300AccordionControlElement;
        private AccordionControlElement S2306AccordionControlElement;
        private AccordionControlElement S2399AccordionControlElement;
        private AccordionControlElement S2500AccordionControlElement;
        private AccordionControlElement S2501AccordionControlElement;
        private AccordionControlElement S3000AccordionControlElement;
        private AccordionControlElement S3500AccordionControlElement;
        private BarButtonItem ExcluirBarButtonItem;
        private BarButtonItem InformarReciboBarButtonItem;
        private BarButtonItem EventoBarButtonItem;
        private BarButtonItem ReconsultaBarButtonItem;
        private BarButtonItem RetornoBarButtonItem;
        private BarButtonItem LocalizarBarButtonItem;
        private BarButtonItem IncluirBarButtonItem;
        private BarButtonItem NovoEventoBarButtonItem;
        private BarButtonItem InformacoesCSBarButtonItem;
        private BarButtonItem InformacoesIRRFBarButtonItem;
        private BarButtonItem InformacoesFGTSBarButtonItem;
        private BarButtonItem InformacoesTributosBarButtonItem;
        private RibbonPage CadastrarRibbonPage;
        private BarButtonItem SoftwareHousesBarButtonItem;
        private BarButtonItem CertificadosBarButtonItem;
        private BarButtonItem LimparBaseBarButtonItem;
        private BarButtonItem FechamentoMensalBarButtonItem;
        private RibbonPageGroup CadastrarRibbonPageGroup;
        private BarButtonItem FechamentoAnualBarButtonItem;
        private BarButtonItem ReaberturaMensalBarButtonItem;
        private BarButtonItem ReaberturaAnualBarButtonItem;
        private RibbonPage ExportarRibbonPage;
        private RibbonPageGroup ExportarRibbonPageGroup;
        private BarButtonItem ExportarManualmenteBarButtonItem;
        private BarButtonItem ExportarTipoEventoBarButtonItem;
        private BarButtonItem ExportarCompletoBarButtonItem;
        private RibbonPage SstRibbonPage;
        private BarButtonItem TransmitirSstBarButtonItem;
        private RibbonPageGroup SstRibbonPageGroup;
        private AccordionControlElement S1060AccordionControlElement;
        private AccordionControlElement S2210AccordionControlElement;
        private AccordionControlElement S2220AccordionControlElement;
        private AccordionControlElement S2221AccordionControlElement;
        private AccordionControlElement S2240AccordionControlElement;
        private AccordionControlElement S2245AccordionControlElement;
        private BarButtonItem ExportarExcelBarButtonItem;
        private BarButtonItem ExcluirFuncionarioBarButtonItem;
        private BarButtonItem FolhasPendentesMensalBarButtonItem;
        private BarButtonItem FolhasPendentesAnualBarButtonItem;

        /// <summary>
        /// One shared instance serves the Load check, every tab query and the existence checks
        /// behind the empty-tab messages.
        /// </summary>
        private TabelaEmpregadorBLL TabelaEmpregadorBLL = new TabelaEmpregadorBLL();

        /// <summary>
        /// Holds only the digits of the employer id; it stays null when the parameterless
        /// constructor alone is used, and Load and every query pass it on.
        /// </summary>
        private string IdEmpregador { get; }

        private string RazaoSocialMatriz { get; }

        private string IdEstabelecimentoMatriz { get; }

        private sbyte TipoPessoa { get; }

        private StatusControleEvento StatusControleS1000 { get; }

        private IndicativoEmpregador IndicativoEmpregador { get; }

        /// <summary>
        /// Digits-only ids of every establishment of the employer, in the order of the employer's
        /// list.
        /// </summary>
        private List<string> IdsEstabelecimentos { get; }

        /// <summary>
        /// Stays false unless the three-argument constructor sets it; it is passed to the employee
        /// existence checks that choose the empty-tab message.
        /// </summary>
        private bool Faseamento2 { get; }

        private EmpregadorCargaInicial EmpregadorCargaInicial { get; }

        private CargaInicialXtraForm TelaCargaInicial { get; }

        /// <summary>
        /// Mirrors the documents open in EventoTabbedView and is searched by control name to reuse
        /// a tab. It only tracks documents added after Load subscribes the handlers.
        /// </summary>
        private List<BaseDocument> AbasEventos = new List<BaseDocument>();


        /// <summary>
        /// Builds only the designer controls; every employer property keeps its default value.
        /// </summary>
        public ConsultaTransmissaoXtraForm()
        {
            InitializeComponent();
        }

        public ConsultaTransmissaoXtraForm(Empregador inEmpregador) : this()
        {
            // Strips every non-digit, so "12.345-6" becomes "123456".
            IdEmpregador = TratamentoRegex.RgxNaoNumericos.Replace(inEmpregador.Id, string.Empty);
            RazaoSocialMatriz = inEmpregador.RazaoSocialMatriz;
            IdEstabelecimentoMatriz = TratamentoRegex.RgxNaoNumericos.Replace(inEmpregador.IdEstabelecimentoMatriz, string.Empty);
            TipoPessoa = inEmpregador.TipoPessoa;
            StatusControleS1000 = inEmpregador.StatusControleS1000;
            // Expects the establishment list to hold an entry whose Id equals
            // IdEstabelecimentoMatriz as given, before digit stripping.
            IndicativoMatriz indicativoMatriz = inEmpregador.Estabelecimentos.Find(p => p.Id == inEmpregador.IdEstabelecimentoMatriz).IndicativoMatriz;
            IndicativoEmpregador = indicativoMatriz == IndicativoMatriz.MatrizComFilialFora ? IndicativoEmpregador.EstabelecimentoForaBase : IndicativoEmpregador.TodosEstabelecimentosBase;
            IdsEstabelecimentos = inEmpregador.Estabelecimentos.Select(p => TratamentoRegex.RgxNaoNumericos.Replace(p.Id, string.Empty)).ToList();
            // Built from the raw, unstripped id; the three-argument constructor replaces it with
            // the object passed in.
            EmpregadorCargaInicial = new EmpregadorCargaInicial { Id = inEmpregador.Id, Estabelecimentos = inEmpregador.Estabelecimentos };
            // Appends the masked employer id, the matrix name and the masked competence to the
            // designer title.
            Text = $"{Text} - {Mascara.IdEmpregador(IdEmpregador)} - {RazaoSocialMatriz} - {Mascara.Aplicar(TipoMascara.Competencia, Parametro.Competencia)}";

            // The SST ribbon page and the messaging-specific events are shown only when the
            // configured screen is ConsultaMensageria.
            bool mensageria = Parametro.TelaCargaInicial == eSocial.Model.Enumeraveis.TelaCargaInicial.ConsultaMensageria;
            SstRibbonPage.Visible = mensageria;
            HabilitarEventosMensageria(mensageria);
        }

        /// <summary>
        /// The chained constructor runs first on the same object, so every field above is already
        /// filled before these three are set.
        /// </summary>
        public ConsultaTransmissaoXtraForm(EmpregadorCargaInicial inEmpregadorCargaInicial, bool inFaseamento2, CargaInicialXtraForm inTelaCargaInicial) : this(inEmpregadorCargaInicial)
        {
            EmpregadorCargaInicial = inEmpregadorCargaInicial;
            Faseamento2 = inFaseamento2;
            TelaCargaInicial = inTelaCargaInicial;

            // Runs after HabilitarEventosMensageria from the chained constructor. The load-related
            // events are enabled only when the S1000 status is Sucesso or SucessoComAdvertencia.
            HabilitarEventosCargaInicial(StatusControleS1000 == StatusControleEvento.Sucesso || StatusControleS1000 == StatusControleEvento.SucessoComAdvertencia);
        }

        /// <summary>
        /// Validates the employer and refreshes the control status first. It subscribes the tab and
        /// accordion handlers here, so tab tracking and accordion syncing start only once the form
        /// loads. The period-closing buttons are set last.
        /// </summary>
        private void ConsultaTransmissaoXtraForm_Load(object sender, EventArgs e)
        {
            TabelaEmpregadorBLL.ConsistirTelaConsulta(IdEmpregador);
            AtualizarStatusControle();

            EventoTabbedView.DocumentAdded += EventoTabbedView_DocumentAdded;
            EventoTabbedView.DocumentClosed += EventoTabbedView_DocumentClosed;
            EventoDocumentManager.DocumentActivate += EventoDocumentManager_DocumentActivate;
            ConsultaEventosAccordionControl.SelectedElementChanged += EventoseSocialAccordionControl_SelectedElementChanged;

            HabilitarFolhasPendentesMensalBarButtonItem();
            HabilitarFolhasPendentesAnualBarButtonItem();
            HabilitarFechamentoMensalBarButtonItem();
            HabilitarFechamentoAnualBarButtonItem();
            HabilitarReaberturaMensalBarButtonItem();
            HabilitarReaberturaAnualBarButtonItem();
        }

        private void ConsultaTransmissaoXtraForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Detaches the activation handler, so activations raised while the form closes no
            // longer reset buttons or change the accordion selection.
            EventoDocumentManager.DocumentActivate -= EventoDocumentManager_DocumentActivate;
        }

        /// <summary>
        /// Esc closes the form. Alt+0 runs the helpers for the include, new-event, clear-base and
        /// delete-employee buttons.
        /// </summary>
        private void ConsultaTransmissaoXtraForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }

            if (e.Alt && e.KeyCode == Keys.D0)
            {
                HabilitarVisibleIncluirBarButtonItem();
                HabilitarVisibleNovoEventoBarButtonItem();
                HabilitarLimparBaseBarButtonItem();
                HabilitarVisibleExcluirFuncionarioESocialBarButton();
            }
        }

        /// <summary>
        /// Records every tab as it is added, including those created by CriarAba.
        /// </summary>
        private void EventoTabbedView_DocumentAdded(object sender, DocumentEventArgs e)
        {
            AbasEventos.Add(e.Document);
        }

        /// <summary>
        /// Forgets a closed tab, so selecting its element again creates a new one.
        /// </summary>
        private void EventoTabbedView_DocumentClosed(object sender, DocumentEventArgs e)
        {
            AbasEventos.Remove(e.Document);
        }

        /// <summary>
        /// Clears the caption and disables the selection-dependent buttons, because the newly
        /// active tab's grid selection has not been checked yet. The accordion is then matched to
        /// the tab.
        /// </summary>
        private void EventoDocumentManager_DocumentActivate(object sender, DocumentEventArgs e)
        {
            ExibidosBarStaticItem.Caption = string.Empty;
            OcorrenciasBarButtonItem.Enabled = false;
            ExcluirBarButtonItem.Enabled = false;
            InformarReciboBarButtonItem.Enabled = false;
            ReconsultaBarButtonItem.Enabled = false;
            ExportarManualmenteBarButtonItem.Enabled = false;

            if (e.Document != null)
            {
                // Picks the element whose Tag string equals the document caption, which CriarAba
                // sets through the control's Text. If no element matches, Find returns null and
                // the selection is cleared. Every element in the group needs a non-null Tag.
                ConsultaEventosAccordionControl.SelectedElement = EventoseSocialMainAccordionGroup.Elements.ToList().Find(p => p.Tag.ToString() == e.Document.Caption);
            }
            else
            {
                ConsultaEventosAccordionControl.SelectedElement = null;
            }
        }

        /// <summary>
        /// Opens, refreshes and activates the tab for the chosen event type, then recomputes the
        /// ribbon buttons that depend on that type.
        /// </summary>
        private void EventoseSocialAccordionControl_SelectedElementChanged(object sender, SelectedElementChangedEventArgs e)
        {
            try
            {
                // With no element selected, the event-type buttons are disabled and nothing is
                // loaded.
                if (e.Element == null)
                {
                    InformacoesCSBarButtonItem.Enabled = false;
                    InformacoesIRRFBarButtonItem.Enabled = false;
                    InformacoesFGTSBarButtonItem.Enabled = false;
                    InformacoesTributosBarButtonItem.Enabled = false;
                    IncluirBarButtonItem.Enabled = false;
                    NovoEventoBarButtonItem.Enabled = false;
                    TransmitirSstBarButtonItem.Enabled = false;
                    return;
                }

                // Closed in finally. The catch also closes it first, so the splash is gone before
                // the modal error box appears.
                UtilitariosTelaSplash.Show(SplashScreenManager);

                string tipoEvento = e.Element.Tag.ToString();
                // A Tag of "S1200" gives "S1200UserControl", which is looked up among the open
                // tabs; CriarAba makes a new tab only when none is found.
                string nomeAba = tipoEvento + "UserControl";
                BaseDocument abaEventoDocument = AbasEventos.Find(p => p.Control != null && p.Control.Name == nomeAba);
                XtraUserControl abaEvento = abaEventoDocument != null ? (XtraUserControl)abaEventoDocument.Control : CriarAba(nomeAba, tipoEvento);
                EventoTabbedView.ActivateDocument(abaEvento);
                // Queries again on every selection, so picking an element that already has a tab
                // also refreshes its data.
                InicializarAba(abaEvento, tipoEvento);

                // Recomputed after the tab is filled, in the order shown.
                HabilitarInformacoesCSBarButtonItem();
                HabilitarInformacoesIRRFBarButtonItem();
                HabilitarInformacoesFGTSBarButtonItem();
                HabilitarInformacoesTributosBarButtonItem();
                HabilitarEnableIncluirBarButtonItem();
                HabilitarEnableNovoEventoBarButtonItem();
                HabilitarExcluirFuncionarioESocialBarButton();
                HabilitarFechamentoMensalBarButtonItem();
                HabilitarFechamentoAnualBarButtonItem();
                HabilitarReaberturaMensalBarButtonItem();
                HabilitarReaberturaAnualBarButtonItem();
                HabilitarTransmitirSstBarButtonItem();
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

        /// <summary>
        /// Name lets the tab be found in AbasEventos, and Text becomes the caption matched against
        /// accordion Tags. AddDocument puts it in the tabbed view, whose DocumentAdded handler
        /// records it.
        /// </summary>
        private XtraUserControl CriarAba(string inNomeAba, string inTipoEvento)
        {
            XtraUserControl abaEvento = new XtraUserControl
            {
                Name = inNomeAba,
                Text = inTipoEvento
            };
            EventoTabbedView.AddDocument(abaEvento);

            return abaEvento;
        }

        /// <summary>
        /// An empty result replaces any existing content with the message label, so a tab that had
        /// a grid goes back to the message. Otherwise an existing grid is rebound in place; when
        /// none exists, one is built with the columns for this event type.
        /// </summary>
        private void InicializarAba(XtraUserControl inAbaEvento, string inTipoEvento)
        {
            // The final false argument is fixed; the history flag comes from the ribbon check
            // item.
            List<ConsultaEvento> consultas = TabelaEmpregadorBLL.BuscarTransmissoesPorTabela(inTipoEvento, IdEmpregador, RazaoSocialMatriz, HistoricoCompletoBarCheckItem.Checked, false);
            if (consultas.Count == 0)
            {
                inAbaEvento.Controls.Clear();
                InicializarTextoAba(inAbaEvento, inTipoEvento);
            }
            else
            {
                GridView view = BuscarGridViewAbaEvento(inAbaEvento);
                if (view == null)
                {
                    inAbaEvento.Controls.Clear();
                    InicializarGridAba(inAbaEvento, consultas, ConsultaTransmissaoColunas.CriarColunasEvento(inTipoEvento), inTipoEvento);
                }
                else
                {
                    // Rebinding keeps the grid, its columns and its handlers, so nothing is
                    // subscribed twice on a refresh.
                    view.GridControl.DataSource = consultas;
                    view.RefreshData();
                    view.BestFitColumns();

                    // Removes "GridView" from the view name, so "S1200GridView" becomes "S1200".
                    // The count caption changes only when that matches the selected element, whose
                    // selection is expected to be non-null here.
                    if (ConsultaEventosAccordionControl.SelectedElement.Tag.ToString() == view.Name.Replace("GridView", string.Empty))
                    {
                        AtribuirTituloExibidosBarStaticItemCaption(view.DataRowCount);
                    }
                }
            }
        }

        /// <summary>
        /// Fills the tab with a centered gray label. The default text reports that nothing was
        /// transmitted for this event.
        /// </summary>
        private void InicializarTextoAba(XtraUserControl inAbaEvento, string inTipoEvento)
        {
            LabelControl mensagemLabelControl = new LabelControl
            {
                Name = "MensagemLabelControl",
                Parent = inAbaEvento
            };
            inAbaEvento.Controls.Add(mensagemLabelControl);
            mensagemLabelControl.Appearance.Font = new Font("Tahoma", 25.25F);
            mensagemLabelControl.Appearance.ForeColor = Color.Gray;
            mensagemLabelControl.Dock = DockStyle.Fill;
            mensagemLabelControl.AutoSizeMode = LabelAutoSizeMode.None;
            mensagemLabelControl.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            mensagemLabelControl.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;

            string mensagem = $"Não há registro de transmissão deste evento ao eSocial.";
            // Only S1070, S2200 and S2300 run an existence query, because the conditions stop at
            // the type comparison. For example, S2200 with no employees gets the no-employees text
            // instead of the default.
            if (inTipoEvento == "S1070" && !TabelaEmpregadorBLL.VerificarExistenciaProcesso(IdEmpregador))
            {
                mensagem = $"Não há processos cadastrados para este empregador.";
            }
            else if (inTipoEvento == "S2200" && !TabelaEmpregadorBLL.VerificarExistenciaFuncionario(IdEmpregador, Faseamento2))
            {
                mensagem = $"Não há funcionários cadastrados para este empregador.";
            }
            else if (inTipoEvento == "S2300" && !TabelaEmpregadorBLL.VerificarExistenciaFuncionarioSemVinculo(IdEmpregador, Faseamento2))
            {
                mensagem = $"Não há trabalhadores sem vínculo cadastrados para este empregador.";
            }
            mensagemLabelControl.Text = mensagem;
        }

        /// <summary>
        /// Builds the grid inside BeginInit/EndInit, so setup runs as one batch. This runs once per
        /// tab, because later refreshes reuse the grid, so its handlers are attached only once.
        /// </summary>
        private void InicializarGridAba(XtraUserControl inAbaEvento, List<ConsultaEvento> inConsultas, List<GridColumn> inColunas, string inTipoEvento)
        {
            GridControl gridControl = new GridControl();
            gridControl.Name = inTipoEvento + "GridControl";
            gridControl.Dock = DockStyle.Fill;
            gridControl.Visible = true;
            gridControl.BeginInit();
            inAbaEvento.Controls.Add(gridControl);
            GridView gridView = new GridView();
            gridView.BeginInit();
            gridView.GridControl = gridControl;
            gridView.Name = inTipoEvento + "GridView";
            gridView.OptionsView.ShowGroupPanel = false;
            // The event-specific columns are wrapped by CriarColunasPadrao before being added.
            gridView.Columns.AddRange(ConsultaTransmissaoColunas.CriarColunasPadrao(inColunas));
            gridView.EndInit();
            gridControl.MainView = gridView;
            gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView });
            gridView.OptionsView.ShowDetailButtons = false;
            gridControl.DataSource = inConsultas;
            gridControl.EndInit();
            // Fits the columns after binding, then turns automatic width off, so the fitted widths
            // stay and wide tables scroll horizontally.
            gridView.BestFitColumns();
            gridView.OptionsView.ColumnAutoWidth = false;
            gridView.SelectionChanged += ConsultaGridView_SelectionChanged;
            gridView.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Auto;
            gridView.OptionsClipboard.ClipboardMode = DevExpress.Export.ClipboardMode.PlainText;
            gridView.OptionsClipboard.CopyColumnHeaders = DevExpress.Utils.DefaultBoolean.False;
            gridView.OptionsSelection.EnableAppearanceFocusedCell = true;
            gridView.OptionsDetail.EnableMasterViewMode = false;
            // Multi-row selection lets several transmissions feed the button checks together.
            gridView.OptionsSelection.MultiSelect = true;
            gridView.KeyDown += ConsultaGridView_KeyDown;
            gridView.ColumnFilterChanged += ConsultaGridView_ColumnFilterChanged;
            AjustarIconeSucessoComAdvertencia(gridView);
            // Unlike the refresh path, the caption is always set here, since a new grid belongs to
            // the tab just chosen.
            AtribuirTituloExibidosBarStaticItemCaption(gridView.DataRowCount);
        }

        /// <summary>
        /// Disables all five row-dependent buttons first. Each helper then re-enables its button
        /// based on the selected transmissions, and a null selection leaves all five disabled.
        /// </summary>
        private void ConsultaGridView_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            OcorrenciasBarButtonItem.Enabled = false;
            ExcluirBarButtonItem.Enabled = false;
            InformarReciboBarButtonItem.Enabled = false;
            ReconsultaBarButtonItem.Enabled = false;
            ExportarManualmenteBarButtonItem.Enabled = false;

            List<ConsultaEvento> consultas = BuscarConsultasSelecionadas();
            if (consultas == null)
            {
                return;
            }

            HabilitarOcorrenciasBarButtonItem(consultas);
            HabilitarExcluirBarButtonItem(consultas);
            HabilitarInformarReciboBarButtonItem(consultas);
            HabilitarReconsultaBarButtonItem(consultas);
            HabilitarExportarManualmenteBarButtonItem(consultas);
        }

        /// <summary>
        /// Ctrl+C copies only the focused cell's text. SuppressKeyPress also marks the key as
        /// handled. A null or empty cell copies nothing and leaves the clipboard unchanged.
        /// </summary>
        private void ConsultaGridView_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.C)
            {
                GridView view = (GridView)sender;
                var value = view.GetRowCellValue(view.FocusedRowHandle, view.FocusedColumn);

                if (value == null)
                {
                    e.SuppressKeyPress = true;
                    return;
                }

                string text = value.ToString();

                if (string.IsNullOrEmpty(text))
                {
                    e.SuppressKeyPress = true;
                    return;
                }

                Clipboard.SetText(text, TextDataFormat.Text);
                e.SuppressKeyPress = true;
            }

            // F5 runs the same action as clicking the refresh button.
            if (e.KeyCode == Keys.F5)
            {
                AtualizarBarButtonItem.PerformClick();
            }
        }

        /// <summary>
        /// DataRowCount counts only the rows left after filtering, so the caption follows the
        /// filter.
        /// </summary>
        private void ConsultaGridView_ColumnFilterChanged(object sender, EventArgs e)
        {
            GridView view = (GridView)sender;
            AtribuirTituloExibidosBarStaticItemCaption(view.DataRowCount);
        }

        /// <summary>
        /// Pluralizes only above one: 3 gives "Exibindo 3 transmissões", while 1 and 0 both use
        /// "transmissão".
        /// </summary>
        private void AtribuirTituloExibidosBarStaticItemCaption(int inCount)
        {
            ExibidosBarStaticItem.Caption = $"Exibindo {inCount} {(inCount > 1 ? "transmissões" : "transmissão")}";
        }
    }
}
