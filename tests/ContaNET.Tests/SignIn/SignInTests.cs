// Rules of the launcher's sign-in path (Login and VerifySelectProject), run from the launcher.
using System;
using System.Windows.Forms;
using ContaNET.Tests.Launcher;
using LORVAVEX.MINETRA.Satelites.ContaNET.WinForms.Classes;
using LORVAVEX.MINETRA.Satelites.ContaNET.WinForms.Forms;
using LORVAVEX.PROCNASA;
using LORVAVEX.PROCNASA.Classes;
using Xunit;

namespace ContaNET.Tests.SignIn
{
    /// <summary>
    /// Each test gets a new instance from xUnit, so this constructor runs before every test;
    /// clearing the shared static configuration keeps one test's connection settings, such as the
    /// unreachable server below, from carrying into the next sign-in.
    /// </summary>
    public class SignInTests
    {
        public SignInTests()
        {
            GLOBAL.CONFIG = null;
        }

        /// <summary>
        /// Signs in through the launcher with space-separated arguments and returns its message,
        /// where an empty string is what the tests take as success; the FormCloser scope spans only
        /// the ExecuteOption call and its callback inspects no form.
        /// </summary>
        private static string Run(string arguments)
        {
            string message;
            using (new FormCloser(form => { }))
            {
                message = new CLS_Execute().ExecuteOption(null, arguments, AppDomain.CurrentDomain.BaseDirectory);
            }
            return message;
        }

        [Fact]
        public void UnreachableDatabaseIsReported()
        {
            // Port 1 on the loopback host is where this test expects no server to answer, so the
            // connection fails and the message ends with the configured ProjectName.
            GLOBAL.CONFIG = new CLS_Config99("Lorvavex", AppDomain.CurrentDomain.BaseDirectory)
            {
                ProjectName = "Prueba",
                SystemConnectionString = "server=127.0.0.1;port=1;uid=contanet;pwd=contanet;database=contanet_sys"
            };
            Assert.Equal("No fue posible conectarse con los datos de conexion: Prueba", Run("admin admin CN10"));
        }

        [Fact]
        public void UnknownUserOrWrongPasswordIsRefused()
        {
            // An unknown user and a wrong password give the same message, so the caller cannot
            // tell which one failed; the arguments are user, then password, then the option.
            Assert.Equal("El usuario especificado no existe, favor de verificar los datos.", Run("nadie admin CN10"));
            Assert.Equal("El usuario especificado no existe, favor de verificar los datos.", Run("admin otra CN10"));
            Assert.Equal(string.Empty, Run("admin admin CN10"));
            // A successful sign-in leaves the user in the static GLOBAL.gUsuario.
            Assert.Equal("admin", GLOBAL.gUsuario.Login);
        }

        [Fact]
        public void ProjectOfProjectsSysSwitchesTheConnectionStrings()
        {
            // saveLog starts true and overwrite false, so the assertion below only passes if the
            // import form set them; automatic starts false, so for it the assertion only shows
            // nothing turned it on.
            bool automatic = false, overwrite = false, saveLog = true;
            string message;
            using (new FormCloser(form =>
            {
                // The callback sees every form the option opens, and only the import form is read.
                xCNC110013 import = form as xCNC110013;
                if (import != null)
                {
                    automatic = import.IsAutomatic;
                    overwrite = import.Overwrite;
                    saveLog = import.SaveLog;
                }
            }))
            {
                // Not AUTOSTART, which imports and closes the form by itself (see Imports/ImportsTests).
                message = new CLS_Execute().ExecuteOption(null, "admin admin CN01 MANUAL 1 0 [ProjectId=1]", AppDomain.CurrentDomain.BaseDirectory);
            }
            Assert.Equal(string.Empty, message);
            Assert.True(!automatic && overwrite && !saveLog);
            // After the sign-in, ProjectId=1 has replaced the system connection string and filled
            // the other two connection strings and the system key.
            Assert.Equal("server=127.0.0.1;uid=contanet;pwd=contanet;database=contanet_sys", GLOBAL.CONFIG.SystemConnectionString);
            Assert.Equal("server=127.0.0.1;uid=contanet;pwd=contanet;database=contanet_estuder", GLOBAL.CONFIG.CONN_STRING_SIST);
            Assert.Equal("server=127.0.0.1;uid=contanet;pwd=contanet;database=contanet_pass", GLOBAL.CONFIG.CONN_STRING_PASS);
            Assert.Equal("ContaNET", GLOBAL.CONFIG.CLAVE_SISTEMA);

            // A second sign-in with ProjectId=2 switches the configuration again, here to
            // integrated security and a new project name.
            Assert.Equal(string.Empty, Run("admin admin CN01 [ProjectId=2]"));
            Assert.Equal("Persist Security Info=False; Integrated Security=True; Initial Catalog=contanet_sys; Server=127.0.0.1", GLOBAL.CONFIG.SystemConnectionString);
            Assert.Equal("ContaNET local (seguridad integrada)", GLOBAL.CONFIG.ProjectName);
        }

        [Fact]
        public void ProjectMissingFromProjectsSysIsRefusedByTheLicenceService()
        {
            // A ProjectId with no entry is refused with the id in brackets.
            Assert.Equal("El servicio de licencias rechazó la solicitud del proyecto [999]", Run("admin admin CN01 [ProjectId=999]"));
        }
    }
}
