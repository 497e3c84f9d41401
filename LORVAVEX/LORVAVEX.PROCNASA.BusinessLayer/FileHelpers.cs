// LORVAVEX business layer (pending for the lead), foundation (PROCNASA business layer): date parsing, file writing, zip and Excel data helpers.
using System;
using System.Data;
using System.Globalization;
using System.IO;
using System.IO.Compression;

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

    /// <summary>Excel/CSV data helpers (the grid export lives in LORVAVEX.MINETRA.WinForms.Common.Classes.CLS_Excel).</summary>
    public static class CLS_Excel
    {
        /// <summary>Sheets of an .xls or .csv file as tables (first row = column names).</summary>
        public static DataSet GetExcelData(string fileName)
        {
            throw new NotImplementedException("CLS_Excel.GetExcelData: read every sheet of the .xls/.csv file into a DataSet, first row as column names.");
        }

        /// <summary>Sheets of an .xlsx file as tables (first row = column names).</summary>
        public static DataSet GetExcelDataXLSX(string fileName)
        {
            throw new NotImplementedException("CLS_Excel.GetExcelDataXLSX: read every sheet of the .xlsx file into a DataSet, first row as column names.");
        }

        /// <summary>Writes each table of the DataSet as a sheet of directory/fileName.</summary>
        public static void Save2ExcelFile(DataSet data, string directory, string fileName)
        {
            throw new NotImplementedException("CLS_Excel.Save2ExcelFile: write each table as a sheet of an Excel file in the directory.");
        }

        /// <summary>Opens the file with the desktop's associated application.</summary>
        public static void OpenExcelFile(string fileName)
        {
            System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo(fileName) { UseShellExecute = true });
        }
    }
}
