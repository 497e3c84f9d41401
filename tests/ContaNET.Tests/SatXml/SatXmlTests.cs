// SAT electronic accounting: CN03 (XML of catálogo, balanza, pólizas, auxiliares), CN05 (Zalbeno auxiliary
// folios), CNVA (balanza vs pólizas), CNAC (grouping codes from INNSIST), CN04 and CNAF (auxiliary workbooks).
// Rows of year 2022, one month per job.
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using ContaNET.Tests.Launcher;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using LORVAVEX.MINETRA.Satelites.ContaNET.ContaNetCore.BusinessLayer.Interfaces.LORVAVEX_INNSIST;
using LORVAVEX.MINETRA.Satelites.ContaNET.ContaNetCore.EntityLayer.Interfaces.LORVAVEX_INNSIST;
using LORVAVEX.MINETRA.Satelites.ContaNET.WinForms.Classes;
using LORVAVEX.MINETRA.Satelites.ContaNET.WinForms.Forms;
using LORVAVEX.PROCNASA.BusinessLayer;
using Xunit;

namespace ContaNET.Tests.SatXml
{
    /// <summary>
    /// Each test seeds one month of 2022 through Start and Insert, then passes a callback to
    /// User.On that drives the option's form. Run executes the option code while that User is
    /// alive, and the assertions then read the written zips, tables or captured memo text.
    /// </summary>
    public class SatXmlTests
    {
        /// <summary>
        /// Namespace prefix shared by the SAT schemas; tests append the version folder and schema
        /// name, e.g. "1_3/" + "CatalogoCuentas", to build the expected root XName.
        /// </summary>
        private const string Sat = "http://www.sat.gob.mx/esquemas/ContabilidadE/";
        /// <summary>
        /// One temp folder serves as both the XML output path and the import path given to
        /// Configure, so workbooks written by Workbook and zips written by CN03/CN05 sit side by
        /// side.
        /// </summary>
        private static readonly string Output = Path.Combine(Path.GetTempPath(), "contanet_test_satxml");
        /// <summary>
        /// Tables cleared by Start for the month under test; each is filtered by AnioPeriodo and
        /// MesPeriodo.
        /// </summary>
        private static readonly string[] Books = { "ContaNET_CatalogoSAT", "ContaNET_BalanzaSAT", "ContaNET_NewPolizasSAT", "ContaNET_AuxFolios", "AuxiliarDeCuentas" };
        /// <summary>
        /// 25 columns, in exactly the order of the 25 values Linea returns, so Insert cuts a
        /// concatenation of Linea arrays into one row per 25 values.
        /// </summary>
        private const string PolizaColumns = "USUARIO, VersionDocumentoSAT, RFCcontribuyente, AnioPeriodo, MesPeriodo, TipoSolicitud, NumUnIdenPol, Concepto, Fecha, NumUnIdenParti, "
            + "NumCuenta, DescCta, ConceptoPartida, Cargos, Creditos, UUID_CFDI, CompNalRFC, CompNalMontoTotal, ChequeNum, ChequeBanEmisNal, ChequeCtaOri, ChequeFecha, ChequeBenef, ChequeRFC, ChequeMonto";

        /// <summary>Signs in with the RFC configured, version 1.1 or 1.3, an empty output folder, and the
        /// month's rows of every SAT book deleted.</summary>
        private static void Start(int mes, int version = 13, int idZalbeno = 0)
        {
            TestDatabase.UseSystemDatabase();
            // The version argument is 13 or 11 and decides which namespace folder CN03 writes;
            // idZalbeno is only set by the CN05 test.
            TestDatabase.Configure(version: version, pathXml: Output, pathImport: Output, idZalbeno: idZalbeno);
            // Deleting and recreating the folder lets later checks count files, such as the two
            // files expected in the version 1.1 test, without leftovers from earlier runs.
            if (Directory.Exists(Output))
                Directory.Delete(Output, true);
            Directory.CreateDirectory(Output);
            // Clearing only 2022 and the given month keeps the months used by other tests intact,
            // since each test owns one month.
            foreach (string book in Books)
                TestDatabase.Query("DELETE FROM " + book + " WHERE AnioPeriodo = 2022 AND MesPeriodo = @mes", "@mes", mes);
            // This table is keyed by AnioPoliza and MesPoliza rather than the period columns the
            // books use.
            TestDatabase.Query("DELETE FROM ContanetAMR_UUIDsSob WHERE AnioPoliza = 2022 AND MesPoliza = @mes", "@mes", mes);
        }

