// LORVAVEX business layer (ContaNET core, PDF bank-statement marking): search movements in PDF statements
// and stamp marks. CLS_MarkingPDF.CallBack is set with an EVRERA callback (PdfMarkingForm) and a PROCNASA one
// (PdfMarkingForm2), which share no base type, so it is object; steps: SHOWSPLASH, SETMARKS, SETDATASOURCE, CONFIGCOMPLETED, MARKROW,
// FINISHEDSEARCH, FINISHED, ERROR. The forms run these methods on bare threads, so each one catches its own errors and
// answers ERROR. Words with their boxes come from poppler's pdftotext -bbox; marks are drawn with PDFsharp.
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;
using System.Xml.Linq;
using LORVAVEX.MINETRA.Satelites.ConteNET.ContaNetCore.EntityLayer.PDFUtility;
using PdfSharp.Drawing;
using PdfSharp.Pdf;
using PdfSharp.Pdf.IO;
using EvreraTask = LORVAVEX.EVRERA.BackgroundTask;
using ProcnasaTask = LORVAVEX.PROCNASA.BackgroundTask;

namespace LORVAVEX.MINETRA.Satelites.ConteNET.ContaNetCore.BusinessLayer.PDFUtility
{
    /// <summary>Marking of many PDF statements from a movements report.</summary>
    public class CLS_MarkingPDF
    {
        public object CallBack { get; set; }
        public CLS_PDFUtility.TemplatesPDFInfo TemplatesPDFInfo { get; set; }
        /// <summary>PDF files to process: NumeroCuenta, Movimientos, FilePath, Plantilla (search template name),
        /// ArchivoMarcado (the marked copy).</summary>
        public DataTable dtFiles { get; set; }
        public string keyFieldName { get; set; }
        public string IdentifierColumnName { get; set; }
        public string AccountNumberColumnName { get; set; }
        public List<CLS_PDFSearchResult_Info> PDFSearchResults { get; set; }
        public CLS_MarkingConfiguration MarkingConfigurationsInfo { get; set; }

        /// <summary>Opens the marking of a report handed over by another form: the mark list, the converted
        /// report and an empty file list, then CONFIGCOMPLETED.</summary>
        public void StartConfiguration(DataTable report)
        {
            try
            {
                CLS_PDF.Fire(CallBack, "SHOWSPLASH", "Por favor, espere un momento", "Cargando configuración");
                CreateTableFilesExcel();
                CLS_PDF.Fire(CallBack, "SETMARKS", table: LoadMarkingConfig());
                CLS_PDF.Fire(CallBack, "SETDATASOURCE", table: CLS_PDF.AddMarkingColumns(report));
                CLS_PDF.Fire(CallBack, "CONFIGCOMPLETED");
            }
            catch (Exception ex)
            {
                CLS_PDF.Fail(CallBack, "StartConfiguration", ex);
            }
        }

        /// <summary>Names of the saved templates.</summary>
        public List<string> LoadTemplates()
        {
            List<string> names = new List<string>();
            CLS_PDFUtility.TemplatesPDFInfo templates = TemplatesPDFInfo
                ?? CLS_PDFUtility.LoadConfig<CLS_PDFUtility.TemplatesPDFInfo>(CLS_PDFUtility.FileNameConfigTemplate);
            if (templates != null && templates.Templates != null)
                foreach (CLS_PDFUtility.TemplatePDFInfo template in templates.Templates)
                    names.Add(template.TemplateName);
            return names;
        }

        /// <summary>Saved mark styles as a lookup source (Id, Name).</summary>
        public DataTable LoadMarkingConfig()
        {
            MarkingConfigurationsInfo = CLS_PDFUtility.LoadConfig<CLS_MarkingConfiguration>(CLS_MarkingConfiguration.FileNameConfig)
                ?? new CLS_MarkingConfiguration();
            DataTable dt = new DataTable("MarkingConfig");
            dt.Columns.Add("Id", typeof(int));
            dt.Columns.Add("Name", typeof(string));
            foreach (CLS_MarkingConfiguration_Info info in MarkingConfigurationsInfo.Configurations)
                dt.Rows.Add(info.Id, info.Name);
            return dt;
        }

