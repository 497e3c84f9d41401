// LORVAVEX framework: a grid exported to an Excel workbook that is then opened.
using System;
using System.IO;
using DevExpress.XtraGrid;

namespace LORVAVEX.MINETRA.WinForms.Common.Classes
{
    public static class CLS_Excel
    {
        /// <summary>Exports the grid's view to a new .xlsx file in the temporary folder and opens it.</summary>
        public static void ExportAndOpenExcelFile(GridControl grid)
        {
            string fileName = Path.Combine(Path.GetTempPath(), string.Format("{0}_{1:yyyyMMddHHmmss}.xlsx", grid.Name, DateTime.Now));
            grid.ExportToXlsx(fileName);
            PROCNASA.BusinessLayer.CLS_Excel.OpenExcelFile(fileName);
        }
    }
}
