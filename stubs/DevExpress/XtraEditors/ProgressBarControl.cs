// Substituto da biblioteca DevExpress (barras de progresso): só os membros que o programa chama, sobre o System.Windows.Forms.
using DevExpress.XtraEditors.Repository;
using System;
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    /// <summary>Barra de progresso sobre o ProgressBar do WinForms: EditValue é a posição (entre Properties.Minimum e Properties.Maximum).</summary>
    public class ProgressBarControl : BaseEdit
    {
        public ProgressBarControl()
        {
            IniciarValor(0);
            MostrarValor();
        }

        public new RepositoryItemProgressBar Properties => (RepositoryItemProgressBar)base.Properties;

        public int Position
        {
            get => EditValue == null ? Properties.Minimum : Convert.ToInt32(EditValue);
            set => EditValue = Limitar(value);
        }

        /// <summary>Avança a posição em Properties.Step.</summary>
        public void PerformStep()
        {
            Position += Properties.Step;
        }

        public void Increment(int inValor)
        {
            Position += inValor;
        }

        internal override RepositoryItem CriarPropriedades()
        {
            return new RepositoryItemProgressBar();
        }

        internal override Control CriarControleInterno()
        {
            return new ProgressBar { Style = ProgressBarStyle.Continuous };
        }

        internal override void MostrarValor()
        {
            if (ControleInterno is ProgressBar barra && base.Properties != null)
            {
                barra.Value = Limitar(Position);
            }
        }

        internal override void AplicarPropriedades()
        {
            base.AplicarPropriedades();
            if (ControleInterno is ProgressBar barra)
            {
                barra.Minimum = Properties.Minimum;
                barra.Maximum = Math.Max(Properties.Minimum, Properties.Maximum);
                MostrarValor();
            }
        }

        private int Limitar(int inValor)
        {
            return Math.Max(Properties.Minimum, Math.Min(Math.Max(Properties.Minimum, Properties.Maximum), inValor));
        }
    }

    /// <summary>Barra de progresso contínua (vai e volta sem posição), para esperas de duração desconhecida.</summary>
    public class MarqueeProgressBarControl : BaseEdit
    {
        public new RepositoryItemMarqueeProgressBar Properties => (RepositoryItemMarqueeProgressBar)base.Properties;

        internal override RepositoryItem CriarPropriedades()
        {
            return new RepositoryItemMarqueeProgressBar();
        }

        internal override Control CriarControleInterno()
        {
            return new ProgressBar { Style = ProgressBarStyle.Marquee, MarqueeAnimationSpeed = 100 };
        }

        internal override void MostrarValor()
        {
        }

        internal override void AplicarPropriedades()
        {
            base.AplicarPropriedades();
            if (ControleInterno is ProgressBar barra)
            {
                // Velocidade zero para a animação (Stopped).
                barra.MarqueeAnimationSpeed = Properties.Stopped ? 0 : Math.Max(1, Properties.MarqueeAnimationSpeed);
            }
        }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemProgressBar : RepositoryItem
    {
        private int minimo;
        private int maximo = 100;

        public int Minimum { get => minimo; set { minimo = value; NotificarAlteracao(); } }

        public int Maximum { get => maximo; set { maximo = value; NotificarAlteracao(); } }

        public int Step { get; set; } = 10;
    }

    public class RepositoryItemMarqueeProgressBar : RepositoryItem
    {
        private int velocidade = 100;
        private bool parado;

        /// <summary>Intervalo em milissegundos entre os passos da animação.</summary>
        public int MarqueeAnimationSpeed { get => velocidade; set { velocidade = value; NotificarAlteracao(); } }

        public bool Stopped { get => parado; set { parado = value; NotificarAlteracao(); } }
    }
}
