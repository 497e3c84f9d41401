// UUID assignment (CNAU): search, assign and unassign, the INNSIST options, and the XML import, on rows
// of November 2019 that the tests make.
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using ContaNET.Tests.Launcher;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using LORVAVEX.MINETRA.CoreFoundation.eBook.BusinessLayer.DefaultBooks;
using LORVAVEX.MINETRA.Satelites.ContaNET.ContaNetCore.BusinessLayer.Interfaces.LORVAVEX_INNSIST;
using LORVAVEX.MINETRA.Satelites.ContaNET.ContaNetCore.EntityLayer.Interfaces.LORVAVEX_INNSIST;
using LORVAVEX.MINETRA.Satelites.ContaNET.WinForms.Forms;
using LORVAVEX.MINETRA.Satelites.ContaNET.WinForms.Forms.ImportXML;
using LORVAVEX.MINETRA.Satelites.Facturak.Business;
using LORVAVEX.MINETRA.Satelites.Facturak.Entity;
using Xunit;

namespace ContaNET.Tests.UuidAssignment
{
    /// <summary>
    /// Tests share one database and rebuild their rows each time through MakePeriod; User answers
    /// message boxes and records their texts, and each test reads its results back with direct
    /// queries.
    /// </summary>
    public class UuidAssignmentTests
    {
        private const string Vigente = "12A00000-1111-4000-8000-000000000001";
        private const string Cancelado = "12B00000-1111-4000-8000-000000000002";
        private const string Ausente = "12C00000-1111-4000-8000-000000000003";

        /// <summary>Pólizas 201 (partidas 1, 2) of November 2019, partida 2 carrying UUID Cancelado itself;
        /// three UUIDs of the period (Vigente and Cancelado known to AuditaNET, Ausente not).</summary>
        private static void MakePeriod()
        {
            TestDatabase.UseSystemDatabase();
            TestDatabase.Configure();
            // Rows are deleted before they are inserted, so a run that failed halfway does not
            // leave duplicates for the next one.
            TestDatabase.Query("DELETE FROM ContaNET_NewPolizasSAT WHERE AnioPeriodo = 2019 AND MesPeriodo = 11");
            // Records that were linked to a póliza of the period carry MesPoliza/AnioPoliza, so
            // they are deleted too, even when their own period differs.
            TestDatabase.Query("DELETE FROM ContanetAMR_UUIDsSob WHERE (AnioPeriodo = 2019 AND MesPeriodo = 11) OR (AnioPoliza = 2019 AND MesPoliza = 11)");
            TestDatabase.Query("DELETE FROM gMaestraSAT WHERE UUIDSAT LIKE '12_00000-1111-%'");
            // Partida 1 charges 116 and has no UUID; partida 2 credits 100 and carries Cancelado
            // in UUID_CFDI.
            TestDatabase.Query("INSERT INTO ContaNET_NewPolizasSAT (RFCcontribuyente, MesPeriodo, AnioPeriodo, NumUnIdenPol, Concepto, Fecha, NumUnIdenParti, NumCuenta, Cargos, Creditos, UUID_CFDI) VALUES "
                + "(@rfc, 11, 2019, '201', 'Ventas', '2019-11-05', '1', '105-01', 116, 0, NULL), (@rfc, 11, 2019, '201', 'Ventas', '2019-11-05', '2', '401-01', 0, 100, @uuid)",
                "@rfc", TestDatabase.Rfc, "@uuid", Cancelado);
            // All three records start unlinked, with the same RFC and a total of 116.
            foreach (string uuid in new[] { Vigente, Cancelado, Ausente })
                TestDatabase.Query("INSERT INTO ContanetAMR_UUIDsSob (UUID_CFDI, CompNalRFC, MesPeriodo, AnioPeriodo, Fecha, CompNalMontoTot, OrigenInfo) "
                    + "VALUES (@uuid, 'XAXX010101000', 11, 2019, '2019-11-05', 116, 'AuditaNET')", "@uuid", uuid);
            TestDatabase.Query("INSERT INTO gMaestraSAT (UUIDSAT, OrigenSAT, CanceladoSAT) VALUES (@vigente, 'Clientes', 0), (@cancelado, 'Clientes', 1)",
                "@vigente", Vigente, "@cancelado", Cancelado);
        }

