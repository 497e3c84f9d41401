// PDF marking: the report rows are found in the statement PDFs and marked copies are written (option PDF and CN14's
// "Marcar Estado de Cuenta"), through CLS_MarkingPDF as the marking forms call it.
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using ClosedXML.Excel;
using DevExpress.XtraPrinting;
using LORVAVEX.MINETRA.Satelites.ConteNET.ContaNetCore.BusinessLayer.PDFUtility;
using LORVAVEX.MINETRA.Satelites.ConteNET.ContaNetCore.EntityLayer.PDFUtility;
using LORVAVEX.PROCNASA.BusinessLayer;
using PdfSharp.Drawing;
using PdfSharp.Pdf;
using Xunit;
using Evrera = LORVAVEX.EVRERA.BackgroundTask;
using Procnasa = LORVAVEX.PROCNASA.BackgroundTask;

namespace ContaNET.Tests.PdfMarking
{
    public class PdfMarkingTests : IDisposable
    {
        private readonly string folder = Path.Combine(Path.GetTempPath(), "pdfmarking-" + Guid.NewGuid().ToString("N"));
        private readonly List<Procnasa.CLS_BackgroundResponseInfo> steps = new List<Procnasa.CLS_BackgroundResponseInfo>();

        public PdfMarkingTests()
        {
            Directory.CreateDirectory(folder);
        }

        public void Dispose()
        {
            Directory.Delete(folder, true);
        }

