// LORVAVEX business layer (Facturak master layer): physical table names of books.
using System;

namespace LORVAVEX.MINETRA.Satelites.Facturak.MasterLayer
{
    public class CLS_MAESTRA
    {
        public string ConnectionString { get; set; }

        /// <summary>Physical table that holds the rows of the book.</summary>
        public string GetHeaderTableName(string bookName)
        {
            throw new NotImplementedException("CLS_MAESTRA.GetHeaderTableName: physical header table of book '" + bookName + "'.");
        }
    }
}
