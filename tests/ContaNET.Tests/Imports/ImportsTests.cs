// The accounting imports: CN18, CN19, CNIMA, CNIBI, CN01, CN09, CN20, and the rules they rest on. Period: 2021.
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ContaNET.Tests.Launcher;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using LORVAVEX.MINETRA.Satelites.ContaNET.WinForms.Classes;
using LORVAVEX.MINETRA.Satelites.ContaNET.WinForms.Forms;
using LORVAVEX.MINETRA.Satelites.ConteNET.ContaNetCore.BusinessLayer;
using LORVAVEX.PROCNASA;
using LORVAVEX.PROCNASA.BusinessLayer;
using LORVAVEX.PROCNASA.Classes;
using Xunit;

namespace ContaNET.Tests.Imports
{
    /// <summary>
    /// Each test drives one import against the test database, through the command line, a form, or
    /// the business class directly. It then checks the rows stored for 2021 and the messages shown.
    /// </summary>
    public class ImportsTests
    {
        private const string Rfc = TestDatabase.Rfc;
        /// <summary>
        /// The same three accounts feed Catalogo and Balanza rows. Index 2, account 4000, is the
        /// credit side in both.
        /// </summary>
        private static readonly string[] Accounts = { "1000", "1100", "4000" };

        /// <summary>
        /// Runs a "user password option ..." command line from the test's base directory. Every
        /// test that checks the result expects an empty string.
        /// </summary>
        private static string Run(string arguments)
        {
            return new CLS_Execute().ExecuteOption(null, arguments, AppDomain.CurrentDomain.BaseDirectory);
        }

        /// <summary>An empty folder, configured as PathArchivosXML, and the months' rows of 2021 removed.</summary>
        private static string Start(string name, params int[] meses)
        {
            // The folder is deleted and recreated so files left by an earlier run cannot be found
            // by imports that scan it, as CN01 and CN09 do.
            string folder = Path.Combine(Path.GetTempPath(), "contanet_test_imports_" + name);
            if (Directory.Exists(folder))
                Directory.Delete(folder, true);
            Directory.CreateDirectory(folder);
            TestDatabase.UseSystemDatabase();
            TestDatabase.Configure(pathXml: folder, pathImport: folder);
            // Only the listed months of 2021 are cleared from the three books. Start("cnima")
            // passes no months, so it deletes nothing.
            foreach (string book in new[] { "ContaNET_CatalogoSAT", "ContaNET_BalanzaSAT", "ContaNET_NewPolizasSAT" })
                foreach (int mes in meses)
                    TestDatabase.Query("DELETE FROM " + book + " WHERE AnioPeriodo = 2021 AND MesPeriodo = @mes", "@mes", mes);
            return folder;
        }

        private static long Count(string book, int mes)
        {
            // The cast expects COUNT(*) to come back as a long, which is why the assertions
            // compare against 3L.
            return (long)TestDatabase.Query("SELECT COUNT(*) FROM " + book + " WHERE AnioPeriodo = 2021 AND MesPeriodo = @mes", "@mes", mes).Rows[0][0];
        }

        /// <summary>The layout's template ("Ejemplo") filled with the rows, saved as folder/name.xls.</summary>
        private static string Workbook(string folder, string name, string layout, IEnumerable<string[]> rows)
        {
            // The template is read back from folder/Formato<layout>.xls, so ApplicationPath must
            // be the same folder the workbook is saved in.
            new CLS_ContabilidadElectronicaBAL { ApplicationPath = folder }.FormatoExcelLayout(layout);
            DataSet data = CLS_Excel.GetExcelData(Path.Combine(folder, "Formato" + layout + ".xls"));
            foreach (string[] row in rows)
                data.Tables[0].Rows.Add(row);
            CLS_Excel.Save2ExcelFile(data, folder, name);
            return Path.Combine(folder, name + ".xls");
        }

        private static IEnumerable<string[]> Catalogo(int mes, params string[] codes)
        {
            // Codes are matched to accounts by position, so exactly three are needed. For example,
            // Catalogo(11, "101.01", "102.01", "401.01") gives account 1000 the grouping code
            // 101.01 and marks 4000 with "A".
            return Accounts.Select((a, i) => new[] { "1.3", Rfc, "3", mes.ToString(), "2021", codes[i], a, "Cuenta " + a, "1", i == 2 ? "A" : "D" });
        }

