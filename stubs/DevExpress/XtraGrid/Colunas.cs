// Substituto da biblioteca DevExpress (colunas da grade): só os membros que o programa chama, sobre o System.Windows.Forms.
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Globalization;
using System.Linq;

namespace DevExpress.XtraGrid.Columns
{
    public class GridColumn : Component
    {
        private string nome;
        private string titulo;
        private string campo;
        private bool visivel;
        private int indiceVisivel = -1;
        private int largura = 75;
        private int larguraMinima = 20;
        private int larguraMaxima;
        private RepositoryItem editor;
        private ColumnSortOrder ordem;
        private RepositoryItem editorPadrao;

        public GridColumn()
        {
            OptionsColumn = new OptionsColumn(this);
            OptionsFilter = new OptionsColumnFilter();
            AppearanceCell = new GridAppearance(AvisarAlteracao);
            AppearanceHeader = new GridAppearance(AvisarAlteracao);
            DisplayFormat = new ColumnFormatInfo();
            Summary = new GridColumnSummaryItemCollection();
        }

        public GridView View { get; internal set; }

        public string Name
        {
            get => nome ?? string.Empty;
            set => nome = value;
        }

        public string Caption
        {
            get => titulo ?? string.Empty;
            set
            {
                titulo = value;
                AvisarAlteracao();
            }
        }

        public string FieldName
        {
            get => campo ?? string.Empty;
            set
            {
                campo = value;
                AvisarAlteracao();
            }
        }

        public bool Visible
        {
            get => visivel;
            set
            {
                if (visivel == value)
                {
                    return;
                }
                visivel = value;
                if (value && indiceVisivel < 0)
                {
                    indiceVisivel = View == null ? 0 : View.Columns.Where(p => p.visivel && p != this).Select(p => p.indiceVisivel).DefaultIfEmpty(-1).Max() + 1;
                }
                else if (!value)
                {
                    indiceVisivel = -1;
                }
                AvisarAlteracao();
            }
        }

        public int VisibleIndex
        {
            get => visivel ? indiceVisivel : -1;
            set
            {
                indiceVisivel = value;
                visivel = value >= 0;
                AvisarAlteracao();
            }
        }

        public int Width
        {
            get => largura;
            set
            {
                largura = value;
                View?.AplicarLarguraColuna(this);
            }
        }

        public int MinWidth
        {
            get => larguraMinima;
            set
            {
                larguraMinima = value;
                AvisarAlteracao();
            }
        }

        /// <summary>0 = sem limite.</summary>
        public int MaxWidth
        {
            get => larguraMaxima;
            set
            {
                larguraMaxima = value;
                AvisarAlteracao();
            }
        }

        public RepositoryItem ColumnEdit
        {
            get => editor;
            set
            {
                editor = value;
                AvisarAlteracao();
            }
        }

        /// <summary>O editor da coluna ou, sem ele, o padrão do tipo do campo (caixa de marcação para bool, texto para o resto).</summary>
        public RepositoryItem RealColumnEdit
        {
            get
            {
                if (editor != null)
                {
                    return editor;
                }
                Type tipo = View?.TipoDoCampo(FieldName);
                bool booleano = tipo == typeof(bool) || tipo == typeof(bool?);
                // Here only bool and bool? get a check box, and every other type gets a plain text
                // item; DevExpress also picks type-specific editors, such as a date editor for
                // DateTime.
                if (editorPadrao == null || (editorPadrao is RepositoryItemCheckEdit) != booleano)
                {
                    editorPadrao = booleano ? new RepositoryItemCheckEdit() : (RepositoryItem)new RepositoryItemTextoGrade();
                }
                return editorPadrao;
            }
        }

        public ColumnSortOrder SortOrder
        {
            get => ordem;
            set
            {
                ordem = value;
                View?.OrdenacaoAlterada(this);
            }
        }

        public int SortIndex
        {
            // In this stub any sorted column reports 0, and setting a value of 0 or more does
            // nothing. In DevExpress, SortIndex is the column's place among the sorted columns,
            // and setting it sorts by that column.
            get => ordem == ColumnSortOrder.None ? -1 : 0;
            set
            {
                if (value < 0)
                {
                    SortOrder = ColumnSortOrder.None;
                }
            }
        }

