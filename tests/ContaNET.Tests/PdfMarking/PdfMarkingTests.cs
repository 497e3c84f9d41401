// PDF marking: the report rows are found in the statement PDFs and marked copies are written (option PDF and CN14's
// "Marcar Estado de Cuenta"), through CLS_MarkingPDF as the marking forms call it.
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ClosedXML.Excel;
using ContaNET.Tests.Launcher;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using LORVAVEX.MINETRA.Satelites.ConteNET.ContaNetCore.BusinessLayer.PDFUtility;
using LORVAVEX.MINETRA.Satelites.ConteNET.ContaNetCore.EntityLayer.PDFUtility;
using LORVAVEX.MINETRA.Satelites.ContaNET.WinForms.Forms.PDFUtility;
using LORVAVEX.PROCNASA.BusinessLayer;
using PdfSharp.Drawing;
using PdfSharp.Pdf;
using PdfSharp.Pdf.IO;
using Xunit;
using Evrera = LORVAVEX.EVRERA.BackgroundTask;
using Procnasa = LORVAVEX.PROCNASA.BackgroundTask;
using RowStyle = LORVAVEX.MINETRA.Satelites.ConteNET.ContaNetCore.EntityLayer.PDFUtility.RowStyle;

namespace ContaNET.Tests.PdfMarking
{
    /// <summary>
    /// Each test gets its own instance, so its own scratch folder and step list. The constructor
    /// creates the folder and Dispose removes it with everything the test wrote there, marked
    /// copies included.
    /// </summary>
    public class PdfMarkingTests : IDisposable
    {
        /// <summary>
        /// The Guid in "N" format is 32 hex digits without dashes, so no two instances share a
        /// folder.
        /// </summary>
        private readonly string folder = Path.Combine(Path.GetTempPath(), "pdfmarking-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// Filled in arrival order by the handler that ProcnasaCallBack attaches. Assertions filter
        /// it by StepCustom, so one list serves every CLS_MarkingPDF or form built in the same
        /// test.
        /// </summary>
        private readonly List<Procnasa.CLS_BackgroundResponseInfo> steps = new List<Procnasa.CLS_BackgroundResponseInfo>();

        public PdfMarkingTests()
        {
            // Statements, workbooks, configuration files and output folders are all written under
            // this folder.
            Directory.CreateDirectory(folder);
        }

        public void Dispose()
        {
            Directory.Delete(folder, true);
            // PdfMarkingForm2's load turns this check on; a new start of the program has it off.
            Control.CheckForIllegalCrossThreadCalls = false;
        }

        /// <summary>A PDF 1.3 statement: a heading, then per page lines of date, concept, charge and credit at fixed X.</summary>
        internal static void Statement(string path, params string[][][] pages)
        {
            PdfFonts.EnsureResolver();
            // Version 13 writes a PDF 1.3 file. The first test checks that the marked copy comes
            // out as 1.4, so the input has to stay below that.
            using (PdfDocument document = new PdfDocument { Version = 13 })
            {
                // Each element of pages is one page, each page is a list of lines, and each line
                // holds up to four cells.
                foreach (string[][] lines in pages)
                {
                    PdfPage page = document.AddPage();
                    using (XGraphics graphics = XGraphics.FromPdfPage(page))
                    {
                        XFont font = new XFont(PdfFonts.Family, 9);
                        // The heading at y 50 carries the file name without its extension, for
                        // example "1001" for 1001.pdf, and sits above the movement lines.
                        graphics.DrawString("BANCO DEMO ESTADO DE CUENTA " + Path.GetFileNameWithoutExtension(path), font, XBrushes.Black, 40, 50);
                        // Lines start at y 90 and move down 16 points each: the first at 90, the
                        // second at 106, the third at 122.
                        double y = 90;
                        foreach (string[] cells in lines)
                        {
                            for (int i = 0; i < cells.Length; i++)
                                graphics.DrawString(cells[i], font, XBrushes.Black, new[] { 40, 110, 330, 420 }[i], y);
                            y += 16;
                        }
                    }
                }
                document.Save(path);
            }
        }

        /// <summary>Fecha (dd/MM/yyyy) and amount (#,##0.00, charge and credit columns) spans of the statement above.</summary>
        private static CLS_PDFUtility.TemplatesPDFInfo Template(string dateColumn, string dateFormat, string amountColumn, string amountFormat)
        {
            // Builds one template with Id 1 and two selected fields. In every call the field names
            // passed are the report's own column names, "Fecha" and "Importe".
            CLS_PDFUtility.TemplatePDFInfo template = new CLS_PDFUtility.TemplatePDFInfo { Id = 1, TemplateName = "Banco Demo", LeftPositionPDF = 500 };
            // The date span 35 to 100 encloses the dates drawn at X 40 and stops before the
            // concept at 110.
            template.Fields.Add(new CLS_PDFUtility.Field { Name = dateColumn, Type = CLS_PDFUtility.FieldType.FECHA, Format = dateFormat, Selected = true, StartPositionX = 35, EndPositionX = 100 });
            // The amount span 320 to 490 encloses both the charge column at 330 and the credit
            // column at 420, so one field matches an amount in either column.
            template.Fields.Add(new CLS_PDFUtility.Field { Name = amountColumn, Type = CLS_PDFUtility.FieldType.NUMERO, Format = amountFormat, Selected = true, StartPositionX = 320, EndPositionX = 490 });
            CLS_PDFUtility.TemplatesPDFInfo templates = new CLS_PDFUtility.TemplatesPDFInfo();
            templates.Templates.Add(template);
            return templates;
        }

        /// <summary>
        /// CallBack is set as an object, so either the Procnasa or the Evrera callback type fits
        /// here.
        /// </summary>
        private CLS_MarkingPDF Marking(object callBack, CLS_PDFUtility.TemplatesPDFInfo templates)
        {
            return new CLS_MarkingPDF { CallBack = callBack, TemplatesPDFInfo = templates };
        }

        private Procnasa.CLS_BackgroundCallBack ProcnasaCallBack()
        {
            Procnasa.CLS_BackgroundCallBack callBack = new Procnasa.CLS_BackgroundCallBack();
            // Every response the marking code reports lands in steps, errors included.
            callBack.GralCallBack += (sender, e) => steps.Add(e.Response);
            return callBack;
        }

        private Procnasa.CLS_BackgroundResponseInfo Step(string name)
        {
            // Single throws when the step was reported zero times or more than once, so this also
            // checks that it happened exactly once.
            return steps.Single(x => x.StepCustom == name);
        }

        private static string Text(string pdf, params string[] options)
        {
            // Runs pdftotext from the environment. "-layout" keeps the columns on one line, the
            // trailing "-" sends the text to standard output, and options such as "-f 2 -l 2"
            // limit the pages read.
            using (Process process = Process.Start(new ProcessStartInfo("pdftotext", string.Join(" ", options) + " -layout \"" + pdf + "\" -") { UseShellExecute = false, RedirectStandardOutput = true }))
            {
                // Output is read to the end before WaitForExit, so the child never blocks on a
                // full output pipe.
                string text = process.StandardOutput.ReadToEnd();
                process.WaitForExit();
                return text;
            }
        }

        [Fact]
        public void PdfFindsEachAccountsRowsInItsStatementAndWritesMarkedCopies()
        {
            // Account 1001 has two identical commission lines on page 1 and a payment on page 2.
            // Account 2002 has only the deposit.
            Statement(Path.Combine(folder, "1001.pdf"),
                new[] { new[] { "04/03/2024", "DEPOSITO", "", "1,500.00" }, new[] { "05/03/2024", "COMISION", "12.50", "" }, new[] { "05/03/2024", "COMISION", "12.50", "" } },
                new[] { new[] { "20/03/2024", "PAGO SPEI", "3,200.00", "" } });
            Statement(Path.Combine(folder, "2002.pdf"), new[] { new[] { "04/03/2024", "DEPOSITO", "", "1,500.00" } });
            // The workbook holds four movements for 1001, one of them the cheque of 21/03 that
            // appears in no statement, and one movement for 2002.
            string workbook = Path.Combine(folder, "reporte.xlsx");
            using (XLWorkbook book = new XLWorkbook())
            {
                IXLWorksheet sheet = book.AddWorksheet("Reporte");
                string[][] cells =
                {
                    new[] { "Cuenta", "Fecha", "Concepto", "Importe" }, new[] { "1001", "04/03/2024", "Deposito", "1,500.00" },
                    new[] { "1001", "05/03/2024", "Comision", "12.50" }, new[] { "1001", "20/03/2024", "Pago", "3,200.00" },
                    new[] { "1001", "21/03/2024", "Cheque", "99.00" }, new[] { "2002", "04/03/2024", "Deposito", "1,500.00" },
                };
                // SetValue with strings stores dates and amounts as text, which is what the
                // template formats are compared against.
                for (int r = 0; r < cells.Length; r++)
                    for (int c = 0; c < 4; c++)
                        sheet.Cell(r + 1, c + 1).SetValue(cells[r][c]);
                book.SaveAs(workbook);
            }
            CLS_MarkingPDF marking = Marking(ProcnasaCallBack(), Template("Fecha", "dd/MM/yyyy", "Importe", "#,##0.00"));
            // Prepares dtFiles, which GetEstadosCuentaExcel fills and Find and MarkPDF read.
            marking.CreateTableFilesExcel();
            // The converted table is the one that carries Seleccion, No, Encontrado and the other
            // columns that Find and the later assertions use.
            DataTable report = marking.ConvertData(CLS_Excel.GetExcelDataXLSX(workbook).Tables[0]);
            // Groups the report by the Cuenta column into one dtFiles row per account, with its
            // movement count: 1001 gives 4 and 2002 gives 1.
            marking.GetEstadosCuentaExcel(report, "Cuenta");
            Assert.Equal(new object[] { "1001", 4, "2002", 1 }, marking.dtFiles.Rows.Cast<DataRow>().SelectMany(x => new[] { x["NumeroCuenta"], x["Movimientos"] }));
            // Points each account's row at its statement. The grouping leaves this path to be
            // filled.
            foreach (DataRow file in marking.dtFiles.Rows)
                file["FilePath"] = Path.Combine(folder, file["NumeroCuenta"] + ".pdf");

            // Every row is selected so that Find searches all five movements.
            foreach (DataRow row in report.Rows)
                row["Seleccion"] = true;
            marking.Find(report, "Cuenta");

            // Traced per report row: row 1 is found once and is valid. Row 2 (12.50 on 05/03) hits
            // both identical lines, orders 2 and 3, so neither is valid. Row 3 is on page 2 as
            // order 4. Row 4 has no hit. Row 5 restarts at order 1 in 2002.pdf.
            Assert.Equal(new[] { "1 1 1 True", "2 1 2 False", "2 1 3 False", "3 2 4 True", "5 1 1 True" },
                marking.PDFSearchResults.Select(x => x.Id + " " + x.Page + " " + x.Order + " " + x.ItIsValid));
            // One MARKROW per report row, ordered by IntValue. The false entries are the
            // duplicated row 2 and the missing row 4.
            Assert.Equal(new[] { true, false, true, false, true }, steps.Where(x => x.StepCustom == "MARKROW").OrderBy(x => x.IntValue).Select(x => x.BoolValue));
            // Only the ambiguous row 2 is reported as a duplicate. The cheque counts as not found.
            Assert.Equal(new object[] { 2 }, Step("FINISHEDSEARCH").TableValue.Rows.Cast<DataRow>().Select(x => x["No"]));
            Assert.Contains("No encontrados: 1", Step("FINISHEDSEARCH").MssgGral);

            string output = Path.Combine(folder, "marcados");
            Directory.CreateDirectory(output);
            // Marks only for the three valid rows 1, 3 and 5, each with text MOVn, no mark
            // position and a yellow row background.
            List<CLS_MarkingConfiguration_Info> marks = new[] { 1, 3, 5 }.Select(x => new CLS_MarkingConfiguration_Info { Id = x, Text = "MOV" + x, Mark = new MarkStyle { Position = CLS_PDFUtility.Posicion.Ninguna },
                Row = new RowStyle { BackgroundColor = System.Drawing.Color.Yellow.ToArgb() } }).ToList();
            // Both flags false keep every page. The page-count test shows that the first flag
            // keeps only marked pages and the second adds the first page in front of them.
            marking.MarkPDF(output, marking.dtFiles, marks, false, false);
            Assert.Contains("Se aplicaron 3 marcas en 2 archivos", Step("FINISHED").MssgGral);
            // ArchivoMarcado records where each account's marked copy was written.
            Assert.Equal(Path.Combine(output, "1001.pdf"), marking.dtFiles.Rows[0]["ArchivoMarcado"]);
            string marked = Text(Path.Combine(output, "1001.pdf"));
            // In the layout text the mark text sits on the same line as the row, after its amount.
            Assert.Matches(@"04/03/2024\s+DEPOSITO\s+1,500.00\s+MOV1", marked);
            Assert.Matches(@"20/03/2024\s+PAGO SPEI\s+3,200.00\s+MOV3", marked);
            // Row 2 has no mark configuration and was never valid, so nothing of it is written.
            Assert.DoesNotMatch("MOV2", marked);
            // The line's shading is drawn see-through (a PDF 1.4 transparency state), so the 1.3 statement's text stays readable.
            string raw = File.ReadAllText(Path.Combine(output, "1001.pdf"), System.Text.Encoding.GetEncoding(28591));
            Assert.StartsWith("%PDF-1.4", raw);
            // /ca is the fill-opacity entry of a PDF graphics state, the shading's see-through
            // setting.
            Assert.Contains("/ca 0.376", raw);
            Assert.Matches(@"DEPOSITO\s+1,500.00\s+MOV5", Text(Path.Combine(output, "2002.pdf")));

            // The marking form (option PDF) loads the workbook twice: the user picks the account column each time and
            // closes the statements dialog; each column is offered once to group by.
            using (new User().On<PdfStatementsForm>(f => f.Close()).On<Form>(f =>
            {
                // On<Form> can also reach any other visible form, the marking form itself among
                // them. Only a form that holds the account-column combo is answered.
                ComboBoxEdit column = f.Controls.Find("ColumnaExcelComboBoxEdit", true).OfType<ComboBoxEdit>().SingleOrDefault();
                if (column != null)
                {
                    // Picks the account column and accepts, which closes the column dialog and
                    // lets the load continue.
                    column.SelectedItem = "Cuenta";
                    ((Button)f.AcceptButton).PerformClick();
                }
            }))
            using (PdfMarkingForm2 form = new PdfMarkingForm2())
            {
                form.Show();
                // Lets the form's load handlers run before the workbook is loaded.
                Application.DoEvents();
                // Loads the same workbook twice through the private LoadDataDocument. The group
                // combo must still list each column once afterwards.
                for (int load = 0; load < 2; load++)
                    typeof(PdfMarkingForm2).GetMethod("LoadDataDocument", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(form, new object[] { workbook });
                Assert.Equal(new object[] { "Cuenta", "Fecha", "Concepto", "Importe" }, User.Find<ComboBoxEdit>(form, "GroupComboBoxEdit").Properties.Items.Cast<object>());
            }
        }

        /// <summary>
        /// Builds a string-typed report with the columns Movimiento, Fecha and Importe. Each array
        /// fills one row in that column order.
        /// </summary>
        private static DataTable Movements(params string[][] rows)
        {
            DataTable table = new DataTable();
            foreach (string column in new[] { "Movimiento", "Fecha", "Importe" })
                table.Columns.Add(column);
            foreach (string[] row in rows)
                table.Rows.Add(row);
            return table;
        }

        [Fact]
        public void Cn14ConfiguresTheHandedRowsThenSearchesEveryAttachedStatementWithTheSavedTemplate()
        {
            // The path is static, so it is saved here and restored in finally to leave later tests
            // reading the original file.
            string templates = CLS_PDFUtility.FileNameConfigTemplate;
            CLS_PDFUtility.FileNameConfigTemplate = Path.Combine(folder, "PDFTemplates.xml");
            try
            {
                CLS_PDFUtility.SaveConfig(CLS_PDFUtility.FileNameConfigTemplate, Template("Fecha", "dd/MM/yyyy", "Importe", "#,##0.00"));
                // The Excel template path follows FileNameConfigTemplate, so the template saved
                // above is the one CN14 reads.
                Assert.Equal(CLS_PDFUtility.FileNameConfigTemplate, CLS_PDFUtility.FileNameConfigTemplateExcel);
                // marzo.pdf has both movements. abril.pdf repeats only the SPEI line, which makes
                // movement 8 ambiguous across the two files.
                Statement(Path.Combine(folder, "marzo.pdf"), new[] { new[] { "04/03/2024", "DEPOSITO", "", "1,500.00" }, new[] { "09/03/2024", "SPEI", "80.00", "" } });
                Statement(Path.Combine(folder, "abril.pdf"), new[] { new[] { "09/03/2024", "SPEI", "80.00", "" } });
                List<Evrera.CLS_BackgroundResponseInfo> evreraSteps = new List<Evrera.CLS_BackgroundResponseInfo>();
                Evrera.CLS_BackgroundCallBack callBack = new Evrera.CLS_BackgroundCallBack();
                callBack.GralCallBack += (sender, e) => evreraSteps.Add(e.Response);
                // No TemplatesPDFInfo is given here. The search below matches through the template
                // saved to the file above.
                CLS_MarkingPDF marking = new CLS_MarkingPDF { CallBack = callBack };

                marking.StartConfiguration(Movements(new[] { "7", "04/03/2024", "1,500.00" }, new[] { "8", "09/03/2024", "80.00" }));
                // StartConfiguration reports these four steps in this order. Index 2,
                // SETDATASOURCE, carries the configured report.
                Assert.Equal(new[] { "SHOWSPLASH", "SETMARKS", "SETDATASOURCE", "CONFIGCOMPLETED" }, evreraSteps.Select(x => x.StepCustom));
                DataTable report = evreraSteps[2].TableValue;
                // Rows are numbered from 1 in No, keep their Movimiento and start with Encontrado
                // false.
                Assert.Equal(new object[] { 1, "7", false, 2, "8", false }, report.Rows.Cast<DataRow>().SelectMany(x => new[] { x["No"], x["Movimiento"], x["Encontrado"] }));
                // Configuration attaches no statements. The loop below adds them the way the
                // statements dialog would.
                Assert.Equal(0, marking.dtFiles.Rows.Count);

                foreach (string name in new[] { "marzo.pdf", "abril.pdf" })
                    marking.dtFiles.Rows.Add(null, null, Path.Combine(folder, name), null, null);
                foreach (DataRow row in report.Rows)
                    row["Seleccion"] = true;
                // Without an account column every attached file is searched for every row.
                // Movement 8's SPEI line is found in both files, so both hits are invalid and it
                // is reported as the duplicate.
                marking.Find(report);
                Assert.Equal(new[] { "1 marzo.pdf True", "2 marzo.pdf False", "2 abril.pdf False" }, marking.PDFSearchResults.Select(x => x.Id + " " + Path.GetFileName(x.FileName) + " " + x.ItIsValid));
                Assert.Equal(new object[] { "8" }, evreraSteps.Single(x => x.StepCustom == "FINISHEDSEARCH").TableValue.Rows.Cast<DataRow>().Select(x => x["Movimiento"]));

                // The output folder does not exist yet, and MarkPDF reports ERROR through the
                // callback instead of throwing.
                marking.MarkPDF(Path.Combine(folder, "marcados"), marking.dtFiles, new List<CLS_MarkingConfiguration_Info> { new CLS_MarkingConfiguration_Info { Id = 1, Text = "A1" } }, false, false);
                // The last response is exactly the Evrera response type, so the Evrera callback
                // got answers in its own type.
                Assert.IsType<Evrera.CLS_BackgroundResponseInfo>(evreraSteps.Last());
                Assert.Equal("ERROR", evreraSteps.Last().StepCustom);
                Directory.CreateDirectory(Path.Combine(folder, "marcados"));
                marking.MarkPDF(Path.Combine(folder, "marcados"), marking.dtFiles, new List<CLS_MarkingConfiguration_Info> { new CLS_MarkingConfiguration_Info { Id = 1, Text = "A1" } }, false, false);
                Assert.Equal("FINISHED", evreraSteps.Last().StepCustom);
                // With no Mark style given, the mark text lands before the date on that line.
                Assert.Matches(@"A1\s+04/03/2024\s+DEPOSITO", Text(Path.Combine(folder, "marcados", "marzo.pdf")));
            }
            finally
            {
                CLS_PDFUtility.FileNameConfigTemplate = templates;
            }
        }

        [Fact]
        public void Cn14MarkingKeepsTheMarkPositionOfRowsAppliedBeforeAnother()
        {
            string configuration = CLS_MarkingConfiguration.FileNameConfig;
            CLS_MarkingConfiguration.FileNameConfig = Path.Combine(folder, "MarkingConfiguration.xml");
            try
            {
                // A saved style with Id 1 gives the mark lookup below a value to select.
                CLS_MarkingConfiguration saved = new CLS_MarkingConfiguration();
                saved.Configurations.Add(new CLS_MarkingConfiguration_Info { Id = 1, Name = "Azul" });
                CLS_PDFUtility.SaveConfig(CLS_MarkingConfiguration.FileNameConfig, saved);
                TestDatabase.UseSystemDatabase();
                // The statements dialog opens once the form is configured: the user closes it.
                using (new User().On<PdfStatementsForm>(statements => statements.Close()))
                using (PdfMarkingForm marking = new PdfMarkingForm { dtReport = Movements(new[] { "7", "04/03/2024", "1,500.00" }, new[] { "8", "09/03/2024", "80.00" }) })
                {
                    marking.Show();
                    GridView grid = (GridView)User.Find<GridControl>(marking, "MovementsGridControl").MainView;
                    // Waits until the grid has bound both movements before selecting rows in it.
                    User.WaitFor(() => grid.DataRowCount == 2);
                    User.Find<SearchLookUpEdit>(marking, "MarkSearchLookUpEdit").EditValue = 1;
                    // The first movement's mark goes left of the column, then the second one's right.
                    foreach (int row in new[] { 0, 1 })
                    {
                        // Row 0 picks Izquierda's index and row 1 the next one. The assertion
                        // shows the next one is Derecha, so this relies on the combo listing
                        // positions in enum order.
                        User.Find<ComboBoxEdit>(marking, "PositionMarkcomboBoxEdit").SelectedIndex = (int)CLS_PDFUtility.Posicion.Izquierda + row;
                        User.Find<ComboBoxEdit>(marking, "ColumnMarkComboBoxEdit").SelectedIndex = 0;
                        // Clearing first leaves exactly one selected row, so the apply click
                        // configures only that movement.
                        grid.ClearSelection();
                        grid.SelectRow(row);
                        User.Find<SimpleButton>(marking, "ApplyConfigSimpleButton").PerformClick();
                    }
                    // The configured marks are read from the form's private property by
                    // reflection.
                    List<CLS_MarkingConfiguration_Info> marks = (List<CLS_MarkingConfiguration_Info>)typeof(PdfMarkingForm)
                        .GetProperty("ListMarkingConfigurationInfo", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(marking);
                    // Movement 1 still says Izquierda after movement 2 was applied with Derecha.
                    Assert.Equal(new[] { "1 Izquierda", "2 Derecha" }, marks.Select(x => x.Id + " " + x.Mark.Position));
                }
            }
            finally
            {
                CLS_MarkingConfiguration.FileNameConfig = configuration;
            }
        }

        [Fact]
        public void TemplateFormatsWriteTheReportValuesAsTheStatementDoes()
        {
            string pdf = Path.Combine(folder, "formatos.pdf");
            // The statement writes the date as "05-mar-2024" and the amount as "$1,234.50".
            Statement(pdf, new[] { new[] { "05-mar-2024", "PAGO", "$1,234.50", "" } });
            // The report holds the same movement in other forms ("2024-03-05", "1234.5"). Only the
            // template formats can turn them into the statement's text.
            DataTable report = new CLS_MarkingPDF().ConvertData(Movements(new[] { "1", "2024-03-05", "1234.5" }));
            report.Rows[0]["Seleccion"] = true;
            // Each triple is a date format, an amount format and whether a hit is expected. Only
            // the pair that reproduces both texts finds the line. Changing either format gives no
            // result.
            foreach (string[] formats in new[] { new[] { "dd-MMM-yyyy", "$#,##0.00", "True" }, new[] { "dd/MM/yyyy", "$#,##0.00", "False" }, new[] { "dd-MMM-yyyy", "#,##0.00", "False" } })
            {
                CLS_MarkingPDF marking = Marking(ProcnasaCallBack(), Template("Fecha", formats[0], "Importe", formats[1]));
                marking.CreateTableFilesExcel();
                // A fresh CLS_MarkingPDF per format pair, so results from one pair never count for
                // the next.
                marking.dtFiles.Rows.Add(null, null, pdf, null, null);
                marking.Find(report);
                Assert.Equal(bool.Parse(formats[2]), marking.PDFSearchResults.Count == 1);
            }
        }

        [Fact]
        public void TheTemplateEditorSavesTheFormatJustPickedInItsGridAndAClearedMarkPosition()
        {
            string templates = CLS_PDFUtility.FileNameConfigTemplate;
            CLS_PDFUtility.FileNameConfigTemplate = Path.Combine(folder, "PDFTemplates.xml");
            try
            {
                // One FECHA field, so the grid has a single row, and its Preview column shows a
                // date.
                List<CLS_PDFUtility.Field> fields = new List<CLS_PDFUtility.Field> { new CLS_PDFUtility.Field { Name = "Fecha", Type = CLS_PDFUtility.FieldType.FECHA, Format = "dd/MM/yyyy" } };
                using (new User())
                using (PdfTemplateEditorForm editor = new PdfTemplateEditorForm { Fields = fields })
                {
                    editor.Show();
                    Application.DoEvents();
                    User.Find<DevExpress.XtraEditors.TextEdit>(editor, "TemplateNameTextEdit").Text = "Banco";
                    GridView grid = (GridView)User.Find<GridControl>(editor, "FieldsGridControl").MainView;
                    // Opens the Format cell's editor and sets a value without closing the editor,
                    // to check that the save picks up the value still in it.
                    grid.FocusedColumn = grid.Columns["Format"];
                    grid.ShowEditor();
                    grid.ActiveEditor.EditValue = "dd-MM-yyyy";
                    // A FECHA field previews today's date in the format picked.
                    Assert.Equal(DateTime.Now.ToString("dd-MM-yyyy"), grid.GetRowCellValue(0, "Preview"));
                    // "Guardar" is clicked with the format's editor still open.
                    editor.Ribbon.Items.Cast<BarItem>().OfType<BarButtonItem>().Single(x => x.Caption == "Guardar").PerformClick();
                }
                // The file holds a single template with a single field, and its format is the one
                // typed in the open editor.
                Assert.Equal("dd-MM-yyyy", CLS_PDFUtility.LoadConfig<CLS_PDFUtility.TemplatesPDFInfo>(CLS_PDFUtility.FileNameConfigTemplate).Templates.Single().Fields.Single().Format);

                // Reopened with a stored mark position, which the user clears with the field's button and saves.
                CLS_PDFUtility.TemplatesPDFInfo saved = CLS_PDFUtility.LoadConfig<CLS_PDFUtility.TemplatesPDFInfo>(CLS_PDFUtility.FileNameConfigTemplate);
                // A stored mark position of 500 is written back, so the reopened editor has a
                // value to clear.
                saved.Templates.Single().LeftPositionPDF = 500;
                CLS_PDFUtility.SaveConfig(CLS_PDFUtility.FileNameConfigTemplate, saved);
                using (new User())
                using (PdfTemplateEditorForm editor = new PdfTemplateEditorForm { Fields = fields, TemplateId = 1 })
                {
                    editor.Show();
                    Application.DoEvents();
                    ButtonEdit position = User.Find<ButtonEdit>(editor, "PositionXbuttonEdit");
                    Assert.Equal("500", position.Text);
                    // The field's first button clears the position. Saving then stores 0, as the
                    // assertion below reads.
                    position.PerformClick(position.Properties.Buttons[0]);
                    User.Click(editor, "Guardar");
                }
                Assert.Equal(0, CLS_PDFUtility.LoadConfig<CLS_PDFUtility.TemplatesPDFInfo>(CLS_PDFUtility.FileNameConfigTemplate).Templates.Single().LeftPositionPDF);
            }
            finally
            {
                CLS_PDFUtility.FileNameConfigTemplate = templates;
            }
        }

        [Fact]
        public void TheMarkDesignerShowsTheSavedRowUnderlineColourOnReopening()
        {
            // Both paths are static and are restored in finally. Images go to the scratch folder
            // with the configuration.
            string configuration = CLS_MarkingConfiguration.FileNameConfig, images = CLS_MarkingConfiguration.DirectoryNameImages;
            CLS_MarkingConfiguration.FileNameConfig = Path.Combine(folder, "MarkingConfiguration.xml");
            CLS_MarkingConfiguration.DirectoryNameImages = folder;
            try
            {
                // Any message box the save shows is answered Yes.
                using (new User("Yes"))
                {
                    using (PdfMarkingStyleForm style = new PdfMarkingStyleForm())
                    {
                        style.Show();
                        Application.DoEvents();
                        User.Find<TextEdit>(style, "NameTextEdit").Text = "Subrayada";
                        User.Find<ColorPickEdit>(style, "RowUnderlineColorPickEdit").Color = System.Drawing.Color.Red;
                        User.Click(style, "Guardar");
                    }
                    // The first style saved into a fresh configuration file is opened again as Id
                    // 1.
                    using (PdfMarkingStyleForm style = new PdfMarkingStyleForm { MarkId = 1 })
                    {
                        style.Show();
                        Application.DoEvents();
                        Assert.Equal("Subrayada", User.Find<TextEdit>(style, "NameTextEdit").Text);
                        Assert.Equal(System.Drawing.Color.Red.ToArgb(), User.Find<ColorPickEdit>(style, "RowUnderlineColorPickEdit").Color.ToArgb());
                    }
                }
            }
            finally
            {
                CLS_MarkingConfiguration.FileNameConfig = configuration;
                CLS_MarkingConfiguration.DirectoryNameImages = images;
            }
        }

        [Fact]
        public void OnlyMarkedPagesAreKeptWhenAskedAndTheFirstPageWithThem()
        {
            string pdf = Path.Combine(folder, "paginas.pdf");
            // Three pages: SALDO on page 1, SPEI on page 2 and CUOTA on page 3. Only SPEI is in
            // the report.
            Statement(pdf, new[] { new[] { "01/03/2024", "SALDO", "", "" } }, new[] { new[] { "09/03/2024", "SPEI", "80.00", "" } }, new[] { new[] { "10/03/2024", "CUOTA", "5.00", "" } });
            DataTable report = new CLS_MarkingPDF().ConvertData(Movements(new[] { "1", "09/03/2024", "80.00" }));
            report.Rows[0]["Seleccion"] = true;
            CLS_MarkingPDF marking = Marking(ProcnasaCallBack(), Template("Fecha", "dd/MM/yyyy", "Importe", "#,##0.00"));
            marking.CreateTableFilesExcel();
            marking.dtFiles.Rows.Add(null, null, pdf, null, null);
            marking.Find(report);
            List<CLS_MarkingConfiguration_Info> marks = new List<CLS_MarkingConfiguration_Info> { new CLS_MarkingConfiguration_Info { Id = 1, Text = "X" } };
            // The flag pairs are (only marked pages, add first page). The folder name, for example
            // "True-False", keeps each run's copy apart.
            foreach (bool[] options in new[] { new[] { true, false }, new[] { true, true }, new[] { false, false } })
            {
                string output = Path.Combine(folder, string.Join("-", options));
                Directory.CreateDirectory(output);
                marking.MarkPDF(output, marking.dtFiles, marks, options[0], options[1]);
                using (PdfDocument document = PdfReader.Open(Path.Combine(output, "paginas.pdf"), PdfDocumentOpenMode.Import))
                    Assert.Equal(options[0] ? (options[1] ? 2 : 1) : 3, document.PageCount);
                // In the one-page copy SPEI is on page 1, so no page range is needed. In the other
                // copies it is still page 2.
                Assert.Contains("SPEI", Text(Path.Combine(output, "paginas.pdf"), options[0] && !options[1] ? "" : "-f 2 -l 2"));
            }
        }

        [Fact]
        public void FailuresAnswerErrorThroughTheCallbackInsteadOfThrowing()
        {
            CLS_MarkingPDF marking = Marking(ProcnasaCallBack(), Template("Fecha", "dd/MM/yyyy", "Importe", "#,##0.00"));
            marking.CreateTableFilesExcel();
            DataTable report = marking.ConvertData(Movements(new[] { "1", "09/03/2024", "80.00" }));
            // The first search has a template but no attached files.
            marking.Find(report);
            marking.dtFiles.Rows.Add(null, null, Path.Combine(folder, "no-existe.pdf"), null, null);
            // The second search has a file row whose path does not exist.
            marking.Find(report);
            marking.TemplatesPDFInfo = new CLS_PDFUtility.TemplatesPDFInfo();
            // The missing file is still attached, yet this call reports the template error, so the
            // template check comes before the file check.
            marking.Find(report);
            // Each failure reaches the callback as ERROR with its message, and none of the three
            // calls throws.
            Assert.Equal(new[] { "Find: No se han cargado los PDF de Estado de Cuenta", "Find: No existe el archivo PDF " + Path.Combine(folder, "no-existe.pdf"),
                "Find: No se ha configurado una plantilla de búsqueda" }, steps.Where(x => x.StepCustom == "ERROR").Select(x => x.MssgError));
        }

        [Fact]
        public void TheStatementsDialogActsOnTheReportsRowOnceTheFocusedRowAddedByHandIsRemoved()
        {
            CLS_MarkingPDF marking = new CLS_MarkingPDF();
            marking.CreateTableFilesExcel();
            // The report's own row for account 1001 with 2 movements. A row added by hand has no
            // account.
            marking.dtFiles.Rows.Add("1001", 2, Path.Combine(folder, "1001.pdf"), null, null);
            using (User user = new User())
            using (PdfStatementsForm form = new PdfStatementsForm { DataTableFiles = marking.dtFiles, SearchTemplates = new List<string> { "Banco Demo" } })
            {
                form.Show();
                Application.DoEvents();
                GridView grid = (GridView)User.Find<GridControl>(form, "FilesGridControl").MainView;
                // "Agregar PDF" adds a row to the table; the user focuses it and removes it.
                marking.dtFiles.Rows.Add(null, null, Path.Combine(folder, "otro.pdf"), "Banco Demo", null);
                Application.DoEvents();
                // Focuses the hand-added row, so the first removal acts on it.
                grid.FocusedRowHandle = 1;
                User.Click(form, "Quitar PDF");
                Application.DoEvents();
                // With that row gone, focus falls on the report's row, and removal clears its path
                // instead of deleting it. The assertion shows the row kept with an empty FilePath
                // and no message boxes.
                User.Click(form, "Quitar PDF");
                Assert.Empty(user.Messages);
                Assert.Equal(new object[] { "1001", "" }, marking.dtFiles.Rows.Cast<DataRow>().SelectMany(x => new[] { x["NumeroCuenta"], x["FilePath"] }));
            }
        }

        [Fact]
        public void TheResolverKeepsThePickedHitRenumbersPerFileAndClosesThroughTheCallback()
        {
            CLS_MarkingPDF marking = new CLS_MarkingPDF();
            marking.CreateTableFilesExcel();
            marking.dtFiles.Rows.Add("1", 2, "a.pdf", null, null);
            marking.dtFiles.Rows.Add("2", 1, "b.pdf", null, null);
            // Movement 1 is valid in a.pdf. Movement 2 has two candidates in a.pdf, order 2 on
            // page 1 and order 3 on page 2. Movement 3 is valid in b.pdf.
            marking.PDFSearchResults = new List<CLS_PDFSearchResult_Info>
            {
                new CLS_PDFSearchResult_Info { Id = 1, ItIsValid = true, Order = 1, Page = 1, Top = 90, FileName = "a.pdf" },
                new CLS_PDFSearchResult_Info { Id = 2, Order = 2, Page = 1, Top = 100, FileName = "a.pdf" },
                new CLS_PDFSearchResult_Info { Id = 2, Order = 3, Page = 2, Top = 80, FileName = "a.pdf" },
                new CLS_PDFSearchResult_Info { Id = 3, ItIsValid = true, Order = 1, Page = 1, Top = 90, FileName = "b.pdf" },
            };
            DataTable report = marking.ConvertData(Movements(new[] { "1", "", "" }, new[] { "2", "", "" }, new[] { "3", "", "" }));
            // The duplicates table holds only the report's second row, movement 2, for the
            // resolver to settle.
            DataTable duplicates = report.Clone();
            duplicates.ImportRow(report.Rows[1]);
            // Marks carry only a prefix. The resolver fills in their Text.
            List<CLS_MarkingConfiguration_Info> marks = new[] { 1, 2, 3 }.Select(x => new CLS_MarkingConfiguration_Info { Id = x, Prefix = "MOV" }).ToList();
            PdfDuplicateResolverForm resolver = new PdfDuplicateResolverForm
            {
                ListSearchResultInfo = marking.PDFSearchResults, ListMarkingConfigurationInfo = marks, DataTableDuplicates = duplicates,
                DataTableWorkPaper = report, CallBack = ProcnasaCallBack(), TypeSort = CLS_PDFUtility.PDFSortType.ReiniciarPorArchivo, MarkingPDFBAL = marking
            };
            // The grid lists movement 2's two candidates. Marking the second valid picks the page
            // 2 hit before applying.
            using (new User().On<PdfDuplicateResolverForm>(form =>
            {
                GridView candidates = (GridView)User.Find<GridControl>(form, "CandidatesGridControl").MainView;
                Assert.Equal(2, candidates.RowCount);
                candidates.SetRowCellValue(1, "Valido", true);
                form.Ribbon.Items.Cast<BarItem>().OfType<BarButtonItem>().Single(x => x.Caption == "Aplicar Selección").PerformClick();
            }))
                resolver.ShowDialog();

            // Traced: movement 1 keeps order 1 on page 1. Movement 2's pick is renumbered as order
            // 2 and stays on page 2. Movement 3 in b.pdf restarts at order 1 under
            // ReiniciarPorArchivo.
            Assert.Equal(new[] { "True 1 1 MOV1", "True 2 2 MOV2", "True 1 1 MOV1" }, report.Rows.Cast<DataRow>().Select(x => x["Encontrado"] + " " + x["OrdenDeBusqueda"] + " " + x["Pagina"] + " " + x["MarcaEnPDF"]));
            // Each mark's text becomes its prefix plus its movement's order: MOV1, MOV2, MOV1.
            Assert.Equal(new[] { "MOV1", "MOV2", "MOV1" }, marks.Select(x => x.Text));
            // Closing is reported through the callback as CLOSEFORMRESOLVE, the only step this
            // dialog sends.
            Assert.Equal("CLOSEFORMRESOLVE", steps.Single().StepCustom);
        }
    }
}
