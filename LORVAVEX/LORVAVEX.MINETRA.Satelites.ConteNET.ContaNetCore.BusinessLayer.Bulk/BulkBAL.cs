// LORVAVEX business layer (ContaNET core): bulk insert of book rows.
using System;
using System.Collections.Generic;
using System.Data;
using LORVAVEX.MINETRA.Satelites.ConteNET.ContaNetCore.EntityLayer.Bulk;

namespace LORVAVEX.MINETRA.Satelites.ConteNET.ContaNetCore.BusinessLayer.Bulk
{
    /// <summary>Collects rows for one or more books and writes them in one go (Commit).</summary>
    public class BulkBAL
    {
        public List<BulkBookInfo> Books { get; } = new List<BulkBookInfo>();

        /// <summary>Registers a book once; its Data table gets the book schema.</summary>
        public void Insert(string bookName, int bookId)
        {
            throw new NotImplementedException("BulkBAL.Insert: register book '" + bookName + "' with an empty Data table having the book's columns.");
        }

        /// <summary>Adds a row (created from Data.NewRow()) to the book's pending rows.</summary>
        public void AddRow(DataRow row, string bookName)
        {
            BulkBookInfo book = Books.Find(x => x.BookName == bookName);
            if (book == null)
                throw new InvalidOperationException("BulkBAL.AddRow: book '" + bookName + "' was not registered with Insert.");
            book.Data.Rows.Add(row);
        }

        /// <summary>Writes all pending rows of every registered book.</summary>
        public void Commit()
        {
            throw new NotImplementedException("BulkBAL.Commit: insert the pending rows of every registered book in one transaction.");
        }
    }
}