        private static IEnumerable<string[]> Balanza(int mes, string rfc = Rfc)
        {
            // Account 1000 is charged 1160.00 and 4000 is credited 1160.00, with opening balance
            // 100.00 and final 50.00 on every row. The rfc parameter lets a test build a file for
            // another taxpayer.
            return Accounts.Select((a, i) => new[] { "1.3", rfc, "3", mes.ToString(), "2021", a, "100.00", i == 0 ? "1160.00" : "0", i == 2 ? "1160.00" : "0", "50.00", "N", "" });
        }

        /// <summary>Three partidas of one póliza in the 51-column layout (NumUnIdenParti ninth).</summary>
        private static IEnumerable<string[]> Polizas(int mes)
        {
            // Each row is sized to the layout and filled by column name, so columns not named stay
            // null. Every key must be a column of the layout, since IndexOf returning -1 would
            // throw.
            string[] layout = CLS_ContabilidadElectronicaBAL.Layouts["Polizas"];
            // Charges 1160.00 on 1000 against credits 1000.00 on 4000 and 160.00 on 2080, so the
            // póliza balances. NumUnIdenParti runs 1, 2, 3 from the index.
            return new[] { new[] { "1000", "1160.00", "0" }, new[] { "4000", "0", "1000.00" }, new[] { "2080", "0", "160.00" } }.Select((p, i) =>
            {
                string[] row = new string[layout.Length];
                foreach (var value in new Dictionary<string, string> { { "VersionDocumentoSAT", "1.3" }, { "RFCcontribuyente", Rfc }, { "MesPeriodo", mes.ToString() },
                    { "AnioPeriodo", "2021" }, { "NumUnIdenPol", "P1" }, { "NumUnIdenParti", (i + 1).ToString() }, { "Fecha", "2021-" + mes.ToString("00") + "-10" },
                    { "Concepto", "Venta" }, { "NumCuenta", p[0] }, { "Cargos", p[1] }, { "Creditos", p[2] }, { "Moneda", "MXN" }, { "TipCamb", "1" },
                    { "TransfMonto", "580.50" }, { "TransfFecha", "2021-" + mes.ToString("00") + "-15" }, { "MetMonto", "1160.00" },
                    { "MetFecha", "2021-" + mes.ToString("00") + "-20" } })
                    row[Array.IndexOf(layout, value.Key)] = value.Value;
                return row;
            });
        }

        private static void WriteLines(string file, char separator, IEnumerable<string[]> rows)
        {
            // Null values are written as empty fields, so every line keeps the full column count
            // of its row array.
            File.WriteAllLines(file, rows.Select(r => string.Join(separator.ToString(), r.Select(v => v ?? ""))));
        }

        [Fact]
        public void Cn18ImportsCatalogoAndBalanzaOfTheMonthAndFillsABlankGroupingCode()
        {
            // Each file name carries the RFC, the period 202111 and a type tag matching the layout
            // it was built from.
            string folder = Start("cn18", 11);
            Workbook(folder, Rfc + "202111CT_20211205_101010", "Catalogo", Catalogo(11, "101.01", "102.01", "401.01"));
            Workbook(folder, Rfc + "202111BL_20211205_101010", "Balanza", Balanza(11));
            List<string> shown = new List<string>();
            List<Form> forms = new List<Form>();
            // Runs when the import form opens. Year and month are set at once, but the click and
            // close are queued with BeginInvoke so they run after the form is up. The forms are
            // kept so they can be disposed after both runs.
            Action<ContaNetAccountingImportForm> import = form =>
            {
                forms.Add(form);
                User.Find<LookUpEdit>(form, "AniolookUpEdit").EditValue = 2021;
                User.Find<LookUpEdit>(form, "MeslookUpEdit").EditValue = 11;
                form.BeginInvoke(new Action(() => { User.Click(form, "Importar Archivo XLS"); form.Close(); }));
            };
            // The handler captures both memo texts joined by "|". The single entry checked below
            // shows the messages form opened exactly once.
            using (new User("Yes").On(import).On<ImportMessagesForm>(f => { shown.Add(f.Controls.Find("CatalogomemoEdit", true)[0].Text + "|" + f.Controls.Find("BalanzamemoEdit", true)[0].Text); f.Close(); }))
                Assert.Equal(string.Empty, Run("admin admin CN18"));
            Assert.Equal("Archivo de CATÁLOGO DE CUENTAS procesado correctamente.|Archivo de BALANZA DE COMPROBACIÓN procesado correctamente.", shown.Single());
            Assert.Equal(new[] { 3L, 3L }, new[] { Count("ContaNET_CatalogoSAT", 11), Count("ContaNET_BalanzaSAT", 11) });

            // Again with account 1000's code left blank: it is taken from the catálogo stored for the month.
            Workbook(folder, Rfc + "202111CT_20211205_101010", "Catalogo", Catalogo(11, "", "102.01", "401.01"));
            // Month 11 now holds the first import, so the overwrite prompt must appear. The "Yes"
            // answer lets the import go on.
            using (User user = new User("Yes").On(import).On<ImportMessagesForm>(f => f.Close()))
            {
                TestDatabase.Configure(pathXml: folder, pathImport: folder);
                Run("admin admin CN18");
                Assert.Contains(user.Messages, m => m.StartsWith("CATÁLOGO: Ya existe información previamente importada"));
            }
            forms.ForEach(f => f.Dispose());
            // The blank code for 1000 was filled from the first import's 101.01.
            Assert.Equal("101.01", TestDatabase.Query("SELECT CodigoAgrupSAT FROM ContaNET_CatalogoSAT WHERE AnioPeriodo = 2021 AND MesPeriodo = 11 AND NumCuenta = '1000'").Rows[0][0]);
        }

