/*
 * Loads the first sheet of an Excel file into the shared table dtReport, lets the user tick rows
 * (the boolean Seleccion column) and build a PDF mark text for each one from a prefix plus its
 * OrdenDeBusqueda value, and can export the grid back to Excel. Mark settings are kept per row in
 * ListMarkingConfigurationInfo, keyed by the row's No value, and MarkingConfigurationInfo holds
 * the configuration picked in the lookup. LoadDataDocument must run first, because it fills
 * dtReport and resets that list and the picked configuration. SaveConfigMarks then needs a picked
 * configuration before it builds marks. The methods in the thread region send progress, row
 * updates, completion and errors through Callback.FireEvent, each tagged with a StepCustom name.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using DevExpress.XtraEditors;
using LORVAVEX.MINETRA.Satelites.ContaNET.Core.BusinessLayer.PDFUtility;
using LORVAVEX.MINETRA.Satelites.ContaNET.Core.EntityLayer.PDFUtility;
using LORVAVEX.PROCNASA.BusinessLayer;
using LORVAVEX.PROCNASA.BackgroundTask;
using DevExpress.Data;
using DevExpress.XtraGrid.Columns;

namespace LORVAVEX.MINETRA.Satelites.ContaNET.WinForms.Forms.PDFUtility
{
    public partial class xPUP100012 : LORVAVEX.MINETRA.WinForms.eBookGeneralRibbonForm
    {
        #region Eventos desde la WinForm

        /// <summary>
        /// Buscador Autocompleter de Marcas Guardadas
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MarkSearchLookUpEdit_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Convert.ToInt32 turns a null EditValue into 0, so clearing the lookup searches
                // for Id 0. A value that is not numeric throws, and the catch shows the error.
                int idSelected = Convert.ToInt32(MarkSearchLookUpEdit.EditValue);

                // When the saved list is null or empty, MarkingConfigurationInfo keeps whatever it
                // held before. Otherwise Find returns null when no Id matches, and that null
                // replaces the previous selection.
                if (MarkingPDFBAL.MarkingConfigurationsInfo != null && MarkingPDFBAL.MarkingConfigurationsInfo.Configurations.Count > 0)
                {
                    //Buscamos la configuracion de Marca que ha seleccionado
                    MarkingConfigurationInfo = MarkingPDFBAL.MarkingConfigurationsInfo.Configurations.Find(x => x.Id == idSelected);
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show("MarkSearchLookupEdit_EditValueChanged: " + ex.Message);
            }
        }

        /// <summary>
        /// Chek de al generar el documento tendra la marca ya sea
        ///    *De fila Solamente
        ///    *O pagina completa
        ///        Primera
        ///        Siguientes
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnlyPDFMarksCheckEdit_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // The first-page option can be used only while OnlyPDFMarksCheckEdit is checked.
                // Unchecking disables it but leaves its checked state as it was.
                if (OnlyPDFMarksCheckEdit.Checked)
                {
                    SaveFirstPageCheckEdit.Enabled = true;
                }
                else
                {
                    SaveFirstPageCheckEdit.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("OnlyPDFMarksCheckEdit_Checked: " + ex.Message, "Información", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Guardar Cambios en la tabla
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SaveChangesGridSimpleButton_Click(object sender, EventArgs e)
        {
            try
            {
                // The grid edits dtReport directly, so its rows already hold the changes. This
                // prompt only decides whether they are committed.
                DialogResult result = MessageBox.Show("Se han modificado los valores de la tabla" + Environment.NewLine + "¿Desea aplicar los cambios?", "Pregunta", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (result == DialogResult.Yes)
                {
                    // AcceptChanges makes the current values the new baseline. After this,
                    // RejectChanges in the restore button can no longer undo these edits.
                    dtReport.AcceptChanges();

                    //Actualizamos Campo marca
                    if (ListMarkingConfigurationInfo != null && ListMarkingConfigurationInfo.Count > 0)
                    {
                        // The edited MarcaEnPDF text of each ticked row is copied to the
                        // configuration whose Id equals the row's No. For example, a row with No 3
                        // and MarcaEnPDF "BCO-3" sets Text to "BCO-3" on configuration 3.
                        foreach (DataRow row in dtReport.Select("Seleccion = true"))
                        {
                            // A selected row with no configuration yet is skipped.
                            CLS_MarkingConfiguration_Info config = ListMarkingConfigurationInfo.Find(x => x.Id == Convert.ToInt32(row["No"]));
                            if (config != null)
                                config.Text = Convert.ToString(row["MarcaEnPDF"]);
                        }
                    }


                    // Both buttons are disabled because no pending edit remains once the changes
                    // are committed.
                    SaveChangesGridSimpleButton.Enabled = false;
                    RestoreChangesSimpleButton.Enabled = false;

                    MessageBox.Show("Cambios aplicados", "Información", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("SaveChangesGridSimpleButton_Click: " + ex.Message, "Información", MessageBoxButtons.OK, MessageBoxIcon.Warning);

            }
        }

        /// <summary>
        /// Restablecer cambios en la tabla
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void RestoreChangesSimpleButton_Click(object sender, EventArgs e)
        {
            try
            {
                DialogResult result = MessageBox.Show("Se restablecerán los valores de la tabla" + Environment.NewLine + "¿Desea continuar?", "Pregunta", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (result == DialogResult.Yes)
                {
                    // RejectChanges puts every row of dtReport, ticked or not, back to its last
                    // accepted values. ListMarkingConfigurationInfo is not touched, so its texts
                    // keep what the last save copied into them.
                    dtReport.RejectChanges();

                    SaveChangesGridSimpleButton.Enabled = false;
                    RestoreChangesSimpleButton.Enabled = false;

                    MessageBox.Show("Se ha restablecido la información", "Información", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("SaveChangesGridSimpleButton_Click: " + ex.Message, "Información", MessageBoxButtons.OK, MessageBoxIcon.Warning);

            }
        }

        private void ColumnMarkComboBoxEdit_BeforePopup(object sender, EventArgs e)
        {

        }
        #endregion

        #region Metodos Privados
        /// <summary>
        /// Exportar a Excel antes marcado
        /// </summary>
        /// <param name="FileName"></param>
        /// <param name="DataView"></param>
        /// <param name="GridC"></param>
        /// <param name="AutoSize"></param>
        private void ExportToExceltoPdf(string FileName, DevExpress.XtraGrid.Views.Grid.GridView DataView, DevExpress.XtraGrid.GridControl GridC, Boolean AutoSize)
        {
            // FileInfo.Extension keeps the leading dot and the file's own case. Only exactly
            // ".xls" or ".xlsx" triggers an export, and for any other name the existence check
            // below reports on whatever is already at that path.
            string Extension = new FileInfo(FileName).Extension;
            // The view's print options are set here, before the grid control exports.
            DataView.OptionsPrint.PrintFooter = false;
            DataView.OptionsPrint.UsePrintStyles = false;
            DataView.OptionsPrint.PrintDetails = true;
            DataView.OptionsPrint.PrintPreview = true;
            DataView.OptionsPrint.AutoWidth = AutoSize;
            DataView.OptionsPrint.ExpandAllDetails = true;
            DataView.OptionsPrint.ExpandAllGroups = true;
            DataView.OptionsBehavior.AutoPopulateColumns = true;
            DataView.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            DataView.BestFitColumns();

            // The options are built with TextExportMode.Text, but Value then replaces it, so the
            // .xlsx export writes underlying cell values instead of display text. The .xls branch
            // does not use these options.
            DevExpress.XtraPrinting.XlsxExportOptions options = new DevExpress.XtraPrinting.XlsxExportOptions(DevExpress.XtraPrinting.TextExportMode.Text);
            options.ExportMode = DevExpress.XtraPrinting.XlsxExportMode.SingleFile; // or XlsxExportMode.SingleFilePageByPage
            options.TextExportMode = DevExpress.XtraPrinting.TextExportMode.Value;

            switch (Extension)
            {
                case ".xls":
                    GridC.ExportToXls(FileName);
                    break;
                case ".xlsx":
                    GridC.ExportToXlsx(FileName, options);
                    break;
            }

            // Process.Start on a file path opens it with the application registered for its
            // extension. If opening fails, only a message is shown.
            if (File.Exists(FileName))
            {
                try
                {
                    System.Diagnostics.Process.Start(FileName);
                }
                catch
                {
                    MessageBox.Show("El archivo no se pudo abrir." + Environment.NewLine + Environment.NewLine + "Path: " + FileName, "Error!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else
            {
                MessageBox.Show("El archivo no se pudo guardar." + Environment.NewLine + Environment.NewLine + "Path: " + FileName, "Error!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // The completion message appears on every path, including after either error message
            // above.
            MessageBox.Show("Exportación Terminada", "Exportación", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Valida la configuración de la Marca PDF
        /// </summary>
        /// <returns></returns>
        private bool ValidForm()
        {
            try
            {
                // The checks run in order and the first failure wins. Each failure throws so that
                // the single catch can show its text and return false.
                if (PDFTypeMarkcomboBoxEdit.SelectedIndex < 0)
                {
                    throw new Exception("No ha seleccionado el tipo de marca");
                }
                else if (PDFTypeMarkcomboBoxEdit.SelectedIndex == 2 && FieldMarkcomboBoxEdit.SelectedIndex < 0)
                {
                    throw new Exception("No ha seleccionado la columna a ordenar");
                }
                else if (PositionMarkcomboBoxEdit.SelectedIndex < 0)
                {
                    throw new Exception("No ha seleccionado la posición de la marca");
                }
                else if (String.IsNullOrEmpty(Convert.ToString(ImportComboBoxEdit.SelectedItem)))
                {
                    throw new Exception("Debe tener una columna asignada al importe");
                }
                else if (String.IsNullOrEmpty(Convert.ToString(DateComboBoxEdit.SelectedItem)))
                {
                    throw new Exception("Debe seleccionar la columna de fecha para buscar los movimientos");
                }

                // This uses the grid's own row selection, which is separate from the Seleccion
                // column that SaveConfigMarks and ChangeColumnsValue filter on.
                int[] Filas = MovementsGridView.GetSelectedRows();
                if (Filas == null || Filas.Length == 0)
                {
                    throw new Exception("Seleccione por lo menos un registro para buscar en el PDF");
                }

                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Información", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }
        }

        /// <summary>
        /// Cargo lista de posiciones
        /// </summary>
        private void LoadPositions()
        {
            // A single position entry is added and selected, so the position index passed on from
            // this combo is 0 after one call. Each further call appends another copy of the entry.
            PositionMarkcomboBoxEdit.Properties.Items.Add("Posición en PDF");
            PositionMarkcomboBoxEdit.SelectedIndex = 0;
        }

        /// <summary>
        /// Carga la tabla de formatos de fecha y moneda
        /// </summary>
        private void LoadFormatFields()
        {
            // Ids run continuously across both lists. Id 0 means no format, date formats come
            // next, then currency formats. For example, with 3 date formats and 2 currency
            // formats, Ids 1 to 3 are "FECHA" and Ids 4 to 5 are "NUMERO".
            dtFormats = new DataTable();
            dtFormats.Columns.Add("Id", typeof(int));
            dtFormats.Columns.Add("Name", typeof(string));
            dtFormats.Columns.Add("Type", typeof(string));

            dtFormats.Rows.Add(0, "Sin Formato", String.Empty);

            int i = 1;
            foreach (string format in CLS_PDFUtility.FormatosFecha)
            {
                dtFormats.Rows.Add(i, format, "FECHA");
                i++;
            }
            foreach (string format in CLS_PDFUtility.FormatosMoneda)
            {
                dtFormats.Rows.Add(i, format, "NUMERO");
                i++;
            }
        }

        /// <summary>
        /// Carga Plantillas si ya existe archivo de configuración
        /// </summary>
        /// <returns></returns>
        private List<string> LoadTemplates()
        {
            try
            {
                // A missing configuration (null) yields an empty list, and template names keep
                // their stored order. Any exception yields null instead, so callers meet both
                // empty and null results.
                CLS_PDFUtility.TemplatesPDFInfo temp = CLS_PDFUtility.LoadConfig<CLS_PDFUtility.TemplatesPDFInfo>(CLS_PDFUtility.FileNameConfigTemplateExcel);
                List<string> listTemplatesName = new List<string>();
                if (temp == null)
                {
                    temp = new CLS_PDFUtility.TemplatesPDFInfo();
                }
                else
                {
                    foreach (CLS_PDFUtility.TemplatePDFInfo t in temp.Templates)
                    {
                        listTemplatesName.Add(t.TemplateName);

                    }
                }
                return listTemplatesName;
            }
            catch (Exception ex)
            {
                MessageBox.Show("LoadTemplates: " + ex.Message, "Información", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return null;
            }
        }

        /// <summary>
        /// Cargar Campos de la plantilla
        /// </summary>
        private void LoadFields()
        {
            try
            {
                // Fields is rebuilt on every call, so earlier entries are dropped. The two names
                // are placeholders that SaveConfigMarks looks for in the stored templates and
                // renames to the columns the user chose.
                Fields = new List<CLS_PDFUtility.Field>();

                Fields.Add(new CLS_PDFUtility.Field()
                {
                    Name = "FechaMovimientoBanco",
                    Type = CLS_PDFUtility.FieldType.DATE,
                    Format = "",
                    Preview = "",
                    Selected = true

                });
                Fields.Add(new CLS_PDFUtility.Field()
                {
                    Name = "Importe",
                    Type = CLS_PDFUtility.FieldType.CURRENCY,
                    Format = "",
                    Preview = "",
                    Selected = true
                });

            }
            catch (Exception ex)
            {
                MessageBox.Show("LoadFields: " + ex.Message, "Información", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Carga configuración de tipos
        /// </summary>
        private void LoadConfigControls()
        {
            // AddRange appends to the existing items, and the first item is then selected as the
            // default mark type.
            PDFTypeMarkcomboBoxEdit.Properties.Items.AddRange(CLS_PDFUtility.TypeMarking);
            PDFTypeMarkcomboBoxEdit.SelectedIndex = 0;
        }

        #endregion
        #region Procedimientos del Thread

        /// <summary>
        /// Carga configuración del archivo
        /// </summary>
        /// <param name="FileName"></param>
        private void LoadDataDocument(string FileName)
        {
            try
            {
                // columnAccountNumberSelected is cleared so that a column name from the previous
                // file is not used against the new table.
                Callback.FireEvent(new CLS_BackgroundTask.CLS_BackgroundResponseInfo() { StepCustom = "SHOWSPLASH", MssgGral = "Por favor, espere un momento", MssgDet = "Abriendo Documento" });
                columnAccountNumberSelected = string.Empty;

                FileInfo fileConfig = new FileInfo(FileName);
                
                DataSet XLSData = new DataSet();
                if (fileConfig.Extension == ".xls")
                {
                    // .xls files are read with the current culture and FormattedText, so cell
                    // values arrive as the text shown in the sheet. Every other extension goes to
                    // CLS_Excel.GetExcelDataXLSX.
                    XLSData = SpreadsheetGear.Factory.GetWorkbook(FileName, System.Globalization.CultureInfo.CurrentCulture).GetDataSet(SpreadsheetGear.Data.GetDataFlags.FormattedText);
                }
                else
                {
                    XLSData = CLS_Excel.GetExcelDataXLSX(FileName);                    
                }

                // Only the first table is used. When it is missing or has no rows, dtReport and
                // the mark lists keep their old contents, and only FINISHCONFIG is fired.
                if (XLSData != null && XLSData.Tables.Count > 0 && XLSData.Tables[0].Rows.Count > 0)
                {
                    // DoEvents processes pending window messages before the shared fields are
                    // replaced.
                    Application.DoEvents();
                    dtReport = XLSData.Tables[0];
                    ListExcelColumns = new List<string>();
                    // A new document starts with no marks and no picked configuration, so Ids from
                    // the old file cannot match rows of the new one.
                    ListMarkingConfigurationInfo = new List<CLS_MarkingConfiguration_Info>();
                    MarkingConfigurationInfo = null;
                    //Cargamos combobox de columnas
                    foreach (DataColumn column in dtReport.Columns)
                    {
                        ListExcelColumns.Add(column.ColumnName);
                    }


                    Callback.FireEvent(new CLS_BackgroundTask.CLS_BackgroundResponseInfo() { StepCustom = "SHOWSPLASH", MssgGral = "Por favor, espere un momento", MssgDet = "Cargando contenido" });

                    // SETDATASOURCEEXCEL is fired only after dtReport and ListExcelColumns have
                    // both been filled.
                    Callback.FireEvent(new CLS_BackgroundTask.CLS_BackgroundResponseInfo() { StepCustom = "SETDATASOURCEEXCEL" });
                }

                // FINISHCONFIG is fired whether or not the file had data.
                Callback.FireEvent(new CLS_BackgroundTask.CLS_BackgroundResponseInfo() { StepCustom = "FINISHCONFIG" });

            }
            catch (Exception ex)
            {
                Callback.FireEvent(new CLS_BackgroundTask.CLS_BackgroundResponseInfo() { StepCustom = "ERROR", MssgError = "SaveConfigMarks: " + ex.Message });
            }
        }

        /// <summary>
        /// Aplica la configuración de la marca a los registros seleccionados
        /// </summary>
        private void SaveConfigMarks(string markText, int positionIndex, int pdfTypeMarkIndex, string importColumn, string dateColumn, string groupColumn, bool OnlyRow)
        {
            try
            {

                Callback.FireEvent(new CLS_BackgroundTask.CLS_BackgroundResponseInfo() { StepCustom = "SHOWSPLASH", MssgGral = "Por favor, espere un momento", MssgDet = "Guardando Configuración" });

                if (MarkingConfigurationInfo == null)
                {
                    MessageBox.Show("No ha diseñado la Marca", "Información", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }


                // The templates are reloaded from file on every call, so the renaming below always
                // starts from the stored names "Importe" and "FechaMovimientoBanco". A null result
                // makes the loop throw, and the catch reports that as an ERROR step.
                TempListTemplates = CLS_PDFUtility.LoadConfig<CLS_PDFUtility.TemplatesPDFInfo>(CLS_PDFUtility.FileNameConfigTemplateExcel);

                foreach (CLS_PDFUtility.TemplatePDFInfo ft in TempListTemplates.Templates)
                {
                    foreach (CLS_PDFUtility.Field f in ft.Fields)
                    {
                        // Example: with importColumn "Monto", the field named "Importe" becomes
                        // "Monto" and is marked selected. Both checks run on the same field in
                        // turn, so if importColumn were "FechaMovimientoBanco" the date rule would
                        // then apply to that field as well.
                        if (f.Name == "Importe")
                        {
                            f.Name = importColumn;
                            f.Selected = true;
                        }
                        if (f.Name == "FechaMovimientoBanco")
                        {
                            // With no date column, the field keeps its placeholder name but is
                            // unselected.
                            if (!String.IsNullOrEmpty(dateColumn))
                            {
                                f.Name = dateColumn;
                                f.Selected = true;
                            }
                            else
                            {
                                f.Selected = false;
                            }

                        }
                    }
                }
                GroupColumnSelected = groupColumn;
                // GroupColumnSelected and the renamed templates are stored for later use by the
                // marking logic.
                MarkingPDFBAL.TemplatesPDFInfo = TempListTemplates;

                DataRow[] drSelected = dtReport.Select("Seleccion = true");
                DataTable tempDtReport;
                // CopyToDataTable throws on an empty sequence, hence the length check. Ticked rows
                // are copied into a separate table, while with no row ticked the whole dtReport is
                // used directly.
                if(drSelected != null && drSelected.Length > 0)
                {
                    tempDtReport = dtReport.Select("Seleccion = true").CopyToDataTable();
                }
                else
                {
                    tempDtReport = this.dtReport;
                }
                if (tempDtReport != null && tempDtReport.Rows.Count > 0)
                {
                    if (ListMarkingConfigurationInfo == null)
                    {
                        ListMarkingConfigurationInfo = new List<CLS_MarkingConfiguration_Info>();
                    }

                    // The combo index is cast straight to the Posicion enum, and pdfTypeMarkIndex
                    // to PDFTypeMarking, so both enums must follow the order of their combo items.
                    MarkingConfigurationInfo.Mark.Position = (CLS_PDFUtility.Posicion)positionIndex;
                    CLS_PDFUtility.PDFTypeMarking typeMark = (CLS_PDFUtility.PDFTypeMarking)pdfTypeMarkIndex;
                    foreach (DataRow row in tempDtReport.Rows)
                    {
                        // Each row is identified by its No value. The mark is the prefix followed
                        // by the row's search order. For example, markText "BCO-" with order "7"
                        // gives "BCO-7".
                        int index = Convert.ToInt32(row["No"]);
                        string order = Convert.ToString(row["OrdenDeBusqueda"]);
                        string valueMark = "";
                        if (typeMark == CLS_PDFUtility.PDFTypeMarking.ORDER_SEARCH)
                        {
                            valueMark = markText + order;
                        }
                        else
                        {
                            valueMark = markText + order;
                        }
                        string newAccountNumbermarkPDFTemp = "";
                        // A blank search order sends an empty mark to the grid, while the stored
                        // configuration below still gets the bare prefix as its Text.
                        if (!String.IsNullOrWhiteSpace(order))
                            newAccountNumbermarkPDFTemp = valueMark;


                        // IntValue is No minus 1, which treats No as the 1-based position of the
                        // row in the grid. For example, No 5 addresses grid row index 4.
                        Callback.FireEvent(new CLS_BackgroundTask.CLS_BackgroundResponseInfo() { StepCustom = "SETMARKPDFVALUE", IntValue = Convert.ToInt32(row["No"]) - 1, StrValue = newAccountNumbermarkPDFTemp });

                        // Entries that already exist for this Id are updated in place. Otherwise
                        // one new entry is added, so running this again over the same rows does
                        // not add duplicates.
                        List<CLS_MarkingConfiguration_Info> list = ListMarkingConfigurationInfo.FindAll(x => x.Id == index);
                        if (list.Count > 0)
                        {
                            foreach (CLS_MarkingConfiguration_Info markInfo in list)
                            {
                                // isRow is written on the picked configuration's Mark before that
                                // Mark is assigned to the entry.
                                MarkingConfigurationInfo.Mark.isRow = OnlyRow;
                                markInfo.Text = valueMark;
                                markInfo.Prefix = markText;
                                markInfo.Mark = MarkingConfigurationInfo.Mark;
                                markInfo.Row = MarkingConfigurationInfo.Row;
                            }
                        }
                        else
                        {
                            MarkingConfigurationInfo.Mark.isRow = OnlyRow;
                            CLS_MarkingConfiguration_Info DATA = new CLS_MarkingConfiguration_Info()
                            {
                                Id = index,
                                Text = valueMark,
                                Prefix = markText,
                                Row = MarkingConfigurationInfo.Row,
                                Mark = MarkingConfigurationInfo.Mark
                            };
                            ListMarkingConfigurationInfo.Add(DATA);
                        }
                        
                    }                    
                    
                    // This success step fires only when at least one row was processed.
                    Callback.FireEvent(new CLS_BackgroundTask.CLS_BackgroundResponseInfo() { StepCustom = "FINISHCONFIG", StrValue = "Aplicado correctamente" + Environment.NewLine + "Clic en Buscar Movimientos para iniciar busqueda en los archivos PDF " });


                }
            }
            catch (Exception ex)
            {
                Callback.FireEvent(new CLS_BackgroundTask.CLS_BackgroundResponseInfo() { StepCustom = "ERROR", MssgError = "SaveConfigMarks: " + ex.Message });
            }
        }
        
        /// <summary>
        /// Actualiza el orden de búsqueda y la marca del registro editado y de los siguientes
        /// </summary>
        private void ChangeColumnsValue(int idSelected, string column, string valuePushed, string typeOrder, string typeMark)
        {
            try
            {

                // Edits to any column other than OrdenDeBusqueda fire nothing at all.
                if (column == "OrdenDeBusqueda")
                {
                    Callback.FireEvent(new CLS_BackgroundTask.CLS_BackgroundResponseInfo() { StepCustom = "SHOWSPLASH", MssgGral = "Por favor, espere un momento", MssgDet = "Actualizando tabla" });
                    // Only ticked rows are copied. With none ticked, CopyToDataTable throws, and
                    // the catch reports an ERROR step.
                    DataTable tempDtReport = dtReport.Select("Seleccion = true").CopyToDataTable();
                    int length;
                    // In "Consecutivo" mode the edited row takes the typed value, and each later
                    // ticked row with an order is sent its own order plus one, not a value counted
                    // on from the typed one.
                    if (typeOrder == "Consecutivo")
                    {
                        foreach (DataRow row in tempDtReport.Rows)
                        {
                            bool IncrementValue = false;
                            string newAccountNumbermarkPDFTemp = Convert.ToString(row["MarcaEnPDF"]);
                            
                            if (Convert.ToInt32(row["No"]) - 1 == idSelected && !String.IsNullOrEmpty(Convert.ToString(row["OrdenDeBusqueda"])))
                            {
                                newAccountNumbermarkPDFTemp = Convert.ToString(row["MarcaEnPDF"]);
                                // Only for the "Orden de Búsqueda" mark type is the text rebuilt.
                                // The old order's length is cut from the end of MarcaEnPDF and the
                                // new value appended. For example, "BCO-7" with order "7" and
                                // typed "12" becomes "BCO-12". For other types the mark is sent
                                // unchanged.
                                if (typeMark == "Orden de Búsqueda")
                                {
                                    length = Convert.ToString(row["OrdenDeBusqueda"]).Length;
                                    newAccountNumbermarkPDFTemp = newAccountNumbermarkPDFTemp.Substring(0, newAccountNumbermarkPDFTemp.Length - length) + valuePushed;
                                }
                                // BoolValue false marks this as the edited row itself.
                                // DecimalValue carries the typed order, which must be an integer
                                // or Convert throws and the catch reports an ERROR step.
                                Callback.FireEvent(new CLS_BackgroundTask.CLS_BackgroundResponseInfo() { StepCustom = "UPDATENEXTROWS", IntValue = Convert.ToInt32(row["No"]) - 1, StrValue = newAccountNumbermarkPDFTemp, BoolValue = IncrementValue, DecimalValue = Convert.ToInt32(valuePushed) });
                            }
                            if (Convert.ToInt32(row["No"]) - 1 > idSelected && !String.IsNullOrEmpty(Convert.ToString(row["OrdenDeBusqueda"])))
                            {
                                // A row whose order is "8" gets NextValue 9, so its mark "BCO-8"
                                // becomes "BCO-9". BoolValue true flags it as a following row.
                                int NextValue = Convert.ToInt32(Convert.ToString(row["OrdenDeBusqueda"])) + 1;
                                newAccountNumbermarkPDFTemp = Convert.ToString(row["MarcaEnPDF"]);
                                IncrementValue = true;
                                if (typeMark == "Orden de Búsqueda")
                                {
                                    length = Convert.ToString(row["OrdenDeBusqueda"]).Length;
                                    newAccountNumbermarkPDFTemp = newAccountNumbermarkPDFTemp.Substring(0, newAccountNumbermarkPDFTemp.Length - length) + Convert.ToString(NextValue);
                                }
                                Callback.FireEvent(new CLS_BackgroundTask.CLS_BackgroundResponseInfo() { StepCustom = "UPDATENEXTROWS", IntValue = Convert.ToInt32(row["No"]) - 1, StrValue = newAccountNumbermarkPDFTemp, BoolValue = IncrementValue, DecimalValue = NextValue });
                            }
                        }
                    }
                    else
                    {
                        // Otherwise only rows whose value in columnAccountNumberSelected equals
                        // the edited row's value are renumbered. idSelected indexes dtReport.Rows
                        // by position, and a column name that does not exist, such as the empty
                        // string set on load, makes the row indexer throw.
                        string valueToCompare = Convert.ToString(dtReport.Rows[idSelected][columnAccountNumberSelected]);
                        foreach (DataRow row in tempDtReport.Rows)
                        {
                            string newAccountNumbermarkPDFTemp = Convert.ToString(row["MarcaEnPDF"]);

                            bool IncrementValue = false;
                            if (Convert.ToInt32(row["No"]) - 1 == idSelected && !String.IsNullOrEmpty(Convert.ToString(row["OrdenDeBusqueda"])) && Convert.ToString(row[columnAccountNumberSelected]) == valueToCompare)
                            {
                                newAccountNumbermarkPDFTemp = Convert.ToString(row["MarcaEnPDF"]);
                                if (typeMark == "Orden de Búsqueda")
                                {
                                    length = Convert.ToString(row["OrdenDeBusqueda"]).Length;
                                    // An empty mark keeps nothing, so the result is just the typed
                                    // value.
                                    newAccountNumbermarkPDFTemp = newAccountNumbermarkPDFTemp.Substring(0, newAccountNumbermarkPDFTemp.Length > 0 ? newAccountNumbermarkPDFTemp.Length - length : 0) + valuePushed;
                                }
                                Callback.FireEvent(new CLS_BackgroundTask.CLS_BackgroundResponseInfo() { StepCustom = "UPDATENEXTROWS", IntValue = Convert.ToInt32(row["No"]) - 1, StrValue = newAccountNumbermarkPDFTemp, BoolValue = IncrementValue, DecimalValue = Convert.ToInt32(valuePushed) });
                            }
                            if (Convert.ToInt32(row["No"]) - 1 > idSelected && Convert.ToString(row[columnAccountNumberSelected]) == valueToCompare && !String.IsNullOrEmpty(Convert.ToString(row["OrdenDeBusqueda"])))
                            {
                                // Same increment as the consecutive branch, limited to rows that
                                // share the edited row's value in the chosen column.
                                int NextValue = Convert.ToInt32(row["OrdenDeBusqueda"]) + 1;
                                IncrementValue = true;
                                if (typeMark == "Orden de Búsqueda")
                                {
                                    length = Convert.ToString(row["OrdenDeBusqueda"]).Length;
                                    newAccountNumbermarkPDFTemp = newAccountNumbermarkPDFTemp.Substring(0, newAccountNumbermarkPDFTemp.Length - length) + Convert.ToString(NextValue);
                                }

                                Callback.FireEvent(new CLS_BackgroundTask.CLS_BackgroundResponseInfo() { StepCustom = "UPDATENEXTROWS", IntValue = Convert.ToInt32(row["No"]) - 1, StrValue = newAccountNumbermarkPDFTemp, BoolValue = IncrementValue, DecimalValue = NextValue });
                            }
                        }
                    }

                    // SHOWBUTTONS is fired after every row has been sent, and only for
                    // OrdenDeBusqueda edits.
                    Callback.FireEvent(new CLS_BackgroundTask.CLS_BackgroundResponseInfo() { StepCustom = "SHOWBUTTONS" });
                }

            }
            catch (Exception ex)
            {
                Callback.FireEvent(new CLS_BackgroundTask.CLS_BackgroundResponseInfo() { StepCustom = "ERROR", MssgError = "ChangeColumnsValue: " + ex.Message });
            }
        }


        /// <summary>
        /// Carga totales
        /// </summary>
        private void LoadNumericTotals()
        {
            try
            {

                // Only columns typed Double, Single or Decimal get the currency format. Text
                // columns, such as those read with FormattedText, are left as they are.
                Type[] numericTypes = new Type[] { typeof(Double), typeof(Single), typeof(Decimal) };
                if (dtReport != null && dtReport.Rows.Count > 0)
                {
                    //Limpiamos totales
                    MovementsGridView.GroupSummary.Clear();
                    // The loop runs over the grid's column count and reads the dtReport column at
                    // the same index, so the grid columns must match dtReport in count and order.
                    for (int i = 0; i < MovementsGridView.Columns.Count; i++)
                    {
                        DataColumn column = dtReport.Columns[i];

                        // Every column is set editable, but all except OrdenDeBusqueda are
                        // read-only, so only the search order can be typed in. Edits there are
                        // what ChangeColumnsValue processes.
                        MovementsGridView.Columns[column.ColumnName].OptionsColumn.AllowEdit = true;
                        if (column.ColumnName == "OrdenDeBusqueda")
                        {
                            MovementsGridView.Columns[column.ColumnName].OptionsColumn.ReadOnly = false;
                        }
                        else {
                            MovementsGridView.Columns[column.ColumnName].OptionsColumn.ReadOnly = true;
                        }
                        if (numericTypes.ToList().FindAll(x => x == column.DataType).Count > 0)
                        {
                            //agregando formato
                            MovementsGridView.Columns[column.ColumnName].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                            // "{0:C2}" shows the current culture's currency symbol with two
                            // decimals. For example, 1234.5 may show as "$1,234.50".
                            MovementsGridView.Columns[column.ColumnName].DisplayFormat.FormatString = "{0:C2}";
                        }
                        // A count summary is added only for the first column: a group count and a
                        // column count formatted with "{0:N0}", with no decimals. The Find check
                        // keeps a second group count for the same field from being added.
                        if (i == 0 && MovementsGridView.GroupSummary.ToList().Find(x => x.FieldName == column.ColumnName) == null)
                        {
                            MovementsGridView.GroupSummary.Add(SummaryItemType.Count, column.ColumnName, MovementsGridView.Columns[column.ColumnName]);
                            //Agregando formato
                            MovementsGridView.Columns[column.ColumnName].Summary.Add(SummaryItemType.Count, column.ColumnName, "{0:N0}");
                        }
                    }

                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("LoadNumericTotals: " + ex.Message, "Información", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        #endregion
    }
}
