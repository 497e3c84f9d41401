// ContaNET: the form "Importar Excel de estados de cuenta" (xCNW100010), which the first commit opens but does not hold.
// Declared with the members its callers use.
using System;
using System.Collections.Generic;
using System.Data;
using LORVAVEX.MINETRA.WinForms;

namespace LORVAVEX.MINETRA.Satelites.ContaNET.WinForms.Forms.Dalnolio
{
    public class ImportExcelForm : eBookGeneralRibbonForm
    {
        public ImportExcelForm()
        {
            Name = "xCNW100010";
            Text = "Importar Excel de estados de cuenta";
        }
    }
}
