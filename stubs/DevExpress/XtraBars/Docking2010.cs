// Substituto da biblioteca DevExpress (documentos em abas): só os membros que o programa chama, sobre o System.Windows.Forms.
using DevExpress.XtraBars.Docking;
using DevExpress.XtraBars.Docking2010.Views;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.XtraBars.Docking2010
{
    /// <summary>
    /// Gerenciador de documentos: põe a área da View (TabbedView: um TabControl) preenchendo o MdiParent ou o ContainerControl,
    /// e dispara DocumentActivate quando o documento ativo muda (com Document nulo quando não sobra nenhum).
    /// </summary>
    public class DocumentManager : Component, ISupportInitialize
    {
        private Form formularioMdi;
        private Control conteiner;
        private BaseView visao;

        public DocumentManager()
        {
            ViewCollection = new DocumentManagerViewCollection(this);
        }

        public DocumentManager(IContainer inContainer) : this()
        {
            inContainer?.Add(this);
        }

        /// <summary>
        /// Setting MdiParent only places the view's area on that form. This stub does not turn the
        /// form's MDI child forms into documents, which DevExpress does on its own.
        /// </summary>
        public Form MdiParent
        {
            get => formularioMdi;
            set
            {
                formularioMdi = value;
                Anexar();
            }
        }

        public Control ContainerControl
        {
            get => conteiner;
            set
            {
                conteiner = value;
                Anexar();
            }
        }

        public BaseView View
        {
            get => visao;
            set
            {
                if (visao == value)
                {
                    return;
                }
                visao?.Area.Parent?.Controls.Remove(visao.Area);
                visao = value;
                if (value != null)
                {
                    value.Manager = this;
                    if (!ViewCollection.Contains(value))
                    {
                        ViewCollection.Add(value);
                    }
                }
                Anexar();
            }
        }

        public DocumentManagerViewCollection ViewCollection { get; }

        public object MenuManager { get; set; }

        public event DocumentEventHandler DocumentActivate;

        public void BeginInit()
        {
        }

        public void EndInit()
        {
            Anexar();
        }

        internal void DispararAtivacao(BaseDocument inDocumento)
        {
            DocumentActivate?.Invoke(this, new DocumentEventArgs(inDocumento));
        }

        private void Anexar()
        {
            Control destino = conteiner ?? formularioMdi;
            if (visao == null || destino == null)
            {
                return;
            }
            Control area = visao.Area;
            area.Dock = DockStyle.Fill;
            if (area.Parent != destino)
            {
                area.Parent?.Controls.Remove(area);
                destino.Controls.Add(area);
            }
            OrdemEncaixe.Reordenar(destino);
        }
    }

    public class DocumentManagerViewCollection : Collection<BaseView>
    {
        private readonly DocumentManager gerenciador;

        internal DocumentManagerViewCollection(DocumentManager inGerenciador)
        {
            gerenciador = inGerenciador;
        }

        public void AddRange(BaseView[] inVisoes)
        {
            foreach (BaseView visao in inVisoes)
            {
                if (!Contains(visao))
                {
                    Add(visao);
                }
            }
        }

        protected override void InsertItem(int inIndice, BaseView inVisao)
        {
            base.InsertItem(inIndice, inVisao);
            inVisao.Manager = gerenciador;
        }
    }
}

namespace DevExpress.XtraBars.Docking2010.Views
{
    public delegate void DocumentEventHandler(object sender, DocumentEventArgs e);

    public class DocumentEventArgs : EventArgs
    {
        public DocumentEventArgs(BaseDocument inDocumento)
        {
            Document = inDocumento;
        }

        public BaseDocument Document { get; }
    }

    public delegate void DocumentCancelEventHandler(object sender, DocumentCancelEventArgs e);

    public class DocumentCancelEventArgs : DocumentEventArgs
    {
        public DocumentCancelEventArgs(BaseDocument inDocumento) : base(inDocumento)
        {
        }

        public bool Cancel { get; set; }
    }

    public class BaseDocument : Component
    {
        private string titulo;

        public Control Control { get; internal set; }

        public Form Form => Control as Form;

        public string ControlName => Control?.Name;

        public BaseView View { get; internal set; }

        public object Tag { get; set; }

        public Image Image { get; set; }

        public bool IsActive => View?.ActiveDocument == this;

        public string Caption
        {
            get => titulo;
            set
            {
                titulo = value;
                View?.AtualizarTitulo(this);
            }
        }

