// LORVAVEX business layer (eBOOK engine): book metadata and stored reports.
using System;
using System.Collections;
using LORVAVEX.MINETRA.CoreFoundation.eBook.EntityObjects;

namespace LORVAVEX.MINETRA.CoreFoundation.eBOOK.BusinessLayer
{
    public class CLS_Book
    {
        /// <summary>Metadata of the book with that name.</summary>
        public CLS_BookInfo GetBook(string bookName)
        {
            throw new NotImplementedException("CLS_Book.GetBook: metadata (Id, ActualFolio, HeaderTableName, TemplateId) of book '" + bookName + "'.");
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