        /// <summary>Creates dtFiles (the files to mark).</summary>
        public void CreateTableFilesExcel()
        {
            dtFiles = new DataTable("Files");
            dtFiles.Columns.Add("NumeroCuenta", typeof(string));
            dtFiles.Columns.Add("Movimientos", typeof(int));
            dtFiles.Columns.Add("FilePath", typeof(string));
            dtFiles.Columns.Add("Plantilla", typeof(string));
            dtFiles.Columns.Add("ArchivoMarcado", typeof(string));
        }

        /// <summary>Rebuilds dtFiles with one statement per account number of the report; an account that was
        /// already listed keeps its PDF and template.</summary>
        public void GetEstadosCuentaExcel(DataTable report, string accountNumberColumn)
        {
            try
            {
                List<DataRow> before = dtFiles == null ? new List<DataRow>() : dtFiles.Rows.Cast<DataRow>().ToList();
                string template = LoadTemplates().FirstOrDefault();
                CreateTableFilesExcel();
                foreach (IGrouping<string, DataRow> account in report.Rows.Cast<DataRow>().GroupBy(x => Convert.ToString(x[accountNumberColumn]).Trim()).Where(x => x.Key.Length > 0))
                {
                    DataRow old = before.Find(x => Convert.ToString(x["NumeroCuenta"]) == account.Key);
                    dtFiles.Rows.Add(account.Key, account.Count(), old == null ? "" : old["FilePath"], old == null ? template : old["Plantilla"], "");
                }
            }
            catch (Exception ex)
            {
                CLS_PDF.Fail(CallBack, "GetEstadosCuentaExcel", ex);
            }
        }

        public DataTable ConvertData(DataTable report)
        {
            try
            {
                return CLS_PDF.AddMarkingColumns(report);
            }
            catch (Exception ex)
            {
                CLS_PDF.Fail(CallBack, "ConvertData", ex);
                return report;
            }
        }

        /// <summary>Searches the selected rows of the report in every PDF of dtFiles.</summary>
        public void Find(DataTable report)
        {
            Search(report, null);
        }

        /// <summary>Searches the rows of the report in the PDF of their account.</summary>
        public void Find(DataTable report, string accountNumberColumn)
        {
            Search(report, accountNumberColumn);
        }

        private void Search(DataTable report, string accountNumberColumn)
        {
            try
            {
                CLS_PDF.Fire(CallBack, "SHOWSPLASH", "Por favor, espere un momento", "Buscando movimientos en los archivos PDF");
                List<DataRow> rows = (report.Columns.Contains("Seleccion") ? report.Select("Seleccion = true") : report.Select()).ToList();
                List<DataRow> files = dtFiles == null ? new List<DataRow>() : dtFiles.Rows.Cast<DataRow>().Where(x => Convert.ToString(x["FilePath"]).Trim().Length > 0).ToList();
                if (files.Count == 0)
                    throw new Exception("No se han cargado los PDF de Estado de Cuenta");
                List<CLS_PDFSearchResult_Info> results = new List<CLS_PDFSearchResult_Info>();
                foreach (DataRow file in files)
                {
                    string path = Convert.ToString(file["FilePath"]);
                    CLS_PDFUtility.TemplatePDFInfo template = Template(file);
                    List<CLS_PDFUtility.Field> fields = template.Fields.FindAll(x => x.Selected && report.Columns.Contains(x.Name));
                    if (fields.Count == 0)
                        throw new Exception("La plantilla " + template.TemplateName + " no tiene campos seleccionados que sean columnas del reporte");
                    string account = Convert.ToString(file["NumeroCuenta"]).Trim();
                    CLS_PDF.Fire(CallBack, "SHOWSPLASH", null, "Buscando en " + Path.GetFileName(path));
                    results.AddRange(CLS_PDF.Hits(path, CLS_PDF.ReadLines(path), accountNumberColumn == null ? rows : rows.FindAll(x => Convert.ToString(x[accountNumberColumn]).Trim() == account), fields));
                }
                PDFSearchResults = results;
                DataTable conflicts = report.Clone();
                string summary = CLS_PDF.Finish(CallBack, rows, results, conflicts);
                CLS_PDF.Fire(CallBack, "FINISHEDSEARCH", summary, table: conflicts);
            }
            catch (Exception ex)
            {
                CLS_PDF.Fail(CallBack, "Find", ex);
            }
        }

