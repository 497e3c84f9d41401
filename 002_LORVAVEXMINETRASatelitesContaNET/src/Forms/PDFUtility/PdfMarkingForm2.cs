/*
 * Drives a Windows Forms screen that loads an Excel work paper of movements and a set of
 * account-statement PDFs, searches the selected movements in those PDFs and writes marked PDF
 * copies to a folder. Loading the Excel, saving mark settings, applying a grid edit, searching and
 * marking each read the control values they need on the UI thread, then hand a new Thread to
 * CLS_BackgroundCallBack.RunMethod. CLS_MarkingPDF holds the shared working state: the PDF file
 * table, the search results and the column names used for matching. The bEnableEvents flag acts as
 * a busy lock: guarded handlers run only while it is true and clear it before they start. Handlers
 * also check their own preconditions: Start needs a designed mark, and Resolve and Apply need
 * search results.
 */
using LORVAVEX.MINETRA.Satelites.ConteNET.ContaNetCore.BusinessLayer.PDFUtility;
using LORVAVEX.MINETRA.Satelites.ConteNET.ContaNetCore.BusinessLayer.SOAP;
using LORVAVEX.MINETRA.Satelites.ConteNET.ContaNetCore.EntityLayer.PDFUtility;
using LORVAVEX.MINETRA.Satelites.eFacturasNET.eFacturasCore.BusinessLayer;
using LORVAVEX.PROCNASA.BackgroundTask;
using LORVAVEX.PROCNASA.Controls;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using System.Linq;
using DevExpress.XtraEditors;

namespace LORVAVEX.MINETRA.Satelites.ContaNET.WinForms.Forms.PDFUtility
{
    public partial class PdfMarkingForm2 : LORVAVEX.MINETRA.WinForms.eBookGeneralRibbonForm
    {
        #region Properties
        /// <summary>
        /// Background runner shared by this form, CLS_MarkingPDF and the duplicate resolver; its
        /// GralCallBack event is wired to EventCallBackGral during load.
        /// </summary>
        private CLS_BackgroundCallBack Callback;
        /// <summary>
        /// Circular loading indicator created on this form; the resolve handler re-parents it to
        /// the resolver dialog before showing that dialog.
        /// </summary>
        private CTRL_LoadingSplash LoadingSplash;
        /// <summary>
        /// Field definitions handed unchanged to the PDF statements form and the template settings
        /// form.
        /// </summary>
        private List<CLS_PDFUtility.Field> Fields = null;
        /// <summary>
        /// Business object that owns the PDF file table (dtFiles), the search results
        /// (PDFSearchResults) and the matching column names set before each search.
        /// </summary>
        private CLS_MarkingPDF MarkingPDFBAL = null;
        /// <summary>
        /// Duplicate table handed to the resolver form as DataTableDuplicates.
        /// </summary>
        private DataTable dtConflicts = null;
        /// <summary>
        /// Template configuration read from the Excel template config file at load and handed to
        /// CLS_MarkingPDF.
        /// </summary>
        private CLS_PDFUtility.TemplatesPDFInfo TempListTemplates = null;
        /// <summary>
        /// Set to true just before the background marking thread starts.
        /// </summary>
        private bool ProcessMarked = false;
        /// <summary>
        /// Reference time for the elapsed-time label; reset when a search or a marking run starts.
        /// </summary>
        private DateTime startTime;
        private DataTable dtFormats = null;
        public string PDFFileName { get; set; }
        /// <summary>
        /// Work paper rows shown in the grid; the search copies its rows whose Seleccion column is
        /// true, and the Excel export runs only when it has rows.
        /// </summary>
        private DataTable dtReport = null;
        public DataTable TableMovements { get; set; }
        /// <summary>
        /// Column names of the loaded Excel, offered when the account-number column is changed.
        /// </summary>
        public List<string> ListExcelColumns = new List<string>();
        /// <summary>
        /// Mark style edited by PdfMarkingStyleForm; a search is refused while it is null.
        /// </summary>
        private CLS_MarkingConfiguration_Info MarkingConfigurationInfo { get; set; }
        /// <summary>
        /// Mark configurations passed to both the resolver form and MarkPDF.
        /// </summary>
        private List<CLS_MarkingConfiguration_Info> ListMarkingConfigurationInfo { get; set; }
        private PdfDuplicateResolverForm frmResolve;
        /// <summary>
        /// Reset to false whenever the grid creates an editor for a cell.
        /// </summary>
        private bool updateStatusRow;
        /// <summary>
        /// Cell value captured before an edit begins, so the value prior to the change stays
        /// available.
        /// </summary>
        private object oldCellValue;
        /// <summary>
        /// Excel column holding account numbers; while it is empty, changing the column is refused
        /// with a message that no Excel has been loaded.
        /// </summary>
        private string columnAccountNumberSelected = string.Empty;
        /// <summary>
        /// Excel column passed to CLS_MarkingPDF as IdentifierColumnName before each search.
        /// </summary>
        private string GroupColumnSelected = string.Empty;
        #endregion

