/*
 * Drives a bank-movement reconciliation screen. A date range and an origin are sent to a business
 * object on a background thread, and the resulting master/detail DataSet is shown in a grid with
 * count and sum footers, status tiles and row colouring. Worker code and this form communicate
 * only through CLS_BackgroundCallBack responses. EventCallBackGral switches on their StepCustom
 * string to show the splash, bind data, open the PDF marking form or re-enable input. Ticking a
 * detail row's Correcto box picks the movement that reconciles an Id. That choice is kept in
 * CorrectedList and written back into both tables.
 */
using DevExpress.Data;
using DevExpress.Export;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using DevExpress.XtraSplashScreen;
using LORVAVEX.MINETRA.Satelites.ConteNET.ContaNetCore.BusinessLayer.EstadosDeCuenta;
using LORVAVEX.MINETRA.Satelites.ContaNET.WinForms.Forms.PDFUtility;
using LORVAVEX.MINETRA.WinForms;
using LORVAVEX.PROCNASA;
using LORVAVEX.PROCNASA.BackgroundTask;
using LORVAVEX.PROCNASA.Controls;
using static LORVAVEX.PROCNASA.GLOBAL;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using System.Xml;

namespace LORVAVEX.MINETRA.Satelites.ContaNET.WinForms.Forms.Dalnolio
{
    /// <summary>
    /// Form that loads the reconciliation report, lets the user resolve ambiguous Ids by ticking
    /// one detail movement, and sends correct movements to PdfMarkingForm for marking.
    /// </summary>
    public class ReconciliationForm : eBookGeneralRibbonForm
    {
        /// <summary>
        /// Shared channel for background work; worker code raises responses through it and
        /// EventCallBackGral handles them.
        /// </summary>
        private CLS_BackgroundCallBack Callback;
        /// <summary>
        /// Splash shown on SHOWSPLASH and hidden on ERROR or FINISHED.
        /// </summary>
        private CTRL_LoadingSplash LoadingSplash;
        private CLS_ExternalAccountStatements_BAL externalAccountStatementsBAL;
        /// <summary>
        /// Business object that builds the report and returns invoice XML; it is given the same
        /// callback in the Load handler.
        /// </summary>
        private CLS_PapelTrabajoERP_BAL PapelTrabajoERPBAL;
        /// <summary>
        /// Last report received in an UPDATEDATA response: table 0 holds master rows (Id,
        /// Movimiento, Mensaje, Estatus), table 1 the detail rows, and Relations[0] links them.
        /// </summary>
        private DataSet dsReport;
        private int order = 0;
        /// <summary>
        /// Maps each Id to the Movimiento the user ticked as correct; an Id missing from it is
        /// shown as "Por Definir".
        /// </summary>
        private Dictionary<int, int> CorrectedList;
        /// <summary>
        /// Built by GetMovesToMark on the worker thread and read by the OPENFORM step to feed
        /// PdfMarkingForm.
        /// </summary>
        private DataSet dsMovesToMark;