        /// <summary>Inserts rows (the values one row after another) into the table.</summary>
        private static void Insert(string table, string columns, params object[] values)
        {
            // Width is the number of comma-separated column names, e.g. 25 for PolizaColumns;
            // values are expected to be a whole number of rows of that width.
            int width = columns.Split(',').Length;
            List<string> rows = new List<string>();
            // Placeholders are numbered across all rows, e.g. width 11 and 22 values give "(@p0,
            // …, @p10), (@p11, …, @p21)", so every value has a unique parameter name.
            for (int i = 0; i < values.Length; i += width)
                rows.Add("(" + string.Join(", ", Enumerable.Range(i, width).Select(j => "@p" + j)) + ")");
            // Parameters go as a flat name/value list; null values become DBNull.Value so the
            // column receives SQL NULL, and all rows go in a single INSERT.
            TestDatabase.Query("INSERT INTO " + table + " (" + columns + ") VALUES " + string.Join(", ", rows),
                values.SelectMany((v, j) => new[] { "@p" + j, v ?? DBNull.Value }).ToArray());
        }

        /// <summary>
        /// Takes groups of four values (account, opening balance, cargos, créditos) and writes one
        /// balanza row per group.
        /// </summary>
        private static void Balanza(int mes, params object[] cuentaSaldoCargosCreditos)
        {
            for (int i = 0; i < cuentaSaldoCargosCreditos.Length; i += 4)
            {
                object[] c = cuentaSaldoCargosCreditos.Skip(i).Take(4).ToArray();
                // SaldoFinal is derived as opening + cargos − créditos, e.g. "4101001", 0, 0, 500
                // stores −500. The document version stays "1.3" even when the test configures 1.1.
                Insert("ContaNET_BalanzaSAT", "USUARIO, VersionDocumentoSAT, RFCcontribuyente, AnioPeriodo, MesPeriodo, TipoEnvio, NumCuenta, SaldoInicial, Cargos, Creditos, SaldoFinal",
                    "admin", "1.3", TestDatabase.Rfc, 2022, mes, "N", c[0], c[1], c[2], c[3], Convert.ToDecimal(c[1]) + Convert.ToDecimal(c[2]) - Convert.ToDecimal(c[3]));
            }
        }

        /// <summary>A póliza line: number, partida, account, cargos, créditos, and an optional national CFDI.</summary>
        private static object[] Linea(int mes, string poliza, string partida, string cuenta, decimal cargos, decimal creditos, string uuid = null)
        {
            // Builds one 25-value row in PolizaColumns order: request type "AF", date on day 10 of
            // the month, and descriptions made from the numbers. With a uuid, CompNalMontoTotal is
            // cargos + créditos, e.g. 500 + 0 = 500; without one, both national CFDI fields are
            // null. The seven cheque columns are always null.
            return new object[] { "admin", "1.3", TestDatabase.Rfc, 2022, mes, "AF", poliza, "Póliza " + poliza, new DateTime(2022, mes, 10), partida, cuenta, "Cuenta " + cuenta,
                "Partida " + partida, cargos, creditos, uuid, uuid == null ? null : "XAXX010101000", uuid == null ? (object)null : cargos + creditos, null, null, null, null, null, null, null };
        }

        private static string Run(string arguments)
        {
            // The arguments end in the option code, e.g. "admin admin CN03"; every test expects an
            // empty string back.
            return new CLS_Execute().ExecuteOption(null, arguments, AppDomain.CurrentDomain.BaseDirectory);
        }

        private static void Period(Form form, int mes, string monthName = "MeslookUpEdit", string yearName = "AñolookUpEdit")
        {
            // The control names default to those of most forms; the CN04 import form passes
            // "AniolookUpEdit" instead.
            User.Find<LookUpEdit>(form, monthName).EditValue = mes;
            User.Find<LookUpEdit>(form, yearName).EditValue = 2022;
        }

        /// <summary>The document of a zip that CN03 or CN05 wrote in the output folder.</summary>
        private static XDocument Document(string name)
        {
            // The zip and its single checked entry share a name: RFC + year + two-digit month +
            // document suffix, e.g. RFC + "202203CT".
            using (ZipArchive zip = new ZipArchive(File.OpenRead(Path.Combine(Output, name + ".zip"))))
            using (Stream entry = zip.GetEntry(name + ".xml").Open())
                return XDocument.Load(entry);
        }

        private static int Count(XDocument document, string element)
        {
            // Uses the root's own namespace, so the same element name counts correctly in 1.1 and
            // 1.3 documents; matches at any depth.
            return document.Descendants(document.Root.Name.Namespace + element).Count();
        }

