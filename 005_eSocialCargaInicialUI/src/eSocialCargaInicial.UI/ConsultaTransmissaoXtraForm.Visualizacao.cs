/*
 * Keeps the transmission query form's display in step with the stored state of each eSocial event
 * for the current employer (IdEmpregador). AtualizarStatusControle reads per-event control
 * statuses, puts them in a fixed positional order, maps each one to an icon on the matching
 * accordion element, and in initial-load mode decides whether the S2200/S2300 elements are
 * enabled. The grid helpers find the grid inside the active tab through the tab's first child
 * control. They then load that grid's transmissions by deriving a table name from the grid's name.
 * The toolbar handlers open the stored XML of the focused row, toggle the grid's find panel, or
 * refresh statuses, buttons and tabs behind a splash screen. Every grid operation depends on
 * EventoTabbedView.ActiveDocument and returns quietly when no tab is open.
 */
using DevExpress.Data;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraBars.Docking2010.Views;
using DevExpress.XtraBars.Docking2010.Views.Tabbed;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraGrid.Views.WinExplorer;
using DevExpress.XtraGrid;
using DevExpress.XtraSplashScreen;
using eSocial.BLL;
using eSocial.Model.Dicionarios;
using eSocial.Model.Enumeraveis;
using eSocial.Model;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System;

namespace eSocialCargaInicial.UI
{
    public partial class ConsultaTransmissaoXtraForm : XtraForm
    {
        #region Processamentos Iniciais