        public override string ToString()
        {
            return Caption;
        }
    }

    /// <summary>
    /// Only AllowClose is read here, in CloseDocument and when the tab's × is drawn. AllowFloat,
    /// AllowDock, AllowActivate and ShowInDocumentSelector are stored and ignored, unlike
    /// DevExpress, which applies them to each document.
    /// </summary>
    public class DocumentProperties
    {
        public bool AllowClose { get; set; } = true;

        public bool AllowFloat { get; set; } = true;

        public bool AllowDock { get; set; } = true;

        public bool AllowActivate { get; set; } = true;

        public bool ShowInDocumentSelector { get; set; } = true;
    }

    public class DocumentCollection : ReadOnlyCollection<BaseDocument>
    {
        internal DocumentCollection(IList<BaseDocument> inLista) : base(inLista)
        {
        }
    }

    /// <summary>Visão de documentos; a área (Area) é o controle que o DocumentManager põe no formulário.</summary>
    public abstract class BaseView : Component, ISupportInitialize
    {
        private readonly List<BaseDocument> documentos = new List<BaseDocument>();

        protected BaseView()
        {
            Documents = new DocumentCollection(documentos);
        }

        public DocumentManager Manager { get; internal set; }

        public DocumentCollection Documents { get; }

        public BaseDocument ActiveDocument { get; private set; }

        public string Caption { get; set; }

        public DocumentProperties DocumentProperties { get; } = new DocumentProperties();

        public event DocumentEventHandler DocumentAdded;

        public event DocumentEventHandler DocumentRemoved;

        public event DocumentCancelEventHandler DocumentClosing;

        public event DocumentEventHandler DocumentClosed;

        public event DocumentEventHandler DocumentActivated;

        public event DocumentEventHandler DocumentDeactivated;

        internal abstract Control Area { get; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        /// <summary>Põe o controle numa nova aba (título = Text do controle) e a ativa.</summary>
        public BaseDocument AddDocument(Control inControle)
        {
            BaseDocument existente = documentos.FirstOrDefault(p => p.Control == inControle);
            if (existente != null)
            {
                Ativar(existente);
                return existente;
            }
            BaseDocument documento = CriarDocumento();
            documento.Control = inControle;
            documento.View = this;
            documento.Caption = string.IsNullOrEmpty(inControle.Text) ? inControle.Name : inControle.Text;
            documentos.Add(documento);
            IncluirVisual(documento);
            DocumentAdded?.Invoke(this, new DocumentEventArgs(documento));
            Ativar(documento);
            return documento;
        }

        public void ActivateDocument(Control inControle)
        {
            BaseDocument documento = documentos.FirstOrDefault(p => p.Control == inControle);
            if (documento != null)
            {
                Ativar(documento);
            }
        }

        public void RemoveDocument(Control inControle)
        {
            BaseDocument documento = documentos.FirstOrDefault(p => p.Control == inControle);
            if (documento != null)
            {
                Retirar(documento, false);
            }
        }

        /// <summary>Fecha o documento: DocumentClosing (cancelável), retira a aba, DocumentClosed, descarta o controle e ativa o que sobrou.</summary>
        public bool CloseDocument(BaseDocument inDocumento)
        {
            if (inDocumento == null || !documentos.Contains(inDocumento) || !DocumentProperties.AllowClose)
            {
                return false;
            }
            DocumentCancelEventArgs argumentos = new DocumentCancelEventArgs(inDocumento);
            DocumentClosing?.Invoke(this, argumentos);
            if (argumentos.Cancel)
            {
                return false;
            }
            Retirar(inDocumento, true);
            return true;
        }

        public void CloseAllDocuments()
        {
            foreach (BaseDocument documento in documentos.ToArray())
            {
                CloseDocument(documento);
            }
        }

        protected abstract BaseDocument CriarDocumento();

        protected abstract void IncluirVisual(BaseDocument inDocumento);

        protected abstract void RetirarVisual(BaseDocument inDocumento);

        protected abstract void SelecionarVisual(BaseDocument inDocumento);

        protected abstract BaseDocument DocumentoSelecionadoVisual();

        internal abstract void AtualizarTitulo(BaseDocument inDocumento);

        /// <summary>Chamado pela área quando o usuário troca de aba.</summary>
        protected void AoSelecionarVisual()
        {
            BaseDocument documento = DocumentoSelecionadoVisual();
            if (documento != null)
            {
                Ativar(documento);
            }
        }

        protected void Ativar(BaseDocument inDocumento)
        {
            SelecionarVisual(inDocumento);
            if (ActiveDocument == inDocumento)
            {
                return;
            }
            BaseDocument anterior = ActiveDocument;
            ActiveDocument = inDocumento;
            if (anterior != null)
            {
                DocumentDeactivated?.Invoke(this, new DocumentEventArgs(anterior));
            }
            if (inDocumento != null)
            {
                DocumentActivated?.Invoke(this, new DocumentEventArgs(inDocumento));
            }
            Manager?.DispararAtivacao(inDocumento);
        }

        private void Retirar(BaseDocument inDocumento, bool inFechar)
        {
            bool eraAtivo = ActiveDocument == inDocumento;
            documentos.Remove(inDocumento);
            RetirarVisual(inDocumento);
            if (inFechar)
            {
                DocumentClosed?.Invoke(this, new DocumentEventArgs(inDocumento));
            }
            DocumentRemoved?.Invoke(this, new DocumentEventArgs(inDocumento));
            if (inFechar)
            {
                inDocumento.Control?.Dispose();
            }
            if (eraAtivo)
            {
                BaseDocument seguinte = DocumentoSelecionadoVisual();
                if (seguinte == null)
                {
                    BaseDocument anterior = ActiveDocument;
                    ActiveDocument = null;
                    DocumentDeactivated?.Invoke(this, new DocumentEventArgs(anterior));
                    Manager?.DispararAtivacao(null);
                }
                else
                {
                    Ativar(seguinte);
                }
            }
        }
    }
}

namespace DevExpress.XtraBars.Docking2010.Views.Tabbed
{
    public class Document : BaseDocument
    {
    }