        /// <summary>Answers the open-folder question "No" and every other box "OK".</summary>
        private static User Answering()
        {
            // Declining the open-folder question keeps the run from opening a window; the version
            // 1.1 test checks that the question was never asked.
            return new User(text => text.StartsWith("¿Desean abrir") ? "No" : "OK");
        }

        /// <summary>The rows that the next report window shows; it is closed.</summary>
        private static Func<int> ReportRows()
        {
            // Stays −1 unless a report form opens, so an assertion on the returned count shows −1
            // when no report appeared.
            int rows = -1;
            // Must be registered before the click that opens the report. The handler reads the
            // grid's DataView row count and closes the report so the calling form can continue.
            User.OnNext(f => f is AuxiliarFoliosReportForm, report =>
            {
                rows = ((DataView)User.Find<GridControl>(report, "ReportgridControl").DataSource).Count;
                report.Close();
            });
            return () => rows;
        }

        [Fact]
        public void Cn03WritesEachChosenDocumentOfThePeriodAsVersion13Zip()
        {
            Start(3);
            // Two level-3 catalogue accounts, one debit-natured and one credit-natured, for the CT
            // document.
            Insert("ContaNET_CatalogoSAT", "USUARIO, VersionDocumentoSAT, RFCcontribuyente, AnioPeriodo, MesPeriodo, CodigoAgrupSAT, NumCuenta, DescripcionCuenta, NivelCuenta, Naturaleza",
                "admin", "1.3", TestDatabase.Rfc, 2022, 3, "102.01", "1102001", "Bancos", 3, "D",
                "admin", "1.3", TestDatabase.Rfc, 2022, 3, "401.01", "4101001", "Ventas", 3, "A");
            // Balanza rows give 1102001 a final balance of 1000 + 500 − 0 = 1500 and 4101001 one
            // of −500.
            Balanza(3, "1102001", 1000, 500, 0, "4101001", 0, 0, 500);
            // Póliza 1 has two lines; only the first carries a national CFDI, which must come
            // first among the CompNal UUIDs checked below.
            Insert("ContaNET_NewPolizasSAT", PolizaColumns, Linea(3, "1", "1", "1102001", 500, 0, "11111111-2222-4333-8444-555555555551")
                .Concat(Linea(3, "1", "2", "4101001", 0, 500)).ToArray());
            // Take(18) keeps everything up to CompNalMontoTotal and replaces the seven null cheque
            // columns with real values, giving a zero-amount line for póliza 2 that carries cheque
            // "1001".
            Insert("ContaNET_NewPolizasSAT", PolizaColumns, Linea(3, "2", "1", "1102001", 0, 0).Take(18)
                .Concat(new object[] { "1001", "002", "0123456789", new DateTime(2022, 3, 12), "Proveedor", "BBB020202BBB", 0m }).ToArray());
            // An extra UUID attached to póliza 1, partida 2 of the same month; it is expected as
            // the second CompNal in the PL document.
            Insert("ContanetAMR_UUIDsSob", "UUID_CFDI, CompNalRFC, CompNalMontoTot, MesPeriodo, AnioPeriodo, NumUnIdenPol, NumUnIdenParti, MesPoliza, AnioPoliza",
                "11111111-2222-4333-8444-555555555552", "CCC030303CCC", 80m, 3, 2022, "1", "2", 3, 2022);

            using (User user = Answering().On<SatXmlExportForm>(form =>
            {
                // All five boxes are ticked, so one zip per document type is expected.
                foreach (string check in new[] { "CatalogoXMLcheckEdit", "BalanzaXMLcheckEdit", "GenerarPolizacheckEdit", "AuxcheckEdit", "CuentascheckEdit" })
                    User.Find<CheckEdit>(form, check).Checked = true;
                Period(form, 3);
                // This value is expected back as the NumOrden attribute of the pólizas root.
                User.Find<TextBox>(form, "txtPolizaTipoSolicitud").Text = "ABC6912345/22";
                User.Click(form, "Generar Archivo xml SAT");
                form.Close();
            }))
                Assert.Equal(string.Empty, Run("admin admin CN03"));

            // Month 3 becomes "03", so the zip base is RFC + "202203".
            string name = TestDatabase.Rfc + "202203";
            // Each entry reads "suffix:schema:root element:counted element:expected count", e.g.
            // PL expects root Polizas in 1_3/PolizasPeriodo with 3 Transaccion elements.
            var expected = new[] { "CT:CatalogoCuentas:Catalogo:Ctas:2", "BN:BalanzaComprobacion:Balanza:Ctas:2", "PL:PolizasPeriodo:Polizas:Transaccion:3",
                "XF:AuxiliarFolios:RepAuxFol:DetAuxFol:1", "XC:AuxiliarCtas:AuxiliarCtas:DetalleAux:3" };
            foreach (string[] e in expected.Select(x => x.Split(':')))
            {
                XDocument document = Document(name + e[0]);
                // All five documents must use the 1_3 namespace, as configured by Start's default
                // version.
                Assert.Equal(XName.Get(e[2], Sat + "1_3/" + e[1]), document.Root.Name);
                // The month is written with two digits ("03"), not as the integer 3.
                Assert.Equal(new[] { "1.3", TestDatabase.Rfc, "03", "2022" }, new[] { "Version", "RFC", "Mes", "Anio" }.Select(a => (string)document.Root.Attribute(a)));
                Assert.Equal(int.Parse(e[4]), Count(document, e[3]));
            }
            XDocument polizas = Document(name + "PL");
            // Order matters: the line's own UUID first, then the one seeded in
            // ContanetAMR_UUIDsSob.
            Assert.Equal(new[] { "11111111-2222-4333-8444-555555555551", "11111111-2222-4333-8444-555555555552" },
                polizas.Descendants(polizas.Root.Name.Namespace + "CompNal").Select(c => (string)c.Attribute("UUID_CFDI")));
            // Single() also proves that only the line seeded with a cheque produced a Cheque
            // element.
            Assert.Equal("1001", (string)polizas.Descendants(polizas.Root.Name.Namespace + "Cheque").Single().Attribute("Num"));
            Assert.Equal("ABC6912345/22", (string)polizas.Root.Attribute("NumOrden"));
        }