        [Fact]
        public void Cn19ImportsAPolizasCsvAndKeepsThePeriodWhenOverwriteIsRefused()
        {
            string folder = Start("cn19", 12);
            string file = Path.Combine(folder, "polizas.csv");
            // Index 8 is NumUnIdenParti, so the CSV has one column fewer than the 51-column
            // layout.
            WriteLines(file, ',', Polizas(12).Select(r => r.Where((v, i) => i != 8).ToArray()));
            // "Yes" imports the file. "No" refuses the overwrite and leaves the memo empty, so the
            // three rows of the first pass must remain.
            foreach (string answer in new[] { "Yes", "No" })
            {
                string polizas = null;
                using (User user = new User(answer).On<ImportMessagesForm>(f => { polizas = f.Controls.Find("PolizasmemoEdit", true)[0].Text; f.Close(); }))
                using (ImportPolizasForm form = new ImportPolizasForm())
                {
                    TestDatabase.Configure(pathXml: folder, pathImport: folder);
                    form.Show();
                    Application.DoEvents();
                    User.Find<LookUpEdit>(form, "AniolookUpEdit").EditValue = 2021;
                    User.Find<LookUpEdit>(form, "MeslookUpEdit").EditValue = 12;
                    User.Find<ButtonEdit>(form, "PolizasbuttonEdit").Text = file;
                    User.Click(form, "Importar Archivo XLS");
                    Assert.Equal(answer == "Yes" ? "Archivo de PÓLIZAS procesado correctamente." : "", polizas);
                }
            }
            DataTable rows = TestDatabase.Query("SELECT NumCuenta, Cargos, Fecha, MetFecha FROM ContaNET_NewPolizasSAT WHERE AnioPeriodo = 2021 AND MesPeriodo = 12 ORDER BY NUM_DOC");
            // NUM_DOC order puts account 1000 first. Its dates come from Polizas(12): the 10th as
            // Fecha and the 20th as MetFecha.
            Assert.Equal(new object[] { "1000", 1160.00m, new DateTime(2021, 12, 10), new DateTime(2021, 12, 20) }, rows.Rows[0].ItemArray);
            Assert.Equal(3, rows.Rows.Count);
        }