    /// <summary>Documentos em abas (TabControl); cada aba tem um × que a fecha; fecha-se também pelo clique do meio ou pelo menu da aba.</summary>
    public class TabbedView : BaseView
    {
        private const int LarguraFechar = 16;
        private readonly Panel area;
        private readonly TabControl abas;
        private Font fonteSelecionada;
        private int selecionando;

        public TabbedView()
        {
            abas = new TabControl
            {
                Dock = DockStyle.Fill,
                ShowToolTips = true,
                DrawMode = TabDrawMode.OwnerDrawFixed,
                Padding = new Point(LarguraFechar, 4)
            };
            abas.SelectedIndexChanged += (s, e) =>
            {
                if (selecionando == 0)
                {
                    AoSelecionarVisual();
                }
            };
            abas.DrawItem += Abas_DrawItem;
            abas.MouseUp += Abas_MouseUp;

            area = new Panel { Dock = DockStyle.Fill };
            area.Controls.Add(abas);
        }

        public TabbedView(IContainer inContainer) : this()
        {
            inContainer?.Add(this);
        }

        internal override Control Area => area;

        protected override BaseDocument CriarDocumento()
        {
            return new Document();
        }

        protected override void IncluirVisual(BaseDocument inDocumento)
        {
            TabPage aba = new TabPage(TituloAba(inDocumento)) { Tag = inDocumento, ToolTipText = inDocumento.Caption };
            inDocumento.Control.Dock = DockStyle.Fill;
            aba.Controls.Add(inDocumento.Control);
            selecionando++;
            try
            {
                abas.TabPages.Add(aba);
            }
            finally
            {
                selecionando--;
            }
        }

        protected override void RetirarVisual(BaseDocument inDocumento)
        {
            TabPage aba = Aba(inDocumento);
            if (aba == null)
            {
                return;
            }
            selecionando++;
            try
            {
                aba.Controls.Remove(inDocumento.Control);
                abas.TabPages.Remove(aba);
                aba.Dispose();
            }
            finally
            {
                selecionando--;
            }
        }

        protected override void SelecionarVisual(BaseDocument inDocumento)
        {
            TabPage aba = Aba(inDocumento);
            if (aba == null || abas.SelectedTab == aba)
            {
                return;
            }
            selecionando++;
            try
            {
                abas.SelectedTab = aba;
            }
            finally
            {
                selecionando--;
            }
        }

        protected override BaseDocument DocumentoSelecionadoVisual()
        {
            return abas.SelectedTab?.Tag as BaseDocument;
        }

        internal override void AtualizarTitulo(BaseDocument inDocumento)
        {
            TabPage aba = Aba(inDocumento);
            if (aba != null)
            {
                aba.Text = TituloAba(inDocumento);
                aba.ToolTipText = inDocumento.Caption;
            }
        }

