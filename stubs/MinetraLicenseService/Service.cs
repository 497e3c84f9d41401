// Stand-in for the licence server's SOAP proxy (web reference MinetraLicenseService), see README.
// There is no licence server here: every request is refused.
using System;

namespace LORVAVEX.MINETRA.CoreFoundation.MinetraLicenseService
{
    /// <summary>SOAP header with the caller's credentials.</summary>
    public class AuthSoapHd
    {
        public string UserName { get; set; }
        public string Password { get; set; }
    }

    /// <summary>A project as the licence service describes it (field names as the service spells them).</summary>
    public class CLS_ProjectInfo
    {
        public int Id { get; set; }
        public string ConfigurationName { get; set; }
        public string EstuderDatabsase { get; set; }
        public string PasswordDatabase { get; set; }
        public string EbookDatabase { get; set; }
        public string PasswordServer { get; set; }
        public string PasswordUser { get; set; }
        public string PasswordPassword { get; set; }
        public string LicenseObjectId { get; set; }
    }

    /// <summary>The licence service proxy. This stand-in refuses every call.</summary>
    public class Service : IDisposable
    {
        public AuthSoapHd AuthSoapHdValue { get; set; }

        public CLS_ProjectInfo GetProject(int id)
        {
            throw new UnauthorizedAccessException(string.Format("El servicio de licencias rechazó la solicitud del proyecto [{0}]", id));
        }

        public void Dispose()
        {
        }
    }
}
