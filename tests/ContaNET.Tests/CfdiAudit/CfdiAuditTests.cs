// The CFDI audits and reports: CN08, CN08_OLD, CN15, CNCU, CNE2E, CN21, CN16, on AuditaNET CFDIs and pólizas of 2023.
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ContaNET.Tests.Launcher;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using LORVAVEX.MINETRA.Satelites.ContaNET.ContaNetCore.BusinessLayer.Interfaces.LORVAVEX_INNSIST;
using LORVAVEX.MINETRA.Satelites.ContaNET.WinForms.Forms;
using LORVAVEX.MINETRA.Satelites.ContaNET.WinForms.UserControls;
using LORVAVEX.MINETRA.Satelites.ConteNET.ContaNetCore.BusinessLayer;
using LORVAVEX.MINETRA.Satelites.ConteNET.ContaNetForms;
using LORVAVEX.PROCNASA;
using LORVAVEX.PROCNASA.BusinessLayer;
using LORVAVEX.PROCNASA.Classes;
using Xunit;
using static ContaNET.Tests.CfdiAudit.AuditData;

namespace ContaNET.Tests.CfdiAudit
{
    /// <summary>
    /// Seeds a fixed set of 2023 CFDIs and pólizas with AuditData.Seed, opens each audit or report
    /// form, drives it through its controls, and checks the grids, summary tables, collected
    /// messages and rows written to the database. Search and Cell are shared: Search runs a March
    /// query on any form with the year spin, month combo, search button and gridView1, and Cell
    /// reads one column of the row with a given UUID. Every test starts with Seed because earlier
    /// tests add rows of 2023 that the assertions here count. Tests that change the current user or
    /// a stored alert put it back in a finally block.
    /// </summary>
    public class CfdiAuditTests
    {
        /// <summary>Searches March of the year and waits for the rows (none come before 2011).</summary>
        private static GridView Search(Form form, int anio)
        {
            // Index 2 of the month combo is the month this helper searches, March, and the seeded
            // rows are dated for it.
            User.Find<SpinEdit>(form, "AnioSpinEdit").EditValue = anio;
            User.Find<ComboBoxEdit>(form, "MonthComboBoxEdit").SelectedIndex = 2;
            User.Find<SimpleButton>(form, "SearchSimpleButton").PerformClick();
            GridView view = User.Field<GridView>(form, "gridView1");
            // Years before 2011 are refused with a message and bring no rows, so waiting for a row
            // would never end; for those years the condition holds at once.
            User.WaitFor(() => anio < 2011 || view.DataRowCount > 0);
            return view;
        }

        private static string Cell(GridView view, string uuid, string column)
        {
            // Reads the DataView's whole Table, so rows hidden by a grid filter are still found.
            // Single also checks that the UUID has exactly one row; a missing or repeated UUID
            // throws.
            DataRow row = ((DataView)view.DataSource).Table.Rows.Cast<DataRow>().Single(r => Convert.ToString(r["UUID"]) == uuid);
            // Convert.ToString gives "" for DBNull, which is why expected strings such as "NO
            // CONTABILIZADO " end in a space when the last column is empty.
            return Convert.ToString(row[column]);
        }

