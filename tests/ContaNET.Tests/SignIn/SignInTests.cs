// Rules of the launcher's sign-in path (Login and VerifySelectProject), through the classes it calls.
using System;
using LORVAVEX.MINETRA.CoreFoundation.Chk_Net.BusinessLayer;
using CLS_ProjectInfo = LORVAVEX.MINETRA.CoreFoundation.CHK_NET.EntityObjects.CLS_ProjectInfo;
using LORVAVEX.MINETRA.CoreFoundation.MinetraLicenseService;
using LORVAVEX.PROCNASA;
using LORVAVEX.PROCNASA.BusinessLayer;
using LORVAVEX.PROCNASA.Classes;
using LORVAVEX.PROCNASA.DataAccess;
using Xunit;

namespace ContaNET.Tests.SignIn
{
    public class SignInTests
    {
        public SignInTests()
        {
            GLOBAL.CONFIG = new CLS_Config99("Lorvavex", AppDomain.CurrentDomain.BaseDirectory);
            GLOBAL.CONFIG.Read();
        }

        [Fact]
        public void OnlyAReachableDatabaseVerifies()
        {
            Assert.True(SqlHelper.VerifyDatabaseConnection(GLOBAL.CONFIG.SystemConnectionString));
            Assert.False(SqlHelper.VerifyDatabaseConnection("server=127.0.0.1;port=1;uid=contanet;pwd=contanet;database=contanet_sys"));
        }

        [Fact]
        public void UnknownUserOrWrongPasswordDoesNotExist()
        {
            Assert.False(CLS_USUARIO.ExistUsuario_("nadie", "admin"));
            Assert.False(CLS_USUARIO.ExistUsuario_("admin", "otra"));
            Assert.True(CLS_USUARIO.ExistUsuario_("admin", "admin"));
            Assert.Equal("admin", CLS_USUARIO.GetUsuaurioByLogin_("admin").Login);
        }

        [Fact]
        public void ProjectOfProjectsSysIsFound()
        {
            CLS_ProjectInfo project = new CLS_Project().GetProjectFromSys(1);
            Assert.Equal("contanet_sys", project.EbookDatabase);
            Assert.True(SqlHelper.VerifyDatabaseConnection(SqlHelper.BuildSQLConnectionString(project.PasswordServer, project.PasswordUser, project.PasswordPassword, project.EbookDatabase)));
        }

        [Fact]
        public void ProjectMissingFromProjectsSysIsRefusedByTheLicenceService()
        {
            Assert.Null(new CLS_Project().GetProjectFromSys(999));
            using (Service service = new Service { AuthSoapHdValue = new AuthSoapHd() })
            {
                Assert.Throws<UnauthorizedAccessException>(() => service.GetProject(999));
            }
        }
    }
}
