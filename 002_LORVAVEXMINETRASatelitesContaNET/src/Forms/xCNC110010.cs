// ContaNET: the form "Importar XLS" (xCNC110010), which the first commit opens but does not hold.
// Declared with the members its callers use.
using System;
using System.Collections.Generic;
using System.Data;
using LORVAVEX.MINETRA.WinForms;

namespace LORVAVEX.MINETRA.Satelites.ContaNET.WinForms.Forms
{
    public class xCNC110010 : eBookGeneralRibbonForm
    {
        public xCNC110010()
        {
            Name = "xCNC110010";
            Text = "Importar XLS";
        }
    }
}
