// LORVAVEX business layer (ContaNET core): bulk insert of book rows.
using System;
using System.Collections.Generic;
using System.Data;
using LORVAVEX.MINETRA.CoreFoundation.eBOOK.BusinessLayer;
using LORVAVEX.MINETRA.CoreFoundation.eBook.BusinessLayer;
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
            if (Books.Exists(x => x.BookName == bookName))
                return;
            Books.Add(new BulkBookInfo { BookName = bookName, BookId = bookId, Data = new CLS_BookDataset(bookName, "0 > 1").HeaderTable });
        }

        /// <summary>Adds a row (created from Data.NewRow()) to the book's pending rows.</summary>
        public void AddRow(DataRow row, string bookName)
        {
            BulkBookInfo book = Books.Find(x => x.BookName == bookName);
            if (book == null)
                throw new InvalidOperationException("BulkBAL.AddRow: book '" + bookName + "' was not registered with Insert.");
            book.Data.Rows.Add(row);
        }

        /// <summary>Writes all pending rows of every registered book (one transaction a book).</summary>
        public void Commit()
        {
            CLS_Book registry = new CLS_Book();
            foreach (BulkBookInfo book in Books)
                CLS_BookDataset.Write(registry.GetBook(book.BookName), book.Data);
        }
    }
}
