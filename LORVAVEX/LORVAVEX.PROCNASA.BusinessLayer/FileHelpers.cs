// LORVAVEX business layer, foundation (PROCNASA business layer): date parsing, file writing, zip and Excel data helpers.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Text;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;

namespace LORVAVEX.PROCNASA.BusinessLayer
{
    public static class CLS_DateTime
    {
        private static readonly string[] Formats =
        {
            "dd/MM/yyyy HH:mm:ss", "dd/MM/yyyy H:mm:ss", "dd/MM/yyyy", "d/M/yyyy", "d/M/yyyy H:mm:ss",
            "yyyy-MM-dd", "yyyy-MM-ddTHH:mm:ss", "yyyy-MM-dd HH:mm:ss", "dd-MM-yyyy", "yyyyMMdd"
        };

        /// <summary>Parses a day-first date text ("dd/MM/yyyy[ HH:mm:ss]" and similar) into a DateTime value for a
        /// DataRow cell. Throws FormatException when the text is not a date.</summary>
        public static object ParseExact(string value)
        {
            string s = (value ?? string.Empty).Trim();
            DateTime result;
            if (DateTime.TryParseExact(s, Formats, CultureInfo.InvariantCulture, DateTimeStyles.AllowWhiteSpaces, out result))
                return result;
            return DateTime.Parse(s, new CultureInfo("es-MX"));
        }
    }

    public static class CLS_FileAccess
    {
        /// <summary>Writes the bytes to the file (created or overwritten).</summary>
        public static void WriteFile(string fileName, byte[] data)
        {
            File.WriteAllBytes(fileName, data ?? new byte[0]);
        }
    }

    public static class CLS_Zip
    {
        /// <summary>Creates (or replaces) zipPath holding sourceFile under the entry name (deflate).
        /// Written with DeflateStream (System.dll) so that no System.IO.Compression reference is needed.</summary>
        public static void CompressFileByPath(string entryName, string sourceFile, string zipPath)
        {
            byte[] data = File.ReadAllBytes(sourceFile);
            byte[] compressed;
            using (MemoryStream buffer = new MemoryStream())
            {
                using (DeflateStream deflate = new DeflateStream(buffer, CompressionMode.Compress, true))
                    deflate.Write(data, 0, data.Length);
                compressed = buffer.ToArray();
            }
            uint crc = Crc32(data);
            byte[] name = System.Text.Encoding.UTF8.GetBytes(entryName);
            DateTime now = DateTime.Now;
            ushort dosTime = (ushort)((now.Hour << 11) | (now.Minute << 5) | (now.Second / 2));
            ushort dosDate = (ushort)(((now.Year - 1980) << 9) | (now.Month << 5) | now.Day);
            const ushort flags = 0x0800; // UTF-8 entry name

            using (FileStream zip = new FileStream(zipPath, FileMode.Create, FileAccess.Write))
            using (BinaryWriter w = new BinaryWriter(zip))
            {
                // local file header + data
                w.Write(0x04034b50u); w.Write((ushort)20); w.Write(flags); w.Write((ushort)8);
                w.Write(dosTime); w.Write(dosDate); w.Write(crc);
                w.Write((uint)compressed.Length); w.Write((uint)data.Length);
                w.Write((ushort)name.Length); w.Write((ushort)0); w.Write(name);
                w.Write(compressed);
                uint centralOffset = (uint)zip.Position;
                // central directory
                w.Write(0x02014b50u); w.Write((ushort)20); w.Write((ushort)20); w.Write(flags); w.Write((ushort)8);
                w.Write(dosTime); w.Write(dosDate); w.Write(crc);
                w.Write((uint)compressed.Length); w.Write((uint)data.Length);
                w.Write((ushort)name.Length); w.Write((ushort)0); w.Write((ushort)0);
                w.Write((ushort)0); w.Write((ushort)0); w.Write(0u); w.Write(0u);
                w.Write(name);
                uint centralSize = (uint)zip.Position - centralOffset;
                // end of central directory
                w.Write(0x06054b50u); w.Write((ushort)0); w.Write((ushort)0);
                w.Write((ushort)1); w.Write((ushort)1); w.Write(centralSize); w.Write(centralOffset); w.Write((ushort)0);
            }
        }

        private static uint Crc32(byte[] data)
        {
            uint crc = 0xFFFFFFFFu;
            foreach (byte b in data)
            {
                crc ^= b;
                for (int k = 0; k < 8; k++)
                    crc = (crc & 1) != 0 ? (crc >> 1) ^ 0xEDB88320u : crc >> 1;
            }
            return ~crc;
        }
    }