        [Fact]
        public void Cn03WritesVersion11WhenTheConfigurationSaysSoAndNothingForADocumentWithoutRows()
        {
            // Version 11 and only catalogue and balanza data; no póliza rows exist for month 4.
            Start(4, version: 11);
            Insert("ContaNET_CatalogoSAT", "USUARIO, VersionDocumentoSAT, RFCcontribuyente, AnioPeriodo, MesPeriodo, CodigoAgrupSAT, NumCuenta, DescripcionCuenta, NivelCuenta, Naturaleza",
                "admin", "1.1", TestDatabase.Rfc, 2022, 4, "101.01", "1101001", "Caja", 3, "D");
            Balanza(4, "1101001", 100, 0, 0);
            string memo = null;
            using (User user = Answering().On<SatXmlExportForm>(form =>
            {
                // The pólizas box is ticked even though that document has no rows, so that case
                // gets exercised.
                foreach (string check in new[] { "CatalogoXMLcheckEdit", "BalanzaXMLcheckEdit", "GenerarPolizacheckEdit" })
                    User.Find<CheckEdit>(form, check).Checked = true;
                User.Find<TextBox>(form, "txtPolizaTipoSolicitud").Text = "ABC6912345/22";
                Period(form, 4);
                User.Click(form, "Generar Archivo xml SAT");
                // The memo is read before Close while the form's controls still exist.
                memo = User.Find<MemoEdit>(form, "InformacionmemoEdit").Text;
                form.Close();
            }))
            {
                Assert.Equal(string.Empty, Run("admin admin CN03"));
                // The open-folder question is never asked here, unlike the five-document run.
                Assert.DoesNotContain(user.Messages, m => m.StartsWith("¿Desean abrir"));
            }
            XDocument catalogo = Document(TestDatabase.Rfc + "202204CT"), balanza = Document(TestDatabase.Rfc + "202204BN");
            // Both roots must carry the 1_1 namespace when the configuration says version 11.
            Assert.Equal(XName.Get("Catalogo", Sat + "1_1/CatalogoCuentas"), catalogo.Root.Name);
            Assert.Equal(XName.Get("Balanza", Sat + "1_1/BalanzaComprobacion"), balanza.Root.Name);
            Assert.Equal("1.1", (string)balanza.Root.Attribute("Version"));
            Assert.Contains("AVISO: Catálogo de Polizas en el periodo seleccionado, no tiene registros.", memo);
            // Only the CT and BN zips exist; the empty pólizas document produced no file, which
            // relies on Start having emptied the folder.
            Assert.Equal(2, Directory.GetFiles(Output).Length);
        }

