/*
 * Turns responses from background PDF-marking work into UI updates on this form. EventCallBackGral
 * reads each response's StepCustom tag and acts on it: it updates the loading splash, loads an
 * Excel table into the movements grid and combo boxes, writes values into single rows of dtReport,
 * or opens the template and duplicate-resolver dialogs. The bEnableEvents flag is shared with
 * MovementsGridView_RowStyle, which paints rows whose Encontrado value is false only while that
 * flag is true. Several steps rely on earlier ones: CLOSEFORMRESOLVE closes the frmResolve that
 * FINISHEDSEARCH creates, and both steps replace LoadingSplash.
 */
namespace LORVAVEX.MINETRA.Satelites.ContaNET.WinForms.Forms.PDFUtility
{
    using DevExpress.Utils;
    using DevExpress.XtraBars;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraGrid.Views.Layout;
    using DevExpress.XtraLayout.Helpers;
    using DevExpress.XtraPrinting;
    using LORVAVEX.MINETRA.Satelites.ConteNET.ContaNetCore.BusinessLayer.PDFUtility;
    using LORVAVEX.MINETRA.Satelites.ConteNET.ContaNetCore.EntityLayer.PDFUtility;
    using LORVAVEX.MINETRA.WinForms;
    using LORVAVEX.PROCNASA.BackgroundTask;
    using LORVAVEX.PROCNASA.Controls;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Windows.Forms;
    
