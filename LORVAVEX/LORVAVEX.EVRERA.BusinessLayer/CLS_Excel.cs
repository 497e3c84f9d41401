// LORVAVEX business layer (pending for the lead), foundation (EVRERA business layer): Excel/CSV data helpers.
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
            throw new NotImplementedException("CLS_Excel.GetCSVFileData: read the CSV file into a DataTable, first row as column names.");
        }
    }
}
