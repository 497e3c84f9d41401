// Stand-in for DevExpress WinForms (see README): export options and the grid export/print, written with
// ClosedXML (xlsx), NPOI (xls), PDFsharp (pdf) and System.Drawing.Printing (preview).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.Export
{
    public enum ClipboardMode { Default, PlainText, Formatted }
}

namespace DevExpress.XtraPrinting
{
    public enum TextExportMode { Value, Text }
    public enum XlsxExportMode { SingleFile, SingleFilePageByPage, DifferentFiles }

    public class XlsxExportOptions
    {
        public XlsxExportOptions() { }
        public XlsxExportOptions(TextExportMode textExportMode) { TextExportMode = textExportMode; }
        /// <summary>
        /// ExportMode is stored but never read, so GridExporter always writes a single sheet.
        /// DevExpress writes one file per page for DifferentFiles and puts each page on its own
        /// sheet for SingleFilePageByPage.
        /// </summary>
        public XlsxExportMode ExportMode { get; set; }
        public TextExportMode TextExportMode { get; set; }
    }

    /// <summary>Writes a view's visible columns and its rows (in view order, after filter and sort) to files or paper.</summary>
    internal static class GridExporter
    {
        /// <summary>The table to write: captions, raw values, display texts, formats and widths.</summary>
        private sealed class Table
        {
            public List<GridColumn> Columns;
            public List<object[]> Values = new List<object[]>();
            public List<string[]> Texts = new List<string[]>();
        }

        private static Table Collect(ColumnView view)
        {
            var t = new Table { Columns = view.GetVisibleColumns(true) };
            // Each exported row becomes one flat line of cells. DevExpress also writes group rows,
            // summary footers and cell appearance, none of which this stub exports.
            foreach (int h in view.ExportRowHandles())
            {
                t.Values.Add(t.Columns.Select(c => view.GetRowCellValue(h, c)).ToArray());
                t.Texts.Add(t.Columns.Select(c => view.GetRowCellDisplayText(h, c)).ToArray());
            }
            return t;
        }

        private static void PrepareFolder(string path)
        {
            string dir = Path.GetDirectoryName(Path.GetFullPath(path));
            if (!string.IsNullOrEmpty(dir)) Directory.CreateDirectory(dir);
        }

        private static bool IsNumber(object v)
        {
            return v is byte || v is short || v is int || v is long || v is float || v is double || v is decimal || v is ushort || v is uint || v is ulong || v is sbyte;
        }

        /// <summary>The column's .NET display format as an Excel number format ("C2" -> "$#,##0.00").</summary>
        internal static string ExcelFormat(GridColumn column, object sample)
        {
            string f = column.DisplayFormat?.FormatString;
            if (string.IsNullOrWhiteSpace(f)) return sample is DateTime d ? (d.TimeOfDay == TimeSpan.Zero ? "dd/mm/yyyy" : "dd/mm/yyyy hh:mm:ss") : null;
            if (f.StartsWith("{0:") && f.EndsWith("}")) f = f.Substring(3, f.Length - 4);
            else if (f.Contains("{")) return null;
            if (f.Length >= 1 && "CcNnFfPpDd".IndexOf(f[0]) >= 0 && (f.Length == 1 || f.Substring(1).All(char.IsDigit)))
            {
                int digits = f.Length > 1 ? int.Parse(f.Substring(1), CultureInfo.InvariantCulture) : 2;
                string dec = digits > 0 ? "." + new string('0', digits) : string.Empty;
                switch (char.ToUpperInvariant(f[0]))
                {
                    case 'C': return "$#,##0" + dec;
                    case 'N': return "#,##0" + dec;
                    case 'F': return "0" + dec;
                    case 'P': return "0" + dec + "%";
                    case 'D': return sample is DateTime ? "dd/mm/yyyy" : new string('0', Math.Max(1, f.Length > 1 ? digits : 1));
                }
            }
            if (f == "d") return "dd/mm/yyyy";
            if (f == "g" || f == "G") return "dd/mm/yyyy hh:mm";
            if (sample is DateTime) return f.Replace("tt", "AM/PM");
            return f;
        }

