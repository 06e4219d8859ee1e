// Substituto da biblioteca DevExpress (editores): só os membros que o programa chama, sobre o System.Windows.Forms.
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    /// <summary>Botão sobre o Button do WinForms: aparência, imagem (ImageOptions ou as antigas Image/ImageUri/ImageLocation) e dica.</summary>
    public class SimpleButton : Button
    {
        private SuperToolTip superDica;
        private bool mouseSobre;

        public SimpleButton()
        {
            Appearance = new AppearanceObject();
            AppearanceHovered = new AppearanceObject();
            ImageOptions = new SimpleButtonImageOptions();
            Appearance.Changed += (s, e) => AplicarAparencia();
            AppearanceHovered.Changed += (s, e) => AplicarAparencia();
            ImageOptions.Alterado += (s, e) => AplicarImagem();
            UseVisualStyleBackColor = true;
        }

        public AppearanceObject Appearance { get; }

        public AppearanceObject AppearanceHovered { get; }

        public SimpleButtonImageOptions ImageOptions { get; }

        public new Image Image
        {
            get => ImageOptions.Image;
            set => ImageOptions.Image = value;
        }

        public ImageUri ImageUri => ImageOptions.ImageUri;

        public ImageLocation ImageLocation
        {
            get => ImageOptions.Location;
            set => ImageOptions.Location = value;
        }

        /// <summary>
        /// Only stored in this stub; DevExpress applies the style controller's appearance to the
        /// button.
        /// </summary>
        public IStyleController StyleController { get; set; }

        public SuperToolTip SuperTip
        {
            get => superDica;
            set
            {
                superDica = value;
                ToolTipController.DefaultController.DefinirDica(this, value);
            }
        }

        /// <summary>Dispara Click (e o DialogResult do botão) se estiver habilitado, mesmo com a janela ainda não exibida.</summary>
        public new void PerformClick()
        {
            if (Enabled)
            {
                OnClick(EventArgs.Empty);
            }
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            mouseSobre = true;
            AplicarAparencia();
            base.OnMouseEnter(e);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            mouseSobre = false;
            AplicarAparencia();
            base.OnMouseLeave(e);
        }

        private void AplicarAparencia()
        {
            if (mouseSobre && AppearanceHovered.Options.UseFont)
            {
                Font = AppearanceHovered.GetFont(Font);
            }
            else if (Appearance.Options.UseFont)
            {
                Font = Appearance.GetFont(Font);
            }
            else
            {
                ResetFont();
            }
            if (Appearance.Options.UseForeColor)
            {
                ForeColor = Appearance.ForeColor;
            }
            if (Appearance.Options.UseBackColor && Appearance.BackColor.A == 255)
            {
                BackColor = Appearance.BackColor;
            }
            ContentAlignment alinhamento = Appearance.TextOptions.Alinhamento(ContentAlignment.MiddleCenter);
            TextAlign = alinhamento;
            AplicarImagem();
        }

        private void AplicarImagem()
        {
            base.Image = ImageOptions.ImagemEfetiva;
            switch (ImageOptions.Location)
            {
                case ImageLocation.TopCenter:
                    ImageAlign = ContentAlignment.TopCenter;
                    TextImageRelation = TextImageRelation.ImageAboveText;
                    break;
                case ImageLocation.MiddleCenter:
                    ImageAlign = ContentAlignment.MiddleCenter;
                    TextImageRelation = string.IsNullOrEmpty(Text) ? TextImageRelation.Overlay : TextImageRelation.ImageBeforeText;
                    break;
                default:
                    ImageAlign = string.IsNullOrEmpty(Text) ? ContentAlignment.MiddleCenter : ContentAlignment.MiddleLeft;
                    TextImageRelation = string.IsNullOrEmpty(Text) ? TextImageRelation.Overlay : TextImageRelation.ImageBeforeText;
                    break;
            }
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            AplicarImagem();
        }
    }

    /// <summary>Rótulo sobre o Label do WinForms, com aparência (fonte, cor, alinhamento).</summary>
    public class LabelControl : Label
    {
        private LabelAutoSizeMode modoTamanho;

        public LabelControl()
        {
            Appearance = new AppearanceObject();
            Appearance.Changed += (s, e) => AplicarAparencia();
            AutoSize = false;
        }

        public AppearanceObject Appearance { get; }

        public IStyleController StyleController { get; set; }

        public LabelAutoSizeMode AutoSizeMode
        {
            get => modoTamanho;
            set
            {
                // The mode is only stored and AutoSize stays false, so the label never resizes to
                // its text, while in DevExpress the Horizontal and Vertical modes make it grow
                // with the text.
                modoTamanho = value;
                AutoSize = false;
            }
        }

        private void AplicarAparencia()
        {
            Appearance.AplicarEm(this);
            TextAlign = Appearance.TextOptions.Alinhamento(ContentAlignment.TopLeft);
        }
    }
}
