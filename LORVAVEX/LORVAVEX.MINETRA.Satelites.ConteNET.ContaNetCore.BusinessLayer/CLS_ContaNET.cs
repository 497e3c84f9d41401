// LORVAVEX business layer (ContaNET core): structure of the ContaNET books (launcher options CHK/CHKAUTO).
using LORVAVEX.MINETRA.CoreFoundation.eBook.BusinessLayer;

namespace LORVAVEX.MINETRA.Satelites.ConteNET.ContaNetCore.BusinessLayer
{
    /// <summary>Creates/verifies every ContaNET book table (ExecuteAssemblyBookStructure) and reports
    /// progress through ProgressPercent, OnStatusMessageChange and ProgressTable.</summary>
    public class CLS_ContaNET : CLS_AssemblyStructure
    {
        protected override string ModuleName
        {
            get { return "ContaNET"; }
        }
    }
}
