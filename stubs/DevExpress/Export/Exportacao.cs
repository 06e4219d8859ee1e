// Substituto da biblioteca DevExpress (exportação para planilha): só os membros que o programa chama, sobre o System.Windows.Forms.
using DevExpress.Export.Xl;
using DevExpress.Printing.ExportHelpers;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Security;
using System.Text;

namespace DevExpress.Export
{
    /// <summary>
    /// Supplies the export types the program uses and writes the sheet out itself. PlanilhaXlsx
    /// collects rows of CellObject values through AddRow, merged ranges through MergeCells and
    /// column widths through DefinirLarguraColuna, and then Salvar zips them into a one-sheet .xlsx
    /// package. While MontarPlanilha builds the worksheet XML, Estilo turns each cell's
    /// XlFormattingObject into font, fill and xf entries. These entries are added only when no
    /// identical string is already in the lists the constructor seeds, so index 0 stays the default
    /// style. Because the styles part is written after the sheet is built, it holds every index the
    /// cells point to. Values that CriteriaOperator.EhNumero accepts become numbers, bools become
    /// booleans, and anything else, dates included, becomes inline text; null cells are skipped,
    /// and a null or DBNull value writes a cell only when it has a style. Rows and columns count
    /// from zero and Referencia turns them into A1 references, so column 26, row 0 gives AA1.
    /// </summary>
    public enum ClipboardMode
    {
        Default,
        PlainText,
        Formatted
    }

    public delegate void CustomizeSheetHeaderEventHandler(ContextEventArgs e);

    public class ContextEventArgs : EventArgs
    {
        public ContextEventArgs(IDataAwareExportContext inContexto)
        {
            ExportContext = inContexto;
        }

        public IDataAwareExportContext ExportContext { get; }
    }

    public interface IDataAwareExportContext
    {
        void AddRow();

        void AddRow(CellObject[] inCelulas);

        void MergeCells(XlCellRange inIntervalo);
    }

    public class XlFormattingObject
    {
        public XlCellFont Font { get; set; }

        public XlCellAlignment Alignment { get; set; }

        public Color BackColor { get; set; } = Color.Empty;

        public string FormatString { get; set; }
    }

    public class XlCellFont
    {
        public string Name { get; set; }

        public double Size { get; set; }

        public bool Bold { get; set; }

        public bool Italic { get; set; }

        public Color Color { get; set; } = Color.Empty;
    }

    /// <summary>
    /// Planilha .xlsx mínima (SpreadsheetML) escrita com System.IO.Compression: linhas de células com texto ou número,
    /// fontes (negrito, tamanho, cor), alinhamento, cor de fundo, larguras de coluna e células mescladas.
    /// </summary>
    internal sealed class PlanilhaXlsx : IDataAwareExportContext
    {
        private readonly List<List<CellObject>> linhas = new List<List<CellObject>>();
        private readonly List<XlCellRange> mesclagens = new List<XlCellRange>();
        private readonly List<double> largurasColunas = new List<double>();
        private readonly List<string> estilos = new List<string>();
        private readonly List<string> fontes = new List<string>();
        private readonly List<string> preenchimentos = new List<string>();

        public PlanilhaXlsx(string inNomePlanilha)
        {
            NomePlanilha = AjustarNomePlanilha(inNomePlanilha);
            fontes.Add("<font><sz val=\"11\"/><name val=\"Calibri\"/></font>");
            preenchimentos.Add("<fill><patternFill patternType=\"none\"/></fill>");
            preenchimentos.Add("<fill><patternFill patternType=\"gray125\"/></fill>");
            estilos.Add("<xf numFmtId=\"0\" fontId=\"0\" fillId=\"0\" borderId=\"0\" xfId=\"0\"/>");
        }

        public string NomePlanilha { get; }

        public int QuantidadeLinhas => linhas.Count;

        public void AddRow()
        {
            linhas.Add(new List<CellObject>());
        }

        public void AddRow(CellObject[] inCelulas)
        {
            linhas.Add(new List<CellObject>(inCelulas ?? new CellObject[0]));
        }

        public void MergeCells(XlCellRange inIntervalo)
        {
            if (inIntervalo != null)
            {
                mesclagens.Add(inIntervalo);
            }
        }

        public void DefinirLarguraColuna(int inColuna, double inLarguraCaracteres)
        {
            while (largurasColunas.Count <= inColuna)
            {
                largurasColunas.Add(0);
            }
            largurasColunas[inColuna] = inLarguraCaracteres;
        }

