// LORVAVEX business layer (ContaNET ERP interface PELRETIA): UUID handling and book structure.
using System;
using LORVAVEX.MINETRA.CoreFoundation.eBook.BusinessLayer;
using LORVAVEX.PROCNASA;
using LORVAVEX.PROCNASA.DataAccess;

namespace LORVAVEX.MINETRA.Satelites.ContaNET.ContaNetCore.BusinessLayer.Interfaces.LORVAVEX_PELRETIA
{
    /// <summary>PELRETIA variant of the pending-UUID BAL: same operations plus a per-period existence check.</summary>
    public class CLS_UUIDsSinAsignar_BAL : LORVAVEX_INNSIST.CLS_UUIDsSinAsignar_BAL
    {
        /// <summary>True when the UUID is already in ContanetAMR_UUIDsSob for the period.</summary>
        public bool ExistsComprobanteById(string uuid, int anio, int mes)
        {
            return SqlHelper.GetTable("SELECT 1 FROM ContanetAMR_UUIDsSob WHERE UUID_CFDI = @uuid AND AnioPeriodo = @anio AND MesPeriodo = @mes",
                GLOBAL.CONFIG.SystemConnectionString, "@uuid", uuid, "@anio", anio, "@mes", mes).Rows.Count > 0;
        }
    }

    /// <summary>Creates/verifies the tables of the LORVAVEX-PELRETIA interface (launcher option CNCNI);
    /// ExecuteAssemblyBookStructure returns a count &gt; 0 when done.</summary>
    public class Chk_LORVAVEX_PELRETIA : CLS_AssemblyStructure
    {
        protected override string ModuleName
        {
            get { return "LORVAVEX_PELRETIA"; }
        }
    }
}
