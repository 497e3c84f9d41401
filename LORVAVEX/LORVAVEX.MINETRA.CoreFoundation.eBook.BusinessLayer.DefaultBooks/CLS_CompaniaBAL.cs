// LORVAVEX business layer (eBook default books): company data.
using System;
using System.Data;
using LORVAVEX.PROCNASA;
using LORVAVEX.PROCNASA.DataAccess;

namespace LORVAVEX.MINETRA.CoreFoundation.eBook.BusinessLayer.DefaultBooks
{
    using LORVAVEX.MINETRA.CoreFoundation.eBook.EntityObjects.DefaultBooks;

    public class CLS_CompaniaBAL
    {
        /// <summary>Company data from book eFact_CompanyInfo, or null when not configured.</summary>
        public CLS_CompaniaInfo GetCompaniaInfo()
        {
            // Only rows with a positive NUM_DOC count. When several qualify, the one with the
            // lowest NUM_DOC is returned and the rest are ignored.
            DataTable table = SqlHelper.GetTable("SELECT NUM_DOC, RFC, RazonSocial FROM eFact_CompanyInfo WHERE NUM_DOC > 0 ORDER BY NUM_DOC LIMIT 1",
                GLOBAL.CONFIG.SystemConnectionString);
            // An empty book gives null rather than an empty object, so callers must check for it
            // before reading Id, RFC or RazonSocial.
            if (table.Rows.Count == 0)
                return null;
            // Convert.ToString turns a DBNull RFC or RazonSocial into an empty string. A DBNull
            // NUM_DOC cannot reach this point because the query requires NUM_DOC > 0.
            return new CLS_CompaniaInfo
            {
                Id = Convert.ToInt32(table.Rows[0]["NUM_DOC"]),
                RFC = Convert.ToString(table.Rows[0]["RFC"]),
                RazonSocial = Convert.ToString(table.Rows[0]["RazonSocial"])
            };
        }
    }
}