        /// <summary>
        /// Reads the control status of every event for the employer and shows it as icons on the
        /// accordion. In initial-load mode it also enables or disables the S2200 and S2300
        /// elements.
        /// </summary>
        private void AtualizarStatusControle()
        {
            List<string> tabelas = null;

            if( Parametro.TelaCargaInicial == eSocial.Model.Enumeraveis.TelaCargaInicial.CargaInicial )
            {
                // Initial-load mode asks only for the nine "c" keys, which are the only keys the
                // status list below reads in that mode.
                tabelas = new List<string>() { "s1000c", "s1005c", "s1010c", "s1020c", "s1030c", "s1050c", "s1070c", "s2200c", "s2300c" };
            }
            else
            {
                // In other modes the keys come from TabelasControle, lowercased so that the
                // lowercase lookups below, such as "s1000" and "s1200a", match them.
                tabelas = TabelasControle.ListarEventos().ConvertAll( p => p.ToLower() );
            }

            var statusControle = TabelaEmpregadorBLL.BuscarStatusControleEventos( tabelas, IdEmpregador );

            // With no result the method returns before any icon or enabled state is touched, so
            // the accordion keeps whatever it showed before.
            if( statusControle == null)
            {
                return;
            }

            // This is the same test as the mode check above. When true, each slot reads its "c"
            // key, and slots that have no "c" key requested are forced to None.
            bool faseamentoAposTeste = Parametro.TelaCargaInicial == eSocial.Model.Enumeraveis.TelaCargaInicial.CargaInicial;

            // Position matters: slot i drives the i-th element of
            // EventoseSocialMainAccordionGroup. The 40 slots run from index 0 = s1000 through
            // index 39 = s3500, with 3 = s1020, 7 = s1070, 20 = s2200 and 33 = s2300. Adding or
            // removing a slot shifts every later index, both here and in the checks below.
            var status = new List<StatusControleEvento>
            {
                faseamentoAposTeste ? (StatusControleEvento)statusControle["s1000c"] : (StatusControleEvento)statusControle["s1000"],
                faseamentoAposTeste ? (StatusControleEvento)statusControle["s1005c"] : (StatusControleEvento)statusControle["s1005"],
                faseamentoAposTeste ? (StatusControleEvento)statusControle["s1010c"] : (StatusControleEvento)statusControle["s1010"],
                faseamentoAposTeste ? (StatusControleEvento)statusControle["s1020c"] : (StatusControleEvento)statusControle["s1020"],
                faseamentoAposTeste ? (StatusControleEvento)statusControle["s1030c"] : (StatusControleEvento)statusControle["s1030"],
                faseamentoAposTeste ? (StatusControleEvento)statusControle["s1050c"] : (StatusControleEvento)statusControle["s1050"],
                faseamentoAposTeste ? StatusControleEvento.None : (StatusControleEvento)statusControle["s1060"],
                faseamentoAposTeste ? (StatusControleEvento)statusControle["s1070c"] : (StatusControleEvento)statusControle["s1070"],

                faseamentoAposTeste ? StatusControleEvento.None : (StatusControleEvento)statusControle["s1200"],
                faseamentoAposTeste ? StatusControleEvento.None : (StatusControleEvento)statusControle["s1200a"],
                faseamentoAposTeste ? StatusControleEvento.None : (StatusControleEvento)statusControle["s1210"],
                faseamentoAposTeste ? StatusControleEvento.None : (StatusControleEvento)statusControle["s1250"],
                faseamentoAposTeste ? StatusControleEvento.None : (StatusControleEvento)statusControle["s1260"],
                faseamentoAposTeste ? StatusControleEvento.None : (StatusControleEvento)statusControle["s1270"],
                faseamentoAposTeste ? StatusControleEvento.None : (StatusControleEvento)statusControle["s1280"],
                faseamentoAposTeste ? StatusControleEvento.None : (StatusControleEvento)statusControle["s1295"],
                faseamentoAposTeste ? StatusControleEvento.None : (StatusControleEvento)statusControle["s1298"],
                faseamentoAposTeste ? StatusControleEvento.None : (StatusControleEvento)statusControle["s1299"],
                faseamentoAposTeste ? StatusControleEvento.None : (StatusControleEvento)statusControle["s1300"],

                faseamentoAposTeste ? StatusControleEvento.None : (StatusControleEvento)statusControle["s2190"],
                faseamentoAposTeste ? (StatusControleEvento)statusControle["s2200c"] : (StatusControleEvento)statusControle["s2200"],
                faseamentoAposTeste ? StatusControleEvento.None : (StatusControleEvento)statusControle["s2205"],
                faseamentoAposTeste ? StatusControleEvento.None : (StatusControleEvento)statusControle["s2206"],
                faseamentoAposTeste ? StatusControleEvento.None : (StatusControleEvento)statusControle["s2210"],
                faseamentoAposTeste ? StatusControleEvento.None : (StatusControleEvento)statusControle["s2220"],
                faseamentoAposTeste ? StatusControleEvento.None : (StatusControleEvento)statusControle["s2221"],
                faseamentoAposTeste ? StatusControleEvento.None : (StatusControleEvento)statusControle["s2230"],
                faseamentoAposTeste ? StatusControleEvento.None : (StatusControleEvento)statusControle["s2240"],
                faseamentoAposTeste ? StatusControleEvento.None : (StatusControleEvento)statusControle["s2245"],
                faseamentoAposTeste ? StatusControleEvento.None : (StatusControleEvento)statusControle["s2250"],
                faseamentoAposTeste ? StatusControleEvento.None : (StatusControleEvento)statusControle["s2260"],
                faseamentoAposTeste ? StatusControleEvento.None : (StatusControleEvento)statusControle["s2298"],
                faseamentoAposTeste ? StatusControleEvento.None : (StatusControleEvento)statusControle["s2299"],
                faseamentoAposTeste ? (StatusControleEvento)statusControle["s2300c"] : (StatusControleEvento)statusControle["s2300"],
                faseamentoAposTeste ? StatusControleEvento.None : (StatusControleEvento)statusControle["s2306"],
                faseamentoAposTeste ? StatusControleEvento.None : (StatusControleEvento)statusControle["s2399"],

                faseamentoAposTeste ? StatusControleEvento.None : (StatusControleEvento)statusControle["s2500"],
                faseamentoAposTeste ? StatusControleEvento.None : (StatusControleEvento)statusControle["s2501"],
                faseamentoAposTeste ? StatusControleEvento.None : (StatusControleEvento)statusControle["s3000"],
                faseamentoAposTeste ? StatusControleEvento.None : (StatusControleEvento)statusControle["s3500"],
            };

            if( Parametro.TelaCargaInicial == eSocial.Model.Enumeraveis.TelaCargaInicial.CargaInicial )
            {
                // Indices 0, 1 and 3 (s1000, s1005, s1020) must be Sucesso or
                // SucessoComAdvertencia, and indices 4, 5 and 7 (s1030, s1050, s1070) only must
                // not be Falha. Example: s1000 Sucesso, s1005 SucessoComAdvertencia, s1020
                // Sucesso, s1030 Processando, s1050 None, s1070 Sucesso and Faseamento2 true give
                // true. Setting s1030 to Falha gives false.
                bool exibirS2200 = ( status[0] == StatusControleEvento.Sucesso || status[0] == StatusControleEvento.SucessoComAdvertencia ) &&
                                   ( status[1] == StatusControleEvento.Sucesso || status[1] == StatusControleEvento.SucessoComAdvertencia ) &&
                                   ( status[3] == StatusControleEvento.Sucesso || status[3] == StatusControleEvento.SucessoComAdvertencia ) &&
                                   ( status[4] != StatusControleEvento.Falha && status[5] != StatusControleEvento.Falha && status[7] != StatusControleEvento.Falha ) &&
                                   Faseamento2;

                // S2200 and S2300 share one flag, so they are always enabled or disabled together.
                S2200AccordionControlElement.Enabled = exibirS2200;
                S2300AccordionControlElement.Enabled = exibirS2200;
            }

            // All elements of the group are passed, and their order must match the slot order of
            // the status list built above.
            AtribuirImagensAccordionControlElements( EventoseSocialMainAccordionGroup.Elements.ToList(), status );
        }