        private static void WaitFor(Func<bool> done)
        {
            // A false result from User.WaitFor becomes a test failure instead of letting the test
            // run on.
            Assert.True(User.WaitFor(done));
        }

        /// <summary>Waits until the form's background search (if any) has ended.</summary>
        private static void WaitForSearch(AssignUUIDsForm form)
        {
            // A null ThreadToRun means no search has started, which also counts as done.
            WaitFor(() => form.CallBack.ThreadToRun == null || !form.CallBack.ThreadToRun.IsAlive);
        }

        /// <summary>Searches November 2019 in the open form and waits for the grid.</summary>
        private static GridView Search(AssignUUIDsForm form, int rows)
        {
            // The earlier search must have ended before the filters change.
            WaitForSearch(form);
            User.Find<LookUpEdit>(form, "MeslookUpEdit").EditValue = 11;
            User.Find<LookUpEdit>(form, "AñolookUpEdit").EditValue = 2019;
            User.Click(form, "Consultar asignación de UUIDs");
            // The view is taken before the wait, but the row count is read only after it.
            GridView view = (GridView)User.Find<GridControl>(form, "gridControlUUIDsSinAsignar").MainView;
            // The grid may still show the previous search's rows until this one has ended.
            WaitForSearch(form);
            Assert.Equal(rows, view.DataRowCount);
            return view;
        }

        /// <summary>
        /// Only adds rows to the selection and never clears it; a UUID that is not in the grid is
        /// ignored.
        /// </summary>
        private static void Select(GridView view, params string[] uuids)
        {
            for (int i = 0; i < view.DataRowCount; i++)
                if (uuids.Contains(view.GetRowCellValue(i, "UUID_CFDI")))
                    view.SelectRow(i);
        }

        /// <summary>
        /// Opens the assign panel, fills póliza and partida, and confirms; empty strings are used
        /// to reach the validation message.
        /// </summary>
        private static void Assign(AssignUUIDsForm form, string poliza, string partida)
        {
            User.Click(form, "Asignar");
            User.Find<TextEdit>(form, "textEditFolioPoliza").Text = poliza;
            User.Find<TextEdit>(form, "FolioPartidatextEdit").Text = partida;
            User.Find<SimpleButton>(form, "simpleButtonAsignar").PerformClick();
        }

        /// <summary>
        /// Returns "póliza/partida/month/year" of the UUID's record, for example "201/1/11/2019";
        /// an unlinked record has DBNull values that join as empty strings, giving "///", which
        /// callers trim to "". Rows[0] throws when the UUID has no record.
        /// </summary>
        private static string Link(string uuid)
        {
            return string.Join("/", TestDatabase.Query("SELECT NumUnIdenPol, NumUnIdenParti, MesPoliza, AnioPoliza FROM ContanetAMR_UUIDsSob WHERE UUID_CFDI = @uuid",
                "@uuid", uuid).Rows[0].ItemArray);
        }

        [Fact]
        public void CnauSearchesThePeriodThenAssignsAndUnassignsTheTickedUuids()
        {
            MakePeriod();
            using (User user = new User("Yes"))
            using (AssignUUIDsForm form = new AssignUUIDsForm())
            {
                form.Show();
                Application.DoEvents();
                // Searching before a month is chosen only shows a message.
                User.Click(form, "Consultar asignación de UUIDs");
                WaitFor(() => user.Messages.Any());
                Assert.StartsWith("Debe establecer un mes.", user.Messages.Last());

                GridView view = Search(form, 3);
                // The order of the statuses follows Vigente, Cancelado and Ausente as MakePeriod
                // inserted them.
                Assert.Equal(new[] { "Vigente", "Cancelado", "No encontrado" }, Enumerable.Range(0, 3).Select(i => view.GetRowCellValue(i, "Estatus")).ToArray());
                // Cancelado is left unticked, so it has to stay unlinked.
                Select(view, Vigente, Ausente);
                Assign(form, "", "");
                Assert.StartsWith("Debe establecer un Folio de poliza para asignar.", user.Messages.Last());
                Assign(form, "201", "1");
                Assert.StartsWith("¿Desea asignar el Folio poliza a los 2 registros", user.Messages.Last());
                // Both ticked records get the same link; Cancelado's trimmed link is empty.
                Assert.Equal(new[] { "201/1/11/2019", "", "201/1/11/2019" }, new[] { Link(Vigente), Link(Cancelado).Trim('/'), Link(Ausente) });
                // The grid shows the new póliza without a new search.
                Assert.Equal("201", view.GetRowCellValue(0, "NumUnIdenPol"));

                // The assign panel is closed before the unassign command is used.
                User.Find<SimpleButton>(form, "simpleButtonCancelarAsignar").PerformClick();
                Select(view, Vigente);
                User.Click(form, "Desasignar");
                // Unassigning clears Vigente's link but leaves Ausente's as it was.
                Assert.Equal("", Link(Vigente).Trim('/'));
                Assert.Equal("201/1/11/2019", Link(Ausente));
            }
        }