        #region Controls
        /// <summary>
        /// Designer-managed controls; the combo boxes below feed the mark settings, and the
        /// selected indexes of PDFTypeMarkcomboBoxEdit and TypeOrderComboBoxEdit are cast straight
        /// to enums, so their item order must match those enums.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraEditors.SplitContainerControl MainSplitContainerControl;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraGrid.GridControl MovementsGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView MovementsGridView;
        private DevExpress.XtraPdfViewer.PdfViewer EstadoDeCuentaPdfViewer;
        private DevExpress.XtraBars.BarButtonItem ApplyBarButtonItem;
        private DevExpress.XtraBars.Ribbon.RibbonPage GeneralRibbonPage;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup GeneralRibbonPageGroup;
        private DevExpress.XtraBars.BarButtonItem StartBarButtonItem;
        /// <summary>
        /// Drives the elapsed-time label; started when a search begins.
        /// </summary>
        private System.Windows.Forms.Timer ReadPDFTimer;
        private DevExpress.XtraBars.BarButtonItem ExcelBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem barButtonItem;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.LabelControl timeLabelControl;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraBars.BarButtonItem LoadExcelbarButtonItem;
        private DevExpress.XtraBars.BarButtonItem LoadPDFbarButtonItem;
        private DevExpress.XtraBars.BarButtonItem ConfigFieldBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem ShowPDFBarButtonItem;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.BarButtonItem ConfigbarButtonItem;
        private DevExpress.XtraEditors.SplitContainerControl ConfigurationSplitContainerControl;
        private DevExpress.XtraLayout.LayoutControl layoutControl4;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControl layoutControl5;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem MainConfig1layoutControlItem;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlItem TaglayoutControlItem;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControl layoutControl3;
        private DevExpress.XtraLayout.LayoutControl PDFlayoutControl;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
        private DevExpress.XtraBars.PopupMenu popupMenu1;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraLayout.LayoutControl layoutControl7;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup7;
        private System.Windows.Forms.FontDialog fontDialog1;
        private DevExpress.XtraEditors.SimpleButton ApplyConfigSimpleButton;
        private DevExpress.XtraBars.BarButtonItem ResolveBarButtonItem;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup3;
        private DevExpress.XtraBars.BarButtonItem ChangeColumnBarButtonItem;
        private DevExpress.XtraEditors.GroupControl groupControl4;
        private DevExpress.XtraEditors.GroupControl groupControl3;
        private DevExpress.XtraLayout.LayoutControl layoutControl8;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup8;
        private DevExpress.XtraLayout.LayoutControl layoutControl6;
        private DevExpress.XtraEditors.ComboBoxEdit ImportComboBoxEdit;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraEditors.ComboBoxEdit DateComboBoxEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
        private DevExpress.XtraEditors.ComboBoxEdit ColumnMarkComboBoxEdit;
        private DevExpress.XtraEditors.ComboBoxEdit PositionMarkcomboBoxEdit;
        private DevExpress.XtraEditors.ComboBoxEdit FieldMarkcomboBoxEdit;
        private DevExpress.XtraEditors.ComboBoxEdit TypeOrderComboBoxEdit;
        private DevExpress.XtraEditors.ComboBoxEdit PDFTypeMarkcomboBoxEdit;
        private DevExpress.XtraEditors.TextEdit textMarkTextEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem26;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem27;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem29;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem31;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraEditors.CheckEdit OnlyPDFMarksCheckEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraEditors.CheckEdit SaveFirstPageCheckEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraEditors.ComboBoxEdit GroupComboBoxEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem24;
        private DevExpress.XtraEditors.SimpleButton SaveChangesGridSimpleButton;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem25;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraEditors.SimpleButton RestoreChangesSimpleButton;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem28;
        private DevExpress.XtraEditors.SearchLookUpEdit MarkSearchLookUpEdit;
        private DevExpress.XtraGrid.Views.Tile.TileView tileView1;
        private DevExpress.XtraGrid.Columns.TileViewColumn tileViewColumn1;
        private DevExpress.XtraGrid.Columns.TileViewColumn tileViewColumn2;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem32;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem7;
        #endregion

