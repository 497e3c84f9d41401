// LORVAVEX business layer (ContaNET core): a book registered for a bulk insert.
using System.Data;

namespace LORVAVEX.MINETRA.Satelites.ConteNET.ContaNetCore.EntityLayer.Bulk
{
    public class BulkBookInfo
    {
        public string BookName { get; set; }
        public int BookId { get; set; }
        /// <summary>Rows to insert; has the book's schema (forms call Data.NewRow()).</summary>
        public DataTable Data { get; set; }
    }
}