        public int AbsoluteIndex => View?.Columns.IndexOf(this) ?? -1;

        public object Tag { get; set; }

        public string ToolTip { get; set; }

        public UnboundColumnType UnboundType { get; set; }

        public OptionsColumn OptionsColumn { get; }

        public OptionsColumnFilter OptionsFilter { get; }

        public GridAppearance AppearanceCell { get; }

        public GridAppearance AppearanceHeader { get; }

        public ColumnFormatInfo DisplayFormat { get; }

        public GridColumnSummaryItemCollection Summary { get; }

        /// <summary>O título mostrado: Caption ou, vazio, o nome do campo separado nas maiúsculas.</summary>
        public string GetCaption()
        {
            if (!string.IsNullOrEmpty(titulo))
            {
                return titulo;
            }
            return View?.TituloDoCampo(FieldName) ?? SepararPalavras(FieldName);
        }

        public void BestFit()
        {
            // Fits every column of the view in this stub, where DevExpress fits only this one.
            View?.BestFitColumns();
        }

        public override string ToString()
        {
            return GetCaption();
        }

        internal void DefinirLarguraSemAviso(int inLargura)
        {
            largura = inLargura;
        }

        internal void AvisarAlteracao()
        {
            View?.ColunasAlteradas();
        }

        internal static string SepararPalavras(string inCampo)
        {
            if (string.IsNullOrEmpty(inCampo))
            {
                return string.Empty;
            }
            System.Text.StringBuilder texto = new System.Text.StringBuilder();
            for (int i = 0; i < inCampo.Length; i++)
            {
                char c = inCampo[i];
                if (c == '_')
                {
                    texto.Append(' ');
                    continue;
                }
                if (i > 0 && char.IsUpper(c) && (char.IsLower(inCampo[i - 1]) || (i + 1 < inCampo.Length && char.IsLower(inCampo[i + 1]) && char.IsUpper(inCampo[i - 1]))))
                {
                    texto.Append(' ');
                }
                texto.Append(c);
            }
            return texto.ToString();
        }
    }

    /// <summary>Editor de texto padrão das colunas sem ColumnEdit (o RealColumnEdit delas).</summary>
    internal sealed class RepositoryItemTextoGrade : RepositoryItem
    {
    }

    public class GridColumnCollection : Collection<GridColumn>
    {
        private readonly GridView visao;

        public GridColumnCollection(GridView inVisao)
        {
            visao = inVisao;
        }

        public GridColumn this[string inCampo] => ColumnByFieldName(inCampo);

        public void AddRange(GridColumn[] inColunas)
        {
            foreach (GridColumn coluna in inColunas)
            {
                Add(coluna);
            }
        }

        public GridColumn AddField(string inCampo)
        {
            GridColumn coluna = new GridColumn { FieldName = inCampo, Name = "col" + inCampo };
            Add(coluna);
            return coluna;
        }

        public GridColumn AddVisible(string inCampo, string inTitulo = null)
        {
            GridColumn coluna = AddField(inCampo);
            coluna.Caption = inTitulo;
            coluna.Visible = true;
            return coluna;
        }

        public GridColumn ColumnByFieldName(string inCampo)
        {
            return this.FirstOrDefault(p => string.Equals(p.FieldName, inCampo, StringComparison.Ordinal))
                ?? this.FirstOrDefault(p => string.Equals(p.FieldName, inCampo, StringComparison.OrdinalIgnoreCase));
        }

        public GridColumn ColumnByName(string inNome)
        {
            return this.FirstOrDefault(p => p.Name == inNome);
        }

        protected override void InsertItem(int inIndice, GridColumn inColuna)
        {
            base.InsertItem(inIndice, inColuna);
            inColuna.View = visao;
            visao?.ColunasAlteradas();
        }

        protected override void SetItem(int inIndice, GridColumn inColuna)
        {
            base.SetItem(inIndice, inColuna);
            inColuna.View = visao;
            visao?.ColunasAlteradas();
        }

