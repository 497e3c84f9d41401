// LORVAVEX business layer (ContaNET ERP interface PELRETIA): UUID handling and book structure.
using System;
using LORVAVEX.MINETRA.CoreFoundation.eBook.BusinessLayer;

namespace LORVAVEX.MINETRA.Satelites.ContaNET.ContaNetCore.BusinessLayer.Interfaces.LORVAVEX_PELRETIA
{
    /// <summary>PELRETIA variant of the pending-UUID BAL: same operations plus a per-period existence check.</summary>
    public class CLS_UUIDsSinAsignar_BAL : LORVAVEX_INNSIST.CLS_UUIDsSinAsignar_BAL
    {
        public bool ExistsComprobanteById(string uuid, int anio, int mes)
        { throw new NotImplementedException("CLS_UUIDsSinAsignar_BAL(PELRETIA).ExistsComprobanteById: true when the UUID is already in ContanetAMR_UUIDsSob for the period."); }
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