    public partial class PdfMarkingForm2 : eBookGeneralRibbonForm
    {
        /// <summary>
        /// Dispatches one background-task response by its StepCustom tag. Any exception inside is
        /// caught; events are re-enabled, the splash is hidden and the error is shown to the user.
        /// </summary>
        private void EventCallBackGral(object sender, CLS_BackgroundResponse e)
        {
            // Every step runs inside one try, so a failing step still re-enables events and hides
            // the splash in the catch below.
            try
            {
                // A response with no Response object is ignored; no step runs.
                if (e.Response != null)
                {
                    // There is no default case, so an unrecognised tag does nothing.
                    switch (e.Response.StepCustom)
                    {
                        case "ERROR":
                            // Turning events back on lets MovementsGridView_RowStyle colour rows
                            // again.
                            bEnableEvents = true;
                            if (LoadingSplash.Visible) LoadingSplash.Hide();

                            // An error with a blank message still hides the splash and re-enables
                            // events; it just shows no dialog.
                            if (String.IsNullOrWhiteSpace(e.Response.MssgError).Equals(false))
                            {
                                MessageBox.Show(e.Response.MssgError, "Información", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            }                             
                            break;

                        case "SHOWSPLASH":
                            // Caption and description are changed only when the response supplies
                            // them, otherwise the splash keeps its previous text.
                            if (String.IsNullOrWhiteSpace(e.Response.MssgGral).Equals(false))
                            {
                                LoadingSplash.SetCaption(e.Response.MssgGral);
                            }

                            if (String.IsNullOrWhiteSpace(e.Response.MssgDet).Equals(false))
                            {
                                LoadingSplash.SetDescription(e.Response.MssgDet);
                            }

                            // BringToFront keeps the splash above the grid and other child
                            // controls.
                            LoadingSplash.Show();
                            LoadingSplash.BringToFront();

                            break;

                        case "SETDATASOURCEEXCEL":
                            // All combo lists are emptied first, so loading again does not
                            // duplicate items.
                            FieldMarkcomboBoxEdit.Properties.Items.Clear();
                            ImportComboBoxEdit.Properties.Items.Clear();
                            DateComboBoxEdit.Properties.Items.Clear();
                            ColumnMarkComboBoxEdit.Properties.Items.Clear();
                            GroupComboBoxEdit.Properties.Items.Clear();
                            // ColumnMarkComboBoxEdit gets only this fixed entry; it does not
                            // receive the Excel columns added below.
                            ColumnMarkComboBoxEdit.Properties.Items.Add("Solo Fila");

                            // Grid columns are cleared so binding the converted table below
                            // regenerates them from its schema.
                            MovementsGridView.Columns.Clear();
                            this.dtReport = MarkingPDFBAL.ConvertData(this.dtReport);
                            ColumnControl ColumnsControl = new ColumnControl(ListExcelColumns, "");

                            // The loop ends only once a column name has been chosen, and closing
                            // the dialog without one simply shows it again. If
                            // columnAccountNumberSelected is already set from an earlier load, the
                            // dialog is skipped.
                            while (string.IsNullOrEmpty(columnAccountNumberSelected))
                            {
                                if (DevExpress.XtraEditors.XtraDialog.Show(ColumnsControl, "Seleccionar columna", MessageBoxButtons.OK) == DialogResult.OK)
                                {
                                    if (string.IsNullOrEmpty(ColumnsControl.columnaEstado))
                                    {
                                        MessageBox.Show("No se ha seleccionado una columna para los numeros de cuenta", "Información", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    }
                                    else
                                    {
                                        columnAccountNumberSelected = ColumnsControl.columnaEstado;
                                    }
                                }
                            }

                            // This runs on the converted table with the chosen account-number
                            // column before the grid and the combo boxes are filled.
                            MarkingPDFBAL.GetEstadosCuentaExcel(this.dtReport, columnAccountNumberSelected);

                            FieldMarkcomboBoxEdit.Properties.Items.AddRange(ListExcelColumns);
                            ImportComboBoxEdit.Properties.Items.AddRange(ListExcelColumns);
                            DateComboBoxEdit.Properties.Items.AddRange(ListExcelColumns);
                            GroupComboBoxEdit.Properties.Items.AddRange(ListExcelColumns);

                            MovementsGridControl.DataSource = this.dtReport;
                            MovementsGridView.OptionsView.ColumnAutoWidth = false;
                            // The check guards against tables that lack a Seleccion column. When
                            // present, it stays hidden but editable.
                            if (MovementsGridView.Columns.ColumnByFieldName("Seleccion") != null)
                            {
                                MovementsGridView.Columns["Seleccion"].Visible = false;
                                MovementsGridView.Columns["Seleccion"].OptionsColumn.ReadOnly = false;
                                MovementsGridView.Columns["Seleccion"].OptionsColumn.AllowEdit = true;
                            }

                            // With ColumnAutoWidth off, BestFitColumns sizes each column to its
                            // content instead of squeezing them into the view width.
                            MovementsGridView.BestFitColumns();

                            PdfStatementsForm frmSearchTemplates = new PdfStatementsForm
                            {
                                DataTableFiles = MarkingPDFBAL.dtFiles,
                                SearchTemplates = LoadTemplates(),
                                Fields = Fields
                            };

                            // ShowDialog is modal, so this callback does not reach break until the
                            // statements form is closed.
                            frmSearchTemplates.ShowDialog();

                            break;

                        case "SETMARKPDFVALUE":
                            // IntValue indexes dtReport.Rows directly, not a grid row handle, so
                            // grid sorting or filtering does not change which row is written. An
                            // index out of range throws and is reported by the catch.
                            dtReport.Rows[e.Response.IntValue]["MarcaEnPDF"] = e.Response.StrValue;

                            break;

                        case "MARKROW":
                            // Encontrado is the value MovementsGridView_RowStyle reads to paint
                            // rows that were not found.
                            dtReport.Rows[e.Response.IntValue]["Encontrado"] = e.Response.BoolValue;

                            break;

                        case "SETDATASOURCE":
                            // The whole table is replaced and rebound, then totals are
                            // recalculated before columns are fitted.
                            dtReport = e.Response.TableValue;
                            MovementsGridControl.DataSource = dtReport;

                            MovementsGridView.OptionsView.ColumnAutoWidth = false;
                            if (MovementsGridView.Columns.ColumnByFieldName("Seleccion") != null)
                            {
                                MovementsGridView.Columns["Seleccion"].Visible = false;
                                MovementsGridView.Columns["Seleccion"].OptionsColumn.ReadOnly = false;
                                MovementsGridView.Columns["Seleccion"].OptionsColumn.AllowEdit = true;
                            }

                            LoadNumericTotals();
                            MovementsGridView.BestFitColumns();

                            break;

                        case "CLOSEFORMRESOLVE":
                            // frmResolve is the form created in FINISHEDSEARCH. If it was never
                            // created, this throws and the catch handles it.
                            frmResolve.Close();
                            if (LoadingSplash.Visible) LoadingSplash.Hide();
                            // A new splash parented to this form is created because FINISHEDSEARCH
                            // moved the old splash onto frmResolve.
                            LoadingSplash = new CTRL_LoadingSplash(this, CTRL_LoadingSplash.eLoadingType.Circle, HorzAlignment.Default)
                            {
                                Parent = this
                            };

                            // AcceptChanges makes the current row values the table's baseline and
                            // sets every row's RowState back to Unchanged.
                            dtReport.AcceptChanges();

                            break;

                        case "UPDATENEXTROWS":
                            // MarcaEnPDF is always written. OrdenDeBusqueda is written from
                            // DecimalValue only when BoolValue is true.
                            dtReport.Rows[e.Response.IntValue]["MarcaEnPDF"] = e.Response.StrValue;
                            if (e.Response.BoolValue)
                                dtReport.Rows[e.Response.IntValue]["OrdenDeBusqueda"] = e.Response.DecimalValue;
                            
                            break;

                        case "SHOWBUTTONS":
                            // Save and restore become available only after this step reports that
                            // row updates are done.
                            SaveChangesGridSimpleButton.Enabled = RestoreChangesSimpleButton.Enabled = true;
                            if (LoadingSplash.Visible) LoadingSplash.Hide();
                            bEnableEvents = true;
                            break;

                        case "FINISHCONFIG":
                            bEnableEvents = true;
                            if (LoadingSplash.Visible) LoadingSplash.Hide();
                            // Unlike other steps, the message here comes from StrValue and is
                            // shown as information.
                            if (string.IsNullOrEmpty(e.Response.StrValue).Equals(false))
                            {
                                MessageBox.Show(e.Response.StrValue, "Información", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }
                            break;

                        case "FINISHEDSEARCH":
                            // The read timer is stopped before the resolver dialog opens, so it
                            // does not tick while the user resolves duplicates.
                            ReadPDFTimer.Stop();
                            bEnableEvents = true;
                            if (LoadingSplash.Visible) LoadingSplash.Hide();

                            // The conflicts table is kept on the form and handed to the resolver
                            // as DataTableDuplicates.
                            this.dtConflicts = e.Response.TableValue;

                            frmResolve = new PdfDuplicateResolverForm
                            {
                                ListSearchResultInfo = this.MarkingPDFBAL.PDFSearchResults,
                                ListMarkingConfigurationInfo = this.ListMarkingConfigurationInfo,
                                DataTableDuplicates = this.dtConflicts,
                                DataTableWorkPaper = this.dtReport,
                                CallBack = this.Callback,
                                TypeMarking = (CLS_PDFUtility.PDFTypeMarking)this.PDFTypeMarkcomboBoxEdit.SelectedIndex,
                                TypeSort = (CLS_PDFUtility.PDFSortType)this.TypeOrderComboBoxEdit.SelectedIndex,
                                FieldName = this.FieldMarkcomboBoxEdit.Text,
                                MarkingPDFBAL = this.MarkingPDFBAL
                            };

                            // Reparenting the splash lets it show over the resolver while that
                            // form works.
                            LoadingSplash.Parent = this.frmResolve;

                            // The resolver is modal, so the splash is recreated and the summary
                            // message is shown only after it closes.
                            frmResolve.ShowDialog();

                            LoadingSplash = new CTRL_LoadingSplash(this, CTRL_LoadingSplash.eLoadingType.Circle, HorzAlignment.Default)
                            {
                                Parent = this
                            };

                            if (string.IsNullOrWhiteSpace(e.Response.MssgGral).Equals(false))
                            {
                                MessageBox.Show(e.Response.MssgGral, "Información", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }
                            break;

                        case "FINISHED":
                            
                            // This ends a run the same way as FINISHEDSEARCH but without opening
                            // the resolver.
                            ReadPDFTimer.Stop();
                            bEnableEvents = true;

                            if (LoadingSplash.Visible) LoadingSplash.Hide();

                            if (string.IsNullOrWhiteSpace(e.Response.MssgGral).Equals(false))
                            {
                                MessageBox.Show(e.Response.MssgGral, "Información", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }

                            // The statements form reopens only when ProcessMarked is true. It
                            // passes that flag as AfterMarked and takes templates from
                            // MarkingPDFBAL.LoadTemplates rather than the form's own
                            // LoadTemplates.
                            if (ProcessMarked)
                            {
                                var templates = MarkingPDFBAL.LoadTemplates();

                                frmSearchTemplates = new PdfStatementsForm
                                {
                                    DataTableFiles = MarkingPDFBAL.dtFiles,
                                    SearchTemplates = templates,
                                    Fields = Fields,
                                    AfterMarked = ProcessMarked
                                };

                                frmSearchTemplates.ShowDialog();
                            }
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                // The message is written to the console and also shown to the user below.
                Console.WriteLine(ex.Message);
                bEnableEvents = true;
                // LoadingSplash is null-checked here, unlike in the cases above, because the
                // failure may have happened before a splash existed.
                if (LoadingSplash != null && LoadingSplash.Visible) LoadingSplash.Hide();
                MessageBox.Show(ex.Message, "Información", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void MovementsGridView_RowStyle(object sender, RowStyleEventArgs e)
        {
            try
            {
                // bEnableEvents works as a guard. While it is false, as after a failure at the
                // cast below, rows keep their default appearance.
                if (bEnableEvents)
                {
                    bEnableEvents = false;
                    
                    // Negative row handles, such as group or new-item rows, and an empty or
                    // missing table are skipped.
                    if (dtReport != null && dtReport.Rows.Count > 0 && e.RowHandle >= 0)
                    {
                        // The cast expects a non-null bool in Encontrado. A DBNull value throws
                        // and is reported by the catch below.
                        bool Encontrado = (bool)MovementsGridView.GetRowCellValue(e.RowHandle, "Encontrado");

                        if (!Encontrado)
                        {
                            // Not-found rows get Salmon as the first colour and SeaShell as
                            // BackColor2, the second colour of the row's gradient fill.
                            e.Appearance.BackColor = Color.Salmon;
                            e.Appearance.BackColor2 = Color.SeaShell;
                        }
                    }

                    bEnableEvents = true;
                }
            }
            catch (Exception e2)
            {
                System.Windows.Forms.MessageBox.Show("MovementsGridView_RowStyle: " + e2.Message, "Información", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Components are disposed only on an explicit Dispose call, not during finalization,
            // before the base form releases its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