        public static void ExportToXlsx(ColumnView view, string path, XlsxExportOptions options)
        {
            var t = Collect(view);
            bool typed = options == null || options.TextExportMode == TextExportMode.Value;
            PrepareFolder(path);
            using (var wb = new ClosedXML.Excel.XLWorkbook())
            {
                var ws = wb.Worksheets.Add("Sheet");
                for (int c = 0; c < t.Columns.Count; c++)
                {
                    var cell = ws.Cell(1, c + 1);
                    cell.Value = t.Columns[c].GetCaption();
                    cell.Style.Font.Bold = true;
                }
                for (int r = 0; r < t.Values.Count; r++)
                    for (int c = 0; c < t.Columns.Count; c++)
                    {
                        var cell = ws.Cell(r + 2, c + 1);
                        object v = t.Values[r][c];
                        if (typed && (IsNumber(v) || v is DateTime || v is bool))
                        {
                            if (IsNumber(v)) cell.SetValue(Convert.ToDouble(v, CultureInfo.InvariantCulture));
                            else if (v is DateTime d) cell.SetValue(d);
                            else cell.SetValue((bool)v);
                            string fmt = ExcelFormat(t.Columns[c], v);
                            if (fmt != null) cell.Style.NumberFormat.Format = fmt;
                        }
                        else
                        {
                            cell.SetValue(t.Texts[r][c] ?? string.Empty);
                        }
                    }
                // No column widths are set in the xlsx file, so ClosedXML's default applies;
                // DevExpress sizes exported columns after the grid's column widths.
                wb.SaveAs(path);
            }
        }

        public static void ExportToXls(ColumnView view, string path)
        {
            var t = Collect(view);
            PrepareFolder(path);
            var wb = new NPOI.HSSF.UserModel.HSSFWorkbook();
            var sheet = wb.CreateSheet("Sheet");
            var header = sheet.CreateRow(0);
            var bold = wb.CreateCellStyle();
            var font = wb.CreateFont();
            font.IsBold = true;
            bold.SetFont(font);
            for (int c = 0; c < t.Columns.Count; c++)
            {
                var cell = header.CreateCell(c);
                cell.SetCellValue(t.Columns[c].GetCaption());
                cell.CellStyle = bold;
            }
            var styles = new Dictionary<string, NPOI.SS.UserModel.ICellStyle>();
            var dataFormat = wb.CreateDataFormat();
            for (int r = 0; r < t.Values.Count; r++)
            {
                var row = sheet.CreateRow(r + 1);
                for (int c = 0; c < t.Columns.Count; c++)
                {
                    var cell = row.CreateCell(c);
                    object v = t.Values[r][c];
                    if (IsNumber(v)) cell.SetCellValue(Convert.ToDouble(v, CultureInfo.InvariantCulture));
                    else if (v is DateTime d) cell.SetCellValue(d);
                    else if (v is bool b) cell.SetCellValue(b);
                    else { cell.SetCellValue(t.Texts[r][c] ?? string.Empty); continue; }
                    string fmt = ExcelFormat(t.Columns[c], v);
                    if (fmt == null) continue;
                    if (!styles.TryGetValue(fmt, out var style))
                    {
                        style = wb.CreateCellStyle();
                        style.DataFormat = dataFormat.GetFormat(fmt);
                        styles[fmt] = style;
                    }
                    cell.CellStyle = style;
                }
            }
            for (int c = 0; c < t.Columns.Count; c++)
            {
                int chars = Math.Max(t.Columns[c].GetCaption().Length, t.Texts.Take(500).Select(x => (x[c] ?? string.Empty).Length).DefaultIfEmpty(0).Max());
                sheet.SetColumnWidth(c, Math.Min(255, chars + 2) * 256);
            }
            using (var fs = new FileStream(path, FileMode.Create, FileAccess.Write)) wb.Write(fs);
            wb.Close();
        }

