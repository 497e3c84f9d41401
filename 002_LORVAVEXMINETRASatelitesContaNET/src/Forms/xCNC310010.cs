// ContaNET: the invoice assignment form (xCNC310010), which the first commit's xCNC320010 uses but
// does not hold. Declared with the members its callers use.
using System;
using System.Data;
using LORVAVEX.MINETRA.WinForms;

namespace LORVAVEX.MINETRA.Satelites.ContaNET.WinForms.Forms
{
    public class xCNC310010 : eBookGeneralRibbonForm
    {
        public xCNC310010()
        {
            Name = "xCNC310010";
            Text = "Asignación de facturas";
        }

        /// <summary>Assigns the invoice with this UUID to the póliza (idPoliza, Num_doc) of dtPolizas.</summary>
        public void ActualizarGridViewConUUID(string uuid, int idPoliza, int Num_doc, DataTable dtPolizas)
        {
            throw new NotImplementedException("xCNC310010.ActualizarGridViewConUUID: assign the UUID to the póliza in the assignment grid");
        }
    }
}