        [Fact]
        public void Cn05WritesTheZalbenoFoliosOfTheRfcAndPeriod()
        {
            // CN05 reads from the zalbeno schema selected by idZalbeno.
            Start(5, idZalbeno: 3);
            TestDatabase.Query("DELETE FROM zalbeno.AuxFolios WHERE AnioPeriodo = 2022 AND MesPeriodo = 5");
            // Three folios belong to the configured RFC (two CFDIs under N-09, one under N-10);
            // the fourth row has another RFC and must not appear.
            Insert("zalbeno.AuxFolios", "RFCcontribuyente, AnioPeriodo, MesPeriodo, NumUnIdenPol, Fecha, UUID_CFDI, CompNalRFC, CompNalMontoTotal, CompNalMetPagoAux",
                TestDatabase.Rfc, 2022, 5, "N-09", new DateTime(2022, 5, 15), "AAAAAAAA-0000-4000-8000-000000000001", "PEPJ800101AB1", 8500.5m, "03",
                TestDatabase.Rfc, 2022, 5, "N-09", new DateTime(2022, 5, 15), "AAAAAAAA-0000-4000-8000-000000000002", "LOPM850202CD2", 9200m, "03",
                TestDatabase.Rfc, 2022, 5, "N-10", new DateTime(2022, 5, 31), "AAAAAAAA-0000-4000-8000-000000000003", "PEPJ800101AB1", 8500.5m, "03",
                "ZZZ010101ZZZ", 2022, 5, "N-01", new DateTime(2022, 5, 15), "AAAAAAAA-0000-4000-8000-000000000009", "PEPJ800101AB1", 1m, null);
            string memo = null;
            using (new User().On<AuxFoliosZalbenoForm>(form =>
            {
                Period(form, 5);
                User.Find<TextBox>(form, "txtPolizaNoOrden").Text = "ABC6912345/22";
                User.Click(form, "Generar Archivo xml SAT");
                memo = User.Find<MemoEdit>(form, "InformacionmemoEdit").Text;
                form.Close();
            }))
                Assert.Equal(string.Empty, Run("admin admin CN05"));

            Assert.EndsWith("Se genero el archivo de Auxiliar de folios", memo);
            XDocument folios = Document(TestDatabase.Rfc + "202205XF");
            // The folios root is expected in the 1_1 namespace although Start left the version at
            // 13.
            Assert.Equal(XName.Get("RepAuxFol", Sat + "1_1/AuxiliarFolios"), folios.Root.Name);
            Assert.Equal(new[] { "AF", "ABC6912345/22" }, new[] { "TipoSolicitud", "NumOrden" }.Select(a => (string)folios.Root.Attribute(a)));
            // One child per póliza number, in the order N-09, N-10, with N-09's two CFDIs grouped
            // under one element.
            Assert.Equal(new[] { "N-09", "N-10" }, folios.Root.Elements().Select(d => (string)d.Attribute("NumUnIdenPol")));
            // Three ComprNal elements: the other RFC's row is excluded.
            Assert.Equal(3, Count(folios, "ComprNal"));
        }

        [Fact]
        public void CnvaShowsTheTotalsAndEachAccountThatDiffersOrIsMissing()
        {
            Start(6);
            // Balanza totals are cargos 0 + 500 + 300 = 800 and créditos 1200; 1102001's 500
            // cargos matches the pólizas exactly.
            Balanza(6, "1101001", 5000, 0, 1200, "1102001", 0, 500, 0, "1201001", 0, 300, 0);
            // Póliza totals are cargos 500 + 200 = 700 and créditos 1000. 1101001 differs from the
            // balanza (1000 vs 1200), and 6101001 exists only here.
            Insert("ContaNET_NewPolizasSAT", PolizaColumns, Linea(6, "1", "1", "1102001", 500, 0).Concat(Linea(6, "1", "2", "1101001", 0, 1000))
                .Concat(Linea(6, "2", "1", "6101001", 200, 0)).ToArray());
            string memo = null;
            using (User user = new User().On<LORVAVEX.MINETRA.Satelites.ContaNET.WinForms.Forms.xCNC180010>(form =>
            {
                Period(form, 6);
                User.Click(form, "Validar");
                memo = User.Find<MemoEdit>(form, "InformacionmemoEdit").Text;
                form.Close();
            }))
            {
                Assert.Equal(string.Empty, Run("admin admin CNVA"));
                Assert.Contains(user.Messages, m => m.StartsWith("Aviso: En la validación se encontraron ciertas diferencias"));
            }
            Assert.Contains("Balanza: Total de Cargos: 800.00 Total de Créditos: 1200.00", memo);
            Assert.Contains("Polizas:  Total de Cargos: 700.00 Total de Créditos: 1000.00", memo);
            // The memo lines begin with a tab and a marker: "----" for a differing account, "**--"
            // for one missing from the pólizas and "--__" for one missing from the balanza.
            Assert.Contains("\t---- El número de cuenta 1101001 tiene Cargos: [0.00] Créditos: [1200.00] en la balanza, pero en las polizas tiene Cargos: [0.00] Créditos: [1000.00]", memo);
            Assert.Contains("\t**-- No se encuentra sus [Cargos] de la cuenta 1201001 en las pólizas.", memo);
            Assert.Contains("\t--__ No se encuentra sus [Cargos] de la cuenta 6101001 en la Balanza.", memo);
            // An account whose cargos and créditos match in both sources is not mentioned at all.
            Assert.DoesNotContain("1102001", memo);
            Assert.EndsWith("Validación Finalizada...", memo);
        }

