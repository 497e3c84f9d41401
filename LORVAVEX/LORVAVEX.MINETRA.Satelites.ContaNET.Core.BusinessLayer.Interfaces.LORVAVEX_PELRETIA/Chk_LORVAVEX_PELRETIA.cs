// LORVAVEX business layer (ContaNET core, 003 generation): structure of the LORVAVEX-PELRETIA interface tables.
namespace LORVAVEX.MINETRA.Satelites.ContaNET.Core.BusinessLayer.Interfaces.LORVAVEX_PELRETIA
{
    /// <summary>003 generation of Chk_LORVAVEX_PELRETIA.</summary>
    public class Chk_LORVAVEX_PELRETIA : LORVAVEX.MINETRA.Satelites.ContaNET.ContaNetCore.BusinessLayer.Interfaces.LORVAVEX_PELRETIA.Chk_LORVAVEX_PELRETIA
    {
    }
}
