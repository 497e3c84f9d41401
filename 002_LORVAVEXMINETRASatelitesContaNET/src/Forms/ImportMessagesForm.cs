// ContaNET: the form "Resultado de la importación" (ImportMessagesForm), which the first commit opens but does not hold.
// Declared with the members its callers use.
using System;
using System.Collections.Generic;
using System.Data;
using DevExpress.XtraEditors;

namespace LORVAVEX.MINETRA.Satelites.ContaNET.WinForms.Forms
{
    public class ImportMessagesForm : XtraForm
    {
        public ImportMessagesForm()
        {
            Name = "ImportMessagesForm";
            Text = "Resultado de la importación";
        }

        /// <summary>Messages of the catálogo import.</summary>
        public string msjeCatalogo { get; set; }

        /// <summary>Messages of the balanza import.</summary>
        public string msjeBalanza { get; set; }

        /// <summary>Messages of the pólizas import.</summary>
        public string msjePolizas { get; set; }
    }
}