        [Fact]
        public void AssignRefusesAPolizaNotInThePeriodAndLeavesUuidsAlreadyLinkedAsTheyAre()
        {
            MakePeriod();
            // Vigente starts linked to 201/2, the partida that already carries Cancelado.
            TestDatabase.Query("UPDATE ContanetAMR_UUIDsSob SET NumUnIdenPol = '201', NumUnIdenParti = '2', MesPoliza = 11, AnioPoliza = 2019 WHERE UUID_CFDI = @uuid", "@uuid", Vigente);
            using (User user = new User("Yes"))
            using (AssignUUIDsForm form = new AssignUUIDsForm())
            {
                form.Show();
                GridView view = Search(form, 3);
                Select(view, Vigente, Cancelado);
                Assign(form, "999", "1");
                // Póliza 999 is not in the period, so the pair is refused before anything is
                // written.
                Assert.StartsWith("Debe especificar un numero de poliza y partida valido", user.Messages.Last());
                // Vigente is linked to 201/2 already and Cancelado is on that póliza line itself.
                Assign(form, "201", "2");
                Assert.Equal("Existen UUIDS seleccionados que ya se han relacionado a la póliza y partida seleccionada.", user.Messages.Last());
            }
            Assert.Equal(1L, TestDatabase.Query("SELECT COUNT(*) FROM ContanetAMR_UUIDsSob WHERE NumUnIdenPol IS NOT NULL AND AnioPoliza = 2019 AND MesPoliza = 11").Rows[0][0]);
        }

        [Fact]
        public void InnsistOptionsAreHiddenWithoutSettingsAndBringThePeriodsPendingUuidsOnce()
        {
            // A new database has no INNSIST settings, so the group must be hidden; Single also
            // fails if no group, or more than one, has this text.
            TestDatabase.UseNewDatabase("contanet_test_uuids", false);
            using (User user = new User())
            using (AssignUUIDsForm form = new AssignUUIDsForm())
            {
                form.Show();
                Assert.False(form.Ribbon.Pages.Cast<RibbonPage>().SelectMany(p => p.Groups.Cast<RibbonPageGroup>()).Single(g => g.Text == "Opciones de Importación").Visible);
            }

            // MakePeriod switches back to the system database, so the settings below are saved
            // there.
            MakePeriod();
            CLS_GeneralConfigLORVAVEX_INNSIST_BAL settings = new CLS_GeneralConfigLORVAVEX_INNSIST_BAL();
            // Existing settings are reused and only the fields below are overwritten; a new object
            // is made only when none exist.
            CLS_GeneralConfigLORVAVEX_INNSIST_Info info = settings.GetEntityObject() ?? new CLS_GeneralConfigLORVAVEX_INNSIST_Info { CompanyRFC = TestDatabase.Rfc };
            info.InnsistServer = "127.0.0.1";
            info.InnsistDataBase = "INNSIST";
            info.CompanyKey = "T12";
            info.Nomina = 0;
            settings.Save(info);
            TestDatabase.Query("DELETE FROM INNSIST.BwG_UUIDsSinAsignados WHERE CompanyKey = 'T12'");
            // One row is for period 11 and one for period 12; only the first one belongs to the
            // searched period.
            TestDatabase.Query("INSERT INTO INNSIST.BwG_UUIDsSinAsignados (CompanyKey, Ejercicio, Periodo, UUID, RFC, Fecha, Total, Origen) VALUES "
                + "('T12', 2019, '11', '12D00000-1111-4000-8000-000000000004', 'XEXX010101000', '2019-11-20', 58, 'Clientes'), "
                + "('T12', 2019, '12', '12E00000-1111-4000-8000-000000000005', 'XEXX010101000', '2019-12-20', 58, 'Clientes')");
            using (User user = new User())
            using (AssignUUIDsForm form = new AssignUUIDsForm())
            {
                form.Show();
                Search(form, 3);
                User.Click(form, "Trear UUIDs de INNSIST");
                Assert.Equal("AVISO: Se cargaron los UUIDs sin asignar correctamente .", user.Messages.Last());
                // The search goes from 3 rows to 4 after the import; a second import is refused
                // and the count stays at 4.
                Search(form, 4);
                User.Click(form, "Trear UUIDs de INNSIST");
                Assert.Equal("Los UUIDs de Innsist del periodo seleccionado, ya fueron importados previamente.", user.Messages.Last());
                Search(form, 4);
            }
            // Single proves that exactly one imported row exists for the period, with the period
            // 12 row left out.
            Assert.Equal("12D00000-1111-4000-8000-000000000004", TestDatabase.Query("SELECT UUID_CFDI FROM ContanetAMR_UUIDsSob WHERE OrigenInfo = 'Innsist' AND AnioPeriodo = 2019 AND MesPeriodo = 11").Rows.Cast<DataRow>().Single()[0]);
        }

