// LORVAVEX business layer (eBook default books): company data.
using System;

namespace LORVAVEX.MINETRA.CoreFoundation.eBook.BusinessLayer.DefaultBooks
{
    using LORVAVEX.MINETRA.CoreFoundation.eBook.EntityObjects.DefaultBooks;

    public class CLS_CompaniaBAL
    {
        /// <summary>Company data from book eFact_CompanyInfo, or null when not configured.</summary>
        public CLS_CompaniaInfo GetCompaniaInfo()
        {
            throw new NotImplementedException("CLS_CompaniaBAL.GetCompaniaInfo: row of book eFact_CompanyInfo, null when not configured.");
        }
    }
}
