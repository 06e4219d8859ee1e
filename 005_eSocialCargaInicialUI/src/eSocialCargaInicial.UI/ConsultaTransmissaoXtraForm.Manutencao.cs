/*
 * Toolbar handlers for the transmission query form act on the event rows (ConsultaEvento) of the
 * active tab's grid. Each handler reads the focused row, the selected rows or the visible rows,
 * checks them and asks the user to confirm. It then calls EventoBLL or TabelaEmpregadorBLL and
 * refreshes the screen by firing AtualizarBarButtonItem, sometimes putting the grid focus back
 * where it was. Long calls run behind the shared SplashScreenManager wait form, which is closed
 * again in the catch and finally blocks. The S-1299 region builds monthly or annual closings and
 * the S-3000 region builds reopenings for the form's employer (IdEmpregador) and the current
 * Parametro competence or exercise.
 */
using DevExpress.XtraBars.Docking2010.Views.Tabbed;
using DevExpress.XtraBars.Docking2010.Views;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars.Docking2010;
using System.Drawing;
using System;
using DevExpress.XtraGrid;
using System.Linq;
using System.Collections.Generic;
using DevExpress.Data;
using eSocial.Model.Eventos.Suporte;
using eSocialCargaInicial.UI.Relatorios;
using eSocial.Model;
using DevExpress.Data.Filtering;
using eSocial.Model.Eventos;
using eSocial.Model.Enumeraveis;
using DevExpress.XtraEditors;
using eSocial.BLL;
using eSocial.Model.Dicionarios;
using DevExpress.XtraGrid.Views.Grid;
using eSocial.Model.Exceptions;
using DevExpress.XtraReports.UI;
using DevExpress.XtraBars;
using eSocial.Model.ModuloSeguranca;
using eSocial.Model.Empregadores;
using eSocial.Model.ResultadosWebService;

namespace eSocialCargaInicial.UI
{
    public partial class ConsultaTransmissaoXtraForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Reloads the active grid only when an event tab is open, so toggling with no tab open
        /// changes only the item's look. The font then mirrors the checked state: checked gives
        /// Tahoma 10 bold, unchecked gives regular.
        /// </summary>
        private void HistoricoCompletoBarCheckItem_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                UtilitariosTelaSplash.Show(SplashScreenManager);

                if (EventoTabbedView.ActiveDocument != null)
                {
                    this.AtualizarGridAtiva();
                }