        [Fact]
        public void ThePolizasReportCopiesTheChosenUuidsOfAPolizaToAPartidaAndDeletesTheCopies()
        {
            MakePeriod();
            // Partida 201/2 carries Cancelado itself (with its RFC and total, no record of its own) and Vigente by assignment;
            // partida 201/1, with no UUID of its own and a total of 0, has Ausente by assignment.
            TestDatabase.Query("UPDATE ContaNET_NewPolizasSAT SET CompNalRFC = 'XEXX010101000', CompNalMontoTotal = IF(UUID_CFDI IS NULL, 0, 58) WHERE AnioPeriodo = 2019 AND NumUnIdenPol = '201'");
            // Cancelado's own record is removed, so it is known only from its partida.
            TestDatabase.Query("DELETE FROM ContanetAMR_UUIDsSob WHERE UUID_CFDI = @uuid", "@uuid", Cancelado);
            // Vigente is linked to partida 2 and Ausente to partida 1 of póliza 201.
            TestDatabase.Query("UPDATE ContanetAMR_UUIDsSob SET NumUnIdenPol = '201', NumUnIdenParti = IF(UUID_CFDI = @uuid, '2', '1'), MesPoliza = 11, AnioPoliza = 2019 WHERE UUID_CFDI IN (@uuid, @ausente)",
                "@uuid", Vigente, "@ausente", Ausente);
            CLS_GeneralConfigLORVAVEX_INNSIST_BAL settings = new CLS_GeneralConfigLORVAVEX_INNSIST_BAL();
            // Settings are saved only when none exist; an existing settings row is left as it is.
            if (settings.GetEntityObject() == null)
                settings.Save(new CLS_GeneralConfigLORVAVEX_INNSIST_Info { CompanyRFC = TestDatabase.Rfc, InnsistServer = "", InnsistDataBase = "INNSIST", CompanyKey = "",
                    NominaInnsistServer = "", NominaInnsistDataBase = "", NominaInnsistCompanyKey = "" });
            string listed = null, copied = null, deleted = null;
            DataTable copies = null;
            // The picker handler records each row as "UUID total", ticks every row, accepts and
            // closes.
            using (User user = new User("Yes").On<UUIDHelpForm>(f =>
                {
                    GridView view = (GridView)User.Find<GridControl>(f, "gridControlUUIDsHelp").MainView;
                    listed = string.Join(",", Enumerable.Range(0, view.DataRowCount).Select(i => view.GetRowCellValue(i, "UUID") + " " + view.GetRowCellValue(i, "Monto Total")));
                    for (int i = 0; i < view.DataRowCount; i++)
                        view.SelectRow(i);
                    User.Find<SimpleButton>(f, "simpleButtonAceptar").PerformClick();
                    f.Close();
                })
                .On<AuxiliarFoliosReportForm>(f => f.BeginInvoke(new Action(() =>
                {
                    try
                    {
                        // Reads the UUID column of the report's first row, which the assertions
                        // treat as partida 1 of póliza 201.
                        Func<string> partida1Uuids = () => Convert.ToString(((DataView)User.Find<GridControl>(f, "ReportgridControl").DataSource).Table.Rows[0]["UUID"]);
                        User.Click(f, "Copiar UUIDs");
                        User.Find<TextEdit>(f, "FolioPolizaOrigentextEdit").Text = "201";
                        // This button opens the UUID picker, where the handler above ticks every
                        // UUID of the source póliza.
                        User.Find<SimpleButton>(f, "SelectUUIDsACopiarsimpleButton").PerformClick();
                        User.Find<TextEdit>(f, "FolioPolizaDestinotextEdit").Text = "201";
                        User.Find<TextEdit>(f, "FolioPartidaDestinotextEdit").Text = "1";
                        User.Find<SimpleButton>(f, "CopiarsimpleButton").PerformClick();
                        copied = partida1Uuids();
                        // Copies are told apart from ordinary records by OrigenInfo 'CopiaUUID';
                        // ordering by NUM_DOC fixes their order for the assertion.
                        copies = TestDatabase.Query("SELECT UUID_CFDI, CompNalRFC, CompNalMontoTot FROM ContanetAMR_UUIDsSob WHERE OrigenInfo = 'CopiaUUID' "
                            + "AND NumUnIdenPol = '201' AND NumUnIdenParti = '1' AND AnioPoliza = 2019 AND MesPoliza = 11 ORDER BY NUM_DOC");
                        User.Find<SimpleButton>(f, "simpleButtonCancelarAsignar").PerformClick();
                        User.Click(f, "Eliminar Copia");
                        User.Find<TextEdit>(f, "FolioParaEliminarUUIDtextEdit").Text = "201";
                        // Deleting the copies of póliza 201 removes only those records, so
                        // Ausente's own assignment stays.
                        User.Find<SimpleButton>(f, "EliminarCopiasimpleButton").PerformClick();
                        deleted = partida1Uuids();
                    }
                    finally
                    {
                        // The form is closed even when a step throws, so the test does not wait on
                        // an open report.
                        f.Close();
                    }
                }))))
            using (AssignUUIDsForm form = new AssignUUIDsForm())
            {
                form.Show();
                WaitForSearch(form);
                User.Find<LookUpEdit>(form, "MeslookUpEdit").EditValue = 11;
                User.Find<LookUpEdit>(form, "AñolookUpEdit").EditValue = 2019;
                User.Click(form, "Reporte de Pólizas");
                // Exactly two messages are expected, both the same completion text.
                Assert.Equal(new[] { "Operación finalizada.", "Operación finalizada." }, user.Messages);
            }
            // The picker shows each UUID's own total; Cancelado, known only from its partida, took that line's own RFC and total.
            Assert.Equal(Cancelado + " 58.00," + Vigente + " 116.00," + Ausente + " 116.00", listed);
            // After copying, partida 1 lists Ausente, which it already had, plus the copied
            // Cancelado and Vigente, joined with "|".
            Assert.Equal(Ausente + "|" + Cancelado + "|" + Vigente, copied);
            // Cancelado's copy takes the RFC and total (58) of its partida, while Vigente's copy
            // keeps those of its own record (116).
            Assert.Equal(new[] { Cancelado + " XEXX010101000 58.00", Vigente + " XAXX010101000 116.00" }, copies.Rows.Cast<DataRow>().Select(r => string.Join(" ", r.ItemArray)));
            Assert.Equal(Ausente, deleted);
            Assert.Equal(0L, TestDatabase.Query("SELECT COUNT(*) FROM ContanetAMR_UUIDsSob WHERE OrigenInfo = 'CopiaUUID' AND AnioPoliza = 2019 AND MesPoliza = 11").Rows[0][0]);
        }

