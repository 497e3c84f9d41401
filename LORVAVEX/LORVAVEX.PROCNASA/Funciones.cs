// LORVAVEX business layer (pending for the lead), foundation (PROCNASA): module-style helper functions used by the ContaNET forms.
using System;
using System.Data;
using System.IO;

namespace LORVAVEX.PROCNASA
{
    public static class Funciones
    {
        /// <summary>Normalises a configured folder: trimmed, ending with a directory separator ("" stays "").</summary>
        public static string mod_path_(string path)
        {
            if (string.IsNullOrWhiteSpace(path))
                return string.Empty;
            string p = path.Trim();
            if (!p.EndsWith(Path.DirectorySeparatorChar.ToString()) && !p.EndsWith(Path.AltDirectorySeparatorChar.ToString()) && !p.EndsWith("\\"))
                p += Path.DirectorySeparatorChar;
            return p;
        }

        /// <summary>Modal "F4 help" picker over a table: shows up to three columns (name/caption pairs) and returns the
        /// chosen row, or null when cancelled.</summary>
        public static DataRow ayudaF4x__CxC(DataTable source, string filter, string title, bool multiSelect,
            string column1, string caption1, string column2, string caption2, string column3, string caption3,
            string column4, string caption4, string column5, string caption5, string column6, string caption6)
        {
            throw new NotImplementedException("Funciones.ayudaF4x__CxC: modal picker over the table (filter, title, up to six column/caption pairs); returns the chosen row or null.");
        }
    }
}