        public void Salvar(string inCaminho)
        {
            string diretorio = Path.GetDirectoryName(Path.GetFullPath(inCaminho));
            if (!string.IsNullOrEmpty(diretorio))
            {
                Directory.CreateDirectory(diretorio);
            }

            string planilha = MontarPlanilha();

            using (FileStream arquivo = new FileStream(inCaminho, FileMode.Create, FileAccess.Write))
            using (ZipArchive zip = new ZipArchive(arquivo, ZipArchiveMode.Create))
            {
                Escrever(zip, "[Content_Types].xml",
                    "<?xml version=\"1.0\" encoding=\"UTF-8\" standalone=\"yes\"?>" +
                    "<Types xmlns=\"http://schemas.openxmlformats.org/package/2006/content-types\">" +
                    "<Default Extension=\"rels\" ContentType=\"application/vnd.openxmlformats-package.relationships+xml\"/>" +
                    "<Default Extension=\"xml\" ContentType=\"application/xml\"/>" +
                    "<Override PartName=\"/xl/workbook.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.sheet.main+xml\"/>" +
                    "<Override PartName=\"/xl/worksheets/sheet1.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.worksheet+xml\"/>" +
                    "<Override PartName=\"/xl/styles.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.styles+xml\"/>" +
                    "</Types>");
                Escrever(zip, "_rels/.rels",
                    "<?xml version=\"1.0\" encoding=\"UTF-8\" standalone=\"yes\"?>" +
                    "<Relationships xmlns=\"http://schemas.openxmlformats.org/package/2006/relationships\">" +
                    "<Relationship Id=\"rId1\" Type=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships/officeDocument\" Target=\"xl/workbook.xml\"/>" +
                    "</Relationships>");
                Escrever(zip, "xl/workbook.xml",
                    "<?xml version=\"1.0\" encoding=\"UTF-8\" standalone=\"yes\"?>" +
                    "<workbook xmlns=\"http://schemas.openxmlformats.org/spreadsheetml/2006/main\" xmlns:r=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships\">" +
                    "<sheets><sheet name=\"" + Xml(NomePlanilha) + "\" sheetId=\"1\" r:id=\"rId1\"/></sheets>" +
                    "</workbook>");
                Escrever(zip, "xl/_rels/workbook.xml.rels",
                    "<?xml version=\"1.0\" encoding=\"UTF-8\" standalone=\"yes\"?>" +
                    "<Relationships xmlns=\"http://schemas.openxmlformats.org/package/2006/relationships\">" +
                    "<Relationship Id=\"rId1\" Type=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships/worksheet\" Target=\"worksheets/sheet1.xml\"/>" +
                    "<Relationship Id=\"rId2\" Type=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships/styles\" Target=\"styles.xml\"/>" +
                    "</Relationships>");
                Escrever(zip, "xl/worksheets/sheet1.xml", planilha);
                Escrever(zip, "xl/styles.xml",
                    "<?xml version=\"1.0\" encoding=\"UTF-8\" standalone=\"yes\"?>" +
                    "<styleSheet xmlns=\"http://schemas.openxmlformats.org/spreadsheetml/2006/main\">" +
                    $"<fonts count=\"{fontes.Count}\">{string.Concat(fontes)}</fonts>" +
                    $"<fills count=\"{preenchimentos.Count}\">{string.Concat(preenchimentos)}</fills>" +
                    "<borders count=\"1\"><border><left/><right/><top/><bottom/><diagonal/></border></borders>" +
                    "<cellStyleXfs count=\"1\"><xf numFmtId=\"0\" fontId=\"0\" fillId=\"0\" borderId=\"0\"/></cellStyleXfs>" +
                    $"<cellXfs count=\"{estilos.Count}\">{string.Concat(estilos)}</cellXfs>" +
                    "<cellStyles count=\"1\"><cellStyle name=\"Normal\" xfId=\"0\" builtinId=\"0\"/></cellStyles>" +
                    "</styleSheet>");
            }
        }

