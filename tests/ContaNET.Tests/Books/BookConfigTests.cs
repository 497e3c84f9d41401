// The book engine and the configuration jobs: CN00, CHKAUTO, CNCNI, CN02, CN06, CNCI.
using System;
using System.Data;
using System.IO.Pipes;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using ContaNET.Tests.Launcher;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using LORVAVEX.MINETRA.CoreFoundation.eBOOK.BusinessLayer;
using LORVAVEX.MINETRA.Satelites.ContaNET.ContaNetCore.BusinessLayer.Interfaces.LORVAVEX_INNSIST;
using LORVAVEX.MINETRA.Satelites.ContaNET.ContaNetCore.EntityLayer.Interfaces.LORVAVEX_INNSIST;
using LORVAVEX.MINETRA.Satelites.ContaNET.WinForms.Classes;
using LORVAVEX.MINETRA.Satelites.ContaNET.WinForms.Forms;
using LORVAVEX.MINETRA.Satelites.ConteNET.ContaNetCore.BusinessLayer;
using LORVAVEX.MINETRA.WinForms.eBook;
using LORVAVEX.PROCNASA;
using Xunit;

namespace ContaNET.Tests.Books
{
    public class BookConfigTests
    {
        /// <summary>
        /// Sends the launcher command line (user, password, option code) to
        /// CLS_Execute.ExecuteOption with a null first argument and the test binary folder as base
        /// directory; the tests treat an empty return as a run that raised no launcher error.
        /// </summary>
        private static string Run(string arguments)
        {
            return new CLS_Execute().ExecuteOption(null, arguments, AppDomain.CurrentDomain.BaseDirectory);
        }

        [Fact]
        public void Cn00CreatesTheBooksOnAnEmptyDatabaseAndAddsBackADroppedColumn()
        {
            // The CHKAUTO test passes false here to get a database without the eBook registry;
            // this one passes true, and CNCNI does the same.
            TestDatabase.UseNewDatabase("contanet_test_books", true);

            CLS_ContaNET check = new CLS_ContaNET();
            int percent = 0;
            // The handler keeps only the last percent reported, so the assert on 100 checks the
            // final report, not every step.
            check.ProgressPercent += p => percent = p;
            // The returned count is the number of books; the progress table holds one row per
            // book, which the next asserts tie together.
            int books = check.ExecuteAssemblyBookStructure();
            Assert.Equal(100, percent);
            Assert.Equal(books, check.ProgressTable.Rows.Count);
            Assert.All(check.ProgressTable.Rows.Cast<DataRow>(), r => Assert.Equal("Creado", r["Estatus"]));
            // information_schema counts come back as long, hence 65L; this checks that the whole
            // column set of one book table was created.
            Assert.Equal(65L, TestDatabase.Query("SELECT COUNT(*) FROM information_schema.COLUMNS WHERE TABLE_SCHEMA = DATABASE() AND TABLE_NAME = 'ContaNET_NewPolizasSAT'").Rows[0][0]);
            // A freshly created book starts at folio 1.
            Assert.Equal(1, new CLS_Book().GetBook("ContaNET_BalanzaSAT").ActualFolio);

            // Dropping a column and running again on a new CLS_ContaNET checks the repair path:
            // the same number of books comes back, only the ContaNET_BalanzaSAT row names the
            // added column, and every other row reads "Verificado".
            TestDatabase.Query("ALTER TABLE ContaNET_BalanzaSAT DROP COLUMN Cargos");
            check = new CLS_ContaNET();
            Assert.Equal(books, check.ExecuteAssemblyBookStructure());
            Assert.Equal("Columnas agregadas: Cargos", check.ProgressTable.Select("Paso = 'Book ContaNET_BalanzaSAT'")[0]["Estatus"]);
            Assert.Equal(books - 1, check.ProgressTable.Select("Estatus = 'Verificado'").Length);
            Assert.Equal(1L, TestDatabase.Query("SELECT COUNT(*) FROM information_schema.COLUMNS WHERE TABLE_SCHEMA = DATABASE() AND TABLE_NAME = 'ContaNET_BalanzaSAT' AND COLUMN_NAME = 'Cargos'").Rows[0][0]);
            // After two runs the eBook_Books registry still holds exactly one row per book, so the
            // second run adds no duplicate registrations.
            Assert.Equal((long)books, TestDatabase.Query("SELECT COUNT(*) FROM eBook_Books").Rows[0][0]);
        }

