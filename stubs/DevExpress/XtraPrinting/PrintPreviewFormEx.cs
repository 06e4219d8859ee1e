// Substituto da biblioteca DevExpress (impressão): só os membros que o programa chama.
using DevExpress.Drawing;
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace DevExpress.XtraPrinting.Preview
{
    /// <summary>Mostra as páginas do documento (o relatório em DocumentSource) uma abaixo da outra.</summary>
    public class PrintControl : UserControl
    {
        private const int Espaco = 16;

        private readonly Panel areaPaginas;

        public PrintControl()
        {
            // The pages are only stacked one under another, at full size, in a scrolling panel.
            // The DevExpress PrintControl also offers zoom and page navigation.
            areaPaginas = new Panel { Dock = DockStyle.Fill, AutoScroll = true, BackColor = Color.DimGray };
            Controls.Add(areaPaginas);
        }

        /// <summary>
        /// Setting this only stores the value, and pages appear when ExibirDocumento runs (the
        /// preview form calls it on load). The DevExpress control shows the document as soon as it
        /// is assigned.
        /// </summary>
        public object DocumentSource { get; set; }

        /// <summary>Quantidade de páginas exibidas.</summary>
        internal int QuantidadePaginas { get; private set; }

        /// <summary>Monta (se preciso) o documento de DocumentSource e exibe as suas páginas.</summary>
        internal void ExibirDocumento()
        {
            areaPaginas.SuspendLayout();
            foreach (Control controle in areaPaginas.Controls)
                controle.Dispose();
            areaPaginas.Controls.Clear();

            QuantidadePaginas = 0;
            if (DocumentSource is IFonteDocumento fonte)
            {
                DocumentoImpresso documento = fonte.Documento;
                int topo = Espaco;
                foreach (PaginaImpressa pagina in documento.Paginas)
                {
                    ControlePagina controle = new ControlePagina(documento, pagina) { Left = Espaco, Top = topo };
                    areaPaginas.Controls.Add(controle);
                    topo += controle.Height + Espaco;
                }
                QuantidadePaginas = documento.Paginas.Count;
            }
            areaPaginas.ResumeLayout();
        }
    }

    /// <summary>Uma página desenhada em tamanho real; o seu Text traz o texto da página.</summary>
    internal class ControlePagina : Control
    {
        private readonly PaginaImpressa pagina;

        public ControlePagina(DocumentoImpresso inDocumento, PaginaImpressa inPagina)
        {
            pagina = inPagina;
            DoubleBuffered = true;
            BackColor = Color.White;
            Width = (int)Math.Ceiling(inDocumento.Largura * 0.96f);
            Height = (int)Math.Ceiling(inDocumento.Altura * 0.96f);
            Text = string.Join(Environment.NewLine, inPagina.LinhasTexto(inDocumento.MargemEsquerda));
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;

            // O documento está em centésimos de polegada; desenha em pixels (o GDI+ do Mono não desenha linhas com PageUnit em polegadas).
            float escala = g.DpiX / 100f;
            float P(float inValor) => inValor * escala;

            foreach (ElementoImpresso elemento in pagina.Elementos)
            {
                RectangleF r = new RectangleF(P(elemento.Limites.X), P(elemento.Limites.Y), P(elemento.Limites.Width), P(elemento.Limites.Height));
                if (elemento.TemFundo)
                    using (SolidBrush pincel = new SolidBrush(elemento.CorFundo))
                        g.FillRectangle(pincel, r);

                if (elemento.Bordas != BorderSide.None)
                {
                    using (Pen caneta = new Pen(elemento.CorBorda, Math.Max(1f, P(elemento.LarguraBorda))))
                    {
                        if ((elemento.Bordas & BorderSide.Left) != 0) g.DrawLine(caneta, r.Left, r.Top, r.Left, r.Bottom);
                        if ((elemento.Bordas & BorderSide.Top) != 0) g.DrawLine(caneta, r.Left, r.Top, r.Right, r.Top);
                        if ((elemento.Bordas & BorderSide.Right) != 0) g.DrawLine(caneta, r.Right, r.Top, r.Right, r.Bottom);
                        if ((elemento.Bordas & BorderSide.Bottom) != 0) g.DrawLine(caneta, r.Left, r.Bottom, r.Right, r.Bottom);
                    }
                }

                if (elemento.EhLinha)
                {
                    using (Pen caneta = new Pen(elemento.CorTexto, Math.Max(1f, P(elemento.LarguraLinha))))
                    {
                        caneta.DashStyle = elemento.EstiloLinha == DXDashStyle.Dash ? DashStyle.Dash
                            : elemento.EstiloLinha == DXDashStyle.Dot ? DashStyle.Dot
                            : elemento.EstiloLinha == DXDashStyle.DashDot ? DashStyle.DashDot
                            : elemento.EstiloLinha == DXDashStyle.DashDotDot ? DashStyle.DashDotDot
                            : DashStyle.Solid;
                        float meio = r.Top + r.Height / 2;
                        g.DrawLine(caneta, r.Left, meio, r.Right, meio);
                    }
                }

                if (elemento.Linhas != null)
                {
                    Font fonte = Medidor.FonteSistema(elemento.Fonte);
                    float disponivel = elemento.Limites.Width - elemento.EspacoEsquerda - elemento.EspacoDireita;
                    using (SolidBrush pincel = new SolidBrush(elemento.CorTexto))
                    {
                        foreach (var linha in elemento.PosicoesLinhas())
                        {
                            // Texto mais largo que o controle (a fonte substituta é mais larga): letra menor para caber, sem invadir o vizinho.
                            float largura = Medidor.Largura(linha.Texto, elemento.Fonte);
                            if (disponivel > 0 && largura > disponivel)
                            {
                                using (Font menor = new Font(fonte.FontFamily, fonte.Size * disponivel / largura, fonte.Style, fonte.Unit))
                                    g.DrawString(linha.Texto, menor, pincel, P(elemento.Limites.X + elemento.EspacoEsquerda), P(linha.Y), StringFormat.GenericTypographic);
                            }
                            else
                            {
                                g.DrawString(linha.Texto, fonte, pincel, P(linha.X), P(linha.Y), StringFormat.GenericTypographic);
                            }
                        }
                    }
                }
            }
        }
    }

    /// <summary>Janela de visualização: as páginas, exportar para PDF e fechar (o fechamento dispara o FormClosing de quem o assina).</summary>
    public class PrintPreviewFormEx : Form
    {
        private readonly ToolStripButton exportarBotao;
        private readonly ToolStripButton fecharBotao;
        private readonly ToolStripLabel paginasRotulo;
        private bool exibido;

        public PrintPreviewFormEx()
        {
            // The toolbar holds only PDF export, close and a page count. The DevExpress preview
            // form has a full toolbar with printing, zoom, page navigation and the other export
            // formats.
            Text = "Visualização de impressão";
            StartPosition = FormStartPosition.CenterScreen;
            Size = new Size(900, 700);

            PrintControl = new PrintControl { Dock = DockStyle.Fill };
            Controls.Add(PrintControl);

            exportarBotao = new ToolStripButton("Exportar PDF...");
            exportarBotao.Click += ExportarBotao_Click;
            fecharBotao = new ToolStripButton("Fechar");
            fecharBotao.Click += (s, e) => Close();
            paginasRotulo = new ToolStripLabel { Alignment = ToolStripItemAlignment.Right };

            ToolStrip barra = new ToolStrip { Dock = DockStyle.Top, GripStyle = ToolStripGripStyle.Hidden };
            barra.Items.AddRange(new ToolStripItem[] { exportarBotao, fecharBotao, paginasRotulo });
            Controls.Add(barra);
        }

        public PrintControl PrintControl { get; }

        /// <summary>Exibe o documento e mostra só os comandos que o PrintingSystem deixa visíveis.</summary>
        internal void ExibirDocumento()
        {
            exibido = true;
            PrintControl.ExibirDocumento();
            PrintingSystem sistema = (PrintControl.DocumentSource as IFonteDocumento)?.PrintingSystem;
            exportarBotao.Visible = sistema == null || sistema.GetCommandVisibility(PrintingSystemCommand.ExportPdf);
            fecharBotao.Visible = sistema == null || sistema.GetCommandVisibility(PrintingSystemCommand.ClosePreview);
            paginasRotulo.Text = PrintControl.QuantidadePaginas + (PrintControl.QuantidadePaginas == 1 ? " página" : " páginas");
        }

        protected override void OnLoad(EventArgs e)
        {
            if (!exibido)
                ExibirDocumento();
            base.OnLoad(e);
        }

        private void ExportarBotao_Click(object sender, EventArgs e)
        {
            if (!(PrintControl.DocumentSource is IFonteDocumento fonte))
                return;

            using (SaveFileDialog dialogo = new SaveFileDialog { Title = "Exportar para PDF", Filter = "Arquivo PDF|*.pdf", DefaultExt = "pdf" })
            {
                if (dialogo.ShowDialog(this) == DialogResult.OK)
                    EscritorPdf.Escrever(dialogo.FileName, fonte.Documento);
            }
        }
    }
}
