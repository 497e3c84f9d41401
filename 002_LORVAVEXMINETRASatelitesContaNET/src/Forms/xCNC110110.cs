// ContaNET: the form "Importar XLS" (xCNC110110), which the first commit opens but does not hold.
// Declared with the members its callers use.
using System;
using System.Collections.Generic;
using System.Data;
using LORVAVEX.MINETRA.WinForms;

namespace LORVAVEX.MINETRA.Satelites.ContaNET.WinForms.Forms
{
    public class xCNC110110 : eBookGeneralRibbonForm
    {
        public xCNC110110()
        {
            Name = "xCNC110110";
            Text = "Importar XLS";
        }

        /// <summary>Started with AUTOSTART: the import runs without waiting for the user.</summary>
        public bool IsAutomatic { get; set; }

        /// <summary>What is imported: "CT" catálogo, "BL" balanza, "PL" pólizas.</summary>
        public string TipoContabilidad { get; set; }

        /// <summary>Year of the data imported.</summary>
        public int anio { get; set; }
    }
}