        [Fact]
        public void CnacLoadsTheInnsistBalanceAndReplacesTheGroupingCodesOfTheCatalogue()
        {
            Start(7);
            TestDatabase.Query("DELETE FROM ContaNET_ConfigINNSIST");
            // The INNSIST configuration links the RFC to company key CN10, which scopes the
            // Cuentas and Balanza rows seeded below.
            new CLS_GeneralConfigLORVAVEX_INNSIST_BAL().Save(new CLS_GeneralConfigLORVAVEX_INNSIST_Info { CompanyRFC = TestDatabase.Rfc, InnsistServer = "127.0.0.1", InnsistDataBase = "INNSIST", CompanyKey = "CN10" });
            TestDatabase.Query("DELETE FROM INNSIST.Cuentas WHERE CompanyKey = 'CN10'");
            TestDatabase.Query("DELETE FROM INNSIST.Balanza WHERE CompanyKey = 'CN10'");
            // Five accounts: one at level 2 and four at level 3.
            Insert("INNSIST.Cuentas", "CompanyKey, NumCuenta, Descripcion, Nivel, Naturaleza", "CN10", "1100000", "Caja", 2, "D", "CN10", "1101001", "Caja general", 3, "D",
                "CN10", "4101001", "Ventas", 3, "A", "CN10", "5101001", "Costo", 3, "D", "CN10", "9901001", "Otras", 3, "A");
            Insert("INNSIST.Balanza", "CompanyKey, Anio, Mes, NumCuenta, SaldoInicial, Cargos, Creditos, SaldoFinal", "CN10", 2022, 7, "1100000", 100, 0, 0, 100,
                "CN10", 2022, 7, "1101001", 100, 0, 0, 100, "CN10", 2022, 7, "4101001", 0, 0, 50, 50, "CN10", 2022, 7, "5101001", 0, 45, 0, 45, "CN10", 2022, 7, "9901001", 0, 0, 5, 5);
            // The AMR catalogue maps only three accounts, giving 9901001 the code "999"; 5101001
            // is left unmapped on purpose.
            TestDatabase.Query("DELETE FROM ContanetAMR_Catalogo WHERE NumCuentaInnsis IN ('1101001', '4101001', '9901001')");
            Insert("ContanetAMR_Catalogo", "NumCuentaInnsis, CodigoAgrupador, DescripcionCuen", "1101001", "101.01", "Caja", "4101001", "401.01", "Ventas", "9901001", "999", "Otras");
            // A pre-existing row for 1101001 with empty code and description, which CNAC is
            // expected to replace.
            Insert("ContaNET_CatalogoSAT", "VersionDocumentoSAT, RFCcontribuyente, AnioPeriodo, MesPeriodo, CodigoAgrupSAT, NumCuenta, DescripcionCuenta, NivelCuenta, Naturaleza",
                "1.3", TestDatabase.Rfc, 2022, 7, "", "1101001", "", 3, "D");
            string memo = null;
            Func<int> reportRows = null;
            using (User user = new User().On<GroupingCodeReplaceForm>(form =>
            {
                Period(form, 7);
                User.Click(form, "Reemplazar");
                memo = User.Find<MemoEdit>(form, "InformacionmemoEdit").Text;
                // Registered between the two clicks so the report opened by "Ver Balanza" is
                // caught.
                reportRows = ReportRows();
                User.Click(form, "Ver Balanza");
                form.Close();
            }))
            {
                Assert.Equal(string.Empty, Run("admin admin CNAC"));
                Assert.Contains("Proceso finalizado.", user.Messages);
            }
            Assert.Contains("AVISO: Información de la balanza actualizada a balanza corporativa", memo);
            Assert.Contains("-++ El número de cuenta 5101001 en la Balanza no se encuentra en el Catalogo AMR", memo);
            Assert.Contains("+++ El número de cuenta 9901001 en el Catalogo AMR se le asigno un Código agrupador no valido (999)", memo);
            Assert.EndsWith("Validación Finalizada...", memo);
            // After replacement the catalogue holds four accounts. The level-2 account is absent,
            // and the unmapped 5101001 keeps its description with an empty code.
            Assert.Equal(new[] { "1101001:101.01:Caja", "4101001:401.01:Ventas", "5101001::Costo", "9901001:999:Otras" }, TestDatabase.Query("SELECT CONCAT(NumCuenta, ':', CodigoAgrupSAT, ':', "
                + "DescripcionCuenta) FROM ContaNET_CatalogoSAT WHERE AnioPeriodo = 2022 AND MesPeriodo = 7 ORDER BY NumCuenta").Rows.Cast<DataRow>().Select(r => (string)r[0]));
            Assert.Equal(4, reportRows());
        }

