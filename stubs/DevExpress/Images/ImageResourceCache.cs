// Substituto da biblioteca DevExpress (imagens): só os membros que o programa chama, sobre o System.Windows.Forms.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Text.RegularExpressions;

namespace DevExpress.Images
{
    /// <summary>Imagens padrão pelo caminho ("images/actions/apply_16x16.png") ou pelo nome de ImageUri ("Apply;Size32x32"): desenhadas na hora.</summary>
    public class ImageResourceCache
    {
        private readonly Dictionary<string, Image> imagens = new Dictionary<string, Image>(StringComparer.OrdinalIgnoreCase);

        public static ImageResourceCache Default { get; } = new ImageResourceCache();

        public Image GetImage(string inCaminho)
        {
            if (string.IsNullOrEmpty(inCaminho))
            {
                return null;
            }
            lock (imagens)
            {
                if (!imagens.TryGetValue(inCaminho, out Image imagem))
                {
                    imagem = Desenhar(inCaminho);
                    imagens[inCaminho] = imagem;
                }
                return imagem;
            }
        }

        /// <summary>Imagem de um ImageUri no formato "Nome;Size32x32;GrayScaled".</summary>
        internal static Image ImagemDoUri(string inUri)
        {
            return string.IsNullOrEmpty(inUri) ? null : Default.GetImage(inUri);
        }

        /// <summary>
        /// Unlike DevExpress, which returns its bundled icon pictures, this stub draws a few shapes
        /// at run time. The size is the first number before an x: Size32x32 gives 32, and a string
        /// with no size gives 16. The name is the text before ';' without folder, size suffix or
        /// .png, so images/actions/apply_16x16.png gives apply. A name with no case gives a silver
        /// square, and options such as GrayScaled have no effect.
        /// </summary>
        private static Image Desenhar(string inCaminho)
        {
            Match tamanhoInformado = Regex.Match(inCaminho, @"(\d+)x\d+");
            int tamanho = tamanhoInformado.Success ? int.Parse(tamanhoInformado.Groups[1].Value) : 16;
            string nome = Regex.Replace(inCaminho.Split(';')[0], @"^.*/", string.Empty);
            nome = Regex.Replace(nome, @"(_\d+x\d+)?(\.png)?$", string.Empty, RegexOptions.IgnoreCase).ToLowerInvariant();

            Bitmap bitmap = new Bitmap(tamanho, tamanho);
            using (Graphics g = Graphics.FromImage(bitmap))
            {
                g.SmoothingMode = SmoothingMode.AntiAlias;
                float s = tamanho;
                float m = s / 8f;
                using (Pen caneta = new Pen(Color.Black, Math.Max(1.5f, s / 8f)) { StartCap = LineCap.Round, EndCap = LineCap.Round })
                {
                    switch (nome)
                    {
                        case "apply":
                            caneta.Color = Color.ForestGreen;
                            g.DrawLines(caneta, new[] { new PointF(m, s / 2f), new PointF(s * 0.4f, s - 2 * m), new PointF(s - m, m * 1.5f) });
                            break;
                        case "cancel":
                            caneta.Color = Color.Firebrick;
                            g.DrawLine(caneta, m * 1.5f, m * 1.5f, s - m * 1.5f, s - m * 1.5f);
                            g.DrawLine(caneta, s - m * 1.5f, m * 1.5f, m * 1.5f, s - m * 1.5f);
                            break;
                        case "remove":
                            g.FillEllipse(Brushes.IndianRed, m / 2, m / 2, s - m, s - m);
                            caneta.Color = Color.White;
                            g.DrawLine(caneta, m * 2, s / 2f, s - m * 2, s / 2f);
                            break;
                        case "warning":
                            g.FillPolygon(Brushes.Gold, new[] { new PointF(s / 2f, m / 2), new PointF(s - m / 2, s - m / 2), new PointF(m / 2, s - m / 2) });
                            caneta.Color = Color.Black;
                            caneta.Width = Math.Max(1f, s / 10f);
                            g.DrawLine(caneta, s / 2f, s * 0.35f, s / 2f, s * 0.65f);
                            g.DrawLine(caneta, s / 2f, s * 0.8f, s / 2f, s * 0.82f);
                            break;
                        case "add":
                            caneta.Color = Color.ForestGreen;
                            g.DrawLine(caneta, s / 2f, m, s / 2f, s - m);
                            g.DrawLine(caneta, m, s / 2f, s - m, s / 2f);
                            break;
                        case "edit":
                            caneta.Color = Color.SteelBlue;
                            caneta.Width = Math.Max(2f, s / 5f);
                            g.DrawLine(caneta, m * 1.5f, s - m * 1.5f, s - m * 1.5f, m * 1.5f);
                            break;
                        case "backward":
                            caneta.Color = Color.SteelBlue;
                            g.DrawLine(caneta, s - m, s / 2f, m, s / 2f);
                            g.DrawLines(caneta, new[] { new PointF(s / 2f, m * 1.5f), new PointF(m, s / 2f), new PointF(s / 2f, s - m * 1.5f) });
                            break;
                        case "today":
                            caneta.Color = Color.DimGray;
                            caneta.Width = Math.Max(1f, s / 16f);
                            g.FillRectangle(Brushes.White, m, m * 1.5f, s - 2 * m, s - 2.5f * m);
                            g.FillRectangle(Brushes.IndianRed, m, m * 1.5f, s - 2 * m, s / 4f);
                            g.DrawRectangle(caneta, m, m * 1.5f, s - 2 * m, s - 2.5f * m);
                            break;
                        case "refresh":
                            caneta.Color = Color.ForestGreen;
                            caneta.EndCap = LineCap.Flat;
                            g.DrawArc(caneta, m * 1.5f, m * 1.5f, s - 3 * m, s - 3 * m, -60, 300);
                            g.FillPolygon(Brushes.ForestGreen, new[] { new PointF(s - m * 0.5f, m * 1.2f), new PointF(s - m * 0.8f, s * 0.45f), new PointF(s * 0.55f, s * 0.3f) });
                            break;
                        case "deletedatasource":
                            g.FillEllipse(Brushes.SteelBlue, m, m, s - 3 * m, s / 4f);
                            g.FillRectangle(Brushes.SteelBlue, m, m + s / 8f, s - 3 * m, s - 4 * m);
                            g.FillEllipse(Brushes.SteelBlue, m, s - 3 * m, s - 3 * m, s / 4f);
                            caneta.Color = Color.Firebrick;
                            g.DrawLine(caneta, s / 2f, s / 2f, s - m, s - m);
                            g.DrawLine(caneta, s - m, s / 2f, s / 2f, s - m);
                            break;
                        default:
                            g.FillRectangle(Brushes.Silver, m, m, s - 2 * m, s - 2 * m);
                            break;
                    }
                }
            }
            return bitmap;
        }
    }
}