        [Fact]
        public void Cn08ListsEachCfdiAndPolizaUuidWithItsStatusAndTheSummaryFiltersTheGrid()
        {
            Seed();
            using (User user = new User())
            using (ContaNetAuditForm2 form = new ContaNetAuditForm2())
            {
                form.Show();
                Application.DoEvents();
                Search(form, 2010);
                // Single also proves that the refused year raised exactly one message.
                Assert.StartsWith("Debe establecer un año superior al 2010", user.Messages.Single());

                GridView grid = Search(form, 2023);
                // Six rows: the five seeded CFDIs plus SinFactura, the póliza UUID that has no
                // CFDI.
                Assert.Equal(6, grid.DataRowCount);
                // Contabilizada was issued on 2023-03-05 and posted in March póliza I-1, so the
                // invoice and the póliza fall in the searched period.
                Assert.Equal("ACTUAL ACTUAL VIGENTE", Cell(grid, Contabilizada, "PERIODOFACTURA") + " " + Cell(grid, Contabilizada, "PERIODOPOLIZA") + " " + Cell(grid, Contabilizada, "ESTATUSEMPRESA"));
                // Anterior was issued on 2023-02-25 but posted in March, so the invoice period is
                // the one before.
                Assert.Equal("ANTERIOR ACTUAL", Cell(grid, Anterior, "PERIODOFACTURA") + " " + Cell(grid, Anterior, "PERIODOPOLIZA"));
                // Posterior is seeded as cancelled and posted in April póliza E-9 on 2023-04-03,
                // which formats as 04/03/2023 with MM/dd.
                Assert.Equal("POSTERIOR CANCELADO 04/03/2023", Cell(grid, Posterior, "PERIODOPOLIZA") + " " + Cell(grid, Posterior, "ESTATUSSAT") + " "
                    + Convert.ToDateTime(Cell(grid, Posterior, "FECHACONTABILIZACION")).ToString("MM/dd/yyyy"));
                // NoContabilizada has no póliza line, so ESTATUSEMPRESA is empty and the string
                // ends in the separator space.
                Assert.Equal("NO CONTABILIZADO ", Cell(grid, NoContabilizada, "PERIODOPOLIZA") + " " + Cell(grid, NoContabilizada, "ESTATUSEMPRESA"));
                // SinFactura exists only in the pólizas, so it has no invoice period or SAT status
                // and its origin shows as "Indefinido".
                Assert.Equal("SIN FACTURA Indefinido ", Cell(grid, SinFactura, "PERIODOFACTURA") + " " + Cell(grid, SinFactura, "ORIGEN") + " " + Cell(grid, SinFactura, "ESTATUSSAT"));

                ResumeGridUserControl summary = User.Field<ResumeGridUserControl>(form, "ResumeUserControl1");
                DataTable headers = (DataTable)summary.ResumenGridControl.DataSource;
                // Row 2 of the summary, checked below, holds 1, which matches the single póliza
                // without a CFDI. The last total, 6, equals the grid's row count.
                Assert.Equal(new[] { 2, 2, 1, 5, 1, 6 }, headers.Rows.Cast<DataRow>().Select(r => Convert.ToInt32(r["TOTALNETO"])));
                Assert.Equal("Pólizas de Marzo Sin Facturas", headers.Rows[2]["TIPO"]);

                // "Exportar a Excel" writes the grid's workbook; nothing here opens it, and the form goes on.
                foreach (string old in Directory.GetFiles(Path.GetTempPath(), "gridControl1_*.xlsx"))
                    File.Delete(old);
                // Old exports are deleted first so that Assert.Single counts only the file this
                // click writes.
                User.Click(form, "Exportar a Excel");
                Assert.Single(Directory.GetFiles(Path.GetTempPath(), "gridControl1_*.xlsx"));

                // The user double-clicks the indicator of "Pólizas de Marzo Sin Facturas": the grid keeps its row.
                DataGridView rows = summary.ResumenGridControl.Controls.Cast<Control>().SelectMany(c => c.Controls.Cast<Control>().Prepend(c)).OfType<DataGridView>().First();
                // The focused summary row is set to the clicked one before the handler runs, and
                // the event is built as a double click (clicks = 2).
                summary.ResumenENCGridView.FocusedRowHandle = 2;
                // X is 5 pixels inside the left edge, on the row indicator. Y is 5 pixels into row
                // 2's display rectangle, shifted by the DataGridView's Top into its parent's
                // coordinates.
                MouseEventArgs indicator = new MouseEventArgs(MouseButtons.Left, 2, rows.Left + 5, rows.Top + rows.GetRowDisplayRectangle(2, false).Top + 5, 0);
                // The private handler is called by reflection, with the summary grid control as
                // sender.
                form.GetType().GetMethod("GridControlMouseDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { summary.ResumenGridControl, indicator });
                // The chosen summary row leaves one row in the detail grid, the póliza UUID
                // without a CFDI.
                Assert.Equal(1, grid.DataRowCount);
                Assert.Equal(SinFactura, grid.GetRowCellValue(0, "UUID"));
            }
        }

        [Fact]
        public void Cn08OldCountsEachStatusAndEachSummaryChoiceFiltersAsItself()
        {
            Seed();
            using (User user = new User())
            using (ContaNetAuditForm form = new ContaNetAuditForm())
            {
                form.Show();
                Application.DoEvents();
                GridView grid = Search(form, 2023);
                User.WaitFor(() => User.Find<LabelControl>(form, "TodoslabelControl").Text == "6");
                Assert.Equal("3 2 1 6", string.Join(" ", new[] { "Correctos", "SoloSAT", "SoloEmpresa", "Todos" }.Select(n => User.Find<LabelControl>(form, n + "labelControl").Text)));

                // The choices are the radio buttons of the summary group; all four items have the value null.
                RadioButton[] choices = User.Find<RadioGroup>(form, "ResumenradioGroup").Controls.Cast<Control>().SelectMany(c => c.Controls.Cast<Control>().Prepend(c)).OfType<RadioButton>().ToArray();
                // Each pair is {radio index, expected row count}. Index 0 gives 3, index 1 gives
                // 2, index 2 gives 1 and index 3 gives 6, the same order as the labels. Starting
                // at index 1 makes every click change the choice, and the last click returns to
                // all rows.
                foreach (int[] choice in new[] { new[] { 1, 2 }, new[] { 2, 1 }, new[] { 0, 3 }, new[] { 3, 6 } })
                {
                    choices[choice[0]].PerformClick();
                    User.WaitFor(() => grid.DataRowCount == choice[1]);
                    Assert.Equal(choice[1], grid.DataRowCount);
                }
                // No choice raised a message.
                Assert.Empty(user.Messages);
            }
        }

        [Fact]
        public void Cn15AssignsByKeySendsTheOnlySatUuidsAndShowsTheXmlAndTheFormat()
        {
            Seed();
            TestDatabase.Configure();
            DataTable results = null, poliza = null;
            string xml = null, format = null;
            object[] assigned = null;
            // Each handler keeps what its form shows in a local and closes the form so the test
            // can go on. An AuxiliarFoliosReportForm titled "Póliza [7]" fills poliza; any other
            // fills results.
            using (User user = new User("Yes").On<AuxiliarFoliosReportForm>(f =>
                {
                    DataTable shown = ((DataView)User.Find<GridControl>(f, "ReportgridControl").DataSource).Table;
                    if (f.Text == "Póliza [7]") poliza = shown; else results = shown;
                    f.Close();
                })
                .On<xCNV100010>(f => { xml = f.XML; f.Close(); })
                .On<AssignUUIDsForm>(f =>
                {
                    // The assignment form loads its rows after it opens, so the handler waits
                    // before reading UUID_CFDI from each row.
                    GridView view = (GridView)User.Find<GridControl>(f, "gridControlUUIDsSinAsignar").MainView;
                    User.WaitFor(() => view.DataRowCount > 0);
                    assigned = Enumerable.Range(0, view.DataRowCount).Select(h => view.GetRowCellValue(h, "UUID_CFDI")).ToArray();
                    f.Close();
                })
                .On<XtraForm>(f => { if (f.Text == "GetComprobantesSAT") { format = Convert.ToString(((DataTable)f.Controls.OfType<GridControl>().Single().DataSource).Rows[0]["Estatus"]); f.Close(); } }))
            using (CfdiAuditForm form = new CfdiAuditForm())
            {
                form.Show();
                Application.DoEvents();
                GridView grid = Search(form, 2023);
                // A search raises two notices: automatic matching by key has not run, and there
                // are CFDIs not yet imported into ContaNET.
                User.WaitFor(() => user.Messages.Count == 2);
                Assert.Equal(new[] { "Aun no se ha ejecutado el proceso de relación automática por llave.", "Se encontró información de comprobantes no importada a ContaNET para su asignación." }, user.Messages);
                Assert.Equal("D-5", Cell(grid, SinFactura, "POLIZA"));
                // The UUID is quoted inside the DataTable.Select filter string, and CONTANET is
                // read as a bool.
                Assert.True((bool)((DataView)grid.DataSource).Table.Select("UUID = '" + Contabilizada + "'")[0]["CONTANET"]);

                // Key matching pairs póliza line E-2 (RFC PRO030303CCC, serie A, folio 33) with
                // PorLlave, which is seeded with the same RFC, serie and folio.
                User.Click(form, "Reemplazar Llave");
                User.WaitFor(() => results != null);
                Assert.Equal(PorLlave, results.Rows.Cast<DataRow>().Single()["UUID"]);
                // The match is written to the database: line E-2 now holds PorLlave's UUID.
                Assert.Equal(PorLlave, TestDatabase.Query("SELECT UUID_CFDI FROM ContaNET_NewPolizasSAT WHERE AnioPeriodo = 2023 AND NumUnIdenPol = 'E-2'").Rows[0][0]);

                // Searched again, the key's CFDI is posted and the payroll receipt is the only one to send.
                user.Messages.Clear();
                // Messages were cleared just before, so the counts of 1 and then 3 hold only this
                // search and the sending.
                grid = Search(form, 2023);
                User.WaitFor(() => user.Messages.Count == 1);
                Assert.Equal("E-2", Cell(grid, PorLlave, "POLIZA"));
                User.Click(form, "Enviar a ContaNET");
                User.WaitFor(() => user.Messages.Count == 3);
                DataRow sent = TestDatabase.Query("SELECT UUID_CFDI, MesPeriodo, OrigenDoc, OrigenInfo FROM ContanetAMR_UUIDsSob WHERE AnioPeriodo = 2023").Rows.Cast<DataRow>().Single();
                // Only NoContabilizada is sent, with month 3, its origin as the document origin,
                // and AuditaNET as the information source.
                Assert.Equal(new object[] { NoContabilizada, 3, "Recibos de Nómina", "AuditaNET" }, sent.ItemArray);

                // Focuses the row of Contabilizada, whose XML and SAT format are opened next;
                // Single throws if that row is missing.
                grid.FocusedRowHandle = Enumerable.Range(0, grid.DataRowCount).Single(h => Convert.ToString(grid.GetRowCellValue(h, "UUID")) == Contabilizada);
                // The bar items are clicked only after the form's bEnableEvents field turns true.
                User.WaitFor(() => User.Field<bool>(form, "bEnableEvents"));
                User.Field<BarButtonItem>(form, "VerXMLbarButtonItem").PerformClick();
                User.Field<BarButtonItem>(form, "VerFormatobarButtonItem").PerformClick();
                User.WaitFor(() => format != null);
                // Folio 101 belongs to Contabilizada in Seed, so this XML is the focused CFDI's.
                Assert.Contains("Folio=\"101\"", xml);
                // Contabilizada is seeded as not cancelled, so its SAT status reads Vigente.
                Assert.Equal("Vigente", format);

                // "Asignación UUIDs" opens the assignment of the month, which lists the UUID sent.
                User.Click(form, "Asignación UUIDs");
                // The assignment of March lists only the UUID sent above.
                Assert.Equal(new object[] { NoContabilizada }, assigned);
                // Linked there to póliza 7, the UUID joins its partida in the póliza that a double-click on its row shows.
                TestDatabase.Query("INSERT INTO ContaNET_NewPolizasSAT (AnioPeriodo, MesPeriodo, NumUnIdenPol, NumUnIdenParti, Fecha) VALUES (2023, 3, '7', '1', '2023-03-30')");
                TestDatabase.Query("UPDATE ContanetAMR_UUIDsSob SET NumUnIdenPol = '7', NumUnIdenParti = '1', MesPoliza = 3, AnioPoliza = 2023 WHERE UUID_CFDI = @uuid", "@uuid", NoContabilizada);
                grid = Search(form, 2023);
                // Waits until the new data shows one row of póliza 7 and the background search
                // thread has finished, so the grid no longer changes.
                User.WaitFor(() => grid.DataSource is DataView v && v.Table.Select("POLIZA = '7'").Length == 1 && !User.Field<LORVAVEX.PROCNASA.BackgroundTask.CLS_BackgroundCallBack>(form, "CallBack").ThreadToRun.IsAlive);
                // The new search shows its groups closed: the user opens them to reach the row.
                grid.ExpandAllGroups();
                // With the groups expanded, the row can be found as a cell whose value is
                // NoContabilizada.
                DataGridView rows = grid.GridControl.Controls.Cast<Control>().SelectMany(c => c.Controls.Cast<Control>().Prepend(c)).OfType<DataGridView>().First();
                DataGridViewCell cell = rows.Rows.Cast<DataGridViewRow>().SelectMany(r => r.Cells.Cast<DataGridViewCell>()).First(c => Equals(c.Value, NoContabilizada));
                System.Drawing.Rectangle bounds = rows.GetCellDisplayRectangle(cell.ColumnIndex, cell.RowIndex, false);
                // The cell's point is taken 5 pixels inside its corner and converted through
                // screen coordinates into the grid control's client coordinates, which the
                // double-click handler receives.
                System.Drawing.Point at = grid.GridControl.PointToClient(rows.PointToScreen(new System.Drawing.Point(bounds.Left + 5, bounds.Top + 5)));
                form.GetType().GetMethod("gridView1_DoubleClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { grid, new DevExpress.Utils.DXMouseEventArgs(MouseButtons.Left, 2, at.X, at.Y, 0) });
                // The póliza window opened by the double-click lists the partida with the linked
                // UUID.
                Assert.Equal(NoContabilizada, poliza.Rows.Cast<DataRow>().Single()["UUID CompNal"]);
            }
        }

        [Fact]
        public void CnCuShowsTheCancelledCfdiAsCanceladoAndSendsTheCfdisContaNetLacks()
        {
            Seed();
            using (User user = new User())
            using (xCNC230010 form = new xCNC230010())
            {
                form.Show();
                Application.DoEvents();
                // With no month or year set, each button raises one message, in the order asserted
                // below.
                User.Click(form, "AuditaNET --> ContaNET");
                User.WaitFor(() => user.Messages.Count == 1);
                User.Click(form, "Comp. AuditaNET vs ContaNET");
                User.WaitFor(() => user.Messages.Count == 2);
                Assert.Equal(new[] { "No se pudo cargar la información necesaria.", "Debe establecer un mes. No se cargo información." }, user.Messages);

                User.Find<LookUpEdit>(form, "MeslookUpEdit").EditValue = 3;
                User.Find<LookUpEdit>(form, "AñolookUpEdit").EditValue = 2023;
                User.Click(form, "Comp. AuditaNET vs ContaNET");
                GridView grid = User.Field<GridView>(form, "gridViewAuditaNETvsContaNET");
                User.WaitFor(() => grid.DataRowCount > 0);
                // Five rows are compared; SinFactura is "No encontrado" because it has no row in
                // gMaestraSAT.
                Assert.Equal(5, grid.DataRowCount);
                Assert.Equal("Vigente Cancelado Vigente No encontrado", string.Join(" ", new[] { Contabilizada, Posterior, NoContabilizada, SinFactura }.Select(u => Cell(grid, u, "Estatus"))));
                User.Click(form, "AuditaNET --> ContaNET");
                User.WaitFor(() => user.Messages.Count == 3);
                // The two imported UUIDs are the ones checked in the database after the form is
                // closed.
                Assert.Equal("Se importaron [2] UUIDs a la ventana de Asignación de UUIDs", user.Messages.Last());
            }
            // Ordered by UUID_CFDI, ...003 (NoContabilizada) comes before ...005 (PorLlave). Each
            // row is joined as "UUID origin".
            Assert.Equal(new[] { NoContabilizada + " Recibos de Nómina", PorLlave + " Proveedores" }, TestDatabase.Query("SELECT UUID_CFDI, OrigenDoc FROM ContanetAMR_UUIDsSob "
                + "WHERE AnioPeriodo = 2023 AND MesPeriodo = 3 AND OrigenInfo = 'AuditaNET' ORDER BY UUID_CFDI").Rows.Cast<DataRow>().Select(r => string.Join(" ", r.ItemArray)));
        }

        [Fact]
        public void CnE2eVerificationCreatesTheProcedureAndTaxFunctionsThatTheExportRuns()
        {
            Seed();
            foreach (string routine in new[] { "PROCEDURE SP_RPT_REPORTECOMPROBANTES_GMAESTRASAT_2EXCEL", "FUNCTION fnt_ObtenImpuestoRetenido_PorClaveImpuesto",
                "FUNCTION fnt_ObtenImpuestosRetenidos", "FUNCTION fnt_ObtenImpuestoTrasladado_PorClaveImpuesto", "FUNCTION fnt_ObtenIvaTrasladado" })
                TestDatabase.Query("DROP " + routine.Replace(" ", " IF EXISTS "));
            using (User user = new User("Yes"))
            using (xPort2ExcelFromSP form = new xPort2ExcelFromSP())
            {
                form.Show();
                Application.DoEvents();
                // Without a month, the export refuses with the first message. The verification
                // asks for confirmation and then reports success.
                User.Click(form, "Exportar a Excel");
                User.Click(form, "Verificación inicial");
                Assert.Equal(new[] { "Debe establecer un mes." + Environment.NewLine + "No se generó ninguna información.", "¿Desea iniciar el proceso de verificación?",
                    "Verificación finalizada correctamente." }, user.Messages);
            }
            DataTable export = new CLS_UUIDsSinAsignar_BAL().GetExecStoredProcedure(2023, "Marzo", "Proveedores", "I", 1);
            Assert.Equal(new[] { Posterior, PorLlave }, export.Rows.Cast<DataRow>().Select(r => r["UUID"]));
            // The first row, Posterior, carries the seeded 16.00 Traslado and 10.00 Retencion.
            // decimal.Equals compares values, so 16.00 equals 16m.
            Assert.Equal(new object[] { 16m, 10m, 10m, "Cancelado" }, new[] { "IVATrasladado16", "ISRRetenido", "TotalRetenidos", "Estatus" }.Select(c => export.Rows[0][c]).ToArray());
            // With the last argument 0, the result has no ISRRetenido column.
            Assert.False(new CLS_UUIDsSinAsignar_BAL().GetExecStoredProcedure(2023, "Marzo", "Proveedores", "I", 0).Columns.Contains("ISRRetenido"));
        }

        [Fact]
        public void Cn21SummarisesTheUnpostedCfdisPerMonthAndPagesThem()
        {
            Seed();
            using (User user = new User())
            using (xCNR120010 form = new xCNR120010())
            {
                form.Show();
                Application.DoEvents();
                User.Click(form, "Exportar a Excel");
                // Exporting before a search gives one message and nothing else.
                Assert.Equal("No se han cargado datos para exportar", user.Messages.Single());
                User.Find<SpinEdit>(form, "AnioSpinEdit").EditValue = 2023;
                // The public handler is called directly; it ignores its arguments.
                form.SearchSimpleButton_Click(null, EventArgs.Empty);
                GridView grid = User.Field<GridView>(form, "gridView1");
                User.WaitFor(() => grid.DataRowCount > 0);
                DataTable summary = User.Field<ResumeGridUserControl2>(form, "ResumeUserControl2").Source;
                // Rows 2 and 12 of the summary both count 2.
                Assert.Equal("2 2", summary.Rows[2]["Contador"] + " " + summary.Rows[12]["Contador"]);
                // Sorting makes the check independent of grid order: ...003 comes before ...005.
                Assert.Equal(new[] { NoContabilizada, PorLlave }, Enumerable.Range(0, grid.DataRowCount).Select(h => grid.GetRowCellValue(h, "UUID")).OrderBy(u => u));

                // 150 more of June: searched at 500 a page (one page), then 100 a page is picked and the year exported.
                TestDatabase.Query("INSERT INTO gMaestraSAT (UUIDSAT, OrigenSAT, FechaEmisionSAT, FechaTimbradoSAT, TotalSAT) "
                    + "SELECT CONCAT('2023A000-0000-4000-8000-1', LPAD(seq, 11, '0')), 'Clientes', '2023-06-01', '2023-06-01', 1 FROM seq_1_to_150");
                ComboBox pageSize = User.Find<ComboBox>(form, "RegistrosxPag_comboBox");
                pageSize.SelectedItem = 500;
                form.SearchSimpleButton_Click(null, EventArgs.Empty);
                // At 500 a page, all 150 June rows and the 2 unposted March rows come in one page:
                // 152.
                User.WaitFor(() => grid.DataRowCount == 152);
                // The page size is changed after the search, so the export checked below still
                // totals 152 rows.
                pageSize.SelectedItem = 100;
                string export = Path.Combine(Path.GetTempPath(), "cn21-" + Guid.NewGuid().ToString("N"));
                User.ChooseFile(export + ".xls");
                User.Click(form, "Exportar a Excel");
                try
                {
                    // Rows are summed over every table of the read workbook, one table per sheet.
                    Assert.Equal(152, CLS_Excel.GetExcelData(export + ".xls").Tables.Cast<DataTable>().Sum(t => t.Rows.Count));
                }
                finally
                {
                    // The exported file is deleted even when the assertion fails.
                    File.Delete(export + ".xls");
                }
            }
            // Of the two unposted March CFDIs, this call with arguments 1 and 2 returns a single
            // row, PorLlave.
            DataTable page = new CLS_FacturasNoContabilizadasBAL().ObtenerFacturasNoContabilizadas(2023, 3, false, "'Clientes', 'Proveedores', 'Recibos de Nómina'", 1, 2);
            Assert.Equal(PorLlave, page.Rows.Cast<DataRow>().Single()["UUID"]);
        }

        [Fact]
        public void Cn16MarksEachUuidAsInBothOnlySatOrOnlyAccounting()
        {
            Seed();
            using (User user = new User())
            using (AccountingVsSatReconciliationForm form = new AccountingVsSatReconciliationForm())
            {
                form.Show();
                Application.DoEvents();
                User.Click(form, "Exportar a Excel");
                Assert.Equal("No se han cargado datos para exportar", user.Messages.Single());
                GridView grid = Search(form, 2023);
                // Contabilizada is both a March CFDI and on a March póliza line.
                Assert.Equal("En ambos", Cell(grid, Contabilizada, "ESTATUS"));
                // Anterior is posted in March, so it is in both, although its invoice date is in
                // February.
                Assert.Equal("En ambos 02/25/2023", Cell(grid, Anterior, "ESTATUS") + " " + Convert.ToDateTime(Cell(grid, Anterior, "FECHAFACTURACION")).ToString("MM/dd/yyyy"));
                // Posterior's póliza is in April, and PorLlave's póliza line holds no UUID, so
                // neither is on a March póliza that cites its UUID.
                Assert.Equal("Solo SAT Solo SAT Solo SAT", string.Join(" ", new[] { Posterior, NoContabilizada, PorLlave }.Select(u => Cell(grid, u, "ESTATUS"))));
                // SinFactura is on póliza D-5 but has no CFDI.
                Assert.Equal("Solo contabilidad D-5", Cell(grid, SinFactura, "ESTATUS") + " " + Cell(grid, SinFactura, "POLIZA"));
            }
        }

        [Fact]
        public void Cn15ReopensGroupedAsItWasClosed()
        {
            Seed();
            TestDatabase.Configure();
            using (User user = new User())
            {
                // The first pass closes the form grouped; the second opens a new one and expects
                // the same grouping again.
                foreach (bool reopened in new[] { false, true })
                    using (CfdiAuditForm form = new CfdiAuditForm())
                    {
                        form.Show();
                        Application.DoEvents();
                        GridView grid = Search(form, 2023);
                        // Grouping is read only after the background search thread has ended.
                        User.WaitFor(() => !User.Field<LORVAVEX.PROCNASA.BackgroundTask.CLS_BackgroundCallBack>(form, "CallBack").ThreadToRun.IsAlive);
                        Assert.Equal(2, grid.GroupCount);
                        // Group row handles are negative in GridView, so -1 is the first group
                        // row.
                        Assert.StartsWith("Origen: Clientes", grid.GetGroupRowDisplayText(-1));
                        form.Close();
                    }
            }
        }

        [Fact]
        public void PermissionsRemoveAnOriginFromTheAudit()
        {
            Seed();
            TestDatabase.Configure();
            // INSERT IGNORE keeps the login if it is already there; its permissions are then
            // replaced with exactly these two rows.
            TestDatabase.Query("INSERT IGNORE INTO Usuarios (Login, Password, Nombre) VALUES ('auditor11', SHA2('x', 256), 'Auditor')");
            TestDatabase.Query("DELETE FROM Facturak_PermisosAuditaNET WHERE Login = 'auditor11'");
            TestDatabase.Query("INSERT INTO Facturak_PermisosAuditaNET (Login, Permiso) VALUES ('auditor11', 0), ('auditor11', 5)");
            // The global user is what the forms read their permissions from; the finally block
            // sets it back to admin.
            GLOBAL.gUsuario = LORVAVEX.PROCNASA.BusinessLayer.CLS_USUARIO.GetUsuaurioByLogin_("auditor11");
            try
            {
                // CN15, CN08 and CN08_OLD ask only for the origins the user may see.
                foreach (Func<Form> open in new Func<Form>[] { () => new CfdiAuditForm(), () => new ContaNetAuditForm2(), () => new ContaNetAuditForm() })
                using (User user = new User())
                using (Form form = open())
                {
                    form.Show();
                    Application.DoEvents();
                    // The Proveedores checkbox is disabled for this user.
                    Assert.False(User.Find<CheckEdit>(form, "ProveedorescheckEdit").Enabled);
                    GridView grid = Search(form, 2023);
                    // No row of origin Proveedores reaches the grid; Equal also checks the order
                    // of first appearance.
                    Assert.Equal(new[] { "Clientes", "Indefinido", "Recibos de Nómina" }, ((DataView)grid.DataSource).Table.Rows.Cast<DataRow>().Select(r => Convert.ToString(r["ORIGEN"])).Distinct());
                }
            }
            finally
            {
                GLOBAL.gUsuario = LORVAVEX.PROCNASA.BusinessLayer.CLS_USUARIO.GetUsuaurioByLogin_("admin");
            }
        }

        [Fact]
        public void AStoredAlertStopsCn15WithItsText()
        {
            Seed();
            TestDatabase.Configure();
            // REPLACE INTO stores exactly one alert for AuditaNET even if a previous run left one
            // behind.
            TestDatabase.Query("REPLACE INTO Facturak_AlertasSatelite (Satelite, Alerta) VALUES ('AuditaNET', 'Suscripción de AuditaNET vencida.')");
            try
            {
                using (User user = new User())
                using (CfdiAuditForm form = new CfdiAuditForm())
                {
                    form.Show();
                    Application.DoEvents();
                    User.Find<SpinEdit>(form, "AnioSpinEdit").EditValue = 2023;
                    User.Find<SimpleButton>(form, "SearchSimpleButton").PerformClick();
                    User.WaitFor(() => user.Messages.Count == 2);
                    // The stored alert text is shown twice.
                    Assert.Equal(new[] { "Suscripción de AuditaNET vencida.", "Suscripción de AuditaNET vencida." }, user.Messages);
                    // The grid was never given a data source, so the search stopped before
                    // loading.
                    Assert.Null(User.Field<GridControl>(form, "gridControl1").DataSource);
                }
            }
            finally
            {
                // The alert is removed even when an assertion fails, so it cannot stop later
                // tests.
                TestDatabase.Query("DELETE FROM Facturak_AlertasSatelite WHERE Satelite = 'AuditaNET'");
            }
        }
    }

    /// <summary>AuditaNET CFDIs and ContaNET pólizas of 2023 (the rows of other years are other tests'): a CFDI posted in
    /// its month, one of February posted in March, a cancelled one posted in April, an unposted payroll receipt, one
    /// whose póliza line cites it by key (RFC, serie, folio), and a póliza UUID that AuditaNET lacks.</summary>
    internal static class AuditData
    {
        /// <summary>
        /// Every UUID begins with 2023A, so Seed's LIKE '2023A%' removes them, together with the
        /// generated June rows. SinFactura is never inserted into gMaestraSAT.
        /// </summary>
        public const string Contabilizada = "2023A000-0000-4000-8000-000000000001", Posterior = "2023A000-0000-4000-8000-000000000002",
            NoContabilizada = "2023A000-0000-4000-8000-000000000003", Anterior = "2023A000-0000-4000-8000-000000000004",
            PorLlave = "2023A000-0000-4000-8000-000000000005", SinFactura = "2023A000-0000-4000-8000-000000000099";

        /// <summary>
        /// Deletes the 2023 rows first, then inserts the CFDIs and the póliza lines. The link table
        /// is cleared by AnioPeriodo or AnioPoliza, so links to 2023 pólizas made by a test go too.
        /// </summary>
        public static void Seed()
        {
            TestDatabase.UseSystemDatabase();
            TestDatabase.Configure();
            TestDatabase.Query("DELETE FROM gMaestraSAT WHERE UUIDSAT LIKE '2023A%'");
            TestDatabase.Query("DELETE FROM ContaNET_NewPolizasSAT WHERE AnioPeriodo = 2023");
            TestDatabase.Query("DELETE FROM ContanetAMR_UUIDsSob WHERE AnioPeriodo = 2023 OR AnioPoliza = 2023");
            Cfdi(Contabilizada, "Clientes", false, "101", "XAXX010101000", "2023-03-05");
            Cfdi(Posterior, "Proveedores", true, "7", "PRO020202BBB", "2023-03-10");
            Cfdi(NoContabilizada, "Recibos de Nómina", false, "15", "PEPJ800101AB1", "2023-03-15");
            Cfdi(Anterior, "Clientes", false, "95", "XAXX010101000", "2023-02-25");
            Cfdi(PorLlave, "Proveedores", false, "33", "PRO030303CCC", "2023-03-20");
            Poliza(3, "I-1", "1", "2023-03-31", Contabilizada);
            Poliza(3, "I-1", "2", "2023-03-31", Anterior);
            Poliza(3, "D-5", "1", "2023-03-28", SinFactura);
            Poliza(4, "E-9", "1", "2023-04-03", Posterior);
            // Line E-2 has no UUID; only its RFC, serie and folio lead to PorLlave, which is what
            // matching by key uses.
            TestDatabase.Query("INSERT INTO ContaNET_NewPolizasSAT (AnioPeriodo, MesPeriodo, NumUnIdenPol, NumUnIdenParti, Fecha, CompNalOtrRFC, CFD_CBB_Serie, CFD_CBB_NumFol) "
                + "VALUES (2023, 3, 'E-2', '1', '2023-03-22', 'PRO030303CCC', 'A', '33')");
        }

        /// <summary>
        /// Builds a CFDI 4 XML with serie A, total 106.00, a 10.00 Retencion and a 16.00 Traslado
        /// at 0.160000. These are the amounts the CN E2E export reads back. Payroll receipts get
        /// type N and every other origin type I. The RFC also fills the razón social, and the date
        /// is used as both the emission and the stamping date.
        /// </summary>
        private static void Cfdi(string uuid, string origen, bool cancelado, string folio, string rfc, string fecha)
        {
            string xml = "<cfdi:Comprobante xmlns:cfdi=\"http://www.sat.gob.mx/cfd/4\" Serie=\"A\" Folio=\"" + folio + "\" Total=\"106.00\"><cfdi:Impuestos TotalImpuestosRetenidos=\"10.00\">"
                + "<cfdi:Retenciones><cfdi:Retencion Impuesto=\"001\" Importe=\"10.00\"/></cfdi:Retenciones><cfdi:Traslados><cfdi:Traslado Impuesto=\"002\" TasaOCuota=\"0.160000\" "
                + "Importe=\"16.00\"/></cfdi:Traslados></cfdi:Impuestos></cfdi:Comprobante>";
            TestDatabase.Query("INSERT INTO gMaestraSAT (UUIDSAT, OrigenSAT, CanceladoSAT, XMLSAT, TipoComprobanteSAT, SerieSAT, FolioSAT, RFCSAT, RazonSocialSAT, FechaEmisionSAT, "
                + "FechaTimbradoSAT, TotalSAT) VALUES (@uuid, @origen, @cancelado, @xml, @tipo, 'A', @folio, @rfc, @rfc, @fecha, @fecha, 106)", "@uuid", uuid, "@origen", origen,
                "@cancelado", cancelado, "@xml", xml, "@tipo", origen == "Recibos de Nómina" ? "N" : "I", "@folio", folio, "@rfc", rfc, "@fecha", fecha);
        }

        private static void Poliza(int mes, string poliza, string partida, string fecha, string uuid)
        {
            // Every póliza line is given RFC XAXX010101000 and total 106, whatever CFDI it cites.
            TestDatabase.Query("INSERT INTO ContaNET_NewPolizasSAT (AnioPeriodo, MesPeriodo, NumUnIdenPol, NumUnIdenParti, Fecha, UUID_CFDI, CompNalRFC, CompNalMontoTotal) "
                + "VALUES (2023, @mes, @poliza, @partida, @fecha, @uuid, 'XAXX010101000', 106)", "@mes", mes, "@poliza", poliza, "@partida", partida, "@fecha", fecha, "@uuid", uuid);
        }
    }
}