        private string MontarPlanilha()
        {
            StringBuilder xml = new StringBuilder();
            xml.Append("<?xml version=\"1.0\" encoding=\"UTF-8\" standalone=\"yes\"?>");
            xml.Append("<worksheet xmlns=\"http://schemas.openxmlformats.org/spreadsheetml/2006/main\" xmlns:r=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships\">");

            if (largurasColunas.Any(p => p > 0))
            {
                xml.Append("<cols>");
                for (int i = 0; i < largurasColunas.Count; i++)
                {
                    if (largurasColunas[i] > 0)
                    {
                        xml.Append($"<col min=\"{i + 1}\" max=\"{i + 1}\" width=\"{largurasColunas[i].ToString("0.##", CultureInfo.InvariantCulture)}\" customWidth=\"1\"/>");
                    }
                }
                xml.Append("</cols>");
            }

            xml.Append("<sheetData>");
            for (int linha = 0; linha < linhas.Count; linha++)
            {
                xml.Append($"<row r=\"{linha + 1}\">");
                for (int coluna = 0; coluna < linhas[linha].Count; coluna++)
                {
                    CellObject celula = linhas[linha][coluna];
                    if (celula == null)
                    {
                        continue;
                    }
                    string referencia = Referencia(coluna, linha);
                    int estilo = Estilo(celula.Formatting);
                    string atributoEstilo = estilo > 0 ? $" s=\"{estilo}\"" : string.Empty;
                    object valor = celula.Value;

                    if (valor == null || valor is DBNull)
                    {
                        if (estilo > 0)
                        {
                            xml.Append($"<c r=\"{referencia}\"{atributoEstilo}/>");
                        }
                    }
                    else if (DevExpress.Data.Filtering.CriteriaOperator.EhNumero(valor))
                    {
                        string numero = Convert.ToDecimal(valor, CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture);
                        xml.Append($"<c r=\"{referencia}\"{atributoEstilo}><v>{numero}</v></c>");
                    }
                    else if (valor is bool logico)
                    {
                        xml.Append($"<c r=\"{referencia}\"{atributoEstilo} t=\"b\"><v>{(logico ? 1 : 0)}</v></c>");
                    }
                    else
                    {
                        string texto = valor is DateTime data ? data.ToString(CultureInfo.CurrentCulture) : valor.ToString();
                        xml.Append($"<c r=\"{referencia}\"{atributoEstilo} t=\"inlineStr\"><is><t xml:space=\"preserve\">{Xml(texto)}</t></is></c>");
                    }
                }
                xml.Append("</row>");
            }
            xml.Append("</sheetData>");

            if (mesclagens.Count > 0)
            {
                xml.Append($"<mergeCells count=\"{mesclagens.Count}\">");
                foreach (XlCellRange intervalo in mesclagens)
                {
                    xml.Append($"<mergeCell ref=\"{Referencia(intervalo.TopLeft.Column, intervalo.TopLeft.Row)}:{Referencia(intervalo.BottomRight.Column, intervalo.BottomRight.Row)}\"/>");
                }
                xml.Append("</mergeCells>");
            }

            xml.Append("</worksheet>");
            return xml.ToString();
        }

        private int Estilo(XlFormattingObject inFormato)
        {
            if (inFormato == null)
            {
                return 0;
            }

            int fonte = 0;
            if (inFormato.Font != null)
            {
                XlCellFont f = inFormato.Font;
                string xmlFonte = "<font>" + (f.Bold ? "<b/>" : string.Empty) + (f.Italic ? "<i/>" : string.Empty)
                    + $"<sz val=\"{(f.Size > 0 ? f.Size : 11).ToString(CultureInfo.InvariantCulture)}\"/>"
                    + (f.Color.IsEmpty ? string.Empty : $"<color rgb=\"FF{f.Color.R:X2}{f.Color.G:X2}{f.Color.B:X2}\"/>")
                    + $"<name val=\"{Xml(string.IsNullOrEmpty(f.Name) ? "Calibri" : f.Name)}\"/></font>";
                fonte = Indice(fontes, xmlFonte);
            }

            int preenchimento = 0;
            if (!inFormato.BackColor.IsEmpty)
            {
                Color c = inFormato.BackColor;
                preenchimento = Indice(preenchimentos, $"<fill><patternFill patternType=\"solid\"><fgColor rgb=\"FF{c.R:X2}{c.G:X2}{c.B:X2}\"/></patternFill></fill>");
            }

            string alinhamento = string.Empty;
            if (inFormato.Alignment != null)
            {
                XlCellAlignment a = inFormato.Alignment;
                alinhamento = "<alignment"
                    + (a.HorizontalAlignment != XlHorizontalAlignment.General ? $" horizontal=\"{NomeHorizontal(a.HorizontalAlignment)}\"" : string.Empty)
                    + $" vertical=\"{NomeVertical(a.VerticalAlignment)}\""
                    + (a.WrapText ? " wrapText=\"1\"" : string.Empty) + "/>";
            }

            string xf = $"<xf numFmtId=\"0\" fontId=\"{fonte}\" fillId=\"{preenchimento}\" borderId=\"0\" xfId=\"0\""
                + (fonte > 0 ? " applyFont=\"1\"" : string.Empty)
                + (preenchimento > 0 ? " applyFill=\"1\"" : string.Empty)
                + (alinhamento.Length > 0 ? " applyAlignment=\"1\">" + alinhamento + "</xf>" : "/>");
            return Indice(estilos, xf);
        }

        private static int Indice(List<string> inLista, string inItem)
        {
            int indice = inLista.IndexOf(inItem);
            if (indice < 0)
            {
                inLista.Add(inItem);
                indice = inLista.Count - 1;
            }
            return indice;
        }

        private static string NomeHorizontal(XlHorizontalAlignment inAlinhamento)
        {
            switch (inAlinhamento)
            {
                case XlHorizontalAlignment.Left: return "left";
                case XlHorizontalAlignment.Center: return "center";
                case XlHorizontalAlignment.Right: return "right";
                case XlHorizontalAlignment.Fill: return "fill";
                case XlHorizontalAlignment.Justify: return "justify";
                case XlHorizontalAlignment.CenterContinuous: return "centerContinuous";
                case XlHorizontalAlignment.Distributed: return "distributed";
                default: return "general";
            }
        }

        private static string NomeVertical(XlVerticalAlignment inAlinhamento)
        {
            switch (inAlinhamento)
            {
                case XlVerticalAlignment.Top: return "top";
                case XlVerticalAlignment.Center: return "center";
                case XlVerticalAlignment.Justify: return "justify";
                case XlVerticalAlignment.Distributed: return "distributed";
                default: return "bottom";
            }
        }

        private static string Referencia(int inColuna, int inLinha)
        {
            string letras = string.Empty;
            int numero = inColuna + 1;
            while (numero > 0)
            {
                int resto = (numero - 1) % 26;
                letras = (char)('A' + resto) + letras;
                numero = (numero - 1) / 26;
            }
            return letras + (inLinha + 1).ToString(CultureInfo.InvariantCulture);
        }

        private static string AjustarNomePlanilha(string inNome)
        {
            string nome = string.IsNullOrWhiteSpace(inNome) ? "Sheet" : inNome;
            foreach (char invalido in new[] { '\\', '/', '?', '*', '[', ']', ':' })
            {
                nome = nome.Replace(invalido, '_');
            }
            return nome.Length > 31 ? nome.Substring(0, 31) : nome;
        }

        private static string Xml(string inTexto)
        {
            StringBuilder limpo = new StringBuilder();
            foreach (char c in inTexto ?? string.Empty)
            {
                if (c == '\t' || c == '\n' || c == '\r' || c >= ' ')
                {
                    limpo.Append(c);
                }
            }
            return SecurityElement.Escape(limpo.ToString());
        }

        private static void Escrever(ZipArchive inZip, string inNome, string inConteudo)
        {
            ZipArchiveEntry entrada = inZip.CreateEntry(inNome, CompressionLevel.Optimal);
            using (StreamWriter escritor = new StreamWriter(entrada.Open(), new UTF8Encoding(false)))
            {
                escritor.Write(inConteudo);
            }
        }
    }
}

namespace DevExpress.Export.Xl
{
    public enum XlHorizontalAlignment
    {
        General,
        Left,
        Center,
        Right,
        Fill,
        Justify,
        CenterContinuous,
        Distributed
    }

    public enum XlVerticalAlignment
    {
        Top,
        Center,
        Bottom,
        Justify,
        Distributed
    }

    public class XlCellAlignment
    {
        public XlHorizontalAlignment HorizontalAlignment { get; set; }

        public XlVerticalAlignment VerticalAlignment { get; set; } = XlVerticalAlignment.Bottom;

        public bool WrapText { get; set; }
    }

    public class XlCellPosition
    {
        public XlCellPosition(int inColuna, int inLinha)
        {
            Column = inColuna;
            Row = inLinha;
        }

        public int Column { get; }

        public int Row { get; }
    }

    public class XlCellRange
    {
        public XlCellRange(XlCellPosition inInicio, XlCellPosition inFim)
        {
            TopLeft = inInicio;
            BottomRight = inFim;
        }

        public XlCellPosition TopLeft { get; }

        public XlCellPosition BottomRight { get; }
    }
}

namespace DevExpress.Printing.ExportHelpers
{
    public class CellObject
    {
        public object Value { get; set; }

        public DevExpress.Export.XlFormattingObject Formatting { get; set; }
    }
}
