// ContaNET: the form "Configuración de conexión" (xCNC180010), which the first commit opens but does not hold.
// Declared with the members its callers use.
using System;
using System.Collections.Generic;
using System.Data;
using LORVAVEX.MINETRA.WinForms;

namespace LORVAVEX.MINETRA.Satelites.ContaNET.WinForms.Forms.Dalnolio
{
    public class ConnectionSettingsForm : eBookGeneralRibbonForm
    {
        public ConnectionSettingsForm()
        {
            Name = "xCNC180010";
            Text = "Configuración de conexión";
        }
    }
}
