/*
 * Shows a read-only grid of parameters from a DataTable passed to setDataSource, with ribbon
 * buttons to close the form, preview printing, toggle the find panel, or export the grid. Both
 * export buttons ask for a path in a save dialog and then call ExportToExceltoPdf. That method
 * changes the grid view's print options, picks an exporter by file extension, and then opens the
 * saved file or reports an error.
 */
using System;
using LORVAVEX.MINETRA.WinForms;
using DevExpress.XtraBars;
using DevExpress.XtraPrinting;
using DevExpress.XtraGrid.Views.Grid;

namespace LORVAVEX.MINETRA.Satelites.ContaNET.WinForms.Forms
{
    public partial class xCNC170010 : eBookGeneralRibbonForm
    {
        
        public xCNC170010()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The designer columns read the fields Parameter and Description, so those are the table
        /// columns shown; setting DataSource again rebinds the grid to the new table.
        /// </summary>
        public void setDataSource(System.Data.DataTable dt) {
            ParamGridControl.DataSource = dt;
        }

        private void xCNC110010_Load(object sender, EventArgs e)
        {
            // Copies the form's Name into FormNameBarStaticItem when the form loads.
            FormNameBarStaticItem.Caption = Name;
        }

        private void AceptarbarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.Close();
        }

        private void VistaPreviabarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            ParamGridControl.ShowPrintPreview();
        }

        private void BuscarbarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Pinning the find panel with AlwaysVisible, or unpinning it, based on whether it is
            // shown now makes the button act as a show/hide toggle.
            if (ParametrosGridView.IsFindPanelVisible)
            {
                ParametrosGridView.OptionsFind.AlwaysVisible = false;
            }
            else
            {
                ParametrosGridView.OptionsFind.AlwaysVisible = true;
            }
        }

        private void ExportExcelbarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            using (System.Windows.Forms.SaveFileDialog DialogoGuarda = new System.Windows.Forms.SaveFileDialog())
            {
                DialogoGuarda.Filter = "Exel (2010) (.xlsx)|*.xlsx";
                // Any dialog result other than Cancel goes on to export.
                if (DialogoGuarda.ShowDialog() != System.Windows.Forms.DialogResult.Cancel)
                {
                    ExportToExceltoPdf(DialogoGuarda.FileName, ParametrosGridView, ParamGridControl, true);
                }

            }
        }

        private void ExportarPDFbarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            using (System.Windows.Forms.SaveFileDialog DialogoGuarda = new System.Windows.Forms.SaveFileDialog())
            {
                DialogoGuarda.Filter = "PDF (.pdf)|*.pdf";
                if (DialogoGuarda.ShowDialog() != System.Windows.Forms.DialogResult.Cancel)
                {
                    ExportToExceltoPdf(DialogoGuarda.FileName, ParametrosGridView, ParamGridControl, true);
                }
            }
        }

        private void ExportToExceltoPdf(string FileName, GridView DataView, DevExpress.XtraGrid.GridControl GridC, bool AutoSize)
        {
            // Extension keeps the leading dot and the name's case, so "a.XLSX" gives ".XLSX"; that
            // matches no case below, and then nothing is exported.
            string myExtension = new System.IO.FileInfo(FileName).Extension;

            // These settings are written to the live view and stay set after the export, so later
            // print previews also use them.
            DataView.OptionsPrint.PrintFooter = false;
            DataView.OptionsPrint.UsePrintStyles = false;
            DataView.OptionsPrint.AutoWidth = AutoSize;
            DataView.OptionsPrint.ExpandAllDetails = true;
            DataView.OptionsPrint.ExpandAllGroups = true;
            DataView.OptionsBehavior.AutoPopulateColumns = true;
            DataView.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;

            DataView.BestFitColumns();

            // Text mode writes cell values as their displayed text, and SingleFile puts the export
            // in one file; these options are used only by the .xlsx case.
            XlsxExportOptions xlsxExportOptions = new XlsxExportOptions(TextExportMode.Text);
            xlsxExportOptions.ExportMode = XlsxExportMode.SingleFile;


            switch (myExtension)
            {
                case ".xls":
                    GridC.ExportToXls(FileName);
                    break;
                case ".xlsx":
                    GridC.ExportToXlsx(FileName, xlsxExportOptions);
                    break;
                case ".pdf":
                    GridC.ExportToPdf(FileName);
                    break;
            }


            // The only success test is whether the file exists, so an older file with the same
            // path also passes. Process.Start opens it with the program associated with its
            // extension.
            if (System.IO.File.Exists(FileName))
            {
                try
                {
                    System.Diagnostics.Process.Start(FileName);
                }
                catch (Exception)
                {
                    System.Windows.Forms.MessageBox.Show("El archivo no se pudo abrir." + System.Environment.NewLine + System.Environment.NewLine + "Path: " + FileName, "Error!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                }
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("El archivo no se pudo guardar." + System.Environment.NewLine + System.Environment.NewLine + "Path: " + FileName, "Error!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }

            // Appears after either branch, even after one of the error messages.
            System.Windows.Forms.MessageBox.Show("Exportación Terminada", "Exportación", System.Windows.Forms.MessageBoxButtons.OK);

        }


    }
}