        /// <summary>
        /// Pairs each status with the control at the same index and sets that control's 16x16 icon.
        /// </summary>
        private void AtribuirImagensAccordionControlElements( List<AccordionControlElement> inControls, List<StatusControleEvento> inStatus )
        {
            // The loop is bounded by the status count, not the control count. The control list
            // must therefore have at least as many entries as there are statuses, and any extra
            // controls keep their current image.
            for( int i = 0; i < inStatus.Count; i++ )
            {
                var control = inControls[ i ];
                var status = inStatus[ i ];

                switch( status )
                {
                    case StatusControleEvento.Processando:
                        // The Processando and SucessoComAdvertencia icons come from resources
                        // embedded in this assembly. The other cases use the DevExpress image
                        // cache.
                        control.Image = Image.FromStream( Assembly.GetExecutingAssembly().GetManifestResourceStream( "eSocialCargaInicial.UI.Resources.Time2Purple_16x16.png" ) );
                        break;
                    case StatusControleEvento.Falha:
                        control.Image = DevExpress.Images.ImageResourceCache.Default.GetImage( $"images/actions/cancel_16x16.png" );
                        break;
                    case StatusControleEvento.Sucesso:
                        control.Image = DevExpress.Images.ImageResourceCache.Default.GetImage( $"images/actions/apply_16x16.png" );
                        break;
                    case StatusControleEvento.SucessoComAdvertencia:
                        control.Image = Image.FromStream( Assembly.GetExecutingAssembly().GetManifestResourceStream( "eSocialCargaInicial.UI.Resources.SucessoAdvertencia_16x16.png" ) );
                        break;
                    // The default case covers None and any other value. In initial-load mode every
                    // slot forced to None ends up here and shows the remove icon.
                    default:
                        control.Image = DevExpress.Images.ImageResourceCache.Default.GetImage( $"images/actions/remove_16x16.png" );
                        break;
                }

                // The status is stored on the new image so that the state behind an element's icon
                // can be read back from the image itself.
                control.Image.Tag = status;
            }
        }

