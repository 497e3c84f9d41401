// LORVAVEX business layer (pending for the lead), foundation (PROCNASA): module-style helper functions used by the ContaNET forms.
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace LORVAVEX.PROCNASA
{
    public static class Funciones
    {
        /// <summary>Normalises a configured folder: trimmed, ending with a directory separator ("" stays "").</summary>
        public static string mod_path_(string path)
        {
            if (string.IsNullOrWhiteSpace(path))
                return string.Empty;
            string p = path.Trim();
            if (!p.EndsWith(Path.DirectorySeparatorChar.ToString()) && !p.EndsWith(Path.AltDirectorySeparatorChar.ToString()) && !p.EndsWith("\\"))
                p += Path.DirectorySeparatorChar;
            return p;
        }

        /// <summary>Modal "F4 help" picker over the table's rows that pass the filter (a DataView row
        /// filter, "" for all): shows the named columns (up to six name/caption pairs; an empty name is
        /// skipped) and returns the row chosen with "Aceptar", Enter or a double click, or null when
        /// cancelled. One row is chosen (multiSelect allows marking several; the focused one is returned).</summary>
        public static DataRow ayudaF4x__CxC(DataTable source, string filter, string title, bool multiSelect,
            string column1, string caption1, string column2, string caption2, string column3, string caption3,
            string column4, string caption4, string column5, string caption5, string column6, string caption6)
        {
            string[] columns = { column1, caption1, column2, caption2, column3, caption3, column4, caption4, column5, caption5, column6, caption6 };
            using (XtraForm form = new XtraForm { Name = "ayudaF4x__CxC", Text = title, Size = new Size(640, 420), StartPosition = FormStartPosition.CenterParent })
            using (GridControl grid = new GridControl { Name = "HelpGridControl", Dock = DockStyle.Fill })
            {
                GridView view = new GridView(grid);
                grid.MainView = view;
                for (int i = 0; i < columns.Length; i += 2)
                    if (!string.IsNullOrWhiteSpace(columns[i]))
                        view.Columns.AddVisible(columns[i], columns[i + 1]);
                view.OptionsBehavior.Editable = false;
                view.OptionsSelection.MultiSelect = multiSelect;
                grid.DataSource = new DataView(source) { RowFilter = filter ?? "" };
                view.DoubleClick += (sender, e) => form.DialogResult = DialogResult.OK;
                SimpleButton acceptButton = new SimpleButton { Name = "AceptarSimpleButton", Text = "Aceptar", DialogResult = DialogResult.OK, Dock = DockStyle.Right };
                SimpleButton cancelButton = new SimpleButton { Name = "CancelarSimpleButton", Text = "Cancelar", DialogResult = DialogResult.Cancel, Dock = DockStyle.Right };
                PanelControl buttons = new PanelControl { Dock = DockStyle.Bottom, Height = 30 };
                buttons.Controls.Add(acceptButton);
                buttons.Controls.Add(cancelButton);
                form.Controls.Add(grid);
                form.Controls.Add(buttons);
                form.AcceptButton = acceptButton;
                form.CancelButton = cancelButton;
                return form.ShowDialog() == DialogResult.OK && view.FocusedRowHandle >= 0 ? view.GetDataRow(view.FocusedRowHandle) : null;
            }
        }
    }
}