        [Fact]
        public void CnimaEmptiesThePolizasBookAndBulkInsertsTheTxt()
        {
            string folder = Start("cnima");
            // A fresh database, with the book structure built below, is used so the whole table
            // can be checked.
            TestDatabase.UseNewDatabase("contanet_test_imports", true);
            new CLS_ContaNET().ExecuteAssemblyBookStructure();
            TestDatabase.Configure(pathXml: folder, pathImport: folder);
            // This 2020 row lies outside any imported period. Its disappearance shows the whole
            // book is emptied, not just one month.
            TestDatabase.Query("INSERT INTO ContaNET_NewPolizasSAT (MesPeriodo, AnioPeriodo, NumCuenta) VALUES (1, 2020, 'VIEJA')");
            string file = Path.Combine(folder, "polizas.txt");
            WriteLines(file, '|', Polizas(3));
            // Another taxpayer's file is refused after the overwrite is confirmed: the book keeps its rows.
            string other = Path.Combine(folder, "otro_rfc.txt");
            // Every field equal to the test RFC gets another RFC, so only the taxpayer check
            // differs.
            WriteLines(other, '|', Polizas(3).Select(r => r.Select(v => v == Rfc ? "XAXX010101000" : v).ToArray()));
            // The refused file runs first, so the 'VIEJA' row is still there when the good file
            // asks again. That is why both passes expect exactly one overwrite prompt.
            foreach (string polizas in new[] { other, file })
            using (User user = new User("Yes"))
            using (ElectronicAccountingImportForm form = new ElectronicAccountingImportForm())
            {
                form.Show();
                Application.DoEvents();
                User.Find<ButtonEdit>(form, "PolizasbuttonEdit").Text = polizas;
                User.Click(form, "Importar Archivo TXT");
                Assert.Equal("PÓLIZAS: Ya existe información previamente importada. ¿Desea continuar?", user.Messages.Single());
                if (polizas == other)
                    Assert.Equal("VIEJA", TestDatabase.Query("SELECT GROUP_CONCAT(NumCuenta) FROM ContaNET_NewPolizasSAT").Rows[0][0]);
                else
                    Assert.Equal("Archivo de PÓLIZAS procesado correctamente.", User.Find<MemoEdit>(form, "memoEdit1").Text);
            }
            // Only the file's three partidas remain, in file order.
            Assert.Equal("1000/1,4000/2,2080/3", TestDatabase.Query("SELECT GROUP_CONCAT(CONCAT(NumCuenta, '/', NumUnIdenParti) ORDER BY NUM_DOC) FROM ContaNET_NewPolizasSAT").Rows[0][0]);
            // The TXT keeps all 51 columns, so transfer and payment-method amounts and dates are
            // stored as well.
            Assert.Equal(new object[] { new DateTime(2021, 3, 10), 580.50m, new DateTime(2021, 3, 15), 1160.00m, new DateTime(2021, 3, 20) },
                TestDatabase.Query("SELECT Fecha, TransfMonto, TransfFecha, MetMonto, MetFecha FROM ContaNET_NewPolizasSAT ORDER BY NUM_DOC LIMIT 1").Rows[0].ItemArray);
        }

        [Fact]
        public void CnibiImportsEachBalanceCsvOfTheGrid()
        {
            string folder = Start("cnibi", 4, 5);
            string[] files = { Path.Combine(folder, "itellatro_202104.csv"), Path.Combine(folder, "sin_cuentas.csv") };
            // The balance CSV has key-value header lines, then a header for the account columns,
            // then one line per account.
            File.WriteAllText(files[0], "Balanza,iTellatro\nVersionDocumentoSAT,1.3\nTipoEnvio,N\nRFCcontribuyente," + Rfc + "\nMesPeriodo,4\nAnioPeriodo,2021\n"
                + "NumCuenta,SaldoInicial,Cargos,Creditos,SaldoFinal\n1000,100.00,1160.00,0,1260.00\n4000,0,0,1160.00,1160.00\n");
            // The second file lacks the account header line and claims month 5, so it must be
            // refused and leave month 5 empty.
            File.WriteAllText(files[1], File.ReadAllText(files[0]).Replace("NumCuenta,SaldoInicial,Cargos,Creditos,SaldoFinal\n", "").Replace("MesPeriodo,4", "MesPeriodo,5"));
            using (User user = new User("Yes"))
            using (ElectronicAccountingImportForm2 form = new ElectronicAccountingImportForm2())
            {
                form.Show();
                Application.DoEvents();
                GridControl grid = User.Find<GridControl>(form, "ValidatedFilesGridControl");
                // These private steps are invoked by reflection in this order: fill year and
                // month, load the grid with the files, validate. Only LoadGridDatasourceByCSV
                // takes arguments, the grid and the file list. Renaming any of them makes
                // GetMethod return null.
                foreach (string method in new[] { "FillComboAnioMes", "LoadGridDatasourceByCSV", "ValidateGrid" })
                    typeof(ElectronicAccountingImportForm2).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance)
                        .Invoke(form, method == "LoadGridDatasourceByCSV" ? new object[] { grid, files } : null);
                User.Click(form, "Iniciar Proceso");
                // The grid's source is a DataView; its table holds one result row per file, in
                // file order.
                DataTable rows = ((DataView)grid.DataSource).Table;
                Assert.Equal(new object[] { "Archivo de BALANZA DE COMPROBACIÓN procesado correctamente.", "True" }, new[] { rows.Rows[0]["ResultMessage"], rows.Rows[0]["IsValid"] });
                Assert.StartsWith("El archivo no tiene la línea de encabezados de cuentas", rows.Rows[1]["ResultMessage"].ToString());
            }
            // Two rows for month 4, one per account line in the CSV.
            Assert.Equal(2L, Count("ContaNET_BalanzaSAT", 4));
            Assert.Equal(0L, Count("ContaNET_BalanzaSAT", 5));
        }

