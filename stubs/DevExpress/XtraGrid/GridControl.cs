// Substituto da biblioteca DevExpress (grade): só os membros que o programa chama, sobre o System.Windows.Forms.
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraGrid
{
    /// <summary>
    /// Controle da grade: mostra a MainView (GridView sobre um DataGridView) preenchendo o controle e, quando uma linha mestre
    /// é expandida, a visão de detalhe (LevelTree) numa área abaixo, com as linhas da relação da linha expandida.
    /// </summary>
    public class GridControl : UserControl, ISupportInitialize
    {
        public const int InvalidRowHandle = -2147483648;
        public const int NewItemRowHandle = -2147483647;
        public const int AutoFilterRowHandle = -2147483646;

        private readonly Panel areaDetalhe;
        private readonly Label tituloDetalhe;
        private readonly Splitter divisorDetalhe;
        private object fonteDados;
        private BaseView visaoPrincipal;
        private GridView visaoDetalhe;
        private bool alturaDetalheDoUsuario;

        public GridControl()
        {
            ViewCollection = new ViewRepositoryCollection(this);
            LevelTree = new GridLevelTree();
            RepositoryItems = new GridRepositoryItemCollection();

            areaDetalhe = new Panel { Dock = DockStyle.Bottom, Height = 160, Visible = false };
            tituloDetalhe = new Label { Dock = DockStyle.Top, Height = 20, TextAlign = ContentAlignment.MiddleLeft, BackColor = SystemColors.ControlLight };
            areaDetalhe.Controls.Add(tituloDetalhe);
            divisorDetalhe = new Splitter { Dock = DockStyle.Bottom, Height = 4, Visible = false };
            divisorDetalhe.SplitterMoved += (s, e) => alturaDetalheDoUsuario = true;
            Controls.Add(divisorDetalhe);
            Controls.Add(areaDetalhe);
        }

        public GridControl(IContainer inContainer) : this()
        {
            inContainer?.Add(this);
        }

        public object DataSource
        {
            get => fonteDados;
            set
            {
                fonteDados = value;
                (visaoPrincipal as GridView)?.DefinirFonte(value);
            }
        }

        /// <summary>
        /// DataMember is only stored here, and DataSource goes to the view as it is; DevExpress
        /// uses DataMember to pick which list inside DataSource the grid shows.
        /// </summary>
        public string DataMember { get; set; }

        public BaseView MainView
        {
            get => visaoPrincipal;
            set
            {
                if (visaoPrincipal == value)
                {
                    return;
                }
                if (visaoPrincipal is GridView antiga)
                {
                    Controls.Remove(antiga.Painel);
                }
                visaoPrincipal = value;
                if (value == null)
                {
                    return;
                }
                if (value.GridControl != this)
                {
                    value.GridControl = this;
                }
                RegistrarVisao(value);
                if (value is GridView nova)
                {
                    nova.IsDetailView = false;
                    nova.Painel.Dock = DockStyle.Fill;
                    Controls.Add(nova.Painel);
                    nova.Painel.BringToFront();
                    nova.DefinirFonte(fonteDados);
                }
            }
        }

        public BaseView DefaultView => visaoPrincipal;

        /// <summary>
        /// The setter has an empty body in this stub, so assigning FocusedView changes nothing; in
        /// DevExpress, assigning it moves focus to the given view.
        /// </summary>
        public BaseView FocusedView
        {
            get => visaoDetalhe != null && visaoDetalhe.Painel.ContainsFocus ? visaoDetalhe : visaoPrincipal;
            set
            {
            }
        }

        public ViewRepositoryCollection ViewCollection { get; }

        public GridLevelTree LevelTree { get; }

        public GridRepositoryItemCollection RepositoryItems { get; }

        public bool ShowOnlyPredefinedDetails { get; set; }

        /// <summary>
        /// UseEmbeddedNavigator is only stored, and this stub draws no navigator; in DevExpress,
        /// setting it to true shows the data navigator at the bottom of the grid.
        /// </summary>
        public bool UseEmbeddedNavigator { get; set; }

        public void BeginInit()
        {
            (visaoPrincipal as ISupportInitialize)?.BeginInit();
        }

        public void EndInit()
        {
            (visaoPrincipal as ISupportInitialize)?.EndInit();
        }

        /// <summary>Relê a fonte de dados (a lista pode ter mudado no lugar) e redesenha a grade e o detalhe.</summary>
        public void RefreshDataSource()
        {
            (visaoPrincipal as GridView)?.RefreshData();
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            if (areaDetalhe.Visible && !alturaDetalheDoUsuario)
            {
                areaDetalhe.Height = Math.Max(120, Height * 2 / 5);
            }
        }

        internal void RegistrarVisao(BaseView inVisao)
        {
            if (inVisao != null && !ViewCollection.Contains(inVisao))
            {
                ViewCollection.Add(inVisao);
            }
        }

        internal void MostrarDetalhe(GridView inDetalhe, string inTitulo)
        {
            if (visaoDetalhe != inDetalhe)
            {
                OcultarDetalhe();
                visaoDetalhe = inDetalhe;
                inDetalhe.IsDetailView = true;
                inDetalhe.Painel.Dock = DockStyle.Fill;
                areaDetalhe.Controls.Add(inDetalhe.Painel);
                inDetalhe.Painel.BringToFront();
            }
            tituloDetalhe.Text = " " + GridColumnsTitulo(inTitulo);
            if (!areaDetalhe.Visible)
            {
                areaDetalhe.Height = Math.Max(120, Height * 2 / 5);
                areaDetalhe.Visible = true;
                divisorDetalhe.Visible = true;
            }
        }

        internal void OcultarDetalhe()
        {
            if (visaoDetalhe != null)
            {
                areaDetalhe.Controls.Remove(visaoDetalhe.Painel);
                visaoDetalhe = null;
            }
            areaDetalhe.Visible = false;
            divisorDetalhe.Visible = false;
        }

        internal void DispararMouseDown(Control inOrigem, MouseEventArgs inArgumentos)
        {
            Point ponto = ConverterPonto(inOrigem, inArgumentos.Location);
            OnMouseDown(new MouseEventArgs(inArgumentos.Button, inArgumentos.Clicks, ponto.X, ponto.Y, inArgumentos.Delta));
        }

        internal void DispararKeyDown(KeyEventArgs inArgumentos)
        {
            OnKeyDown(inArgumentos);
        }

        /// <summary>Converte um ponto de um controle interno para as coordenadas deste controle (e vice-versa com inInverso).</summary>
        internal Point ConverterPonto(Control inInterno, Point inPonto, bool inInverso = false)
        {
            if (inInterno.IsHandleCreated && IsHandleCreated)
            {
                return inInverso ? inInterno.PointToClient(PointToScreen(inPonto)) : PointToClient(inInterno.PointToScreen(inPonto));
            }
            Point deslocamento = Point.Empty;
            for (Control atual = inInterno; atual != null && atual != this; atual = atual.Parent)
            {
                deslocamento.Offset(atual.Left, atual.Top);
            }
            return inInverso ? new Point(inPonto.X - deslocamento.X, inPonto.Y - deslocamento.Y) : new Point(inPonto.X + deslocamento.X, inPonto.Y + deslocamento.Y);
        }

        private static string GridColumnsTitulo(string inRelacao)
        {
            return DevExpress.XtraGrid.Columns.GridColumn.SepararPalavras(inRelacao);
        }
    }

    public class GridLevelNode
    {
        public GridLevelNode()
        {
            Nodes = new GridLevelNodeCollection(this);
        }

        public BaseView LevelTemplate { get; set; }

        public string RelationName { get; set; }

        public GridLevelNode Parent { get; internal set; }

        public GridLevelNodeCollection Nodes { get; }

        public bool HasChildren => Nodes.Count > 0;
    }

    public class GridLevelTree : GridLevelNode
    {
    }

    public class GridLevelNodeCollection : Collection<GridLevelNode>
    {
        private readonly GridLevelNode dono;

        public GridLevelNodeCollection(GridLevelNode inDono)
        {
            dono = inDono;
        }

        public GridLevelNode this[string inRelacao]
        {
            get
            {
                foreach (GridLevelNode no in this)
                {
                    if (no.RelationName == inRelacao)
                    {
                        return no;
                    }
                }
                return null;
            }
        }

        public void AddRange(GridLevelNode[] inNos)
        {
            foreach (GridLevelNode no in inNos)
            {
                Add(no);
            }
        }

        public GridLevelNode Add(string inRelacao, BaseView inModelo)
        {
            GridLevelNode no = new GridLevelNode { RelationName = inRelacao, LevelTemplate = inModelo };
            Add(no);
            return no;
        }

        protected override void InsertItem(int inIndice, GridLevelNode inNo)
        {
            inNo.Parent = dono;
            base.InsertItem(inIndice, inNo);
        }
    }

    public class ViewRepositoryCollection : Collection<BaseView>
    {
        private readonly GridControl controle;

        public ViewRepositoryCollection(GridControl inControle)
        {
            controle = inControle;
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
            if (inVisao.GridControl != controle)
            {
                inVisao.GridControl = controle;
            }
        }
    }

    public class GridRepositoryItemCollection : Collection<RepositoryItem>
    {
        public void AddRange(RepositoryItem[] inItens)
        {
            foreach (RepositoryItem item in inItens)
            {
                Add(item);
            }
        }
    }
}
