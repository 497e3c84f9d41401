// CN03's complementary balance (type "C") through the form as a user fills it: refused without a modification
// date, written with the date typed in the date box. Rows of October 2022.
using System;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using ContaNET.Tests.Launcher;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using LORVAVEX.MINETRA.Satelites.ContaNET.WinForms.Classes;
using LORVAVEX.MINETRA.Satelites.ContaNET.WinForms.Forms;
using Xunit;

namespace ContaNET.Tests.SatXmlForm
{
    /// <summary>
    /// Drives CN03's balanza twice with the same button: first without a modification date, which
    /// must write nothing, then with a typed date.
    /// </summary>
    public class ComplementaryBalanceTests
    {
        [Fact]
        public void Cn03RefusesAComplementaryBalanceWithoutDateAndWritesTheTypedOne()
        {
            // Uses its own folder and deletes it without recreating it, so whether the folder
            // exists at all shows whether a file was written.
            string output = Path.Combine(Path.GetTempPath(), "contanet_test_complementary");
            TestDatabase.UseSystemDatabase();
            TestDatabase.Configure(pathXml: output);
            if (Directory.Exists(output))
                Directory.Delete(output, true);
            TestDatabase.Query("DELETE FROM ContaNET_BalanzaSAT WHERE AnioPeriodo = 2022 AND MesPeriodo = 10");
            TestDatabase.Query("INSERT INTO ContaNET_BalanzaSAT (USUARIO, VersionDocumentoSAT, RFCcontribuyente, AnioPeriodo, MesPeriodo, TipoEnvio, NumCuenta, SaldoInicial, Cargos, "
                + "Creditos, SaldoFinal) VALUES ('admin', '1.3', @rfc, 2022, 10, 'N', '1101001', 100, 20, 0, 120)", "@rfc", TestDatabase.Rfc);
            bool writtenWithoutDate = false;
            using (User user = new User(text => text.StartsWith("¿Desean abrir") ? "No" : "OK").On<SatXmlExportForm>(form =>
            {
                User.Find<CheckEdit>(form, "BalanzaXMLcheckEdit").Checked = true;
                // Index 1 is expected to produce TipoEnvio "C" in the written balanza.
                User.Find<ComboBoxEdit>(form, "BalanzaTipoEnviocomboBoxEdit").SelectedIndex = 1;
                User.Find<LookUpEdit>(form, "MeslookUpEdit").EditValue = 10;
                User.Find<LookUpEdit>(form, "AñolookUpEdit").EditValue = 2022;
                BarButtonItem generate = form.Ribbon.Items.OfType<BarButtonItem>().Single(i => i.Caption == "Generar Archivo xml SAT");
                generate.PerformClick();
                // Checked between the two clicks; it is true only if the folder exists and
                // contains a file.
                writtenWithoutDate = Directory.Exists(output) && Directory.GetFiles(output).Length > 0;
                // Types into the DateEdit's inner TextBox the way a user would. ToShortDateString
                // uses the current culture, which the edit parses back, and FechaModBal is
                // expected as "2022-11-03".
                User.Find<DateEdit>(form, "BalanzaFechaModdateEdit").Controls.OfType<TextBox>().Single().Text = new DateTime(2022, 11, 3).ToShortDateString();
                generate.PerformClick();
                form.Close();
            }))
            {
                Assert.Equal(string.Empty, new CLS_Execute().ExecuteOption(null, "admin admin CN03", AppDomain.CurrentDomain.BaseDirectory));
                Assert.Contains(user.Messages, m => m.StartsWith("Debe establecer una fecha de modificacion de la balanza"));
            }
            Assert.False(writtenWithoutDate);
            // The complementary balanza uses the suffix "BC".
            string name = TestDatabase.Rfc + "202210BC";
            using (ZipArchive zip = new ZipArchive(File.OpenRead(Path.Combine(output, name + ".zip"))))
            using (Stream entry = zip.GetEntry(name + ".xml").Open())
            {
                XElement balanza = XDocument.Load(entry).Root;
                Assert.Equal(new[] { "C", "2022-11-03" }, new[] { "TipoEnvio", "FechaModBal" }.Select(a => (string)balanza.Attribute(a)));
            }
        }
    }
}
