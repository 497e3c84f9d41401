// LORVAVEX framework: a form's grid layout, saved and restored under the form's name.
using DevExpress.XtraGrid.Views.Grid;

namespace LORVAVEX.MINETRA.WinForms.Common.Classes
{
    public class CLS_xtraGridControl
    {
        /// <summary>Saves the view's layout under the form's name (and the optional layout name).</summary>
        public void SaveDevexpressLayout(string formName, string layoutName, GridView view)
        {
            CLS_ControlsLayouts.SaveLayout(formName, view.Name, layoutName ?? "Default", view);
        }

        /// <summary>Restores the layout saved by <see cref="SaveDevexpressLayout"/>, when there is one.</summary>
        public void RestoreDevexpressLayout(string formName, string layoutName, GridView view)
        {
            CLS_ControlsLayouts.RestoreLayout(formName, view.Name, layoutName ?? "Default", view);
        }
    }
}