        [Fact]
        public void Cn04ImportsTheAuxiliaryWorkbookOfEachTypeAndRefusesAnotherRfc()
        {
            Start(8);
            // Column names of the folios workbook, used both for the folios file and for the file
            // with a foreign RFC.
            string[] folios = { "VersionDocumentoSAT", "RFCcontribuyente", "MesPeriodo", "AnioPeriodo", "TipoSolicitud", "NumOrden", "NumTramite", "NumUnIdenPol", "Fecha", "UUID_CFDI",
                "CompNalMontoTotal", "CompNalRFC", "CompNalMetPagoAux", "CompNalMoneda", "CompNalTipoCambio", "CFD_CBB_Serie", "CFD_CBB_NumFol", "CompNalOtrMontoTotal", "CompNalOtrRFC",
                "CompNalOtrMetPagoAux", "CompNalOtrMoneda", "CompNalOtrTipoCambio", "NumFactExt", "TaxID", "CompExtMontoTotal", "CompExtMetPagoAux", "CompExtMoneda", "CompExtTipoCambio" };
            string[] cuentas = { "VersionDocumentoSAT", "RFCcontribuyente", "MesPeriodo", "AnioPeriodo", "TipoSolicitud", "NumOrden", "NumTramite", "NumCuenta", "DescCta", "SaldoIni",
                "SaldoFin", "Fecha", "NumUnIdenPol", "Concepto", "Cargos", "Creditos" };
            // The second row has no UUID and uses the CFD_CBB series/folio and other-CFDI columns;
            // it is expected stored with an empty UUID and a CompNalMontoTotal of 0.00.
            Workbook("folios", folios, new[] { "1.3", TestDatabase.Rfc, "8", "2022", "AF", "ABC6912345/22", "", "7", "2022-08-03", "BBBBBBBB-0000-4000-8000-000000000001", "116.00", "XAXX010101000" },
                new[] { "1.3", TestDatabase.Rfc, "8", "2022", "AF", "ABC6912345/22", "", "8", "2022-08-04", "", "", "", "", "", "", "A", "77", "50.00", "CCC030303CCC" });
            Workbook("cuentas", cuentas, new[] { "1.3", TestDatabase.Rfc, "8", "2022", "AF", "ABC6912345/22", "", "1101001", "Caja", "100.00", "80.00", "2022-08-03", "7", "Pago", "0", "20.00" });
            // Only four values, so DataRowCollection.Add leaves the other columns at their
            // defaults; the foreign RFC sits in spreadsheet row 2, after the header row.
            Workbook("otro", folios, new[] { "1.3", "ZZZ010101ZZZ", "8", "2022" });
            var memos = new List<string>();
            // Prompts starting "Ya existe" are answered "Yes"; all others get "OK".
            using (User user = new User(text => text.StartsWith("Ya existe") ? "Yes" : "OK").On<XmlImportForm>(form =>
            {
                Period(form, 8, yearName: "AniolookUpEdit");
                foreach (string file in new[] { "folios", "cuentas", "otro" })
                {
                    // Index 1 selects the accounts layout for the "cuentas" file and index 0 the
                    // folios layout for the others.
                    User.Find<ComboBoxEdit>(form, "comboBoxEdit1").SelectedIndex = file == "cuentas" ? 1 : 0;
                    // The path is handed to User before the button edit is clicked, and the import
                    // reads that workbook.
                    User.ChooseFile(Path.Combine(Output, file + ".xls"));
                    User.Find<ButtonEdit>(form, "buttonEdit1").PerformClick(null);
                    memos.Add(User.Find<MemoEdit>(form, "memoEdit2").Text);
                }
                form.Close();
            }))
            {
                Assert.Equal(string.Empty, Run("admin admin CN04"));
                Assert.Contains(user.Messages, m => m.Contains("Renglon: 2, Mensaje: Columna RFC no coincide con: " + TestDatabase.Rfc));
            }
            // The rejected file leaves the memo empty; its error arrives as a message box instead.
            Assert.Equal(new[] { "Archivo auxiliar de folios guardado.", "Archivo auxiliar de cuentas guardado.", "" }, memos);
            Assert.Equal(new[] { "7:BBBBBBBB-0000-4000-8000-000000000001:116.00", "8::0.00" }, TestDatabase.Query("SELECT CONCAT(NumUnIdenPol, ':', UUID_CFDI, ':', "
                + "CompNalMontoTotal) FROM ContaNET_AuxFolios WHERE AnioPeriodo = 2022 AND MesPeriodo = 8 ORDER BY NUM_DOC").Rows.Cast<DataRow>().Select(r => (string)r[0]));
            // Single() requires that exactly one accounts row was stored for the month.
            Assert.Equal("1101001:100.00:80.00:2022-08-03", TestDatabase.Query("SELECT CONCAT(NumCuenta, ':', SaldoIni, ':', SaldoFin, ':', DATE(Fecha)) FROM AuxiliarDeCuentas "
                + "WHERE AnioPeriodo = 2022 AND MesPeriodo = 8").Rows.Cast<DataRow>().Single()[0]);
        }

