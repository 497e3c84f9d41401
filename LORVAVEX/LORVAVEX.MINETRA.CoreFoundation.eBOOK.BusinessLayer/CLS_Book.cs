// LORVAVEX business layer (eBOOK engine): book metadata and stored reports.
using System;
using System.Collections;
using System.Data;
using LORVAVEX.MINETRA.CoreFoundation.eBook.EntityObjects;
using LORVAVEX.PROCNASA;
using LORVAVEX.PROCNASA.DataAccess;

namespace LORVAVEX.MINETRA.CoreFoundation.eBOOK.BusinessLayer
{
    /// <summary>The book registry (eBook_Books of the system database).</summary>
    public class CLS_Book
    {
        /// <summary>Metadata of the book with that name, or null when it is not registered.</summary>
        public CLS_BookInfo GetBook(string bookName)
        {
            return Find("BookName = @key", bookName);
        }

        /// <summary>Metadata of the book with that Id, or null.</summary>
        public CLS_BookInfo GetBook(int bookId)
        {
            return Find("Id = @key", bookId);
        }

        /// <summary>ActualFolio is the folio the next row gets: 1 while the book is empty.</summary>
        private static CLS_BookInfo Find(string condition, object key)
        {
            string connectionString = GLOBAL.CONFIG.SystemConnectionString;
            DataTable table = SqlHelper.GetTable("SELECT Id, BookName, HeaderTableName, TemplateId FROM eBook_Books WHERE " + condition, connectionString, "@key", key);
            if (table.Rows.Count == 0)
                return null;
            DataRow row = table.Rows[0];
            CLS_BookInfo book = new CLS_BookInfo
            {
                Id = Convert.ToInt32(row["Id"]),
                BookName = Convert.ToString(row["BookName"]),
                HeaderTableName = Convert.ToString(row["HeaderTableName"]),
                TemplateId = Convert.ToInt32(row["TemplateId"])
            };
            book.ActualFolio = Convert.ToInt32(SqlHelper.GetTable("SELECT COALESCE(MAX(NUM_DOC), 0) + 1 FROM " + eBook.BusinessLayer.CLS_BookDataset.Quote(book.HeaderTableName), connectionString).Rows[0][0]);
            return book;
        }
    }

    public class CLS_ReportBAL
    {
        /// <summary>Stored report definition by name, or null.</summary>
        public CLS_ReportInfo GetReport(string reportName)
        {
            throw new NotImplementedException("CLS_ReportBAL.GetReport: stored report definition '" + reportName + "' (null when missing).");
        }
    }

    public class CLS_Report
    {
        /// <summary>Runs a stored report with its parameter values and shows it.</summary>
        public void PerformReport(int reportId, ArrayList parameterValues, int mode)
        {
            throw new NotImplementedException("CLS_Report.PerformReport: run stored report " + reportId + " with the parameter values and show it in a viewer.");
        }
    }
}
