// Stand-in for SpreadsheetGear (see README): options of IWorkbook.GetDataSet.
using System;

namespace SpreadsheetGear.Data
{
    [Flags]
    public enum GetDataFlags
    {
        // Cells are read as values: numbers as double, dates as DateTime, booleans as bool.
        None = 0,
        // Cells are read as the text Excel shows, formatted in the workbook's culture.
        FormattedText = 1,
    }
}
