// Stand-in for SpreadsheetGear (see README): opens .xls/.xlsx workbooks with NPOI.
using System;
using System.Globalization;
using System.IO;
using NPOI.SS.UserModel;

namespace SpreadsheetGear
{
    public static class Factory
    {
        // Reads the whole workbook into memory; the file is closed before this returns.
        // The culture is used to format cell values as text.
        public static IWorkbook GetWorkbook(string filename, CultureInfo culture)
        {
            if (string.IsNullOrEmpty(filename))
                throw new ArgumentNullException(nameof(filename));
            byte[] content;
            using (var file = new FileStream(filename, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            {
                content = new byte[file.Length];
                int read = 0;
                while (read < content.Length)
                {
                    int n = file.Read(content, read, content.Length - read);
                    if (n == 0)
                        break;
                    read += n;
                }
            }
            NPOI.SS.UserModel.IWorkbook workbook = WorkbookFactory.Create(new MemoryStream(content));
            return new Workbook(workbook, culture ?? CultureInfo.CurrentCulture);
        }
    }
}