        [Fact]
        public void Cn01AutostartImportsThePeriodsFoundAnswersOverwriteAsToldAndLogs()
        {
            string folder = Start("cn01", 10);
            Workbook(folder, Rfc + "202110CT_20211105_101010", "Catalogo", Catalogo(10, "101.01", "102.01", "401.01"));
            Workbook(folder, Rfc + "202110BL_20211105_101010", "Balanza", Balanza(10));
            Workbook(folder, Rfc + "202110PL_20211105_101010", "Polizas", Polizas(10));
            // Catálogo, balanza and pólizas for October are all picked up from the folder in one
            // run, and each gets three rows.
            Assert.Equal(string.Empty, Run("admin admin CN01 AUTOSTART 1 1 [ProjectId=1]"));
            Assert.Equal(new[] { 3L, 3L, 3L }, new[] { Count("ContaNET_CatalogoSAT", 10), Count("ContaNET_BalanzaSAT", 10), Count("ContaNET_NewPolizasSAT", 10) });
            // Single requires exactly one log per run, which is why the logs are deleted before
            // the second run.
            string log = File.ReadAllText(Directory.GetFiles(folder, Rfc + "_ImportLog_*.txt").Single());
            Assert.Contains("Periodo: Mes 10 y Anio 2021", log);
            Assert.Contains("PÓLIZAS: Archivo de PÓLIZAS procesado correctamente.", log);

            // The highest folio of October's balanza is kept. An unchanged value after the second
            // run shows nothing was reinserted.
            object folio = TestDatabase.Query("SELECT MAX(NUM_DOC) FROM ContaNET_BalanzaSAT WHERE AnioPeriodo = 2021 AND MesPeriodo = 10").Rows[0][0];
            foreach (string file in Directory.GetFiles(folder, "*.txt"))
                File.Delete(file);
            TestDatabase.Configure(pathXml: folder, pathImport: folder);
            // With 0 in place of 1, the log must record the overwrite prompt answered "No".
            Assert.Equal(string.Empty, Run("admin admin CN01 AUTOSTART 0 1 [ProjectId=1]"));
            Assert.Contains("BALANZA: Ya existe información previamente importada para el periodo seleccionado: Mes: 10 y Anio: 2021. ¿Desea continuar? No",
                File.ReadAllText(Directory.GetFiles(folder, "*.txt").Single()));
            Assert.Equal(folio, TestDatabase.Query("SELECT MAX(NUM_DOC) FROM ContaNET_BalanzaSAT WHERE AnioPeriodo = 2021 AND MesPeriodo = 10").Rows[0][0]);
        }

        [Fact]
        public void Cn09AutostartImportsTheYearsFilesOfTheTypeMonthByMonth()
        {
            string folder = Start("cn09", 7, 8);
            Workbook(folder, Rfc + "202107BL_20210805_101010", "Balanza", Balanza(7));
            Workbook(folder, Rfc + "202108BL_20210905_101010", "Balanza", Balanza(8));
            Workbook(folder, Rfc + "202108CT_20210905_101010", "Catalogo", Catalogo(8, "101.01", "102.01", "401.01"));
            // Only BL files are taken, so both balance months are imported and the August catálogo
            // stays at 0 rows.
            Assert.Equal(string.Empty, Run("admin admin CN09 AUTOSTART 2021 BL [ProjectId=1]"));
            Assert.Equal(new[] { 3L, 3L, 0L }, new[] { Count("ContaNET_BalanzaSAT", 7), Count("ContaNET_BalanzaSAT", 8), Count("ContaNET_CatalogoSAT", 8) });
        }

