// Stand-in for SpreadsheetGear (see README): IWorkbook over an NPOI workbook.
using System;
using System.Data;
using System.Globalization;
using NPOI.SS.UserModel;
using SpreadsheetGear.Data;

namespace SpreadsheetGear
{
    internal class Workbook : IWorkbook
    {
        readonly NPOI.SS.UserModel.IWorkbook workbook;
        readonly CultureInfo culture;
        readonly DataFormatter formatter;
        readonly IFormulaEvaluator evaluator;

        public Workbook(NPOI.SS.UserModel.IWorkbook workbook, CultureInfo culture)
        {
            this.workbook = workbook;
            this.culture = culture;
            formatter = new DataFormatter(culture);
            evaluator = workbook.GetCreationHelper().CreateFormulaEvaluator();
        }

        public DataSet GetDataSet(GetDataFlags flags)
        {
            bool text = (flags & GetDataFlags.FormattedText) != 0;
            var dataSet = new DataSet { Locale = culture };
            for (int i = 0; i < workbook.NumberOfSheets; i++)
                dataSet.Tables.Add(ReadSheet(workbook.GetSheetAt(i), text));
            return dataSet;
        }

        DataTable ReadSheet(ISheet sheet, bool text)
        {
            var table = new DataTable(sheet.SheetName) { Locale = culture };

            // The used range: every row and column that holds a cell.
            int firstRow = -1, lastRow = -1, firstColumn = int.MaxValue, lastColumn = -1;
            for (int r = sheet.FirstRowNum; r <= sheet.LastRowNum; r++)
            {
                IRow row = sheet.GetRow(r);
                if (row == null || row.FirstCellNum < 0)
                    continue;
                if (firstRow < 0)
                    firstRow = r;
                lastRow = r;
                firstColumn = Math.Min(firstColumn, row.FirstCellNum);
                lastColumn = Math.Max(lastColumn, row.LastCellNum - 1);
            }
            if (firstRow < 0)
                return table;

            IRow header = sheet.GetRow(firstRow);
            for (int c = firstColumn; c <= lastColumn; c++)
            {
                string name = Text(header.GetCell(c));
                if (string.IsNullOrEmpty(name))
                    name = "Column" + (c - firstColumn + 1);
                string unique = name;
                for (int n = 2; table.Columns.Contains(unique); n++)
                    unique = name + n;
                table.Columns.Add(unique, text ? typeof(string) : typeof(object));
            }

            for (int r = firstRow + 1; r <= lastRow; r++)
            {
                IRow row = sheet.GetRow(r);
                DataRow dataRow = table.NewRow();
                if (row != null)
                {
                    for (int c = firstColumn; c <= lastColumn; c++)
                    {
                        ICell cell = row.GetCell(c);
                        object value = text ? (object)Text(cell) : Value(cell);
                        dataRow[c - firstColumn] = value == null || value as string == "" ? DBNull.Value : value;
                    }
                }
                table.Rows.Add(dataRow);
            }
            // The rows stay new (Added), as in a table built by its reader: a caller that deletes a row
            // (CNAF drops the rows above its header row) removes it from the table at once.
            return table;
        }

        // The text Excel shows for the cell; formulas are evaluated, or their cached result is
        // used when NPOI cannot evaluate them.
        string Text(ICell cell)
        {
            if (cell == null)
                return null;
            if (cell.CellType != CellType.Formula)
                return formatter.FormatCellValue(cell);
            try
            {
                return formatter.FormatCellValue(cell, evaluator);
            }
            catch (Exception)
            {
                switch (cell.CachedFormulaResultType)
                {
                    case CellType.Numeric:
                        return formatter.FormatRawCellContents(cell.NumericCellValue, cell.CellStyle.DataFormat, cell.CellStyle.GetDataFormatString());
                    case CellType.String:
                        return cell.StringCellValue;
                    case CellType.Boolean:
                        return cell.BooleanCellValue ? "TRUE" : "FALSE";
                    default:
                        return null;
                }
            }
        }

        // The typed value of the cell; formulas give their evaluated (or cached) result.
        object Value(ICell cell)
        {
            if (cell == null)
                return null;
            if (cell.CellType != CellType.Formula)
                return Value(cell, cell.CellType, cell.CellType == CellType.Numeric ? cell.NumericCellValue : 0, cell.CellType == CellType.String ? cell.StringCellValue : null,
                    cell.CellType == CellType.Boolean && cell.BooleanCellValue);
            try
            {
                CellValue result = evaluator.Evaluate(cell);
                return Value(cell, result.CellType, result.NumberValue, result.StringValue, result.BooleanValue);
            }
            catch (Exception)
            {
                CellType type = cell.CachedFormulaResultType;
                return Value(cell, type, type == CellType.Numeric ? cell.NumericCellValue : 0, type == CellType.String ? cell.StringCellValue : null,
                    type == CellType.Boolean && cell.BooleanCellValue);
            }
        }

        static object Value(ICell cell, CellType type, double number, string text, bool flag)
        {
            switch (type)
            {
                case CellType.Numeric:
                    if (DateUtil.IsADateFormat(cell.CellStyle.DataFormat, cell.CellStyle.GetDataFormatString()) && DateUtil.IsValidExcelDate(number))
                        return DateUtil.GetJavaDate(number, cell.Sheet.Workbook.IsDate1904());
                    return number;
                case CellType.String:
                    return text;
                case CellType.Boolean:
                    return flag;
                default:
                    return null;
            }
        }
    }
}
