/*
 * Loads a spreadsheet of bank movements into dtReport, lets the user build one PDF mark per row,
 * and keeps ListMarkingConfigurationInfo in step with the grid, matching each configuration to a
 * row through the row's "No" value. LoadDataDocument has to run first, because it replaces
 * dtReport and clears both the configuration list and the current MarkingConfigurationInfo.
 * SaveConfigMarks and ChangeColumnsValue then read and rewrite the selected rows. They report
 * progress, grid updates and errors only through Callback.FireEvent, tagging each event with a
 * StepCustom code. The event handlers choose the current mark, commit or roll back grid edits, and
 * check the form before a search, while the Load helpers fill combo boxes and default tables.
 */
#region *************************** using ***********************************
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.Utils.Extensions;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using LORVAVEX.MINETRA.Satelites.ConteNET.ContaNetCore.BusinessLayer.PDFUtility;
using LORVAVEX.MINETRA.Satelites.ConteNET.ContaNetCore.EntityLayer.PDFUtility;
using LORVAVEX.MINETRA.Satelites.ConteNET.Properties;
using LORVAVEX.MINETRA.WinForms;
using LORVAVEX.PROCNASA.BackgroundTask;
using LORVAVEX.PROCNASA.BusinessLayer;
using SpreadsheetGear;
using SpreadsheetGear.Data;
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;

#endregion *************************** using ***********************************

namespace LORVAVEX.MINETRA.Satelites.ContaNET.WinForms.Forms.PDFUtility
{
    public partial class PdfMarkingForm2 : eBookGeneralRibbonForm
    {
        #region ********* Eventos de controles *********
        /// <summary>
        /// Makes the mark picked in the lookup the current MarkingConfigurationInfo. A null
        /// EditValue converts to 0, and an Id with no match makes Find return null, so the current
        /// mark is cleared. When no configurations are loaded the previous value is kept. A value
        /// that is not numeric throws a FormatException, which is caught and shown.
        /// </summary>
        private void MarkSearchLookUpEdit_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                int id = Convert.ToInt32(MarkSearchLookUpEdit.EditValue);

