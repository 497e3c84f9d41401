// ContaNET: the form "Importar Balanzas" (xCNC110014), which the first commit opens but does not hold.
// Declared with the members its callers use.
using System;
using System.Collections.Generic;
using System.Data;
using LORVAVEX.MINETRA.WinForms;

namespace LORVAVEX.MINETRA.Satelites.ContaNET.WinForms.Forms
{
    public class xCNC110014 : eBookGeneralRibbonForm
    {
        public xCNC110014(List<string> ParameterList)
        {
            this.ParameterList = ParameterList;
            Name = "xCNC110014";
            Text = "Importar Balanzas";
        }

        /// <summary>The launcher's extra parameters, as given (null when there were none).</summary>
        public List<string> ParameterList { get; private set; }
    }
}