        [Fact]
        public void ChkAutoSendsProgressOrTheErrorToThePipeListener()
        {
            // GLOBAL.CONFIG is static state that all tests share; it is cleared before this run so
            // the run starts without it.
            GLOBAL.CONFIG = null;
            Assert.Contains("[PROGRESS]100", ListenWhileRunning());

            // A system database without the eBook registry: the check fails and says why.
            TestDatabase.UseNewDatabase("contanet_test_noregistry", false);
            // CHKAUTO still returns an empty string here; the error reaches the test only through
            // the pipe.
            Assert.StartsWith("[ERROR]:", ListenWhileRunning());
        }

        /// <summary>
        /// Opens the "ConnectionServer" pipe server before CHKAUTO runs and reads in the background
        /// until the text holds "[PROGRESS]100" or "[ERROR]:"; the whole accumulated text is
        /// searched on each pass, so a marker split across two 256-byte reads is still found.
        /// </summary>
        private static string ListenWhileRunning()
        {
            using (NamedPipeServerStream server = new NamedPipeServerStream("ConnectionServer"))
            {
                Task<string> read = Task.Run(() =>
                {
                    server.WaitForConnection();
                    StringBuilder text = new StringBuilder();
                    byte[] buffer = new byte[256];
                    while (!text.ToString().Contains("[PROGRESS]100") && !text.ToString().Contains("[ERROR]:"))
                        text.Append(Encoding.ASCII.GetString(buffer, 0, server.Read(buffer, 0, buffer.Length)));
                    return text.ToString();
                });
                Assert.Equal(string.Empty, Run("admin admin CHKAUTO"));
                // Wait gives false after 10000 ms, so a run that never sends a marker fails here
                // instead of hanging the suite.
                Assert.True(read.Wait(10000));
                return read.Result;
            }
        }
    
        [Fact]
        public void CnCniCreatesTheInterfaceBooksOnYes()
        {
            TestDatabase.UseNewDatabase("contanet_test_interface", true);
            // User("Yes") answers the yes/no prompts with Yes and collects every message shown in
            // Messages.
            using (User user = new User("Yes"))
            {
                Assert.Equal(string.Empty, Run("admin admin CNCNI"));
                Assert.Contains("Proceso terminado.", user.Messages);
            }
            Assert.Equal(1L, TestDatabase.Query("SELECT COUNT(*) FROM information_schema.TABLES WHERE TABLE_SCHEMA = DATABASE() AND TABLE_NAME = 'ContaNET_ConfigINNSIST'").Rows[0][0]);
        }

        [Fact]
        public void Cn02SavesTheConfigurationRecordInTheBookEditor()
        {
            TestDatabase.UseSystemDatabase();
            // Emptying the table means the record saved through the editor is the only one that
            // GetEntityObject can read back.
            TestDatabase.Query("DELETE FROM ContaNET_ConfigGral");
            // The On handler runs when CN02 opens the xEBC110014 editor: it fills the RFC and
            // version, saves and closes, which lets the launcher run return.
            using (User user = new User().On<xEBC110014>(form =>
            {
                User.Find<TextEdit>(form, "RFCclienteTextEdit").Text = TestDatabase.Rfc;
                User.Find<TextEdit>(form, "VersionTextEdit").Text = "11";
                User.Find<SimpleButton>(form, "GuardarSimpleButton").PerformClick();
                form.Close();
            }))
            {
                Assert.Equal(string.Empty, Run("admin admin CN02"));
                Assert.Contains("Configuración guardada correctamente.", user.Messages);
            }
            var config = new CLS_GeneralConfigBAL().GetEntityObject();
            Assert.Equal(TestDatabase.Rfc, config.RFCcliente);
            Assert.Equal(11, (int)config.Version);
            // The editor is reopened on the ConfigGral book's id; DoEvents lets it load the stored
            // record before its RFC field is read.
            using (xEBC110014 editor = new xEBC110014 { BookId = new CLS_Book().GetBook("ContaNET_ConfigGral").Id })
            {
                editor.Show();
                Application.DoEvents();
                Assert.Equal(TestDatabase.Rfc, User.Find<TextEdit>(editor, "RFCclienteTextEdit").Text);
            }
        }