        private static string TituloAba(BaseDocument inDocumento)
        {
            return (inDocumento.Caption ?? string.Empty) + "    ";
        }

        private TabPage Aba(BaseDocument inDocumento)
        {
            return abas.TabPages.Cast<TabPage>().FirstOrDefault(p => p.Tag == inDocumento);
        }

        private static Rectangle AreaFechar(Rectangle inAba)
        {
            return new Rectangle(inAba.Right - LarguraFechar - 2, inAba.Top + (inAba.Height - LarguraFechar) / 2, LarguraFechar, LarguraFechar);
        }

        private void Abas_DrawItem(object sender, DrawItemEventArgs e)
        {
            if (e.Index < 0 || e.Index >= abas.TabCount)
            {
                return;
            }
            TabPage aba = abas.TabPages[e.Index];
            Rectangle limites = abas.GetTabRect(e.Index);
            bool selecionada = e.Index == abas.SelectedIndex;
            using (Brush fundo = new SolidBrush(selecionada ? SystemColors.Window : SystemColors.Control))
            {
                e.Graphics.FillRectangle(fundo, limites);
            }
            string titulo = (aba.Tag as BaseDocument)?.Caption ?? aba.Text.TrimEnd();
            Rectangle texto = new Rectangle(limites.Left + 4, limites.Top, limites.Width - LarguraFechar - 8, limites.Height);
            if (selecionada && (fonteSelecionada == null || fonteSelecionada.Size != abas.Font.Size))
            {
                fonteSelecionada = new Font(abas.Font, FontStyle.Bold);
            }
            TextRenderer.DrawText(e.Graphics, titulo, selecionada ? fonteSelecionada : abas.Font, texto, SystemColors.ControlText,
                TextFormatFlags.VerticalCenter | TextFormatFlags.Left | TextFormatFlags.EndEllipsis);
            if (!DocumentProperties.AllowClose)
            {
                return;
            }
            Rectangle fechar = AreaFechar(limites);
            using (Pen caneta = new Pen(SystemColors.ControlDarkDark, 1.6f))
            {
                e.Graphics.DrawLine(caneta, fechar.Left + 4, fechar.Top + 4, fechar.Right - 4, fechar.Bottom - 4);
                e.Graphics.DrawLine(caneta, fechar.Right - 4, fechar.Top + 4, fechar.Left + 4, fechar.Bottom - 4);
            }
        }

        private void Abas_MouseUp(object sender, MouseEventArgs e)
        {
            for (int i = 0; i < abas.TabCount; i++)
            {
                Rectangle limites = abas.GetTabRect(i);
                if (!limites.Contains(e.Location) || !(abas.TabPages[i].Tag is BaseDocument documento))
                {
                    continue;
                }
                if (e.Button == MouseButtons.Middle || e.Button == MouseButtons.Left && AreaFechar(limites).Contains(e.Location))
                {
                    CloseDocument(documento);
                }
                else if (e.Button == MouseButtons.Right)
                {
                    ContextMenuStrip menu = new ContextMenuStrip();
                    menu.Items.Add("Fechar", null, (s, a) => CloseDocument(documento));
                    menu.Items.Add("Fechar as outras", null, (s, a) =>
                    {
                        foreach (BaseDocument outro in Documents.Where(p => p != documento).ToArray())
                        {
                            CloseDocument(outro);
                        }
                    });
                    menu.Items.Add("Fechar todas", null, (s, a) => CloseAllDocuments());
                    menu.Closed += (s, a) => abas.BeginInvoke(new Action(menu.Dispose));
                    menu.Show(abas, e.Location);
                }
                return;
            }
        }
    }
}

namespace DevExpress.XtraBars.Docking2010.Customization
{
    /// <summary>Ação de um diálogo suspenso (FlyoutDialog): só guarda os valores.</summary>
    public class FlyoutAction
    {
        public string Caption { get; set; }

        public string Description { get; set; }

        public Image Image { get; set; }
    }
}

namespace DevExpress.XtraBars.FluentDesignSystem
{
    /// <summary>Área de conteúdo de um formulário Fluent: um painel que preenche o formulário.</summary>
    public class FluentDesignFormContainer : Panel
    {
        public FluentDesignFormContainer()
        {
            Dock = DockStyle.Fill;
        }
    }
}
