// LORVAVEX business layer (Facturak): shared satellite functions.
using System;

namespace LORVAVEX.MINETRA.Satelites.Facturak
{
    public static class MOD_Funciones
    {
        /// <summary>Alert text kept in the system database for a satellite ("AuditaNET"); empty when there is
        /// none. A non-empty alert makes the audit screen stop loading and show the text.</summary>
        public static string GetSatelliteAlert(string connectionString, string satellite)
        {
            throw new NotImplementedException("MOD_Funciones.GetSatelliteAlert: read the alert text stored for satellite '" + satellite + "' (empty when none).");
        }
    }
}
