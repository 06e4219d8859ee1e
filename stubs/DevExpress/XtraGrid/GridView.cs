// Substituto da biblioteca DevExpress (visão em tabela da grade): só os membros que o programa chama, sobre o System.Windows.Forms.
using DevExpress.Data;
using DevExpress.Data.Filtering;
using DevExpress.Export;
using DevExpress.Printing.ExportHelpers;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraPrinting;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;

namespace DevExpress.XtraGrid.Views.Grid
{
    /// <summary>
    /// Visão em tabela sobre um DataGridView. Os "row handles" são as posições das linhas exibidas (depois do filtro e da
    /// ordenação); GetRow devolve o objeto da fonte (o DataRowView numa DataTable). Coluna de marcação (bool ou
    /// RepositoryItemCheckEdit) alterna no clique; coluna com editor de itens (RepositoryItemImageComboBox) mostra a descrição
    /// do item e abre a lista no clique. ActiveFilterString e o painel de localização filtram as linhas exibidas.
    /// </summary>
    public class GridView : ColumnView
    {
        private readonly GradeDados grade;
        private readonly Panel painelLocalizar;
        private readonly TextBox textoLocalizar;
        private readonly Button fecharLocalizar;
        private object fonteDados;
        private List<object> linhasOrigem = new List<object>();
        private List<object> linhasVisiveis = new List<object>();
        private PropertyDescriptorCollection propriedades = PropertyDescriptorCollection.Empty;
        private Type tipoItem;
        private List<GridColumn> colunasGrade = new List<GridColumn>();
        private bool colunasAlteradas = true;
        private bool recargaPendente;
        private int atualizando;
        private int focoLinha = GridControl.InvalidRowHandle;
        private GridColumn focoColuna;
        private string filtroTexto = string.Empty;
        private CriteriaOperator filtro;
        private bool filtroHabilitado = true;
        private readonly Dictionary<GridColumn, object> filtrosColuna = new Dictionary<GridColumn, object>();
        private string textoBusca = string.Empty;
        private int linhaExpandida = GridControl.InvalidRowHandle;
        private int relacaoExpandida;
        private GridView detalheExibido;
        private bool editorAberto;
        private GridColumn colunaEditor;
        private int linhaEditor = GridControl.InvalidRowHandle;
        private object valorEditor;
        private object valorGravado;
        private CheckEdit caixaMarcacao;
        private bool edicaoNoMouseDown;
        private int[] selecaoAnterior = new int[0];
        internal int avisosSelecao;
        internal int avisosAntesDoClique;

        public GridView()
        {
            Columns = new GridColumnCollection(this);
            OptionsView = new GridOptionsView(AparenciaAlterada);
            OptionsBehavior = new GridOptionsBehavior();
            OptionsSelection = new GridOptionsSelection(AparenciaAlterada);
            OptionsClipboard = new GridOptionsClipboard();
            OptionsCustomization = new GridOptionsCustomization();
            OptionsDetail = new GridOptionsDetail();
            OptionsFind = new ColumnViewOptionsFind();
            Appearance = new GridViewAppearances(AparenciaAlterada);

            grade = new GradeDados(this)
            {
                Dock = DockStyle.Fill,
                AutoGenerateColumns = false,
                AllowUserToAddRows = false,
                AllowUserToDeleteRows = false,
                AllowUserToResizeRows = false,
                AllowUserToOrderColumns = false,
                ReadOnly = true,
                EditMode = DataGridViewEditMode.EditProgrammatically,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect,
                MultiSelect = false,
                BackgroundColor = SystemColors.Window,
                BorderStyle = BorderStyle.None,
                RowHeadersWidth = 24,
                ClipboardCopyMode = DataGridViewClipboardCopyMode.Disable,
                ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize,
                StandardTab = true
            };
            grade.RowTemplate.Height = 22;
            grade.CurrentCellChanged += Grade_CurrentCellChanged;
            grade.SelectionChanged += Grade_SelectionChanged;
            grade.CellFormatting += Grade_CellFormatting;
            grade.CellPainting += Grade_CellPainting;
            grade.ColumnHeaderMouseClick += Grade_ColumnHeaderMouseClick;
            grade.CellMouseDoubleClick += Grade_CellMouseDoubleClick;
            grade.ColumnWidthChanged += Grade_ColumnWidthChanged;

            textoLocalizar = new TextBox { Dock = DockStyle.Fill };
            textoLocalizar.TextChanged += (s, e) => AplicarBusca(textoLocalizar.Text);
            textoLocalizar.KeyDown += TextoLocalizar_KeyDown;
            fecharLocalizar = new Button { Text = "Fechar", Dock = DockStyle.Right, Width = 60, TabStop = false };
            fecharLocalizar.Click += (s, e) => HideFindPanel();
            Label rotuloLocalizar = new Label { Text = "Localizar:", Dock = DockStyle.Left, Width = 70, TextAlign = ContentAlignment.MiddleLeft };
            painelLocalizar = new Panel { Dock = DockStyle.Top, Height = 28, Padding = new Padding(4), Visible = false };
            painelLocalizar.Controls.Add(textoLocalizar);
            painelLocalizar.Controls.Add(fecharLocalizar);
            painelLocalizar.Controls.Add(rotuloLocalizar);

            Painel = new Panel { Dock = DockStyle.Fill };
            Painel.Controls.Add(grade);
            Painel.Controls.Add(painelLocalizar);
        }

        public GridView(GridControl inControle) : this()
        {
            GridControl = inControle;
        }

        #region Propriedades

        public GridColumnCollection Columns { get; }

        public GridOptionsView OptionsView { get; }

        public GridOptionsBehavior OptionsBehavior { get; }

        public GridOptionsSelection OptionsSelection { get; }

        public GridOptionsClipboard OptionsClipboard { get; }

        public GridOptionsCustomization OptionsCustomization { get; }

        public GridOptionsDetail OptionsDetail { get; }

        public ColumnViewOptionsFind OptionsFind { get; }

        public GridViewAppearances Appearance { get; }

        /// <summary>
        /// FocusRectStyle is only stored and plays no part in drawing; DevExpress uses it to choose
        /// how the focus rectangle is drawn.
        /// </summary>
        public DrawFocusRectStyle FocusRectStyle { get; set; } = DrawFocusRectStyle.CellFocus;

        public ScrollVisibility HorzScrollVisibility
        {
            get => grade.ScrollBars == ScrollBars.Vertical || grade.ScrollBars == ScrollBars.None ? ScrollVisibility.Never : ScrollVisibility.Auto;
            set => grade.ScrollBars = value == ScrollVisibility.Never ? ScrollBars.Vertical : ScrollBars.Both;
        }

        /// <summary>
        /// VertScrollVisibility is only stored and does not change the DataGridView's scroll bars;
        /// DevExpress uses it to show or hide the vertical scroll bar.
        /// </summary>
        public ScrollVisibility VertScrollVisibility { get; set; }

        public string ViewCaption { get; set; }

        /// <summary>A fonte exibida: a do GridControl na visão principal, a lista da relação na visão de detalhe.</summary>
        public object DataSource => fonteDados;

        /// <summary>
        /// This stub has no row grouping, so RowCount and DataRowCount give the same number; in
        /// DevExpress, RowCount also counts group rows.
        /// </summary>
        public int RowCount => linhasVisiveis.Count;

        public int DataRowCount => linhasVisiveis.Count;

        public bool IsEmpty => linhasVisiveis.Count == 0;

        public int FocusedRowHandle
        {
            get => focoLinha;
            set
            {
                if (!IsValidRowHandle(value))
                {
                    return;
                }
                MudarFoco(value, true, true);
            }
        }

        public GridColumn FocusedColumn
        {
            get => focoColuna;
            set
            {
                focoColuna = value;
                SincronizarCelulaAtual();
            }
        }

        /// <summary>
        /// ActiveEditor is non-null only while a check box editor is open. While an item-list
        /// editor is open, IsEditing is true but this returns null, whereas DevExpress returns the
        /// in-place editor for any open editor.
        /// </summary>
        public Control ActiveEditor => editorAberto ? caixaMarcacao : null;

        public bool IsEditing => editorAberto;

        public object EditingValue
        {
            get => caixaMarcacao != null ? caixaMarcacao.Checked : valorEditor;
            set
            {
                if (caixaMarcacao != null && value is bool marcado)
                {
                    caixaMarcacao.Checked = marcado;
                }
                valorEditor = value;
            }
        }

        public string ActiveFilterString
        {
            get => filtroTexto;
            set
            {
                string novo = value ?? string.Empty;
                CriteriaOperator criterio = CriteriaOperator.Parse(novo);
                filtrosColuna.Clear();
                DefinirFiltro(novo, criterio);
            }
        }

        public CriteriaOperator ActiveFilterCriteria
        {
            get => filtro;
            set
            {
                filtrosColuna.Clear();
                DefinirFiltro(value?.ToString() ?? string.Empty, value);
            }
        }

        public bool ActiveFilterEnabled
        {
            get => filtroHabilitado;
            set
            {
                if (filtroHabilitado == value)
                {
                    return;
                }
                filtroHabilitado = value;
                if (!string.IsNullOrEmpty(filtroTexto))
                {
                    ReaplicarFiltro(true);
                }
            }
        }

