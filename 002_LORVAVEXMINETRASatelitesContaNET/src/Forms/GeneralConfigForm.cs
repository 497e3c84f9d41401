// ContaNET: the form "Configuración General" (xCNC160010), which the first commit opens but does not hold.
// Declared with the members its callers use.
using System;
using System.Collections.Generic;
using System.Data;
using LORVAVEX.MINETRA.WinForms;

namespace LORVAVEX.MINETRA.Satelites.ContaNET.WinForms.Forms
{
    public class GeneralConfigForm : eBookGeneralRibbonForm
    {
        public GeneralConfigForm()
        {
            Name = "xCNC160010";
            Text = "Configuración General";
        }
    }
}
