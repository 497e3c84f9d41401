// Bank statements (Dalnolio): CN17 connection, CN11 movements and work paper, CN12 work-paper import,
// CN13 Excel statement, CN14 reconciliation; on the bank-statement source replacement (database bancos)
// with rows of March 2020 that the tests make (bank 9013, accounts 9013 and 9014).
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using ContaNET.Tests.Launcher;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using LORVAVEX.MINETRA.Satelites.ContaNET.WinForms.Forms.Dalnolio;
using LORVAVEX.MINETRA.Satelites.ContaNET.WinForms.Forms.PDFUtility;
using LORVAVEX.MINETRA.Satelites.ConteNET.ContaNetCore.BusinessLayer.EstadosDeCuenta;
using LORVAVEX.PROCNASA.BusinessLayer;
using Xunit;

namespace ContaNET.Tests.BankStatements
{
    /// <summary>
    /// Every test calls UseSource first, which deletes and rewrites the rows it relies on, so no
    /// test depends on what an earlier one left behind; each test adds the rest of its data itself.
    /// </summary>
    public class BankStatementTests
    {
        /// <summary>
        /// This is the start of the tested month; tests pair it with 31 March as the end date,
        /// matching the Fecha &gt;= '2020-03-01' AND Fecha &lt; '2020-04-01' filters used on the
        /// stored tables.
        /// </summary>
        private static readonly DateTime March = new DateTime(2020, 3, 1);

        /// <summary>The connection to the source saved, the source's test bank with two accounts and the movements
        /// of the first, and no March 2020 statement or work paper stored.</summary>
        private static void UseSource(string database = "bancos")
        {
            // The unprefixed tables below are those of the database chosen here, while the source
            // rows are always written with the bancos prefix; the database argument only goes into
            // the saved connection row, so another name changes only where that connection points.
            TestDatabase.UseSystemDatabase();
            TestDatabase.Query("DELETE FROM ContaNET_ConexionEstadosCuenta");
            TestDatabase.Query("INSERT INTO ContaNET_ConexionEstadosCuenta (Servidor, BaseDatos, UsuarioBD, Contrasena) VALUES ('127.0.0.1', @db, 'contanet', 'contanet')", "@db", database);
            // REPLACE INTO overwrites a row with the same key instead of failing, so a rerun keeps
            // one bank 9013 and its two accounts, T13-0001 (9013) and T13-0002 (9014).
            TestDatabase.Query("REPLACE INTO bancos.BANCOS (IDBANCO, DESCRIPCION) VALUES (9013, 'BANCO PRUEBA 13')");
            TestDatabase.Query("REPLACE INTO bancos.CUENTAS (IDCUENTA, IDBANCO, NUMEROCUENTA) VALUES (9013, 9013, 'T13-0001'), (9014, 9013, 'T13-0002')");
            // Account 9013 gets six movements on every run. Five fall in March (deposits of 1000,
            // 500, 500 and 77 and a charge of 300), and the April deposit lies outside every March
            // range, which is why the searches expect 5 rows.
            TestDatabase.Query("DELETE FROM bancos.MOVIMIENTOS WHERE IDCUENTA = 9013");
            TestDatabase.Query("INSERT INTO bancos.MOVIMIENTOS (IDCUENTA, FECHA, CONCEPTO, CARGO, ABONO) VALUES (9013, '2020-03-02', 'DEPOSITO A', 0, 1000), "
                + "(9013, '2020-03-03', 'DEPOSITO B', 0, 500), (9013, '2020-03-04', 'DEPOSITO C', 0, 500), (9013, '2020-03-05', 'PAGO X', 300, 0), "
                + "(9013, '2020-03-06', 'DEPOSITO D', 0, 77), (9013, '2020-04-01', 'DEPOSITO ABRIL', 0, 1000)");
            // The stored statements and work paper of March are removed so the import-once and
            // reconciliation checks start from nothing; rows of other months stay.
            TestDatabase.Query("DELETE FROM EstadosCuentaBanco WHERE Fecha >= '2020-03-01' AND Fecha < '2020-04-01'");
            TestDatabase.Query("DELETE FROM PapelTrabajoERP WHERE Fecha >= '2020-03-01' AND Fecha < '2020-04-01'");
        }