        public bool IsFindPanelVisible => painelLocalizar.Visible;

        public string FindFilterText => textoBusca;

        internal Panel Painel { get; }

        #endregion

        #region Eventos

        public event FocusedRowChangedEventHandler FocusedRowChanged;

        public event RowCellStyleEventHandler RowCellStyle;

        public event CancelEventHandler ShowingEditor;

        public event EventHandler ShownEditor;

        public event EventHandler HiddenEditor;

        public event CellValueChangedEventHandler CellValueChanging;

        public event CellValueChangedEventHandler CellValueChanged;

        public event SelectionChangedEventHandler SelectionChanged;

        public event EventHandler RowCountChanged;

        public event EventHandler ColumnFilterChanged;

        public event CustomMasterRowEventHandler MasterRowExpanded;

        public event CustomMasterRowEventHandler MasterRowCollapsed;

        public event CustomRowCellEditEventHandler CustomRowCellEdit;

        #endregion

        #region Linhas e valores

        public bool IsValidRowHandle(int inLinha)
        {
            return inLinha >= 0 && inLinha < linhasVisiveis.Count;
        }

        public object GetRow(int inLinha)
        {
            return IsValidRowHandle(inLinha) ? linhasVisiveis[inLinha] : null;
        }

        public object GetFocusedRow()
        {
            return GetRow(focoLinha);
        }

        public DataRow GetDataRow(int inLinha)
        {
            return (GetRow(inLinha) as DataRowView)?.Row;
        }

        public DataRow GetFocusedDataRow()
        {
            return GetDataRow(focoLinha);
        }

        public int GetRowHandle(int inIndiceFonte)
        {
            object linha = inIndiceFonte >= 0 && inIndiceFonte < linhasOrigem.Count ? linhasOrigem[inIndiceFonte] : null;
            int indice = linha == null ? -1 : linhasVisiveis.IndexOf(linha);
            return indice < 0 ? GridControl.InvalidRowHandle : indice;
        }

        public int GetDataSourceRowIndex(int inLinha)
        {
            return IsValidRowHandle(inLinha) ? linhasOrigem.IndexOf(linhasVisiveis[inLinha]) : -1;
        }

        /// <summary>
        /// ValorCampo turns DBNull into null, so an empty DataTable cell gives null here;
        /// DevExpress's GetRowCellValue returns DBNull.Value for such a cell.
        /// </summary>
        public object GetRowCellValue(int inLinha, string inCampo)
        {
            object linha = GetRow(inLinha);
            return linha == null ? null : ValorCampo(linha, inCampo);
        }

        public object GetRowCellValue(int inLinha, GridColumn inColuna)
        {
            return inColuna == null ? null : GetRowCellValue(inLinha, inColuna.FieldName);
        }

        public object GetFocusedRowCellValue(string inCampo)
        {
            return GetRowCellValue(focoLinha, inCampo);
        }

        public object GetFocusedRowCellValue(GridColumn inColuna)
        {
            return GetRowCellValue(focoLinha, inColuna);
        }

        public string GetRowCellDisplayText(int inLinha, GridColumn inColuna)
        {
            object linha = GetRow(inLinha);
            return linha == null || inColuna == null ? string.Empty : TextoCelula(inLinha, linha, inColuna);
        }

        public string GetRowCellDisplayText(int inLinha, string inCampo)
        {
            return GetRowCellDisplayText(inLinha, Columns.ColumnByFieldName(inCampo));
        }

        public void SetRowCellValue(int inLinha, string inCampo, object inValor)
        {
            GridColumn coluna = Columns.ColumnByFieldName(inCampo);
            if (coluna != null)
            {
                SetRowCellValue(inLinha, coluna, inValor);
                return;
            }
            object linha = GetRow(inLinha);
            if (linha != null && GravarCampo(linha, inCampo, inValor))
            {
                AtualizarLinhaGrade(inLinha);
            }
        }

        public void SetRowCellValue(int inLinha, GridColumn inColuna, object inValor)
        {
            object linha = GetRow(inLinha);
            if (linha == null || inColuna == null)
            {
                return;
            }
            if (GravarCampo(linha, inColuna.FieldName, inValor))
            {
                AtualizarLinhaGrade(inLinha);
                CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(inLinha, inColuna, ValorCampo(linha, inColuna.FieldName)));
            }
        }

        public void SetFocusedRowCellValue(GridColumn inColuna, object inValor)
        {
            SetRowCellValue(focoLinha, inColuna, inValor);
        }

        public void SetFocusedRowCellValue(string inCampo, object inValor)
        {
            SetRowCellValue(focoLinha, inCampo, inValor);
        }

        /// <summary>Relê a fonte (itens incluídos, excluídos ou alterados no lugar), reaplica filtro e ordem e redesenha.</summary>
        public override void RefreshData()
        {
            RecarregarDados();
        }

        public void RefreshRow(int inLinha)
        {
            AtualizarLinhaGrade(inLinha);
        }

        public void LayoutChanged()
        {
            ColunasAlteradas();
        }

        public void PopulateColumns()
        {
            Columns.Clear();
            int indice = 0;
            foreach (PropertyDescriptor propriedade in propriedades)
            {
                if (!propriedade.IsBrowsable || typeof(IList).IsAssignableFrom(propriedade.PropertyType))
                {
                    continue;
                }
                Columns.Add(new GridColumn { FieldName = propriedade.Name, Name = "col" + propriedade.Name, VisibleIndex = indice++ });
            }
        }

        public GridColumn GetVisibleColumn(int inIndice)
        {
            List<GridColumn> visiveis = ColunasVisiveis();
            return inIndice >= 0 && inIndice < visiveis.Count ? visiveis[inIndice] : null;
        }

        #endregion

        #region Seleção

        public int[] GetSelectedRows()
        {
            if (!OptionsSelection.MultiSelect)
            {
                return IsValidRowHandle(focoLinha) ? new[] { focoLinha } : new int[0];
            }
            return LinhasSelecionadasGrade();
        }

        public int SelectedRowsCount => GetSelectedRows().Length;

        public bool IsRowSelected(int inLinha)
        {
            return GetSelectedRows().Contains(inLinha);
        }

        public void SelectRow(int inLinha)
        {
            if (IsValidRowHandle(inLinha) && inLinha < grade.Rows.Count)
            {
                if (!OptionsSelection.MultiSelect)
                {
                    FocusedRowHandle = inLinha;
                    return;
                }
                grade.Rows[inLinha].Selected = true;
            }
        }

        public void UnselectRow(int inLinha)
        {
            if (IsValidRowHandle(inLinha) && inLinha < grade.Rows.Count)
            {
                grade.Rows[inLinha].Selected = false;
            }
        }

        public void ClearSelection()
        {
            grade.ClearSelection();
        }

        public void SelectAll()
        {
            if (OptionsSelection.MultiSelect)
            {
                grade.SelectAll();
            }
        }

        /// <summary>
        /// BeginSelection and EndSelection have empty bodies in this stub, so SelectionChanged
        /// still fires for each change in between; in DevExpress, the pair batches selection
        /// changes into one notification at EndSelection.
        /// </summary>
        public void BeginSelection()
        {
        }

        public void EndSelection()
        {
        }

        #endregion

        #region Localizar e filtrar

        public void ShowFindPanel()
        {
            painelLocalizar.Visible = true;
            fecharLocalizar.Visible = OptionsFind.ShowCloseButton && !OptionsFind.AlwaysVisible;
            textoLocalizar.Focus();
        }

        public void HideFindPanel()
        {
            if (OptionsFind.AlwaysVisible)
            {
                return;
            }
            painelLocalizar.Visible = false;
            textoLocalizar.Text = string.Empty;
        }

        public void ApplyFindFilter(string inTexto)
        {
            textoLocalizar.Text = inTexto ?? string.Empty;
            AplicarBusca(textoLocalizar.Text);
        }

        public void ClearFindFilter()
        {
            ApplyFindFilter(string.Empty);
        }

        public void ClearColumnsFilter()
        {
            ActiveFilterString = string.Empty;
        }

        private void DefinirFiltro(string inTexto, CriteriaOperator inCriterio)
        {
            if (inTexto == filtroTexto)
            {
                return;
            }
            filtroTexto = inTexto;
            filtro = inCriterio;
            ReaplicarFiltro(true);
        }

        private void ReaplicarFiltro(bool inAvisar)
        {
            if (Inicializando)
            {
                recargaPendente = true;
                return;
            }
            int anterior = linhasVisiveis.Count;
            AplicarFiltroEOrdem();
            PreencherGrade();
            AjustarFocoAposCarga();
            if (inAvisar)
            {
                ColumnFilterChanged?.Invoke(this, EventArgs.Empty);
            }
            if (anterior != linhasVisiveis.Count)
            {
                RowCountChanged?.Invoke(this, EventArgs.Empty);
            }
            AvisarSelecaoSeMudou();
        }

        private void AplicarBusca(string inTexto)
        {
            string texto = (inTexto ?? string.Empty).Trim();
            if (texto == textoBusca)
            {
                return;
            }
            textoBusca = texto;
            ReaplicarFiltro(true);
        }

