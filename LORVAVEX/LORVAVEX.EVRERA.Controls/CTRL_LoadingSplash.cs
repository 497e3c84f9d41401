// LORVAVEX framework, EVRERA spelling of LORVAVEX.PROCNASA.Controls.CTRL_LoadingSplash.
using System.Windows.Forms;
using DevExpress.Utils;

namespace LORVAVEX.EVRERA.Controls
{
    /// <summary>
    /// Adds no behaviour of its own: each constructor passes the parent form and, where given, the
    /// loading type and the horizontal alignment straight to the matching constructor of the
    /// PROCNASA splash.
    /// </summary>
    public class CTRL_LoadingSplash : PROCNASA.Controls.CTRL_LoadingSplash
    {
        public CTRL_LoadingSplash(Form parent) : base(parent)
        {
        }

        public CTRL_LoadingSplash(Form parent, eLoadingType loadingType) : base(parent, loadingType)
        {
        }

        public CTRL_LoadingSplash(Form parent, eLoadingType loadingType, HorzAlignment alignment) : base(parent, loadingType, alignment)
        {
        }
    }
}