        /// <summary>Column widths scaled to the printable width, in the unit of that width.</summary>
        private static float[] FitWidths(ColumnView view, Table t, float available, Func<string, float> measure)
        {
            var widths = new float[t.Columns.Count];
            for (int c = 0; c < widths.Length; c++)
            {
                float w = measure(t.Columns[c].GetCaption());
                foreach (var row in t.Texts.Take(200)) w = Math.Max(w, measure(row[c]));
                widths[c] = w + 6;
            }
            float total = widths.Sum();
            bool autoWidth = view.OptionsPrint.AutoWidth || total > available;
            // When AutoWidth is off and the columns are too wide, they are still squeezed onto the
            // page, where DevExpress would carry the remaining columns onto extra pages. Example:
            // widths of 300 and 500 (after the +6 padding) with 400 available give a total of 800,
            // so they become 150 and 250.
            if (autoWidth && total > 0) for (int c = 0; c < widths.Length; c++) widths[c] = widths[c] * available / total;
            return widths;
        }

        public static void ExportToPdf(ColumnView view, string path)
        {
            PdfFonts.EnsureResolver();
            var t = Collect(view);
            PrepareFolder(path);
            using (var doc = new PdfSharp.Pdf.PdfDocument())
            {
                var font = new PdfSharp.Drawing.XFont(PdfFonts.Family, 8, PdfSharp.Drawing.XFontStyleEx.Regular);
                var bold = new PdfSharp.Drawing.XFont(PdfFonts.Family, 8, PdfSharp.Drawing.XFontStyleEx.Bold);
                const double margin = 30, rowHeight = 14;
                PdfSharp.Pdf.PdfPage page = null;
                PdfSharp.Drawing.XGraphics gfx = null;
                double y = 0, pageWidth = 0, pageHeight = 0;
                float[] widths = null;
                Action<string[], PdfSharp.Drawing.XFont, bool> drawRow = (cells, f, header) =>
                {
                    double x = margin;
                    for (int c = 0; c < cells.Length; c++)
                    {
                        var rect = new PdfSharp.Drawing.XRect(x, y, widths[c], rowHeight);
                        if (header) gfx.DrawRectangle(PdfSharp.Drawing.XBrushes.LightGray, rect);
                        gfx.DrawRectangle(PdfSharp.Drawing.XPens.Gray, rect);
                        string text = Clip(gfx, cells[c] ?? string.Empty, f, widths[c] - 4);
                        gfx.DrawString(text, f, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XRect(x + 2, y, widths[c] - 4, rowHeight), PdfSharp.Drawing.XStringFormats.CenterLeft);
                        x += widths[c];
                    }
                    y += rowHeight;
                };
                Action newPage = () =>
                {
                    gfx?.Dispose();
                    page = doc.AddPage();
                    // Pages are always Letter landscape with an 8-point font, whereas DevExpress
                    // takes page size, orientation and fonts from its print settings and the
                    // view's appearance.
                    page.Size = PdfSharp.PageSize.Letter;
                    page.Orientation = PdfSharp.PageOrientation.Landscape;
                    pageWidth = page.Width.Point; pageHeight = page.Height.Point;
                    gfx = PdfSharp.Drawing.XGraphics.FromPdfPage(page);
                    if (widths == null)
                    {
                        var measureGfx = gfx;
                        widths = FitWidths(view, t, (float)(pageWidth - 2 * margin), s => (float)measureGfx.MeasureString(s ?? string.Empty, font).Width);
                    }
                    y = margin;
                    drawRow(t.Columns.Select(c => c.GetCaption()).ToArray(), bold, true);
                };
                newPage();
                foreach (var row in t.Texts)
                {
                    if (y + rowHeight > pageHeight - margin) newPage();
                    drawRow(row, font, false);
                }
                gfx?.Dispose();
                doc.Save(path);
            }
        }

        private static string Clip(PdfSharp.Drawing.XGraphics gfx, string text, PdfSharp.Drawing.XFont font, double width)
        {
            if (width <= 0) return string.Empty;
            if (gfx.MeasureString(text, font).Width <= width) return text;
            while (text.Length > 1 && gfx.MeasureString(text + "…", font).Width > width) text = text.Substring(0, text.Length - 1);
            return text + "…";
        }

