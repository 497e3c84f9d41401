// LORVAVEX framework, Facturak satellite: the screens of it that ContaNET opens or holds.
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace LORVAVEX.MINETRA.Satelites.Facturak.eFacturasWinForms
{
    /// <summary>Certificate configuration (option CNCC). Declared with the members its callers use.</summary>
    public class xFEC230011 : XtraForm
    {
        public xFEC230011()
        {
            Name = "xFEC230011";
            Text = "Configuración de certificados";
        }
    }

    /// <summary>Grouping control that two audit forms hold as a field. Declared with the members its callers use.</summary>
    public class CTRL_GeneralAgrupaciones : XtraUserControl
    {
    }
}