        protected override void RemoveItem(int inIndice)
        {
            this[inIndice].View = null;
            base.RemoveItem(inIndice);
            visao?.ColunasAlteradas();
        }

        protected override void ClearItems()
        {
            foreach (GridColumn coluna in this)
            {
                coluna.View = null;
            }
            base.ClearItems();
            visao?.ColunasAlteradas();
        }
    }

    public class OptionsColumn
    {
        private readonly GridColumn coluna;
        private bool permitirEdicao = true;
        private bool somenteLeitura;
        private bool larguraFixa;
        private bool mostrarTitulo = true;
        private DefaultBoolean permitirOrdenar = DefaultBoolean.Default;

        public OptionsColumn(GridColumn inColuna)
        {
            coluna = inColuna;
        }

        public bool AllowEdit
        {
            get => permitirEdicao;
            set => permitirEdicao = value;
        }

        /// <summary>Lido ao gravar o valor do editor: o ShowingEditor e o CellValueChanging podem mudá-lo.</summary>
        public bool ReadOnly
        {
            get => somenteLeitura;
            set => somenteLeitura = value;
        }

        public bool AllowMove { get; set; } = true;

        public bool AllowSize { get; set; } = true;

        public bool AllowFocus { get; set; } = true;

        public bool TabStop { get; set; } = true;

        public DefaultBoolean AllowSort
        {
            get => permitirOrdenar;
            set => permitirOrdenar = value;
        }

        public bool FixedWidth
        {
            get => larguraFixa;
            set
            {
                larguraFixa = value;
                coluna?.AvisarAlteracao();
            }
        }

        public bool ShowCaption
        {
            get => mostrarTitulo;
            set
            {
                mostrarTitulo = value;
                coluna?.AvisarAlteracao();
            }
        }
    }

    public class OptionsColumnFilter
    {
        public bool AllowFilter { get; set; } = true;

        public bool AllowAutoFilter { get; set; } = true;
    }

    public class ColumnFormatInfo
    {
        public FormatType FormatType { get; set; }

        public string FormatString { get; set; }

        public string GetDisplayText(object inValor)
        {
            if (inValor == null || inValor is DBNull)
            {
                return string.Empty;
            }

            // FormatString is used whatever FormatType holds, while DevExpress does not apply
            // FormatString when FormatType is None.
            if (!string.IsNullOrEmpty(FormatString))
            {
                if (FormatString.Contains("{0"))
                {
                    return string.Format(CultureInfo.CurrentCulture, FormatString, inValor);
                }
                if (inValor is IFormattable formatavel)
                {
                    return formatavel.ToString(FormatString, CultureInfo.CurrentCulture);
                }
            }

            if (inValor is DateTime data)
            {
                return data.TimeOfDay == TimeSpan.Zero ? data.ToString("d", CultureInfo.CurrentCulture) : data.ToString("g", CultureInfo.CurrentCulture);
            }

            return Convert.ToString(inValor, CultureInfo.CurrentCulture);
        }
    }

    public class GridColumnSummaryItemCollection : Collection<GridSummaryItem>
    {
        public void AddRange(GridSummaryItem[] inItens)
        {
            foreach (GridSummaryItem item in inItens)
            {
                Add(item);
            }
        }
    }
}

namespace DevExpress.XtraGrid
{
    public class GridSummaryItem
    {
        public GridSummaryItem()
        {
        }

        public GridSummaryItem(SummaryItemType inTipo, string inCampo, string inFormato)
        {
            SummaryType = inTipo;
            FieldName = inCampo;
            DisplayFormat = inFormato;
        }

        public SummaryItemType SummaryType { get; set; }

        public string FieldName { get; set; }

        public string DisplayFormat { get; set; }

        public object Tag { get; set; }
    }

    public class GridColumnSummaryItem : GridSummaryItem
    {
        public GridColumnSummaryItem()
        {
        }

        public GridColumnSummaryItem(SummaryItemType inTipo) : base(inTipo, null, null)
        {
        }

        public GridColumnSummaryItem(SummaryItemType inTipo, string inCampo, string inFormato) : base(inTipo, inCampo, inFormato)
        {
        }
    }
}
