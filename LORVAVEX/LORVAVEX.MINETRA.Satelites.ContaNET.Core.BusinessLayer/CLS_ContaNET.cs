// LORVAVEX business layer (ContaNET core, 003 generation): structure of the ContaNET books and PELRETIA interface.
namespace LORVAVEX.MINETRA.Satelites.ContaNET.Core.BusinessLayer
{
    /// <summary>003 generation of CLS_ContaNET (same contract as the ConteNET.ContaNetCore one).</summary>
    public class CLS_ContaNET : LORVAVEX.MINETRA.Satelites.ConteNET.ContaNetCore.BusinessLayer.CLS_ContaNET
    {
    }
}
