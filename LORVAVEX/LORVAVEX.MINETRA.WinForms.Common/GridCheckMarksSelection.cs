// LORVAVEX framework: check-box multi-selection of a grid's rows.
using DevExpress.XtraGrid.Views.Grid;

namespace LORVAVEX.MINETRA.WinForms.Common
{
    /// <summary>
    /// Turns on the check-box row selection of a grid view and reports the rows checked, in the
    /// order of their row handles.
    /// </summary>
    public class GridCheckMarksSelection
    {
        private readonly GridView view;

        public GridCheckMarksSelection(GridView view)
        {
            this.view = view;
            view.OptionsSelection.MultiSelect = true;
            view.OptionsSelection.MultiSelectMode = GridMultiSelectMode.CheckBoxRowSelect;
        }

        /// <summary>How many rows are checked.</summary>
        public int SelectedCount
        {
            get { return view.SelectedRowsCount; }
        }

        /// <summary>The data row (a DataRowView for a table) of the index-th checked row.</summary>
        public object GetSelectedRow(int index)
        {
            return view.GetRow(view.GetSelectedRows()[index]);
        }

        public void ClearSelection()
        {
            view.ClearSelection();
        }

        /// <summary>Checks or unchecks the row with this handle.</summary>
        public void SelectRow(int rowHandle, bool select)
        {
            if (select)
            {
                view.SelectRow(rowHandle);
            }
            else
            {
                view.UnselectRow(rowHandle);
            }
        }
    }
}
