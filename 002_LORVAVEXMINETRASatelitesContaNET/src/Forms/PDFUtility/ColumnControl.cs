/*
 * Lets the user pick one column name from a supplied spreadsheet column list, using a DevExpress
 * combo box inside a layout control. The choice is exposed through columnaEstado, which is seeded
 * from the optional preselection and then kept in step with the combo box's selection changes.
 */
using System.Collections.Generic;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using System.Windows.Forms;



namespace LORVAVEX.MINETRA.Satelites.ContaNET.WinForms.Forms.PDFUtility
{
    public class ColumnControl : XtraUserControl
    {
        /// <summary>
        /// Stays null until a preselection or a selection change sets it, and returns to null if
        /// the selection is cleared.
        /// </summary>
        public string columnaEstado { get; set; }

        private ComboBoxEdit ColumnaExcelComboBoxEdit;

        public ColumnControl(List<string> ColumnasExcel, string selectedColumn = "")
        {
            var layout = new LayoutControl();
            layout.Dock = DockStyle.Fill;

            var ColumnaExcelEditLabel = new LabelControl
            {
                Text = "Seleccione la columna para los estados de cuenta"
            };

            ColumnaExcelComboBoxEdit = new ComboBoxEdit()
            {
                Name = "ColumnaExcelComboBoxEdit"
            };

            ColumnaExcelComboBoxEdit.Properties.Items.AddRange(ColumnasExcel);

            // A null or empty preselection leaves both the property and the combo box unselected.
            if (!string.IsNullOrEmpty(selectedColumn))
            {
                // Set explicitly because the change handler is attached only afterwards, so the
                // preselection never reaches the handler.
                columnaEstado = selectedColumn;
                ColumnaExcelComboBoxEdit.SelectedItem = selectedColumn;
            }

            ColumnaExcelComboBoxEdit.SelectedIndexChanged += ColumnaExcelComboBoxEdit_ValueChanged;

            layout.AddItem(string.Empty, ColumnaExcelEditLabel);
            layout.AddItem("Columna Numero de Cuenta", ColumnaExcelComboBoxEdit);



            Controls.Add(layout);

            Height = 100;
            Width = 600;
            // Top docking stretches the control to the parent's width, overriding the 600 width,
            // while the 100-pixel height is kept.
            Dock = DockStyle.Top;
        }

        private void ColumnaExcelComboBoxEdit_ValueChanged(object sender, System.EventArgs e)
        {
            // The null-conditional turns a cleared selection into null instead of throwing.
            columnaEstado = ColumnaExcelComboBoxEdit.SelectedItem?.ToString();
        }
    }
}
