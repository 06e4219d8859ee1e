/*
 * Backs the toolbar actions of the transmission-query form: exporting stored event XML to disk,
 * exporting the active grid to Excel, transmitting SST XML files chosen by the user, clearing the
 * production transmission history and opening the software-house and certificate windows. Most
 * handlers follow one pattern: confirm in a message box, pick a folder or file, show the splash
 * while TabelaEmpregadorBLL or EventoBLL does the work, then close the splash and report. The
 * three XML exports all hand ConsultaEvento lists to SalvarArquivosXml, which names and writes the
 * files. The handlers read shared state from the form (IdEmpregador, RazaoSocialMatriz, the active
 * tab and accordion selection) and from the static Parametro settings (certificate, transmitter
 * ID, competence). Actions that change data end by clicking AtualizarBarButtonItem so the grids
 * reload.
 */
using DevExpress.Data.Extensions;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using eSocial.BLL;
using eSocial.Model;
using eSocial.Model.Dicionarios;
using eSocial.Model.Empregadores;
using eSocial.Model.Enumeraveis;
using eSocial.Model.Eventos.Suporte;
using eSocialCargaInicial.UI.CustomizacaoControles;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;

namespace eSocialCargaInicial.UI
{
    public partial class ConsultaTransmissaoXtraForm : XtraForm
    {
        /// <summary>
        /// A null argument is ignored silently. Otherwise the reopening request goes to the
        /// business layer, the user is told to check the outcome in the S-1298 consultation, and
        /// the grids are reloaded.
        /// </summary>
        private void NotificarReabertura(Reabertura inReabertura)
        {
            if (inReabertura == null)
                return;

            TabelaEmpregadorBLL.NotificarReabertura(inReabertura);
            XtraMessageBox.Show("Solicitação de transmissão do reabertura dos eventos periódicos enviada.\r\nConsulte o resultado da transmissão na tela de consulta do evento S-1298.", Parametro.VersaoIxsatro, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

            // Buscar.
            AtualizarBarButtonItem.PerformClick();
        }

        /// <summary>
        /// The clear runs only after two gates: SenhaValida, which keeps asking until the password
        /// matches or the user cancels, and a yes/no confirmation. Either gate returns before the
        /// splash is shown.
        /// </summary>
        private void LimparBaseBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // Solicitar a senha do usuário para entrar na função.
                if (!SenhaValida("<SENHA_SUPORTE>"))
                    return;

                // AllowHtmlText is a static XtraMessageBox setting, so it stays on for later
                // message boxes too. Here it makes the <b> tag around the environment name render
                // as bold.
                XtraMessageBox.AllowHtmlText = true;
                DialogResult dre = XtraMessageBox.Show("Confirma a limpeza do histórico de transmissões dos eventos para o ambiente de <b>Produção</b> deste empregador?", Parametro.VersaoIxsatro, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (dre != DialogResult.Yes)
                    return;

                // Splash.
                UtilitariosTelaSplash.Show(SplashScreenManager);
                // The wait form caption shows the employer ID through the Mascara formatter, so
                // the user can see which employer is being cleared.
                SplashScreenManager.SetWaitFormCaption(Mascara.IdEmpregador(IdEmpregador));
                SplashScreenManager.SetWaitFormDescription("Removendo os registros...");

                // Limpar a base de dados da parte referente ao empregador e ao ambiente.
                // Ter o cuidado para o ponteiro EmpregadorCargaInicial estar apontando para o ambiente de processo, pois o método vai pegar a hierarquia do contrato de trabalho.
                TabelaEmpregadorBLL.LimparBancoDados(EmpregadorCargaInicial, TipoAmbiente.Producao);

                // Splash.
                UtilitariosTelaSplash.Close(SplashScreenManager);
                // After a successful clear the button is hidden, so it cannot be clicked again in
                // this form, and the grids are refreshed to show the emptied history.
                XtraMessageBox.Show("Limpeza concluída.", Parametro.VersaoIxsatro, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                // Esconder o botão.
                LimparBaseBarButtonItem.Visibility = BarItemVisibility.Never;

                // Buscar.
                AtualizarBarButtonItem.PerformClick();
            }
            catch (Exception ex)
            {
                // The splash is closed before the error box so the wait form does not stay over
                // the message. The finally block closes it again on every exit path, including the
                // early returns.
                UtilitariosTelaSplash.Close(SplashScreenManager);
                XtraMessageBox.Show(Parametro.MensagemErro(ex, true), Parametro.VersaoIxsatro, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                UtilitariosTelaSplash.Close(SplashScreenManager);
            }
        }

        #region ---- Diversos
        /// <summary>
        /// Opens a non-modal window for the current employer, passing the matrix establishment and
        /// the S-1000 control status it needs.
        /// </summary>
        private void SoftwareHousesBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                ConsultaSoftwareHouseXtraForm form = new ConsultaSoftwareHouseXtraForm(IdEmpregador, RazaoSocialMatriz, IdEstabelecimentoMatriz, StatusControleS1000);
                form.Show();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(Parametro.MensagemErro(ex, true), Parametro.VersaoIxsatro, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Opens a non-modal certificate window scoped to the current employer and its corporate
        /// name.
        /// </summary>
        private void CertificadosBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                ConsultaCertificadoXtraForm form = new ConsultaCertificadoXtraForm(IdEmpregador, RazaoSocialMatriz);
                form.Show();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(Parametro.MensagemErro(ex, true), Parametro.VersaoIxsatro, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #region --- Exportar XML
        /// <summary>
        /// Exports only the records the user ticked in the grids. No selection (null or empty)
        /// returns without a message. Unlike the other exports, the files go straight into the
        /// chosen folder with no per-event subfolder.
        /// </summary>
        private void ExportarManualmenteBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // Selecionar registros nas consultas marcadas.
                List<eSocial.Model.ConsultaEvento> consultas = BuscarConsultasSelecionadas();
                // If nothing is selected the method returns here, before any dialog is shown.
                if (consultas == null || consultas.Count == 0)
                    return;

                // Alerta.
                DialogResult dr = XtraMessageBox.Show("Deseja exportar os arquivos XML " + ((consultas.Count() > 1) ? $"das {consultas.Count} transmissões selecionadas" : "da transmissão selecionada") + "?", Parametro.VersaoIxsatro, MessageBoxButtons.YesNo, MessageBoxIcon.Information);
                // The question is pluralised by count: with 3 selected records it reads "das 3
                // transmissões selecionadas". With 1 it reads "da transmissão selecionada".
                if (dr != DialogResult.Yes)
                    return;

                // Cancelling the folder dialog returns before the splash appears, so nothing needs
                // closing.
                FolderBrowserDialog folderBrowserDialog = new FolderBrowserDialog() { Description = "Selecione o diretório desejado para exportar os arquivos." };
                if (folderBrowserDialog.ShowDialog() != DialogResult.OK)
                    return;

                // Splash.
                UtilitariosTelaSplash.Show(SplashScreenManager);
                // From this point the splash stays visible until SalvarArquivosXml finishes
                // writing every file.
                SplashScreenManager.SetWaitFormDescription("Exportando arquivos...");

                // Exportar.
                SalvarArquivosXml(consultas, folderBrowserDialog.SelectedPath);

                // Splash.
                UtilitariosTelaSplash.Close(SplashScreenManager);
                XtraMessageBox.Show("Arquivos exportados com sucesso.", Parametro.VersaoIxsatro, MessageBoxButtons.OK, MessageBoxIcon.Information);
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
        /// Exports every stored transmission of one event type. The type comes from two places that
        /// must agree: the accordion element's Tag, used for the exclusion check and the folder
        /// name, and the active tab's Caption, used as the table name for the query.
        /// </summary>
        private void ExportarTipoEventoBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // The Tag is compared as a string against codes without hyphens, so it must hold
                // values like "S3000".
                if (ConsultaEventosAccordionControl.SelectedElement == null)
                    return;

                // Não é possível exportar S3000 e S3500, pois assim ele cria uma pasta para cada uma das exclusões.
                if (ConsultaEventosAccordionControl.SelectedElement.Tag.ToString() == "S3000" || ConsultaEventosAccordionControl.SelectedElement.Tag.ToString() == "S3500")
                {
                    XtraMessageBox.Show("Evento não exportável.", Parametro.VersaoIxsatro, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                // Without an active tab there is no table name to query.
                if (EventoTabbedView.ActiveDocument == null)
                    return;

                // Splash.
                UtilitariosTelaSplash.Show(SplashScreenManager);
                SplashScreenManager.SetWaitFormDescription("Buscando arquivos...");

                // Buscar a consulta da grid ativa.
                string tabela = EventoTabbedView.ActiveDocument.Caption;
                // The query is by table name, so the tab caption must be an event code in the same
                // form as the lists below (for example "S1200"). The result is not limited to the
                // rows shown in the grid.
                List<eSocial.Model.ConsultaEvento> consultas = TabelaEmpregadorBLL.BuscarTransmissoesPorTabela(tabela, IdEmpregador, RazaoSocialMatriz, false, true);
                // An empty result closes the splash and informs the user before returning, so no
                // folder is created.
                if (consultas == null || consultas.Count == 0)
                {
                    UtilitariosTelaSplash.Close(SplashScreenManager);
                    XtraMessageBox.Show("Não existem arquivos a serem exportados.", Parametro.VersaoIxsatro, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                // Esconder o splash.
                UtilitariosTelaSplash.Close(SplashScreenManager);

                // Alertas.
                List<string> listaEventoSemCompetencia = new List<string>() { "S2299", "S2399" };
                // These lists only pick which note is added to the confirmation message. They are
                // checked in order, only the first match adds a note, and a table in none of them
                // gets just the plain question.
                List<string> listaEventoCargaMensageria = new List<string>() { "S1000", "S1005", "S1010", "S1020", "S1030", "S1050", "S1070", "S2200", "S2300" };
                // "S1200A" is matched as written, so the caption must carry the suffix exactly.
                List<string> listaEventoPeriodicos = new List<string>() { "S1200", "S1210", "S1250", "S1260", "S1270", "S1280", "S1295", "S1298", "S1299", "S1300", "S1200A" };

                // HTML is turned on here so the <b>Obs.:</b> prefix of the note renders in bold.
                XtraMessageBox.AllowHtmlText = true;
                string mensagem = "Deseja exportar todos os arquivos XML mais recentes desse tipo de evento?";

                // S2299 e S2399 -> competência por data final do aviso prévio.
                if (listaEventoSemCompetencia.Contains(tabela))
                    mensagem += "\r\n\r\n<b>Obs.:</b> Serão exportados os desligamentos referentes a todas as competências.";

                // S1000, S1005, S1010, S1020, S1030, S1050, S1070, S2200 e S2300 -> competência do réferencial.
                else if (listaEventoCargaMensageria.Contains(tabela))
                    mensagem += "\r\n\r\n<b>Obs.:</b> Serão exportados tanto os eventos da Carga Inicial, quanto da Mensageria.";

                // S1200, S1210, S1250, S1260, S1270, S1280, S1295, S1298, S1299, S1300 e S1200A -> competência de apuração de caixa.
                else if (listaEventoPeriodicos.Contains(tabela))
                    mensagem += "\r\n\r\n<b>Obs.:</b> Serão exportados os eventos referentes a todos os períodos de apuração.";

                // Alerta de confirmação.
                DialogResult dr = XtraMessageBox.Show(mensagem, Parametro.VersaoIxsatro, MessageBoxButtons.YesNo, MessageBoxIcon.Information);
                // Declining returns before the folder dialog opens, and the splash is already
                // closed at this point.
                if (dr != DialogResult.Yes)
                    return;


                // Selecionar o diretório.
                FolderBrowserDialog folderBrowserDialog = new FolderBrowserDialog() { Description = "Selecione o diretório desejado para exportar os arquivos." };
                // Cancelling the folder choice ends the export with nothing written.
                if (folderBrowserDialog.ShowDialog() != DialogResult.OK)
                    return;


                // Splash.
                UtilitariosTelaSplash.Show(SplashScreenManager);
                SplashScreenManager.SetWaitFormDescription("Exportando arquivos...");


                // Criar a estrutura de pastas e exportar os registros.
                DirectoryInfo diretorio = Evento.CriarDiretorioExportacaoEvento(folderBrowserDialog.SelectedPath, IdEmpregador, ConsultaEventosAccordionControl.SelectedElement.Text);
                SalvarArquivosXml(consultas, diretorio.FullName);


                // Esconder o splash.
                UtilitariosTelaSplash.Close(SplashScreenManager);
                // The success message appears only if every file was written. Any exception jumps
                // to the catch instead.
                XtraMessageBox.Show("Arquivos exportados com sucesso.", Parametro.VersaoIxsatro, MessageBoxButtons.OK, MessageBoxIcon.Information);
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
        /// Exports every event type of the employer. It collects transmissions table by table,
        /// creates one employer folder, and then creates one subfolder per distinct event code
        /// found in the results.
        /// </summary>
        private void ExportarCompletoBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // Splash.
                UtilitariosTelaSplash.Show(SplashScreenManager);
                SplashScreenManager.SetWaitFormDescription("Buscando arquivos...");

                // Buscar as consultas de todos os eventos.
                List<eSocial.Model.ConsultaEvento> consultas = new List<eSocial.Model.ConsultaEvento>();
                // TabelasControle.ListarEventos supplies the table names. Each one is queried the
                // same way as in the single-type export and the results are appended into one
                // list.
                foreach (string evento in TabelasControle.ListarEventos())
                {
                    // Não é possível exportar S3000 e S3500, pois assim ele cria uma pasta para cada uma das exclusões.
                    if (evento == "S3000" || evento == "S3500")
                        continue;

                    consultas.AddRange(TabelaEmpregadorBLL.BuscarTransmissoesPorTabela(evento, IdEmpregador, RazaoSocialMatriz, false, true));
                }

                // After the loop the list is empty only if no table returned any transmission. In
                // that case the user is told and nothing is created.
                if (consultas == null || consultas.Count == 0)
                {
                    UtilitariosTelaSplash.Close(SplashScreenManager);
                    XtraMessageBox.Show("Não existem arquivos a serem exportados.", Parametro.VersaoIxsatro, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                // Esconder o splash.
                UtilitariosTelaSplash.Close(SplashScreenManager);

                // Alerta de confirmação.
                DialogResult dr = XtraMessageBox.Show("Deseja exportar todos os arquivos XML mais recentes desse empregador?", Parametro.VersaoIxsatro, MessageBoxButtons.YesNo, MessageBoxIcon.Information);
                // The confirmation comes after the search, so the user is only asked when there is
                // something to export.
                if (dr != DialogResult.Yes)
                    return;


                // Selecionar o diretório.
                FolderBrowserDialog folderBrowserDialog = new FolderBrowserDialog() { Description = "Selecione o diretório desejado para exportar os arquivos." };
                if (folderBrowserDialog.ShowDialog() != DialogResult.OK)
                    return;


                // Splash.
                UtilitariosTelaSplash.Show(SplashScreenManager);
                SplashScreenManager.SetWaitFormDescription("Exportando arquivos...");


                // Criar a estrutura de pastas e exportar os registros.
                DirectoryInfo diretorioEmpregador = Evento.CriarDiretorioExportacaoEmpregador(folderBrowserDialog.SelectedPath, IdEmpregador, RazaoSocialMatriz);
                // Grouping is by the record's own CodigoEvento. For example, codes S-1200, S-1200
                // and S-2200 give two subfolders.
                List<string> eventos = consultas.Select(p => p.CodigoEvento).Distinct().ToList();
                foreach (string tipo in eventos)
                {
                    // Calcular o índice desejado.
                    int query = EventoseSocialMainAccordionGroup.Elements.FindIndex(p => p.Tag.ToString() == tipo.Replace("-", string.Empty));

                    // Cria a pasta de exportação, buscando pelo tipo do evento na conta.
                    DirectoryInfo diretorio = Evento.CriarDiretorioExportacaoEvento(diretorioEmpregador.FullName, IdEmpregador, EventoseSocialMainAccordionGroup.Elements.ElementAt(query).Text);
                    // Filtering uses the exact code, hyphen included, so each subfolder receives
                    // only the records of its own event.
                    List<eSocial.Model.ConsultaEvento> consultasFiltradas = consultas.FindAll(p => p.CodigoEvento == tipo);
                    SalvarArquivosXml(consultasFiltradas, diretorio.FullName);
                }


                // Esconder o splash.
                UtilitariosTelaSplash.Close(SplashScreenManager);
                XtraMessageBox.Show("Arquivos exportados com sucesso.", Parametro.VersaoIxsatro, MessageBoxButtons.OK, MessageBoxIcon.Information);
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
        /// Writes the stored XML of each record. Every file name is a prefix built from the
        /// record's key values plus a fixed suffix per XML kind, and all files land in inDiretorio.
        /// </summary>
        private void SalvarArquivosXml(List<eSocial.Model.ConsultaEvento> inConsultas, string inDiretorio)
        {
            // Records are written in list order, and EventoBLL.SalvarXml is called six times per
            // record.
            foreach (eSocial.Model.ConsultaEvento consulta in inConsultas)
            {
                // Montar o nome do arquivo.
                List<object> chaves = eSocial.Model.ConsultaEvento.BuscarChaves(consulta);
                // With no keys the prefix stays empty and the files are named just Evento.xml,
                // Retorno.xml and so on.
                string nome = string.Empty;
                // Each key has the characters matched by RgxCaracteresEspeciais removed and is
                // followed by an underscore. For example, keys 123 and ABC give the prefix
                // "123_ABC_".
                foreach (object chave in chaves)
                    nome += TratamentoRegex.RgxCaracteresEspeciais.Replace(chave.ToString(), string.Empty) + "_";

                // Maps each file-name suffix to the XML string that goes into that file: the sent
                // event, the return, and the totaliser and labour-process documents.
                Dictionary<string, string> transmissoes = new Dictionary<string, string>()
                {
                    { "Evento", consulta.EventoEnvio},
                    { "Retorno", consulta.EventoRetorno},
                    { "TotCS", consulta.EventoInfoCS},
                    { "TotIRRF", consulta.EventoInfoIRRF},
                    { "TotFGTS", consulta.EventoInfoFGTS},
                    { "TribProcTrab", consulta.EventoTribProcTrab }
                };

                // Iterar sobre os possíveis tipos.
                foreach (KeyValuePair<string, string> transmissao in transmissoes)
                {
                    // [NOME_CHAVES]Evento, [NOME_CHAVES]Retorno, [NOME_CHAVES]TotCS, [NOME_CHAVES]TotIRRF, [NOME_CHAVES]TotFGTS, [NOME_CHAVES]TribProcTrab.
                    eSocial.BLL.EventoBLL.SalvarXml(transmissao.Value, inDiretorio + System.IO.Path.DirectorySeparatorChar + nome + transmissao.Key + ".xml");
                }
            }
        }
        #endregion

        #region --- Imprimir e Exportar Excel
        /// <summary>
        /// Exports the grid of the active tab to an .xlsx file in a folder the user picks. The
        /// sheet gets a title header built by CriarLinhaCabecalho.
        /// </summary>
        private void ExportarExcelBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // Grid ativa.
                if (EventoTabbedView.ActiveDocument == null)
                    return;

                // Buscar a grid ativa na tab.
                GridView view = BuscarGridAtiva();
                // BuscarGridAtiva may find no grid in the tab. In that case the method returns
                // before asking for a folder.
                if (view == null)
                    return;

                FolderBrowserDialog folderBrowserDialog = new FolderBrowserDialog() { Description = "Selecione o diretório desejado para exportar o arquivo." };
                if (folderBrowserDialog.ShowDialog() != DialogResult.OK)
                    return;

                // Nome do documento Excel.
                string caminho = folderBrowserDialog.SelectedPath + System.IO.Path.DirectorySeparatorChar + EventoTabbedView.ActiveDocument.Caption + "_" + IdEmpregador + "_" + Parametro.Competencia;
                caminho += string.Format("_{0:ddMMyyyyHHmmss}.xlsx", System.DateTime.Now);

                // Customizar a função.
                XlsxExportOptionsEx optionsView = new XlsxExportOptionsEx();
                // Hooking CustomizeSheetHeader makes the exporter call CriarLinhaCabecalho before
                // writing the grid rows, so the title and a blank line sit above the data.
                optionsView.CustomizeSheetHeader += CriarLinhaCabecalho;
                optionsView.SheetName = EventoTabbedView.ActiveDocument.Caption;
                // The export is synchronous and writes the file directly to the built path.
                view.ExportToXlsx(caminho, optionsView);

                // Splash.
                UtilitariosTelaSplash.Show(SplashScreenManager);
                SplashScreenManager.SetWaitFormDescription("Exportando arquivo...");

                UtilitariosTelaSplash.Close(SplashScreenManager);
                // Reached only if ExportToXlsx did not throw.
                XtraMessageBox.Show("Arquivo exportado com sucesso.", Parametro.VersaoIxsatro, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(Parametro.MensagemErro(ex, true), Parametro.VersaoIxsatro, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Writes the sheet header: one bold, 14-point, centred cell with the tab caption, the
        /// masked employer ID, the corporate name and the masked competence, followed by an empty
        /// row. The two rows are then merged into one block.
        /// </summary>
        private void CriarLinhaCabecalho(DevExpress.Export.ContextEventArgs e)
        {
            // Criar a linha que vai no topo do Excel - Estilo.
            DevExpress.Export.XlFormattingObject headerStyle = new DevExpress.Export.XlFormattingObject()
            {
                Font = new DevExpress.Export.XlCellFont() { Bold = true, Size = 14 },
                Alignment = new DevExpress.Export.Xl.XlCellAlignment() { HorizontalAlignment = DevExpress.Export.Xl.XlHorizontalAlignment.Center, VerticalAlignment = DevExpress.Export.Xl.XlVerticalAlignment.Top }
            };

            // Criei o cabeçalho.
            DevExpress.Printing.ExportHelpers.CellObject cellHeader = new DevExpress.Printing.ExportHelpers.CellObject
            {
                Value = " " + EventoTabbedView.ActiveDocument.Caption + " - " + Mascara.IdEmpregador(IdEmpregador) + " - " + RazaoSocialMatriz + " - " + eSocial.Model.Mascara.Aplicar(TipoMascara.Competencia, Parametro.Competencia),
                Formatting = headerStyle
            };

            // Criar.
            e.ExportContext.AddRow(new DevExpress.Printing.ExportHelpers.CellObject[] { cellHeader });

            // Espaço.
            e.ExportContext.AddRow();

            // Merge.
            e.ExportContext.MergeCells(new DevExpress.Export.Xl.XlCellRange(new DevExpress.Export.Xl.XlCellPosition(0, 0), new DevExpress.Export.Xl.XlCellPosition(8, 1)));
        }
        #endregion



        #region ---- Transmissão do SST
        /// <summary>
        /// Transmits SST XML files picked by the user for the event of the active tab. Both
        /// validations run before the certificate and transmitter-ID prompts, so bad files stop the
        /// flow before those are asked for. After transmission the grids are refreshed.
        /// </summary>
        private void TransmitirSstBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // Buscar o(s) arquivo(s) de transmissão.
                OpenFileDialog openFileDialog = new OpenFileDialog() { Multiselect = true, Filter = "Arquivos XML|*.xml;" };
                // Several files can be chosen at once. They are all validated and transmitted as
                // one batch.
                DialogResult dr = openFileDialog.ShowDialog();
                if (dr != DialogResult.OK)
                    return;

                // Splash.
                UtilitariosTelaSplash.Show(SplashScreenManager);
                SplashScreenManager.SetWaitFormDescription("Validando eventos...");

                // Buscar os arquivo.
                string[] arquivosXml = openFileDialog.FileNames;

                // Montar o tipo do evento que está sendo importado.
                string evento = EventoTabbedView.ActiveDocument.Caption.ToString();

                // Validar o empregador do arquivo.
                string validarEmpregador = eSocial.BLL.EventoBLL.ValidarSST(arquivosXml, evento, IdEmpregador);
                // ValidarSST returns an empty string when the files match the employer and event.
                // Any other text is shown to the user as the reason for stopping.
                if (!string.IsNullOrEmpty(validarEmpregador))
                {
                    // Splash.
                    UtilitariosTelaSplash.Close(SplashScreenManager);

                    // Erro.
                    XtraMessageBox.Show(validarEmpregador, Parametro.VersaoIxsatro, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                // Validar se já existe algo pronto.
                string validarIdentificador = eSocial.BLL.EventoBLL.ValidarIdentificadoresExistentes(arquivosXml, evento);
                // A non-empty result means some identifier conflicts with records already stored.
                // The batch is not sent.
                if (!string.IsNullOrEmpty(validarIdentificador))
                {
                    // Splash.
                    UtilitariosTelaSplash.Close(SplashScreenManager);

                    // Erro.
                    XtraMessageBox.Show(validarIdentificador, Parametro.VersaoIxsatro, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                // Splash.
                UtilitariosTelaSplash.Close(SplashScreenManager);

                // Selecionar o certificado.
                using (SelecaoCertificadoXtraForm form = new SelecaoCertificadoXtraForm())
                    form.ShowDialog();

                // Certificado nulo.
                if (Parametro.Certificado == null)
                    return;

                // I.D.E Transmissor.
                SolicitarIdeTransmissor();
                // SolicitarIdeTransmissor leaves the value empty when the user cancels, and then
                // no transmission happens.
                if (string.IsNullOrEmpty(Parametro.IdeTransmissor))
                    return;

                // Splash.
                UtilitariosTelaSplash.Show(SplashScreenManager);

                // Mensagem.
                string mensagemTransmitindo = string.Empty;
                // Singular or plural by file count: 1 file shows "Transmitindo 1 evento...", 3
                // files show "Transmitindo 3 eventos...".
                mensagemTransmitindo = (arquivosXml.Count() > 1) ? $"Transmitindo {arquivosXml.Count()} eventos..." : $"Transmitindo {arquivosXml.Count()} evento...";
                SplashScreenManager.SetWaitFormDescription(mensagemTransmitindo);

                // Transmitir.
                eSocial.BLL.EventoBLL.TransmitirSST(arquivosXml, evento, IdEmpregador);

                // Atualizar a consulta com o resultado da transmissão.
                AtualizarBarButtonItem.PerformClick();

                // Splash.
                UtilitariosTelaSplash.Close(SplashScreenManager);

                // Ajuste nomenclatura.
                string eventoResultado = "S-" + evento.Substring(1);

                // Mensagem.
                mensagemTransmitindo = (arquivosXml.Count() > 1) ? "Eventos " + eventoResultado + " transmitidos." : "Evento " + eventoResultado + " transmitido.";
                // The caption is reformatted for display by inserting a hyphen after the first
                // letter: "S2220" becomes "S-2220", giving "Eventos S-2220 transmitidos." for
                // several files.
                XtraMessageBox.Show(mensagemTransmitindo, Parametro.VersaoIxsatro, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (XmlException ex)
            {
                UtilitariosTelaSplash.Close(SplashScreenManager);
                XtraMessageBox.Show("Impossível abrir o arquivo: " + ex.SourceUri.Replace("file:///", string.Empty), Parametro.VersaoIxsatro, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                UtilitariosTelaSplash.Close(SplashScreenManager);

                // Já existe.
                if (ex.InnerException != null)
                {
                    // Only an inner exception with exactly this message text is turned into the
                    // duplicate-identifier message. Any other failure falls through to the generic
                    // error.
                    if (ex.InnerException.Message == "Registro já existe.")
                    {
                        XtraMessageBox.Show("Já existe uma transmissão com esse mesmo Identificador de Evento.", Parametro.VersaoIxsatro, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                }

                // Erro genérico.
                XtraMessageBox.Show(Parametro.MensagemErro(ex, true), Parametro.VersaoIxsatro, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                UtilitariosTelaSplash.Close(SplashScreenManager);
            }
        }

        /// <summary>
        /// Asks for the transmitter ID only while Parametro.IdeTransmissor is empty. Once set, the
        /// value is reused by later transmissions without asking again.
        /// </summary>
        private void SolicitarIdeTransmissor()
        {
            if (string.IsNullOrEmpty(Parametro.IdeTransmissor))
            {
                // Configurar a caixa de input box.
                XtraInputBoxArgs inputBox = ConfigurarInputBoxIdeTransmissor("Informe o número de inscrição do titular do certificado.", "([0-9]{2}\\.[0-9]{3}\\.[0-9]{3}\\/[0-9]{4}\\-[0-9]{2})", "Número de inscrição inválido.");
                var resultado = XtraInputBox.Show(inputBox);
                // Null means the input box was cancelled. The stored value then stays empty and
                // the caller aborts.
                if (resultado == null)
                    return;

                // Only the digits are stored: "12.345.678/0001-90" becomes "12345678000190".
                Parametro.IdeTransmissor = TratamentoRegex.RgxNaoNumericos.Replace(resultado.ToString(), string.Empty);
            }
        }

        /// <summary>
        /// Builds input-box settings owned by this form, so the box opens over it. The editor is a
        /// ValidateTextEdit with a regular-expression mask, and the error message is carried in the
        /// editor's Tag.
        /// </summary>
        private XtraInputBoxArgs ConfigurarInputBoxIdeTransmissor(string inMensagem, string inMascara, string inMensagemErro)
        {
            // Configurar a caixa de input box.
            XtraInputBoxArgs args = new XtraInputBoxArgs
            {
                Caption = Parametro.VersaoIxsatro,
                Owner = this,
                Prompt = inMensagem,
                DefaultResponse = string.Empty
            };

            ValidateTextEdit editor = new ValidateTextEdit();
            // A RegEx mask limits typing to text that can still match inMascara. The underscore
            // placeholders show the positions still to fill.
            editor.Properties.Mask.MaskType = MaskType.RegEx;
            editor.Properties.Mask.ShowPlaceHolders = true;
            editor.Properties.Mask.PlaceHolder = '_';
            // With IgnoreMaskBlank false, an empty entry is not treated as a finished value by the
            // mask.
            editor.Properties.Mask.IgnoreMaskBlank = false;
            editor.Properties.Mask.EditMask = inMascara;
            editor.Tag = inMensagemErro;

            args.Editor = editor;

            return args;
        }
        #endregion

        #region ---- Senha
        /// <summary>
        /// Validar a senha do usuário para entrar na função.
        /// </summary>
        /// <returns></returns>
        private bool SenhaValida(string senha = "<SENHA_PADRAO>")
        {
            // Configurar a caixa de input box.
            XtraInputBoxArgs inputBox = ConfigurarInputBoxSenha("Digite a senha de confirmação.", '•');
            // The password box masks each typed character with a bullet.
            var resultado = XtraInputBox.Show(inputBox);

            // Cancelling returns false, which makes callers abandon the protected action.
            if (resultado == null)
                return false;

            // The comparison is exact and case-sensitive against the expected value passed in.
            if (resultado.ToString() == senha)
                return true;
            else
            {
                XtraMessageBox.Show("Senha inválida.", Parametro.VersaoIxsatro, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // A wrong entry shows a warning and calls the method again. The prompt therefore
                // repeats until the password matches or the user cancels.
                return SenhaValida(senha);
            }
        }
        #endregion
    }
}
