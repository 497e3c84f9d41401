// LORVAVEX business layer (Facturak): shared satellite functions.
using System;
using System.Data;
using LORVAVEX.PROCNASA.DataAccess;

namespace LORVAVEX.MINETRA.Satelites.Facturak
{
    public static class MOD_Funciones
    {
        /// <summary>Alert text kept in the system database for a satellite ("AuditaNET"); empty when there is
        /// none. A non-empty alert makes the audit screen stop loading and show the text.</summary>
        public static string GetSatelliteAlert(string connectionString, string satellite)
        {
            DataTable table = SqlHelper.GetTable("SELECT Alerta FROM Facturak_AlertasSatelite WHERE Satelite = @satellite", connectionString, "@satellite", satellite);
            return table.Rows.Count == 0 ? string.Empty : Convert.ToString(table.Rows[0]["Alerta"]);
        }
    }
}