        /// <summary>
        /// Re-initializes the header of every event tab, then brings back the tab that was active
        /// before the refresh.
        /// </summary>
        private void AtualizarAbasEventos()
        {
            // The active document is captured before the loop, because re-initializing the tabs
            // can change which one is active.
            var documentSelecionado = EventoTabbedView.ActiveDocument;

            //Atualizar Cabeçalho das abas (controles inseridos nas abas)
            foreach( var aba in AbasEventos )
            {
                // DockPanel tabs are skipped: they are not event tabs and would not fit the
                // XtraUserControl cast below.
                if( aba.Control.GetType() == typeof( DockPanel ) )
                {
                    continue;
                }

                var abaEvento = ( XtraUserControl )aba.Control;
                // The tab's current Text is passed back in as its caption, so the title stays the
                // same while its content is rebuilt.
                InicializarAba( abaEvento, abaEvento.Text );
            }

            //Ao recriar as abas, re-seleciona a pagina que estava selecionada antes
            if( documentSelecionado != null )
            {
                EventoTabbedView.ActivateDocument( documentSelecionado.Control );
            }
        }

        /// <summary>
        /// Reloads the grid of the active tab from the database and updates the "displayed" counter
        /// in the status bar.
        /// </summary>
        private void AtualizarGridAtiva()
        {
            if( EventoTabbedView.ActiveDocument == null )
            {
                return;
            }

            var gridActive = BuscarGridAtiva();

            if( gridActive == null )
            {
                // A tab with no grid clears the counter and disables the occurrences button,
                // because there is no row for it to act on.
                ExibidosBarStaticItem.Caption = string.Empty;
                OcorrenciasBarButtonItem.Enabled = false;

                return;
            }

            // The HistoricoCompleto check item decides whether the query returns the full history
            // or only what the BLL returns when that flag is false.
            var consultaTransmissao = BuscarTransmissoesPorGrid( gridActive.GridControl.Name, HistoricoCompletoBarCheckItem.Checked );

            gridActive.GridControl.DataSource = consultaTransmissao;
            // Columns are best-fitted after binding, so the widths follow the rows that were just
            // loaded.
            gridActive.BestFitColumns();

            // DataRowCount counts the rows that pass the view's filter, so the caption shows what
            // is visible rather than everything that was loaded.
            AtribuirTituloExibidosBarStaticItemCaption( gridActive.DataRowCount );
        }

        /// <summary>
        /// Relies on a naming rule: each grid is named after its table plus the suffix
        /// "GridControl".
        /// </summary>
        private List<ConsultaEvento> BuscarTransmissoesPorGrid( string inNomeGridControlAtiva, bool inBuscarHistoricoCompleto )
        {
            // For example, "s2200GridControl" becomes "s2200". Replace removes every occurrence of
            // the suffix, not just the one at the end.
            string nomeTabela = inNomeGridControlAtiva.Replace( "GridControl", string.Empty );
            return TabelaEmpregadorBLL.BuscarTransmissoesPorTabela( nomeTabela, IdEmpregador, RazaoSocialMatriz, inBuscarHistoricoCompleto, false );
        }

        /// <summary>
        /// Returns the rows selected in the active grid as ConsultaEvento objects, in the order
        /// GetSelectedRows gives their handles.
        /// </summary>
        private List<ConsultaEvento> BuscarConsultasSelecionadas()
        {
            var gridActive = BuscarGridAtiva();

            if( gridActive == null )
            {
                // The method returns null rather than an empty list, both here and when nothing is
                // selected, so callers must check for null.
                return null;
            }

            var rowsSelecionadas = gridActive.GetSelectedRows();

            if( rowsSelecionadas.Length == 0 )
            {
                return null;
            }

            var consultaSelecionadas = new List<ConsultaEvento>();

            foreach( var rowHandle in rowsSelecionadas )
            {
                // Every row is cast directly to ConsultaEvento, so the grid has to be bound to a
                // list of that type, as AtualizarGridAtiva does.
                consultaSelecionadas.Add( ( ConsultaEvento )gridActive.GetRow( rowHandle ) );
            }

            return consultaSelecionadas;
        }

