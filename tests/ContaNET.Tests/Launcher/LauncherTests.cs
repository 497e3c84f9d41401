// The launcher from its start: sign-in, then one option by its code.
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using LORVAVEX.MINETRA.Satelites.ContaNET.WinForms.Classes;
using LORVAVEX.MINETRA.Satelites.ContaNET.WinForms.Forms;
using LORVAVEX.PROCNASA;
using Xunit;

namespace ContaNET.Tests.Launcher
{
    /// <summary>
    /// Each test drives the launcher through one command line and checks the message it returns,
    /// where an empty string means the option ran without refusal.
    /// </summary>
    public class LauncherTests
    {
        public LauncherTests()
        {
            // GLOBAL.CONFIG is static, so it is cleared before every test so that one test's
            // sign-in never carries over into the next.
            GLOBAL.CONFIG = null;
        }

        private static string Run(string arguments)
        {
            // The first two words of the arguments are sign-in data and the third is the option
            // code, as the refusals below show. The test run's base directory is passed as the
            // last argument.
            return new CLS_Execute().ExecuteOption(null, arguments, AppDomain.CurrentDomain.BaseDirectory);
        }

        [Fact]
        public void ParametersOptionShowsOneRowPerOptionCode()
        {
            int rows = -1;
            string message;
            using (new FormCloser(form =>
            {
                // The callback is handed each form the option opens, and only the xCNC170010
                // form's parameters grid is counted.
                if (form is xCNC170010)
                {
                    rows = ((DataTable)((GridControl)form.Controls.Find("ParamGridControl", true)[0]).DataSource).Rows.Count;
                }
            }))
            {
                message = Run("admin admin CN07");
            }
            Assert.Equal(string.Empty, message);
            Assert.Equal(36, rows);
        }

        [Fact]
        public void UnknownOrMissingOptionAndMissingUserAreRefused()
        {
            Assert.Equal("La opción especificada [XX99] no existe", Run("admin admin XX99"));
            Assert.Equal("No se ha especificado la opción a ejecutar", Run("admin admin"));
            Assert.Equal("No se establecieron los datos de usuario", Run("admin"));
        }
    }
}
