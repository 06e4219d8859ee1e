// Substituto da biblioteca DevExpress (visões da grade): só os membros que o programa chama, sobre o System.Windows.Forms.
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraGrid.Views.Base
{
    public abstract class BaseView : Component, ISupportInitialize
    {
        private GridControl controle;
        private int inicializacoes;

        public string Name { get; set; }

        public object Tag { get; set; }

        public GridControl GridControl
        {
            get => controle;
            set
            {
                if (controle == value)
                {
                    return;
                }
                controle = value;
                value?.RegistrarVisao(this);
                AoMudarControle();
            }
        }

        public bool IsDetailView { get; internal set; }

        public event KeyEventHandler KeyDown;

        public event EventHandler DoubleClick;

        protected bool Inicializando => inicializacoes > 0;

        public virtual void BeginInit()
        {
            inicializacoes++;
        }

        public virtual void EndInit()
        {
            if (inicializacoes > 0)
            {
                inicializacoes--;
            }
            if (inicializacoes == 0)
            {
                AoTerminarInicializacao();
            }
        }

        /// <summary>
        /// This base method does nothing in this stub, unlike DevExpress, where RefreshData reloads
        /// the view's rows from its data source.
        /// </summary>
        public virtual void RefreshData()
        {
        }

        public override string ToString()
        {
            return Name ?? GetType().Name;
        }

        protected virtual void AoMudarControle()
        {
        }

        protected virtual void AoTerminarInicializacao()
        {
        }

        internal void DispararKeyDown(KeyEventArgs inArgumentos)
        {
            KeyDown?.Invoke(this, inArgumentos);
        }

        internal void DispararDoubleClick()
        {
            DoubleClick?.Invoke(this, EventArgs.Empty);
        }
    }

    public abstract class ColumnView : BaseView
    {
    }

    public enum ScrollVisibility
    {
        Auto,
        Always,
        Never
    }

    public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);

    public class FocusedRowChangedEventArgs : EventArgs
    {
        public FocusedRowChangedEventArgs(int inAnterior, int inAtual)
        {
            PrevFocusedRowHandle = inAnterior;
            FocusedRowHandle = inAtual;
        }

        public int PrevFocusedRowHandle { get; }

        public int FocusedRowHandle { get; }
    }

    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);

    public class CellValueChangedEventArgs : EventArgs
    {
        public CellValueChangedEventArgs(int inLinha, GridColumn inColuna, object inValor)
        {
            RowHandle = inLinha;
            Column = inColuna;
            Value = inValor;
        }

        public int RowHandle { get; }

        public GridColumn Column { get; }

        public object Value { get; }
    }

    public delegate void CustomRowCellEditEventHandler(object sender, CustomRowCellEditEventArgs e);

    public class CustomRowCellEditEventArgs : EventArgs
    {
        public CustomRowCellEditEventArgs(int inLinha, GridColumn inColuna, RepositoryItem inEditor, object inValor)
        {
            RowHandle = inLinha;
            Column = inColuna;
            RepositoryItem = inEditor;
            CellValue = inValor;
        }

        public int RowHandle { get; }

        public GridColumn Column { get; }

        public object CellValue { get; }

        public RepositoryItem RepositoryItem { get; set; }
    }

    public class GridAppearance
    {
        private readonly Action aoAlterar;
        private Font fonte;
        private Color corTexto = Color.Empty;
        private Color corFundo = Color.Empty;

        public GridAppearance()
        {
            Options = new GridAppearanceOptions();
            TextOptions = new GridTextOptions(null);
        }

        internal GridAppearance(Action inAoAlterar)
        {
            aoAlterar = inAoAlterar;
            Options = new GridAppearanceOptions();
            TextOptions = new GridTextOptions(inAoAlterar);
        }

        public Font Font
        {
            get => fonte;
            set
            {
                fonte = value;
                Options.UseFont = value != null;
                aoAlterar?.Invoke();
            }
        }

        public Color ForeColor
        {
            get => corTexto;
            set
            {
                corTexto = value;
                Options.UseForeColor = !value.IsEmpty;
                aoAlterar?.Invoke();
            }
        }

        public Color BackColor
        {
            get => corFundo;
            set
            {
                corFundo = value;
                Options.UseBackColor = !value.IsEmpty;
                aoAlterar?.Invoke();
            }
        }

        /// <summary>
        /// In this stub, BackColor2 is only stored: setting it neither updates Options nor fires
        /// the change callback the other colour setters fire.
        /// </summary>
        public Color BackColor2 { get; set; } = Color.Empty;

        public GridAppearanceOptions Options { get; }

        public GridTextOptions TextOptions { get; }

        internal GridAppearance Copiar()
        {
            GridAppearance copia = new GridAppearance { fonte = fonte, corTexto = corTexto, corFundo = corFundo };
            copia.TextOptions.HAlignment = TextOptions.HAlignment;
            copia.TextOptions.VAlignment = TextOptions.VAlignment;
            return copia;
        }

        internal DataGridViewContentAlignment? Alinhamento()
        {
            switch (TextOptions.HAlignment)
            {
                case HorzAlignment.Near:
                    return DataGridViewContentAlignment.MiddleLeft;
                case HorzAlignment.Center:
                    return DataGridViewContentAlignment.MiddleCenter;
                default:
                    return null;
            }
        }
    }

    public class GridAppearanceOptions
    {
        public bool UseFont { get; set; }

        public bool UseForeColor { get; set; }

        public bool UseBackColor { get; set; }

        public bool UseTextOptions { get; set; }

        public bool UseImage { get; set; }
    }

    public class GridTextOptions
    {
        private readonly Action aoAlterar;
        private HorzAlignment alinhamentoHorizontal;

        internal GridTextOptions(Action inAoAlterar)
        {
            aoAlterar = inAoAlterar;
        }

        public HorzAlignment HAlignment
        {
            get => alinhamentoHorizontal;
            set
            {
                alinhamentoHorizontal = value;
                aoAlterar?.Invoke();
            }
        }

        public VertAlignment VAlignment { get; set; }
    }

    public class ColumnViewOptionsFind
    {
        public bool AlwaysVisible { get; set; }

        public bool ShowCloseButton { get; set; } = true;

        public bool ShowFindButton { get; set; } = true;

        public bool ShowClearButton { get; set; } = true;

        public string FindNullPrompt { get; set; }

        public int FindDelay { get; set; } = 1000;
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    using DevExpress.XtraGrid.Views.Base;

    public enum DetailMode
    {
        Default,
        Classic,
        Embedded
    }

    public enum DrawFocusRectStyle
    {
        None,
        CellFocus,
        RowFocus,
        RowFullFocus
    }

    public enum GridMultiSelectMode
    {
        RowSelect,
        CellSelect,
        CheckBoxRowSelect
    }

    public delegate void RowCellStyleEventHandler(object sender, RowCellStyleEventArgs e);

    public class RowCellStyleEventArgs : EventArgs
    {
        public RowCellStyleEventArgs(int inLinha, GridColumn inColuna, GridAppearance inAparencia, object inValor)
        {
            RowHandle = inLinha;
            Column = inColuna;
            Appearance = inAparencia;
            CellValue = inValor;
        }

        public int RowHandle { get; }

        public GridColumn Column { get; }

        public GridAppearance Appearance { get; }

        public object CellValue { get; }
    }

    public delegate void CustomMasterRowEventHandler(object sender, CustomMasterRowEventArgs e);

    public class CustomMasterRowEventArgs : EventArgs
    {
        public CustomMasterRowEventArgs(int inLinha, int inRelacao)
        {
            RowHandle = inLinha;
            RelationIndex = inRelacao;
        }

        public int RowHandle { get; }

        public int RelationIndex { get; }
    }

    public class GridViewAppearances
    {
        internal GridViewAppearances(Action inAoAlterar)
        {
            FocusedRow = new GridAppearance(inAoAlterar);
            SelectedRow = new GridAppearance(inAoAlterar);
            Row = new GridAppearance(inAoAlterar);
            EvenRow = new GridAppearance(inAoAlterar);
            OddRow = new GridAppearance(inAoAlterar);
            HeaderPanel = new GridAppearance(inAoAlterar);
            GroupPanel = new GridAppearance(inAoAlterar);
            GroupFooter = new GridAppearance(inAoAlterar);
            FooterPanel = new GridAppearance(inAoAlterar);
            Empty = new GridAppearance(inAoAlterar);
        }

        public GridAppearance FocusedRow { get; }

        public GridAppearance SelectedRow { get; }

        public GridAppearance Row { get; }

        public GridAppearance EvenRow { get; }

        public GridAppearance OddRow { get; }

        public GridAppearance HeaderPanel { get; }

        public GridAppearance GroupPanel { get; }

        public GridAppearance GroupFooter { get; }

        public GridAppearance FooterPanel { get; }

        public GridAppearance Empty { get; }
    }

    public class GridOptionsView
    {
        private readonly Action aoAlterar;
        private bool larguraAutomatica = true;
        private bool mostrarIndicador = true;
        private bool mostrarCabecalhos = true;

        internal GridOptionsView(Action inAoAlterar)
        {
            aoAlterar = inAoAlterar;
        }

        public bool ColumnAutoWidth
        {
            get => larguraAutomatica;
            set
            {
                larguraAutomatica = value;
                aoAlterar();
            }
        }

        public bool ShowIndicator
        {
            get => mostrarIndicador;
            set
            {
                mostrarIndicador = value;
                aoAlterar();
            }
        }

        public bool ShowColumnHeaders
        {
            get => mostrarCabecalhos;
            set
            {
                mostrarCabecalhos = value;
                aoAlterar();
            }
        }

        public bool ShowGroupPanel { get; set; } = true;

        public bool ShowDetailButtons { get; set; } = true;

        public bool ShowFooter { get; set; }

        public bool ShowAutoFilterRow { get; set; }

        public bool AutoCalcPreviewLineCount { get; set; }

        public bool EnableAppearanceEvenRow { get; set; }

        public bool EnableAppearanceOddRow { get; set; }

        public bool RowAutoHeight { get; set; }
    }

    public class GridOptionsBehavior
    {
        public bool Editable { get; set; } = true;

        public bool ReadOnly { get; set; }

        public DevExpress.Utils.DefaultBoolean AllowAddRows { get; set; }

        public DevExpress.Utils.DefaultBoolean AllowDeleteRows { get; set; }

        public bool KeepFocusedRowOnUpdate { get; set; } = true;

        public EditorShowMode EditorShowMode { get; set; }

        public bool AutoPopulateColumns { get; set; } = true;
    }

    public class GridOptionsSelection
    {
        private readonly Action aoAlterar;
        private bool multiplaSelecao;

        internal GridOptionsSelection(Action inAoAlterar)
        {
            aoAlterar = inAoAlterar;
        }

        public bool MultiSelect
        {
            get => multiplaSelecao;
            set
            {
                multiplaSelecao = value;
                aoAlterar();
            }
        }

        public GridMultiSelectMode MultiSelectMode { get; set; }

        public bool EnableAppearanceFocusedCell { get; set; } = true;

        public bool EnableAppearanceFocusedRow { get; set; } = true;

        public bool EnableAppearanceHideSelection { get; set; } = true;
    }

    public class GridOptionsClipboard
    {
        public DefaultBoolean AllowCopy { get; set; } = DefaultBoolean.Default;

        public DevExpress.Export.ClipboardMode ClipboardMode { get; set; }

        public DefaultBoolean CopyColumnHeaders { get; set; } = DefaultBoolean.Default;

        public DefaultBoolean CopyCollapsedData { get; set; } = DefaultBoolean.Default;
    }

    public class GridOptionsCustomization
    {
        public bool AllowSort { get; set; } = true;

        public bool AllowFilter { get; set; } = true;

        public bool AllowColumnMoving { get; set; } = true;

        public bool AllowColumnResizing { get; set; } = true;

        public bool AllowGroup { get; set; } = true;
    }

    public class GridOptionsDetail
    {
        public bool EnableMasterViewMode { get; set; } = true;

        public bool AllowOnlyOneMasterRowExpanded { get; set; }

        public bool ShowDetailTabs { get; set; } = true;

        public DetailMode DetailMode { get; set; }

        public bool AllowExpandEmptyDetails { get; set; }
    }
}

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    public enum GridHitTest
    {
        None,
        Row,
        RowCell,
        RowIndicator,
        Column,
        ColumnPanel,
        EmptyRow,
        MasterTabPageHeader
    }

    public class GridHitInfo
    {
        public GridHitInfo()
        {
            RowHandle = GridControl.InvalidRowHandle;
        }

        public Point HitPoint { get; internal set; }

        public GridHitTest HitTest { get; internal set; }

        public int RowHandle { get; internal set; }

        public GridColumn Column { get; internal set; }

        public GridView View { get; internal set; }

        public bool InRow => HitTest == GridHitTest.Row || HitTest == GridHitTest.RowCell || HitTest == GridHitTest.RowIndicator;

        public bool InRowCell => HitTest == GridHitTest.RowCell;

        public bool InDataRow => InRow && RowHandle >= 0;

        public bool InColumn => HitTest == GridHitTest.Column;

        public bool InColumnPanel => HitTest == GridHitTest.Column || HitTest == GridHitTest.ColumnPanel;

        public bool IsValid => HitTest != GridHitTest.None;
    }
}

namespace DevExpress.XtraGrid.Views.Layout
{
    /// <summary>Visão em cartões: não usada pelo programa além do namespace; mostra as linhas como a GridView.</summary>
    public class LayoutView : DevExpress.XtraGrid.Views.Grid.GridView
    {
    }
}

namespace DevExpress.XtraGrid.Views.WinExplorer
{
    /// <summary>Visão estilo explorador: não usada pelo programa além do namespace; mostra as linhas como a GridView.</summary>
    public class WinExplorerView : DevExpress.XtraGrid.Views.Grid.GridView
    {
    }
}

namespace DevExpress.XtraGrid.Editors
{
    /// <summary>Painel da lista do SearchLookUpEdit (o editor o cria e põe na janela suspensa).</summary>
    public class SearchEditLookUpPopup : UserControl
    {
    }
}
