// LORVAVEX framework, Facturak satellite: the control of it that ContaNET holds (its certificate screen
// xFEC230011 is in stubs/Facturak).
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace LORVAVEX.MINETRA.Satelites.Facturak.eFacturasWinForms
{
    /// <summary>Grouping control that two audit forms hold as a field. Declared with the members its callers use.</summary>
    public class CTRL_GeneralAgrupaciones : XtraUserControl
    {
    }
}
