/*
 * Shows the send queue in a grid and lets the user mark events and interrupt, release or remove
 * them. Each refresh fetches the events into Eventos through FilaEnvioBLL. The five status check
 * boxes only filter that cached list in memory, so toggling them makes no BLL call. Each action
 * takes the marked events from the full Eventos list, reloads their status, and rejects the whole
 * batch if any event has a status the action does not accept. Otherwise it asks for confirmation,
 * calls the BLL and refreshes by clicking the Atualizar button. Removal also needs a password, and
 * its button stays hidden until Alt+0 toggles it.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using eSocial.BLL;
using eSocial.Model;
using eSocial.Model.Enumeraveis;
using eSocialCargaInicial.UI.CustomizacaoControles;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace eSocialCargaInicial.UI
{
    public partial class ConsultaFilaEnvioXtraForm : XtraForm
    {
        /// <summary>
        /// One BLL instance per form, used for the fetch, the status reload and the three queue
        /// operations.
        /// </summary>
        private FilaEnvioBLL FilaEnvioBLL = new FilaEnvioBLL();
        /// <summary>
        /// Full, unfiltered result of the last fetch. Every action reads the marked events from
        /// here, not from the grid's filtered data source.
        /// </summary>
        private List<EventoFilaEnvio> Eventos = new List<EventoFilaEnvio>();

        public ConsultaFilaEnvioXtraForm()
        {
            // Must run first: CarregarTela reads the check boxes and binds the grid that
            // InitializeComponent creates.
            InitializeComponent();

            CarregarTela();
        }

        #region Métodos        
        /// <summary>
        /// Initial load behind the splash wait form. Focus is called afterwards so the form
        /// receives keys such as Escape.
        /// </summary>
        private void CarregarTela()
        {
            UtilitariosTelaSplash.Show(SplashScreenManager);

            BuscarEventosFilaEnvio();

            UtilitariosTelaSplash.Close(SplashScreenManager);

            Focus();
        }
        /// <summary>
        /// Reloads Eventos from the BLL, applies the status filter and rebinds the grid. This
        /// replaces the design-time BindingSource with a List, which ColumnFilterChanged later
        /// casts back. Exceptions are rethrown to the caller.
        /// </summary>
        private void BuscarEventosFilaEnvio()
        {
            try
            {
                // Empties the previous list object, which the grid may still reference when no
                // filter applied, before the new list is assigned.
                Eventos.Clear();
                Eventos = FilaEnvioBLL.BuscarEventosFilaEnvio();

                // The grid gets either Eventos itself or a filtered copy, depending on the check
                // boxes.
                EventosGridControl.DataSource = VerificarCheckEdits(Eventos);
                EventosGridControl.RefreshDataSource();

                // Resizes the columns to the new content after each reload.
                EventosGridView.BestFitColumns();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }        
        /// <summary>
        /// Returns the input list unchanged when all five boxes are checked. Otherwise it returns a
        /// new list of events whose status matches a checked box. For example, with only Preparando
        /// and Processando checked, just those two statuses remain. An unchecked box contributes a
        /// comparison against 0 in place of its status.
        /// </summary>
        private List<EventoFilaEnvio> VerificarCheckEdits(List<EventoFilaEnvio> inEventosExibidos)
        {
            // Verifica se todos os checkBox estão marcados, aumentando um pouco o desempenho da lista
            if (Aguardando1EnvioCheckEdit.Checked && PreparandoCheckEdit.Checked && ProcessandoCheckEdit.Checked && AguardandoReenvioCheckEdit.Checked && EnvioInterrompidoCheckEdit.Checked)
                return inEventosExibidos;

            // Each OR term keeps events of one status, and only when that status's box is checked.
            return inEventosExibidos.Where(p => p.StatusEvento == (Aguardando1EnvioCheckEdit.Checked ? StatusEvento.Aguardando1Envio : 0) ||
                                                p.StatusEvento == (PreparandoCheckEdit.Checked ? StatusEvento.Preparando : 0) ||
                                                p.StatusEvento == (ProcessandoCheckEdit.Checked ? StatusEvento.Processando : 0) ||
                                                p.StatusEvento == (AguardandoReenvioCheckEdit.Checked ? StatusEvento.AguardandoReenvio : 0) ||
                                                p.StatusEvento == (EnvioInterrompidoCheckEdit.Checked ? StatusEvento.EnvioInterrompido : 0)).ToList();
        }
        /// <summary>
        /// Shared handler for all five status check boxes.
        /// </summary>
        private void CheckEdits_CheckedChanged(object sender, EventArgs e)
        {
            // De-Marca todos
            DesmarcarTodosSimpleButton.PerformClick();

            // Rebinds from the cached Eventos list, so toggling a status box changes the view
            // without fetching again.
            EventosGridControl.DataSource = VerificarCheckEdits(Eventos);
            EventosGridView.BestFitColumns();
            EventosGridControl.RefreshDataSource();
        }
        private void MarcarDesmarcarSimpleButton_Click(object sender, EventArgs e)
        {
            // Loops over the view's row handles from 0 to RowCount - 1, which covers the rows left
            // after filtering and the find panel.
            for (int i = 0; i < EventosGridView.RowCount; i++)
            {
                var evento = (EventoFilaEnvio)EventosGridView.GetRow(i);

                if (evento != null)
                {
                    // Convert.ToBoolean parses the Tag text, so "true" marks the row and "false"
                    // unmarks it.
                    evento.Selecionar = Convert.ToBoolean(((SimpleButton)sender).Tag);
                }
            }

            // Needed so the grid repaints the changed check values, which were set on the objects
            // directly.
            EventosGridControl.RefreshDataSource();
        }
        /// <summary>
        /// The form has KeyPreview enabled, so this handler sees keys before the focused control.
        /// </summary>
        private void ConsultaFilaEnvioXtraForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }

            // Alt+0 toggles the hidden Remover button on and off.
            if (e.Alt && e.KeyCode == Keys.D0)
            {
                HabilitarRemoverLayoutControlItem();
            }
        }
        /// <summary>
        /// Colours only the status cell, choosing a colour by the event's status. Statuses not
        /// listed in the switch keep the default colour.
        /// </summary>
        private void EventosGridView_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView View = sender as DevExpress.XtraGrid.Views.Grid.GridView;

            // Negative row handles are not data rows, so GetRow would not return an event for
            // them.
            if (e.RowHandle >= 0)
            {
                var evento = (EventoFilaEnvio)View.GetRow(e.RowHandle);

                if (e.Column.Name == "StatusEventoGridColumn")
                {
                    switch (evento.StatusEvento)
                    {
                        case StatusEvento.Aguardando1Envio:
                            {
                                e.Appearance.ForeColor = System.Drawing.Color.Blue;
                                break;
                            }
                        case StatusEvento.Preparando:
                            {
                                e.Appearance.ForeColor = System.Drawing.Color.Green;
                                break;
                            }
                        case StatusEvento.Processando:
                            {
                                e.Appearance.ForeColor = System.Drawing.Color.Purple;
                                break;
                            }
                        case StatusEvento.AguardandoReenvio:
                            {
                                e.Appearance.ForeColor = System.Drawing.Color.Orange;
                                break;
                            }
                        case StatusEvento.EnvioInterrompido:
                            {
                                e.Appearance.ForeColor = System.Drawing.Color.Red;
                                break;
                            }
                    }
                }
            }
        }
        /// <summary>
        /// F5 inside the grid triggers the same reload as the Atualizar button.
        /// </summary>
        private void EventosGridView_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5)
            {
                AtualizarSimpleButton.PerformClick();
            }
        }
        /// <summary>
        /// Clears Selecionar on every item in the bound list, not just the rows the new filter
        /// hides, so no event marked earlier stays selected out of sight.
        /// </summary>
        private void EventosGridView_ColumnFilterChanged(object sender, EventArgs e)
        {
            // Desmarca todos os itens selecionados quando assumir um filtro nas colunas
            foreach (var item in ((List<EventoFilaEnvio>)EventosGridControl.DataSource))
            {
                item.Selecionar = false;
            }

            EventosGridControl.RefreshDataSource();
        }
        /// <summary>
        /// Keeps the group caption in step with the visible row count. Any count of 1 or less,
        /// including 0, uses the singular "evento"; 2 or more uses "eventos".
        /// </summary>
        private void EventosGridView_RowCountChanged(object sender, EventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView View = (DevExpress.XtraGrid.Views.Grid.GridView)sender;

            ListaEventosLayoutControlGroup.Text = string.Format("Lista de Eventos - Exibindo {0} {1}", View.RowCount, (View.RowCount > 1 ? "eventos" : "evento"));
        }
        
        /// <summary>
        /// Toggles between Never and Always, so each Alt+0 press flips the Remover button's
        /// visibility.
        /// </summary>
        private void HabilitarRemoverLayoutControlItem()
        {
            RemoverLayoutControlItem.Visibility = RemoverLayoutControlItem.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Never ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        }

        #region Botões

        /// <summary>
        /// Removal flow. It asks for the password first and stops silently if the prompt is
        /// cancelled. Then it validates, confirms, removes and refreshes.
        /// </summary>
        private void RemoverSimpleButton_Click(object sender, EventArgs e)
        {
            if (!SenhaRemocaoValida())
                return;

            // This is a static setting; it lets the <b> tags in the messages below render as bold.
            DevExpress.XtraEditors.XtraMessageBox.AllowHtmlText = true;

            // Reads the marks from the full cached list, not from the grid rows.
            var itensSelecionados = Eventos.FindAll(p => p.Selecionar);

            if (itensSelecionados.Count == 0)
            {
                XtraMessageBox.Show("Selecione um evento.", Parametro.VersaoIxsatro, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            else
            {
                UtilitariosTelaSplash.Show(SplashScreenManager);

                // The checks below read StatusEvento from these same objects right after the
                // reload call.
                SplashScreenManager.SetWaitFormDescription("Validando dados dos eventos...");

                // Refaz o crossCheck para garantir que os eventos estão com os status atualizado
                FilaEnvioBLL.RecarregarStatusEventosFilaEnvio(itensSelecionados);

                // Faz um crossCheck para verificar se os eventos selecionados já foram enviados, estão na lista de remoção ou já foram apagados
                var itensNaoAptos = itensSelecionados.FindAll(p => p.StatusEvento != StatusEvento.Processando
                                                                && p.StatusEvento != StatusEvento.AguardandoReenvio
                                                                && p.StatusEvento != StatusEvento.Aguardando1Envio
                                                                && p.StatusEvento != StatusEvento.EnvioInterrompido);

                // Accepted statuses for removal are Processando, Aguardando Reenvio, Aguardando 1º
                // Envio and Envio Interrompido. A single event with any other status, such as
                // Preparando or None, rejects the whole batch.
                string mensagem = string.Empty;

                // Caso todos estejam aptos a serem removidos passa, caso contrario exibe uma mensagem avisando.
                if (itensNaoAptos.Count >= 1)
                {
                    // The splash is closed before each message box, so the wait form is not left
                    // up while the dialog waits for the user.
                    UtilitariosTelaSplash.Close(SplashScreenManager);

                    // Verifica se todos os eventos selecionados não estão mais fila de envio
                    if (itensNaoAptos.FindAll(p => p.StatusEvento == StatusEvento.None).Count == itensSelecionados.Count)
                    {
                        // Chosen only when every selected event now has status None. For example,
                        // 3 selected with 3 at None gives this message, while 2 at None and 1 at
                        // Preparando gives the generic one.
                        mensagem = "Os eventos já não se encontram mais na Fila de Envio.";
                    }
                    else
                    {
                        mensagem = "Um ou mais eventos não podem ser removidos, apenas eventos que estão com status <b>Processando</b>, <b>Aguardando Reenvio</b>, <b>Aguardando 1º Envio</b> ou <b>Envio Interrompido</b> podem ser removidos. Favor verificar!";
                    }

                    XtraMessageBox.Show(mensagem, Parametro.VersaoIxsatro, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

                    // After a rejection the list is reloaded so the grid shows the current
                    // statuses.
                    AtualizarSimpleButton.PerformClick();
                    return;
                }
                else
                {
                    UtilitariosTelaSplash.Close(SplashScreenManager);

                    // Picks the singular or plural text. For example, 1 event gives "do evento
                    // selecionado" and 4 gives "dos 4 eventos selecionados".
                    var multiplosEventos = itensSelecionados.Count > 1 ? true : false;

                    mensagem = multiplosEventos ? $"Confirma a remoção dos {itensSelecionados.Count} eventos selecionados?" : "Confirma a remoção do evento selecionado?";

                    DialogResult diResult = XtraMessageBox.Show(mensagem, Parametro.VersaoIxsatro, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    // Any answer other than Yes leaves the queue and the grid untouched, with no
                    // refresh.
                    if (diResult != DialogResult.Yes)
                        return;

                    UtilitariosTelaSplash.Show(SplashScreenManager);

                    SplashScreenManager.SetWaitFormDescription("Removendo eventos da fila...");

                    // The full selected list is passed, which is valid only because every item
                    // passed the status check above.
                    FilaEnvioBLL.ExcluirEventos(itensSelecionados);

                    UtilitariosTelaSplash.Close(SplashScreenManager);

                    mensagem = multiplosEventos ? "Eventos removidos com sucesso." : "Evento removido com sucesso.";

                    XtraMessageBox.Show(mensagem, Parametro.VersaoIxsatro, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    // Reloads from the BLL so the removed events disappear and the marks reset.
                    AtualizarSimpleButton.PerformClick();
                }
            }
        }
        /// <summary>
        /// Interrupt flow. It uses the same validate–confirm–act–refresh sequence as removal, but
        /// without a password. Only Aguardando Reenvio and Aguardando 1º Envio can be interrupted.
        /// </summary>
        private void InterromperSimpleButton_Click(object sender, EventArgs e)
        {
            XtraMessageBox.AllowHtmlText = true;

            var itensSelecionados = Eventos.FindAll(p => p.Selecionar);

            if (itensSelecionados.Count == 0)
            {
                XtraMessageBox.Show("Selecione um evento.", Parametro.VersaoIxsatro, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                UtilitariosTelaSplash.Show(SplashScreenManager);

                SplashScreenManager.SetWaitFormDescription("Validando dados dos eventos...");

                // Refaz o crossCheck para garantir que os eventos estão com os status atualizado
                FilaEnvioBLL.RecarregarStatusEventosFilaEnvio(itensSelecionados);

                // Faz um crossCheck para verificar se os eventos selecionados já foram enviados, estão na lista de remoção ou já foram apagados
                var itensNaoAptos = itensSelecionados.FindAll(p => p.StatusEvento != StatusEvento.AguardandoReenvio
                                                                && p.StatusEvento != StatusEvento.Aguardando1Envio);

                string mensagem = string.Empty;

                // Caso todos estejam aptos a serem interrompidos, passa caso contrario exibe uma mensagem avisando.
                if (itensNaoAptos.Count >= 1)
                {
                    UtilitariosTelaSplash.Close(SplashScreenManager);

                    // The message checks run in order. A single selected event that is already
                    // interrupted gets its own text. Indexing [0] is valid because this branch
                    // needs at least one rejected event.
                    if (itensSelecionados.Count == 1 && itensNaoAptos[0].StatusEvento == StatusEvento.EnvioInterrompido)
                    {
                        mensagem = "O evento já está interrompido.";
                    }
                    else if (itensNaoAptos.FindAll(p => p.StatusEvento == StatusEvento.EnvioInterrompido).Count == itensSelecionados.Count)
                    {
                        mensagem = "Os eventos já estão interrompidos.";
                    }
                    else if (itensNaoAptos.FindAll(p => p.StatusEvento == StatusEvento.None).Count == itensSelecionados.Count)
                    {
                        mensagem = "Os eventos já não se encontram mais na Fila de Envio.";
                    }
                    else
                    {
                        mensagem = "Um ou mais eventos não podem ser interrompidos, apenas eventos que estão com status <b>Aguardando Reenvio</b> ou <b>Aguardando 1º Envio</b> podem ser interrompidos. Favor verificar!";
                    }

                    XtraMessageBox.Show(mensagem, Parametro.VersaoIxsatro, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

                    AtualizarSimpleButton.PerformClick();
                    return;
                }
                else
                {
                    UtilitariosTelaSplash.Close(SplashScreenManager);

                    var multiplosEventos = itensSelecionados.Count > 1 ? true : false;

                    mensagem = multiplosEventos ? $"Confirma a interrupção dos {itensSelecionados.Count} eventos selecionados?" : "Confirma a interrupção do evento selecionado?";

                    DialogResult diResult = XtraMessageBox.Show(mensagem, Parametro.VersaoIxsatro, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (diResult != DialogResult.Yes)
                        return;

                    UtilitariosTelaSplash.Show(SplashScreenManager);

                    SplashScreenManager.SetWaitFormDescription("Bloqueando eventos na fila...");

                    // The BLL call receives only events that passed the status check, all in one
                    // call.
                    FilaEnvioBLL.InterromperEventos(itensSelecionados);

                    UtilitariosTelaSplash.Close(SplashScreenManager);

                    mensagem = multiplosEventos ? "Eventos interrompidos com sucesso." : "Evento interrompido com sucesso.";

                    XtraMessageBox.Show(mensagem, Parametro.VersaoIxsatro, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    AtualizarSimpleButton.PerformClick();
                }
            }
        }
        /// <summary>
        /// Release flow. It uses the same sequence as interrupt, but only events in Envio
        /// Interrompido are accepted, so any other status, including None, rejects the batch.
        /// </summary>
        private void LiberarSimpleButton_Click(object sender, EventArgs e)
        {
            XtraMessageBox.AllowHtmlText = true;

            var itensSelecionados = Eventos.FindAll(p => p.Selecionar);

            if (itensSelecionados.Count == 0)
            {
                XtraMessageBox.Show("Selecione um evento.", Parametro.VersaoIxsatro, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                UtilitariosTelaSplash.Show(SplashScreenManager);

                SplashScreenManager.SetWaitFormDescription("Validando dados dos eventos...");

                // Refaz o crossCheck para garantir que os eventos estão com os status atualizado
                FilaEnvioBLL.RecarregarStatusEventosFilaEnvio(itensSelecionados);

                // Faz um crossCheck para verificar se os eventos selecionados já foram enviados, estão na lista de remoção ou já foram apagados
                var itensNaoAptos = itensSelecionados.FindAll(p => p.StatusEvento != StatusEvento.EnvioInterrompido);

                string mensagem = string.Empty;

                // Caso todos estejam aptos a serem liberados, passa caso contrario exibe uma mensagem avisando.
                if (itensNaoAptos.Count >= 1)
                {
                    UtilitariosTelaSplash.Close(SplashScreenManager);

                    // Chosen when every selected event has left the queue; any mix of statuses
                    // gets the generic text.
                    if (itensNaoAptos.FindAll(p => p.StatusEvento == StatusEvento.None).Count == itensSelecionados.Count)
                    {
                        mensagem = "Os eventos já não se encontram mais na Fila de Envio.";
                    }
                    else
                    {
                        mensagem = "Um ou mais eventos não podem ser liberados, apenas eventos que estão com status <b>Envio Interrompido</b> podem ser liberados. Favor verificar!";
                    }

                    XtraMessageBox.Show(mensagem, Parametro.VersaoIxsatro, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

                    AtualizarSimpleButton.PerformClick();
                    return;
                }
                else
                {
                    UtilitariosTelaSplash.Close(SplashScreenManager);

                    var multiplosEventos = itensSelecionados.Count > 1 ? true : false;

                    mensagem = multiplosEventos ? $"Confirma a liberação dos {itensSelecionados.Count} eventos selecionados?" : "Confirma a liberação do evento selecionado?";

                    DialogResult diResult = XtraMessageBox.Show(mensagem, Parametro.VersaoIxsatro, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (diResult != DialogResult.Yes)
                        return;

                    UtilitariosTelaSplash.Show(SplashScreenManager);

                    SplashScreenManager.SetWaitFormDescription("Devolvendo eventos para fila...");

                    // Hands the interrupted events back to the BLL in one call.
                    FilaEnvioBLL.LiberarEventos(itensSelecionados);

                    UtilitariosTelaSplash.Close(SplashScreenManager);

                    mensagem = multiplosEventos ? "Eventos liberados com sucesso." : "Evento liberado com sucesso.";

                    XtraMessageBox.Show(mensagem, Parametro.VersaoIxsatro, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    AtualizarSimpleButton.PerformClick();
                }
            }
        }
        /// <summary>
        /// Also triggered by F5 in the grid and by every action after it finishes or is rejected.
        /// It runs the full fetch behind the splash, with its own caption.
        /// </summary>
        private void AtualizarSimpleButton_Click(object sender, EventArgs e)
        {
            UtilitariosTelaSplash.Show(SplashScreenManager);

            SplashScreenManager.SetWaitFormDescription("Atualizando lista dos eventos...");

            BuscarEventosFilaEnvio();

            UtilitariosTelaSplash.Close(SplashScreenManager);
        }

        #endregion        

        #region Senha

        /// <summary>
        /// Prompts with masked input and returns true only when the text equals a fixed string. A
        /// wrong entry shows a warning and calls itself again, so the prompt repeats until the text
        /// matches or the user cancels. Cancelling returns false.
        /// </summary>
        private bool SenhaRemocaoValida()
        {
            var XtraInputBoxArgs = ConfigurarInputBoxSenha("Digite a senha de confirmação.", '•');
            var result = XtraInputBox.Show(XtraInputBoxArgs);
            // A null result means the prompt was dismissed without an answer, which ends the check
            // with false.
            if (result == null)
                return false;
            else
            {
                if (result.ToString() == "<SENHA_REMOCAO_FILA>")
                {
                    return true;
                }
                else
                {
                    XtraMessageBox.Show("Senha inválida.", Parametro.VersaoIxsatro, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return SenhaRemocaoValida();
                }
            }
        }
        /// <summary>
        /// Builds the arguments for the password prompt: the owner is this form, the default answer
        /// is empty, and a custom text editor masks the input with the given character.
        /// </summary>
        private XtraInputBoxArgs ConfigurarInputBoxSenha(string inMensagem, char inCaractereSenha)
        {
            XtraInputBoxArgs xtraInputBoxArgs = new XtraInputBoxArgs();
            xtraInputBoxArgs.Caption = Parametro.VersaoIxsatro;
            xtraInputBoxArgs.Owner = this;
            xtraInputBoxArgs.Prompt = inMensagem;
            xtraInputBoxArgs.DefaultResponse = string.Empty;

            ValidateTextEdit InputBoxTextEdit = new ValidateTextEdit();
            // Input is limited to 20 characters.
            InputBoxTextEdit.Properties.MaxLength = 20;
            InputBoxTextEdit.Properties.PasswordChar = inCaractereSenha;
            InputBoxTextEdit.Tag = string.Empty;

            xtraInputBoxArgs.Editor = InputBoxTextEdit;

            return xtraInputBoxArgs;
        }

        #endregion
        #endregion
    }
}