        /// <summary>Writes into the folder a marked copy of each PDF of files (same name; "_Marcado" added when the
        /// folder is the PDF's own): each valid hit gets its row's mark; with saveOnlyMarks only the marked pages
        /// are kept, and page 1 too when saveFirstPage. The copy's path goes to ArchivoMarcado.</summary>
        public void MarkPDF(string folderPath, DataTable files, List<CLS_MarkingConfiguration_Info> marks, bool saveOnlyMarks, bool saveFirstPage)
        {
            try
            {
                CLS_PDF.Fire(CallBack, "SHOWSPLASH", "Por favor, espere un momento", "Aplicando marcas");
                int marked = 0, written = 0;
                foreach (DataRow file in files.Rows)
                {
                    string path = Convert.ToString(file["FilePath"]);
                    if (path.Trim().Length == 0)
                        continue;
                    string output = Path.Combine(folderPath, Path.GetFileName(path));
                    if (Path.GetFullPath(output) == Path.GetFullPath(path))
                        output = Path.Combine(folderPath, Path.GetFileNameWithoutExtension(path) + "_Marcado.pdf");
                    CLS_PDFUtility.TemplatePDFInfo template = Template(file);
                    List<CLS_PDFSearchResult_Info> hits = (PDFSearchResults ?? new List<CLS_PDFSearchResult_Info>()).FindAll(x => x.ItIsValid && x.FileName == path);
                    int count = CLS_PDF.Stamp(path, output, hits, marks, template.LeftPositionPDF, template.Fields.Find(x => x.Name == keyFieldName), saveOnlyMarks, saveFirstPage);
                    if (count < 0)
                        continue;
                    file["ArchivoMarcado"] = output;
                    marked += count;
                    written++;
                }
                CLS_PDF.Fire(CallBack, "FINISHED", string.Format("Se aplicaron {0} marcas en {1} archivos PDF" + Environment.NewLine + "Carpeta: {2}", marked, written, folderPath));
            }
            catch (Exception ex)
            {
                CLS_PDF.Fail(CallBack, "MarkPDF", ex);
            }
        }

        /// <summary>The search template chosen for the file, else the first one saved.</summary>
        private CLS_PDFUtility.TemplatePDFInfo Template(DataRow file)
        {
            CLS_PDFUtility.TemplatesPDFInfo templates = TemplatesPDFInfo
                ?? CLS_PDFUtility.LoadConfig<CLS_PDFUtility.TemplatesPDFInfo>(CLS_PDFUtility.FileNameConfigTemplate);
            if (templates == null || templates.Templates.Count == 0)
                throw new Exception("No se ha configurado una plantilla de búsqueda");
            return templates.Templates.Find(x => x.TemplateName == Convert.ToString(file["Plantilla"])) ?? templates.Templates[0];
        }
    }

    /// <summary>Marking of a single PDF statement.</summary>
    public class CLS_PDF
    {
        public LORVAVEX.PROCNASA.BackgroundTask.CLS_BackgroundCallBack CallBack { get; set; }
        public List<CLS_PDFUtility.Field> Fields { get; set; }
        public DataTable DTReport { get; set; }
        public string keyFieldName { get; set; }
        public List<CLS_PDFSearchResult_Info> PDFSearchResults { get; set; }

        public DataTable ConvertData(DataTable report)
        {
            try
            {
                return AddMarkingColumns(report);
            }
            catch (Exception ex)
            {
                Fail(CallBack, "ConvertData", ex);
                return report;
            }
        }

        /// <summary>Searches the rows of DTReport (the report when not set) in the PDF with the selected Fields.</summary>
        public void FindDataTable(string pdfFileName, DataTable report)
        {
            try
            {
                Fire(CallBack, "SHOWSPLASH", "Por favor, espere un momento", "Buscando movimientos en el PDF");
                DataTable table = DTReport ?? report;
                List<CLS_PDFUtility.Field> fields = (Fields ?? new List<CLS_PDFUtility.Field>()).FindAll(x => x.Selected && table.Columns.Contains(x.Name));
                if (fields.Count == 0)
                    throw new Exception("No hay campos de búsqueda seleccionados");
                List<DataRow> rows = table.Rows.Cast<DataRow>().ToList();
                PDFSearchResults = Hits(pdfFileName, ReadLines(pdfFileName), rows, fields);
                DataTable conflicts = table.Clone();
                Fire(CallBack, "FINISHEDSEARCH", Finish(CallBack, rows, PDFSearchResults, conflicts), table: conflicts);
            }
            catch (Exception ex)
            {
                Fail(CallBack, "FindDataTable", ex);
            }
        }

