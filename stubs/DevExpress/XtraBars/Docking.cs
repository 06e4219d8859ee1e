// Substituto da biblioteca DevExpress (painéis encaixáveis): só os membros que o programa chama, sobre o System.Windows.Forms.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.XtraBars.Docking
{
    public enum DockingStyle
    {
        Float,
        Top,
        Bottom,
        Left,
        Right,
        Fill
    }

    public enum DockVisibility
    {
        Visible,
        Hidden,
        AutoHide
    }

    /// <summary>Gerenciador dos painéis: põe os RootPanels no formulário (Form), cada um encaixado no seu lado com um divisor.</summary>
    public class DockManager : Component, ISupportInitialize
    {
        private ContainerControl formulario;

        public DockManager()
        {
            RootPanels = new DockPanelCollection(this);
        }

        public DockManager(IContainer inContainer) : this()
        {
            inContainer?.Add(this);
        }

        public ContainerControl Form
        {
            get => formulario;
            set
            {
                formulario = value;
                Encaixar();
            }
        }

        public DockPanelCollection RootPanels { get; }

        /// <summary>
        /// Panels is the same collection as RootPanels in this stub, unlike DevExpress, where
        /// Panels also lists nested panels and RootPanels holds only the top-level ones.
        /// </summary>
        public DockPanelCollection Panels => RootPanels;

        public TopZIndexControlCollection TopZIndexControls { get; } = new TopZIndexControlCollection();

        public DockingOptions DockingOptions { get; } = new DockingOptions();

        public object MenuManager { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
            Encaixar();
        }

        public DockPanel AddPanel(DockingStyle inLado)
        {
            DockPanel painel = new DockPanel { Dock = inLado };
            painel.Controls.Add(new ControlContainer());
            RootPanels.Add(painel);
            return painel;
        }

        internal void Encaixar()
        {
            if (formulario == null)
            {
                return;
            }
            foreach (DockPanel painel in RootPanels)
            {
                painel.EncaixarEm(formulario);
            }
        }
    }

    /// <summary>
    /// This stub only stores these options and never reads them, unlike DevExpress, which applies
    /// them to the close button, auto-hide and double-click floating of every panel.
    /// </summary>
    public class DockingOptions
    {
        public bool ShowCloseButton { get; set; } = true;

        public bool HideImmediatelyOnAutoHide { get; set; }

        public bool FloatOnDblClick { get; set; } = true;
    }

    public class TopZIndexControlCollection : Collection<string>
    {
        public void AddRange(string[] inNomes)
        {
            foreach (string nome in inNomes)
            {
                Add(nome);
            }
        }
    }

    public class DockPanelCollection : Collection<DockPanel>
    {
        private readonly DockManager gerenciador;

        internal DockPanelCollection(DockManager inGerenciador)
        {
            gerenciador = inGerenciador;
        }

        public void AddRange(DockPanel[] inPaineis)
        {
            foreach (DockPanel painel in inPaineis)
            {
                Add(painel);
            }
        }

        protected override void InsertItem(int inIndice, DockPanel inPainel)
        {
            base.InsertItem(inIndice, inPainel);
            inPainel.DockManager = gerenciador;
            gerenciador.Encaixar();
        }
    }

    /// <summary>
    /// Only ShowCloseButton is read in this stub. The other flags are stored and ignored, unlike
    /// DevExpress, which uses them to show the maximize and auto-hide buttons and to allow floating
    /// or fill docking.
    /// </summary>
    public class DockPanelOptions
    {
        public bool ShowCloseButton { get; set; } = true;

        public bool ShowMaximizeButton { get; set; } = true;

        public bool ShowAutoHideButton { get; set; } = true;

        public bool AllowFloating { get; set; } = true;

        public bool AllowDockFill { get; set; } = true;

        public bool FloatOnDblClick { get; set; } = true;
    }

    /// <summary>Painel encaixado num lado do formulário, com o título no alto e o ControlContainer preenchendo o resto.</summary>
    public class DockPanel : Panel
    {
        private readonly Label titulo;
        private readonly Button fechar;
        private Splitter divisor;
        private DockingStyle lado = DockingStyle.Left;
        private DockVisibility visibilidade = DockVisibility.Visible;

        public DockPanel()
        {
            titulo = new Label
            {
                Dock = DockStyle.Top,
                Height = 22,
                TextAlign = ContentAlignment.MiddleLeft,
                BackColor = SystemColors.ActiveCaption,
                ForeColor = SystemColors.ActiveCaptionText,
                Padding = new Padding(4, 0, 0, 0)
            };
            fechar = new Button { Text = "×", Dock = DockStyle.Right, Width = 22, FlatStyle = FlatStyle.Flat, TabStop = false };
            fechar.FlatAppearance.BorderSize = 0;
            fechar.Click += (s, e) => Visibility = DockVisibility.Hidden;
            titulo.Controls.Add(fechar);
            Controls.Add(titulo);
            base.Dock = DockStyle.Left;
            Width = 200;
        }

        public DockManager DockManager { get; internal set; }

        public Guid ID { get; set; } = Guid.NewGuid();

        public Size OriginalSize { get; set; }

        public Point FloatLocation { get; set; }

        public Size FloatSize { get; set; }

        public DockPanelOptions Options { get; } = new DockPanelOptions();

        public ControlContainer ControlContainer => Controls.OfType<ControlContainer>().FirstOrDefault();

        public override string Text
        {
            get => titulo?.Text ?? base.Text;
            set
            {
                if (titulo != null)
                {
                    titulo.Text = value;
                }
                base.Text = value;
            }
        }

        public new DockingStyle Dock
        {
            get => lado;
            set
            {
                lado = value;
                base.Dock = ParaDockStyle(value);
                if (divisor != null)
                {
                    divisor.Dock = base.Dock;
                    divisor.Visible = base.Dock != DockStyle.Fill && base.Dock != DockStyle.None && visibilidade != DockVisibility.Hidden;
                }
            }
        }

        public DockingStyle SavedDock { get; set; }

        public DockVisibility Visibility
        {
            get => visibilidade;
            set
            {
                visibilidade = value;
                // AutoHide leaves the panel fully shown here, just as Visible does, unlike
                // DevExpress, where an auto-hidden panel collapses to a tab on the form's edge.
                Visible = value != DockVisibility.Hidden;
                if (divisor != null)
                {
                    divisor.Visible = value != DockVisibility.Hidden && base.Dock != DockStyle.Fill && base.Dock != DockStyle.None;
                }
                fechar.Visible = Options.ShowCloseButton;
            }
        }

        public new void Show()
        {
            Visibility = DockVisibility.Visible;
        }

        public new void Hide()
        {
            Visibility = DockVisibility.Hidden;
        }

        public void Close()
        {
            Hide();
        }

        internal void EncaixarEm(Control inFormulario)
        {
            fechar.Visible = Options.ShowCloseButton;
            if (Parent != inFormulario)
            {
                inFormulario.Controls.Add(this);
            }
            if (divisor == null && base.Dock != DockStyle.Fill && base.Dock != DockStyle.None)
            {
                divisor = new Splitter { Dock = base.Dock, Width = 4, Height = 4 };
                inFormulario.Controls.Add(divisor);
            }
            OrdemEncaixe.Reordenar(inFormulario);
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (e.Control is ControlContainer)
            {
                e.Control.Dock = DockStyle.Fill;
                e.Control.BringToFront();
            }
        }

        internal Splitter Divisor => divisor;

        private static DockStyle ParaDockStyle(DockingStyle inLado)
        {
            switch (inLado)
            {
                case DockingStyle.Top:
                    return DockStyle.Top;
                case DockingStyle.Bottom:
                    return DockStyle.Bottom;
                case DockingStyle.Right:
                    return DockStyle.Right;
                case DockingStyle.Fill:
                    return DockStyle.Fill;
                case DockingStyle.Float:
                    // Float only undocks the panel inside the same form in this stub, unlike
                    // DevExpress, which moves a floating panel into a separate window.
                    return DockStyle.None;
                default:
                    return DockStyle.Left;
            }
        }
    }

    /// <summary>Área de conteúdo do painel encaixado.</summary>
    public class ControlContainer : Panel
    {
        public ControlContainer()
        {
            Dock = DockStyle.Fill;
        }
    }

    /// <summary>
    /// Ordem de encaixe no formulário: controles com Dock Fill vão para a frente (encaixados por último), logo atrás deles
    /// os divisores e os painéis encaixáveis; a faixa de opções e a barra de status (adicionadas depois) ficam atrás.
    /// </summary>
    internal static class OrdemEncaixe
    {
        public static void Reordenar(Control inPai)
        {
            if (inPai == null)
            {
                return;
            }
            Control[] preenchimentos = inPai.Controls.Cast<Control>().Where(p => p.Dock == DockStyle.Fill).ToArray();
            DockPanel[] paineis = inPai.Controls.OfType<DockPanel>().Where(p => p.Dock != DockingStyle.Fill).ToArray();

            inPai.SuspendLayout();
            try
            {
                int indice = 0;
                foreach (Control preenchimento in preenchimentos)
                {
                    inPai.Controls.SetChildIndex(preenchimento, indice++);
                }
                foreach (DockPanel painel in paineis)
                {
                    if (painel.Divisor != null && painel.Divisor.Parent == inPai)
                    {
                        inPai.Controls.SetChildIndex(painel.Divisor, indice++);
                    }
                    inPai.Controls.SetChildIndex(painel, indice++);
                }
            }
            finally
            {
                inPai.ResumeLayout(true);
            }
        }
    }
}