        /// <summary>A statement: a heading, then per page lines of date, concept, charge and credit at fixed X.</summary>
        internal static void Statement(string path, params string[][][] pages)
        {
            PdfFonts.EnsureResolver();
            using (PdfDocument document = new PdfDocument())
            {
                foreach (string[][] lines in pages)
                {
                    PdfPage page = document.AddPage();
                    using (XGraphics graphics = XGraphics.FromPdfPage(page))
                    {
                        XFont font = new XFont(PdfFonts.Family, 9);
                        graphics.DrawString("BANCO DEMO ESTADO DE CUENTA " + Path.GetFileNameWithoutExtension(path), font, XBrushes.Black, 40, 50);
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
            CLS_PDFUtility.TemplatePDFInfo template = new CLS_PDFUtility.TemplatePDFInfo { Id = 1, TemplateName = "Banco Demo", LeftPositionPDF = 500 };
            template.Fields.Add(new CLS_PDFUtility.Field { Name = dateColumn, Type = CLS_PDFUtility.FieldType.FECHA, Format = dateFormat, Selected = true, StartPositionX = 35, EndPositionX = 100 });
            template.Fields.Add(new CLS_PDFUtility.Field { Name = amountColumn, Type = CLS_PDFUtility.FieldType.NUMERO, Format = amountFormat, Selected = true, StartPositionX = 320, EndPositionX = 490 });
            CLS_PDFUtility.TemplatesPDFInfo templates = new CLS_PDFUtility.TemplatesPDFInfo();
            templates.Templates.Add(template);
            return templates;
        }

        private CLS_MarkingPDF Marking(object callBack, CLS_PDFUtility.TemplatesPDFInfo templates)
        {
            return new CLS_MarkingPDF { CallBack = callBack, TemplatesPDFInfo = templates };
        }

        private Procnasa.CLS_BackgroundCallBack ProcnasaCallBack()
        {
            Procnasa.CLS_BackgroundCallBack callBack = new Procnasa.CLS_BackgroundCallBack();
            callBack.GralCallBack += (sender, e) => steps.Add(e.Response);
            return callBack;
        }

        private Procnasa.CLS_BackgroundResponseInfo Step(string name)
        {
            return steps.Single(x => x.StepCustom == name);
        }

        private static string Text(string pdf, params string[] options)
        {
            using (Process process = Process.Start(new ProcessStartInfo("pdftotext", string.Join(" ", options) + " -layout \"" + pdf + "\" -") { UseShellExecute = false, RedirectStandardOutput = true }))
            {
                string text = process.StandardOutput.ReadToEnd();
                process.WaitForExit();
                return text;
            }
        }

        [Fact]
        public void PdfFindsEachAccountsRowsInItsStatementAndWritesMarkedCopies()
        {
            Statement(Path.Combine(folder, "1001.pdf"),
                new[] { new[] { "04/03/2024", "DEPOSITO", "", "1,500.00" }, new[] { "05/03/2024", "COMISION", "12.50", "" }, new[] { "05/03/2024", "COMISION", "12.50", "" } },
                new[] { new[] { "20/03/2024", "PAGO SPEI", "3,200.00", "" } });
            Statement(Path.Combine(folder, "2002.pdf"), new[] { new[] { "04/03/2024", "DEPOSITO", "", "1,500.00" } });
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
                for (int r = 0; r < cells.Length; r++)
                    for (int c = 0; c < 4; c++)
                        sheet.Cell(r + 1, c + 1).SetValue(cells[r][c]);
                book.SaveAs(workbook);
            }
            CLS_MarkingPDF marking = Marking(ProcnasaCallBack(), Template("Fecha", "dd/MM/yyyy", "Importe", "#,##0.00"));
            marking.CreateTableFilesExcel();
            DataTable report = marking.ConvertData(CLS_Excel.GetExcelDataXLSX(workbook).Tables[0]);
            marking.GetEstadosCuentaExcel(report, "Cuenta");
            Assert.Equal(new object[] { "1001", 4, "2002", 1 }, marking.dtFiles.Rows.Cast<DataRow>().SelectMany(x => new[] { x["NumeroCuenta"], x["Movimientos"] }));
            foreach (DataRow file in marking.dtFiles.Rows)
                file["FilePath"] = Path.Combine(folder, file["NumeroCuenta"] + ".pdf");

            foreach (DataRow row in report.Rows)
                row["Seleccion"] = true;
            marking.Find(report, "Cuenta");

            Assert.Equal(new[] { "1 1 1 True", "2 1 2 False", "2 1 3 False", "3 2 4 True", "5 1 1 True" },
                marking.PDFSearchResults.Select(x => x.Id + " " + x.Page + " " + x.Order + " " + x.ItIsValid));
            Assert.Equal(new[] { true, false, true, false, true }, steps.Where(x => x.StepCustom == "MARKROW").OrderBy(x => x.IntValue).Select(x => x.BoolValue));
            Assert.Equal(new object[] { 2 }, Step("FINISHEDSEARCH").TableValue.Rows.Cast<DataRow>().Select(x => x["No"]));
            Assert.Contains("No encontrados: 1", Step("FINISHEDSEARCH").MssgGral);

            string output = Path.Combine(folder, "marcados");
            Directory.CreateDirectory(output);
            List<CLS_MarkingConfiguration_Info> marks = new[] { 1, 3, 5 }.Select(x => new CLS_MarkingConfiguration_Info { Id = x, Text = "MOV" + x, Mark = new MarkStyle { Position = CLS_PDFUtility.Posicion.Ninguna } }).ToList();
            marking.MarkPDF(output, marking.dtFiles, marks, false, false);
            Assert.Contains("Se aplicaron 3 marcas en 2 archivos", Step("FINISHED").MssgGral);
            Assert.Equal(Path.Combine(output, "1001.pdf"), marking.dtFiles.Rows[0]["ArchivoMarcado"]);
            string marked = Text(Path.Combine(output, "1001.pdf"));
            Assert.Matches(@"04/03/2024\s+DEPOSITO\s+1,500.00\s+MOV1", marked);
            Assert.Matches(@"20/03/2024\s+PAGO SPEI\s+3,200.00\s+MOV3", marked);
            Assert.DoesNotMatch("MOV2", marked);
            Assert.Matches(@"DEPOSITO\s+1,500.00\s+MOV5", Text(Path.Combine(output, "2002.pdf")));
        }
    }
}