        public void MarkPDF(string pdfFileName, string outputFileName, List<CLS_MarkingConfiguration_Info> marks)
        {
            try
            {
                Fire(CallBack, "SHOWSPLASH", "Por favor, espere un momento", "Aplicando marcas");
                List<CLS_PDFSearchResult_Info> hits = (PDFSearchResults ?? new List<CLS_PDFSearchResult_Info>()).FindAll(x => x.ItIsValid);
                CLS_PDFUtility.Field target = (Fields ?? new List<CLS_PDFUtility.Field>()).Find(x => x.Name == keyFieldName);
                Fire(CallBack, "FINISHED", "Se aplicaron " + Stamp(pdfFileName, outputFileName, hits, marks, 0, target, false, false) + " marcas");
            }
            catch (Exception ex)
            {
                Fail(CallBack, "MarkPDF", ex);
            }
        }

        /// <summary>A line of a PDF page: its words (left to right) and the box around them, in points from the
        /// page's top-left corner.</summary>
        internal sealed class Line
        {
            public int Page;
            public float Left, Top, Right, Bottom;
            public List<Word> Words = new List<Word>();
            public string Text { get { return string.Join(" ", Words.Select(x => x.Text)); } }
        }

        internal sealed class Word
        {
            public float Left, Top, Right, Bottom;
            public string Text;
        }

        private static readonly CultureInfo Spanish = new CultureInfo("es-MX");

        /// <summary>The report with the marking columns: No (row number from 1), MarcaEnPDF, Encontrado,
        /// OrdenDeBusqueda, Pagina and Seleccion (the grid's check box).</summary>
        internal static DataTable AddMarkingColumns(DataTable report)
        {
            DataTable table = report.Copy();
            if (!table.Columns.Contains("No"))
                table.Columns.Add("No", typeof(int)).SetOrdinal(0);
            foreach (KeyValuePair<string, Type> column in new Dictionary<string, Type> { { "MarcaEnPDF", typeof(string) }, { "Encontrado", typeof(bool) },
                { "OrdenDeBusqueda", typeof(int) }, { "Pagina", typeof(int) }, { "Seleccion", typeof(bool) } })
                if (!table.Columns.Contains(column.Key))
                    table.Columns.Add(column.Key, column.Value);
            for (int i = 0; i < table.Rows.Count; i++)
            {
                table.Rows[i]["No"] = i + 1;
                if (table.Rows[i]["Encontrado"] == DBNull.Value)
                    table.Rows[i]["Encontrado"] = false;
                if (table.Rows[i]["Seleccion"] == DBNull.Value)
                    table.Rows[i]["Seleccion"] = false;
            }
            table.AcceptChanges();
            return table;
        }