        /// <summary>A one-sheet .xls workbook of the rows (first row = column names) in the temporary folder.</summary>
        private static string Workbook(string name, string[] columns, params object[][] rows)
        {
            DataSet data = new DataSet();
            DataTable sheet = data.Tables.Add("Hoja1");
            foreach (string column in columns)
                sheet.Columns.Add(column, column == "Importe" || column == "Cargo" || column == "Abono" ? typeof(double) : typeof(string));
            foreach (object[] row in rows)
                sheet.Rows.Add(row);
            string folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "contanet13")).FullName;
            CLS_Excel.Save2ExcelFile(data, folder, name);
            // The returned path is the folder plus the name plus .xls, the file the tests hand to
            // the importers; every workbook lands in the same temporary folder.
            return Path.Combine(folder, name + ".xls");
        }

        private static void WaitFor(Func<bool> done)
        {
            // A false answer from User.WaitFor fails the test at this point.
            Assert.True(User.WaitFor(done));
        }

        private static long Stored(string account)
        {
            // COUNT(*) is unboxed straight to long, the type the assertions compare with 5L and
            // 2L.
            return (long)TestDatabase.Query("SELECT COUNT(*) FROM EstadosCuentaBanco WHERE NumeroCuenta = @a AND Fecha >= '2020-03-01' AND Fecha < '2020-04-01'", "@a", account).Rows[0][0];
        }

        [Fact]
        public void Cn17TestsAndSavesTheConnectionAndShowsItOnReopening()
        {
            UseSource();
            // The connection row written by UseSource is removed again, so the form opens with no
            // saved connection and the first Guardar hits the empty Servidor check.
            TestDatabase.Query("DELETE FROM ContaNET_ConexionEstadosCuenta");
            using (User user = new User())
            {
                using (ConnectionSettingsForm form = new ConnectionSettingsForm())
                {
                    form.Show();
                    Application.DoEvents();
                    User.Click(form, "Guardar");
                    Assert.Equal("El campo [Servidor] es obligatorio.", user.Messages.Last());
                    User.Find<TextEdit>(form, "ServerTextEdit").Text = "127.0.0.1";
                    // A database name that does not exist makes the connection test fail before
                    // the real name is tried.
                    User.Find<TextEdit>(form, "DatabaseTextEdit").Text = "bancos_no_existe";
                    User.Find<TextEdit>(form, "UserTextEdit").Text = "contanet";
                    User.Find<TextEdit>(form, "PasswordTextEdit").Text = "contanet";
                    User.Click(form, "Probar Conexión");
                    Assert.Equal("No fue posible conectarse con los datos de conexión.", user.Messages.Last());
                    User.Find<TextEdit>(form, "DatabaseTextEdit").Text = "bancos";
                    User.Click(form, "Probar Conexión");
                    Assert.Equal("Conexión realizada correctamente.", user.Messages.Last());
                    User.Click(form, "Guardar");
                    Assert.Equal("Configuración guardada correctamente.", user.Messages.Last());
                }
                // A new form shows the saved values, the password included, so Guardar must have
                // stored them.
                using (ConnectionSettingsForm form = new ConnectionSettingsForm())
                {
                    form.Show();
                    Application.DoEvents();
                    Assert.Equal("bancos", User.Find<TextEdit>(form, "DatabaseTextEdit").Text);
                    Assert.Equal("contanet", User.Find<TextEdit>(form, "PasswordTextEdit").Text);
                }
            }
            // Listing the banks through the business layer after the form saved bancos shows that
            // the stored connection reaches the source's BANCOS table with bank 9013.
            Assert.Contains("BANCO PRUEBA 13", new CLS_ExternalAccountStatements_BAL().GetBank().Rows.Cast<DataRow>().Select(r => (string)r["DESCRIPCION"]));
        }

        [Fact]
        public void Cn11StoresTheAccountStatementOnceAndShowsTheWorkPaper()
        {
            UseSource();
            // One Clientes row and one Proveedores row; later the Proveedores filter must return
            // only the second.
            TestDatabase.Query("INSERT INTO PapelTrabajoERP (Origen, Fecha, Nombre, UUID, Importe) VALUES ('Clientes', '2020-03-02', 'Cliente A', 'U13-A', 1000), "
                + "('Proveedores', '2020-03-05', 'Proveedor X', 'U13-X', 300)");
            using (User user = new User())
            using (AccountMovementsForm form = new AccountMovementsForm())
            {
                form.Show();
                Application.DoEvents();
                // A search before any bank is chosen is refused with a message.
                User.Find<SimpleButton>(form, "SearchSimpleButton").PerformClick();
                Assert.Equal("Seleccione un banco válido", user.Messages.Last());

                User.Find<SearchLookUpEdit>(form, "BankSearchLookUpEdit").EditValue = 9013;
                SearchLookUpEdit account = User.Find<SearchLookUpEdit>(form, "AccountNumberSearchLookUpEdit");
                // The account lookup is enabled only some time after the bank is set, so the test
                // waits before choosing account 9013.
                WaitFor(() => account.Enabled);
                account.EditValue = 9013;
                User.Find<DateEdit>(form, "startDateEdit").DateTime = March;
                User.Find<DateEdit>(form, "endDateEdit").DateTime = new DateTime(2020, 3, 31);
                // Both passes search the same range: the second still shows 5 rows and leaves 5
                // stored, so the statement is not stored twice.
                for (int search = 1; search <= 2; search++)
                {
                    User.Find<SimpleButton>(form, "SearchSimpleButton").PerformClick();
                    // The count of completion messages must reach the pass number, so each pass
                    // waits for its own search to finish.
                    WaitFor(() => user.Messages.Count(m => m == "Proceso Finalizado Correctamente") == search);
                    Assert.Equal(5, ((DataTable)User.Find<GridControl>(form, "resultGridControl").DataSource).Rows.Count);
                    Assert.Equal(5L, Stored("T13-0001"));
                }
                // The stored rows carry the bank's description taken from the source.
                Assert.Equal("BANCO PRUEBA 13", TestDatabase.Query("SELECT DISTINCT Banco FROM EstadosCuentaBanco WHERE NumeroCuenta = 'T13-0001'").Rows[0][0]);

                DevExpress.XtraBars.Navigation.TabPane tabs = User.Find<DevExpress.XtraBars.Navigation.TabPane>(form, "DataTabPane");
                tabs.SelectedPage = tabs.Pages.Cast<DevExpress.XtraBars.Navigation.NavigationPageBase>().Single(p => p.Caption == "Papel de Trabajo");
                // An empty origin is refused with a message.
                User.Find<ComboBoxEdit>(form, "SourceComboBoxEdit").Text = "";
                User.Find<SimpleButton>(form, "SearchPTsimpleButton").PerformClick();
                Assert.Equal("Seleccione el origen", user.Messages.Last());
                User.Find<ComboBoxEdit>(form, "SourceComboBoxEdit").Text = "Proveedores";
                User.Find<DateEdit>(form, "startDatePTEdit").DateTime = March;
                User.Find<DateEdit>(form, "endDatePTEdit").DateTime = new DateTime(2020, 3, 31);
                GridControl workPaper = User.Find<GridControl>(form, "WorkPaperGridControl");
                User.Find<SimpleButton>(form, "SearchPTsimpleButton").PerformClick();
                // The work-paper grid gets its data later, so the test waits for its data source
                // to be set.
                WaitFor(() => workPaper.DataSource != null);
                Assert.Equal("Proveedor X", ((DataTable)workPaper.DataSource).Rows.Cast<DataRow>().Single()["Nombre"]);
            }
        }

        [Fact]
        public void Cn12ImportsEachWorkPaperFileAndSaysWhyOneFails()
        {
            UseSource();
            // Three valid Clientes rows, all in March.
            string good = Workbook("b_papel", new[] { "Origen", "Fecha", "Nombre", "UUID", "Importe" },
                new object[] { "Clientes", "02/03/2020", "Cliente A", "U13-A", 1000 }, new object[] { "Clientes", "03/03/2020", "Cliente B", "U13-B", 500 },
                new object[] { "Clientes", "10/03/2020", "Cliente C", "U13-C", 250 });
            // The same columns without UUID; the file name sorts before b_papel.
            string missing = Workbook("a_sin_uuid", new[] { "Origen", "Fecha", "Nombre", "Importe" }, new object[] { "Clientes", "02/03/2020", "Cliente Z", 9 });
            List<LORVAVEX.PROCNASA.BackgroundTask.CLS_BackgroundResponseInfo> steps = new List<LORVAVEX.PROCNASA.BackgroundTask.CLS_BackgroundResponseInfo>();
            LORVAVEX.PROCNASA.BackgroundTask.CLS_BackgroundCallBack callBack = new LORVAVEX.PROCNASA.BackgroundTask.CLS_BackgroundCallBack();
            callBack.GralCallBack += (sender, e) => steps.Add(e.Response);
            // The file table has to exist before files are added; importing it while empty gives
            // exactly one ERROR step, which Single asserts.
            CLS_MovimientosEstadosCuentaERP_BAL import = new CLS_MovimientosEstadosCuentaERP_BAL { CallBack = callBack };
            import.CreateFileTable();
            import.Import();
            Assert.Equal("Seleccione un archivo válido", steps.Single(s => s.StepCustom == "ERROR").MssgError);

            // The steps of the empty run are dropped so the checks below see only the second
            // import.
            steps.Clear();
            import.AddFile(good);
            import.AddFile(missing);
            import.Import();
            // Files go in the grid's order (by name): the one without UUID is row 0.
            Assert.Equal(new[] { "Falta la columna UUID", "3 movimientos importados" }, steps.Where(s => s.StepCustom == "MESSAGE").OrderBy(s => s.IntValue).Select(s => s.StrValue));
            // The last progress step reports 100 although one file failed.
            Assert.Equal(100, steps.Last(s => s.StepCustom == "PROGRESS").Obj);
            Assert.Equal("Importación terminada: 1 de 2 archivos importados.", steps.Last().MssgGral);
            DataTable stored = TestDatabase.Query("SELECT Origen, Fecha, Nombre, UUID, Importe FROM PapelTrabajoERP WHERE Fecha >= '2020-03-01' AND Fecha < '2020-04-01' ORDER BY Fecha");
            // Ordered by date, the rows are 2, 3 and 10 March, so row 1 is Cliente B; the text
            // 03/03/2020 was read as 3 March, and the 500 comes back as a decimal.
            Assert.Equal(new object[] { "Clientes", new DateTime(2020, 3, 3), "Cliente B", "U13-B", 500m }, stored.Rows[1].ItemArray);
            // There are three rows in all: the file without UUID added nothing.
            Assert.Equal(3, stored.Rows.Count);
        }

        [Fact]
        public void Cn13StoresAnExcelStatementOfTheRangeOnce()
        {
            UseSource();
            // Two rows fall between 1 and 31 March; the 2 April row lies outside, so the import
            // counts 2 movements.
            string statement = Workbook("estado", new[] { "Fecha", "Concepto", "Cargo", "Abono" },
                new object[] { "09/03/2020", "DEPOSITO EXCEL", 0, 640.5 }, new object[] { "12/03/2020", "COMISION", 15, 0 }, new object[] { "02/04/2020", "FUERA", 0, 1 });
            using (User user = new User())
            using (ImportExcelForm form = new ImportExcelForm())
            {
                form.Show();
                Application.DoEvents();
                // The checks go bank first, then file: with no bank, and then with a bank but no
                // file, the import is refused.
                User.Click(form, "Importar");
                Assert.Equal("Seleccione un banco válido", user.Messages.Last());
                User.Find<SearchLookUpEdit>(form, "BankSearchLookUpEdit").EditValue = 9013;
                User.Find<SearchLookUpEdit>(form, "AccountNumberSearchLookUpEdit").EditValue = 9014;
                User.Find<DateEdit>(form, "startDateEdit").DateTime = March;
                User.Find<DateEdit>(form, "endDateEdit").DateTime = new DateTime(2020, 3, 31);
                User.Click(form, "Importar");
                Assert.Equal("Seleccione un archivo válido", user.Messages.Last());
                User.Find<ButtonEdit>(form, "FileButtonEdit").Text = statement;
                User.Click(form, "Importar");
                Assert.Equal("Proceso Finalizado Correctamente: 2 movimientos importados.", user.Messages.Last());
                // Importing the same account and range again is refused, and the stored count
                // stays 2.
                User.Click(form, "Importar");
                Assert.Equal("El estado de cuenta de la cuenta T13-0002 ya fue importado para esas fechas.", user.Messages.Last());
            }
            Assert.Equal(2L, Stored("T13-0002"));
            // The 640.5 credit keeps its fraction when stored.
            Assert.Equal(640.5m, TestDatabase.Query("SELECT Abono FROM EstadosCuentaBanco WHERE NumeroCuenta = 'T13-0002' AND Concepto = 'DEPOSITO EXCEL'").Rows[0][0]);
        }

        [Fact]
        public void Cn14ReconcilesTheWorkPaperWithTheStoredMovements()
        {
            UseSource();
            CLS_EstadoCuenta_BAL statements = new CLS_EstadoCuenta_BAL();
            // Stores the five March movements of account 9013 from the source under the bank's
            // name, without going through the movements form.
            statements.ImportData(new CLS_ExternalAccountStatements_BAL().GetMoves(9013, March, new DateTime(2020, 3, 31)), "BANCO PRUEBA 13");
            // The report below expects Cliente A's 1000 on 2 March to meet DEPOSITO A alone,
            // Cliente B's 500 to meet two deposits of 500 (B and C), Cliente C's 250 to meet no
            // deposit, and the 77 deposit to have no work-paper row.
            TestDatabase.Query("INSERT INTO PapelTrabajoERP (Origen, Fecha, Nombre, UUID, Importe) VALUES ('Clientes', '2020-03-02', 'Cliente A', 'U13-A', 1000), "
                + "('Clientes', '2020-03-03', 'Cliente B', 'U13-B', 500), ('Clientes', '2020-03-10', 'Cliente C', 'U13-C', 250), ('Proveedores', '2020-03-05', 'Proveedor X', 'U13-X', 300)");
            using (new User())
            using (ReconciliationForm form = new ReconciliationForm())
            {
                GridControl report = Reconcile(form);
                DataTable master = (DataTable)report.DataSource;
                // The three named rows follow the work paper, and the nameless fourth is the 77
                // deposit; Proveedor X is not among them.
                Assert.Equal(new[] { "Cliente A:Correcto", "Cliente B:Por Definir", "Cliente C:No Conciliado", ":No Conciliado" },
                    master.Rows.Cast<DataRow>().Select(r => r["Nombre"] + ":" + r["Mensaje"]));
                Assert.Equal(new object[] { 1000m, "DEPOSITO A" }, new[] { master.Rows[0]["ImporteBanco"], master.Rows[0]["Concepto"] });
                Assert.Equal(77m, master.Rows[3]["ImporteBanco"]);
                // The Por Definir row holds both 500 deposits as child rows of the relation
                // Level1.
                Assert.Equal(new[] { "DEPOSITO B", "DEPOSITO C" }, master.Rows[1].GetChildRows("Level1").Select(r => (string)r["Texto"]));
                // The tile counts add up: 1 correct, 1 to define and 2 unreconciled make 4.
                Assert.Equal(new[] { "4 Total", "1 Correctos", "1 Por Definir", "2 No Conciliados" },
                    new[] { "TotalTileBarItem", "CorrectosTileBarItem", "PorDefiniTileBarItem", "IncorrectosTileBarItem" }.Select(t => User.Field<TileItem>(form, t).Text));
            }
        }

        [Fact]
        public void Cn14HandsTheBankMovementsOfTheSelectedCorrectRowsToTheMarkingForm()
        {
            UseSource();
            // The same stored March movements as in the previous test, with only Cliente A and
            // Cliente B in the work paper.
            new CLS_EstadoCuenta_BAL().ImportData(new CLS_ExternalAccountStatements_BAL().GetMoves(9013, March, new DateTime(2020, 3, 31)), "BANCO PRUEBA 13");
            TestDatabase.Query("INSERT INTO PapelTrabajoERP (Origen, Fecha, Nombre, UUID, Importe) VALUES ('Clientes', '2020-03-02', 'Cliente A', 'U13-A', 1000), "
                + "('Clientes', '2020-03-03', 'Cliente B', 'U13-B', 500)");
            // The stored document number of DEPOSITO A, compared later with the Movimiento the
            // marking form receives.
            object deposit = TestDatabase.Query("SELECT NUM_DOC FROM EstadosCuentaBanco WHERE NumeroCuenta = 'T13-0001' AND Concepto = 'DEPOSITO A'").Rows[0][0];
            // The statements dialog opens as soon as the marking form is configured: the user closes it.
            using (User user = new User().On<PdfStatementsForm>(statements => statements.Close()))
            using (ReconciliationForm form = new ReconciliationForm())
            {
                GridControl report = Reconcile(form);
                // Cliente B (Por Definir) alone: nothing to mark.
                GridView(report).SelectRow(1);
                User.Click(form, "Marcar Estado de Cuenta");
                WaitFor(() => user.Messages.Contains("No se ha seleccionado ningún movimiento para el marcaje"));
                // The selection is cleared so that only the Correcto row 0, Cliente A, goes to the
                // marking form.
                GridView(report).ClearSelection();
                GridView(report).SelectRow(0);
                User.Click(form, "Marcar Estado de Cuenta");
                // Waiting on the Encontrado column, not just on the form opening, makes the checks
                // below run on a configured dtReport.
                WaitFor(() => Application.OpenForms.OfType<PdfMarkingForm>().Any(f => f.dtReport.Columns.Contains("Encontrado")));
                using (PdfMarkingForm marking = Application.OpenForms.OfType<PdfMarkingForm>().Single())
                {
                    DataRow movement = marking.dtReport.Rows.Cast<DataRow>().Single();
                    // The single movement is numbered 1, carries DEPOSITO A's document number as
                    // an int, and starts unmarked (Encontrado false).
                    Assert.Equal(new object[] { 1, Convert.ToInt32(deposit), "T13-0001", new DateTime(2020, 3, 2), 1000m, false },
                        new[] { "No", "Movimiento", "NumeroCuenta", "FechaMovimientoBanco", "Importe", "Encontrado" }.Select(column => movement[column]));
                    // Only the selected row's work paper goes along, with a Marca column added.
                    Assert.Equal("Cliente A", marking.TableWorkPaper.Rows.Cast<DataRow>().Single()["Nombre"]);
                    Assert.True(marking.TableWorkPaper.Columns.Contains("Marca"));
                }
            }
        }

        /// <summary>Shows the form and reconciles March 2020 ("Consultar"); the report grid.</summary>
        private static GridControl Reconcile(ReconciliationForm form)
        {
            // DoEvents lets the shown form handle its pending messages before its fields are set.
            form.Show();
            Application.DoEvents();
            User.Find<DateEdit>(form, "startDatePTEdit").DateTime = March;
            User.Find<DateEdit>(form, "endDatePTEdit").DateTime = new DateTime(2020, 3, 31);
            GridControl report = User.Find<GridControl>(form, "ReportGridControl");
            User.Find<SimpleButton>(form, "ConsultarSimpleButton").PerformClick();
            // The report grid gets its data later, so the caller receives the grid only once its
            // data source is set.
            WaitFor(() => report.DataSource != null);
            return report;
        }

        private static DevExpress.XtraGrid.Views.Grid.GridView GridView(GridControl grid)
        {
            // The cast throws if the grid's main view is not a GridView.
            return (DevExpress.XtraGrid.Views.Grid.GridView)grid.MainView;
        }

        [Fact]
        public void AnUnreachableSourceOrDatabaseIsReportedThroughTheCallback()
        {
            // The saved connection names a database that the source server does not have.
            UseSource("bancos_no_existe");
            using (User user = new User())
            using (AccountMovementsForm form = new AccountMovementsForm())
            {
                form.Show();
                Application.DoEvents();
                // Opening the form already reports the failure, naming the database.
                Assert.Contains("bancos_no_existe", user.Messages.Last());
                User.Find<SearchLookUpEdit>(form, "BankSearchLookUpEdit").EditValue = 9013;
                // Choosing a bank then reports the failed account load, with its message prefixed
                // by the method name.
                WaitFor(() => user.Messages.Last().StartsWith("GetAccounts: "));
            }

            // The work-paper methods run bare on the forms' worker threads: on a database without the books they
            // answer ERROR through the callback of either kind.
            TestDatabase.UseNewDatabase("contanet_test_bank", false);
            // Both kinds of callback feed one list. Each call reports two steps with the ERROR
            // second, so errors[1] belongs to GetWorkPaper and errors[3] to
            // GetReport_ReconciliationMovements, four entries in all.
            List<string> errors = new List<string>();
            LORVAVEX.EVRERA.BackgroundTask.CLS_BackgroundCallBack evrera = new LORVAVEX.EVRERA.BackgroundTask.CLS_BackgroundCallBack();
            evrera.GralCallBack += (sender, e) => errors.Add(e.Response.StepCustom + " " + e.Response.MssgError);
            new CLS_PapelTrabajoERP_BAL { CallBack = evrera }.GetWorkPaper(March, March, "Clientes");
            LORVAVEX.PROCNASA.BackgroundTask.CLS_BackgroundCallBack procnasa = new LORVAVEX.PROCNASA.BackgroundTask.CLS_BackgroundCallBack();
            procnasa.GralCallBack += (sender, e) => errors.Add(e.Response.StepCustom + " " + e.Response.MssgError);
            new CLS_PapelTrabajoERP_BAL { CallBack = procnasa }.GetReport_ReconciliationMovements(March, March, "Clientes");
            Assert.StartsWith("ERROR GetWorkPaper: ", errors[1]);
            Assert.StartsWith("ERROR GetReport_ReconciliationMovements: ", errors[3]);
            Assert.Equal(4, errors.Count);
        }
    }
}
