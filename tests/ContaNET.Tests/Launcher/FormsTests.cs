// Every form the launcher can open is built, shown and closed without an exception.
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using LORVAVEX.MINETRA.Satelites.ContaNET.WinForms.Forms;
using LORVAVEX.MINETRA.Satelites.ContaNET.WinForms.Forms.Dalnolio;
using LORVAVEX.MINETRA.Satelites.ContaNET.WinForms.Forms.PDFUtility;
using LORVAVEX.MINETRA.Satelites.Facturak.eFacturasWinForms;
using LORVAVEX.MINETRA.WinForms;
using LORVAVEX.MINETRA.WinForms.eBook;
using Xunit;

namespace ContaNET.Tests.Launcher
{
    public class FormsTests
    {
        private static readonly Func<Form>[] LauncherForms =
        {
            () => new xFrmProgress(new DataTable()), () => new xCNC110013(), () => new xCNC110010(), () => new xEBC110014(),
            () => new SatXmlExportForm(), () => new XmlImportForm(), () => new AuxFoliosZalbenoForm(), () => new GeneralConfigForm(),
            () => new ContaNetAuditForm(), () => new ContaNetAuditForm2(), () => new GeneralConfigForm2(), () => new xFEC230011(),
            () => new xCNC180010(), () => new AssignUUIDsForm(), () => new GroupingCodeReplaceForm(), () => new xCNC230010(),
            () => new AuxiliarFoliosImportForm(), () => new xPort2ExcelFromSP(), () => new ElectronicAccountingImportForm(),
            () => new ElectronicAccountingImportForm2(), () => new xCNC170010(), () => new xCNC110110(), () => new AccountMovementsForm(),
            () => new xCNP120010(), () => new ImportExcelForm(), () => new ReconciliationForm(), () => new PdfMarkingForm2(),
            () => new CfdiAuditForm(), () => new AccountingVsSatReconciliationForm(), () => new ConnectionSettingsForm(),
            () => new ContaNetAccountingImportForm(), () => new ImportPolizasForm(), () => new xCNC110014(null), () => new xCNR120010()
        };

        [Fact]
        public void EveryLauncherFormShowsAndCloses()
        {
            TestDatabase.UseSystemDatabase();
            TestDatabase.Configure();
            List<string> failures = new List<string>();
            using (new FormCloser(form => { }))
            {
                foreach (Func<Form> create in LauncherForms)
                {
                    try
                    {
                        using (Form form = create())
                        {
                            form.Show();
                            Application.DoEvents();
                            form.Close();
                        }
                    }
                    catch (Exception ex)
                    {
                        failures.Add(ex.GetType().Name + ": " + ex.Message + " " + ex.StackTrace);
                    }
                }
            }
            Assert.True(failures.Count == 0, string.Join(Environment.NewLine, failures));
        }
    }
}