        [Fact]
        public void Cn20ImportsEachBalanceWorkbookAndRefusesAnotherRfcOrAnImportedPeriod()
        {
            string folder = Start("cn20", 9, 8);
            // The second workbook's name carries another RFC, so it must be refused by name before
            // any row is read.
            List<string> files = new List<string> { Workbook(folder, Rfc + "_202109_BN", "Balanza", Balanza(9)), Workbook(folder, "BBB020202BBB_202108_BN", "Balanza", Balanza(8)) };
            using (new User())
            using (xCNC110014 form = new xCNC110014(files))
            {
                form.Show();
                Application.DoEvents();
                DataTable rows = ((DataView)User.Find<GridControl>(form, "ValidatedFilesGridControl").DataSource).Table;
                // The first click imports row 0 and rejects row 1.
                User.Click(form, "Iniciar Proceso");
                Assert.Equal(new object[] { "Archivo de BALANZA DE COMPROBACIÓN procesado correctamente.", "True" }, new[] { rows.Rows[0]["ResultMessage"], rows.Rows[0]["IsValid"] });
                Assert.Equal(new object[] { "<El RFC contenido en el nombre del archivo no coincide con el RFC del contribuyente>", "False" }, new[] { rows.Rows[1]["ResultMessage"], rows.Rows[1]["IsValid"] });
                // The second click finds September already imported and reports that on row 0. The
                // count below stays 3.
                User.Click(form, "Iniciar Proceso");
                Assert.StartsWith("Balanza: Ya existe información previamente importada", rows.Rows[0]["ResultMessage"].ToString());
            }
            Assert.Equal(3L, Count("ContaNET_BalanzaSAT", 9));
            Assert.Equal(0L, Count("ContaNET_BalanzaSAT", 8));
        }

        [Fact]
        public void BalanceWithAMissingColumnOrAnotherRfcIsRefusedAndAPartialOneReplacesItsAccounts()
        {
            string folder = Start("rules", 6);
            CLS_IEnovaBAL bal = new CLS_IEnovaBAL();
            string message = null;
            // The RFC is checked row by row, and the message names the failing row.
            bal.ImportBalanzaXlsFile(Workbook(folder, "otro_rfc", "Balanza", Balanza(6, "BBB020202BBB")), 2021, 6, ref message, true);
            Assert.Contains("Renglón: 2 Msje: Columna RFCcontribuyente no coincide con: " + Rfc, message);

            // The workbook is saved again under the same name without the Cargos column, replacing
            // the complete file.
            DataSet data = CLS_Excel.GetExcelData(Workbook(folder, "sin_cargos", "Balanza", Balanza(6)));
            data.Tables[0].Columns.Remove("Cargos");
            CLS_Excel.Save2ExcelFile(data, folder, "sin_cargos");
            bal.ImportBalanzaXlsFile(Path.Combine(folder, "sin_cargos.xls"), 2021, 6, ref message, true);
            Assert.Equal(Environment.NewLine + " Msje: El archivo no tiene la columna Cargos.", message);
            // Neither refused file stored anything for June.
            Assert.False(bal.ExistsBalanza(2021, 6));

            bal.ImportBalanzaXlsFile(Workbook(folder, "completa", "Balanza", Balanza(6)), 2021, 6, ref message, true);
            // With the last argument false, only account 1000 is given, with charges and credits
            // of 5.00. The result keeps 1100 and 4000 from the complete import and replaces 1000's
            // row: 1000:5.00, 1100:0.00, 4000:0.00.
            bal.ImportBalanzaXlsFile(Workbook(folder, "parcial", "Balanza", Balanza(6).Take(1).Select(r => r.Select((v, i) => i == 7 || i == 8 ? "5.00" : v).ToArray())), 2021, 6, ref message, false);
            Assert.Equal("Archivo de BALANZA DE COMPROBACIÓN procesado correctamente.", message);
            Assert.Equal("1000:5.00,1100:0.00,4000:0.00", string.Join(",", TestDatabase.Query("SELECT CONCAT(NumCuenta, ':', Cargos) FROM ContaNET_BalanzaSAT WHERE AnioPeriodo = 2021 AND MesPeriodo = 6 ORDER BY NumCuenta").Rows.Cast<DataRow>().Select(r => r[0])));
        }
    }
}
