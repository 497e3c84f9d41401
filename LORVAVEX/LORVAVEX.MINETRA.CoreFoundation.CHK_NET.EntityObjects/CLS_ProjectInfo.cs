// LORVAVEX framework: one project of Projects.sys (its databases, server and credentials).
namespace LORVAVEX.MINETRA.CoreFoundation.CHK_NET.EntityObjects
{
    /// <summary>
    /// Plain data holder with no logic of its own. GetAuxFoliosZalbeno reads EbookServer,
    /// EbookUser, EbookPassword and EbookDatabase from it to build the connection string of the
    /// Zalbeno project's eBook database.
    /// </summary>
    public class CLS_ProjectInfo
    {
        public int Id { get; set; }
        public int IdSerial { get; set; }
        public string ConfigurationName { get; set; }
        public string EstuderDatabase { get; set; }
        public string PasswordDatabase { get; set; }
        public string EbookDatabase { get; set; }
        public string PasswordServer { get; set; }
        public string PasswordUser { get; set; }
        public string PasswordPassword { get; set; }
        public string LicenseObjectId { get; set; }
        public string LicenseSerial { get; set; }
        /// <summary>
        /// EbookServer, EbookUser, EbookPassword and EbookDatabase are passed together, in that
        /// order, to SqlHelper.BuildSQLConnectionString.
        /// </summary>
        public string EbookServer { get; set; }
        public string EbookUser { get; set; }
        public string EbookPassword { get; set; }
    }
}
