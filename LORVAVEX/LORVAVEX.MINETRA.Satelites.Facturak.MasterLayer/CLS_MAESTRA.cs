// LORVAVEX business layer (Facturak master layer): physical table names of books.
using System;
using LORVAVEX.PROCNASA.DataAccess;

namespace LORVAVEX.MINETRA.Satelites.Facturak.MasterLayer
{
    public class CLS_MAESTRA
    {
        public string ConnectionString { get; set; }

        /// <summary>Physical table that holds the rows of the book (the registry of the database of
        /// ConnectionString), or null when the book is not registered.</summary>
        public string GetHeaderTableName(string bookName)
        {
            System.Data.DataTable table = SqlHelper.GetTable("SELECT HeaderTableName FROM eBook_Books WHERE BookName = @name", ConnectionString, "@name", bookName);
            return table.Rows.Count == 0 ? null : Convert.ToString(table.Rows[0][0]);
        }
    }
}