        /// <summary>A stamped CFDI of the given version (3.3 or 4.0) as the SAT publishes its structure.</summary>
        private static string Cfdi(string version, string uuid, string emisor, string receptor, string fecha)
        {
            // Version "3.3" uses namespace segment "3"; any other version uses "4".
            string cfd = version == "3.3" ? "3" : "4";
            // Folio is the UUID's second and third characters, so "12F20000-…" gives "2F" and,
            // with Serie "X", the "X-2F" in the import message.
            return "<?xml version=\"1.0\" encoding=\"UTF-8\"?>"
                + "<cfdi:Comprobante xmlns:cfdi=\"http://www.sat.gob.mx/cfd/" + cfd + "\" xmlns:tfd=\"http://www.sat.gob.mx/TimbreFiscalDigital\" Version=\"" + version
                + "\" Serie=\"X\" Folio=\"" + uuid.Substring(1, 2) + "\" Fecha=\"" + fecha + "\" SubTotal=\"100.00\" Moneda=\"MXN\" Total=\"116.00\" TipoDeComprobante=\"I\" LugarExpedicion=\"06000\">"
                + "<cfdi:Emisor Rfc=\"" + emisor + "\" Nombre=\"EMISOR\" RegimenFiscal=\"601\"/><cfdi:Receptor Rfc=\"" + receptor + "\" Nombre=\"RECEPTOR\" UsoCFDI=\"G03\"/>"
                + "<cfdi:Impuestos TotalImpuestosTrasladados=\"16.00\"><cfdi:Traslados><cfdi:Traslado Impuesto=\"002\" TipoFactor=\"Tasa\" TasaOCuota=\"0.160000\" Importe=\"16.00\"/></cfdi:Traslados></cfdi:Impuestos>"
                + "<cfdi:Complemento><tfd:TimbreFiscalDigital Version=\"1.1\" UUID=\"" + uuid + "\" FechaTimbrado=\"" + fecha + "\" RfcProvCertif=\"SAT970701NN3\"/></cfdi:Complemento>"
                + "</cfdi:Comprobante>";
        }