        /// <summary>The words of the PDF (pdftotext -bbox) gathered into lines, page by page, top to bottom.</summary>
        internal static List<Line> ReadLines(string fileName)
        {
            if (!File.Exists(fileName))
                throw new FileNotFoundException("No existe el archivo PDF " + fileName);
            ProcessStartInfo start = new ProcessStartInfo("pdftotext", "-bbox -enc UTF-8 \"" + fileName + "\" -")
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                RedirectStandardError = true,
                StandardOutputEncoding = Encoding.UTF8
            };
            XDocument document;
            using (Process process = Process.Start(start))
            {
                var error = process.StandardError.ReadToEndAsync();
                string xhtml = process.StandardOutput.ReadToEnd();
                process.WaitForExit();
                if (process.ExitCode != 0)
                    throw new Exception("No se pudo leer el PDF " + Path.GetFileName(fileName) + ": " + error.Result.Trim());
                using (XmlReader reader = XmlReader.Create(new StringReader(xhtml), new XmlReaderSettings { DtdProcessing = DtdProcessing.Ignore }))
                    document = XDocument.Load(reader);
            }
            List<Line> lines = new List<Line>();
            int page = 0;
            foreach (XElement pageElement in document.Descendants().Where(x => x.Name.LocalName == "page"))
            {
                page++;
                Line line = null;
                IEnumerable<Word> words = pageElement.Elements().Where(x => x.Name.LocalName == "word").Select(x => new Word
                {
                    Left = Number(x, "xMin"), Top = Number(x, "yMin"), Right = Number(x, "xMax"), Bottom = Number(x, "yMax"), Text = x.Value
                });
                foreach (Word word in words.OrderBy(x => x.Top + x.Bottom))
                {
                    // A word belongs to the line when its middle lies within the line's height.
                    float middle = (word.Top + word.Bottom) / 2;
                    if (line == null || middle < line.Top || middle > line.Bottom)
                    {
                        line = new Line { Page = page, Left = word.Left, Top = word.Top, Right = word.Right, Bottom = word.Bottom };
                        lines.Add(line);
                    }
                    line.Words.Add(word);
                    line.Left = Math.Min(line.Left, word.Left);
                    line.Right = Math.Max(line.Right, word.Right);
                }
            }
            lines.ForEach(x => x.Words.Sort((a, b) => a.Left.CompareTo(b.Left)));
            return lines;
        }

        private static float Number(XElement element, string attribute)
        {
            return float.Parse((string)element.Attribute(attribute), CultureInfo.InvariantCulture);
        }

        /// <summary>A result for each line of the PDF that matches a row, numbered in reading order.</summary>
        internal static List<CLS_PDFSearchResult_Info> Hits(string fileName, List<Line> lines, List<DataRow> rows, List<CLS_PDFUtility.Field> fields)
        {
            List<CLS_PDFSearchResult_Info> hits = new List<CLS_PDFSearchResult_Info>();
            foreach (DataRow row in rows)
                foreach (Line line in lines.Where(x => Matches(x, row, fields)))
                    hits.Add(new CLS_PDFSearchResult_Info
                    {
                        Id = System.Convert.ToInt32(row["No"]), Page = line.Page, FileName = fileName, Text = line.Text,
                        Left = line.Left, Top = line.Top, Right = line.Right, Bottom = line.Bottom
                    });
            int order = 1;
            foreach (CLS_PDFSearchResult_Info hit in hits.OrderBy(x => x.Page).ThenBy(x => x.Top).ToList())
                hit.Order = order++;
            return hits;
        }

        /// <summary>A line matches a row when, for every field, the text of the line inside the field's X span (the
        /// whole line when it has none) equals the row's value written in the field's format.</summary>
        internal static bool Matches(Line line, DataRow row, List<CLS_PDFUtility.Field> fields)
        {
            foreach (CLS_PDFUtility.Field field in fields)
            {
                string expected = Normalize(FormatValue(row[field.Name], field));
                if (expected.Length == 0)
                    return false;
                float start = Math.Min(field.StartPositionX, field.EndPositionX), end = Math.Max(field.StartPositionX, field.EndPositionX);
                if (end > start)
                {
                    if (Normalize(string.Join(" ", line.Words.Where(x => (x.Left + x.Right) / 2 >= start && (x.Left + x.Right) / 2 <= end).Select(x => x.Text))) != expected)
                        return false;
                }
                else if (!(" " + Normalize(line.Text) + " ").Contains(" " + expected + " "))
                    return false;
            }
            return true;
        }

        private static string Normalize(string text)
        {
            return string.Join(" ", text.Split((char[])null, StringSplitOptions.RemoveEmptyEntries)).ToUpperInvariant();
        }