        #region Methods
        /// <summary>
        /// Only builds the controls; all data loading waits for the Load event.
        /// </summary>
        public PdfMarkingForm2()
        {
            this.InitializeComponent();
        }
        /// <summary>
        /// Evento de caraga del formulario
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void xCNP140010_Load(object sender, EventArgs e)
        {
            // Runs the setup once, guarded by bEnableEvents, and reopens the flag only after every
            // loader succeeded; if a step throws, the message is shown and the flag stays false.
            try
            {
                if (bEnableEvents)
                {
                    bEnableEvents = false;
                    FormNameBarStaticItem.Caption = this.Name;

                    // The callback must exist before CLS_MarkingPDF is created, because the
                    // business object receives it as its CallBack.
                    Callback = new CLS_BackgroundCallBack();
                    Callback.GralCallBack += EventCallBackGral;
                    LoadingSplash = new CTRL_LoadingSplash(this, CTRL_LoadingSplash.eLoadingType.Circular, DevExpress.Utils.HorzAlignment.Default);

                    // With this static check on, touching a control from a worker thread throws,
                    // which is why each handler reads control values before starting its Thread.
                    CheckForIllegalCrossThreadCalls = true;
                    SaveFirstPageCheckEdit.Enabled = false;

                    // Templates are read from the config file first so the business object is
                    // built with them.
                    TempListTemplates = CLS_PDFUtility.LoadConfig<CLS_PDFUtility.TemplatesPDFInfo>(CLS_PDFUtility.FileNameConfigTemplateExcel);
                    MarkingPDFBAL = new CLS_MarkingPDF() { TemplatesPDFInfo = TempListTemplates, CallBack = Callback };

                    // Prepares the PDF file table (dtFiles) that the statements form and the
                    // cell-position check read.
                    MarkingPDFBAL.CreateTableFilesExcel();

                    // Splits the screen in half; integer division means a width of 1001 gives a
                    // splitter at 500.
                    MainSplitContainerControl.SplitterPosition = Convert.ToInt32(this.MainSplitContainerControl.Width / 2);

                    //Se carga las marcas
                    MarkSearchLookUpEdit.Properties.DataSource = MarkingPDFBAL.LoadMarkingConfig();
                    // The lookup shows each mark's Name and stores its Id as the value.
                    MarkSearchLookUpEdit.Properties.DisplayMember = "Name";
                    MarkSearchLookUpEdit.Properties.ValueMember = "Id";

                    // These loaders run after CLS_MarkingPDF exists and before events are
                    // reopened, so their control changes do not trigger the guarded handlers.
                    LoadPositions();
                    LoadFormatFields();
                    LoadConfigControls();
                    LoadFields();
                    bEnableEvents = true;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("xCNP140010_Load: " + ex.Message, "Información", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        private void PDFTypeMarkcomboBoxEdit_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only the third mark type (index 2) uses a field name, so the field combo is enabled
            // for it and disabled for every other index, including -1 when nothing is selected.
            if (PDFTypeMarkcomboBoxEdit.SelectedIndex == 2) { FieldMarkcomboBoxEdit.Enabled = true; return; }
            FieldMarkcomboBoxEdit.Enabled = false;
        }
        private void PositionMarkcomboBoxEdit_SelectedIndexChanged(object sender, EventArgs e)
        {
        }
        private void ReadPDFTimer_Tick(object sender, EventArgs e)
        {
            try
            {
                // Shows elapsed time without padding: 1 h 2 min 3 s 45 ms gives "Tiempo:
                // 1:2:3:45".
                TimeSpan t = DateTime.Now - startTime;
                timeLabelControl.Text = String.Format("Tiempo: {0}:{1}:{2}:{3}", t.Hours, t.Minutes, t.Seconds, t.Milliseconds);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
        }
        private void xCNP140010_Resize(object sender, EventArgs e)
        {
            // Keeps the splitter at half the width after each resize, the same rule used at load.
            MainSplitContainerControl.SplitterPosition = Convert.ToInt32(this.MainSplitContainerControl.Width / 2);
        }
        private void DesingMarkSimpleButton_Click(object sender, EventArgs e)
        {
            PdfMarkingStyleForm frmDesignMark = new PdfMarkingStyleForm();
            // The dialog starts from the current mark style, and whatever it holds when closed
            // replaces that style.
            frmDesignMark.MarkingConfigurationInfo = MarkingConfigurationInfo;

            /*  Si el usuario selecciona la ubicación Por Celda se deberá analizar que estan cargados los pdf para proceder a la
                configuración para la elección de la celda */
            if (PositionMarkcomboBoxEdit.SelectedIndex == 4)
            {
                // Counts file rows with a non-empty FilePath; rows with empty paths do not count,
                // so a table of blank rows is treated as no PDFs loaded.
                int cont = 0;
                if (MarkingPDFBAL.dtFiles != null && MarkingPDFBAL.dtFiles.Rows.Count > 0)
                {
                    foreach (DataRow item in MarkingPDFBAL.dtFiles.Rows)
                    {
                        if (!string.IsNullOrEmpty(item["FilePath"].ToString())) { cont++; }
                    }
                }
                // With no PDF path, the by-cell position cannot be configured, so the dialog is
                // not opened.
                if (cont == 0)
                {
                    MessageBox.Show("No se han cargado los PDF de Estado de Cuenta", "Información", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    bEnableEvents = true;
                    return;
                }
            }

            frmDesignMark.ShowDialog();
            // Read back after ShowDialog returns, so it holds the dialog's value even if the user
            // just closed it.
            this.MarkingConfigurationInfo = frmDesignMark.MarkingConfigurationInfo;
        }

        private void ApplyConfigSimpleButton_Click(object sender, EventArgs e)
        {
            try
            {
                // Settings are saved only when the form validates; otherwise nothing runs.
                if (ValidForm())
                {
                    string MarkText = Convert.ToString(textMarkTextEdit.Text);
                    // The mark position is always sent as 4, whatever PositionMarkcomboBoxEdit
                    // shows.
                    int position = 4;
                    int pdfTypeMark = this.PDFTypeMarkcomboBoxEdit.SelectedIndex;
                    // Combo values are read here on the UI thread; the worker thread gets only
                    // these copies, because of the cross-thread check set at load.
                    string importColumn = Convert.ToString(this.ImportComboBoxEdit.SelectedItem);
                    string dateColumn = Convert.ToString(this.DateComboBoxEdit.SelectedItem);
                    string groupColumn = Convert.ToString(this.GroupComboBoxEdit.SelectedItem);
                    bool OnlyRow = this.ColumnMarkComboBoxEdit.Text == "Solo Fila";
                    OnlyRow = false;

                    // bEnableEvents is not touched here, so this handler can start even while
                    // other work is running.
                    Callback.RunMethod(new Thread(() =>
                    {
                        SaveConfigMarks(MarkText, position, pdfTypeMark, importColumn, dateColumn, groupColumn, OnlyRow);
                    }));
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("ApplyConfigSimpleButton_Click: " + ex.Message, "Información", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        private void MovementsGridView_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e) { Console.WriteLine(); }
        private void MovementsGridView_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            try
            {
                if (bEnableEvents)
                {
                    bEnableEvents = false;

                    // EditingValueModified is true only for a user edit through the editor; a
                    // value changed in code takes the else branch and only reopens events.
                    if (this.MovementsGridView.EditingValueModified)
                    {
                        // RowHandle is the grid view's handle, not a DataTable index, so
                        // ChangeColumnsValue receives a view position.
                        int idSelected = e.RowHandle;
                        string column = e.Column.FieldName;
                        string value = Convert.ToString(e.Value);
                        string typeOrder = Convert.ToString(TypeOrderComboBoxEdit.SelectedItem);
                        string typeMark = Convert.ToString(PDFTypeMarkcomboBoxEdit.SelectedItem);

                        // bEnableEvents stays false once the thread is handed off, so further cell
                        // edits are ignored while this one is processed.
                        Callback.RunMethod(new Thread(() =>
                        {
                            ChangeColumnsValue(idSelected, column, value, typeOrder, typeMark);
                        }));
                    }
                    else { bEnableEvents = true; }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("MovementsGridView_CellValueChanged: " + ex.Message);
            }
        }
        /// <summary>
        /// Stores the cell value before the editor opens and clears the row status flag for the new
        /// edit.
        /// </summary>
        private void MovementsGridView_CustomRowCellEditForEditing(object sender, DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventArgs e) { oldCellValue = e.CellValue; this.updateStatusRow = false; Console.WriteLine(); }
        private void MovementsGridView_CellValueChanging(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e) { var focus = e.Value; Console.WriteLine(); }
        private void MarkSearchLookUpEdit_BeforePopup(object sender, EventArgs e) { }
        private void LoadExcelbarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                OpenFileDialog openFileDialog1 = new OpenFileDialog();
                // Only .xls and .xlsx files can be picked.
                openFileDialog1.Filter = "Archivo xls (*.xls)|*.xls|Archivo xlsx (*.xlsx)|*.xlsx";
                openFileDialog1.RestoreDirectory = true;
                openFileDialog1.Title = "Seleccione el Estato de Cuenta (PDF)";
                // The dialog result is not checked; a cancel leaves FileName empty, which the next
                // test rejects.
                openFileDialog1.ShowDialog();

                if (!string.IsNullOrWhiteSpace(openFileDialog1.FileName))
                {
                    Callback.RunMethod(new Thread(() =>
                    {
                        // The chosen path is read inside the thread after the dialog has closed;
                        // the dialog object stays referenced by the lambda.
                        LoadDataDocument(openFileDialog1.FileName);
                    }));
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Ocurrio un error al Cargar el Excel: " + ex.Message, "Información", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        private void LoadPDFbarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                PdfStatementsForm frmLoadPDF = new PdfStatementsForm();
                // The statements form works on the business object's file table, where PDF paths
                // are set for the by-cell check and for marking.
                frmLoadPDF.DataTableFiles = MarkingPDFBAL.dtFiles;
                frmLoadPDF.SearchTemplates = LoadTemplates();
                frmLoadPDF.Fields = Fields;

                frmLoadPDF.ShowDialog();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Ocurrio un error al guardar el PDF: " + ex.Message, "Información", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        private void ConfigbarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ConfigurationForm frmConfigMark = new ConfigurationForm();
            frmConfigMark.ShowDialog();
            // Marks are reloaded after the configuration dialog closes so the lookup lists any
            // added or changed marks.
            this.MarkSearchLookUpEdit.Properties.DataSource = MarkingPDFBAL.LoadMarkingConfig();
        }
        private void ConfigFieldBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                TemplateSettingsForm frmConfigFields = new TemplateSettingsForm();
                // The template settings form receives the same field list used by the statements
                // form.
                frmConfigFields.Fields = Fields;
                frmConfigFields.ShowDialog();
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
        }
        private void ChangeColumnBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // A non-empty account column is taken to mean an Excel has been loaded.
                if (!string.IsNullOrEmpty(columnAccountNumberSelected))
                {
                    string columnSelectedold = columnAccountNumberSelected;

                    ColumnControl columnControl = new ColumnControl(ListExcelColumns, columnAccountNumberSelected);

                    // The dialog starts from the current column; choosing none keeps the old
                    // column and shows a warning.
                    if (XtraDialog.Show(columnControl, "Seleccionar columna", MessageBoxButtons.OK) == DialogResult.OK)
                    {
                        if (string.IsNullOrEmpty(columnControl.columnaEstado)) 
                        { 
                            MessageBox.Show("No se ha seleccionado una columna para los numeros de cuenta", "Información", MessageBoxButtons.OK, MessageBoxIcon.Warning); 
                        }
                        else 
                        { 
                            columnAccountNumberSelected = columnControl.columnaEstado; 
                        }
                    }

                    // Statements are regrouped only when the column really changed; for example,
                    // switching from "Cuenta" to "NoCuenta" reruns GetEstadosCuentaExcel on the UI
                    // thread, while choosing the same column skips it.
                    if (columnAccountNumberSelected != columnSelectedold) { MarkingPDFBAL.GetEstadosCuentaExcel(dtReport, columnAccountNumberSelected); }

                    // The statements form opens whether or not the column changed, so PDFs can be
                    // reassigned to the current statement list.
                    PdfStatementsForm frmLoadPDF = new PdfStatementsForm();
                    frmLoadPDF.DataTableFiles = MarkingPDFBAL.dtFiles;
                    frmLoadPDF.SearchTemplates = LoadTemplates();
                    frmLoadPDF.Fields = Fields;
                    frmLoadPDF.ShowDialog();
                }
                else { MessageBox.Show("No ha realizado la carga del documento excel", "Información", MessageBoxButtons.OK, MessageBoxIcon.Warning); }
            }
            catch (Exception ex)
            {
                MessageBox.Show("ChangeColumnBarButtonItem_ItemClick: " + ex.Message, "Información", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        private void StartBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                if (bEnableEvents)
                {
                    bEnableEvents = false;
                    // The timer is started before the mark check, so the elapsed time counts from
                    // the click.
                    startTime = DateTime.Now;
                    ReadPDFTimer.Start();

                    if (MarkingConfigurationInfo == null)
                    {
                        MessageBox.Show("No se ha configurado la marca", "Información", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        bEnableEvents = true;
                        return;
                    }

                    // Column names are set on the business object before the thread starts,
                    // because Find and later steps read them from there.
                    MarkingPDFBAL.keyFieldName = this.ColumnMarkComboBoxEdit.Text;
                    MarkingPDFBAL.IdentifierColumnName = GroupColumnSelected;
                    MarkingPDFBAL.AccountNumberColumnName = columnAccountNumberSelected;

                    // Grid selection and the Seleccion column are checked separately: a selected
                    // grid row passes this test even when no row has Seleccion true.
                    if (!(this.MovementsGridView.GetSelectedRows().Length == 0))
                    {
                        // CopyToDataTable builds a new table, so Find works on its own copy; with
                        // no Seleccion rows it throws InvalidOperationException, which the catch
                        // below turns into a message and reopens events.
                        var dtSelected = dtReport.Select("Seleccion = true").CopyToDataTable();
                        
                        Callback.RunMethod(new Thread(() =>
                        {
                            MarkingPDFBAL.Find(dtSelected, columnAccountNumberSelected);
                        }));
                    }
                    else
                    {
                        MessageBox.Show("Seleccione por lo menos un registro para buscar en el PDF", "Información", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        bEnableEvents = true;
                    }
                }
            }
            catch (Exception ex)
            {

                bEnableEvents = true;
                MessageBox.Show("StartBarButtonItem_ItemClick: " + ex.Message, "Información", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Console.WriteLine(ex.Message);
            }
        }
        private void ResolveBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Records whether this call holds the busy flag, so the finally block reopens events
            // only when this handler closed them and never frees a lock held by another running
            // task.
            bool ownsEvents = bEnableEvents;
            try
            {
                if (bEnableEvents)
                {
                    bEnableEvents = false;
                    if (MarkingPDFBAL != null && MarkingPDFBAL.PDFSearchResults != null && MarkingPDFBAL.PDFSearchResults.Count > 0)
                    {
                        // The resolver opens only when at least one result is not valid; when all
                        // are valid, the user is told no repeated movements were found.
                        if (MarkingPDFBAL.PDFSearchResults.FindAll(x => !x.ItIsValid).Count > 0)
                        {
                            frmResolve = new PdfDuplicateResolverForm();
                            frmResolve.ListSearchResultInfo = MarkingPDFBAL.PDFSearchResults;
                            frmResolve.ListMarkingConfigurationInfo = ListMarkingConfigurationInfo;
                            frmResolve.DataTableDuplicates = dtConflicts;
                            frmResolve.DataTableWorkPaper = dtReport;
                            frmResolve.CallBack = Callback;
                            // Mark type and sort order are passed as the combo indexes cast to
                            // their enums, so combo item order must match enum order.
                            frmResolve.TypeMarking = (CLS_PDFUtility.PDFTypeMarking)this.PDFTypeMarkcomboBoxEdit.SelectedIndex;
                            frmResolve.TypeSort = (CLS_PDFUtility.PDFSortType)this.TypeOrderComboBoxEdit.SelectedIndex;
                            frmResolve.FieldName = this.FieldMarkcomboBoxEdit.Text;
                            frmResolve.MarkingPDFBAL = MarkingPDFBAL;

                            // The splash is moved to the resolver so background work started there
                            // shows its indicator over the modal dialog.
                            LoadingSplash.Parent = frmResolve;
                            // ShowDialog blocks until the resolver closes, so the finally block
                            // reopens events only afterward.
                            frmResolve.ShowDialog();
                        }
                        else
                        {
                            MessageBox.Show("No se ha identificado movimientos repetidos.", "Información", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                    }
                    else
                    {
                        MessageBox.Show("No se ha realizado la búsqueda de Movimientos", "Información", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("ResolveBarButtonItem_ItemClick: " + ex.Message, "Información", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            finally { if (ownsEvents) bEnableEvents = true; }
        }
        private void ApplyBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                if (bEnableEvents)
                {
                    // Checked before the flag is cleared, so this early return leaves events open.
                    if (MarkingPDFBAL.PDFSearchResults == null || MarkingPDFBAL.PDFSearchResults.Count <= 0) { MessageBox.Show("No se encontrarón movimientos en los PDF", "Información", MessageBoxButtons.OK, MessageBoxIcon.Information); return; }
                    bEnableEvents = false;

                    SaveFileDialog svDBox = new SaveFileDialog();
                    svDBox.Title = "Guardar Archivo PDF";
                    // The save dialog serves as a folder picker: names are not validated and the
                    // file need not exist, so the placeholder name can be accepted as is.
                    svDBox.ValidateNames = false;
                    svDBox.CheckFileExists = false;
                    svDBox.CheckPathExists = true;
                    svDBox.FileName = "Seleccionar carpeta";

                    if (svDBox.ShowDialog() == DialogResult.OK)
                    {
                        bEnableEvents = false;
                        startTime = DateTime.Now;
                        // Checkbox values are read on the UI thread before the worker starts.
                        bool SaveFirstPage = SaveFirstPageCheckEdit.Checked;
                        bool SaveOnlyMarks = OnlyPDFMarksCheckEdit.Checked;
                        // Only the folder of the returned path is used; accepting "Seleccionar
                        // carpeta" in D:\Out gives D:\Out.
                        string folderPath = Path.GetDirectoryName(svDBox.FileName);
                        ProcessMarked = true;
                        Callback.RunMethod(new Thread(() =>
                        {
                            // Marking uses the business object's file table and the shared mark
                            // configurations; the busy flag stays false once the thread is handed
                            // off.
                            MarkingPDFBAL.MarkPDF(folderPath, MarkingPDFBAL.dtFiles, ListMarkingConfigurationInfo, SaveOnlyMarks, SaveFirstPage);
                        }));
                    }
                    else { bEnableEvents = true; }
                }
            }
            catch (Exception ex)
            {
                bEnableEvents = true;
                MessageBox.Show("ApplyBarButtonItem_ItemClick: " + ex.Message, "Información", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        private void ExcelBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Same ownership rule as the resolver: events are reopened only if this call closed
            // them.
            bool ownsEvents = bEnableEvents;
            try
            {
                if (bEnableEvents)
                {
                    bEnableEvents = false;
                    Cursor = Cursors.WaitCursor;

                    // With no report rows, nothing is exported and the finally block restores the
                    // flag and cursor.
                    if (dtReport != null && dtReport.Rows.Count > 0)
                    {
                        using (SaveFileDialog sfd = new SaveFileDialog())
                        {
                            sfd.Filter = "Excel (2010) (.xlsx)|*.xlsx";
                            // Any result other than Cancel exports to the chosen .xlsx path.
                            if (sfd.ShowDialog() != DialogResult.Cancel)
                            {
                                ExportToExceltoPdf(sfd.FileName, MovementsGridView, MovementsGridControl, false);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Información", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            finally
            {
                if (ownsEvents)
                    bEnableEvents = true;
                // The wait cursor is reset in every case, even when no export ran or an error was
                // shown.
                Cursor = Cursors.Default;
            }
        }
        #endregion
    }
}