        // ------------------------------------------------------------------ printing

        /// <summary>Paints the table as pages: header row on each page, then as many rows as fit.</summary>
        private sealed class PagePainter : IDisposable
        {
            private readonly ColumnView view;
            private readonly Table table;
            private readonly Font font = new Font(FontFamily.GenericSansSerif, 7f);
            private readonly Font bold;
            private float[] widths;
            public int Next;

            public PagePainter(ColumnView view)
            {
                this.view = view;
                table = Collect(view);
                bold = new Font(font, FontStyle.Bold);
            }

            public string Title { get { return string.IsNullOrEmpty(view.ViewCaption) ? "Grid" : view.ViewCaption; } }

            /// <summary>Draws one page; true while rows remain.</summary>
            public bool DrawPage(Graphics g, RectangleF area)
            {
                float rowHeight = font.GetHeight(g) + 4;
                if (widths == null) widths = FitWidths(view, table, area.Width, x => g.MeasureString(x ?? string.Empty, font).Width);
                float y = area.Top;
                DrawRow(g, table.Columns.Select(c => c.GetCaption()).ToArray(), bold, true, area.Left, ref y, rowHeight);
                while (Next < table.Texts.Count && y + rowHeight <= area.Bottom) DrawRow(g, table.Texts[Next++], font, false, area.Left, ref y, rowHeight);
                return Next < table.Texts.Count;
            }

            private void DrawRow(Graphics g, string[] cells, Font f, bool header, float left, ref float y, float rowHeight)
            {
                float x = left;
                using (var sf = new StringFormat { Trimming = StringTrimming.EllipsisCharacter, FormatFlags = StringFormatFlags.NoWrap, LineAlignment = StringAlignment.Center })
                    for (int c = 0; c < cells.Length; c++)
                    {
                        var rect = new RectangleF(x, y, widths[c], rowHeight);
                        if (header) g.FillRectangle(Brushes.Gainsboro, rect);
                        g.DrawRectangle(Pens.Gray, rect.X, rect.Y, rect.Width, rect.Height);
                        g.DrawString(cells[c] ?? string.Empty, f, Brushes.Black, new RectangleF(x + 2, y, widths[c] - 4, rowHeight), sf);
                        x += widths[c];
                    }
                y += rowHeight;
            }

            public void Dispose() { font.Dispose(); bold.Dispose(); }
        }

        private static PrintDocument CreatePrintDocument(PagePainter painter)
        {
            var doc = new PrintDocument { DocumentName = painter.Title };
            doc.DefaultPageSettings.Landscape = true;
            doc.BeginPrint += (s, e) => painter.Next = 0;
            doc.PrintPage += (s, e) => e.HasMorePages = painter.DrawPage(e.Graphics, e.MarginBounds);
            return doc;
        }

        /// <summary>Shows the pages (Letter, landscape) in a preview window with Print and PDF buttons; needs no printer.</summary>
        public static void ShowPrintPreview(ColumnView view)
        {
            // DevExpress opens a preview window with zoom, page setup and many export formats.
            // This stub instead draws every page to an 1100 by 850 bitmap up front, stops after
            // 500 pages, and offers only Print and PDF export.
            var pages = new List<Bitmap>();
            using (var painter = new PagePainter(view))
            {
                bool more = true;
                while (more && pages.Count < 500)
                {
                    var bmp = new Bitmap(1100, 850);
                    using (var g = Graphics.FromImage(bmp))
                    {
                        g.Clear(Color.White);
                        more = painter.DrawPage(g, new RectangleF(50, 50, 1000, 750));
                    }
                    pages.Add(bmp);
                }
            }
            using (var form = new Form { Text = "Vista previa", Width = 1000, Height = 720, StartPosition = FormStartPosition.CenterParent })
            {
                var panel = new FlowLayoutPanel { Dock = DockStyle.Fill, AutoScroll = true, FlowDirection = FlowDirection.TopDown, WrapContents = false, BackColor = Color.Gray };
                foreach (var page in pages)
                    panel.Controls.Add(new PictureBox { Image = page, Width = 935, Height = 722, SizeMode = PictureBoxSizeMode.Zoom, Margin = new Padding(10), BackColor = Color.White });
                var bar = new ToolStrip();
                bar.Items.Add(new ToolStripButton("Imprimir", null, (s, e) => Print(view)));
                bar.Items.Add(new ToolStripButton("Exportar a PDF", null, (s, e) =>
                {
                    using (var dialog = new SaveFileDialog { Filter = "PDF (*.pdf)|*.pdf", FileName = "Reporte.pdf" })
                        if (dialog.ShowDialog(form) == DialogResult.OK) ExportToPdf(view, dialog.FileName);
                }));
                bar.Items.Add(new ToolStripLabel(pages.Count + " página(s)"));
                form.Controls.Add(panel);
                form.Controls.Add(bar);
                form.ShowDialog(view.GridControl?.FindForm());
            }
            foreach (var page in pages) page.Dispose();
        }