    /// <summary>Excel/CSV data helpers (the grid export lives in LORVAVEX.MINETRA.WinForms.Common.Classes.CLS_Excel).
    /// Workbooks are read as the text their cells show (SpreadsheetGear), blank cells as DBNull.</summary>
    public static class CLS_Excel
    {
        /// <summary>Sheets of an .xls or .csv file as tables (first row = column names).</summary>
        public static DataSet GetExcelData(string fileName)
        {
            if (string.Equals(Path.GetExtension(fileName), ".csv", StringComparison.OrdinalIgnoreCase))
            {
                DataSet dataSet = new DataSet();
                dataSet.Tables.Add(GetCSVFileData(fileName));
                return dataSet;
            }
            return GetExcelDataXLSX(fileName);
        }

        /// <summary>Sheets of an .xlsx file as tables (first row = column names).</summary>
        public static DataSet GetExcelDataXLSX(string fileName)
        {
            return SpreadsheetGear.Factory.GetWorkbook(fileName, CultureInfo.CurrentCulture).GetDataSet(SpreadsheetGear.Data.GetDataFlags.FormattedText);
        }

        /// <summary>Rows of a CSV file (first row = column names; fields may be quoted, "" is a quote).</summary>
        public static DataTable GetCSVFileData(string fileName)
        {
            DataTable table = new DataTable(Path.GetFileNameWithoutExtension(fileName));
            foreach (string line in File.ReadAllLines(fileName))
            {
                if (line.Trim().Length == 0)
                    continue;
                List<string> fields = SplitCsvLine(line);
                if (table.Columns.Count == 0)
                {
                    foreach (string name in fields)
                        table.Columns.Add(table.Columns.Contains(name) || name.Length == 0 ? "Column" + (table.Columns.Count + 1) : name);
                    continue;
                }
                for (int i = table.Columns.Count; i < fields.Count; i++)
                    table.Columns.Add("Column" + (i + 1));
                DataRow row = table.NewRow();
                for (int i = 0; i < fields.Count; i++)
                    row[i] = fields[i].Length == 0 ? (object)DBNull.Value : fields[i];
                table.Rows.Add(row);
            }
            return table;
        }

        private static List<string> SplitCsvLine(string line)
        {
            List<string> fields = new List<string>();
            StringBuilder field = new StringBuilder();
            bool quoted = false;
            for (int i = 0; i < line.Length; i++)
            {
                char c = line[i];
                if (quoted && c == '"' && i + 1 < line.Length && line[i + 1] == '"')
                    field.Append(line[++i]);
                else if (c == '"')
                    quoted = !quoted;
                else if (c == ',' && !quoted)
                {
                    fields.Add(field.ToString().Trim());
                    field.Clear();
                }
                else
                    field.Append(c);
            }
            fields.Add(field.ToString().Trim());
            return fields;
        }

        /// <summary>Writes each table of the DataSet as a sheet (named as the table, its columns as the
        /// header row) of the Excel 97-2003 workbook directory/fileName.xls.</summary>
        public static void Save2ExcelFile(DataSet data, string directory, string fileName)
        {
            HSSFWorkbook workbook = new HSSFWorkbook();
            foreach (DataTable table in data.Tables)
            {
                ISheet sheet = workbook.CreateSheet(string.IsNullOrEmpty(table.TableName) || workbook.GetSheet(table.TableName) != null ? "Hoja" + (workbook.NumberOfSheets + 1) : table.TableName);
                IRow header = sheet.CreateRow(0);
                for (int c = 0; c < table.Columns.Count; c++)
                    header.CreateCell(c).SetCellValue(table.Columns[c].ColumnName);
                for (int r = 0; r < table.Rows.Count; r++)
                {
                    IRow row = sheet.CreateRow(r + 1);
                    for (int c = 0; c < table.Columns.Count; c++)
                    {
                        object value = table.Rows[r][c];
                        ICell cell = row.CreateCell(c);
                        if (value is double || value is decimal || value is int || value is long || value is float || value is short)
                            cell.SetCellValue(Convert.ToDouble(value));
                        else if (value is DateTime)
                            cell.SetCellValue(((DateTime)value).ToString("yyyy-MM-dd HH:mm:ss"));
                        else if (value != DBNull.Value)
                            cell.SetCellValue(Convert.ToString(value));
                    }
                }
            }
            using (FileStream file = new FileStream(Path.Combine(directory, fileName + ".xls"), FileMode.Create, FileAccess.Write))
                workbook.Write(file);
        }

        /// <summary>Opens the file with the desktop's associated application; where none opens it, the file stays written.</summary>
        public static void OpenExcelFile(string fileName)
        {
            try
            {
                System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo(fileName) { UseShellExecute = true });
            }
            catch (System.ComponentModel.Win32Exception)
            {
            }
        }
    }
}
