// ContaNET: the form "Importar XLS" (xCNC110013), which the first commit opens but does not hold.
// Declared with the members its callers use.
using System;
using System.Collections.Generic;
using System.Data;
using LORVAVEX.MINETRA.WinForms;

namespace LORVAVEX.MINETRA.Satelites.ContaNET.WinForms.Forms
{
    public class xCNC110013 : eBookGeneralRibbonForm
    {
        public xCNC110013()
        {
            Name = "xCNC110013";
            Text = "Importar XLS";
        }

        /// <summary>Started with AUTOSTART: the import runs without waiting for the user.</summary>
        public bool IsAutomatic { get; set; }

        /// <summary>Existing data is overwritten.</summary>
        public bool Overwrite { get; set; }

        /// <summary>A log of the import is saved.</summary>
        public bool SaveLog { get; set; }
    }
}