        public ReconciliationForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Creates the per-form state, wires the callback before any background work can start, and
        /// sets defaults: first origin entry, and a range from the first of the current month to
        /// now (on 15 March at 10:00 that is 1 March 00:00 to 15 March 10:00).
        /// </summary>
        private void xCNP110010_Load(object sender, EventArgs e)
        {
            try
            {
                CorrectedList = new Dictionary<int, int>();
                FormNameBarStaticItem.Caption = this.Name;
                Callback = new CLS_BackgroundCallBack();
                Callback.GralCallBack += EventCallBackGral;
                // One-bar splash owned by this form, used for long background steps.
                LoadingSplash = new CTRL_LoadingSplash(this, CTRL_LoadingSplash.eLoadingType.OneBar, DevExpress.Utils.HorzAlignment.Default);
                PapelTrabajoERPBAL = new CLS_PapelTrabajoERP_BAL { CallBack = Callback };
                SourceComboBoxEdit.SelectedIndex = 0;
                var date = DateTime.Now;
                startDatePTEdit.DateTime = new DateTime(date.Year, date.Month, 1);
                endDatePTEdit.DateTime = date;
                // The filter panel starts collapsed, so the split glyph stays hidden until the
                // Filters button opens it.
                MainSplitContainerControl.ShowSplitGlyph = DefaultBoolean.False;
                ProgramMessageBarStaticItem.Caption = CONFIG.ProjectName;
            }
            catch (Exception ex)
            {
                MessageBox.Show("SearchSimpleButton_Click: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Runs the report query. bEnableEvents is cleared first so repeated clicks are ignored.
        /// ValidateForm sets it back on failure, and the ERROR or FINISHED responses set it back
        /// after the query.
        /// </summary>
        private void ConsultSimpleButton_Click(object sender, EventArgs e)
        {
            try
            {
                if (bEnableEvents)
                {
                    bEnableEvents = false;
                    if (ValidateForm())
                    {
                        // Control values are read here on the UI thread and captured by the
                        // lambda, because the worker thread must not touch WinForms controls.
                        var starDate = startDatePTEdit.DateTime;
                        var endDate = this.endDatePTEdit.DateTime;
                        var origen = this.SourceComboBoxEdit.Text;
                        Callback.RunMethod(new Thread(
                        () =>
                        {
                            PapelTrabajoERPBAL.GetReport_ReconciliationMovements(starDate, endDate, origen);
                        }));
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("ConsultSimpleButton_Click: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Exports the grid to an Excel file chosen by the user; the finally block always restores
        /// the events flag and cursor, even when the dialog is cancelled or the export throws.
        /// </summary>
        private void ExcelBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                if (bEnableEvents)
                {
                    bEnableEvents = false;
                    this.Cursor = Cursors.WaitCursor;
                    // Nothing is exported before a report has been loaded.
                    if (dsReport != null && dsReport.Tables.Count > 0)
                    {
                        using (var ExcelSaveFileDialog = new SaveFileDialog())
                        {
                            // Only .xlsx is offered, so ExportToExceltoPdf takes its xlsx branch
                            // here.
                            ExcelSaveFileDialog.Filter = @"Excel (2010) (.xlsx)|*.xlsx";

                            if (ExcelSaveFileDialog.ShowDialog() != DialogResult.Cancel)
                            {
                                ExportToExceltoPdf(ExcelSaveFileDialog.FileName, ReportGridView, ReportGridControl, false);
                            }
                        }

                    }
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, "Información", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            finally
            {
                bEnableEvents = true;
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Toggles the grid's find panel on each click.
        /// </summary>
        private void SearchBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (ReportGridView.IsFindPanelVisible)
            {
                ReportGridView.HideFindPanel();
            }
            else
            {
                ReportGridView.ShowFindPanel();
            }
        }

        /// <summary>
        /// Clears any filter-editor expression first, so the tile shows every row whose Mensaje
        /// starts with "Correcto" rather than a subset of an earlier filter.
        /// </summary>
        private void CorrectosTileBarItem_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            if (dsReport != null && dsReport.Tables.Count > 0)
            {
                ReportGridView.ActiveFilterString = string.Empty;
                // StartsWith is used because Mensaje may carry text after the status word;
                // LoadTotals counts with the same prefix through LIKE 'Correcto%'.
                ReportGridView.Columns["Mensaje"].FilterInfo = new ColumnFilterInfo("StartsWith([Mensaje], 'Correcto') ");
            }
        }

        /// <summary>
        /// Same pattern as the Correctos tile, selecting rows whose Mensaje starts with "No
        /// Conciliado".
        /// </summary>
        private void IncorrectosTileBarItem_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            if (dsReport != null && dsReport.Tables.Count > 0)
            {
                ReportGridView.ActiveFilterString = string.Empty;
                ReportGridView.Columns["Mensaje"].FilterInfo = new ColumnFilterInfo("StartsWith([Mensaje], 'No Conciliado')");
            }
        }

        /// <summary>
        /// Same pattern, selecting rows whose Mensaje starts with "Por Definir".
        /// </summary>
        private void PorDefiniTileBarItem_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            if (dsReport != null && dsReport.Tables.Count > 0)
            {
                ReportGridView.ActiveFilterString = string.Empty;
                ReportGridView.Columns["Mensaje"].FilterInfo = new ColumnFilterInfo("StartsWith([Mensaje], 'Por Definir')");
            }
        }

        /// <summary>
        /// Removes the whole-view filter to show every row again.
        /// </summary>
        private void TotalTileBarItem_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            ReportGridView.ActiveFilterString = string.Empty;
        }

        /// <summary>
        /// Opens or closes the rule filter panel by collapsing the split container and toggling the
        /// editor together, so the two stay in step; the glyph is enabled after the first use.
        /// </summary>
        private void FilterBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (dsReport != null && dsReport.Tables.Count > 0)
            {
                MainSplitContainerControl.Collapsed = !MainSplitContainerControl.Collapsed;
                RulesfilterEditorControl.Visible = !RulesfilterEditorControl.Visible;
                MainSplitContainerControl.ShowSplitGlyph = DefaultBoolean.True;
            }
        }

        private void OrderBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {


        }

        /// <summary>
        /// Ctrl+C copies the selected grid rows; the view is set to formatted, Excel-compatible
        /// clipboard mode in InitializeComponent.
        /// </summary>
        private void ReportGridControl_KeyDown(object sender, KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.Control && e.KeyCode == Keys.C)
            {
                ReportGridView.CopyToClipboard();
            }
        }

        /// <summary>
        /// Applies the expression built in the filter editor as the grid's whole filter, replacing
        /// any tile filter.
        /// </summary>
        private void ApplySimpleButton_Click(object sender, EventArgs e)
        {
            ReportGridView.ActiveFilterString = RulesfilterEditorControl.FilterString;
        }

        /// <summary>
        /// Clears both the editor and the grid so they do not disagree after a reset.
        /// </summary>
        private void ResetSimpleButton_Click(object sender, EventArgs e)
        {
            RulesfilterEditorControl.FilterString = string.Empty;
            ReportGridView.ActiveFilterString = string.Empty;
        }

        private void MainSplitContainerControl_SplitterPositionChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Collects the Movimiento of every check-box-selected row whose Mensaje starts with
        /// "Correcto"; other selected rows are dropped. The list is then handed to GetMovesToMark
        /// on a background thread.
        /// </summary>
        private void IdentifyMovementsPDFBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                int[] row = ReportGridView.GetSelectedRows();
                var movimientos = new List<string>();
                foreach (int i in row)
                {
                    var row1 = ReportGridView.GetDataRow(i);
                    if (Convert.ToString(row1["Mensaje"]).StartsWith("Correcto"))
                    {
                        movimientos.Add(row1["Movimiento"].ToString());
                    }
                }
                // An empty list is still passed on; GetMovesToMark reports it as an ERROR
                // response.
                Callback.RunMethod(new Thread(() =>
                {
                    this.GetMovesToMark(movimientos);
                }));
            }
            catch (Exception ex)
            {
                MessageBox.Show("IdentifyMovementsPDFBarButtonItem_ItemClick: " + ex.Message, "Información", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Shows the invoice XML of the focused row. The ribbon item is set to Visibility.Never in
        /// InitializeComponent, so it is not shown by default.
        /// </summary>
        private void ShowInvoiceXMLBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // A negative handle means no data row is focused, for example when nothing is
                // selected, so there is nothing to show.
                if (this.ReportGridView.FocusedRowHandle < 0)
                {
                    return;
                }
                string UUID = "";
                // The UUID is read from the UUDFactura column of the focused row.
                UUID = Convert.ToString(this.ReportGridView.GetRowCellValue(this.ReportGridView.FocusedRowHandle, "UUDFactura"));
                this.ShowXML(UUID);
            }
            catch (Exception ex)
            {
                throw new Exception("ShowInvoiceXMLBarButtonItem_ItemClick: " + ex.Message);
            }
        }

        private void ShowPaymentBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

        }

        /// <summary>
        /// Fetches the XML for a UUID, writes it to &lt;UUID&gt;.xml in the application folder, and
        /// shows it in a modal browser window. The file is deleted after the window closes. Any
        /// failure is rethrown with a "ShowXML:" prefix.
        /// </summary>
        public void ShowXML(string UUID)
        {
            try
            {
                string XMLFile = PapelTrabajoERPBAL.GetXML(UUID);
                Form ShowXMLForm = new Form();
                ShowXMLForm.Size = new Size(800, 600);
                ShowXMLForm.StartPosition = FormStartPosition.CenterScreen;


                WebBrowser wbExportHTML = new WebBrowser();
                wbExportHTML.Dock = DockStyle.Fill;
                ShowXMLForm.Controls.Add(wbExportHTML);
                XmlDocument xmlDoc = new XmlDocument();
                // With no resolver, external DTDs and entities in the XML are not fetched while it
                // is parsed.
                xmlDoc.XmlResolver = null;
                String fileName = "";
                // LoadXml throws on malformed text, so nothing is written or shown for invalid
                // XML.
                xmlDoc.LoadXml(XMLFile);
                fileName = string.Format("{0}.xml", UUID);
                fileName = Path.Combine(Application.StartupPath, fileName);
                xmlDoc.Save(fileName);
                wbExportHTML.Navigate(fileName);
                // ShowDialog blocks until the window is closed, so the file exists while the
                // browser displays it.
                ShowXMLForm.ShowDialog();
                try
                {
                    // Delete failures, such as the browser still holding the file, are ignored
                    // because the dialog has already been shown.
                    File.Delete(fileName);
                }
                catch (Exception)
                {

                }
            }
            catch (Exception ex)
            {
                throw new Exception("ShowXML: " + ex.Message);
            }
        }

        /// <summary>
        /// Configures each detail view when a master row expands. The Correcto column gets the
        /// check editor and is the only editable column. Decimal, double and float columns are
        /// shown as currency, and value changes are routed to DetailsGridView_CellValueChanging.
        /// Errors only go to the console.
        /// </summary>
        private void ReportGridView_MasterRowExpanded(object sender, CustomMasterRowEventArgs e)
        {
            try
            {
                GridView detailView = (sender as GridView).GetDetailView(e.RowHandle, e.RelationIndex) as GridView;
                if (detailView.Columns.ColumnByName("Correcto") != null)
                {
                    detailView.Columns["Correcto"].ColumnEdit = this.ResolveRepositoryItemCheckEdit;
                }
                // MouseDown opens the editor on the first click, so a single click toggles the
                // check box.
                detailView.OptionsBehavior.EditorShowMode = EditorShowMode.MouseDown;
                detailView.CellValueChanging += DetailsGridView_CellValueChanging;
                // Columns are taken from detail table 1 of dsReport, so every detail field except
                // Correcto becomes read-only.
                for (int j = 0; j < dsReport.Tables[1].Columns.Count; j++)
                {
                    DataColumn column = dsReport.Tables[1].Columns[j];
                    if (column.ColumnName != "Correcto")
                    {
                        detailView.Columns[column.ColumnName].OptionsColumn.ReadOnly = true;
                        detailView.Columns[column.ColumnName].OptionsColumn.AllowEdit = false;
                    }
                    if ((new List<Type> { typeof(float), typeof(decimal), typeof(double) }).FindAll(x => x == column.DataType).Count > 0)
                    {
                        detailView.Columns[column.ColumnName].DisplayFormat.FormatType = FormatType.Numeric;
                        detailView.Columns[column.ColumnName].DisplayFormat.FormatString = "C2";
                    }
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
        }

        /// <summary>
        /// Handles a Correcto tick in a detail row. Ticking records Id to Movimiento in
        /// CorrectedList; unticking removes the Id. The Correcto flags of that Id's detail rows and
        /// the master status are then rewritten, and the tiles are recounted.
        /// </summary>
        private void DetailsGridView_CellValueChanging(object sender, CellValueChangedEventArgs e)
        {
            try
            {
                // The guard stops the row writes below from re-entering this handler while it
                // runs.
                if (bEnableEvents)
                {
                    bEnableEvents = false;
                    var dView = (sender as GridView);
                    if (e.Column.FieldName == "Correcto")
                    {
                        var dr = dView.GetFocusedDataRow();
                        int id = Convert.ToInt32(dr["Id"]);
                        int movimiento = Convert.ToInt32(dr["Movimiento"]);
                        // e.Value is the new value being set, so true means the box is being
                        // ticked.
                        if ((bool)e.Value)
                        {
                            // Only one movement per Id is kept; ticking a second movement replaces
                            // the first. Example: Id 7 ticked at Movimiento 100, then at 200,
                            // leaves 7 mapped to 200.
                            if (!CorrectedList.ContainsKey(id))
                            {
                                CorrectedList.Add(id, movimiento);
                            }
                            else
                            {
                                CorrectedList[id] = movimiento;
                            }
                        }
                        else if (CorrectedList.ContainsKey(id))
                        {
                            CorrectedList.Remove(id);
                        }
                        // Keeps at most one ticked detail row per Id. In the example, the 100 row
                        // is set false and the 200 row takes the new value. When unticking, every
                        // row of that Id ends false.
                        DataRow[] rowM = this.dsReport.Tables[1].Select(string.Format("Id = {0} ", id));
                        if (rowM != null && rowM.Length > 0)
                        {
                            foreach (var m in rowM)
                            {
                                if (Convert.ToInt32(m["Movimiento"]) != movimiento)
                                {
                                    m["Correcto"] = false;
                                }
                                else
                                {
                                    m["Correcto"] = e.Value;
                                }
                            }
                        }
                        // Master rows for the Id become "Correcto" with Estatus true while the Id
                        // is in CorrectedList, otherwise "Por Definir" with Estatus false. The row
                        // colouring and tile filters follow from that.
                        rowM = dsReport.Tables[0].Select(string.Format("Id = {0} ", id));
                        foreach (var m in rowM)
                        {
                            m["Mensaje"] = CorrectedList.ContainsKey(id) ? "Correcto" : "Por Definir";
                            m["Estatus"] = CorrectedList.ContainsKey(id);
                        }
                    }
                    // Focus is moved off the edited detail row before the totals are recounted.
                    dView.FocusedRowHandle = -1;
                    LoadTotals();
                    bEnableEvents = true;
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
        }

        private void CancelBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void ApplyBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void RevertBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }
        /// <summary>
        /// Exports the grid to FileName, choosing the format by extension. Details are expanded and
        /// columns best-fitted first, so master and detail rows are written out. The file is then
        /// opened with its default program, or an error is shown if it was not written.
        /// "Exportación Terminada" is shown in every case.
        /// </summary>
        private void ExportToExceltoPdf(string FileName, GridView DataView, GridControl GridC, bool AutoSize)
        {

            string fileExtenstion = new FileInfo(FileName).Extension;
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
            // The final TextExportMode of Value overrides the constructor's Text, so cells are
            // written as raw values rather than as display strings.
            var expOptions = new XlsxExportOptions(TextExportMode.Text);
            expOptions.ExportMode = XlsxExportMode.SingleFile;
            expOptions.TextExportMode = TextExportMode.Value;
            // An extension other than .xls or .xlsx writes nothing, which leads to the "could not
            // be saved" message below.
            switch (fileExtenstion)
            {
                //Export xls
                case ".xls":
                    GridC.ExportToXls(FileName);
                    break;
                case ".xlsx":
                    GridC.ExportToXlsx(FileName, expOptions);
                    break;
            }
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
            MessageBox.Show("Exportación Terminada", "Exportación", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Checks that an origin, a start date and an end date are set. A failing check throws into
        /// the catch, which shows the message and sets bEnableEvents back, because the caller
        /// cleared it before calling.
        /// </summary>
        private bool ValidateForm()
        {
            try
            {
                if (string.IsNullOrWhiteSpace(SourceComboBoxEdit.Text))
                {
                    throw new Exception("Seleccione el origen");
                }
                if (null == startDatePTEdit.EditValue || string.IsNullOrWhiteSpace(startDatePTEdit.Text))
                {
                    throw new Exception("Seleccione la fecha inicio");
                }
                if (null == endDatePTEdit.EditValue || string.IsNullOrWhiteSpace(endDatePTEdit.Text))
                {
                    throw new Exception("Seleccione la fecha final");
                }
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Información", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                bEnableEvents = true;
                return false;
            }
        }

        /// <summary>
        /// Rebuilds the footer and group summaries of the master view. Column 0 gets a row count
        /// formatted N0. Every later decimal, double or float column except index 1 gets a sum
        /// formatted C2. Example: with columns 0 to 3 where 1 and 3 are decimal, only column 3 is
        /// summed.
        /// </summary>
        private void LoadNumericTotals()
        {
            try
            {
                Type[] TypeList = new Type[] { typeof(double), typeof(float), typeof(decimal) };
                if (dsReport != null && dsReport.Tables.Count > 0 && dsReport.Tables[0].Columns.Count > 0)
                {
                    this.ReportGridView.GroupSummary.Clear();
                    for (int i = 0; i < dsReport.Tables[0].Columns.Count; i++)
                    {
                        DataColumn column = dsReport.Tables[0].Columns[i];
                        // AllowEdit with ReadOnly lets a cell open its editor for selecting and
                        // copying text but not change the value.
                        this.ReportGridView.Columns[column.ColumnName].OptionsColumn.AllowEdit = true;
                        this.ReportGridView.Columns[column.ColumnName].OptionsColumn.ReadOnly = true;
                        if (i == 0)
                        {
                            // A summary is only added when none exists for that field name.
                            if (ReportGridView.GroupSummary.ToList().Find(x => x.FieldName == column.ColumnName) == null)
                            {
                                ReportGridView.GroupSummary.Add(DevExpress.Data.SummaryItemType.Count, column.ColumnName, this.ReportGridView.Columns[column.ColumnName]);
                                this.ReportGridView.Columns[column.ColumnName].Summary.Add(DevExpress.Data.SummaryItemType.Count, column.ColumnName, "{0:N0}");
                            }

                        }
                        else if ((TypeList.ToList()).FindAll(x => x == column.DataType).Count > 0 && i != 1)
                        {
                            if (ReportGridView.GroupSummary.ToList().Find(x => x.FieldName == column.ColumnName) == null)
                            {
                                ReportGridView.GroupSummary.Add(DevExpress.Data.SummaryItemType.Sum, column.ColumnName, this.ReportGridView.Columns[column.ColumnName]);
                                this.ReportGridView.Columns[column.ColumnName].Summary.Add(DevExpress.Data.SummaryItemType.Sum, column.ColumnName, "{0:C2}");
                                this.ReportGridView.Columns[column.ColumnName].DisplayFormat.FormatType = FormatType.Numeric;
                                this.ReportGridView.Columns[column.ColumnName].DisplayFormat.FormatString = "C2";
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("LoadNumericTotals: " + ex.Message, "Información", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Adds two whole-row colour rules to the master view: salmon for "No Conciliado" and light
        /// yellow for "Por Definir". Rows marked Correcto keep the default look.
        /// </summary>
        private void LoadStyleRow()
        {
            try
            {
                GridFormatRule FormatRuleIncorrecto = new GridFormatRule();
                FormatConditionRuleExpression conditionIncorrecto = new FormatConditionRuleExpression();
                conditionIncorrecto.Appearance.BackColor = Color.LightSalmon;
                conditionIncorrecto.Appearance.BackColor2 = Color.SeaShell;
                conditionIncorrecto.Expression = "[Mensaje] = 'No Conciliado'";
                FormatRuleIncorrecto.Rule = conditionIncorrecto;
                FormatRuleIncorrecto.ApplyToRow = true;
                if (ReportGridView.FormatRules.Find(x => x == FormatRuleIncorrecto) == null)
                {
                    ReportGridView.FormatRules.Add(FormatRuleIncorrecto);
                }
                GridFormatRule FormatRuleDefinir = new GridFormatRule();
                FormatConditionRuleExpression conditionDefinir = new FormatConditionRuleExpression();
                conditionDefinir.Appearance.BackColor = Color.LightGoldenrodYellow;
                conditionDefinir.Appearance.BackColor2 = Color.LightYellow;
                conditionDefinir.Expression = "[Mensaje] = 'Por Definir'";
                FormatRuleDefinir.Rule = conditionDefinir;
                FormatRuleDefinir.ApplyToRow = true;
                if (ReportGridView.FormatRules.Find(x => x == FormatRuleDefinir) == null)
                {
                    ReportGridView.FormatRules.Add(FormatRuleDefinir);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("LoadStyleRow: " + ex.Message, "Información", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Refreshes the four tile captions from table 0 using the same prefixes as the tile
        /// filters. Example: 10 rows, 6 starting "Correcto", 3 "Por Definir" and 1 "No Conciliado"
        /// give "10 Total", "6 Correctos", "3 Por Definir" and "1 No Conciliados".
        /// </summary>
        private void LoadTotals()
        {
            try
            {
                TotalTileBarItem.Text = string.Format("{0} Total", dsReport.Tables[0].Rows.Count);
                var correcto = dsReport.Tables[0].Compute("COUNT(Mensaje)", "Mensaje like 'Correcto%'");
                var definir = dsReport.Tables[0].Compute("COUNT(Mensaje)", "Mensaje like 'Por Definir%'");
                var incorrecto = dsReport.Tables[0].Compute("COUNT(Mensaje)", "Mensaje like 'No Conciliado%'");
                CorrectosTileBarItem.Text = string.Format("{0} Correctos", correcto);
                PorDefiniTileBarItem.Text = string.Format("{0} Por Definir", definir);
                IncorrectosTileBarItem.Text = string.Format("{0} No Conciliados", incorrecto);
            }
            catch (Exception ex)
            {
                MessageBox.Show("LoadTotals: " + ex.Message, "Información", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Runs on the worker thread and builds dsMovesToMark from the chosen Correcto movements.
        /// Each movement's master row and its child rows from Relations[0] are copied into cloned
        /// tables. The UI learns the outcome only through SHOWSPLASH, OPENFORM, ERROR and FINISHED
        /// responses.
        /// </summary>
        private void GetMovesToMark(List<string> selectedList)
        {
            try
            {
                // Without a loaded report this returns silently and fires no response, so no
                // splash is shown.
                if (dsReport == null || dsReport.Tables.Count <= 0) { return; }
                if (selectedList != null && selectedList.Count > 0)
                {
                    // Clone copies only the schema, so the new tables start empty but accept
                    // ItemArray copies of the source rows.
                    DataTable dtWorkPapers = dsReport.Tables[1].Clone();
                    DataTable dtReport = dsReport.Tables[0].Clone();
                    dsMovesToMark = new DataSet();

                    Callback.FireEvent(new CLS_BackgroundResponseInfo()
                    {
                        StepCustom = "SHOWSPLASH",
                        MssgGral = "Por favor, espere un momento",
                        MssgDet = "Obteniendo movimientos seleccionados"
                    });
                    // A partial selection is resolved movement by movement; selecting as many rows
                    // as the table holds (for example 50 of 50) takes every Correcto row directly
                    // instead.
                    if (selectedList.Count < dsReport.Tables[0].Rows.Count)
                    {
                        foreach (var m in selectedList)
                        {
                            // If a movement is not found, rows[0] throws and the catch reports the
                            // error as an ERROR response.
                            var rows = dsReport.Tables[0].Select("Movimiento = " + m);
                            if (Convert.ToString(rows[0]["Mensaje"]).StartsWith("Correcto"))
                            {
                                dtReport.Rows.Add(rows[0].ItemArray);
                                // Child rows are copied only once per Movimiento, so a movement
                                // listed twice does not duplicate its detail rows.
                                var workPaper = dtWorkPapers.Select("Movimiento = " + Convert.ToString(rows[0]["Movimiento"]) + " ");
                                if (workPaper == null || workPaper.Length == 0)
                                {
                                    foreach (var r in rows[0].GetChildRows(dsReport.Relations[0]))
                                    {
                                        dtWorkPapers.Rows.Add(r.ItemArray);
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        var CorrectRows = dsReport.Tables[0].Select("Mensaje like 'Correcto%'");
                        if (CorrectRows != null && CorrectRows.Length > 0)
                        {
                            foreach (var row in CorrectRows)
                            {
                                dtReport.Rows.Add(row.ItemArray);
                                var workPaper = dtWorkPapers.Select("Movimiento = " + Convert.ToString(row["Movimiento"]) + " ");
                                if (workPaper == null || workPaper.Length == 0)
                                {
                                    foreach (var r in row.GetChildRows(dsReport.Relations[0]))
                                    {
                                        dtWorkPapers.Rows.Add(r.ItemArray);
                                    }
                                }
                            }
                        }
                    }
                    if (dtReport != null && dtReport.Rows.Count > 0)
                    {
                        // Correcto and Texto are dropped from the copied detail table before it is
                        // handed on.
                        dtWorkPapers.Columns.Remove("Correcto");
                        dtWorkPapers.Columns.Remove("Texto");
                        dsMovesToMark.Tables.Add(dtWorkPapers);
                        dsMovesToMark.Tables.Add(dtReport);
                        // The relation joins the two new tables on Movimiento. createConstraints
                        // is false, so no unique or foreign-key constraint is added.
                        var r = new DataRelation("Movimientos", dsMovesToMark.Tables[0].Columns["Movimiento"], dsMovesToMark.Tables[1].Columns["Movimiento"], false);
                        dsMovesToMark.Relations.Add(r);
                        // OPENFORM is fired before FINISHED, so the marking form opens before
                        // input is re-enabled.
                        Callback.FireEvent(new CLS_BackgroundResponseInfo() { StepCustom = "OPENFORM" });
                    }
                    else
                    {
                        Callback.FireEvent(new CLS_BackgroundResponseInfo() { StepCustom = "ERROR", MssgError = "No existen movimientos correctos para el marcaje" });
                    }
                    Callback.FireEvent(new CLS_BackgroundResponseInfo()
                    {
                        StepCustom = "FINISHED",
                    });
                }
                else
                {
                    // An empty selection fires only ERROR, which also hides the splash and
                    // re-enables input.
                    Callback.FireEvent(new CLS_BackgroundResponseInfo() { StepCustom = "ERROR", MssgError = "No se ha seleccionado ningún movimiento para el marcaje" });
                }

            }
            catch (Exception ex)
            {
                Callback.FireEvent(new CLS_BackgroundResponseInfo() { StepCustom = "ERROR", MssgError = "GetMovesToMark: " + ex.Message });
            }
        }

        /// <summary>
        /// Single handler for all callback responses, keyed on StepCustom. ERROR and FINISHED end a
        /// background operation by re-enabling input and hiding the splash. UPDATEDATA binds a new
        /// report. SHOWSPLASH and OPENFORM drive the UI during the marking workflow. Unknown steps
        /// are ignored.
        /// </summary>
        private void EventCallBackGral(object sender, CLS_BackgroundResponse e)
        {
            try
            {
                if (e.Response != null)
                {
                    switch (e.Response.StepCustom)
                    {
                        case "ERROR":
                            bEnableEvents = true;
                            if (LoadingSplash.Visible)
                            {
                                LoadingSplash.Hide();
                            }
                            if (!string.IsNullOrWhiteSpace(e.Response.MssgError))
                            {
                                MessageBox.Show(e.Response.MssgError, "Información", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            }
                            break;
                        case "UPDATEDATA":
                            if (e.Response.Obj != null)
                            {
                                // Columns are cleared so the grid rebuilds them from the new
                                // table, and filters are cleared so they do not point at missing
                                // fields.
                                ReportGridView.Columns.Clear();
                                ReportGridView.ActiveFilterString = string.Empty;
                                dsReport = (DataSet)e.Response.Obj;
                                // Only table 0 is bound; the detail rows appear through the grid's
                                // master/detail relation.
                                ReportGridControl.DataSource = dsReport.Tables[0];
                                ReportGridView.BestFitColumns();
                                // Summaries, tile counts and row colours all depend on the newly
                                // bound columns, so they run after binding.
                                LoadNumericTotals();
                                LoadTotals();
                                LoadStyleRow();
                                // Binding the filter editor here offers the new report's fields
                                // when building rules.
                                RulesfilterEditorControl.SourceControl = ReportGridControl;
                            }
                            break;
                        case "SHOWSPLASH":
                            LoadingSplash.Show(e.Response.MssgGral, e.Response.MssgDet);
                            break;
                        case "OPENFORM":
                            // The two tables prepared by GetMovesToMark are handed over by index,
                            // and the marking form opens without blocking this one.
                            var PDFReport = new PdfMarkingForm
                            {
                                dtReport = dsMovesToMark.Tables[0],
                                TableWorkPaper = dsMovesToMark.Tables[1]
                            };
                            PDFReport.Show();
                            break;
                        case "FINISHED":
                            bEnableEvents = true;
                            if (LoadingSplash.Visible)
                            {
                                LoadingSplash.Hide();
                            }
                            // FINISHED carries no general message from GetMovesToMark, so no box
                            // is shown after the marking workflow.
                            if (!string.IsNullOrWhiteSpace(e.Response.MssgGral))
                            {
                                MessageBox.Show(e.Response.MssgGral, "Información", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }
                            break;
                        default:
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("EventCallBackGral: " + ex.Message, "Información", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Disposes the designer components container, then the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The master view uses check-box multi-select with a detail level named
        /// "Level1" templated by DetailsGridView. The Manual Reconciliation group and its buttons,
        /// the invoice button and the payment button are hidden. The form Load event is wired to
        /// xCNP110010_Load.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReconciliationForm));
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraEditors.TileItemElement tileItemElement1 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement2 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement3 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement4 = new DevExpress.XtraEditors.TileItemElement();
            this.DetailsGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ReportGridControl = new DevExpress.XtraGrid.GridControl();
            this.ReportGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ResolveRepositoryItemCheckEdit = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.MainlayoutControl = new DevExpress.XtraLayout.LayoutControl();
            this.MainSplitContainerControl = new DevExpress.XtraEditors.SplitContainerControl();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.ResetSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.ApplySimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.RulesfilterEditorControl = new DevExpress.DataAccess.UI.FilterEditorControl();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.RulesLayoutControlItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.IndicadoresTileBar = new DevExpress.XtraBars.Navigation.TileBar();
            this.IndicadoresTileBarGroup = new DevExpress.XtraBars.Navigation.TileBarGroup();
            this.TotalTileBarItem = new DevExpress.XtraBars.Navigation.TileBarItem();
            this.CorrectosTileBarItem = new DevExpress.XtraBars.Navigation.TileBarItem();
            this.PorDefiniTileBarItem = new DevExpress.XtraBars.Navigation.TileBarItem();
            this.IncorrectosTileBarItem = new DevExpress.XtraBars.Navigation.TileBarItem();
            this.SourceComboBoxEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ConsultarSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.endDatePTEdit = new DevExpress.XtraEditors.DateEdit();
            this.startDatePTEdit = new DevExpress.XtraEditors.DateEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.starDatePTlayoutControlItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.searchPTlayoutControlItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.IndicadoresLayoutControlItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.endDatePTlayoutControlItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolsRibbonPage = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.toolsRibbonPageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ExcelBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.ShowInvoiceXMLBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.ShowPaymentBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.ToolRibbonPageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.FilterBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.SearchBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.IdentifyMovementsPDFBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.ManualRibbonPageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ApplyBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.CancelBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.RevertBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.ExcelSaveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.tileBarGroup1 = new DevExpress.XtraBars.Navigation.TileBarGroup();
            ((System.ComponentModel.ISupportInitialize)(this.RibbonControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ClientPanel)).BeginInit();
            this.ClientPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GeneralSmallImageCollection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RepositoryItemProgressBar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DetailsGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ReportGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ReportGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ResolveRepositoryItemCheckEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MainlayoutControl)).BeginInit();
            this.MainlayoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MainSplitContainerControl)).BeginInit();
            this.MainSplitContainerControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RulesLayoutControlItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SourceComboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.endDatePTEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.endDatePTEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.startDatePTEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.startDatePTEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.starDatePTlayoutControlItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchPTlayoutControlItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IndicadoresLayoutControlItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.endDatePTlayoutControlItem)).BeginInit();
            this.SuspendLayout();
            // 
            // RibbonControl
            // 
            this.RibbonControl.ApplicationButtonImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("RibbonControl.ApplicationButtonImageOptions.Image")));
            this.RibbonControl.ExpandCollapseItem.Id = 0;
            this.RibbonControl.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ExcelBarButtonItem,
            this.SearchBarButtonItem,
            this.FilterBarButtonItem,
            this.IdentifyMovementsPDFBarButtonItem,
            this.ShowInvoiceXMLBarButtonItem,
            this.ShowPaymentBarButtonItem,
            this.ApplyBarButtonItem,
            this.RevertBarButtonItem,
            this.CancelBarButtonItem});
            this.RibbonControl.MaxItemId = 22;
            this.RibbonControl.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.toolsRibbonPage});
            this.RibbonControl.SearchEditItem.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.RibbonControl.SearchEditItem.EditWidth = 150;
            this.RibbonControl.SearchEditItem.Id = -5000;
            this.RibbonControl.SearchEditItem.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            this.RibbonControl.Size = new System.Drawing.Size(798, 141);
            this.RibbonControl.Toolbar.ShowCustomizeItem = false;
            // 
            // ClientPanel
            // 
            this.ClientPanel.Controls.Add(this.MainlayoutControl);
            this.ClientPanel.Location = new System.Drawing.Point(0, 141);
            this.ClientPanel.Size = new System.Drawing.Size(798, 434);
            // 
            // GeneralSmallImageCollection
            // 
            this.GeneralSmallImageCollection.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("GeneralSmallImageCollection.ImageStream")));
            this.GeneralSmallImageCollection.Images.SetKeyName(0, "exit_24_hot.png");
            this.GeneralSmallImageCollection.Images.SetKeyName(1, "user_32.png");
            this.GeneralSmallImageCollection.Images.SetKeyName(2, "win_32_hot.png");
            this.GeneralSmallImageCollection.Images.SetKeyName(3, "Help.png");
            this.GeneralSmallImageCollection.Images.SetKeyName(4, "1412975925_Revert.png");
            // 
            // DetailsGridView
            // 
            this.DetailsGridView.GridControl = this.ReportGridControl;
            this.DetailsGridView.Name = "DetailsGridView";
            // 
            // ReportGridControl
            // 
            this.ReportGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            gridLevelNode1.LevelTemplate = this.DetailsGridView;
            gridLevelNode1.RelationName = "Level1";
            this.ReportGridControl.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.ReportGridControl.Location = new System.Drawing.Point(0, 0);
            this.ReportGridControl.MainView = this.ReportGridView;
            this.ReportGridControl.MenuManager = this.RibbonControl;
            this.ReportGridControl.Name = "ReportGridControl";
            this.ReportGridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.ResolveRepositoryItemCheckEdit});
            this.ReportGridControl.Size = new System.Drawing.Size(766, 278);
            this.ReportGridControl.TabIndex = 5;
            this.ReportGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.ReportGridView,
            this.DetailsGridView});
            this.ReportGridControl.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ReportGridControl_KeyDown);
            // 
            // ReportGridView
            // 
            this.ReportGridView.GridControl = this.ReportGridControl;
            this.ReportGridView.Name = "ReportGridView";
            this.ReportGridView.OptionsClipboard.AllowCopy = DevExpress.Utils.DefaultBoolean.True;
            this.ReportGridView.OptionsClipboard.AllowExcelFormat = DevExpress.Utils.DefaultBoolean.True;
            this.ReportGridView.OptionsClipboard.ClipboardMode = DevExpress.Export.ClipboardMode.Formatted;
            this.ReportGridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.ReportGridView.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.ReportGridView.OptionsSelection.EnableAppearanceHotTrackedRow = DevExpress.Utils.DefaultBoolean.False;
            this.ReportGridView.OptionsSelection.MultiSelect = true;
            this.ReportGridView.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.ReportGridView.OptionsView.ColumnAutoWidth = false;
            this.ReportGridView.OptionsView.ShowFooter = true;
            this.ReportGridView.ViewCaption = "Conciliación de Movimientos Bancarios";
            this.ReportGridView.MasterRowExpanded += new DevExpress.XtraGrid.Views.Grid.CustomMasterRowEventHandler(this.ReportGridView_MasterRowExpanded);
            // 
            // ResolveRepositoryItemCheckEdit
            // 
            this.ResolveRepositoryItemCheckEdit.AutoHeight = false;
            this.ResolveRepositoryItemCheckEdit.Name = "ResolveRepositoryItemCheckEdit";
            // 
            // MainlayoutControl
            // 
            this.MainlayoutControl.Controls.Add(this.MainSplitContainerControl);
            this.MainlayoutControl.Controls.Add(this.IndicadoresTileBar);
            this.MainlayoutControl.Controls.Add(this.SourceComboBoxEdit);
            this.MainlayoutControl.Controls.Add(this.ConsultarSimpleButton);
            this.MainlayoutControl.Controls.Add(this.endDatePTEdit);
            this.MainlayoutControl.Controls.Add(this.startDatePTEdit);
            this.MainlayoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MainlayoutControl.Location = new System.Drawing.Point(0, 0);
            this.MainlayoutControl.Name = "MainlayoutControl";
            this.MainlayoutControl.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1099, 138, 650, 400);
            this.MainlayoutControl.Root = this.layoutControlGroup1;
            this.MainlayoutControl.Size = new System.Drawing.Size(798, 434);
            this.MainlayoutControl.TabIndex = 0;
            this.MainlayoutControl.Text = "layoutControl1";
            // 
            // MainSplitContainerControl
            // 
            this.MainSplitContainerControl.Collapsed = true;
            this.MainSplitContainerControl.CollapsePanel = DevExpress.XtraEditors.SplitCollapsePanel.Panel1;
            this.MainSplitContainerControl.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.None;
            this.MainSplitContainerControl.Location = new System.Drawing.Point(12, 127);
            this.MainSplitContainerControl.Name = "MainSplitContainerControl";
            this.MainSplitContainerControl.Panel1.AutoScroll = true;
            this.MainSplitContainerControl.Panel1.Controls.Add(this.layoutControl1);
            this.MainSplitContainerControl.Panel1.Text = "Panel1";
            this.MainSplitContainerControl.Panel2.AutoScroll = true;
            this.MainSplitContainerControl.Panel2.Controls.Add(this.ReportGridControl);
            this.MainSplitContainerControl.Panel2.Text = "Panel2";
            this.MainSplitContainerControl.ShowSplitGlyph = DevExpress.Utils.DefaultBoolean.True;
            this.MainSplitContainerControl.Size = new System.Drawing.Size(776, 278);
            this.MainSplitContainerControl.SplitterPosition = 208;
            this.MainSplitContainerControl.TabIndex = 10;
            this.MainSplitContainerControl.SplitterPositionChanged += new System.EventHandler(this.MainSplitContainerControl_SplitterPositionChanged);
            // 
            // layoutControl1
            // 
            this.layoutControl1.AutoScroll = false;
            this.layoutControl1.Controls.Add(this.ResetSimpleButton);
            this.layoutControl1.Controls.Add(this.ApplySimpleButton);
            this.layoutControl1.Controls.Add(this.RulesfilterEditorControl);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(0, 0);
            this.layoutControl1.TabIndex = 10;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // ResetSimpleButton
            // 
            this.ResetSimpleButton.Location = new System.Drawing.Point(140, 32);
            this.ResetSimpleButton.Name = "ResetSimpleButton";
            this.ResetSimpleButton.Size = new System.Drawing.Size(133, 22);
            this.ResetSimpleButton.StyleController = this.layoutControl1;
            this.ResetSimpleButton.TabIndex = 11;
            this.ResetSimpleButton.Text = "Borrar Filtros";
            this.ResetSimpleButton.Click += new System.EventHandler(this.ResetSimpleButton_Click);
            // 
            // ApplySimpleButton
            // 
            this.ApplySimpleButton.Location = new System.Drawing.Point(2, 32);
            this.ApplySimpleButton.Name = "ApplySimpleButton";
            this.ApplySimpleButton.Size = new System.Drawing.Size(134, 22);
            this.ApplySimpleButton.StyleController = this.layoutControl1;
            this.ApplySimpleButton.TabIndex = 10;
            this.ApplySimpleButton.Text = "Aplicar";
            this.ApplySimpleButton.Click += new System.EventHandler(this.ApplySimpleButton_Click);
            // 
            // RulesfilterEditorControl
            // 
            this.RulesfilterEditorControl.ActiveView = DevExpress.XtraFilterEditor.FilterEditorActiveView.Visual;
            this.RulesfilterEditorControl.AppearanceEmptyValueColor = System.Drawing.Color.Empty;
            this.RulesfilterEditorControl.AppearanceFieldNameColor = System.Drawing.Color.Empty;
            this.RulesfilterEditorControl.AppearanceGroupOperatorColor = System.Drawing.Color.Empty;
            this.RulesfilterEditorControl.AppearanceOperatorColor = System.Drawing.Color.Empty;
            this.RulesfilterEditorControl.AppearanceValueColor = System.Drawing.Color.Empty;
            this.RulesfilterEditorControl.IsModified = false;
            this.RulesfilterEditorControl.Location = new System.Drawing.Point(2, 12);
            this.RulesfilterEditorControl.Name = "RulesfilterEditorControl";
            this.RulesfilterEditorControl.Size = new System.Drawing.Size(281, 16);
            this.RulesfilterEditorControl.TabIndex = 9;
            this.RulesfilterEditorControl.Text = "Reglas";
            this.RulesfilterEditorControl.UseMenuForOperandsAndOperators = false;
            this.RulesfilterEditorControl.Visible = false;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.RulesLayoutControlItem,
            this.layoutControlItem2,
            this.layoutControlItem5,
            this.emptySpaceItem1});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 10, 10);
            this.Root.Size = new System.Drawing.Size(285, 66);
            this.Root.TextVisible = false;
            // 
            // RulesLayoutControlItem
            // 
            this.RulesLayoutControlItem.Control = this.RulesfilterEditorControl;
            this.RulesLayoutControlItem.Location = new System.Drawing.Point(0, 0);
            this.RulesLayoutControlItem.Name = "RulesLayoutControlItem";
            this.RulesLayoutControlItem.Size = new System.Drawing.Size(285, 20);
            this.RulesLayoutControlItem.TextSize = new System.Drawing.Size(0, 0);
            this.RulesLayoutControlItem.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.ApplySimpleButton;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 20);
            this.layoutControlItem2.MaxSize = new System.Drawing.Size(138, 26);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(138, 26);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(138, 26);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.ResetSimpleButton;
            this.layoutControlItem5.Location = new System.Drawing.Point(138, 20);
            this.layoutControlItem5.MaxSize = new System.Drawing.Size(137, 26);
            this.layoutControlItem5.MinSize = new System.Drawing.Size(137, 26);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(137, 26);
            this.layoutControlItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(275, 20);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(10, 26);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // IndicadoresTileBar
            // 
            this.IndicadoresTileBar.BackColor = System.Drawing.Color.WhiteSmoke;
            this.IndicadoresTileBar.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            this.IndicadoresTileBar.Groups.Add(this.IndicadoresTileBarGroup);
            this.IndicadoresTileBar.Location = new System.Drawing.Point(12, 38);
            this.IndicadoresTileBar.Margin = new System.Windows.Forms.Padding(0);
            this.IndicadoresTileBar.MaxId = 8;
            this.IndicadoresTileBar.Name = "IndicadoresTileBar";
            this.IndicadoresTileBar.Padding = new System.Windows.Forms.Padding(0);
            this.IndicadoresTileBar.ScrollMode = DevExpress.XtraEditors.TileControlScrollMode.ScrollButtons;
            this.IndicadoresTileBar.SelectionColor = System.Drawing.Color.Empty;
            this.IndicadoresTileBar.Size = new System.Drawing.Size(776, 85);
            this.IndicadoresTileBar.TabIndex = 8;
            this.IndicadoresTileBar.Text = "tileBar1";
            // 
            // IndicadoresTileBarGroup
            // 
            this.IndicadoresTileBarGroup.Items.Add(this.TotalTileBarItem);
            this.IndicadoresTileBarGroup.Items.Add(this.CorrectosTileBarItem);
            this.IndicadoresTileBarGroup.Items.Add(this.PorDefiniTileBarItem);
            this.IndicadoresTileBarGroup.Items.Add(this.IncorrectosTileBarItem);
            this.IndicadoresTileBarGroup.Name = "IndicadoresTileBarGroup";
            // 
            // TotalTileBarItem
            // 
            this.TotalTileBarItem.AppearanceItem.Normal.BackColor = System.Drawing.SystemColors.Highlight;
            this.TotalTileBarItem.AppearanceItem.Normal.BackColor2 = System.Drawing.SystemColors.InactiveCaption;
            this.TotalTileBarItem.AppearanceItem.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.TotalTileBarItem.AppearanceItem.Normal.Options.UseBackColor = true;
            this.TotalTileBarItem.AppearanceItem.Normal.Options.UseFont = true;
            this.TotalTileBarItem.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            tileItemElement1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image")));
            tileItemElement1.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopCenter;
            tileItemElement1.Text = "Total";
            tileItemElement1.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.BottomCenter;
            this.TotalTileBarItem.Elements.Add(tileItemElement1);
            this.TotalTileBarItem.Id = 7;
            this.TotalTileBarItem.ItemSize = DevExpress.XtraBars.Navigation.TileBarItemSize.Wide;
            this.TotalTileBarItem.Name = "TotalTileBarItem";
            this.TotalTileBarItem.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.TotalTileBarItem_ItemClick);
            // 
            // CorrectosTileBarItem
            // 
            this.CorrectosTileBarItem.AppearanceItem.Normal.BackColor = System.Drawing.Color.ForestGreen;
            this.CorrectosTileBarItem.AppearanceItem.Normal.BackColor2 = System.Drawing.Color.LightGreen;
            this.CorrectosTileBarItem.AppearanceItem.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.CorrectosTileBarItem.AppearanceItem.Normal.Options.UseBackColor = true;
            this.CorrectosTileBarItem.AppearanceItem.Normal.Options.UseFont = true;
            this.CorrectosTileBarItem.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            tileItemElement2.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image1")));
            tileItemElement2.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopCenter;
            tileItemElement2.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.TileControlImageToTextAlignment.Top;
            tileItemElement2.Text = "Correctos";
            tileItemElement2.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleLeft;
            this.CorrectosTileBarItem.Elements.Add(tileItemElement2);
            this.CorrectosTileBarItem.Id = 1;
            this.CorrectosTileBarItem.ItemSize = DevExpress.XtraBars.Navigation.TileBarItemSize.Wide;
            this.CorrectosTileBarItem.Name = "CorrectosTileBarItem";
            this.CorrectosTileBarItem.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.CorrectosTileBarItem_ItemClick);
            // 
            // PorDefiniTileBarItem
            // 
            this.PorDefiniTileBarItem.AppearanceItem.Normal.BackColor = System.Drawing.Color.Goldenrod;
            this.PorDefiniTileBarItem.AppearanceItem.Normal.BackColor2 = System.Drawing.Color.Gold;
            this.PorDefiniTileBarItem.AppearanceItem.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.PorDefiniTileBarItem.AppearanceItem.Normal.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.PorDefiniTileBarItem.AppearanceItem.Normal.Options.UseBackColor = true;
            this.PorDefiniTileBarItem.AppearanceItem.Normal.Options.UseFont = true;
            this.PorDefiniTileBarItem.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            tileItemElement3.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image2")));
            tileItemElement3.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopCenter;
            tileItemElement3.Text = "Por definir";
            tileItemElement3.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.BottomCenter;
            this.PorDefiniTileBarItem.Elements.Add(tileItemElement3);
            this.PorDefiniTileBarItem.Id = 6;
            this.PorDefiniTileBarItem.ItemSize = DevExpress.XtraBars.Navigation.TileBarItemSize.Wide;
            this.PorDefiniTileBarItem.Name = "PorDefiniTileBarItem";
            this.PorDefiniTileBarItem.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.PorDefiniTileBarItem_ItemClick);
            // 
            // IncorrectosTileBarItem
            // 
            this.IncorrectosTileBarItem.AppearanceItem.Normal.BackColor = System.Drawing.Color.OrangeRed;
            this.IncorrectosTileBarItem.AppearanceItem.Normal.BackColor2 = System.Drawing.Color.LightSalmon;
            this.IncorrectosTileBarItem.AppearanceItem.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.IncorrectosTileBarItem.AppearanceItem.Normal.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.BackwardDiagonal;
            this.IncorrectosTileBarItem.AppearanceItem.Normal.Options.UseBackColor = true;
            this.IncorrectosTileBarItem.AppearanceItem.Normal.Options.UseFont = true;
            this.IncorrectosTileBarItem.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            tileItemElement4.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image3")));
            tileItemElement4.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopCenter;
            tileItemElement4.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.TileControlImageToTextAlignment.Top;
            tileItemElement4.Text = "No Conciliado";
            this.IncorrectosTileBarItem.Elements.Add(tileItemElement4);
            this.IncorrectosTileBarItem.Id = 2;
            this.IncorrectosTileBarItem.ItemSize = DevExpress.XtraBars.Navigation.TileBarItemSize.Wide;
            this.IncorrectosTileBarItem.Name = "IncorrectosTileBarItem";
            this.IncorrectosTileBarItem.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.IncorrectosTileBarItem_ItemClick);
            // 
            // SourceComboBoxEdit
            // 
            this.SourceComboBoxEdit.Location = new System.Drawing.Point(53, 12);
            this.SourceComboBoxEdit.MenuManager = this.RibbonControl;
            this.SourceComboBoxEdit.Name = "SourceComboBoxEdit";
            this.SourceComboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.SourceComboBoxEdit.Properties.Items.AddRange(new object[] {
            "Clientes",
            "Proveedores"});
            this.SourceComboBoxEdit.Size = new System.Drawing.Size(137, 20);
            this.SourceComboBoxEdit.StyleController = this.MainlayoutControl;
            this.SourceComboBoxEdit.TabIndex = 0;
            // 
            // ConsultarSimpleButton
            // 
            this.ConsultarSimpleButton.Location = new System.Drawing.Point(629, 12);
            this.ConsultarSimpleButton.Name = "ConsultarSimpleButton";
            this.ConsultarSimpleButton.Size = new System.Drawing.Size(159, 22);
            this.ConsultarSimpleButton.StyleController = this.MainlayoutControl;
            this.ConsultarSimpleButton.TabIndex = 7;
            this.ConsultarSimpleButton.Text = "Consultar";
            this.ConsultarSimpleButton.Click += new System.EventHandler(this.ConsultSimpleButton_Click);
            // 
            // endDatePTEdit
            // 
            this.endDatePTEdit.EditValue = null;
            this.endDatePTEdit.Location = new System.Drawing.Point(475, 12);
            this.endDatePTEdit.MenuManager = this.RibbonControl;
            this.endDatePTEdit.Name = "endDatePTEdit";
            this.endDatePTEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.endDatePTEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.endDatePTEdit.Size = new System.Drawing.Size(142, 20);
            this.endDatePTEdit.StyleController = this.MainlayoutControl;
            this.endDatePTEdit.TabIndex = 3;
            // 
            // startDatePTEdit
            // 
            this.startDatePTEdit.EditValue = null;
            this.startDatePTEdit.Location = new System.Drawing.Point(262, 12);
            this.startDatePTEdit.MenuManager = this.RibbonControl;
            this.startDatePTEdit.Name = "startDatePTEdit";
            this.startDatePTEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.startDatePTEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.startDatePTEdit.Size = new System.Drawing.Size(139, 20);
            this.startDatePTEdit.StyleController = this.MainlayoutControl;
            this.startDatePTEdit.TabIndex = 2;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.starDatePTlayoutControlItem,
            this.searchPTlayoutControlItem,
            this.layoutControlItem3,
            this.IndicadoresLayoutControlItem,
            this.layoutControlItem4,
            this.endDatePTlayoutControlItem});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(800, 417);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // starDatePTlayoutControlItem
            // 
            this.starDatePTlayoutControlItem.AppearanceItemCaption.ForeColor = System.Drawing.Color.Red;
            this.starDatePTlayoutControlItem.AppearanceItemCaption.Options.UseForeColor = true;
            this.starDatePTlayoutControlItem.Control = this.startDatePTEdit;
            this.starDatePTlayoutControlItem.Location = new System.Drawing.Point(182, 0);
            this.starDatePTlayoutControlItem.MaxSize = new System.Drawing.Size(211, 26);
            this.starDatePTlayoutControlItem.MinSize = new System.Drawing.Size(211, 26);
            this.starDatePTlayoutControlItem.Name = "starDatePTlayoutControlItem";
            this.starDatePTlayoutControlItem.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 2, 2, 2);
            this.starDatePTlayoutControlItem.Size = new System.Drawing.Size(211, 26);
            this.starDatePTlayoutControlItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.starDatePTlayoutControlItem.Text = "Fecha Inicio";
            this.starDatePTlayoutControlItem.TextSize = new System.Drawing.Size(57, 13);
            // 
            // searchPTlayoutControlItem
            // 
            this.searchPTlayoutControlItem.Control = this.ConsultarSimpleButton;
            this.searchPTlayoutControlItem.Location = new System.Drawing.Point(609, 0);
            this.searchPTlayoutControlItem.MaxSize = new System.Drawing.Size(171, 26);
            this.searchPTlayoutControlItem.MinSize = new System.Drawing.Size(171, 26);
            this.searchPTlayoutControlItem.Name = "searchPTlayoutControlItem";
            this.searchPTlayoutControlItem.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 2, 2, 2);
            this.searchPTlayoutControlItem.Size = new System.Drawing.Size(171, 26);
            this.searchPTlayoutControlItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.searchPTlayoutControlItem.TextSize = new System.Drawing.Size(0, 0);
            this.searchPTlayoutControlItem.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.AppearanceItemCaption.ForeColor = System.Drawing.Color.Red;
            this.layoutControlItem3.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem3.Control = this.SourceComboBoxEdit;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem3.MaxSize = new System.Drawing.Size(182, 26);
            this.layoutControlItem3.MinSize = new System.Drawing.Size(182, 26);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(182, 26);
            this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem3.Text = "Origen";
            this.layoutControlItem3.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem3.TextSize = new System.Drawing.Size(40, 20);
            this.layoutControlItem3.TextToControlDistance = 1;
            // 
            // IndicadoresLayoutControlItem
            // 
            this.IndicadoresLayoutControlItem.Control = this.IndicadoresTileBar;
            this.IndicadoresLayoutControlItem.Location = new System.Drawing.Point(0, 26);
            this.IndicadoresLayoutControlItem.MaxSize = new System.Drawing.Size(0, 89);
            this.IndicadoresLayoutControlItem.MinSize = new System.Drawing.Size(104, 89);
            this.IndicadoresLayoutControlItem.Name = "IndicadoresLayoutControlItem";
            this.IndicadoresLayoutControlItem.Size = new System.Drawing.Size(780, 89);
            this.IndicadoresLayoutControlItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.IndicadoresLayoutControlItem.TextSize = new System.Drawing.Size(0, 0);
            this.IndicadoresLayoutControlItem.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.MainSplitContainerControl;
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 115);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(780, 282);
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // endDatePTlayoutControlItem
            // 
            this.endDatePTlayoutControlItem.AppearanceItemCaption.ForeColor = System.Drawing.Color.Red;
            this.endDatePTlayoutControlItem.AppearanceItemCaption.Options.UseForeColor = true;
            this.endDatePTlayoutControlItem.Control = this.endDatePTEdit;
            this.endDatePTlayoutControlItem.Location = new System.Drawing.Point(393, 0);
            this.endDatePTlayoutControlItem.MaxSize = new System.Drawing.Size(216, 26);
            this.endDatePTlayoutControlItem.MinSize = new System.Drawing.Size(216, 26);
            this.endDatePTlayoutControlItem.Name = "endDatePTlayoutControlItem";
            this.endDatePTlayoutControlItem.Size = new System.Drawing.Size(216, 26);
            this.endDatePTlayoutControlItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.endDatePTlayoutControlItem.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 0, 0, 0);
            this.endDatePTlayoutControlItem.Text = "Fecha Fin";
            this.endDatePTlayoutControlItem.TextSize = new System.Drawing.Size(57, 13);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(61, 4);
            // 
            // toolsRibbonPage
            // 
            this.toolsRibbonPage.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.toolsRibbonPageGroup,
            this.ToolRibbonPageGroup,
            this.ManualRibbonPageGroup});
            this.toolsRibbonPage.Name = "toolsRibbonPage";
            this.toolsRibbonPage.Text = "General";
            // 
            // toolsRibbonPageGroup
            // 
            this.toolsRibbonPageGroup.ItemLinks.Add(this.ExcelBarButtonItem);
            this.toolsRibbonPageGroup.ItemLinks.Add(this.ShowInvoiceXMLBarButtonItem);
            this.toolsRibbonPageGroup.ItemLinks.Add(this.ShowPaymentBarButtonItem);
            this.toolsRibbonPageGroup.Name = "toolsRibbonPageGroup";
            this.toolsRibbonPageGroup.Text = "General";
            // 
            // ExcelBarButtonItem
            // 
            this.ExcelBarButtonItem.Caption = "Exportar";
            this.ExcelBarButtonItem.Id = 12;
            this.ExcelBarButtonItem.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("ExcelBarButtonItem.ImageOptions.Image")));
            this.ExcelBarButtonItem.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("ExcelBarButtonItem.ImageOptions.LargeImage")));
            this.ExcelBarButtonItem.Name = "ExcelBarButtonItem";
            this.ExcelBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ExcelBarButtonItem_ItemClick);
            // 
            // ShowInvoiceXMLBarButtonItem
            // 
            this.ShowInvoiceXMLBarButtonItem.Caption = "Ver Factura";
            this.ShowInvoiceXMLBarButtonItem.Id = 17;
            this.ShowInvoiceXMLBarButtonItem.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("ShowInvoiceXMLBarButtonItem.ImageOptions.Image")));
            this.ShowInvoiceXMLBarButtonItem.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("ShowInvoiceXMLBarButtonItem.ImageOptions.LargeImage")));
            this.ShowInvoiceXMLBarButtonItem.Name = "ShowInvoiceXMLBarButtonItem";
            this.ShowInvoiceXMLBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.ShowInvoiceXMLBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ShowInvoiceXMLBarButtonItem_ItemClick);
            // 
            // ShowPaymentBarButtonItem
            // 
            this.ShowPaymentBarButtonItem.Caption = "Ver Pago";
            this.ShowPaymentBarButtonItem.Id = 18;
            this.ShowPaymentBarButtonItem.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("ShowPaymentBarButtonItem.ImageOptions.Image")));
            this.ShowPaymentBarButtonItem.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("ShowPaymentBarButtonItem.ImageOptions.LargeImage")));
            this.ShowPaymentBarButtonItem.Name = "ShowPaymentBarButtonItem";
            this.ShowPaymentBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.ShowPaymentBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ShowPaymentBarButtonItem_ItemClick);
            // 
            // ToolRibbonPageGroup
            // 
            this.ToolRibbonPageGroup.ItemLinks.Add(this.FilterBarButtonItem);
            this.ToolRibbonPageGroup.ItemLinks.Add(this.SearchBarButtonItem);
            this.ToolRibbonPageGroup.ItemLinks.Add(this.IdentifyMovementsPDFBarButtonItem);
            this.ToolRibbonPageGroup.Name = "ToolRibbonPageGroup";
            this.ToolRibbonPageGroup.Text = "Herramientas";
            // 
            // FilterBarButtonItem
            // 
            this.FilterBarButtonItem.Caption = "Filtros";
            this.FilterBarButtonItem.Id = 14;
            this.FilterBarButtonItem.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("FilterBarButtonItem.ImageOptions.Image")));
            this.FilterBarButtonItem.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("FilterBarButtonItem.ImageOptions.LargeImage")));
            this.FilterBarButtonItem.Name = "FilterBarButtonItem";
            this.FilterBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.FilterBarButtonItem_ItemClick);
            // 
            // SearchBarButtonItem
            // 
            this.SearchBarButtonItem.Caption = "Buscar";
            this.SearchBarButtonItem.Id = 13;
            this.SearchBarButtonItem.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("SearchBarButtonItem.ImageOptions.Image")));
            this.SearchBarButtonItem.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("SearchBarButtonItem.ImageOptions.LargeImage")));
            this.SearchBarButtonItem.Name = "SearchBarButtonItem";
            this.SearchBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.SearchBarButtonItem_ItemClick);
            // 
            // IdentifyMovementsPDFBarButtonItem
            // 
            this.IdentifyMovementsPDFBarButtonItem.Caption = "Marcar Estado de Cuenta";
            this.IdentifyMovementsPDFBarButtonItem.Id = 16;
            this.IdentifyMovementsPDFBarButtonItem.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("IdentifyMovementsPDFBarButtonItem.ImageOptions.Image")));
            this.IdentifyMovementsPDFBarButtonItem.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("IdentifyMovementsPDFBarButtonItem.ImageOptions.LargeImage")));
            this.IdentifyMovementsPDFBarButtonItem.Name = "IdentifyMovementsPDFBarButtonItem";
            this.IdentifyMovementsPDFBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.IdentifyMovementsPDFBarButtonItem_ItemClick);
            // 
            // ManualRibbonPageGroup
            // 
            this.ManualRibbonPageGroup.ItemLinks.Add(this.ApplyBarButtonItem);
            this.ManualRibbonPageGroup.ItemLinks.Add(this.CancelBarButtonItem);
            this.ManualRibbonPageGroup.ItemLinks.Add(this.RevertBarButtonItem);
            this.ManualRibbonPageGroup.Name = "ManualRibbonPageGroup";
            this.ManualRibbonPageGroup.Text = "Conciliación Manual";
            this.ManualRibbonPageGroup.Visible = false;
            // 
            // ApplyBarButtonItem
            // 
            this.ApplyBarButtonItem.Caption = "Aplicar";
            this.ApplyBarButtonItem.Id = 19;
            this.ApplyBarButtonItem.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("ApplyBarButtonItem.ImageOptions.Image")));
            this.ApplyBarButtonItem.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("ApplyBarButtonItem.ImageOptions.LargeImage")));
            this.ApplyBarButtonItem.Name = "ApplyBarButtonItem";
            this.ApplyBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.ApplyBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ApplyBarButtonItem_ItemClick);
            // 
            // CancelBarButtonItem
            // 
            this.CancelBarButtonItem.Caption = "Cancelar";
            this.CancelBarButtonItem.Id = 21;
            this.CancelBarButtonItem.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("CancelBarButtonItem.ImageOptions.Image")));
            this.CancelBarButtonItem.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("CancelBarButtonItem.ImageOptions.LargeImage")));
            this.CancelBarButtonItem.Name = "CancelBarButtonItem";
            this.CancelBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.CancelBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.CancelBarButtonItem_ItemClick);
            // 
            // RevertBarButtonItem
            // 
            this.RevertBarButtonItem.Caption = "Revertir";
            this.RevertBarButtonItem.Id = 20;
            this.RevertBarButtonItem.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("RevertBarButtonItem.ImageOptions.Image")));
            this.RevertBarButtonItem.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("RevertBarButtonItem.ImageOptions.LargeImage")));
            this.RevertBarButtonItem.Name = "RevertBarButtonItem";
            this.RevertBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.RevertBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.RevertBarButtonItem_ItemClick);
            // 
            // tileBarGroup1
            // 
            this.tileBarGroup1.Name = "tileBarGroup1";
            // 
            // ReconciliationForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(798, 599);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("xCNP130010.IconOptions.Icon")));
            this.Name = "xCNP130010";
            this.Text = "Conciliación de Movimientos Bancarios";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.xCNP110010_Load);
            this.Controls.SetChildIndex(this.RibbonControl, 0);
            this.Controls.SetChildIndex(this.ClientPanel, 0);
            ((System.ComponentModel.ISupportInitialize)(this.RibbonControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ClientPanel)).EndInit();
            this.ClientPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GeneralSmallImageCollection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RepositoryItemProgressBar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DetailsGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ReportGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ReportGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ResolveRepositoryItemCheckEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MainlayoutControl)).EndInit();
            this.MainlayoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.MainSplitContainerControl)).EndInit();
            this.MainSplitContainerControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RulesLayoutControlItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SourceComboBoxEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.endDatePTEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.endDatePTEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.startDatePTEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.startDatePTEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.starDatePTlayoutControlItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchPTlayoutControlItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IndicadoresLayoutControlItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.endDatePTlayoutControlItem)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Designer-owned container disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraLayout.LayoutControl MainlayoutControl;
        private DevExpress.XtraGrid.GridControl ReportGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView ReportGridView;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.SimpleButton ConsultarSimpleButton;
        private DevExpress.XtraEditors.DateEdit endDatePTEdit;
        private DevExpress.XtraEditors.DateEdit startDatePTEdit;
        private DevExpress.XtraLayout.LayoutControlItem starDatePTlayoutControlItem;
        private DevExpress.XtraLayout.LayoutControlItem endDatePTlayoutControlItem;
        private DevExpress.XtraLayout.LayoutControlItem searchPTlayoutControlItem;
        private DevExpress.XtraEditors.ComboBoxEdit SourceComboBoxEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private DevExpress.XtraBars.BarButtonItem ExcelBarButtonItem;
        private DevExpress.XtraBars.Ribbon.RibbonPage toolsRibbonPage;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup toolsRibbonPageGroup;
        /// <summary>
        /// The export handler creates its own local dialog with this name, so this designer dialog
        /// is not used there.
        /// </summary>
        private System.Windows.Forms.SaveFileDialog ExcelSaveFileDialog;
        private DevExpress.XtraBars.BarButtonItem SearchBarButtonItem;
        private DevExpress.XtraBars.Navigation.TileBar IndicadoresTileBar;
        private DevExpress.XtraBars.Navigation.TileBarGroup IndicadoresTileBarGroup;
        private DevExpress.XtraBars.Navigation.TileBarItem CorrectosTileBarItem;
        private DevExpress.XtraBars.Navigation.TileBarItem IncorrectosTileBarItem;
        private DevExpress.XtraLayout.LayoutControlItem IndicadoresLayoutControlItem;
        private DevExpress.XtraBars.Navigation.TileBarGroup tileBarGroup1;
        private DevExpress.XtraBars.Navigation.TileBarItem PorDefiniTileBarItem;
        private DevExpress.XtraBars.Navigation.TileBarItem TotalTileBarItem;
        private DevExpress.XtraBars.BarButtonItem FilterBarButtonItem;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ToolRibbonPageGroup;
        private DevExpress.DataAccess.UI.FilterEditorControl RulesfilterEditorControl;
        private DevExpress.XtraEditors.SplitContainerControl MainSplitContainerControl;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.SimpleButton ResetSimpleButton;
        private DevExpress.XtraEditors.SimpleButton ApplySimpleButton;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem RulesLayoutControlItem;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraBars.BarButtonItem IdentifyMovementsPDFBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem ShowInvoiceXMLBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem ShowPaymentBarButtonItem;
        private DevExpress.XtraGrid.Views.Grid.GridView DetailsGridView;
        private DevExpress.XtraBars.BarButtonItem ApplyBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem RevertBarButtonItem;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ManualRibbonPageGroup;
        private DevExpress.XtraBars.BarButtonItem CancelBarButtonItem;
        /// <summary>
        /// Check editor attached to the detail Correcto column when a master row expands.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit ResolveRepositoryItemCheckEdit;
    }
}