        [Fact]
        public void CnafImportsThePayrollWorkbookWithThePolizaOfEachUuidAndShowsIt()
        {
            Start(9);
            // One póliza line, 45, whose UUID matches the first payroll row.
            Insert("ContaNET_NewPolizasSAT", PolizaColumns, Linea(9, "45", "1", "6101001", 15000, 0, "CCCCCCCC-0000-4000-8000-000000000001"));
            string[] header = { "PERIODO", "FOLIO_FISCAL_UUID", "TOTAL_FISCAL", "RFC_EMITE", "TIPO_NOMINA" };
            // The column names form a title row, followed by the real header row, two payroll rows
            // and a "Total general" row. Only the two payroll rows are expected stored.
            Workbook("nomina", new[] { "Nómina de septiembre", "B", "C", "D", "E" }, header,
                new[] { "2217", "CCCCCCCC-0000-4000-8000-000000000001", "15000.00", "PEPJ800101AB1", "O" },
                new[] { "2218", "CCCCCCCC-0000-4000-8000-000000000002", "14000.00", "LOPM850202CD2", "O" }, new[] { "Total general", "", "29000.00", "", "" });
            string memo = null;
            Func<int> reportRows = null;
            using (User user = new User().On<AuxiliarFoliosImportForm>(form =>
            {
                Period(form, 9);
                // No file is given for the first click, which must produce the "No se ha indicado"
                // message checked below; the second click imports the workbook.
                User.ChooseFile(null);
                User.Click(form, "Archivo a Importar");
                User.ChooseFile(Path.Combine(Output, "nomina.xls"));
                User.Click(form, "Archivo a Importar");
                memo = User.Find<MemoEdit>(form, "InformacionmemoEdit").Text;
                reportRows = ReportRows();
                User.Click(form, "Consulta Auxiliar de Folios");
                form.Close();
            }))
            {
                Assert.Equal(string.Empty, Run("admin admin CNAF"));
                Assert.Contains("No se ha indicado el Archivo Excel (XLS) para Importar.", user.Messages);
            }
            Assert.Contains("---Archivo de Auxiliar de Folios procesado correctamente.---", memo);
            Assert.Contains("AVISO: Auxiliar de Folios actualizado", memo);
            // The matched UUID takes póliza 45 and Linea's day-10 date. The unmatched one stores
            // TIPO_NOMINA "O" as its póliza number with no date.
            Assert.Equal(new[] { "45:2022-09-10:PEPJ800101AB1:15000.00", "O::LOPM850202CD2:14000.00" }, TestDatabase.Query("SELECT CONCAT(NumUnIdenPol, ':', "
                + "COALESCE(DATE(Fecha), ''), ':', CompNalRFC, ':', CompNalMontoTotal) FROM ContaNET_AuxFolios WHERE AnioPeriodo = 2022 AND MesPeriodo = 9 ORDER BY NUM_DOC")
                .Rows.Cast<DataRow>().Select(r => (string)r[0]));
            // The consultation shows the two imported folios.
            Assert.Equal(2, reportRows());
        }

        private static void Workbook(string name, string[] columns, params string[][] rows)
        {
            // Writes a one-sheet workbook named "Hoja1" whose column names are the first row and
            // whose values are all strings. It is saved under Output with the given name, which
            // the tests open as name + ".xls".
            DataTable table = new DataTable("Hoja1");
            foreach (string column in columns)
                table.Columns.Add(column);
            foreach (string[] row in rows)
                table.Rows.Add(row);
            DataSet data = new DataSet();
            data.Tables.Add(table);
            CLS_Excel.Save2ExcelFile(data, Output, name);
        }
    }
}
