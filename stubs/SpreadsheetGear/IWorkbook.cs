// Stand-in for SpreadsheetGear (see README): the workbook interface, with the one member the callers use.
using System.Data;
using SpreadsheetGear.Data;

namespace SpreadsheetGear
{
    public interface IWorkbook
    {
        // One DataTable per worksheet, named after it, holding the sheet's used range: the first
        // row gives the column names, the other rows the data.
        DataSet GetDataSet(GetDataFlags flags);
    }
}