        /// <summary>
        /// Finds the GridView shown in the active tab, or returns null when no such view exists.
        /// </summary>
        private GridView BuscarGridAtiva()
        {
            //Verifica se tem alguma página aberta (Caso tenha fechado todas as páginas)
            if( EventoTabbedView.ActiveDocument == null )
            {
                return null;
            }

            // Using "as" turns any hosted control that is not an XtraUserControl into null instead
            // of throwing an exception.
            var abaEvento = EventoTabbedView.ActiveDocument.Control as XtraUserControl;

            if( abaEvento == null )
            {
                return null;
            }

            return BuscarGridViewAbaEvento( abaEvento );
        }

        /// <summary>
        /// Returns the GridView of a tab by looking only at the tab's first child control.
        /// </summary>
        private GridView BuscarGridViewAbaEvento( XtraUserControl inAbaEvento )
        {
            if( inAbaEvento.Controls == null || inAbaEvento.Controls.Count == 0 )
            {
                return null;
            }

            // Only index 0 is checked, so the grid must be the first control added to the tab. A
            // grid placed at any other position is not found.
            var gridControl = inAbaEvento.Controls[ 0 ];

            // The exact type is compared, so a subclass of GridControl is not accepted here
            // either.
            if( gridControl.GetType() != typeof( GridControl ) )
            {
                return null;
            }

            var consultaGridControl = ( GridControl )gridControl;

            // The grid's MainView is taken to be a GridView. Every view returned from here is used
            // through GridView members.
            return ( GridView )consultaGridControl.MainView;
        }

        /// <summary>
        /// Makes rows whose response text reports success with warnings show the warning icon in
        /// the Status column instead of the normal success icon.
        /// </summary>
        private void AjustarIconeSucessoComAdvertencia( GridView inConsultaGridView )
        {
            // The collection holds a single image, so image index 0 in the combo item below refers
            // to the embedded warning icon.
            ImageCollection imageCollection = new ImageCollection();
            imageCollection.AddImage( Image.FromStream( Assembly.GetExecutingAssembly().GetManifestResourceStream( "eSocialCargaInicial.UI.Resources.SucessoAdvertencia_16x16.png" ) ) );

            var imageCombo = new RepositoryItemImageComboBox();
            imageCombo.GlyphAlignment = HorzAlignment.Center;
            imageCombo.SmallImages = imageCollection;
            // The combo's one item maps the value StatusEvento.Sucesso to the warning icon with
            // the caption "Sucesso com advertência". That is why it can only stand in for cells
            // whose value is Sucesso.
            imageCombo.Items.Add( new DevExpress.XtraEditors.Controls.ImageComboBoxItem( "Sucesso com advertência", StatusEvento.Sucesso, 0 ) );

            // The handler is attached every time this method runs. It swaps the editor per cell,
            // and cells it does not replace keep the column's default editor.
            inConsultaGridView.CustomRowCellEdit += ( sender, e ) =>
            {
                if( ( e ).Column.FieldName == "Status" )
                {
                    // The decision is made from the RespostaProcessamento column of the same row,
                    // not from the Status value itself.
                    object statusGridView = inConsultaGridView.GetRowCellValue( e.RowHandle, "RespostaProcessamento" );

                    var exibeStatus = statusGridView?.ToString();
                    // A null response yields a null string, and "?? false" then keeps the default
                    // editor. The match is case-sensitive and includes the final period.
                    if( exibeStatus?.Contains( "Sucesso com advertência." ) ?? false )
                        e.RepositoryItem = imageCombo;
                }
            };
        }

        #endregion Processamentos Iniciais

        #region Eventos

