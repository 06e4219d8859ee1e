/*
 * Runs the file cleanup on a BackgroundWorker that starts once the modal window is shown. The
 * worker first collects the files and then deletes them, updating shared counters through
 * Interlocked and reporting progress at most every 100 ms. ProgressChanged redraws the label and
 * bar on the UI thread from those counters. When the work ends, the error and cancel state are
 * stored and the form closes, which lets ShowDialog in IniciarProcessoLimpeza return and show the
 * result. The Stop button and the close box only request cancellation, which the worker checks
 * before each file.
 */
using DevExpress.XtraEditors;
using eSocial.Model;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Threading;
using System.Windows.Forms;

namespace eSocialCargaInicial.UI
{
    /// <summary>
    /// Janela de espera com botão "Parar" da limpeza dos arquivos de envio antigos (LimpadorArquivos):
    /// procura os arquivos, exclui um a um mostrando o progresso e para quando o usuário pede.
    /// </summary>
    public partial class CarregandoComPararXtraForm : XtraForm
    {
        #region Construtores

        public CarregandoComPararXtraForm()
        {
            InitializeComponent();
        }

        #endregion

        #region Atributos

        // Contadores escritos pela limpeza (segundo plano) e lidos pela tela.
        private int TotalArquivos;
        /// <summary>
        /// Counts both deleted and failed files, so it always equals ArquivosExcluidos plus
        /// ArquivosNaoExcluidos after each step.
        /// </summary>
        private int ArquivosProcessados;
        private int ArquivosExcluidos;
        private int ArquivosNaoExcluidos;

        // Primeira etapa (procura dos arquivos); depois, a exclusão.
        private volatile bool Procurando = true;

        /// <summary>
        /// Set only in RunWorkerCompleted and read only after ShowDialog returns.
        /// </summary>
        private Exception LimpezaErro { get; set; }

        /// <summary>
        /// True when the worker ended through cancellation.
        /// </summary>
        private bool LimpezaParada { get; set; }

        #endregion

        #region Métodos