        /// <summary>The value as the statement writes it: dates and amounts in the field's format ("Sin Formato"
        /// keeps the text of a text value), texts as they are.</summary>
        internal static string FormatValue(object value, CLS_PDFUtility.Field field)
        {
            string text = System.Convert.ToString(value, CultureInfo.InvariantCulture).Trim();
            string format = field.Format == "Sin Formato" ? null : field.Format;
            if (text.Length == 0 || field.Type == CLS_PDFUtility.FieldType.TEXTO || (string.IsNullOrEmpty(format) && value is string))
                return text;
            if (field.Type == CLS_PDFUtility.FieldType.FECHA)
            {
                DateTime date;
                if (value is DateTime)
                    date = (DateTime)value;
                else if (!DateTime.TryParseExact(text, CLS_PDFUtility.FormatosFecha.Concat(new[] { "d/M/yyyy", "d/M/yyyy H:mm:ss", "yyyy-MM-dd HH:mm:ss" }).ToArray(), Spanish, DateTimeStyles.AllowWhiteSpaces, out date)
                    && !DateTime.TryParse(text, Spanish, DateTimeStyles.AllowWhiteSpaces, out date))
                    return text;
                return date.ToString(string.IsNullOrEmpty(format) ? "dd/MM/yyyy" : format, Spanish);
            }
            decimal number;
            if (!(value is string))
                number = System.Convert.ToDecimal(value, CultureInfo.InvariantCulture);
            else if (!decimal.TryParse(text.Replace("$", ""), NumberStyles.Any, CultureInfo.InvariantCulture, out number))
                return text;
            return number.ToString(string.IsNullOrEmpty(format) ? "#,##0.00" : format, CultureInfo.InvariantCulture);
        }

        /// <summary>Marks a result valid when its row was found exactly once, fires MARKROW (IntValue = No - 1) for
        /// each row, adds the rows found more than once to conflicts and gives the summary.</summary>
        internal static string Finish(object callBack, List<DataRow> rows, List<CLS_PDFSearchResult_Info> results, DataTable conflicts)
        {
            int found = 0, repeated = 0;
            foreach (DataRow row in rows)
            {
                int id = System.Convert.ToInt32(row["No"]);
                List<CLS_PDFSearchResult_Info> hits = results.FindAll(x => x.Id == id);
                hits.ForEach(x => x.ItIsValid = hits.Count == 1);
                if (hits.Count == 1)
                    found++;
                if (hits.Count > 1)
                {
                    repeated++;
                    conflicts.ImportRow(row);
                }
                Fire(callBack, "MARKROW", index: id - 1, value: hits.Count == 1);
            }
            return string.Format("Búsqueda terminada" + Environment.NewLine + "Movimientos buscados: {0}" + Environment.NewLine + "Encontrados: {1}"
                + Environment.NewLine + "Encontrados más de una vez: {2}" + Environment.NewLine + "No encontrados: {3}", rows.Count, found, repeated, rows.Count - found - repeated);
        }

        /// <summary>Draws the mark of each hit on a copy of the PDF saved as outputFileName; gives the number of
        /// marks drawn, or -1 when no page was left to save.</summary>
        internal static int Stamp(string fileName, string outputFileName, List<CLS_PDFSearchResult_Info> hits, List<CLS_MarkingConfiguration_Info> marks,
            float markX, CLS_PDFUtility.Field target, bool saveOnlyMarks, bool saveFirstPage)
        {
            DevExpress.XtraPrinting.PdfFonts.EnsureResolver();
            HashSet<int> pages = new HashSet<int>();
            int count = 0;
            using (PdfDocument document = PdfReader.Open(fileName, PdfDocumentOpenMode.Modify))
            {
                // The line's shading is see-through only from PDF 1.4 on.
                if (document.Version < 14)
                    document.Version = 14;
                foreach (CLS_PDFSearchResult_Info hit in hits)
                {
                    CLS_MarkingConfiguration_Info mark = marks == null ? null : marks.Find(x => x.Id == hit.Id);
                    if (mark == null || hit.Page < 1 || hit.Page > document.PageCount)
                        continue;
                    using (XGraphics graphics = XGraphics.FromPdfPage(document.Pages[hit.Page - 1], XGraphicsPdfPageOptions.Append))
                        Draw(graphics, hit, mark, markX, target);
                    pages.Add(hit.Page);
                    count++;
                }
                if (saveOnlyMarks)
                    for (int i = document.PageCount - 1; i >= 0; i--)
                        if (!pages.Contains(i + 1) && !(saveFirstPage && i == 0))
                            document.Pages.RemoveAt(i);
                if (document.PageCount == 0)
                    return -1;
                document.Save(outputFileName);
            }
            return count;
        }

