// Substituto da biblioteca DevExpress (utilitários): só os membros que o programa chama, sobre o System.Windows.Forms.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public class AppearanceOptions
    {
        private bool usarFonte;
        private bool usarCorTexto;
        private bool usarCorFundo;
        private bool usarOpcoesTexto;
        private bool usarImagem;

        internal event EventHandler Alterado;

        public bool UseFont { get => usarFonte; set { usarFonte = value; Notificar(); } }

        public bool UseForeColor { get => usarCorTexto; set { usarCorTexto = value; Notificar(); } }

        public bool UseBackColor { get => usarCorFundo; set { usarCorFundo = value; Notificar(); } }

        public bool UseTextOptions { get => usarOpcoesTexto; set { usarOpcoesTexto = value; Notificar(); } }

        public bool UseImage { get => usarImagem; set { usarImagem = value; Notificar(); } }

        private void Notificar()
        {
            Alterado?.Invoke(this, EventArgs.Empty);
        }
    }

    public class TextOptions
    {
        private HorzAlignment alinhamentoHorizontal;
        private VertAlignment alinhamentoVertical;

        internal event EventHandler Alterado;

        public HorzAlignment HAlignment { get => alinhamentoHorizontal; set { alinhamentoHorizontal = value; Alterado?.Invoke(this, EventArgs.Empty); } }

        public VertAlignment VAlignment { get => alinhamentoVertical; set { alinhamentoVertical = value; Alterado?.Invoke(this, EventArgs.Empty); } }

        /// <summary>Alinhamento WinForms equivalente; o que estiver em Default fica como em inPadrao.</summary>
        internal ContentAlignment Alinhamento(ContentAlignment inPadrao)
        {
            int bitPadrao = 0;
            while ((1 << bitPadrao) != (int)inPadrao && bitPadrao < 11)
            {
                bitPadrao++;
            }
            int coluna = alinhamentoHorizontal == HorzAlignment.Near ? 0 : alinhamentoHorizontal == HorzAlignment.Center ? 1 : bitPadrao % 4;
            int linha = alinhamentoVertical == VertAlignment.Top ? 0 : alinhamentoVertical == VertAlignment.Center ? 1 : alinhamentoVertical == VertAlignment.Bottom ? 2 : bitPadrao / 4;
            return (ContentAlignment)(1 << (linha * 4 + coluna));
        }
    }

    /// <summary>Aparência de um elemento: fonte, cores e alinhamento do texto. Atribuir Font/ForeColor/BackColor liga a opção Use* correspondente.</summary>
    public class AppearanceObject
    {
        private Font fonte;
        private Color corTexto = Color.Empty;
        private Color corFundo = Color.Empty;
        private FontStyle deltaEstiloFonte;

        public AppearanceObject()
        {
            Options = new AppearanceOptions();
            TextOptions = new TextOptions();
            Options.Alterado += (s, e) => Notificar();
            TextOptions.Alterado += (s, e) => Notificar();
        }

        public event EventHandler Changed;

        public AppearanceOptions Options { get; }

        public TextOptions TextOptions { get; }

        public Font Font
        {
            get => fonte;
            set
            {
                fonte = value;
                Options.UseFont = value != null;
            }
        }

        public Color ForeColor
        {
            get => corTexto;
            set
            {
                corTexto = value;
                Options.UseForeColor = !value.IsEmpty;
            }
        }

        public Color BackColor
        {
            get => corFundo;
            set
            {
                corFundo = value;
                Options.UseBackColor = !value.IsEmpty;
            }
        }

        public FontStyle FontStyleDelta
        {
            get => deltaEstiloFonte;
            set { deltaEstiloFonte = value; Notificar(); }
        }

        /// <summary>Fonte efetiva: a desta aparência (se usada) ou a padrão, com o delta de estilo.</summary>
        public Font GetFont(Font inPadrao)
        {
            Font resultado = Options.UseFont && fonte != null ? fonte : inPadrao;
            if (resultado != null && deltaEstiloFonte != FontStyle.Regular && (resultado.Style & deltaEstiloFonte) != deltaEstiloFonte)
            {
                resultado = new Font(resultado, resultado.Style | deltaEstiloFonte);
            }
            return resultado;
        }

        /// <summary>Aplica fonte e cores usadas ao controle.</summary>
        internal void AplicarEm(Control inControle)
        {
            if (inControle == null)
            {
                return;
            }
            if (Options.UseFont && fonte != null)
            {
                inControle.Font = fonte;
            }
            if (Options.UseForeColor && !corTexto.IsEmpty)
            {
                inControle.ForeColor = corTexto;
            }
            if (Options.UseBackColor && !corFundo.IsEmpty)
            {
                try
                {
                    inControle.BackColor = corFundo;
                }
                catch (ArgumentException)
                {
                    // Controle que não aceita fundo transparente: mantém o fundo herdado.
                }
            }
        }

        private void Notificar()
        {
            Changed?.Invoke(this, EventArgs.Empty);
        }
    }

    public class SerializableAppearanceObject : AppearanceObject
    {
    }
}