        /// <summary>
        /// Opens the submitted XML of the focused transmission in a separate, non-modal viewer
        /// window.
        /// </summary>
        private void EventoBarButtonItem_ItemClick( object sender, ItemClickEventArgs e )
        {
            try
            {
                if( EventoTabbedView.ActiveDocument == null )
                {
                    return;
                }

                var gridActive = BuscarGridAtiva();

                if( gridActive == null )
                {
                    return;
                }

                // Only the focused row is used; any other selected rows are ignored.
                var consultaSelecionada = ( ConsultaEvento )gridActive.GetFocusedRow();

                if( consultaSelecionada == null )
                {
                    return;
                }

                // Text that is empty or does not contain "<eSocial" counts as "no XML stored", and
                // the user gets an information message instead of an empty viewer.
                if( string.IsNullOrEmpty( consultaSelecionada.EventoEnvio ) || !consultaSelecionada.EventoEnvio.Contains( "<eSocial" ) )
                {
                    XtraMessageBox.Show( "Não foi gravado XML de envio para a transmissão selecionada.", eSocial.Model.Parametro.VersaoIxsatro, MessageBoxButtons.OK, MessageBoxIcon.Information );
                    return;
                }

                // The window title combines the employer id, formatted by Mascara.IdEmpregador,
                // with the event id. This lets several open viewers be told apart.
                var xmlForm = new XmlXtraForm( consultaSelecionada.EventoEnvio ) { Text = $"{Mascara.IdEmpregador( consultaSelecionada.IdEmpregador )} - {consultaSelecionada.IdEvento}" };
                xmlForm.Show();
            }
            catch( Exception ex )
            {
                // Any exception is shown as an error message with the version caption, so the form
                // stays open.
                XtraMessageBox.Show( Parametro.MensagemErro( ex, true ), eSocial.Model.Parametro.VersaoIxsatro, MessageBoxButtons.OK, MessageBoxIcon.Error );
            }
        }

        /// <summary>
        /// Same flow as the submitted-XML button, but it shows the eSocial return XML stored in
        /// EventoRetorno.
        /// </summary>
        private void RetornoBarButtonItem_ItemClick( object sender, ItemClickEventArgs e )
        {
            try
            {
                if( EventoTabbedView.ActiveDocument == null )
                {
                    return;
                }

                var gridActive = BuscarGridAtiva();

                if( gridActive == null )
                {
                    return;
                }

                var consultaSelecionada = ( ConsultaEvento )gridActive.GetFocusedRow();

                if( consultaSelecionada == null )
                {
                    return;
                }

                if( string.IsNullOrEmpty( consultaSelecionada.EventoRetorno ) || !consultaSelecionada.EventoRetorno.Contains( "<eSocial" ) )
                {
                    XtraMessageBox.Show( "Não foi gravado XML de retorno do eSocial para a transmissão selecionada.", eSocial.Model.Parametro.VersaoIxsatro, MessageBoxButtons.OK, MessageBoxIcon.Information );
                    return;
                }

                var xmlForm = new XmlXtraForm( consultaSelecionada.EventoRetorno ) { Text = $"{Mascara.IdEmpregador( consultaSelecionada.IdEmpregador )} - {consultaSelecionada.IdEvento}" };
                xmlForm.Show();
            }
            catch( Exception ex )
            {
                XtraMessageBox.Show( Parametro.MensagemErro( ex, true ), eSocial.Model.Parametro.VersaoIxsatro, MessageBoxButtons.OK, MessageBoxIcon.Error );
            }
        }

        /// <summary>
        /// Same flow, showing the social contribution XML stored in EventoInfoCS.
        /// </summary>
        private void InformacoesCSBarButtonItem_ItemClick( object sender, ItemClickEventArgs e )
        {
            try
            {
                if( EventoTabbedView.ActiveDocument == null )
                {
                    return;
                }

                var gridActive = BuscarGridAtiva();

                if( gridActive == null )
                {
                    return;
                }

                var consultaSelecionada = ( ConsultaEvento )gridActive.GetFocusedRow();

                if( consultaSelecionada == null )
                {
                    return;
                }

                if( string.IsNullOrEmpty( consultaSelecionada.EventoInfoCS ) || !consultaSelecionada.EventoInfoCS.Contains( "<eSocial" ) )
                {
                    XtraMessageBox.Show( "Não foi gravado XML de contribuição social para a transmissão selecionada.", eSocial.Model.Parametro.VersaoIxsatro, MessageBoxButtons.OK, MessageBoxIcon.Information );
                    return;
                }

                var xmlForm = new XmlXtraForm( consultaSelecionada.EventoInfoCS ) { Text = $"{Mascara.IdEmpregador( consultaSelecionada.IdEmpregador )} - {consultaSelecionada.IdEvento}" };
                xmlForm.Show();
            }
            catch( Exception ex )
            {
                XtraMessageBox.Show( Parametro.MensagemErro( ex, true ), eSocial.Model.Parametro.VersaoIxsatro, MessageBoxButtons.OK, MessageBoxIcon.Error );
            }
        }