        private void TextoLocalizar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                if (textoLocalizar.Text.Length > 0)
                {
                    textoLocalizar.Text = string.Empty;
                }
                else
                {
                    HideFindPanel();
                }
                e.SuppressKeyPress = true;
            }
            else if (e.KeyCode == Keys.Down || e.KeyCode == Keys.Enter)
            {
                grade.Focus();
                e.SuppressKeyPress = true;
            }
        }

        private void MostrarMenuFiltro(GridColumn inColuna, Point inPonto)
        {
            ContextMenuStrip menu = new ContextMenuStrip();
            filtrosColuna.TryGetValue(inColuna, out object atual);

            ToolStripMenuItem todos = new ToolStripMenuItem("(Todos)") { Checked = !filtrosColuna.ContainsKey(inColuna) };
            todos.Click += (s, e) => FiltrarColuna(inColuna, false, null);
            menu.Items.Add(todos);
            menu.Items.Add(new ToolStripSeparator());

            Dictionary<string, object> valores = new Dictionary<string, object>();
            foreach (object linha in linhasOrigem)
            {
                object valor = ValorCampo(linha, inColuna.FieldName);
                string texto = TextoValor(inColuna, inColuna.ColumnEdit, valor);
                if (!valores.ContainsKey(texto))
                {
                    valores.Add(texto, valor);
                }
                if (valores.Count >= 300)
                {
                    break;
                }
            }

            foreach (KeyValuePair<string, object> par in valores.OrderBy(p => p.Key, StringComparer.CurrentCultureIgnoreCase))
            {
                object valor = par.Value;
                ToolStripMenuItem item = new ToolStripMenuItem(par.Key.Length == 0 ? "(Vazio)" : par.Key)
                {
                    Checked = filtrosColuna.ContainsKey(inColuna) && CriteriaOperator.Comparar(atual, valor) == 0
                };
                item.Click += (s, e) => FiltrarColuna(inColuna, true, valor);
                menu.Items.Add(item);
            }

            menu.Closed += (s, e) => grade.BeginInvoke(new Action(menu.Dispose));
            menu.Show(grade, inPonto);
        }

        private void FiltrarColuna(GridColumn inColuna, bool inFiltrar, object inValor)
        {
            if (inFiltrar)
            {
                filtrosColuna[inColuna] = inValor;
            }
            else
            {
                filtrosColuna.Remove(inColuna);
            }

            string texto = string.Join(" And ", filtrosColuna.Select(p => p.Value == null || p.Value is DBNull
                ? $"[{p.Key.FieldName}] Is Null"
                : $"[{p.Key.FieldName}] = {CriteriaOperator.Literal(p.Value)}"));
            filtroHabilitado = true;
            DefinirFiltro(texto, CriteriaOperator.Parse(texto));
        }

        #endregion

        #region Editor

        public void ShowEditor()
        {
            if (editorAberto)
            {
                return;
            }
            GridColumn coluna = focoColuna;
            int linha = focoLinha;
            if (coluna == null || !IsValidRowHandle(linha) || !coluna.OptionsColumn.AllowEdit || !OptionsBehavior.Editable)
            {
                return;
            }

            RepositoryItem editor = EditorDaCelula(linha, coluna);
            bool marcacao = EhMarcacao(coluna, editor);
            // This stub opens an editor only for check columns and for columns whose editor
            // exposes an Items list. Any other column gets no editor, unlike DevExpress, which
            // opens a text or other in-place editor for every editable cell.
            if (!marcacao && EditoresRepositorio.Itens(editor) == null)
            {
                return;
            }

            CancelEventArgs argumentos = new CancelEventArgs();
            ShowingEditor?.Invoke(this, argumentos);
            if (argumentos.Cancel || !IsValidRowHandle(linha))
            {
                return;
            }

            object valor = GetRowCellValue(linha, coluna);
            editorAberto = true;
            colunaEditor = coluna;
            linhaEditor = linha;
            valorEditor = valor;
            valorGravado = valor;
            caixaMarcacao = null;
            if (marcacao)
            {
                caixaMarcacao = new CheckEdit();
                caixaMarcacao.Checked = valor is bool marcado && marcado;
                valorGravado = caixaMarcacao.Checked;
            }
            ShownEditor?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>Grava o valor do editor na linha (se mudou e a coluna não está somente leitura), com CellValueChanging/Changed.</summary>
        public bool PostEditor()
        {
            if (!editorAberto)
            {
                return true;
            }
            object novo = caixaMarcacao != null ? caixaMarcacao.Checked : valorEditor;
            if (CriteriaOperator.Comparar(novo, valorGravado) == 0 || !IsValidRowHandle(linhaEditor))
            {
                return true;
            }
            if (ColunaSomenteLeitura(colunaEditor))
            {
                return false;
            }

            CellValueChanging?.Invoke(this, new CellValueChangedEventArgs(linhaEditor, colunaEditor, novo));
            if (ColunaSomenteLeitura(colunaEditor) || !editorAberto)
            {
                return false;
            }

            valorGravado = novo;
            SetRowCellValue(linhaEditor, colunaEditor, novo);
            return true;
        }

        public void CloseEditor()
        {
            if (!editorAberto)
            {
                return;
            }
            PostEditor();
            HideEditor();
        }

        public void HideEditor()
        {
            if (!editorAberto)
            {
                return;
            }
            editorAberto = false;
            caixaMarcacao?.Dispose();
            caixaMarcacao = null;
            colunaEditor = null;
            edicaoNoMouseDown = true;
            if (GridControl?.MainView is GridView principal)
            {
                principal.edicaoNoMouseDown = true;
            }
            HiddenEditor?.Invoke(this, EventArgs.Empty);
        }

        private bool ColunaSomenteLeitura(GridColumn inColuna)
        {
            return inColuna == null || inColuna.OptionsColumn.ReadOnly || !inColuna.OptionsColumn.AllowEdit || OptionsBehavior.ReadOnly || !OptionsBehavior.Editable;
        }

        private void AbrirListaItens(int inLinha, GridColumn inColuna, RepositoryItem inEditor)
        {
            List<KeyValuePair<object, string>> itens = EditoresRepositorio.Itens(inEditor);
            if (itens == null || !editorAberto)
            {
                return;
            }

            ContextMenuStrip menu = new ContextMenuStrip();
            bool escolhido = false;
            foreach (KeyValuePair<object, string> item in itens)
            {
                object valor = item.Key;
                ToolStripMenuItem opcao = new ToolStripMenuItem(string.IsNullOrEmpty(item.Value) ? " " : item.Value)
                {
                    Checked = CriteriaOperator.Comparar(valor, valorEditor) == 0,
                    Enabled = !ColunaSomenteLeitura(inColuna)
                };
                opcao.Click += (s, e) =>
                {
                    escolhido = true;
                    EscolherItem(inEditor, valor);
                };
                menu.Items.Add(opcao);
            }
            menu.Closed += (s, e) =>
            {
                grade.BeginInvoke(new Action(() =>
                {
                    if (!escolhido)
                    {
                        HideEditor();
                    }
                    menu.Dispose();
                }));
            };

            Rectangle celula = grade.GetCellDisplayRectangle(IndiceColunaGrade(inColuna), inLinha, false);
            menu.Show(grade, new Point(celula.Left, celula.Bottom));
        }

        private void EscolherItem(RepositoryItem inEditor, object inValor)
        {
            if (!editorAberto)
            {
                return;
            }
            if (CriteriaOperator.Comparar(inValor, valorEditor) != 0)
            {
                valorEditor = inValor;
                EditoresRepositorio.AvisarValorAlterado(inEditor, this);
            }
            CloseEditor();
            RedesenharLinhas();
        }

        #endregion

        #region Mestre-detalhe

        public void ExpandMasterRow(int inLinha)
        {
            ExpandMasterRow(inLinha, 0);
        }

        /// <summary>
        /// Only one master row can be expanded at a time here, because expanding a row replaces
        /// linhaExpandida and the single detail area; DevExpress keeps several master rows expanded
        /// unless OptionsDetail.AllowOnlyOneMasterRowExpanded is set.
        /// </summary>
        public void ExpandMasterRow(int inLinha, int inRelacao)
        {
            GridLevelNode no = NoDetalhe(inRelacao);
            if (no == null || !IsValidRowHandle(inLinha) || !(no.LevelTemplate is GridView detalhe))
            {
                return;
            }
            linhaExpandida = inLinha;
            relacaoExpandida = inRelacao;
            detalheExibido = detalhe;
            detalhe.DefinirFonte(DadosRelacao(GetRow(inLinha), no.RelationName));
            GridControl?.MostrarDetalhe(detalhe, no.RelationName);
            MasterRowExpanded?.Invoke(this, new CustomMasterRowEventArgs(inLinha, inRelacao));
        }

        public void CollapseMasterRow(int inLinha)
        {
            if (inLinha != linhaExpandida || detalheExibido == null)
            {
                return;
            }
            RecolherDetalhe();
            MasterRowCollapsed?.Invoke(this, new CustomMasterRowEventArgs(inLinha, relacaoExpandida));
        }

        public void CollapseAllDetails()
        {
            CollapseMasterRow(linhaExpandida);
        }

        public void SetMasterRowExpanded(int inLinha, bool inExpandir)
        {
            if (inExpandir)
            {
                ExpandMasterRow(inLinha);
            }
            else
            {
                CollapseMasterRow(inLinha);
            }
        }

        public bool GetRowExpanded(int inLinha)
        {
            return detalheExibido != null && inLinha == linhaExpandida && IsValidRowHandle(inLinha);
        }

        public bool GetMasterRowExpanded(int inLinha)
        {
            return GetRowExpanded(inLinha);
        }

        public BaseView GetDetailView(int inLinha, int inRelacao)
        {
            return GetRowExpanded(inLinha) && inRelacao == relacaoExpandida ? detalheExibido : null;
        }

        public BaseView GetVisibleDetailView(int inLinha)
        {
            return GetRowExpanded(inLinha) ? detalheExibido : null;
        }

        private GridLevelNode NoDetalhe(int inRelacao)
        {
            // A view shown as a detail never finds a level node here, so details cannot nest
            // deeper than one level; DevExpress supports several nested detail levels.
            if (GridControl == null || IsDetailView || GridControl.MainView != this || !OptionsDetail.EnableMasterViewMode)
            {
                return null;
            }
            GridLevelNodeCollection nos = GridControl.LevelTree.Nodes;
            return inRelacao >= 0 && inRelacao < nos.Count ? nos[inRelacao] : null;
        }

        private void RecolherDetalhe()
        {
            linhaExpandida = GridControl.InvalidRowHandle;
            detalheExibido = null;
            GridControl?.OcultarDetalhe();
        }

        private void AtualizarDetalheAposCarga()
        {
            if (detalheExibido == null)
            {
                return;
            }
            GridLevelNode no = NoDetalhe(relacaoExpandida);
            if (no == null || !IsValidRowHandle(linhaExpandida))
            {
                RecolherDetalhe();
                return;
            }
            detalheExibido.DefinirFonte(DadosRelacao(GetRow(linhaExpandida), no.RelationName));
        }

        private object DadosRelacao(object inLinha, string inRelacao)
        {
            if (inLinha == null || string.IsNullOrEmpty(inRelacao))
            {
                return null;
            }
            PropertyDescriptor propriedade = TypeDescriptor.GetProperties(inLinha).Find(inRelacao, true);
            if (propriedade != null)
            {
                return propriedade.GetValue(inLinha);
            }
            if (inLinha is DataRowView linhaTabela && linhaTabela.DataView.Table.ChildRelations.Contains(inRelacao))
            {
                return linhaTabela.CreateChildView(inRelacao);
            }
            return null;
        }

        #endregion

        #region Outros

        public GridHitInfo CalcHitInfo(Point inPonto)
        {
            GridHitInfo info = new GridHitInfo { HitPoint = inPonto, View = this };
            Point ponto = GridControl != null ? GridControl.ConverterPonto(grade, inPonto, true) : inPonto;
            if (!grade.Visible || ponto.X < 0 || ponto.Y < 0 || ponto.X >= grade.Width || ponto.Y >= grade.Height)
            {
                return info;
            }

            DataGridView.HitTestInfo teste = grade.HitTest(ponto.X, ponto.Y);
            switch (teste.Type)
            {
                case DataGridViewHitTestType.Cell:
                    info.HitTest = GridHitTest.RowCell;
                    info.RowHandle = teste.RowIndex;
                    info.Column = ColunaDaGrade(teste.ColumnIndex);
                    break;
                case DataGridViewHitTestType.RowHeader:
                    info.HitTest = GridHitTest.RowIndicator;
                    info.RowHandle = teste.RowIndex;
                    break;
                case DataGridViewHitTestType.ColumnHeader:
                    info.HitTest = GridHitTest.Column;
                    info.Column = ColunaDaGrade(teste.ColumnIndex);
                    break;
                case DataGridViewHitTestType.TopLeftHeader:
                    info.HitTest = GridHitTest.ColumnPanel;
                    break;
                default:
                    info.HitTest = GridHitTest.EmptyRow;
                    break;
            }
            return info;
        }

        public GridHitInfo CalcHitInfo(int inX, int inY)
        {
            return CalcHitInfo(new Point(inX, inY));
        }

        /// <summary>Ajusta a largura das colunas exibidas ao maior texto (título e células), entre MinWidth e MaxWidth.</summary>
        public void BestFitColumns()
        {
            if (colunasAlteradas && !Inicializando)
            {
                PreencherGrade();
            }
            Font fonteGrade = grade.Font;
            Font fonteTitulo = Appearance.HeaderPanel.Font ?? grade.ColumnHeadersDefaultCellStyle.Font ?? fonteGrade;
            // Only the first 2000 displayed rows are measured. DevExpress measures every row
            // unless OptionsView.BestFitMaxRowCount sets a limit.
            int limite = Math.Min(linhasVisiveis.Count, 2000);

            atualizando++;
            try
            {
                for (int i = 0; i < colunasGrade.Count; i++)
                {
                    GridColumn coluna = colunasGrade[i];
                    Font fonteCelula = coluna.AppearanceCell.Font ?? fonteGrade;
                    Font fonteCabecalho = coluna.AppearanceHeader.Font ?? fonteTitulo;
                    string titulo = coluna.OptionsColumn.ShowCaption ? coluna.GetCaption() : string.Empty;
                    int largura = TextRenderer.MeasureText(titulo, fonteCabecalho).Width + 22;
                    if (EhMarcacao(coluna, coluna.ColumnEdit))
                    {
                        largura = Math.Max(largura, 40);
                    }
                    else
                    {
                        for (int linha = 0; linha < limite; linha++)
                        {
                            RepositoryItem editor = EditorDaCelula(linha, coluna);
                            object valor = ValorCampo(linhasVisiveis[linha], coluna.FieldName);
                            if (EditoresRepositorio.SoImagem(editor) && EditoresRepositorio.Imagem(editor, valor) is Image imagem)
                            {
                                largura = Math.Max(largura, imagem.Width + 12);
                                continue;
                            }
                            string texto = TextoValor(coluna, editor, valor);
                            if (texto.Length > 0)
                            {
                                largura = Math.Max(largura, TextRenderer.MeasureText(texto, fonteCelula).Width + 12);
                            }
                        }
                    }
                    largura = LimitarLargura(coluna, largura);
                    coluna.DefinirLarguraSemAviso(largura);
                    AplicarLarguraGrade(grade.Columns[i], coluna);
                }
            }
            finally
            {
                atualizando--;
            }
        }

        public void ExportToXlsx(string inCaminho)
        {
            ExportToXlsx(inCaminho, null);
        }

        /// <summary>Grava uma planilha .xlsx: linhas do CustomizeSheetHeader, títulos das colunas exibidas e as linhas exibidas.</summary>
        public void ExportToXlsx(string inCaminho, XlsxExportOptionsEx inOpcoes)
        {
            CloseEditor();
            if (colunasAlteradas && !Inicializando)
            {
                PreencherGrade();
            }
            PlanilhaXlsx planilha = new PlanilhaXlsx(string.IsNullOrEmpty(inOpcoes?.SheetName) ? ViewCaption ?? Name : inOpcoes.SheetName);
            inOpcoes?.AoPersonalizarCabecalho(new ContextEventArgs(planilha));

            List<GridColumn> colunas = ColunasVisiveis();
            if (inOpcoes?.ShowColumnHeaders ?? true)
            {
                XlFormattingObject formatoTitulo = new XlFormattingObject { Font = new XlCellFont { Bold = true }, BackColor = Color.FromArgb(230, 230, 230) };
                planilha.AddRow(colunas.Select(p => new CellObject { Value = p.GetCaption(), Formatting = formatoTitulo }).ToArray());
            }

            for (int linha = 0; linha < linhasVisiveis.Count; linha++)
            {
                object objeto = linhasVisiveis[linha];
                planilha.AddRow(colunas.Select(p =>
                {
                    object valor = ValorCampo(objeto, p.FieldName);
                    RepositoryItem editor = EditorDaCelula(linha, p);
                    bool numeroSemFormato = CriteriaOperator.EhNumero(valor) && string.IsNullOrEmpty(p.DisplayFormat.FormatString) && EditoresRepositorio.Itens(editor) == null;
                    return new CellObject { Value = valor is bool || numeroSemFormato ? valor : TextoCelula(linha, objeto, p) };
                }).ToArray());
            }

            for (int i = 0; i < colunas.Count; i++)
            {
                planilha.DefinirLarguraColuna(i, Math.Max(6, colunas[i].Width / 7.0));
            }
            planilha.Salvar(inCaminho);
        }

        public void CopyToClipboard()
        {
            int[] linhas = GetSelectedRows();
            if (linhas.Length == 0)
            {
                return;
            }
            List<GridColumn> colunas = ColunasVisiveis();
            StringBuilder texto = new StringBuilder();
            if (OptionsClipboard.CopyColumnHeaders != DefaultBoolean.False)
            {
                texto.AppendLine(string.Join("\t", colunas.Select(p => p.GetCaption())));
            }
            foreach (int linha in linhas)
            {
                texto.AppendLine(string.Join("\t", colunas.Select(p => TextoCelula(linha, GetRow(linha), p))));
            }
            Clipboard.SetText(texto.ToString().TrimEnd('\r', '\n'), TextDataFormat.UnicodeText);
        }

        public void MoveFirst()
        {
            FocusedRowHandle = 0;
        }

        public void MoveLast()
        {
            FocusedRowHandle = linhasVisiveis.Count - 1;
        }

        public void MoveNext()
        {
            FocusedRowHandle = focoLinha + 1;
        }

        public void MovePrev()
        {
            FocusedRowHandle = focoLinha - 1;
        }

        protected override void AoTerminarInicializacao()
        {
            if (recargaPendente)
            {
                recargaPendente = false;
                RecarregarDados();
            }
            else if (colunasAlteradas && grade.Columns.Count > 0)
            {
                PreencherGrade();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                Painel.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Carga e exibição

        internal void DefinirFonte(object inFonte)
        {
            if (editorAberto)
            {
                HideEditor();
            }
            fonteDados = inFonte;
            RecarregarDados();
        }

        internal void ColunasAlteradas()
        {
            colunasAlteradas = true;
            if (!Inicializando && grade.Columns.Count > 0)
            {
                PreencherGrade();
            }
        }

        internal void OrdenacaoAlterada(GridColumn inColuna)
        {
            if (inColuna.SortOrder != ColumnSortOrder.None)
            {
                // Giving one column a sort order clears the sort on every other column, so only
                // one column is ever sorted; DevExpress keeps several sorted columns, for example
                // through Shift+click on the headers.
                foreach (GridColumn outra in Columns.Where(p => p != inColuna && p.SortOrder != ColumnSortOrder.None).ToList())
                {
                    outra.SortOrder = ColumnSortOrder.None;
                }
            }
            if (Inicializando || fonteDados == null)
            {
                return;
            }
            ReaplicarFiltro(false);
        }

        internal void AplicarLarguraColuna(GridColumn inColuna)
        {
            int indice = colunasGrade.IndexOf(inColuna);
            if (indice >= 0 && indice < grade.Columns.Count)
            {
                atualizando++;
                try
                {
                    AplicarLarguraGrade(grade.Columns[indice], inColuna);
                }
                finally
                {
                    atualizando--;
                }
            }
        }

        internal Type TipoDoCampo(string inCampo)
        {
            return propriedades.Find(inCampo ?? string.Empty, true)?.PropertyType;
        }

        internal string TituloDoCampo(string inCampo)
        {
            PropertyDescriptor propriedade = propriedades.Find(inCampo ?? string.Empty, true);
            if (propriedade != null && !string.IsNullOrEmpty(propriedade.DisplayName) && propriedade.DisplayName != propriedade.Name)
            {
                return propriedade.DisplayName;
            }
            return GridColumn.SepararPalavras(inCampo);
        }

        private void AparenciaAlterada()
        {
            if (grade != null && grade.Columns.Count > 0 && !Inicializando)
            {
                AplicarAparenciaGrade();
                grade.Invalidate();
            }
        }

        private void RecarregarDados()
        {
            if (Inicializando)
            {
                recargaPendente = true;
                return;
            }
            if (editorAberto)
            {
                HideEditor();
            }

            int anterior = linhasVisiveis.Count;
            LerFonte();
            if (Columns.Count == 0 && propriedades.Count > 0 && OptionsBehavior.AutoPopulateColumns)
            {
                PopulateColumns();
            }
            AplicarFiltroEOrdem();
            PreencherGrade();
            AjustarFocoAposCarga();
            AtualizarDetalheAposCarga();
            if (anterior != linhasVisiveis.Count)
            {
                RowCountChanged?.Invoke(this, EventArgs.Empty);
            }
            AvisarSelecaoSeMudou();
        }

        private void LerFonte()
        {
            linhasOrigem = new List<object>();
            if (fonteDados == null)
            {
                return;
            }

            object lista = fonteDados;
            if (lista is IListSource fonteLista)
            {
                lista = fonteLista.GetList();
            }
            if (lista is IEnumerable enumeravel && !(lista is string))
            {
                foreach (object item in enumeravel)
                {
                    linhasOrigem.Add(item);
                }
            }

            PropertyDescriptorCollection novas;
            try
            {
                novas = ListBindingHelper.GetListItemProperties(fonteDados);
            }
            catch (Exception)
            {
                novas = PropertyDescriptorCollection.Empty;
            }
            if ((novas == null || novas.Count == 0) && linhasOrigem.Count > 0)
            {
                novas = TypeDescriptor.GetProperties(linhasOrigem[0]);
            }
            Type novoTipo = linhasOrigem.Count > 0 ? linhasOrigem[0].GetType() : ListBindingHelper.GetListItemType(fonteDados);
            if (novoTipo != tipoItem || propriedades.Count != (novas?.Count ?? 0))
            {
                colunasAlteradas = true;
            }
            tipoItem = novoTipo;
            propriedades = novas ?? PropertyDescriptorCollection.Empty;
        }

        private void AplicarFiltroEOrdem()
        {
            IEnumerable<object> linhas = linhasOrigem;

            if (filtro != null && filtroHabilitado)
            {
                CriteriaOperator criterio = filtro;
                linhas = linhas.Where(linha => CriteriaOperator.CriterioAtende(criterio, campo => ValorCampo(linha, campo)));
            }

            if (textoBusca.Length > 0)
            {
                List<GridColumn> colunas = ColunasVisiveis();
                string busca = textoBusca;
                linhas = linhas.Where(linha => colunas.Any(coluna =>
                    TextoValor(coluna, coluna.ColumnEdit, ValorCampo(linha, coluna.FieldName)).IndexOf(busca, StringComparison.CurrentCultureIgnoreCase) >= 0));
            }

            GridColumn ordenada = Columns.FirstOrDefault(p => p.SortOrder != ColumnSortOrder.None);
            if (ordenada != null)
            {
                Comparison<object> comparar = (a, b) => CompararParaOrdem(ValorCampo(a, ordenada.FieldName), ValorCampo(b, ordenada.FieldName));
                List<object> ordenadas = linhas.ToList();
                List<KeyValuePair<int, object>> indexadas = ordenadas.Select((p, i) => new KeyValuePair<int, object>(i, p)).ToList();
                indexadas.Sort((a, b) =>
                {
                    int resultado = comparar(a.Value, b.Value);
                    if (ordenada.SortOrder == ColumnSortOrder.Descending)
                    {
                        resultado = -resultado;
                    }
                    return resultado != 0 ? resultado : a.Key.CompareTo(b.Key);
                });
                linhas = indexadas.Select(p => p.Value);
            }

            linhasVisiveis = linhas.ToList();
        }

        private static int CompararParaOrdem(object inA, object inB)
        {
            bool aNulo = inA == null || inA is DBNull;
            bool bNulo = inB == null || inB is DBNull;
            if (aNulo || bNulo)
            {
                return aNulo == bNulo ? 0 : aNulo ? -1 : 1;
            }
            if (inA.GetType() == inB.GetType() && inA is IComparable comparavel)
            {
                return comparavel.CompareTo(inB);
            }
            return CriteriaOperator.Comparar(inA, inB) ?? 0;
        }

        private List<GridColumn> ColunasVisiveis()
        {
            return Columns.Select((coluna, indice) => new { coluna, indice })
                .Where(p => p.coluna.Visible)
                .OrderBy(p => p.coluna.VisibleIndex)
                .ThenBy(p => p.indice)
                .Select(p => p.coluna)
                .ToList();
        }

        private void PreencherGrade()
        {
            atualizando++;
            try
            {
                if (colunasAlteradas)
                {
                    ReconstruirColunasGrade();
                }

                grade.Rows.Clear();
                if (grade.Columns.Count > 0 && linhasVisiveis.Count > 0)
                {
                    DataGridViewRow[] linhas = new DataGridViewRow[linhasVisiveis.Count];
                    for (int i = 0; i < linhas.Length; i++)
                    {
                        DataGridViewRow linha = new DataGridViewRow();
                        linha.CreateCells(grade);
                        PreencherCelulas(linha, i);
                        linhas[i] = linha;
                    }
                    grade.Rows.AddRange(linhas);
                }
                AtualizarGlifosOrdem();
            }
            finally
            {
                atualizando--;
            }
        }

        private void ReconstruirColunasGrade()
        {
            colunasAlteradas = false;
            grade.Columns.Clear();
            colunasGrade = ColunasVisiveis();
            foreach (GridColumn coluna in colunasGrade)
            {
                DataGridViewColumn colunaGrade = EhMarcacao(coluna, coluna.ColumnEdit)
                    ? (DataGridViewColumn)new DataGridViewCheckBoxColumn { ThreeState = false }
                    : new DataGridViewTextBoxColumn();
                colunaGrade.Name = string.IsNullOrEmpty(coluna.Name) ? coluna.FieldName : coluna.Name;
                colunaGrade.HeaderText = coluna.OptionsColumn.ShowCaption ? coluna.GetCaption() : string.Empty;
                colunaGrade.ToolTipText = coluna.ToolTip ?? coluna.GetCaption();
                colunaGrade.Tag = coluna;
                colunaGrade.ReadOnly = true;
                colunaGrade.SortMode = DataGridViewColumnSortMode.Programmatic;
                colunaGrade.MinimumWidth = Math.Max(2, coluna.MinWidth);
                colunaGrade.Resizable = coluna.OptionsColumn.FixedWidth || !coluna.OptionsColumn.AllowSize ? DataGridViewTriState.False : DataGridViewTriState.True;
                if (coluna.AppearanceCell.Font != null)
                {
                    colunaGrade.DefaultCellStyle.Font = coluna.AppearanceCell.Font;
                }
                if (!coluna.AppearanceCell.ForeColor.IsEmpty)
                {
                    colunaGrade.DefaultCellStyle.ForeColor = coluna.AppearanceCell.ForeColor;
                }
                if (!coluna.AppearanceCell.BackColor.IsEmpty)
                {
                    colunaGrade.DefaultCellStyle.BackColor = coluna.AppearanceCell.BackColor;
                }
                DataGridViewContentAlignment? alinhamento = coluna.AppearanceCell.Alinhamento();
                if (alinhamento.HasValue)
                {
                    colunaGrade.DefaultCellStyle.Alignment = alinhamento.Value;
                }
                if (coluna.AppearanceHeader.Font != null)
                {
                    colunaGrade.HeaderCell.Style.Font = coluna.AppearanceHeader.Font;
                }
                grade.Columns.Add(colunaGrade);
                AplicarLarguraGrade(colunaGrade, coluna);
            }
            AplicarAparenciaGrade();
        }

        private void AplicarAparenciaGrade()
        {
            grade.MultiSelect = OptionsSelection.MultiSelect;
            grade.RowHeadersVisible = OptionsView.ShowIndicator;
            grade.ColumnHeadersVisible = OptionsView.ShowColumnHeaders;
            if (Appearance.HeaderPanel.Font != null)
            {
                grade.ColumnHeadersDefaultCellStyle.Font = Appearance.HeaderPanel.Font;
            }
            if (Appearance.Row.Font != null)
            {
                grade.DefaultCellStyle.Font = Appearance.Row.Font;
            }
            if (!Appearance.FocusedRow.BackColor.IsEmpty)
            {
                grade.DefaultCellStyle.SelectionBackColor = Appearance.FocusedRow.BackColor;
            }
            if (!Appearance.FocusedRow.ForeColor.IsEmpty)
            {
                grade.DefaultCellStyle.SelectionForeColor = Appearance.FocusedRow.ForeColor;
            }
            foreach (DataGridViewColumn colunaGrade in grade.Columns)
            {
                if (colunaGrade.Tag is GridColumn coluna)
                {
                    AplicarLarguraGrade(colunaGrade, coluna);
                }
            }
        }

        private void AplicarLarguraGrade(DataGridViewColumn inColunaGrade, GridColumn inColuna)
        {
            int largura = LimitarLargura(inColuna, inColuna.Width > 0 ? inColuna.Width : 75);
            bool preencher = OptionsView.ColumnAutoWidth && !inColuna.OptionsColumn.FixedWidth;
            inColunaGrade.AutoSizeMode = preencher ? DataGridViewAutoSizeColumnMode.Fill : DataGridViewAutoSizeColumnMode.None;
            if (preencher)
            {
                inColunaGrade.FillWeight = Math.Max(1, largura);
            }
            else
            {
                inColunaGrade.Width = largura;
            }
        }

        private static int LimitarLargura(GridColumn inColuna, int inLargura)
        {
            int largura = Math.Max(inLargura, Math.Max(2, inColuna.MinWidth));
            if (inColuna.MaxWidth > 0)
            {
                largura = Math.Min(largura, Math.Max(inColuna.MaxWidth, inColuna.MinWidth));
            }
            return largura;
        }

        private void PreencherCelulas(DataGridViewRow inLinhaGrade, int inLinha)
        {
            object objeto = linhasVisiveis[inLinha];
            for (int i = 0; i < colunasGrade.Count && i < inLinhaGrade.Cells.Count; i++)
            {
                GridColumn coluna = colunasGrade[i];
                if (inLinhaGrade.Cells[i] is DataGridViewCheckBoxCell)
                {
                    object valor = ValorCampo(objeto, coluna.FieldName);
                    inLinhaGrade.Cells[i].Value = valor is bool marcado && marcado;
                }
                else
                {
                    RepositoryItem editor = EditorDaCelula(inLinha, coluna);
                    object valor = ValorCampo(objeto, coluna.FieldName);
                    string texto = TextoValor(coluna, editor, valor);
                    Image imagem = EditoresRepositorio.SoImagem(editor) ? EditoresRepositorio.Imagem(editor, valor) : null;
                    inLinhaGrade.Cells[i].Value = texto;
                    inLinhaGrade.Cells[i].Tag = imagem;
                    inLinhaGrade.Cells[i].ToolTipText = imagem != null ? texto : string.Empty;
                }
            }
        }

        private void AtualizarLinhaGrade(int inLinha)
        {
            if (inLinha < 0 || inLinha >= grade.Rows.Count || inLinha >= linhasVisiveis.Count)
            {
                return;
            }
            atualizando++;
            try
            {
                PreencherCelulas(grade.Rows[inLinha], inLinha);
                grade.InvalidateRow(inLinha);
            }
            finally
            {
                atualizando--;
            }
        }

        private void RedesenharLinhas()
        {
            for (int i = 0; i < grade.Rows.Count; i++)
            {
                AtualizarLinhaGrade(i);
            }
        }

        private void AtualizarGlifosOrdem()
        {
            for (int i = 0; i < colunasGrade.Count && i < grade.Columns.Count; i++)
            {
                ColumnSortOrder ordem = colunasGrade[i].SortOrder;
                grade.Columns[i].HeaderCell.SortGlyphDirection = ordem == ColumnSortOrder.Ascending ? SortOrder.Ascending
                    : ordem == ColumnSortOrder.Descending ? SortOrder.Descending : SortOrder.None;
            }
        }

        private void AjustarFocoAposCarga()
        {
            int anterior = focoLinha;
            if (linhasVisiveis.Count == 0)
            {
                focoLinha = GridControl.InvalidRowHandle;
            }
            else if (focoLinha < 0 || focoLinha >= linhasVisiveis.Count || !OptionsBehavior.KeepFocusedRowOnUpdate && anterior != 0)
            {
                focoLinha = 0;
            }
            if (focoColuna == null || !colunasGrade.Contains(focoColuna))
            {
                focoColuna = colunasGrade.FirstOrDefault();
            }
            SincronizarCelulaAtual();
            if (anterior != focoLinha)
            {
                FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(anterior, focoLinha));
            }
        }

        private void MudarFoco(int inLinha, bool inSincronizar, bool inSelecionar)
        {
            if (editorAberto && inLinha != linhaEditor)
            {
                CloseEditor();
            }
            int anterior = focoLinha;
            focoLinha = inLinha;
            if (inSincronizar)
            {
                SincronizarCelulaAtual(inSelecionar);
            }
            if (anterior != focoLinha)
            {
                FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(anterior, focoLinha));
            }
        }

        private void SincronizarCelulaAtual(bool inSelecionar = true)
        {
            atualizando++;
            try
            {
                if (IsValidRowHandle(focoLinha) && focoLinha < grade.Rows.Count && grade.Columns.Count > 0)
                {
                    int indiceColuna = Math.Max(0, IndiceColunaGrade(focoColuna));
                    DataGridViewCell celula = grade.Rows[focoLinha].Cells[indiceColuna];
                    if (grade.CurrentCell != celula)
                    {
                        grade.CurrentCell = celula;
                    }
                    if (inSelecionar && !OptionsSelection.MultiSelect && !grade.Rows[focoLinha].Selected)
                    {
                        grade.ClearSelection();
                        grade.Rows[focoLinha].Selected = true;
                    }
                }
                else if (grade.CurrentCell != null && grade.Rows.Count == 0)
                {
                    grade.CurrentCell = null;
                }
            }
            catch (InvalidOperationException)
            {
            }
            catch (ArgumentException)
            {
            }
            finally
            {
                atualizando--;
            }
        }

        private int[] LinhasSelecionadasGrade()
        {
            return grade.SelectedRows.Cast<DataGridViewRow>().Select(p => p.Index).Where(IsValidRowHandle).OrderBy(p => p).ToArray();
        }

        private void AvisarSelecaoSeMudou()
        {
            int[] atual = GetSelectedRows();
            if (!atual.SequenceEqual(selecaoAnterior))
            {
                selecaoAnterior = atual;
                avisosSelecao++;
                SelectionChanged?.Invoke(this, new SelectionChangedEventArgs());
            }
        }

        private int IndiceColunaGrade(GridColumn inColuna)
        {
            return inColuna == null ? -1 : colunasGrade.IndexOf(inColuna);
        }

        private GridColumn ColunaDaGrade(int inIndice)
        {
            return inIndice >= 0 && inIndice < colunasGrade.Count ? colunasGrade[inIndice] : null;
        }

        private bool EhMarcacao(GridColumn inColuna, RepositoryItem inEditor)
        {
            if (inEditor is RepositoryItemCheckEdit)
            {
                return true;
            }
            if (inEditor != null)
            {
                return false;
            }
            Type tipo = TipoDoCampo(inColuna.FieldName);
            return tipo == typeof(bool) || tipo == typeof(bool?);
        }

        private RepositoryItem EditorDaCelula(int inLinha, GridColumn inColuna)
        {
            RepositoryItem editor = inColuna.ColumnEdit;
            if (CustomRowCellEdit != null)
            {
                CustomRowCellEditEventArgs argumentos = new CustomRowCellEditEventArgs(inLinha, inColuna, editor, GetRowCellValue(inLinha, inColuna));
                CustomRowCellEdit(this, argumentos);
                editor = argumentos.RepositoryItem;
            }
            return editor;
        }

        private string TextoCelula(int inLinha, object inObjeto, GridColumn inColuna)
        {
            object valor = ValorCampo(inObjeto, inColuna.FieldName);
            return TextoValor(inColuna, EditorDaCelula(inLinha, inColuna), valor);
        }

        private static string TextoValor(GridColumn inColuna, RepositoryItem inEditor, object inValor)
        {
            List<KeyValuePair<object, string>> itens = EditoresRepositorio.Itens(inEditor);
            if (itens != null)
            {
                foreach (KeyValuePair<object, string> item in itens)
                {
                    if (CriteriaOperator.Comparar(item.Key, inValor) == 0)
                    {
                        return item.Value ?? string.Empty;
                    }
                }
            }
            if (inValor is Enum enumerado && string.IsNullOrEmpty(inColuna.DisplayFormat.FormatString))
            {
                return EditoresRepositorio.NomeEnum(enumerado);
            }
            return inColuna.DisplayFormat.GetDisplayText(inValor);
        }

        private object ValorCampo(object inLinha, string inCampo)
        {
            if (inLinha == null || string.IsNullOrEmpty(inCampo))
            {
                return null;
            }
            PropertyDescriptor propriedade = propriedades.Find(inCampo, false) ?? propriedades.Find(inCampo, true);
            if (propriedade == null || !propriedade.ComponentType.IsInstanceOfType(inLinha) && !(inLinha is ICustomTypeDescriptor))
            {
                propriedade = TypeDescriptor.GetProperties(inLinha).Find(inCampo, true);
            }
            try
            {
                object valor = propriedade?.GetValue(inLinha);
                return valor is DBNull ? null : valor;
            }
            catch (Exception)
            {
                return null;
            }
        }

        private bool GravarCampo(object inLinha, string inCampo, object inValor)
        {
            PropertyDescriptor propriedade = propriedades.Find(inCampo, true) ?? TypeDescriptor.GetProperties(inLinha).Find(inCampo, true);
            if (propriedade == null || propriedade.IsReadOnly)
            {
                return false;
            }
            propriedade.SetValue(inLinha, Converter(inValor, propriedade.PropertyType));
            return true;
        }

        private static object Converter(object inValor, Type inTipo)
        {
            Type tipo = Nullable.GetUnderlyingType(inTipo) ?? inTipo;
            if (inValor == null || inValor is DBNull)
            {
                return inTipo.IsValueType && Nullable.GetUnderlyingType(inTipo) == null ? Activator.CreateInstance(inTipo) : null;
            }
            if (tipo.IsInstanceOfType(inValor))
            {
                return inValor;
            }
            if (tipo.IsEnum)
            {
                return inValor is string texto ? Enum.Parse(tipo, texto, true) : Enum.ToObject(tipo, Convert.ToInt64(inValor, CultureInfo.InvariantCulture));
            }
            if (tipo == typeof(string))
            {
                return Convert.ToString(inValor, CultureInfo.CurrentCulture);
            }
            return Convert.ChangeType(inValor, tipo, CultureInfo.CurrentCulture);
        }

        #endregion

        #region Eventos da grade

        private void Grade_CurrentCellChanged(object sender, EventArgs e)
        {
            if (atualizando > 0 || grade.CurrentCell == null)
            {
                return;
            }
            GridColumn coluna = ColunaDaGrade(grade.CurrentCell.ColumnIndex);
            if (coluna != null)
            {
                focoColuna = coluna;
            }
            int linha = grade.CurrentCell.RowIndex;
            if (linha != focoLinha && IsValidRowHandle(linha))
            {
                MudarFoco(linha, false, false);
            }
        }

        private void Grade_SelectionChanged(object sender, EventArgs e)
        {
            if (atualizando > 0)
            {
                return;
            }
            AvisarSelecaoSeMudou();
        }

        private void Grade_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (RowCellStyle == null || e.RowIndex < 0 || !IsValidRowHandle(e.RowIndex))
            {
                return;
            }
            GridColumn coluna = ColunaDaGrade(e.ColumnIndex);
            if (coluna == null)
            {
                return;
            }
            GridAppearance aparencia = coluna.AppearanceCell.Copiar();
            RowCellStyle(this, new RowCellStyleEventArgs(e.RowIndex, coluna, aparencia, GetRowCellValue(e.RowIndex, coluna)));
            if (!aparencia.ForeColor.IsEmpty)
            {
                e.CellStyle.ForeColor = aparencia.ForeColor;
                e.CellStyle.SelectionForeColor = aparencia.ForeColor;
            }
            if (!aparencia.BackColor.IsEmpty)
            {
                e.CellStyle.BackColor = aparencia.BackColor;
            }
            if (aparencia.Font != null)
            {
                e.CellStyle.Font = aparencia.Font;
            }
        }

        private void Grade_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0 || e.RowIndex >= grade.Rows.Count || !(grade.Rows[e.RowIndex].Cells[e.ColumnIndex].Tag is Image imagem))
            {
                return;
            }
            e.Paint(e.ClipBounds, DataGridViewPaintParts.All & ~DataGridViewPaintParts.ContentForeground);
            Rectangle celula = e.CellBounds;
            int largura = Math.Min(imagem.Width, celula.Width - 2);
            int altura = Math.Min(imagem.Height, celula.Height - 2);
            e.Graphics.DrawImage(imagem, new Rectangle(celula.Left + (celula.Width - largura) / 2, celula.Top + (celula.Height - altura) / 2, largura, altura));
            e.Handled = true;
        }

        private void Grade_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            GridColumn coluna = ColunaDaGrade(e.ColumnIndex);
            if (coluna == null)
            {
                return;
            }
            if (e.Button == MouseButtons.Right)
            {
                // Column filtering is offered through a value menu opened by a right-click on the
                // header. DevExpress instead shows a filter button in the header that opens the
                // filter dropdown, and uses a right-click for its column menu.
                if (coluna.OptionsFilter.AllowFilter && OptionsCustomization.AllowFilter)
                {
                    Rectangle cabecalho = grade.GetCellDisplayRectangle(e.ColumnIndex, -1, false);
                    MostrarMenuFiltro(coluna, new Point(cabecalho.Left + e.X, cabecalho.Top + e.Y));
                }
                return;
            }
            if (e.Button != MouseButtons.Left || coluna.OptionsColumn.AllowSort == DefaultBoolean.False || !OptionsCustomization.AllowSort)
            {
                return;
            }
            if ((Control.ModifierKeys & Keys.Control) == Keys.Control)
            {
                coluna.SortOrder = ColumnSortOrder.None;
            }
            else
            {
                coluna.SortOrder = coluna.SortOrder == ColumnSortOrder.Ascending ? ColumnSortOrder.Descending : ColumnSortOrder.Ascending;
            }
        }

        private void Grade_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex < 0 || e.Button != MouseButtons.Left)
            {
                return;
            }
            DispararDoubleClick();
            // Master rows are toggled by double-clicking a cell, and only when ShowDetailButtons
            // is on; DevExpress expands and collapses them through the expand button drawn at the
            // left of each master row.
            if (NoDetalhe(0) != null && OptionsView.ShowDetailButtons)
            {
                if (GetRowExpanded(e.RowIndex))
                {
                    CollapseMasterRow(e.RowIndex);
                }
                else
                {
                    ExpandMasterRow(e.RowIndex);
                }
            }
        }

        private void Grade_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            if (atualizando > 0 || !(e.Column.Tag is GridColumn coluna) || e.Column.AutoSizeMode == DataGridViewAutoSizeColumnMode.Fill)
            {
                return;
            }
            coluna.DefinirLarguraSemAviso(e.Column.Width);
        }

        /// <summary>Depois do tratamento do DataGridView: MouseDown do GridControl e, se ele não abriu e fechou um editor, o clique na célula.</summary>
        internal void AoPressionarMouse(MouseEventArgs inArgumentos)
        {
            edicaoNoMouseDown = false;
            if (GridControl?.MainView is GridView principal && principal != this)
            {
                principal.edicaoNoMouseDown = false;
            }

            GridControl?.DispararMouseDown(grade, inArgumentos);

            bool tratado = edicaoNoMouseDown || (GridControl?.MainView is GridView visaoPrincipal && visaoPrincipal.edicaoNoMouseDown);
            if (tratado || inArgumentos.Button != MouseButtons.Left)
            {
                return;
            }

            DataGridView.HitTestInfo teste = grade.HitTest(inArgumentos.X, inArgumentos.Y);
            GridColumn coluna = ColunaDaGrade(teste.ColumnIndex);
            if (teste.Type != DataGridViewHitTestType.Cell || coluna == null || !IsValidRowHandle(teste.RowIndex))
            {
                return;
            }
            if (focoLinha != teste.RowIndex)
            {
                MudarFoco(teste.RowIndex, true, false);
            }
            focoColuna = coluna;
            if (OptionsSelection.MultiSelect && avisosSelecao == avisosAntesDoClique)
            {
                // O clique refaz a seleção (limpa e seleciona a linha) e avisa SelectionChanged mesmo quando ela fica igual.
                SelectionChanged?.Invoke(this, new SelectionChangedEventArgs());
            }

            RepositoryItem editor = EditorDaCelula(teste.RowIndex, coluna);
            if (EhMarcacao(coluna, editor))
            {
                ShowEditor();
                if (editorAberto && caixaMarcacao != null)
                {
                    caixaMarcacao.Checked = !caixaMarcacao.Checked;
                    CloseEditor();
                }
            }
            else if (EditoresRepositorio.Itens(editor) != null)
            {
                ShowEditor();
                if (editorAberto)
                {
                    AbrirListaItens(teste.RowIndex, coluna, editor);
                }
            }
        }

        /// <summary>Tecla na grade: KeyDown da visão e do GridControl; sem tratamento, Ctrl+C copia e Espaço alterna a marcação.</summary>
        internal bool AoPressionarTecla(KeyEventArgs inArgumentos)
        {
            DispararKeyDown(inArgumentos);
            if (!inArgumentos.Handled && !inArgumentos.SuppressKeyPress)
            {
                GridControl?.DispararKeyDown(inArgumentos);
            }
            if (inArgumentos.Handled || inArgumentos.SuppressKeyPress)
            {
                return true;
            }

            if (inArgumentos.KeyData == (Keys.Control | Keys.C) || inArgumentos.KeyData == (Keys.Control | Keys.Insert))
            {
                if (OptionsClipboard.AllowCopy != DefaultBoolean.False)
                {
                    CopyToClipboard();
                }
                return true;
            }

            if (inArgumentos.KeyData == Keys.Space && focoColuna != null && IsValidRowHandle(focoLinha) && EhMarcacao(focoColuna, EditorDaCelula(focoLinha, focoColuna)))
            {
                ShowEditor();
                if (editorAberto && caixaMarcacao != null)
                {
                    caixaMarcacao.Checked = !caixaMarcacao.Checked;
                    CloseEditor();
                }
                return true;
            }

            if (inArgumentos.KeyData == (Keys.Control | Keys.F))
            {
                ShowFindPanel();
                return true;
            }

            return inArgumentos.KeyCode == Keys.Enter;
        }

        #endregion
    }

    /// <summary>O DataGridView da visão: repassa o clique e as teclas à GridView.</summary>
    internal sealed class GradeDados : DataGridView
    {
        private readonly GridView visao;

        public GradeDados(GridView inVisao)
        {
            visao = inVisao;
            DoubleBuffered = true;
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            visao.avisosAntesDoClique = visao.avisosSelecao;
            base.OnMouseDown(e);
            visao.AoPressionarMouse(e);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (visao.AoPressionarTecla(e))
            {
                e.Handled = true;
                return;
            }
            base.OnKeyDown(e);
        }

        protected override bool ProcessDialogKey(Keys keyData)
        {
            if ((keyData & Keys.KeyCode) == Keys.Enter && !IsCurrentCellInEditMode)
            {
                KeyEventArgs argumentos = new KeyEventArgs(keyData);
                visao.AoPressionarTecla(argumentos);
                return true;
            }
            return base.ProcessDialogKey(keyData);
        }
    }

    /// <summary>Leitura, por reflexão, dos itens e do aviso de valor alterado dos editores de repositório (de outra família).</summary>
    internal static class EditoresRepositorio
    {
        // a propriedade Items mais derivada (um editor pode redeclará-la com new)
        private static PropertyInfo PropriedadeItens(Type inTipo)
        {
            for (Type tipo = inTipo; tipo != null; tipo = tipo.BaseType)
            {
                PropertyInfo propriedade = tipo.GetProperty("Items", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly);
                if (propriedade != null)
                {
                    return propriedade;
                }
            }
            return null;
        }

        public static List<KeyValuePair<object, string>> Itens(RepositoryItem inEditor)
        {
            if (inEditor == null || inEditor is RepositoryItemCheckEdit)
            {
                return null;
            }
            PropertyInfo propriedadeItens = PropriedadeItens(inEditor.GetType());
            if (!(propriedadeItens?.GetValue(inEditor) is IEnumerable itens))
            {
                return null;
            }

            List<KeyValuePair<object, string>> lista = new List<KeyValuePair<object, string>>();
            foreach (object item in itens)
            {
                if (item == null)
                {
                    continue;
                }
                Type tipo = item.GetType();
                PropertyInfo valor = tipo.GetProperty("Value");
                PropertyInfo descricao = tipo.GetProperty("Description") ?? tipo.GetProperty("Caption") ?? tipo.GetProperty("Text");
                object valorItem = valor != null ? valor.GetValue(item) : item;
                string texto = descricao?.GetValue(item)?.ToString();
                if (string.IsNullOrEmpty(texto))
                {
                    texto = valorItem is Enum enumerado ? NomeEnum(enumerado) : Convert.ToString(valorItem, CultureInfo.CurrentCulture);
                }
                lista.Add(new KeyValuePair<object, string>(valorItem, texto));
            }
            return lista;
        }

        /// <summary>Editor de itens com o glifo centralizado (GlyphAlignment = Center): a célula mostra só a imagem do item.</summary>
        public static bool SoImagem(RepositoryItem inEditor)
        {
            if (inEditor == null || inEditor is RepositoryItemCheckEdit)
            {
                return false;
            }
            object alinhamento = inEditor.GetType().GetProperty("GlyphAlignment", BindingFlags.Public | BindingFlags.Instance)?.GetValue(inEditor);
            return alinhamento != null && alinhamento.ToString() == "Center";
        }

        /// <summary>A imagem do item cujo valor é inValor: ImageIndex do item em SmallImages (ImageCollection, ImageList ou lista).</summary>
        public static Image Imagem(RepositoryItem inEditor, object inValor)
        {
            try
            {
                Type tipo = inEditor.GetType();
                object colecao = tipo.GetProperty("SmallImages", BindingFlags.Public | BindingFlags.Instance)?.GetValue(inEditor);
                if (colecao == null || !(PropriedadeItens(tipo)?.GetValue(inEditor) is IEnumerable itens))
                {
                    return null;
                }
                int indice = -1;
                foreach (object item in itens)
                {
                    if (item == null)
                    {
                        continue;
                    }
                    object valor = item.GetType().GetProperty("Value")?.GetValue(item);
                    if (CriteriaOperator.Comparar(valor, inValor) == 0)
                    {
                        indice = Convert.ToInt32(item.GetType().GetProperty("ImageIndex")?.GetValue(item) ?? -1, CultureInfo.InvariantCulture);
                        break;
                    }
                }
                if (indice < 0)
                {
                    return null;
                }
                if (colecao is ImageList lista)
                {
                    return indice < lista.Images.Count ? lista.Images[indice] : null;
                }
                object imagens = colecao.GetType().GetProperty("Images", BindingFlags.Public | BindingFlags.Instance)?.GetValue(colecao) ?? colecao;
                if (imagens is ImageList.ImageCollection colecaoLista)
                {
                    return indice < colecaoLista.Count ? colecaoLista[indice] : null;
                }
                if (imagens is IList listaImagens)
                {
                    return indice < listaImagens.Count ? listaImagens[indice] as Image : null;
                }
                PropertyInfo indexador = imagens.GetType().GetProperty("Item", new[] { typeof(int) });
                return indexador?.GetValue(imagens, new object[] { indice }) as Image;
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>Dispara SelectedValueChanged, SelectedIndexChanged e EditValueChanged do editor, como faz o editor ativo da célula.</summary>
        public static void AvisarValorAlterado(RepositoryItem inEditor, object inRemetente)
        {
            foreach (string evento in new[] { "SelectedValueChanged", "SelectedIndexChanged", "EditValueChanged" })
            {
                for (Type tipo = inEditor.GetType(); tipo != null && tipo != typeof(object); tipo = tipo.BaseType)
                {
                    FieldInfo campo = tipo.GetField(evento, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly);
                    if (campo == null)
                    {
                        continue;
                    }
                    if (campo.GetValue(inEditor) is Delegate manipulador)
                    {
                        ParameterInfo[] parametros = manipulador.Method.GetParameters();
                        if (parametros.Length == 2 && parametros[1].ParameterType.IsAssignableFrom(typeof(EventArgs)))
                        {
                            try
                            {
                                manipulador.DynamicInvoke(inRemetente, EventArgs.Empty);
                            }
                            catch (TargetInvocationException ex) when (ex.InnerException != null)
                            {
                                System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(ex.InnerException).Throw();
                            }
                        }
                    }
                    break;
                }
            }
        }

        /// <summary>Nome do valor de enumeração: [Display(Name)] ou [Description] quando houver, senão o nome.</summary>
        public static string NomeEnum(Enum inValor)
        {
            FieldInfo campo = inValor.GetType().GetField(inValor.ToString());
            if (campo == null)
            {
                return inValor.ToString();
            }
            foreach (object atributo in campo.GetCustomAttributes(false))
            {
                Type tipo = atributo.GetType();
                if (tipo.Name == "DisplayAttribute")
                {
                    object nome = tipo.GetMethod("GetName")?.Invoke(atributo, null) ?? tipo.GetProperty("Name")?.GetValue(atributo);
                    if (nome != null)
                    {
                        return nome.ToString();
                    }
                }
                if (atributo is DescriptionAttribute descricao && !string.IsNullOrEmpty(descricao.Description))
                {
                    return descricao.Description;
                }
            }
            return inValor.ToString();
        }
    }
}
