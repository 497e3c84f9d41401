// LORVAVEX business layer, foundation (EVRERA business layer): Excel/CSV data helpers, those of PROCNASA.
using System;
using System.Data;

namespace LORVAVEX.EVRERA.BusinessLayer
{
    public static class CLS_Excel
    {
        public static DataSet GetExcelData(string fileName)
        {
            return LORVAVEX.PROCNASA.BusinessLayer.CLS_Excel.GetExcelData(fileName);
        }

        /// <summary>Rows of a CSV file (first row = column names).</summary>
        public static DataTable GetCSVFileData(string fileName)
        {
            return LORVAVEX.PROCNASA.BusinessLayer.CLS_Excel.GetCSVFileData(fileName);
        }
    }
}