        /// <summary>
        /// Same flow, showing the IRRF information XML stored in EventoInfoIRRF.
        /// </summary>
        private void InformacoesIRRFBarButtonItem_ItemClick( object sender, ItemClickEventArgs e )
        {
            try
            {
                if( EventoTabbedView.ActiveDocument == null )
                {
                    return;
                }

                var gridActive = BuscarGridAtiva();

                if( gridActive == null )
                {
                    return;
                }

                var consultaSelecionada = ( ConsultaEvento )gridActive.GetFocusedRow();

                if( consultaSelecionada == null )
                {
                    return;
                }

                if( string.IsNullOrEmpty( consultaSelecionada.EventoInfoIRRF ) || !consultaSelecionada.EventoInfoIRRF.Contains( "<eSocial" ) )
                {
                    XtraMessageBox.Show( "Não foi gravado XML com as informações de IRRF para a transmissão selecionada.", eSocial.Model.Parametro.VersaoIxsatro, MessageBoxButtons.OK, MessageBoxIcon.Information );
                    return;
                }

                var xmlForm = new XmlXtraForm( consultaSelecionada.EventoInfoIRRF ) { Text = $"{Mascara.IdEmpregador( consultaSelecionada.IdEmpregador )} - {consultaSelecionada.IdEvento}" };
                xmlForm.Show();
            }
            catch( Exception ex )
            {
                XtraMessageBox.Show( Parametro.MensagemErro( ex, true ), eSocial.Model.Parametro.VersaoIxsatro, MessageBoxButtons.OK, MessageBoxIcon.Error );
            }
        }

        /// <summary>
        /// Same flow, showing the FGTS information XML stored in EventoInfoFGTS.
        /// </summary>
        private void InformacoesFGTSBarButtonItem_ItemClick( object sender, ItemClickEventArgs e )
        {
            try
            {
                if( EventoTabbedView.ActiveDocument == null )
                {
                    return;
                }

                var gridActive = BuscarGridAtiva();

                if( gridActive == null )
                {
                    return;
                }

                var consultaSelecionada = ( ConsultaEvento )gridActive.GetFocusedRow();

                if( consultaSelecionada == null )
                {
                    return;
                }

                if( string.IsNullOrEmpty( consultaSelecionada.EventoInfoFGTS ) || !consultaSelecionada.EventoInfoFGTS.Contains( "<eSocial" ) )
                {
                    XtraMessageBox.Show( "Não foi gravado XML com as informações de FGTS para a transmissão selecionada.", eSocial.Model.Parametro.VersaoIxsatro, MessageBoxButtons.OK, MessageBoxIcon.Information );
                    return;
                }

                var xmlForm = new XmlXtraForm( consultaSelecionada.EventoInfoFGTS ) { Text = $"{Mascara.IdEmpregador( consultaSelecionada.IdEmpregador )} - {consultaSelecionada.IdEvento}" };
                xmlForm.Show();
            }
            catch( Exception ex )
            {
                XtraMessageBox.Show( Parametro.MensagemErro( ex, true ), eSocial.Model.Parametro.VersaoIxsatro, MessageBoxButtons.OK, MessageBoxIcon.Error );
            }
        }