        [Fact]
        public void Cn06RefusesAnEmptyRfcAndSavesTheRow()
        {
            TestDatabase.UseSystemDatabase();
            // The RFC configured here is what the form shows on load.
            TestDatabase.Configure("CCC030303CCC");
            using (User user = new User())
            using (GeneralConfigForm form = new GeneralConfigForm())
            {
                form.Show();
                Application.DoEvents();
                Assert.Equal("CCC030303CCC", User.Find<TextEdit>(form, "RFCclientetextEdit").Text);
                // With an empty RFC the save is refused with the required-field message and
                // nothing is written.
                User.Find<TextEdit>(form, "RFCclientetextEdit").Text = "";
                User.Click(form, "Guardar");
                Assert.Equal("El campo [RFC Cliente] es obligatorio.", user.Messages.Last());
                // The RFC is typed in lowercase; afterwards the stored value is compared with
                // TestDatabase.Rfc.
                User.Find<TextEdit>(form, "RFCclientetextEdit").Text = "aaa010101aaa";
                User.Find<ButtonEdit>(form, "PathArchivosXMLbuttonEdit").Text = "/tmp/xml";
                User.Find<LookUpEdit>(form, "VersionlookUpEdit").EditValue = 11;
                User.Find<LookUpEdit>(form, "ProyectoAuditaNETlookUpEdit").EditValue = 1;
                User.Click(form, "Guardar");
                Assert.Equal("Configuración guardada correctamente.", user.Messages.Last());
            }
            var config = new CLS_GeneralConfigBAL().GetEntityObject();
            Assert.Equal(new object[] { TestDatabase.Rfc, "/tmp/xml", 11, 1 }, new object[] { config.RFCcliente, config.PathArchivosXML, (int)config.Version, config.IdProyectoAuditaNET });
            // The second save leaves exactly one row, so saving over an existing configuration
            // updates it rather than inserting.
            Assert.Equal(1L, TestDatabase.Query("SELECT COUNT(*) FROM ContaNET_ConfigGral").Rows[0][0]);
        }

        [Fact]
        public void CnCiSavesTheSettingsAndValidatesTheInnsistDatabase()
        {
            TestDatabase.UseSystemDatabase();
            // INSERT IGNORE lets the seed run again without failing on the existing company.
            TestDatabase.Query("INSERT IGNORE INTO INNSIST.Empresas (CompanyKey, Nombre) VALUES ('INN', 'Empresa de prueba')");
            CLS_GeneralConfigLORVAVEX_INNSIST_BAL bal = new CLS_GeneralConfigLORVAVEX_INNSIST_BAL();
            // The connection text has the form "[server].[database]"; an existing database returns
            // rows, while a missing one throws an exception whose message names the database.
            Assert.NotEmpty(bal.ValidateINNSISTConnection("[127.0.0.1].[INNSIST]", false).Rows);
            Assert.Contains("no_existe", Assert.ThrowsAny<Exception>(() => bal.ValidateINNSISTConnection("[127.0.0.1].[no_existe]", false)).Message);

            TestDatabase.Query("DELETE FROM ContaNET_ConfigINNSIST");
            // With the table emptied, the first Save inserts; the entity read back is then changed
            // and saved again, and Single() below proves it updated that same row.
            bal.Save(new CLS_GeneralConfigLORVAVEX_INNSIST_Info { CompanyRFC = TestDatabase.Rfc, InnsistServer = "127.0.0.1", InnsistDataBase = "INNSIST", CompanyKey = "INN", Nomina = 1, NominaInnsistDataBase = "INNSIST" });
            CLS_GeneralConfigLORVAVEX_INNSIST_Info saved = bal.GetEntityObject();
            saved.CompanyKey = "SIS";
            bal.Save(saved);
            DataRow row = bal.GetEntityObjectAll().Rows.Cast<DataRow>().Single();
            // Nomina is saved as 1 and comes back as true, so the column is read as a boolean.
            Assert.Equal(new object[] { "SIS", true }, new[] { row["CompanyKey"], row["Nomina"] });
        }
    }
}