                // Both the Normal and Hovered appearances are set, so the bold or regular style
                // stays the same whether or not the pointer is over the item.
                this.HistoricoCompletoBarCheckItem.ItemAppearance.Normal.Font = new Font("Tahoma", 10f, HistoricoCompletoBarCheckItem.Checked ? FontStyle.Bold : FontStyle.Regular);
                this.HistoricoCompletoBarCheckItem.ItemAppearance.Hovered.Font = new Font("Tahoma", 10f, HistoricoCompletoBarCheckItem.Checked ? FontStyle.Bold : FontStyle.Regular);

            }
            catch (Exception ex)
            {
                // The wait form is closed before the error box opens so it does not sit over the
                // dialog; finally closes it again on every path.
                UtilitariosTelaSplash.Close(SplashScreenManager);
                XtraMessageBox.Show(Parametro.MensagemErro(ex), Parametro.VersaoIxsatro, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                UtilitariosTelaSplash.Close(SplashScreenManager);
            }
        }

        /// <summary>
        /// Builds the occurrences report from the selected rows only; with no selection nothing
        /// happens.
        /// </summary>
        private void OcorrenciasBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            List<ConsultaEvento> listaConsultas = this.BuscarConsultasSelecionadas();

            if (listaConsultas == null || listaConsultas.Count == 0)
            {
                return;
            }

            OcorrenciasEventoXtraReport report = new OcorrenciasEventoXtraReport(listaConsultas);
            report.Show();
        }

        /// <summary>
        /// Unlike the handler above, this uses every row the active grid currently shows, not just
        /// the selected ones.
        /// </summary>
        private void OcorrenciasPorEventoBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            GridView gridView = this.BuscarGridAtiva();

            if (gridView == null)
            {
                return;
            }

            List<ConsultaEvento> listaConsultas = null;

            // With a filter applied, row handles 0 to DataRowCount-1 cover only the rows that pass
            // the filter, so GetRow collects exactly what the user sees. With no filter, the bound
            // list is used directly and must be a List of ConsultaEvento for the cast to succeed.
            if (!String.IsNullOrEmpty(gridView.ActiveFilterString))
            {
                listaConsultas = new List<ConsultaEvento>();
                for (int i = 0; i < gridView.DataRowCount; i++)
                {
                    listaConsultas.Add((ConsultaEvento)gridView.GetRow(i));
                }
            }
            else
            {
                listaConsultas = (List<ConsultaEvento>)gridView.DataSource;
            }

            // FindAll returns a new list, so the grid's bound list is left untouched. Example: 10
            // visible rows of which 3 have occurrences gives a report with 3 rows; 0 rows gives
            // the information message instead.
            listaConsultas = listaConsultas.FindAll(p => p.Ocorrencias.Count > 0);

            if (listaConsultas.Count > 0)
            {
                OcorrenciasEventoXtraReport report = new OcorrenciasEventoXtraReport(listaConsultas);
                report.Show();
            }
            else
            {
                XtraMessageBox.Show("Não foram encontradas ocorrências para este evento.", Parametro.VersaoIxsatro, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// The BLL returns null when no employee has monthly payroll waiting to be sent. The wait
        /// form is closed before either the message or the report appears.
        /// </summary>
        private void FolhasPendentesMensalBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                UtilitariosTelaSplash.Show(SplashScreenManager);

                FolhaPendenteEnvio folhaPendente = this.TabelaEmpregadorBLL.BuscarFolhasPendentesMensalEmpregador(this.IdEmpregador, this.RazaoSocialMatriz, this.IdsEstabelecimentos);

                if (folhaPendente == null)
                {
                    UtilitariosTelaSplash.Close(SplashScreenManager);
                    XtraMessageBox.Show("Não foram encontrados funcionários com folha de pagamento pendente de envio.", Parametro.VersaoIxsatro, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                UtilitariosTelaSplash.Close(SplashScreenManager);

                FolhasPendentesEnvioXtraReport report = new FolhasPendentesEnvioXtraReport(folhaPendente);
                report.Show();

            }
            catch (Exception ex)
            {
                UtilitariosTelaSplash.Close(SplashScreenManager);
                XtraMessageBox.Show(Parametro.MensagemErro(ex), Parametro.VersaoIxsatro, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                UtilitariosTelaSplash.Close(SplashScreenManager);
            }
        }

        /// <summary>
        /// Same flow as the monthly report, but it looks up pending 13th-salary (annual) payroll.
        /// </summary>
        private void FolhasPendentesAnualBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                UtilitariosTelaSplash.Show(SplashScreenManager);

                FolhaPendenteEnvio folhaPendente = this.TabelaEmpregadorBLL.BuscarFolhasPendentesAnualEmpregador(this.IdEmpregador, this.RazaoSocialMatriz, this.IdsEstabelecimentos);

                if (folhaPendente == null)
                {
                    UtilitariosTelaSplash.Close(SplashScreenManager);
                    XtraMessageBox.Show("Não foram encontrados funcionários com folha de pagamento do 13º salário pendente de envio.", Parametro.VersaoIxsatro, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                UtilitariosTelaSplash.Close(SplashScreenManager);

                FolhasPendentesEnvioXtraReport report = new FolhasPendentesEnvioXtraReport(folhaPendente);
                report.Show();

            }
            catch (Exception ex)
            {
                UtilitariosTelaSplash.Close(SplashScreenManager);
                XtraMessageBox.Show(Parametro.MensagemErro(ex), Parametro.VersaoIxsatro, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                UtilitariosTelaSplash.Close(SplashScreenManager);
            }
        }

        /// <summary>
        /// Inclusion needs an open event tab and a passing SenhaValida check; either failure
        /// returns silently. The tab caption tells the maintenance form which event to create.
        /// </summary>
        private void IncluirBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                #region Validações

                if (this.EventoTabbedView.ActiveDocument == null)
                {
                    return;
                }

                if (!this.SenhaValida("SENHA_PLACEHOLDER"))
                {
                    return;
                }

                #endregion

                // The dialog is modal, so the enable-state check and the refresh below run only
                // after the user closes it.
                ManutencaoEventoXtraForm manutencaoEvento = new ManutencaoEventoXtraForm(TipoManutencaoEvento.IncluirEvento, this.EventoTabbedView.ActiveDocument.Caption, this.IdEmpregador);

                manutencaoEvento.ShowDialog();

                // Re-evaluates whether inclusion is still allowed for this tab before the grid is
                // reloaded.
                this.HabilitarEnableIncluirBarButtonItem();
                this.AtualizarBarButtonItem.PerformClick();

            }
            catch (Exception ex)
            {
                UtilitariosTelaSplash.Close(SplashScreenManager);
                XtraMessageBox.Show(Parametro.MensagemErro(ex), Parametro.VersaoIxsatro, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                UtilitariosTelaSplash.Close(SplashScreenManager);
            }
        }

        private void ExcluirBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                #region Validações

                // Deletion works on the selected rows and asks for confirmation. The message
                // wording is singular or plural, e.g. "as 3 transmissões selecionadas".
                List<ConsultaEvento> listaConsultas = this.BuscarConsultasSelecionadas();

                if (listaConsultas == null || listaConsultas.Count == 0)
                {
                    return;
                }

                DialogResult resp = XtraMessageBox.Show("Deseja excluir " + (listaConsultas.Count() > 1 ? $"as {listaConsultas.Count} transmissões selecionadas " : "a transmissão selecionada ") + "da base de dados?", Parametro.VersaoIxsatro, MessageBoxButtons.YesNo, MessageBoxIcon.Information);

                if (resp != DialogResult.Yes)
                {
                    return;
                }

                #endregion

                UtilitariosTelaSplash.Show(SplashScreenManager);
                SplashScreenManager.SetWaitFormDescription("Excluindo eventos...");

                // The control table is looked up once from the first selected row's event code
                // with hyphens removed (e.g. "S-1200" becomes "S1200"). The whole list is deleted
                // against that single table.
                EventoBLL.Excluir(listaConsultas, TabelasControle.TabelaPorEvento[listaConsultas[0].CodigoEvento.Replace("-", String.Empty)]);

                // Closed before the refresh, because the refresh handler may manage the wait form
                // itself.
                UtilitariosTelaSplash.Close(SplashScreenManager);

                this.AtualizarBarButtonItem.PerformClick();

                // The selection is read again after the refresh, because the grid was reloaded.
                // With nothing selected, the buttons return to their default state: only inclusion
                // enabled.
                listaConsultas = this.BuscarConsultasSelecionadas();

                if (listaConsultas == null || listaConsultas.Count == 0)
                {
                    this.IncluirBarButtonItem.Enabled = true;
                    this.ExcluirBarButtonItem.Enabled = false;
                    this.InformarReciboBarButtonItem.Enabled = false;
                    this.ExportarManualmenteBarButtonItem.Enabled = false;
                    return;
                }

                // Otherwise each button's enabled state is recomputed from the rows still
                // selected.
                this.HabilitarExcluirBarButtonItem(listaConsultas);
                this.HabilitarInformarReciboBarButtonItem(listaConsultas);
                this.HabilitarExportarManualmenteBarButtonItem(listaConsultas);

            }
            catch (Exception ex)
            {
                UtilitariosTelaSplash.Close(SplashScreenManager);
                XtraMessageBox.Show(Parametro.MensagemErro(ex), Parametro.VersaoIxsatro, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                UtilitariosTelaSplash.Close(SplashScreenManager);
            }
        }

        /// <summary>
        /// Works on the single focused row. It opens the maintenance form in receipt mode with the
        /// event code (hyphens removed), the event id and the current receipt, then disables the
        /// button and reloads the grid.
        /// </summary>
        private void InformarReciboBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                #region Validações

                GridView gridView = this.BuscarGridAtiva();

                if (gridView == null)
                {
                    return;
                }

                ConsultaEvento evento = (ConsultaEvento)gridView.GetFocusedRow();

                if (evento == null) return;

                // The row handle is saved before the refresh so focus can be put back on the same
                // position afterwards; this restores the position, not necessarily the same
                // record.
                int indexFoco = gridView.FocusedRowHandle;

                #endregion

                ManutencaoEventoXtraForm manutencaoEvento = new ManutencaoEventoXtraForm(TipoManutencaoEvento.InformarRecibo, evento.CodigoEvento.Replace("-", String.Empty), this.IdEmpregador, evento.IdEvento, evento.Recibo);

                manutencaoEvento.ShowDialog();

                this.InformarReciboBarButtonItem.Enabled = false;

                this.AtualizarBarButtonItem.PerformClick();

                AtribuirIndexGridView(gridView, indexFoco);

            }
            catch (Exception ex)
            {
                UtilitariosTelaSplash.Close(SplashScreenManager);
                XtraMessageBox.Show(Parametro.MensagemErro(ex), Parametro.VersaoIxsatro, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                UtilitariosTelaSplash.Close(SplashScreenManager);
            }
        }

        private void ExcluirFuncionarioBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                #region Validações

                GridView gridView = this.BuscarGridAtiva();

                if (gridView == null)
                {
                    return;
                }

                // Acts on the focused row's employer and employee and asks for confirmation before
                // generating anything.
                ConsultaEvento evento = (ConsultaEvento)gridView.GetFocusedRow();

                if (evento == null) return;

                int indexFoco = gridView.FocusedRowHandle;

                // Dots are stripped from the formatted values to get the ids passed to the BLL,
                // e.g. "12.345" becomes "12345".
                string idEmpregador = evento.Empresa.Replace(".", String.Empty);
                string idTrabalhador = evento.Funcionario.Replace(".", String.Empty);

                // A false result means there is nothing to exclude for this employee. The user is
                // told the registration matches the transmissions, and the handler stops.
                if (!EventoBLL.ValidarExclusaoFuncionarioESocial(idEmpregador, idTrabalhador, evento.CodigoEvento))
                {
                    XtraMessageBox.Show("O cadastro desta(e) funcionária(o) está compatível com suas transmissões ao eSocial", Parametro.VersaoIxsatro, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                DialogResult resp = XtraMessageBox.Show("Deseja excluir do eSocial as transmissões da(o) funcionária(o) " + evento.NomeFuncionario + "?", Parametro.VersaoIxsatro, MessageBoxButtons.YesNo, MessageBoxIcon.Information);

                if (resp != DialogResult.Yes) return;

                #endregion

                UtilitariosTelaSplash.Show(SplashScreenManager);
                SplashScreenManager.SetWaitFormDescription("Gerando eventos S-3000...");

                // Creates the exclusion (S-3000) events for all of this employee's transmissions,
                // as the wait text says; the grid is then refreshed and refocused.
                EventoBLL.GerarExclusoesFuncionario(idEmpregador, idTrabalhador);

                this.AtualizarBarButtonItem.PerformClick();

                AtribuirIndexGridView(gridView, indexFoco);

            }
            catch (Exception ex)
            {
                UtilitariosTelaSplash.Close(SplashScreenManager);
                XtraMessageBox.Show(Parametro.MensagemErro(ex), Parametro.VersaoIxsatro, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                UtilitariosTelaSplash.Close(SplashScreenManager);
            }
        }

        /// <summary>
        /// Clears the selection first so that, after a reload, only the restored row is both
        /// focused and selected.
        /// </summary>
        private void AtribuirIndexGridView(GridView inGridView, int inIndex)
        {
            inGridView.ClearSelection();
            inGridView.FocusedRowHandle = inIndex;
            inGridView.SelectRow(inIndex);
        }

        #region INCLUIR / MONTAR / TRANSMITIR / CONSULTAR EVENTO

        /// <summary>
        /// Same flow as inclusion, but the maintenance form opens in ForcarEvento mode and the
        /// NovoEvento button's enabled state is re-evaluated afterwards.
        /// </summary>
        private void NovoEventoBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                #region Validações

                if (this.EventoTabbedView.ActiveDocument == null)
                {
                    return;
                }

                if (!this.SenhaValida("SENHA_PLACEHOLDER"))
                {
                    return;
                }

                #endregion

                ManutencaoEventoXtraForm manutencaoEvento = new ManutencaoEventoXtraForm(TipoManutencaoEvento.ForcarEvento, this.EventoTabbedView.ActiveDocument.Caption, this.IdEmpregador);

                manutencaoEvento.ShowDialog();

                this.HabilitarEnableNovoEventoBarButtonItem();
                this.AtualizarBarButtonItem.PerformClick();

            }
            catch (Exception ex)
            {
                UtilitariosTelaSplash.Close(SplashScreenManager);
                XtraMessageBox.Show(Parametro.MensagemErro(ex), Parametro.VersaoIxsatro, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                UtilitariosTelaSplash.Close(SplashScreenManager);
            }
        }

        /// <summary>
        /// Marks the selected transmissions to be consulted again; the confirmation says their
        /// status will change to Processando. The event code of the first row picks the control
        /// table for the whole selection.
        /// </summary>
        private void ReconsultaBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                #region Validações

                List<ConsultaEvento> listaConsultas = this.BuscarConsultasSelecionadas();

                if (listaConsultas == null || listaConsultas.Count == 0)
                {
                    return;
                }

                string codigoEvento = listaConsultas[0].CodigoEvento.Replace("-", String.Empty);

                DialogResult resp = XtraMessageBox.Show((listaConsultas.Count > 1 ? $"As {listaConsultas.Count} transmissões selecionadas terão seus Status alterados " : "A transmissão selecionada terá seu Status alterado ") + $"para Processando, deseja continuar?", Parametro.VersaoIxsatro, MessageBoxButtons.YesNo, MessageBoxIcon.Information);

                if (resp != DialogResult.Yes)
                {
                    return;
                }

                #endregion

                // On the initial-load screen, the rows are marked and the employer is flagged for
                // transmission in the TelaCargaInicial list. That screen's transmit button is then
                // clicked so it does the consulting, and the grid is refreshed both before and
                // after.
                if (Parametro.TelaCargaInicial == eSocial.Model.Enumeraveis.TelaCargaInicial.CargaInicial)
                {
                    EventoBLL.MarcarPraConsulta(listaConsultas, TabelasControle.TabelaPorEvento[codigoEvento]);
                    this.AtualizarBarButtonItem.PerformClick();

                    this.TelaCargaInicial.Empregadores.Find(p => p.Id == this.EmpregadorCargaInicial.Id).Transmitir = true;
                    this.TelaCargaInicial.TransmitirSimpleButton.PerformClick();
                    this.AtualizarBarButtonItem.PerformClick();
                }
                else
                {
                    // The certificate dialog reports its choice through Parametro.Certificado; a
                    // null value means no certificate, and the handler stops.
                    using (SelecaoCertificadoXtraForm selecao = new SelecaoCertificadoXtraForm())
                    {
                        selecao.ShowDialog();
                    }

                    if (Parametro.Certificado == null)
                    {
                        return;
                    }

                    // The transmitter id is also required. Both checks come before
                    // MarcarPraConsulta, so cancelling either one leaves the row statuses
                    // unchanged.
                    this.SolicitarIdeTransmissor();

                    if (String.IsNullOrEmpty(Parametro.IdeTransmissor))
                    {
                        return;
                    }

                    // The rows are marked first and the grid refreshed so it shows the new status;
                    // then the protocols are queried behind the wait form and the grid is
                    // refreshed again with the results.
                    EventoBLL.MarcarPraConsulta(listaConsultas, TabelasControle.TabelaPorEvento[codigoEvento]);
                    this.AtualizarBarButtonItem.PerformClick();

                    UtilitariosTelaSplash.Show(SplashScreenManager);
                    SplashScreenManager.SetWaitFormDescription("Consultando protocolo(s)");
                    EventoBLL.Consultar(listaConsultas);
                    UtilitariosTelaSplash.Close(SplashScreenManager);

                    this.AtualizarBarButtonItem.PerformClick();
                }
            }
            catch (Exception ex)
            {
                UtilitariosTelaSplash.Close(SplashScreenManager);
                XtraMessageBox.Show(Parametro.MensagemErro(ex), Parametro.VersaoIxsatro, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                UtilitariosTelaSplash.Close(SplashScreenManager);
            }
        }

        #endregion

        #region S-1299

        /// <summary>
        /// Closing is not blocked by pending payroll: the user may only view the pending report,
        /// then the closing flow runs.
        /// </summary>
        private void FechamentoMensalBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                ChecarPossuiFolhasPendentesMensal();

                GerarFechamento(IndicativoApuracao.Mensal);
            }
            catch (Exception ex)
            {
                // Inner exception messages are shown with the "P0001:" prefix removed; other
                // errors go through Parametro.MensagemErro. No wait form is used on this path.
                if (ex.InnerException != null)
                    XtraMessageBox.Show(ex.InnerException.Message.Replace("P0001:", String.Empty), Parametro.VersaoIxsatro, MessageBoxButtons.OK, MessageBoxIcon.Error);
                else
                    XtraMessageBox.Show(Parametro.MensagemErro(ex), Parametro.VersaoIxsatro, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Does nothing when the BLL returns null. Otherwise the user's answer only decides whether
        /// the report opens; the caller goes on to the closing either way.
        /// </summary>
        private void ChecarPossuiFolhasPendentesMensal()
        {
            FolhaPendenteEnvio folhaPendente = this.TabelaEmpregadorBLL.BuscarFolhasPendentesMensalEmpregador(this.IdEmpregador, this.RazaoSocialMatriz, this.IdsEstabelecimentos);

            if (folhaPendente == null) return;

            DialogResult resp = XtraMessageBox.Show("O empregador possui folhas de pagamento pendentes de envio. Deseja visualizar?", Parametro.VersaoIxsatro, MessageBoxButtons.YesNo, MessageBoxIcon.Question);

            if (resp == DialogResult.Yes)
                new FolhasPendentesEnvioXtraReport(folhaPendente).Show();
        }

        private void FechamentoAnualBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                ChecarPossuiFolhasPendentesAnual();

                GerarFechamento(IndicativoApuracao.Anual);
            }
            catch (Exception ex)
            {
                if (ex.InnerException != null)
                    XtraMessageBox.Show(ex.InnerException.Message.Replace("P0001:", String.Empty), Parametro.VersaoIxsatro, MessageBoxButtons.OK, MessageBoxIcon.Error);
                else
                    XtraMessageBox.Show(Parametro.MensagemErro(ex), Parametro.VersaoIxsatro, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Annual counterpart of the check above, looking up pending 13th-salary payroll.
        /// </summary>
        private void ChecarPossuiFolhasPendentesAnual()
        {
            FolhaPendenteEnvio folhaPendente = this.TabelaEmpregadorBLL.BuscarFolhasPendentesAnualEmpregador(this.IdEmpregador, this.RazaoSocialMatriz, this.IdsEstabelecimentos);

            if (folhaPendente == null) return;

            DialogResult resp = XtraMessageBox.Show("O empregador possui folhas de pagamento de 13º salário pendentes de envio. Deseja visualizar?", Parametro.VersaoIxsatro, MessageBoxButtons.YesNo, MessageBoxIcon.Question);

            if (resp == DialogResult.Yes)
                new FolhasPendentesEnvioXtraReport(folhaPendente).Show();
        }

        /// <summary>
        /// HTML is switched on so the &lt;b&gt; tags in the confirmation texts render;
        /// AllowHtmlText is static, so it stays on for later message boxes. Employers flagged
        /// EstabelecimentoForaBase get the closing from a maintenance form; others get it from a
        /// yes/no prompt. A null closing means the user cancelled, and NotificarFechamento then
        /// does nothing.
        /// </summary>
        private void GerarFechamento(IndicativoApuracao inIndicativoApuracao)
        {
            XtraMessageBox.AllowHtmlText = true;

            Fechamento fechamento = (IndicativoEmpregador == IndicativoEmpregador.EstabelecimentoForaBase ? GerarFechamentoEstabelecimentosFora(inIndicativoApuracao) : GerarFechamentoEstabelecimentosBase(inIndicativoApuracao));

            this.NotificarFechamento(fechamento);
        }

        /// <summary>
        /// The modal form builds the closing; its Fechamento property stays null when the user does
        /// not complete it, and that null is passed back to the caller.
        /// </summary>
        private Fechamento GerarFechamentoEstabelecimentosFora(IndicativoApuracao inIndicativoApuracao)
        {
            ManutencaoFechamentoXtraForm manutencao = new ManutencaoFechamentoXtraForm(this.IdEmpregador, this.RazaoSocialMatriz, this.IdEstabelecimentoMatriz, this.TipoPessoa, inIndicativoApuracao);

            manutencao.ShowDialog();

            if (manutencao.Fechamento == null)
            {
                return null;
            }

            return manutencao.Fechamento;
        }
        /// <summary>
        /// The prompt names the masked competence for a monthly closing, or the exercise for the
        /// annual 13th-salary closing. Answering No returns null.
        /// </summary>
        private Fechamento GerarFechamentoEstabelecimentosBase(IndicativoApuracao inIndicativoApuracao)
        {
            string message = inIndicativoApuracao == IndicativoApuracao.Mensal ? "Confirma a transmissão do evento de fechamento mensal referente a competência <b>" + Mascara.Aplicar(TipoMascara.Competencia, Parametro.Competencia) + "</b>?" :
                                                                                   $"Confirma a transmissão do evento de fechamento anual referente ao <b>13º salário</b> do exercício <b>{Parametro.Exercicio}</b>?";

            DialogResult resp = XtraMessageBox.Show(message, Parametro.VersaoIxsatro, MessageBoxButtons.YesNo, MessageBoxIcon.Question);

            if (resp != DialogResult.Yes)
            {
                return null;
            }

            // The apuração indicator is stored as its sbyte enum value. Parametro.Competencia is
            // passed for both monthly and annual closings.
            return new Fechamento(this.IdEmpregador, (sbyte)inIndicativoApuracao, Parametro.Competencia);
        }

        private void NotificarFechamento(Fechamento inFechamento)
        {
            if (inFechamento == null)
            {
                return;
            }

            // The success message tells the user to check the result on the S-1299 query screen;
            // this call sends the transmission request, and the result comes back separately.
            this.TabelaEmpregadorBLL.NotificarFechamento(inFechamento);

            XtraMessageBox.Show("Solicitação de transmissão do fechamento dos eventos periódicos enviada.\r\nConsulte o resultado da transmissão na tela de consulta do evento S-1299.", Parametro.VersaoIxsatro, MessageBoxButtons.OK, MessageBoxIcon.Information);

            this.AtualizarBarButtonItem.PerformClick();
        }


        #endregion S-1299

        #region S-3000

        /// <summary>
        /// Reopening does no pending-payroll check and uses no wait form; errors are shown the same
        /// way as in the closing handlers.
        /// </summary>
        private void ReaberturaMensalBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                GerarReabertura(IndicativoApuracao.Mensal);
            }
            catch (Exception ex)
            {
                if (ex.InnerException != null)
                    XtraMessageBox.Show(ex.InnerException.Message.Replace("P0001:", String.Empty), Parametro.VersaoIxsatro, MessageBoxButtons.OK, MessageBoxIcon.Error);
                else
                    XtraMessageBox.Show(Parametro.MensagemErro(ex), Parametro.VersaoIxsatro, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void ReaberturaAnualBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                GerarReabertura(IndicativoApuracao.Anual);
            }
            catch (Exception ex)
            {
                if (ex.InnerException != null)
                    XtraMessageBox.Show(ex.InnerException.Message.Replace("P0001:", String.Empty), Parametro.VersaoIxsatro, MessageBoxButtons.OK, MessageBoxIcon.Error);
                else
                    XtraMessageBox.Show(Parametro.MensagemErro(ex), Parametro.VersaoIxsatro, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// The prompt has three parts: a reminder, a sentence chosen by the employer indicator, and
        /// a confirmation naming the competence (monthly) or the 13th-salary exercise (annual).
        /// Only a Yes answer builds the Reabertura.
        /// </summary>
        private void GerarReabertura(IndicativoApuracao inIndicativoApuracao)
        {
            XtraMessageBox.AllowHtmlText = true;

            string message = $"<b>Lembrete:</b> Este evento só deve ser transmitido quando o período de apuração já se encontra fechado e há a necessidade ";
            // For EstabelecimentoForaBase, the text says the reopening lets branches in the other
            // database handle their pending items. Otherwise it warns that a manual reopening is
            // needed only because one is already sent automatically when the competence is
            // unlocked.
            message += IndicativoEmpregador == IndicativoEmpregador.EstabelecimentoForaBase ? @"de reabertura para as filiais da outra base de dados tratarem suas pendências." : "de reabertura manual, pois o mesmo já é enviado automaticamente quando necessário ao desbloquear a competência.";
            message += inIndicativoApuracao == IndicativoApuracao.Mensal ? "\r\n\r\nConfirma a transmissão do evento de reabertura mensal referente a competência <b>" + Mascara.Aplicar(TipoMascara.Competencia, Parametro.Competencia) + "</b>?" :
                                                                           $"\r\n\r\nConfirma a transmissão do evento de reabertura anual referente ao <b>13º salário</b> do exercício <b>{Parametro.Exercicio}</b>?";

            DialogResult resp = XtraMessageBox.Show(message, Parametro.VersaoIxsatro, MessageBoxButtons.YesNo, MessageBoxIcon.Question);

            if (resp != DialogResult.Yes)
            {
                return;
            }

            // Built the same way as a base closing: the employer id, the indicator as sbyte, and
            // Parametro.Competencia. It is then passed to NotificarReabertura.
            Reabertura reabertura = new Reabertura(this.IdEmpregador, (sbyte)inIndicativoApuracao, Parametro.Competencia);

            this.NotificarReabertura(reabertura);
        }

        #endregion S-3000
    }
}