        /// <summary>Shades and underlines the line as the mark's Row says, then writes the mark text in its style: at
        /// the mark X (the template's, else the style's, else after the line) or beside the target column.</summary>
        private static void Draw(XGraphics graphics, CLS_PDFSearchResult_Info hit, CLS_MarkingConfiguration_Info mark, float markX, CLS_PDFUtility.Field target)
        {
            XRect line = new XRect(hit.Left - 1, hit.Top - 1, hit.Right - hit.Left + 2, hit.Bottom - hit.Top + 2);
            RowStyle row = mark.Row ?? new RowStyle();
            if (row.BackgroundColor != 0)
                graphics.DrawRectangle(new XSolidBrush(Color(row.BackgroundColor, 96)), line);
            if (row.ColorLine != 0)
                graphics.DrawLine(new XPen(Color(row.ColorLine, 255), 1), line.Left, line.Bottom, line.Right, line.Bottom);
            if (string.IsNullOrWhiteSpace(mark.Text))
                return;
            MarkStyle style = mark.Mark ?? new MarkStyle();
            XFont font = new XFont(string.IsNullOrWhiteSpace(style.TextFont) ? DevExpress.XtraPrinting.PdfFonts.Family : style.TextFont, style.TextSize > 0 ? style.TextSize : 8, (XFontStyleEx)(int)style.TextStyle);
            XSize size = graphics.MeasureString(mark.Text, font);
            double left = line.Left, right = line.Right, x, y = line.Top + (line.Height - size.Height) / 2;
            if (target != null && target.StartPositionX != target.EndPositionX)
            {
                left = Math.Min(target.StartPositionX, target.EndPositionX);
                right = Math.Max(target.StartPositionX, target.EndPositionX);
            }
            switch (style.Position)
            {
                case CLS_PDFUtility.Posicion.Izquierda: x = left - size.Width - 3; break;
                case CLS_PDFUtility.Posicion.Derecha: x = right + 3; break;
                case CLS_PDFUtility.Posicion.Arriba: x = left; y = line.Top - size.Height; break;
                case CLS_PDFUtility.Posicion.Abajo: x = left; y = line.Bottom; break;
                default: x = markX > 0 ? markX : style.LeftPositionPDF > 0 ? style.LeftPositionPDF : line.Right + 6; break;
            }
            XRect box = new XRect(x, y, size.Width, size.Height);
            if (style.BackgroundColor != 0)
                graphics.DrawRectangle(new XSolidBrush(Color(style.BackgroundColor, 255)), box);
            graphics.DrawString(mark.Text, font, new XSolidBrush(style.TextColor == 0 ? XColors.Black : Color(style.TextColor, 255)), box, XStringFormats.TopLeft);
        }

        private static XColor Color(int argb, int alpha)
        {
            System.Drawing.Color color = System.Drawing.Color.FromArgb(argb);
            return XColor.FromArgb(Math.Min(alpha, (int)color.A), color.R, color.G, color.B);
        }

        /// <summary>Fires a step through a PROCNASA or an EVRERA callback (with the info type each expects).</summary>
        internal static void Fire(object callBack, string step, string general = null, string detail = null, DataTable table = null, int index = 0, bool value = false, string error = null)
        {
            ProcnasaTask.CLS_BackgroundResponseInfo info = callBack is EvreraTask.CLS_BackgroundCallBack
                ? new EvreraTask.CLS_BackgroundResponseInfo() : new ProcnasaTask.CLS_BackgroundResponseInfo();
            info.StepCustom = step;
            info.MssgGral = general;
            info.MssgDet = detail;
            info.MssgError = error;
            info.TableValue = table;
            info.IntValue = index;
            info.BoolValue = value;
            (callBack as EvreraTask.CLS_BackgroundCallBack)?.FireEvent((EvreraTask.CLS_BackgroundResponseInfo)info);
            (callBack as ProcnasaTask.CLS_BackgroundCallBack)?.FireEvent(info);
        }

        /// <summary>Answers ERROR; a form that is gone can't be told, and the worker thread must not die of it.</summary>
        internal static void Fail(object callBack, string method, Exception ex)
        {
            try
            {
                Fire(callBack, "ERROR", error: method + ": " + ex.Message);
            }
            catch (Exception fireError)
            {
                Console.WriteLine(method + ": " + ex.Message + " (" + fireError.Message + ")");
            }
        }
    }
}