        /// <summary>The company's RFC (book eFact_CompanyInfo), made when there is none.</summary>
        private static string CompanyRfc()
        {
            // A company row is inserted only when none exists; the RFC returned is the stored one,
            // which may differ from TestDatabase.Rfc.
            if (new CLS_CompaniaBAL().GetCompaniaInfo() == null)
                TestDatabase.Query("INSERT INTO eFact_CompanyInfo (RFC, RazonSocial) VALUES (@rfc, 'EMPRESA DE PRUEBA')", "@rfc", TestDatabase.Rfc);
            return new CLS_CompaniaBAL().GetCompaniaInfo().RFC;
        }

        [Fact]
        public void Cfdi33And40FilesAreReadIntoARowAndOtherFilesMarkedInvalid()
        {
            TestDatabase.UseSystemDatabase();
            string company = CompanyRfc();
            // The folder is reused between runs, and WriteAllText overwrites the files.
            string folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "uuids12-read")).FullName;
            // The company is the issuer in a.xml and the receiver in b.xml, which decides Origen
            // "Clientes" or "Proveedores".
            File.WriteAllText(Path.Combine(folder, "a.xml"), Cfdi("3.3", "12f00000-1111-4000-8000-000000000006", company, "XAXX010101000", "2019-11-28T10:00:00"));
            File.WriteAllText(Path.Combine(folder, "b.xml"), Cfdi("4.0", "12F10000-1111-4000-8000-000000000007", "PPA990101AB1", company, "2019-10-31T23:00:00"));
            File.WriteAllText(Path.Combine(folder, "c.xml"), "<Comprobante Version=\"3.3\"/>");
            // Columns added by name alone are strings, so the row values are compared as text such
            // as "1" and "116.00".
            DataTable target = new DataTable();
            foreach (string column in new[] { "FechaFacturacion", "FechaTimbrado", "IsValid", "Origen", "uuid", "Serie", "RFCEmisor", "RFCReceptor", "RazonSocialEmisor",
                "RazonSocialReceptor", "Subtotal", "FullFileName", "Iva", "Total", "XML", "Folio", "TipoComprobante", "ResultMessage", "FileName", "IdBitacora", "Anio", "Mes",
                "Moneda", "TipoCambio", "Sucursal", "Version", "FormaDePago", "MetodoDePago", "IdgMaestra" })
                target.Columns.Add(column);
            CLS_BitacoraInfo log = null;
            // log is passed by reference, and each read replaces it, so after b.xml it names that
            // file.
            Func<string, string, DataRow> read = (file, fecha) => new CLS_IoXMLBAL().GetXmlFileInfo(fecha, Path.Combine(folder, file), "", target, ref log);

