// LORVAVEX business layer (Facturak): user permissions over AuditaNET.
using System;
using LORVAVEX.PROCNASA.Classes;

namespace LORVAVEX.MINETRA.Satelites.Facturak.BusinessLayer
{
    public class CLS_PermissionBAL
    {
        /// <summary>Permissions of the logged user (GLOBAL.gUsuario) over AuditaNET menus, indexed by CLS_RoleBAL.Permisos.</summary>
        public CLS_PERMISOS GetUserPermissionsOverAuditaNet()
        {
            throw new NotImplementedException("CLS_PermissionBAL.GetUserPermissionsOverAuditaNet: permissions of the logged user over the AuditaNET menus (slots 0 Clientes, 1 Proveedores, 5 Nómina).");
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
