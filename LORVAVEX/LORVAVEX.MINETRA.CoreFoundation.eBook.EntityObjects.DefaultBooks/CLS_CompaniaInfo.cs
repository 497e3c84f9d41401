// LORVAVEX business layer (eBook default books): company entity.
namespace LORVAVEX.MINETRA.CoreFoundation.eBook.EntityObjects.DefaultBooks
{
    /// <summary>Company data (default book eFact_CompanyInfo).</summary>
    public class CLS_CompaniaInfo
    {
        public int Id { get; set; }
        public string RFC { get; set; }
        public string RazonSocial { get; set; }
    }
}