        /// <summary>
        /// Same flow, showing the tax XML stored in EventoTribProcTrab.
        /// </summary>
        private void InformacoesTributosBarButtonItem_ItemClick( object sender, ItemClickEventArgs e )
        {
            try
            {
                if( EventoTabbedView.ActiveDocument == null )
                {
                    return;
                }

                var gridActive = BuscarGridAtiva();

                if( gridActive == null )
                {
                    return;
                }

                var consultaSelecionada = ( ConsultaEvento )gridActive.GetFocusedRow();

                if( consultaSelecionada == null )
                {
                    return;
                }

                if( string.IsNullOrEmpty( consultaSelecionada.EventoTribProcTrab ) || !consultaSelecionada.EventoTribProcTrab.Contains( "<eSocial" ) )
                {
                    XtraMessageBox.Show( "Não foi gravado XML com as informações de Tributos para a transmissão selecionada.", eSocial.Model.Parametro.VersaoIxsatro, MessageBoxButtons.OK, MessageBoxIcon.Information );
                    return;
                }

                var xmlForm = new XmlXtraForm( consultaSelecionada.EventoTribProcTrab ) { Text = $"{Mascara.IdEmpregador( consultaSelecionada.IdEmpregador )} - {consultaSelecionada.IdEvento}" };
                xmlForm.Show();
            }
            catch( Exception ex )
            {
                XtraMessageBox.Show( Parametro.MensagemErro( ex, true ), eSocial.Model.Parametro.VersaoIxsatro, MessageBoxButtons.OK, MessageBoxIcon.Error );
            }
        }

        /// <summary>
        /// Toggles the find panel of the active grid. It does nothing when no tab or grid is open.
        /// </summary>
        private void LocalizarBarButtonItem_ItemClick( object sender, ItemClickEventArgs e )
        {
            //Verifica se tem alguma página aberta (Caso tenha fechado todas as páginas)
            var gridActive = BuscarGridAtiva();

            if( gridActive == null )
            {
                return;
            }

            // The current visibility decides the action, so each click flips the panel between
            // shown and hidden.
            bool exibirPainelFiltros = gridActive.IsFindPanelVisible;

            if( exibirPainelFiltros )
            {
                gridActive.HideFindPanel();
            }
            else
            {
                // The panel's own close button is hidden, which makes this toolbar button the only
                // way to close it.
                gridActive.OptionsFind.ShowCloseButton = false;
                gridActive.ShowFindPanel();
            }
        }

        /// <summary>
        /// Refreshes the whole screen behind a splash screen: the employer's data is checked, then
        /// statuses, the period-closing buttons and the tabs are updated.
        /// </summary>
        private void AtualizarBarButtonItem_ItemClick( object sender, ItemClickEventArgs e )
        {
            try
            {
                eSocial.BLL.UtilitariosTelaSplash.Show( SplashScreenManager );

                // This check runs first, so the statuses and button states below are read only
                // after it has finished.
                TabelaEmpregadorBLL.ConsistirTelaConsulta( IdEmpregador );

                // This step refreshes the accordion icons and the enabled state of S2200/S2300
                // before the buttons and tabs are updated.
                AtualizarStatusControle();

                // The monthly and annual closing and reopening buttons are re-evaluated after the
                // statuses have been refreshed.
                HabilitarFechamentoMensalBarButtonItem();
                HabilitarFechamentoAnualBarButtonItem();

                HabilitarReaberturaMensalBarButtonItem();
                HabilitarReaberturaAnualBarButtonItem();

                // The tabs are rebuilt last. The tab that was active before keeps its selection.
                AtualizarAbasEventos();
            }
            catch( Exception ex )
            {
                // The splash is closed before the error box is shown, so it does not stay on
                // screen over the message.
                eSocial.BLL.UtilitariosTelaSplash.Close( SplashScreenManager );

                XtraMessageBox.Show( Parametro.MensagemErro( ex, true ), eSocial.Model.Parametro.VersaoIxsatro, MessageBoxButtons.OK, MessageBoxIcon.Error );
            }
            finally
            {
                // Closing in finally also removes the splash after a successful refresh.
                eSocial.BLL.UtilitariosTelaSplash.Close( SplashScreenManager );
            }
        }

        #endregion Eventos
    }
}
