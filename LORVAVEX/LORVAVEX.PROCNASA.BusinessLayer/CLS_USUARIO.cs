// LORVAVEX framework: users of the system database, checked at sign-in.
using System.Data;
using LORVAVEX.PROCNASA.Classes;
using LORVAVEX.PROCNASA.DataAccess;

namespace LORVAVEX.PROCNASA.BusinessLayer
{
    /// <summary>
    /// Users of the satellite, in the table Usuarios of the system database
    /// (GLOBAL.CONFIG.SystemConnectionString). Passwords are kept as their SHA-256 digest.
    /// </summary>
    public static class CLS_USUARIO
    {
        /// <summary>True when an active user has this login and password.</summary>
        public static bool ExistUsuario_(string login, string password)
        {
            DataTable table = SqlHelper.GetTable(
                "SELECT COUNT(*) FROM Usuarios WHERE Login = @login AND Password = SHA2(@password, 256) AND Activo = 1",
                GLOBAL.CONFIG.SystemConnectionString, "@login", login, "@password", password);
            return System.Convert.ToInt64(table.Rows[0][0]) > 0;
        }

        /// <summary>The user with this login, or null.</summary>
        public static CLS_UsuarioInfo GetUsuaurioByLogin_(string login)
        {
            DataTable table = SqlHelper.GetTable(
                "SELECT Id, Login, Nombre FROM Usuarios WHERE Login = @login",
                GLOBAL.CONFIG.SystemConnectionString, "@login", login);
            if (table.Rows.Count == 0)
            {
                return null;
            }
            DataRow row = table.Rows[0];
            return new CLS_UsuarioInfo
            {
                Id = System.Convert.ToInt32(row["Id"]),
                Login = System.Convert.ToString(row["Login"]),
                Nombre = System.Convert.ToString(row["Nombre"])
            };
        }
    }
}