                if (MarkingPDFBAL.MarkingConfigurationsInfo != null && MarkingPDFBAL.MarkingConfigurationsInfo.Configurations.Count > 0)
                {
                    MarkingConfigurationInfo = MarkingPDFBAL.MarkingConfigurationsInfo.Configurations.Find(x => x.Id == id);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("MarkSearchLookupEdit_EditValueChanged: " + ex.Message);
            }
        }
        private void OnlyPDFMarksCheckEdit_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // The first-page option can only be changed while the PDF-marks-only option is
                // checked.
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
        private void SaveChangesGridSimpleButton_Click(object sender, EventArgs e)
        {
            try
            {
                if (MessageBox.Show("Se han modificado los valores de la tabla" + System.Environment.NewLine +
                     "¿Desea aplicar los cambios?",
                    "Pregunta", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // Commits the grid edits to dtReport first, so a later RejectChanges in
                    // RestoreChangesSimpleButton_Click can only undo edits made after this point.
                    dtReport.AcceptChanges();
                    if (ListMarkingConfigurationInfo != null && ListMarkingConfigurationInfo.Count > 0)
                    {
                        // A selected row with no configuration yet is skipped.
                        foreach (DataRow row in dtReport.Select("Seleccion = true"))
                        {
                            // Find returns only the first configuration whose Id equals the row's
                            // "No". If several share that Id, only that first one gets the edited
                            // MarcaEnPDF text.
                            CLS_MarkingConfiguration_Info config = ListMarkingConfigurationInfo.Find(x => x.Id == Convert.ToInt32(row["No"]));
                            if (config != null)
                                config.Text = Convert.ToString(row["MarcaEnPDF"]);
                        }
                    }
                    // With the edits committed there is nothing left to save or roll back, so both
                    // buttons are disabled.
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

        private void RestoreChangesSimpleButton_Click(object sender, EventArgs e)
        {
            try
            {
                if (MessageBox.Show("Se restablecerán los valores de la tabla" + System.Environment.NewLine +
                     "¿Desea continuar?",
                    "Pregunta", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // Returns every row of dtReport to its values as of the last AcceptChanges,
                    // which discards all grid edits made since the last save.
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

        /// <summary>
        /// Sets the grid's print options and fits the columns to their content, then exports the
        /// grid in a format picked from the extension of FileName. It opens the result with the
        /// shell's associated program, or reports that the file is missing. The closing
        /// "Exportación Terminada" message appears on every path, including after either error
        /// message.
        /// </summary>
        private void ExportToExceltoPdf(string FileName, GridView DataView, GridControl GridC, bool AutoSize)
        {
            FileInfo fi = new FileInfo(FileName);
            string FileExtension = fi.Extension;

            DataView.OptionsPrint.PrintFooter           = false;
            DataView.OptionsPrint.UsePrintStyles        = false;
            DataView.OptionsPrint.PrintDetails          = true;
            DataView.OptionsPrint.PrintPreview          = true;
            DataView.OptionsPrint.AutoWidth             = AutoSize;
            DataView.OptionsPrint.ExpandAllDetails      = true;
            DataView.OptionsPrint.ExpandAllGroups       = true;

            DataView.OptionsBehavior.AutoPopulateColumns = true;

            DataView.BorderStyle                        = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            DataView.BestFitColumns();

            // The object initializer runs after the constructor, so TextExportMode ends up as
            // Value rather than Text and cells are written as values, not display strings.
            // SingleFile sends the whole grid to one file.
            XlsxExportOptions xlsxOptions = new XlsxExportOptions(TextExportMode.Text)
            {
                ExportMode = XlsxExportMode.SingleFile,
                TextExportMode = TextExportMode.Value
            };

            // The match on the extension is case-sensitive. Any name that is not exactly ".xls" or
            // ".xlsx" (".XLSX" or ".pdf", for example) writes nothing and falls through to the
            // file-exists check.
            switch (FileExtension)
            {
                case ".xls":
                    GridC.ExportToXls(FileName);
                    break;
                case ".xlsx":

                    GridC.ExportToXlsx(FileName, xlsxOptions);
                    break;
                default:
                    break;
            }

            if (File.Exists(FileName))
            {
                try
                {
                    // Opens the file with the program registered for its extension. Any failure
                    // here is swallowed and shown as a "could not open" message, with the path.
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

            MessageBox.Show("Exportación Terminada", "Exportación", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Checks the form's choices in a fixed order. The first check that fails throws its
        /// message, which the catch shows before the method returns false, so the user sees one
        /// problem at a time.
        /// </summary>
        private bool ValidForm()
        {
            try
            {
                if (PDFTypeMarkcomboBoxEdit.SelectedIndex < 0)
                {
                    throw new Exception("No ha seleccionado el tipo de marca");
                }
                // The sort-column combo is required only when the third entry of the mark-type
                // list (index 2) is selected.
                if (PDFTypeMarkcomboBoxEdit.SelectedIndex == 2 && FieldMarkcomboBoxEdit.SelectedIndex < 0)
                {
                    throw new Exception("No ha seleccionado la columna a ordenar");
                }
                if (PositionMarkcomboBoxEdit.SelectedIndex < 0)
                {
                    throw new Exception("No ha seleccionado la posición de la marca");
                }
                // Convert.ToString of a null SelectedItem gives an empty string, so a combo with
                // nothing selected fails this check.
                if (string.IsNullOrEmpty(Convert.ToString(ImportComboBoxEdit.SelectedItem)))
                {
                    throw new Exception("Debe tener una columna asignada al importe");
                }
                if (string.IsNullOrEmpty(Convert.ToString(DateComboBoxEdit.SelectedItem)))
                {
                    throw new Exception("Debe seleccionar la columna de fecha para buscar los movimientos");
                }
                // GetSelectedRows returns the handles of the grid rows the user highlighted. At
                // least one is needed before any PDF is searched.
                int[] SelectedRows = MovementsGridView.GetSelectedRows();
                if (SelectedRows == null || SelectedRows.Length == 0)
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
        #endregion ********* Eventos de controles *********

        #region ********* Metodos propios *********
        private void LoadPositions()
        {
            // Each call appends another copy of the single position entry, so this is meant to run
            // once, when the form is set up.
            PositionMarkcomboBoxEdit.Properties.Items.Add("Posición en PDF");
            PositionMarkcomboBoxEdit.SelectedIndex = 0;
        }

        /// <summary>
        /// Builds dtFormats with consecutive Ids. Id 0 is "no format", the date formats come next
        /// with Type "FECHA", and the currency formats continue the count with Type "NUMERO". For
        /// example, three date formats and two currency formats give Ids 1–3 as FECHA and 4–5 as
        /// NUMERO.
        /// </summary>
        private void LoadFormatFields()
        {
            dtFormats = new DataTable();
            dtFormats.Columns.Add("Id", typeof(int));
            dtFormats.Columns.Add("Name", typeof(string));
            dtFormats.Columns.Add("Type", typeof(string));

            dtFormats.Rows.Add(new object[] { 0, "Sin Formato", string.Empty });

            int i = 1;
            foreach (string format in CLS_PDFUtility.FormatosFecha)
            {
                dtFormats.Rows.Add(new object[] { i, format, "FECHA" });
                i++;
            }

            foreach (string format in CLS_PDFUtility.FormatosMoneda)
            {
                dtFormats.Rows.Add(new object[] { i, format, "NUMERO" });
                i++;
            }
        }

        /// <summary>
        /// Returns the template names in their stored order. A missing configuration file gives an
        /// empty list. Any exception shows a warning and returns null, so callers must allow for
        /// null as well as for an empty list.
        /// </summary>
        private List<string> LoadTemplates()
        {
            try
            {
                CLS_PDFUtility.TemplatesPDFInfo templatesPDFInfo = CLS_PDFUtility.LoadConfig<CLS_PDFUtility.TemplatesPDFInfo>(CLS_PDFUtility.FileNameConfigTemplateExcel);
                List<string> Templates = new List<string>();
                if (templatesPDFInfo == null)
                {
                    templatesPDFInfo = new CLS_PDFUtility.TemplatesPDFInfo();
                }
                else
                {
                    foreach (CLS_PDFUtility.TemplatePDFInfo templatePDFInfo in templatesPDFInfo.Templates)
                    {
                        Templates.Add(templatePDFInfo.TemplateName);
                    }
                }
                return Templates;
            }
            catch (Exception ex)
            {
                MessageBox.Show("LoadTemplates: " + ex.Message, "Información", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return null;
            }
        }
        
        /// <summary>
        /// Replaces Fields with two default fields, a date field named "FechaMovimientoBanco" and a
        /// numeric field named "Importe". Both are selected and have no format. These are the
        /// placeholder names that SaveConfigMarks looks for when it maps template fields to the
        /// spreadsheet's columns.
        /// </summary>
        private void LoadFields()
        {
            try
            {
                Fields = new List<CLS_PDFUtility.Field>();
                Fields.Add(new CLS_PDFUtility.Field()
                {
                    Name = "FechaMovimientoBanco",
                    Type = CLS_PDFUtility.FieldType.Date,
                    Format = "",
                    Preview = "",
                    Selected = true
                });

                Fields.Add(new CLS_PDFUtility.Field()
                {
                    Name = "Importe",
                    Type = CLS_PDFUtility.FieldType.Numeric,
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
        
        private void LoadConfigControls()
        {
             // Like LoadPositions, this appends to the combo's items, so a second call would list
             // every mark type twice.
             PDFTypeMarkcomboBoxEdit.Properties.Items.AddRange(CLS_PDFUtility.TypeMarking);
             PDFTypeMarkcomboBoxEdit.SelectedIndex = 0;
        }

        /// <summary>
        /// Reads the first sheet of FileName into dtReport and lists its column names in
        /// ListExcelColumns. It sends SHOWSPLASH, then SETDATASOURCEEXCEL so the grid can bind the
        /// new table, and FINISHCONFIG last. FINISHCONFIG is sent even when the file has no sheet
        /// or no rows; in that case dtReport and the configuration lists keep their previous
        /// contents. Any exception is reported as an ERROR event rather than thrown.
        /// </summary>
        private void LoadDataDocument(string FileName)
        {
            try
            {
                Callback.FireEvent(new CLS_BackgroundResponseInfo()
                {
                    StepCustom = "SHOWSPLASH",
                    MssgGral = "Por favor, espere un momento",
                    MssgDet = "Abriendo Documento"
                });
                // The account column used by the non-consecutive branch of ChangeColumnsValue is
                // cleared for each document and stays empty until it is assigned again.
                columnAccountNumberSelected = String.Empty;
                FileInfo fi = new FileInfo(FileName);
                DataSet dataSet = new DataSet();
                
                // Only an exact ".xls" is read through the workbook API, with cells taken as their
                // formatted text. Every other extension goes to CLS_Excel.GetExcelDataXLSX.
                if (fi.Extension == ".xls")
                {
                    dataSet = Factory.GetWorkbook(FileName, System.Globalization.CultureInfo.CurrentCulture).GetDataSet(GetDataFlags.FormattedText);
                }
                else
                {
                    dataSet = CLS_Excel.GetExcelDataXLSX(FileName);
                }

                if (dataSet != null && dataSet.Tables.Count > 0 && dataSet.Tables[0].Rows.Count > 0)
                {
                    // Handles pending window messages so the splash screen can repaint before the
                    // table is bound.
                    Application.DoEvents();
                    
                    dtReport = dataSet.Tables[0];

                    ListExcelColumns = new List<string>();

                    // Configurations are keyed by the "No" values of the old table, so they are
                    // dropped together with the current mark once a new table is loaded.
                    ListMarkingConfigurationInfo = new List<CLS_MarkingConfiguration_Info>();
                    MarkingConfigurationInfo = null;
                    

                    foreach (DataColumn col in dtReport.Columns)
                    {
                        ListExcelColumns.Add(col.ColumnName);
                    }
                    Callback.FireEvent(new CLS_BackgroundResponseInfo()
                    {
                        StepCustom = "SHOWSPLASH",
                        MssgGral = "Por favor, espere un momento",
                        MssgDet = "Cargando contenido"
                    });

                    Callback.FireEvent(new CLS_BackgroundResponseInfo()
                    {
                        StepCustom = "SETDATASOURCEEXCEL"
                    });
                }
                Callback.FireEvent(new CLS_BackgroundResponseInfo()
                {
                    StepCustom = "FINISHCONFIG"
                });
            }
            catch (Exception ex)
            {
                Callback.FireEvent(new CLS_BackgroundResponseInfo()
                {
                    StepCustom = "ERROR",
                    MssgError = "SaveConfigMarks: " + ex.Message
                });
            }
        }
        /// <summary>
        /// Applies the designed mark to the selected rows of dtReport, or to every row when none is
        /// selected. It points the template fields at the chosen amount and date columns and
        /// publishes the templates on MarkingPDFBAL. It then creates or updates one configuration
        /// per row and sends SETMARKPDFVALUE so each row's grid cell shows its new mark.
        /// </summary>
        private void SaveConfigMarks(string markText, int positionIndex, int pdfTypeMarkIndex, string importColumn, string dateColumn, string groupColumn, bool OnlyRow)
        {
            try
            {
                Callback.FireEvent(new CLS_BackgroundResponseInfo()
                {
                    StepCustom = "SHOWSPLASH",
                    MssgGral = "Por favor, espere un momento",
                    MssgDet = "Guardando Configuración"
                });
                if (MarkingConfigurationInfo == null)
                {
                    MessageBox.Show("No ha diseñado la Marca", "Información", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                // The templates are read from file again on every call. After a save the
                // placeholder field names have been replaced with real column names, so a cached
                // copy would no longer contain "Importe" or "FechaMovimientoBanco" to match.
                TempListTemplates = CLS_PDFUtility.LoadConfig<CLS_PDFUtility.TemplatesPDFInfo>(CLS_PDFUtility.FileNameConfigTemplateExcel) ?? new CLS_PDFUtility.TemplatesPDFInfo();
                foreach (CLS_PDFUtility.TemplatePDFInfo template in TempListTemplates.Templates)
                {
                    foreach (CLS_PDFUtility.Field field in template.Fields)
                    {
                        if (field.Name == "Importe")
                        {
                            field.Name = importColumn;
                            field.Selected = true;
                        }
                        // With no date column chosen, the date field keeps its placeholder name
                        // but is deselected, so it takes no part in the search.
                        if (field.Name == "FechaMovimientoBanco")
                        {
                            if (!String.IsNullOrEmpty(dateColumn))
                            {
                                field.Name = dateColumn;
                                field.Selected = true;
                            }
                            else
                            {
                                field.Selected = false;
                            }
                        }
                    }
                }
                GroupColumnSelected = groupColumn;
                MarkingPDFBAL.TemplatesPDFInfo = TempListTemplates;

                DataTable dtChanged;

                // CopyToDataTable builds a separate table from the selected rows. Every row of
                // dtReport is used only when nothing is selected.
                DataRow[] drChanged = dtReport.Select("Seleccion = true");

                if (drChanged != null && drChanged.Length != 0)
                {
                    dtChanged = dtReport.Select("Seleccion = true").CopyToDataTable();
                }
                else
                {
                    dtChanged = dtReport;
                }

                if (dtChanged != null && dtChanged.Rows.Count > 0)
                {
                    if (ListMarkingConfigurationInfo == null)
                    {
                        ListMarkingConfigurationInfo = new List<CLS_MarkingConfiguration_Info>();
                    }
                    // The combo indexes are cast straight to the enums, so each combo's item order
                    // has to match the order of its enum's members. A cast from int to an enum
                    // does not check the value.
                    MarkingConfigurationInfo.Mark.Position = (CLS_PDFUtility.Posicion)positionIndex;
                    CLS_PDFUtility.PDFTypeMarking typeMarking = (CLS_PDFUtility.PDFTypeMarking)pdfTypeMarkIndex;
                    foreach (DataRow r in dtChanged.Rows)
                    {
                        int Id = Convert.ToInt32(r["No"]);

                        // The mark is the prefix followed by the row's search order. For example,
                        // prefix "A-" and OrdenDeBusqueda "7" give "A-7".
                        string ValueMark = Convert.ToString(r["OrdenDeBusqueda"]);
                        string newMark = "";
                        if (typeMarking == CLS_PDFUtility.PDFTypeMarking.Consecutivo)
                        {
                            newMark = markText + ValueMark;
                        }
                        else
                        {
                            newMark = markText + ValueMark;
                        }

                        // A row with a blank search order gets an empty grid cell, even though its
                        // configuration still stores the bare prefix (for example "A-") as its
                        // text.
                        string MarkForExcel = "";
                        if (!string.IsNullOrWhiteSpace(ValueMark))
                        {
                            MarkForExcel = newMark;
                        }
                        // "No" is 1-based and the callback expects a 0-based row index, so No 5
                        // becomes IntValue 4.
                        Callback.FireEvent(new CLS_BackgroundResponseInfo()
                        {
                            StepCustom = "SETMARKPDFVALUE",
                            IntValue = Convert.ToInt32(r["No"]) - 1,
                            StrValue = MarkForExcel
                        });

                        // Every existing configuration with this Id is overwritten, duplicates
                        // included. A new configuration is added only when none exists.
                        List<CLS_MarkingConfiguration_Info> currentMarks = ListMarkingConfigurationInfo.FindAll(x => x.Id == Id);
                        if (currentMarks.Count > 0)
                        {
                            foreach (CLS_MarkingConfiguration_Info current in currentMarks)
                            {
                                MarkingConfigurationInfo.Mark.isRow = OnlyRow;

                                current.Text = newMark;  
                                current.Prefix = markText;  
                                current.Mark = MarkingConfigurationInfo.Mark;
                                current.Row = MarkingConfigurationInfo.Row;
                            }
                        }
                        else
                        {
                            MarkingConfigurationInfo.Mark.isRow = OnlyRow;
                            CLS_MarkingConfiguration_Info newMCI = new CLS_MarkingConfiguration_Info()
                            {
                                Id = Id,
                                Text = newMark,
                                Prefix = markText,
                                Row = MarkingConfigurationInfo.Row,
                                Mark = MarkingConfigurationInfo.Mark
                            };
                            ListMarkingConfigurationInfo.Add(newMCI);
                        }
                    }
                    // FINISHCONFIG, and the prompt to start the search, are sent only when at
                    // least one row was processed. With an empty dtReport the method ends after
                    // SHOWSPLASH.
                    Callback.FireEvent(new CLS_BackgroundResponseInfo()
                    {
                        StepCustom = "FINISHCONFIG",
                        StrValue = @"Aplicado correctamente" + System.Environment.NewLine +
                        "Clic en Buscar Movimientos para iniciar busqueda en los archivos PDF "
                    });
                }
            }
            catch (Exception ex)
            {
                Callback.FireEvent(new CLS_BackgroundResponseInfo()
                {
                    StepCustom = "ERROR",
                    MssgError = "SaveConfigMarks: " + ex.Message
                });
            }
        }
        
        /// <summary>
        /// Runs only when the edited column is "OrdenDeBusqueda"; edits to any other column do
        /// nothing. idSelected is the 0-based index of the edited row and is compared against "No"
        /// − 1. The edited row takes valuePushed as its new order, and every later selected row
        /// that has an order is shown with that order plus one, each through an UPDATENEXTROWS
        /// event, followed by SHOWBUTTONS. When no row is selected, CopyToDataTable throws, and the
        /// catch reports that as ERROR.
        /// </summary>
        private void ChangeColumnsValue(int idSelected, string column, string valuePushed,string typeOrder, string typeMark)
        {
            try
            {
                if(column == "OrdenDeBusqueda")
                {
                    Callback.FireEvent(new CLS_BackgroundResponseInfo()
                    {
                        StepCustom = "SHOWSPLASH",
                        MssgGral = "Por favor, espere un momento",
                        MssgDet = "Actualizando tabla"
                    });

                    DataTable dtChanged = dtReport.Select("Seleccion = true").CopyToDataTable();
                    string lookMArk;

                    bool preview;
                    // In consecutive mode every later selected row is renumbered, whatever its
                    // account.
                    if (typeOrder == "Consecutivo")
                    {
                        foreach (DataRow dtRow in dtChanged.Rows)
                        {
                            preview = false;
                            lookMArk = Convert.ToString(dtRow["MarcaEnPDF"]);

                            if (Convert.ToInt32(dtRow["No"]) - 1 == idSelected && !string.IsNullOrEmpty(Convert.ToString(dtRow["OrdenDeBusqueda"])))
                            {
                                lookMArk = Convert.ToString(dtRow["MarcaEnPDF"]);
                                if (typeMark == "Orden de Búsqueda")
                                {
                                    // The old order's text length tells how many trailing
                                    // characters of the mark to drop. For example, mark "A-2" with
                                    // order "2" loses one character and becomes "A-" + "5" = "A-5"
                                    // when 5 is entered. A mark shorter than its order throws, and
                                    // that is reported as ERROR.
                                    int index = Convert.ToString(dtRow["OrdenDeBusqueda"]).Length;
                                    lookMArk = (lookMArk.Substring(0, lookMArk.Length - index)) + valuePushed ;
                                }

                                Callback.FireEvent(new CLS_BackgroundResponseInfo()
                                {
                                    StepCustom = "UPDATENEXTROWS",
                                    IntValue = Convert.ToInt32(dtRow["No"]) - 1,
                                    StrValue = lookMArk,
                                    BoolValue = preview,
                                    DecimalValue = Convert.ToInt32(valuePushed)
                                });
                            }
                            if (Convert.ToInt32(dtRow["No"]) - 1 > idSelected && !String.IsNullOrEmpty(Convert.ToString(dtRow["OrdenDeBusqueda"])))
                            {

                                // A later row's new order is its current order plus one. For
                                // example, order "3" with mark "A-3" becomes 4 and "A-4", and
                                // BoolValue true marks it as a shifted row rather than the edited
                                // one.
                                int n = (Convert.ToInt32(Convert.ToString(dtRow["OrdenDeBusqueda"])) + 1);
                                lookMArk = Convert.ToString(dtRow["MarcaEnPDF"]);
                                preview = true;
                                if (typeMark == "Orden de Búsqueda")
                                {
                                    int index = Convert.ToString(dtRow["OrdenDeBusqueda"]).Length;
                                    lookMArk = (lookMArk.Substring(0, lookMArk.Length - index)) + Convert.ToString(n);
                                }

                                Callback.FireEvent(new CLS_BackgroundResponseInfo()
                                {
                                    StepCustom = "UPDATENEXTROWS",
                                    IntValue = Convert.ToInt32(dtRow["No"]) - 1,
                                    StrValue = lookMArk,
                                    BoolValue = preview,
                                    DecimalValue = (decimal)n
                                });
                            }
                        }
                    }
                    else
                    {
                        // In this mode renumbering stays inside one account. The edited row is
                        // read from dtReport by position, and only rows whose account-column value
                        // matches it are changed. For example, after editing a row with account
                        // "123", only later selected rows with "123" are shifted.
                        string searchColumnValue = Convert.ToString(dtReport.Rows[idSelected][columnAccountNumberSelected]);

                        foreach (DataRow dtRow in dtChanged.Rows)
                        {
                            lookMArk = Convert.ToString(dtRow["MarcaEnPDF"]);
                            preview = false;
                            if (Convert.ToInt32(dtRow["No"]) - 1 == idSelected && !String.IsNullOrEmpty(Convert.ToString(dtRow["OrdenDeBusqueda"])) && Convert.ToString(dtRow[columnAccountNumberSelected]) == searchColumnValue)
                            {
                                lookMArk = Convert.ToString(dtRow["MarcaEnPDF"]);
                                if (typeMark == "Orden de Búsqueda")
                                {
                                    int index = Convert.ToString(dtRow["OrdenDeBusqueda"]).Length;
                                    // Unlike the consecutive branch, an empty mark is guarded
                                    // here, and then only valuePushed is kept.
                                    lookMArk = lookMArk.Substring(0, lookMArk.Length > 0 ? lookMArk.Length - index : 0) + valuePushed;
                                }

                                Callback.FireEvent(new CLS_BackgroundResponseInfo()
                                {
                                    StepCustom = "UPDATENEXTROWS",
                                    IntValue = Convert.ToInt32(dtRow["No"]) - 1,
                                    StrValue = lookMArk,
                                    BoolValue = preview,
                                    DecimalValue = Convert.ToInt32(valuePushed)
                                });
                            }
                            if (Convert.ToInt32(dtRow["No"]) - 1 > idSelected && Convert.ToString(dtRow[columnAccountNumberSelected]) == searchColumnValue && !String.IsNullOrEmpty(Convert.ToString(dtRow["OrdenDeBusqueda"])))
                            {
                                // The mark used here is the MarcaEnPDF value read at the top of
                                // this iteration, so the suffix swap works the same way as in the
                                // consecutive branch.
                                int n = (Convert.ToInt32(dtRow["OrdenDeBusqueda"]) + 1);
                                preview = true;
                                if (typeMark == "Orden de Búsqueda")
                                {
                                    int index = Convert.ToString(dtRow["OrdenDeBusqueda"]).Length;
                                    lookMArk = (lookMArk.Substring(0, lookMArk.Length - index)) + Convert.ToString(n);
                                }

                                Callback.FireEvent(new CLS_BackgroundResponseInfo()
                                {
                                    StepCustom = "UPDATENEXTROWS",
                                    IntValue = Convert.ToInt32(dtRow["No"]) - 1,
                                    StrValue = lookMArk,
                                    BoolValue = preview,
                                    DecimalValue = n
                                });
                            }
                        }
                    }

                    // SHOWBUTTONS is sent only after every row has been processed without an
                    // exception.
                    Callback.FireEvent(new CLS_BackgroundResponseInfo()
                    {
                        StepCustom = "SHOWBUTTONS"
                    });
                }
            }
            catch (Exception ex)
            {
                Callback.FireEvent(new CLS_BackgroundResponseInfo()
                {
                    StepCustom = "ERROR",
                    MssgError = "ChangeColumnsValue: " + ex.Message
                });
            }
        }
        /// <summary>
        /// Sets up the movement grid after binding. Every column allows editing, but only
        /// OrdenDeBusqueda is left writable. Columns of type double, float or decimal are shown as
        /// currency with two decimals. The i-th grid column is looked up through the name of
        /// dtReport's i-th column, so the grid must not have more columns than the table, and those
        /// names must all exist in the grid.
        /// </summary>
        private void LoadNumericTotals()
        {
            try
            {
                Type[] numericTypes = new Type[] { typeof(double), typeof(float), typeof(decimal) };
                if (dtReport != null && dtReport.Rows.Count > 0)
                {
                    // Group summaries are rebuilt from scratch on each call, so the check against
                    // existing group items below never finds a match.
                    MovementsGridView.GroupSummary.Clear();
                    for (int i = 0; i < MovementsGridView.Columns.Count; i++)
                    {
                        DataColumn col = dtReport.Columns[i];
                        MovementsGridView.Columns[col.ColumnName].OptionsColumn.AllowEdit = true;
                        if (col.ColumnName == "OrdenDeBusqueda")
                        {
                            MovementsGridView.Columns[col.ColumnName].OptionsColumn.ReadOnly = false;
                        }
                        else
                        {
                            MovementsGridView.Columns[col.ColumnName].OptionsColumn.ReadOnly = true;
                        }

                        if (numericTypes.ToList().FindAll(x => x == col.DataType).Count > 0)
                        {
                            MovementsGridView.Columns[col.ColumnName].DisplayFormat.FormatType = FormatType.Numeric;
                            MovementsGridView.Columns[col.ColumnName].DisplayFormat.FormatString = "{0:C2}";
                        }

                        // Only the first column gets a row count, both per group and in its
                        // footer, shown with thousands separators and no decimals.
                        if (i == 0 && MovementsGridView.GroupSummary.ToList().Find(x => x.FieldName == col.ColumnName) == null)
                        {
                            MovementsGridView.GroupSummary.Add(SummaryItemType.Count, col.ColumnName, MovementsGridView.Columns[col.ColumnName]);
                            MovementsGridView.Columns[col.ColumnName].Summary.Add(SummaryItemType.Count, col.ColumnName, "{0:N0}");
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("LoadNumericTotals: " + ex.Message, "Información", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        #endregion ********* Metodos propios *********
    }
}
