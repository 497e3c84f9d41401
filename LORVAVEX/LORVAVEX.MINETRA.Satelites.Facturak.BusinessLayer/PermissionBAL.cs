// LORVAVEX business layer (Facturak): user permissions over AuditaNET.
using System;
using System.Data;
using LORVAVEX.PROCNASA;
using LORVAVEX.PROCNASA.Classes;
using LORVAVEX.PROCNASA.DataAccess;

namespace LORVAVEX.MINETRA.Satelites.Facturak.BusinessLayer
{
    public class CLS_PermissionBAL
    {
        /// <summary>Permissions of the logged user (GLOBAL.gUsuario) over AuditaNET menus, indexed by CLS_RoleBAL.Permisos:
        /// the slots granted in Facturak_PermisosAuditaNET; a user without rows has none.</summary>
        public CLS_PERMISOS GetUserPermissionsOverAuditaNet()
        {
            CLS_PERMISOS permisos = new CLS_PERMISOS();
            foreach (DataRow row in SqlHelper.GetTable("SELECT Permiso FROM Facturak_PermisosAuditaNET WHERE Login = @login",
                GLOBAL.CONFIG.SystemConnectionString, "@login", GLOBAL.gUsuario.Login).Rows)
                permisos[Convert.ToInt32(row["Permiso"])] = true;
            return permisos;
        }
    }

    public class CLS_RoleBAL
    {
        /// <summary>Slots of CLS_PERMISOS.</summary>
        public enum Permisos
        {
            MenuClientes = 0,
            MenuProveedores = 1,
            MenuNomina = 5,
        }
    }
}