            DataRow row = read("a.xml", "Fecha de Timbrado");
            // The lower-case UUID of a.xml comes back in upper case, and the stamping date gives
            // year 2019 and month Noviembre.
            Assert.Equal(new object[] { "1", "3.3", "12F00000-1111-4000-8000-000000000006", "Clientes", "2019", "Noviembre", "116.00", "16.00", company, "XAXX010101000" },
                new[] { row["IsValid"], row["Version"], row["uuid"], row["Origen"], row["Anio"], row["Mes"], row["Total"], row["Iva"], row["RFCEmisor"], row["RFCReceptor"] });
            row = read("b.xml", "Fecha de Facturación");
            // With the invoice date chosen, 2019-10-31T23:00:00 gives Octubre and is kept
            // unchanged as FechaFacturacion.
            Assert.Equal(new object[] { "1", "4.0", "Proveedores", "Octubre", "2019-10-31T23:00:00" }, new[] { row["IsValid"], row["Version"], row["Origen"], row["Mes"], row["FechaFacturacion"] });
            Assert.EndsWith("b.xml", log.FileName);
            row = read("c.xml", "Fecha de Timbrado");
            // c.xml has no namespaces and no stamp, so it is marked invalid, and the log carries
            // the same message as the row.
            Assert.Equal("0", row["IsValid"]);
            Assert.Equal(row["ResultMessage"], log.Message);
        }

        [Fact]
        public void XmlImportFromAFolderAddsNewCfdisAndRefusesOnesAlreadyThere()
        {
            MakePeriod();
            string company = CompanyRfc();
            string root = Path.Combine(Path.GetTempPath(), "uuids12-import");
            // The root is deleted so files from earlier runs do not enter the import.
            if (Directory.Exists(root))
                Directory.Delete(root, true);
            string import = Directory.CreateDirectory(Path.Combine(root, "entrada")).FullName;
            File.WriteAllText(Path.Combine(import, "nueva.XML"), Cfdi("4.0", "12F20000-1111-4000-8000-000000000008", "PPA990101AB1", company, "2019-11-12T09:00:00"));
            // repetida.XML reuses Vigente, which MakePeriod already recorded, so it must be
            // refused as "X-2A".
            File.WriteAllText(Path.Combine(import, "repetida.XML"), Cfdi("3.3", Vigente, company, "XAXX010101000", "2019-11-05T09:00:00"));
            TestDatabase.Configure(pathXml: root, pathImport: import);
            // "Directorio": the user picks the folder in the folder dialog and confirms the import.
            using (User user = new User("Yes").On<Form>(f =>
            {
                // The folder dialog is matched by type name; its private "owner" field is read by
                // reflection to set the path, and then its accept button is pressed.
                if (f.GetType().Name == "DialogForm")
                {
                    ((FolderBrowserDialog)f.GetType().GetField("owner", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f)).SelectedPath = import;
                    ((Button)f.AcceptButton).PerformClick();
                }
            }))
            using (ImportXmlForm form = new ImportXmlForm())
            {
                form.Show();
                Application.DoEvents();
                User.Click(form, "Directorio");
                // The first message asks to confirm the chosen folder, and "Yes" accepts it.
                Assert.Equal("Desea Importar de la carpeta seleccionada?" + Environment.NewLine + import, user.Messages.First());
                DataTable rows = (DataTable)User.Find<GridControl>(form, "ValidatedFilesGridControl").DataSource;
                // Ordering by FileName puts nueva before repetida.
                Assert.Equal(new[] { "Importado ok - Comprobante:  X-2F", "Ya existe el comprobante X-2A" },
                    rows.Rows.Cast<DataRow>().OrderBy(r => r["FileName"]).Select(r => r["ResultMessage"]).ToArray());
            }
            Assert.Equal(2, Directory.GetFiles(import).Length);
            // The new CFDI is stored with the supplier's RFC, the month and year of its date, and
            // the origins asserted here.
            Assert.Equal(new object[] { "PPA990101AB1", 11, 2019, "Proveedores", "ImportXML" }, TestDatabase.Query("SELECT CompNalRFC, MesPeriodo, AnioPeriodo, OrigenDoc, OrigenInfo "
                + "FROM ContanetAMR_UUIDsSob WHERE UUID_CFDI = '12F20000-1111-4000-8000-000000000008'").Rows.Cast<DataRow>().Single().ItemArray);
            // The newest log entry for the file holds the same text the grid showed.
            Assert.Equal("Importado ok - Comprobante:  X-2F", TestDatabase.Query("SELECT Mensaje FROM eFact_Bitacora WHERE Archivo = @file ORDER BY Id DESC LIMIT 1",
                "@file", Path.Combine(import, "nueva.XML")).Rows[0][0]);
        }
    }
}
