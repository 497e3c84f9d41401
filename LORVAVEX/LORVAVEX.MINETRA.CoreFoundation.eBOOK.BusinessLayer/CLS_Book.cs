// LORVAVEX business layer (eBOOK engine): book metadata and stored reports.
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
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
            DataTable table = SqlHelper.GetTable("SELECT Id, ReportName FROM eBook_Reports WHERE ReportName = @name", GLOBAL.CONFIG.SystemConnectionString, "@name", reportName);
            if (table.Rows.Count == 0)
                return null;
            return new CLS_ReportInfo { Id = Convert.ToInt32(table.Rows[0]["Id"]), Name = Convert.ToString(table.Rows[0]["ReportName"]) };
        }
    }

    public class CLS_Report
    {
        /// <summary>Runs a stored report (eBook_Reports: its procedure takes the parameter values in order)
        /// and shows its rows in a viewer; mode 0, the only one the callers use, is the screen.</summary>
        public void PerformReport(int reportId, ArrayList parameterValues, int mode)
        {
            string connectionString = GLOBAL.CONFIG.SystemConnectionString;
            DataTable report = SqlHelper.GetTable("SELECT ReportName, ProcedureName FROM eBook_Reports WHERE Id = @id", connectionString, "@id", reportId);
            if (report.Rows.Count == 0)
                throw new Exception("No se ha encontrado el reporte.");
            object[] parameters = parameterValues.Cast<object>().SelectMany((value, i) => new[] { "@p" + i, value }).ToArray();
            DataTable rows = SqlHelper.GetTable("CALL " + eBook.BusinessLayer.CLS_BookDataset.Quote(Convert.ToString(report.Rows[0]["ProcedureName"]))
                + "(" + string.Join(", ", parameterValues.Cast<object>().Select((value, i) => "@p" + i)) + ")", connectionString, parameters);
            using (XtraForm viewer = new XtraForm { Text = Convert.ToString(report.Rows[0]["ReportName"]), Size = new Size(900, 500), StartPosition = FormStartPosition.CenterScreen })
            {
                viewer.Controls.Add(new GridControl { Name = "ReportgridControl", Dock = DockStyle.Fill, DataSource = rows });
                viewer.ShowDialog();
            }
        }
    }
}