        public static void Print(ColumnView view)
        {
            try
            {
                using (var painter = new PagePainter(view))
                using (var doc = CreatePrintDocument(painter))
                using (var dialog = new PrintDialog { Document = doc })
                    if (dialog.ShowDialog(view.GridControl?.FindForm()) == DialogResult.OK) doc.Print();
            }
            catch (Exception ex) when (ex is InvalidPrinterException || ex is InvalidOperationException || ex is System.ComponentModel.Win32Exception)
            {
                MessageBox.Show("No se puede imprimir: " + ex.Message, "Imprimir", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
    }

    /// <summary>PDFsharp 6 finds no fonts by itself on Linux: this resolver serves DejaVu Sans from /usr/share/fonts (any family
    /// asked for). Public because the PDF marking business layer draws with PDFsharp too.</summary>
    public sealed class PdfFonts : PdfSharp.Fonts.IFontResolver
    {
        public const string Family = "DejaVu Sans";
        private static readonly object Gate = new object();
        private static bool installed;

        private static readonly string[] Folders =
        {
            "/usr/share/fonts/truetype/dejavu", "/usr/share/fonts/TTF", "/usr/share/fonts/dejavu", "/usr/local/share/fonts",
            Environment.GetFolderPath(Environment.SpecialFolder.Fonts),
        };

        public static void EnsureResolver()
        {
            lock (Gate)
            {
                if (installed) return;
                if (PdfSharp.Fonts.GlobalFontSettings.FontResolver == null) PdfSharp.Fonts.GlobalFontSettings.FontResolver = new PdfFonts();
                installed = true;
            }
        }

        public PdfSharp.Fonts.FontResolverInfo ResolveTypeface(string familyName, bool isBold, bool isItalic)
        {
            string face = isBold ? (isItalic ? "DejaVuSans-BoldOblique" : "DejaVuSans-Bold") : (isItalic ? "DejaVuSans-Oblique" : "DejaVuSans");
            return new PdfSharp.Fonts.FontResolverInfo(face);
        }

        public byte[] GetFont(string faceName)
        {
            foreach (string folder in Folders)
            {
                if (string.IsNullOrEmpty(folder)) continue;
                string path = Path.Combine(folder, faceName + ".ttf");
                if (File.Exists(path)) return File.ReadAllBytes(path);
                string plain = Path.Combine(folder, "DejaVuSans.ttf");
                if (File.Exists(plain)) return File.ReadAllBytes(plain);
            }
            // No DejaVu: any TrueType font of the system will do.
            foreach (string root in new[] { "/usr/share/fonts", "/usr/local/share/fonts" })
            {
                if (!Directory.Exists(root)) continue;
                string any = Directory.GetFiles(root, "*.ttf", SearchOption.AllDirectories).OrderBy(f => f.IndexOf("Sans", StringComparison.OrdinalIgnoreCase) >= 0 ? 0 : 1).FirstOrDefault();
                if (any != null) return File.ReadAllBytes(any);
            }
            throw new FileNotFoundException("No TrueType font found for PDF export (install fonts-dejavu-core): " + faceName);
        }
    }
}