        /// <summary>Mostra a janela (modal), exclui os arquivos antigos e informa o resultado ao terminar ou ao ser parada.</summary>
        public void IniciarProcessoLimpeza()
        {
            // Blocks until RunWorkerCompleted calls Close, so the counters and results read below
            // are final.
            ShowDialog();

            // An error takes precedence: the counts are not shown and the full chain of inner
            // messages is displayed.
            if (LimpezaErro != null)
            {
                XtraMessageBox.Show(Parametro.MensagemErro(LimpezaErro, true), Parametro.VersaoIxsatro, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            string mensagem = (LimpezaParada ? "Limpeza de arquivos temporários interrompida." : "Limpeza de arquivos temporários concluída.") +
                              $"\n\nArquivos excluídos: {ArquivosExcluidos:N0}";

            if (ArquivosNaoExcluidos > 0)
                mensagem += $"\nArquivos que não puderam ser excluídos (em uso ou sem permissão): {ArquivosNaoExcluidos:N0}";

            if (LimpezaParada)
                mensagem += "\n\nOs arquivos restantes poderão ser excluídos na próxima abertura do programa.";

            XtraMessageBox.Show(mensagem, Parametro.VersaoIxsatro, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Called on the UI thread from ProgressChanged. It ignores the reported percentage and
        /// reads the shared counters directly.
        /// </summary>
        private void AtualizarTela()
        {
            if (Procurando)
            {
                DescricaoLabelControl.Text = $"Procurando arquivos com mais de {LimpadorArquivos.DiasRetencao} dias... ({TotalArquivos:N0} encontrados)";
                return;
            }

            // Math.Max(1, ...) keeps the maximum from being 0 when no files were found. The
            // property is only assigned when the value actually changes.
            if (LimpezaProgressBarControl.Properties.Maximum != Math.Max(1, TotalArquivos))
                LimpezaProgressBarControl.Properties.Maximum = Math.Max(1, TotalArquivos);

            LimpezaProgressBarControl.Position = ArquivosProcessados;
            DescricaoLabelControl.Text = $"Excluindo arquivos: {ArquivosProcessados:N0} de {TotalArquivos:N0}";
        }

        #endregion

        #region Eventos

        private void CarregandoComPararXtraForm_Shown(object sender, EventArgs e)
        {
            // Starting in Shown, not Load, means the window is already visible before the first
            // progress report arrives.
            LimpezaBackgroundWorker.RunWorkerAsync();
        }

        private void CarregandoComPararXtraForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Fechar a janela durante a limpeza equivale a parar: ela fecha sozinha quando a limpeza termina.
            if (LimpezaBackgroundWorker.IsBusy)
            {
                PararSimpleButton.PerformClick();
                // Once the worker has finished, IsBusy is false when RunWorkerCompleted calls
                // Close, so that close goes through.
                e.Cancel = true;
            }
        }

        private void PararSimpleButton_Click(object sender, EventArgs e)
        {
            // Ignores clicks once cancellation has been requested, or after the worker is done, so
            // the title is not changed again.
            if (!LimpezaBackgroundWorker.IsBusy || LimpezaBackgroundWorker.CancellationPending)
                return;

            // Only raises the request flag; the file being deleted at that moment is finished
            // before the worker stops.
            LimpezaBackgroundWorker.CancelAsync();
            PararSimpleButton.Enabled = false;
            TituloLabelControl.Text = "Parando a limpeza...";
        }

        private void LimpezaBackgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            // The two steps run on a worker thread: first collect every file, then delete them,
            // checking for a stop request before each file in both steps.
            BackgroundWorker worker = (BackgroundWorker)sender;
            Stopwatch ultimaAtualizacao = Stopwatch.StartNew();

            // 1. Procurar.
            List<FileInfo> arquivos = new List<FileInfo>();
            // The enumeration is lazy, so files are found and counted while the folders are still
            // being walked.
            foreach (FileInfo arquivo in LimpadorArquivos.BuscarArquivosParaLimpar())
            {
                if (worker.CancellationPending)
                {
                    e.Cancel = true;
                    return;
                }

                arquivos.Add(arquivo);
                // Publishes the running count so the UI thread can show "N found" while the search
                // goes on.
                Interlocked.Exchange(ref TotalArquivos, arquivos.Count);

                // Limits reports to at most one per 100 ms, so a large folder does not flood the
                // UI thread with messages.
                if (ultimaAtualizacao.ElapsedMilliseconds >= 100)
                {
                    worker.ReportProgress(0);
                    ultimaAtualizacao.Restart();
                }
            }

            // The flag is switched before the report so that the next redraw already shows the
            // deletion bar instead of the search text.
            Procurando = false;
            worker.ReportProgress(0);

            // 2. Excluir.
            foreach (FileInfo arquivo in arquivos)
            {
                if (worker.CancellationPending)
                {
                    e.Cancel = true;
                    return;
                }

                // A false result, for a file in use, read-only-protected, missing or denied, is
                // counted instead of stopping the loop.
                if (LimpadorArquivos.ExcluirArquivo(arquivo))
                    Interlocked.Increment(ref ArquivosExcluidos);
                else
                    Interlocked.Increment(ref ArquivosNaoExcluidos);

                Interlocked.Increment(ref ArquivosProcessados);

                if (ultimaAtualizacao.ElapsedMilliseconds >= 100)
                {
                    // Uses long arithmetic for the percentage; for example, 250 of 1000 files
                    // gives 25.
                    worker.ReportProgress(TotalArquivos == 0 ? 100 : (int)(100L * ArquivosProcessados / TotalArquivos));
                    ultimaAtualizacao.Restart();
                }
            }

            // This final report makes the bar reach its end even when the last update fell inside
            // the 100 ms window.
            worker.ReportProgress(100);
        }

        private void LimpezaBackgroundWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            AtualizarTela();
        }

        private void LimpezaBackgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // e.Error holds any exception thrown by DoWork, and e.Cancelled is true when DoWork
            // set e.Cancel.
            LimpezaErro = e.Error;
            LimpezaParada = e.Cancelled;
            Close();
        }

        #endregion
    }
}
