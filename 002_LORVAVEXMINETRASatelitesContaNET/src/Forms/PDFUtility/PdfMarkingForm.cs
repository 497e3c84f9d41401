/*
 * Runs the window that marks movements from a loaded report table in a set of PDF files. Long work
 * (setup, search and mark writing) runs on threads started through Callback.RunMethod. The results
 * come back to EventCallBackGral as responses keyed by the StepCustom string. bEnableEvents is a
 * re-entry guard: a handler works only while it is true, sets it false while busy, and the ERROR,
 * FINISHED, FINISHEDSEARCH and CONFIGCOMPLETED responses set it back. The expected order is: load
 * fills dtReport, the user picks a mark and applies it to the selected rows (building
 * ListMarkingConfigurationInfo), then searches the PDFs, resolves duplicates, writes the marked
 * PDFs and exports the marks to Excel.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Pdf;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using LORVAVEX.MINETRA.Satelites.ConteNET.ContaNetCore.BusinessLayer.PDFUtility;
using LORVAVEX.MINETRA.Satelites.ConteNET.ContaNetCore.EntityLayer.PDFUtility;
using LORVAVEX.EVRERA.BackgroundTask;
using LORVAVEX.EVRERA.BusinessLayer;
using LORVAVEX.EVRERA.Controls;
using static LORVAVEX.MINETRA.Satelites.ConteNET.ContaNetCore.EntityLayer.PDFUtility.CLS_PDFUtility;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Tile;
using LORVAVEX.MINETRA.WinForms;

namespace LORVAVEX.MINETRA.Satelites.ContaNET.WinForms.Forms.PDFUtility
{
    /// <summary>
    /// Ribbon form whose state is shared by its handlers: dtReport holds the rows,
    /// ListMarkingConfigurationInfo holds one mark per movement id, and MarkingPDFBAL holds the PDF
    /// files, templates and search results.
    /// </summary>
    public class PdfMarkingForm : eBookGeneralRibbonForm
    {
        #region Atributtes
        /// <summary>
        /// Passed to the style designer as its file name; when it is blank and the position is
        /// Ninguna, the designer is not opened.
        /// </summary>
        public string PDFFileName { get; set; }
        public DataTable TableMovements { get; set; }
        /// <summary>
        /// Target of the Excel export; its Marca column is filled from dtReport's MarcaEnPDF on
        /// rows that share the same Movimiento value.
        /// </summary>
        public DataTable TableWorkPaper { get; set; }
        public int[] Selected { get; set; }
        /// <summary>
        /// Mark template currently chosen, set from the mark lookup or from the style designer;
        /// while it is null, both applying a configuration and starting a search stop with a
        /// message.
        /// </summary>
        private CLS_MarkingConfiguration_Info MarkingConfigurationInfo { get; set; }

        /// <summary>
        /// One entry per movement id taken from the grid's "No" column, each with its own cloned
        /// Mark; the resolver form and MarkPDF receive this same list instance.
        /// </summary>
        private List<CLS_MarkingConfiguration_Info> ListMarkingConfigurationInfo { get; set; }

        /// <summary>
        /// Starts the background threads and raises GralCallBack, which EventCallBackGral handles;
        /// the same instance is handed to the business object and the resolver form, so their
        /// responses arrive at the same handler.
        /// </summary>
        private CLS_BackgroundCallBack Callback;
        /// <summary>
        /// Replaced after the resolver closes, because opening the resolver moves this splash's
        /// Parent onto that form.
        /// </summary>
        private CTRL_LoadingSplash LoadingSplash;
        /// <summary>
        /// Holds dtFiles, the templates, the mark configurations and PDFSearchResults; loading an
        /// Excel replaces it, which discards earlier search results.
        /// </summary>
        private CLS_MarkingPDF MarkingPDFBAL;
        /// <summary>
        /// Built by LoadField from dtReport's columns and handed to the template and statement
        /// forms.
        /// </summary>
        private List<Field> Fields;
        /// <summary>
        /// Set when a search or a mark run starts; each timer tick shows the time elapsed since
        /// then.
        /// </summary>
        private DateTime startTime;

        /// <summary>
        /// Movements shown in the grid, set by the SETDATASOURCE response or by the Excel import.
        /// RowStyle reads its Encontrado column, and the export reads Movimiento and MarcaEnPDF.
        /// </summary>
        public DataTable dtReport;
        /// <summary>
        /// Conflicts table from the FINISHEDSEARCH response, passed to the resolver as its
        /// duplicates table.
        /// </summary>
        public DataTable dtConflicts;
        /// <summary>
        /// Set to "Movimiento" at load and copied to the business object before each search.
        /// </summary>
        private string IdentifierColumnName;
        /// <summary>
        /// Set when a mark run starts; from then on every FINISHED response also opens the
        /// statements viewer in after-marked mode.
        /// </summary>
        private bool ProcessMarked;
        /// <summary>
        /// Most recent resolver form; the CLOSEFORMRESOLVE response closes it.
        /// </summary>
        private PdfDuplicateResolverForm frmResolve;
        private bool updateStatusRow;
        #endregion

        #region Controls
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
        private System.Windows.Forms.Timer ReadPDFTimer;
        private DevExpress.XtraBars.BarButtonItem ExcelBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem barButtonItem;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.LabelControl timeLabelControl;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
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
        private DevExpress.XtraEditors.ComboBoxEdit ColumnMarkComboBoxEdit;
        private DevExpress.XtraEditors.ComboBoxEdit PositionMarkcomboBoxEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem24;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem25;
        private System.Windows.Forms.FontDialog fontDialog1;
        private DevExpress.XtraEditors.SimpleButton ApplyConfigSimpleButton;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;
        private DevExpress.XtraEditors.ComboBoxEdit FieldMarkcomboBoxEdit;
        private DevExpress.XtraEditors.ComboBoxEdit PDFTypeMarkcomboBoxEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem28;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem30;
        private DevExpress.XtraEditors.TextEdit textMarkTextEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
        private DevExpress.XtraBars.BarButtonItem ResolveBarButtonItem;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup3;
        private DevExpress.XtraEditors.SearchLookUpEdit MarkSearchLookUpEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit PreviewRepositoryItemPictureEdit;
        private DevExpress.XtraGrid.Views.Tile.TileView MarkSearchLookUpEditView;
        private DevExpress.XtraGrid.Columns.TileViewColumn NameTileViewColumn;
        private DevExpress.XtraGrid.Columns.TileViewColumn PreviewTileViewColumn;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraEditors.ComboBoxEdit TypeOrderComboBoxEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraEditors.CheckEdit OnlyPDFMarksCheckEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraEditors.CheckEdit SaveFirstPageCheckEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        #endregion

        public PdfMarkingForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs the setup once behind the bEnableEvents guard. It subscribes to the callback before
        /// starting the configuration thread so that no early response is missed.
        /// </summary>
        private void xCNP140010_Load(object sender, EventArgs e)
        {
            try
            {
                #region Events

                IdentifierColumnName = "Movimiento";

                if (bEnableEvents)
                {
                    bEnableEvents = false;
                    #region Generals

                    FormNameBarStaticItem.Caption = this.Name;
                    ProgramMessageBarStaticItem.Caption = LORVAVEX.EVRERA.GLOBAL.CONFIG.ProjectName;

                    #endregion

                    #region Events

                    // Enabled only while "only pages with marks" is checked, which starts
                    // unchecked.
                    SaveFirstPageCheckEdit.Enabled = false;
                    Callback = new CLS_BackgroundCallBack();
                    // Subscribed before any RunMethod call, so every response from the
                    // configuration thread reaches EventCallBackGral.
                    Callback.GralCallBack += EventCallBackGral;

                    LoadingSplash = new CTRL_LoadingSplash(this, CTRL_LoadingSplash.eLoadingType.Waiting);
                    MarkingPDFBAL = new CLS_MarkingPDF() { CallBack = Callback };

                    #endregion

                    #region Load

                    // Puts the splitter at half the width, for example 387 for a 774-pixel
                    // container; the Resize handler repeats this.
                    MainSplitContainerControl.SplitterPosition = Convert.ToInt32(MainSplitContainerControl.Width / 2);

                    // Setting SelectedIndex in these two loaders fires the SelectedIndexChanged
                    // handlers. With Ninguna and Consecutivo selected, both the column combo and
                    // the field combo start disabled.
                    LoadPositions();
                    LoadConfigControls();

                    // Re-enabled before the thread starts; the configuration's own responses also
                    // set the guard.
                    bEnableEvents = true;
                    // StartConfiguration gets the dtReport reference held at this moment; its
                    // progress and data come back as callback responses such as SETDATASOURCE.
                    Callback.RunMethod(new System.Threading.Thread(() => { MarkingPDFBAL.StartConfiguration(dtReport); }));


                    // Rebuilds Fields and the field combo from dtReport's columns; any exception
                    // from it ends up in the catch below.
                    LoadField();
                    ListMarkingConfigurationInfo = new List<CLS_MarkingConfiguration_Info>();
                    MarkingConfigurationInfo = null;
                    #endregion
                }

                #endregion

            }
            catch (Exception ex)
            {
                MessageBox.Show("xCNP140010_Load: " + ex.Message, "Información", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Casts the combo index straight to PDFTypeMarking, so the item order from TypeMarking
        /// must match the enum order. Bold disables the sort-order combo, and only Custom enables
        /// the field combo that ValidForm then requires.
        /// </summary>
        private void PDFTypeMarkcomboBoxEdit_SelectedIndexChanged(object sender, EventArgs e)
        {
            PDFTypeMarking TypeMarking = (PDFTypeMarking)PDFTypeMarkcomboBoxEdit.SelectedIndex;
            TypeOrderComboBoxEdit.Enabled = TypeMarking != PDFTypeMarking.Bold;

            if (TypeMarking == PDFTypeMarking.Custom)
                FieldMarkcomboBoxEdit.Enabled = true;
            else
                FieldMarkcomboBoxEdit.Enabled = false;
        }

        /// <summary>
        /// With Posicion.Ninguna there is no column to mark, so the column combo is disabled and
        /// ValidForm skips its check.
        /// </summary>
        private void PositionMarkcomboBoxEdit_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (PositionMarkcomboBoxEdit.SelectedIndex == (int)Posicion.Ninguna)
            {
                ColumnMarkComboBoxEdit.Enabled = false;
            }
            else
            {
                ColumnMarkComboBoxEdit.Enabled = true;
            }
        }

        /// <summary>
        /// Fires every 1000 ms and shows the time since startTime; for example, 75 seconds appears
        /// as "Tiempo: 00:01:15".
        /// </summary>
        private void ReadPDFTimer_Tick(object sender, EventArgs e)
        {
            try
            {
                TimeSpan timeSpan = DateTime.Now - startTime;
                timeLabelControl.Text = "Tiempo: " + timeSpan.ToString(@"hh\:mm\:ss");
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
        }

        private void xCNP140010_Resize(object sender, EventArgs e)
        {
            MainSplitContainerControl.SplitterPosition = Convert.ToInt32(MainSplitContainerControl.Width / 2);
        }

        /// <summary>
        /// Opens the style designer on the current file and mark. After the dialog closes, whatever
        /// mark the designer holds replaces MarkingConfigurationInfo.
        /// </summary>
        private void DesingMarkSimpleButton_Click(object sender, EventArgs e)
        {
            PdfMarkingStyleForm frmMark = new PdfMarkingStyleForm()
            {
                FileName = this.PDFFileName,
                MarkingConfigurationInfo = this.MarkingConfigurationInfo
            };

            // Blocks the designer only when both conditions hold: the position is Ninguna and no
            // PDF file name is set.
            if (PositionMarkcomboBoxEdit.SelectedIndex == (int)Posicion.Ninguna && string.IsNullOrWhiteSpace(PDFFileName))
            {
                MessageBox.Show("No se ha cargado el PDF de Estado de Cuenta", "Información", MessageBoxButtons.OK, MessageBoxIcon.Information);
                bEnableEvents = true;
                return;
            }

            frmMark.ShowDialog();
            MarkingConfigurationInfo = frmMark.MarkingConfigurationInfo;
        }

        /// <summary>
        /// Validates the form, then gives each checked grid row a mark text and a copy of the
        /// template mark. Existing list entries with the same id are updated in place, and new ids
        /// are appended. For example, prefix "EC-" and OrdenDeBusqueda "12" give "EC-12" in
        /// MarcaEnPDF.
        /// </summary>
        private void ApplyConfigSimpleButton_Click(object sender, EventArgs e)
        { 
            // Only a call that found the guard on may turn it back on in finally, so a call that
            // was blocked leaves the guard as the busy action set it.
            bool ownsEvents = bEnableEvents;
            try
            {
                if (bEnableEvents)
                {
                    bEnableEvents = false;
                    if (ValidForm())
                    {
                        if (MarkingConfigurationInfo == null)
                        {
                            MessageBox.Show("No ha diseñado la Marca", "Información", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return;
                        }

                        // Returns the handles of the rows ticked in the check-box column, which
                        // the designer binds to the Seleccion field.
                        int[] SelectedRows = MovementsGridView.GetSelectedRows();

                        if (SelectedRows != null && SelectedRows.Length > 0)
                        {
                            if (ListMarkingConfigurationInfo == null)
                            {
                                ListMarkingConfigurationInfo = new List<CLS_MarkingConfiguration_Info>();
                            }

                            // Set on the shared template before the loop, so every clone made
                            // below carries the chosen position.
                            MarkingConfigurationInfo.Mark.Position = (Posicion)this.PositionMarkcomboBoxEdit.SelectedIndex;
                            PDFTypeMarking TypeMarking = (PDFTypeMarking)PDFTypeMarkcomboBoxEdit.SelectedIndex;

                            foreach (int RowHandle in SelectedRows)
                            {
                                // The "No" value is the key for ListMarkingConfigurationInfo; a
                                // DBNull here makes Convert.ToInt32 throw, and the catch below
                                // reports it.
                                int id = Convert.ToInt32(MovementsGridView.GetRowCellValue(RowHandle, "No"));
                                // Convert.ToString turns DBNull into an empty string, which the
                                // check below turns into an empty MarcaEnPDF cell.
                                string _Indentifier = Convert.ToString(MovementsGridView.GetRowCellValue(RowHandle, "OrdenDeBusqueda"));
                                string strMark = "";

                                if (TypeMarking == PDFTypeMarking.Bold)
                                    strMark = textMarkTextEdit.Text + _Indentifier;
                                else
                                    strMark = textMarkTextEdit.Text + _Indentifier;

                                if (!string.IsNullOrWhiteSpace(_Indentifier))
                                    MovementsGridView.SetRowCellValue(RowHandle, "MarcaEnPDF", strMark);
                                else
                                    MovementsGridView.SetRowCellValue(RowHandle, "MarcaEnPDF", string.Empty);

                                // Every entry with this id is updated, so duplicate ids all get
                                // the same text, prefix, row and mark.
                                List<CLS_MarkingConfiguration_Info> ListFiltered = ListMarkingConfigurationInfo.FindAll(x => x.Id.Equals(id));

                                if (ListFiltered.Count > 0)
                                {
                                    foreach (CLS_MarkingConfiguration_Info ConfigurationInfo in ListFiltered)
                                    {
                                        // "Solo Fila" is the first item LoadField puts in the
                                        // column combo; choosing it marks the whole row instead of
                                        // a column.
                                        MarkingConfigurationInfo.Mark.isRow = ColumnMarkComboBoxEdit.Text == "Solo Fila";
                                        ConfigurationInfo.Text = strMark;
                                        ConfigurationInfo.Prefix = textMarkTextEdit.Text;
                                        // A copy: a later Apply with another position or column
                                        // leaves this row's mark as it is.
                                        ConfigurationInfo.Mark = MarkingConfigurationInfo.Mark.Clone();
                                        ConfigurationInfo.Row = MarkingConfigurationInfo.Row;
                                    }
                                }
                                else
                                {
                                    // Same row-only flag as in the update branch; it is set on the
                                    // template just before the template is cloned.
                                    MarkingConfigurationInfo.Mark.isRow = ColumnMarkComboBoxEdit.Text == "Solo Fila";
                                    CLS_MarkingConfiguration_Info Info = new CLS_MarkingConfiguration_Info()
                                    {
                                        Id = id,
                                        Text = strMark,
                                        Prefix = textMarkTextEdit.Text,
                                        Row = MarkingConfigurationInfo.Row,
                                        Mark = MarkingConfigurationInfo.Mark.Clone()
                                    };
                                    ListMarkingConfigurationInfo.Add(Info);
                                }
                            }
                            MessageBox.Show("Aplicado correctamente" + Environment.NewLine + "Clic en Buscar Movimientos para iniciar busqueda en los archivos PDF ", "Información", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        else
                        {
                            MessageBox.Show("Seleccione por lo menos un registro para poder aplicar la configuración", "Información", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }

                    }
                }
               
            }
            catch (Exception ex)
            {
                MessageBox.Show("ApplyConfigSimpleButton_Click: " + ex.Message, "Información", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            finally
            {
                // Re-enables events on every exit path of a run that disabled them, including the
                // early returns inside the try.
                if (ownsEvents)
                    bEnableEvents = true; 
            }
        }

        private void MovementsGridView_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            Console.WriteLine();
        }

        private void MovementsGridView_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
        }

        private void MovementsGridView_CustomRowCellEditForEditing(object sender, DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventArgs e)
        {
        }

        private void MovementsGridView_CellValueChanging(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
        }

        /// <summary>
        /// Opens the statements form on the business object's file table; templates are reloaded on
        /// each open.
        /// </summary>
        private void LoadPDFbarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                PdfStatementsForm frmViewPDF = new PdfStatementsForm
                {
                    DataTableFiles = MarkingPDFBAL.dtFiles,
                    SearchTemplates = MarkingPDFBAL.LoadTemplates(),
                    Fields = Fields
                };
                frmViewPDF.ShowDialog();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Ocurrio un error al guardar el PDF: " + ex.Message, "Información", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Reloads the mark list into the lookup once the configuration dialog closes, so marks
        /// created there can be picked.
        /// </summary>
        private void ConfigbarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {

            ConfigurationForm frmMarkDesing = new ConfigurationForm();
            frmMarkDesing.ShowDialog();
            MarkSearchLookUpEdit.Properties.DataSource = MarkingPDFBAL.LoadMarkingConfig();
        }

        /// <summary>
        /// Lets the user edit search templates with the current Fields, then reloads the templates
        /// into the business object.
        /// </summary>
        private void ConfigFieldBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                TemplateSettingsForm frmSearch = new TemplateSettingsForm();
                frmSearch.Fields = Fields;
                frmSearch.ShowDialog();
                MarkingPDFBAL.LoadTemplates();
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
        }

        /// <summary>
        /// Starts the PDF search on a background thread, with the guard held until a FINISHEDSEARCH
        /// or ERROR response releases it. The grid selection travels inside dtReport through the
        /// Seleccion column that the check-box selector is bound to, which is why Find receives the
        /// whole table.
        /// </summary>
        private void StartBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                if (bEnableEvents)
                {
                    bEnableEvents = false;
                    startTime = DateTime.Now;
                    ReadPDFTimer.Start();

                    if (MarkingConfigurationInfo == null)
                    {
                        MessageBox.Show("No se ha configurado la marca", "Información", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        bEnableEvents = true;
                        return;
                    }
                       

                    // The column combo holds only "Solo Fila", so this key is that text or empty
                    // when nothing is picked.
                    MarkingPDFBAL.keyFieldName = ColumnMarkComboBoxEdit.Text;
                    MarkingPDFBAL.IdentifierColumnName = IdentifierColumnName;

                    if (MovementsGridView.SelectedRowsCount > 0)
                    {
                        // A new splash is created for each search, replacing one whose Parent may
                        // have been moved to a resolver form.
                        LoadingSplash = new CTRL_LoadingSplash(this, CTRL_LoadingSplash.eLoadingType.Waiting)
                        {
                            Parent = this
                        };

                        Callback.RunMethod(new System.Threading.Thread(() => { MarkingPDFBAL.Find(dtReport); }));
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
                Console.WriteLine(ex.Message);
            }
        }

        /// <summary>
        /// Opens the duplicate resolver only after a search has produced results and at least one
        /// of them is not valid; for example, 10 results with 2 invalid open it, and 10 valid
        /// results only show a message.
        /// </summary>
        private void ResolveBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            bool ownsEvents = bEnableEvents;
            try
            {
                if (bEnableEvents)
                {
                    bEnableEvents = false;
                    if (MarkingPDFBAL != null && MarkingPDFBAL.PDFSearchResults != null && MarkingPDFBAL.PDFSearchResults.Count > 0)
                    {
                        int countBadResults = MarkingPDFBAL.PDFSearchResults.FindAll(x => !x.ItIsValid).Count;
                        if (countBadResults > 0)
                        {
                            frmResolve = new PdfDuplicateResolverForm()
                            {
                                ListSearchResultInfo = MarkingPDFBAL.PDFSearchResults,
                                ListMarkingConfigurationInfo = ListMarkingConfigurationInfo,
                                DataTableDuplicates = dtConflicts,
                                DataTableWorkPaper = dtReport,
                                CallBack = Callback,
                                TypeMarking = (PDFTypeMarking)PDFTypeMarkcomboBoxEdit.SelectedIndex,
                                TypeSort = (PDFSortType)TypeOrderComboBoxEdit.SelectedIndex,
                                FieldName = FieldMarkcomboBoxEdit.Text,
                                MarkingPDFBAL = MarkingPDFBAL
                            };

                            // Moves the splash onto the resolver so progress shows over that modal
                            // form; CLOSEFORMRESOLVE and FINISHEDSEARCH create a fresh splash for
                            // this form afterwards.
                            LoadingSplash.Parent = frmResolve;
                            frmResolve.ShowDialog();
                        }
                        else
                            MessageBox.Show("No se ha identificado movimientos repetidos.", "Información", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else
                        MessageBox.Show("No se ha realizado la búsqueda de Movimientos", "Información", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("ResolveBarButtonItem_ItemClick: " + ex.Message, "Información", MessageBoxButtons.OK, MessageBoxIcon.Information);

            }
            finally
            {
                if (ownsEvents)
                    bEnableEvents = true; 
            }
}

        /// <summary>
        /// Asks for an output folder and writes the marked PDFs on a background thread; the
        /// FINISHED or ERROR response releases the guard.
        /// </summary>
        private void ApplyBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                if (bEnableEvents)
                {

                    // Returns before taking the guard, so with no search results the guard stays
                    // on.
                    if (MarkingPDFBAL.PDFSearchResults == null || MarkingPDFBAL.PDFSearchResults.Count <= 0)
                    {
                        MessageBox.Show("No se encontrarón movimientos en los PDF", "Información", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }

                    bEnableEvents = false;

                    // Used as a folder picker: names are not validated and the file need not
                    // exist, so the user can accept the placeholder name, and only its directory
                    // is used.
                    SaveFileDialog sfd = new SaveFileDialog
                    {
                        Title = "Guardar Archivo PDF",
                        ValidateNames = false,
                        CheckFileExists = false,
                        CheckPathExists = true,
                        FileName = "Seleccionar carpeta"
                    };

                    if (sfd.ShowDialog() == DialogResult.OK)
                    {
                        bEnableEvents = false;
                        startTime = DateTime.Now;
                        // Read here on the UI thread, so the thread lambda uses these copies and
                        // does not touch the check boxes.
                        bool SaveFirstPage = SaveFirstPageCheckEdit.Checked;
                        bool SaveOnlyMarks = OnlyPDFMarksCheckEdit.Checked;
                        string folderPath = Path.GetDirectoryName(sfd.FileName);

                        ProcessMarked = true;
                        Callback.RunMethod(new System.Threading.Thread(() => { MarkingPDFBAL.MarkPDF(folderPath, MarkingPDFBAL.dtFiles, ListMarkingConfigurationInfo, SaveOnlyMarks, SaveFirstPage); }));
                    }
                    else
                    {
                        bEnableEvents = true;
                    }
                }




            }
            catch (Exception ex)
            {
                bEnableEvents = true;
                MessageBox.Show("ApplyBarButtonItem_ItemClick: " + ex.Message, "Información", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Handler for the hidden "Ver PDF" button; it opens the same statements form as the files
        /// button.
        /// </summary>
        private void ShowPDFBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            PdfStatementsForm frmViewPDF = new PdfStatementsForm
            {
                DataTableFiles = MarkingPDFBAL.dtFiles,
                SearchTemplates = MarkingPDFBAL.LoadTemplates(),
                Fields = Fields
            };
            frmViewPDF.ShowDialog();
        }

        /// <summary>
        /// Copies each movement's MarcaEnPDF into the Marca column of the matching TableWorkPaper
        /// rows, then exports TableWorkPaper through a hidden grid. Nothing is exported, and no
        /// message is shown, when either table is null or empty.
        /// </summary>
        private void ExcelBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            bool ownsEvents = bEnableEvents;

            try
            {
                if (bEnableEvents)
                {
                    bEnableEvents = false;
                    this.Cursor = Cursors.WaitCursor;
                    if (dtReport != null && dtReport.Rows.Count > 0 && TableWorkPaper != null && TableWorkPaper.Rows.Count > 0)
                    {

                        foreach (DataRow row in dtReport.Rows)
                        {
                            string Movimiento = Convert.ToString(row["Movimiento"]);

                            if (!string.IsNullOrWhiteSpace(Movimiento))
                            {
                                // The value is added to the filter without quotes, so Movimiento
                                // "42" builds the filter "[Movimiento] = 42", a numeric
                                // comparison.
                                DataRow[] rows = TableWorkPaper.Select("[Movimiento] = " + Movimiento);
                                foreach (var rowPaper in rows)
                                {
                                    rowPaper["Marca"] = Convert.ToString(row["MarcaEnPDF"]);
                                }
                            }
                        }
                        #region MyRegion

                        // The export goes through a GridControl; this one is hidden, parented to
                        // the form and bound to TableWorkPaper, with columns best-fitted to their
                        // contents.
                        GridControl GridC = new GridControl();
                        GridC.Parent = this;
                        GridC.DataSource = TableWorkPaper;
                        GridC.RefreshDataSource();
                        GridC.Visible = false;
                        GridView DataView = GridC.DefaultView as GridView;
                        DataView.OptionsView.ShowGroupedColumns = true;
                        DataView.OptionsView.ColumnAutoWidth = false; //Auto Tamaño
                        DataView.BestFitColumns();

                        using (SaveFileDialog sfd = new SaveFileDialog())
                        {
                            sfd.Filter = "Excel (2010) (.xlsx)|*.xlsx";
                            if (sfd.ShowDialog() != DialogResult.Cancel)
                            {
                                ExportToExceltoPdf(sfd.FileName, DataView, GridC, false);
                            }
                        }
                        #endregion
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
                this.Cursor = Cursors.Default;
            }
        }

        private void ColumnMarkComboBoxEdit_BeforePopup(object sender, EventArgs e)
        {
        }
        #region Methods

        /// <summary>
        /// Sets print options that expand all groups and details, exports by file extension (only
        /// ".xls" and ".xlsx" produce a file), then opens the file with its associated program.
        /// "Exportación Terminada" is shown in every case.
        /// </summary>
        private void ExportToExceltoPdf(string FileName, GridView DataView, GridControl GridC, bool AutoSize)
        {
            string exportextension = new FileInfo(FileName).Extension;
            DataView.OptionsPrint.PrintFooter = false; // Link - Remove Footer
            DataView.OptionsPrint.UsePrintStyles = false;
            DataView.OptionsPrint.AutoWidth = AutoSize; //Auto Tamaño 
            DataView.OptionsPrint.ExpandAllDetails = true; // Export all subgrid
            DataView.OptionsPrint.ExpandAllGroups = true; // Export all groups
            DataView.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            DataView.BestFitColumns(); //Export by width

            DevExpress.XtraPrinting.XlsxExportOptions xlsxOptions = new DevExpress.XtraPrinting.XlsxExportOptions(DevExpress.XtraPrinting.TextExportMode.Text);
            xlsxOptions.ExportMode = DevExpress.XtraPrinting.XlsxExportMode.SingleFile;
            // Value mode writes cell values rather than display text, so numbers stay numeric in
            // the workbook.
            xlsxOptions.TextExportMode = DevExpress.XtraPrinting.TextExportMode.Value;

            switch (exportextension)
            {
                case ".xls":
                    GridC.ExportToXls(FileName);
                    break;
                case ".xlsx":
                    GridC.ExportToXlsx(FileName, xlsxOptions);
                    break;
            }

            // A missing file after the export means nothing was written for this name, so the
            // save-failed message is shown instead of opening it.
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
                MessageBox.Show("El archivo no se pudo guardar." + Environment.NewLine + Environment.NewLine + "Path: " + FileName, "Error!", MessageBoxButtons.OK, MessageBoxIcon.Error);

            MessageBox.Show("Exportación Terminada", "Exportación", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Checks the rules in order: a mark type is chosen; Custom also needs a field; a position
        /// is chosen; any position other than Ninguna also needs a column. The first failure is
        /// shown and the method returns false without throwing.
        /// </summary>
        private bool ValidForm()
        {
            try
            {
                if (PDFTypeMarkcomboBoxEdit.SelectedIndex < 0)
                {
                    throw new Exception("No ha seleccionado el tipo de marca");
                }

                if (PDFTypeMarkcomboBoxEdit.SelectedIndex == (int)PDFTypeMarking.Custom && FieldMarkcomboBoxEdit.SelectedIndex < 0)
                {
                    throw new Exception("No ha seleccionado la columna a ordenar");
                }

                if (PositionMarkcomboBoxEdit.SelectedIndex < 0)
                {
                    throw new Exception("No ha seleccionado la posición de la marca");
                }

                if (PositionMarkcomboBoxEdit.SelectedIndex != (int)Posicion.Ninguna && ColumnMarkComboBoxEdit.SelectedIndex < 0)
                {
                    throw new Exception("No ha seleccionado la columna a marcar");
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
        /// Fills the position combo from CLS_PDFUtility.Positions in array order, so each item's
        /// index equals its Posicion value; the default is Ninguna.
        /// </summary>
        private void LoadPositions()
        {
            string[] Positions = CLS_PDFUtility.Positions;

            DataTable dtPositions = new DataTable();
            dtPositions.Columns.Add("Id", typeof(int));
            dtPositions.Columns.Add("Name", typeof(string));

            for (int i = 0; i < Positions.Length; i++)
            {
                dtPositions.Rows.Add(new object[] { i, Positions[i] });
            }

            PositionMarkcomboBoxEdit.Properties.Items.AddRange(Positions);
            PositionMarkcomboBoxEdit.SelectedIndex = (int)Posicion.Ninguna;
        }

        /// <summary>
        /// Fills the mark-type combo from the TypeMarking array, whose index doubles as the
        /// PDFTypeMarking value, and selects Consecutivo.
        /// </summary>
        private void LoadConfigControls()
        {
            PDFTypeMarkcomboBoxEdit.Properties.Items.AddRange(TypeMarking);
            PDFTypeMarkcomboBoxEdit.SelectedIndex = (int)PDFTypeMarking.Consecutivo;

        }

        /// <summary>
        /// Clears and rebuilds Fields and the field combo with one entry per dtReport column; the
        /// column combo is reset to the single "Solo Fila" item. A null dtReport fails here, and
        /// the error is rethrown with a "LoadField:" prefix.
        /// </summary>
        private void LoadField()
        {
            try
            {
                FieldMarkcomboBoxEdit.Properties.Items.Clear();
                Fields = new List<Field>();
                ColumnMarkComboBoxEdit.Properties.Items.Clear();
                ColumnMarkComboBoxEdit.Properties.Items.Add("Solo Fila");

                foreach (DataColumn column in dtReport.Columns)
                {
                    Fields.Add(new Field
                    {
                        Name = column.ColumnName,
                        Type = GetFieldType(column.DataType),
                        Format = GetDefaultFormat(column.DataType),
                        Preview = "",
                        Selected = false
                    });
                    FieldMarkcomboBoxEdit.Properties.Items.Add(column.ColumnName);
                }
            }
            catch (Exception ex)
            {

                throw new Exception("LoadField: " + ex.Message);
            }
        }

        /// <summary>
        /// Runs on the CONFIGCOMPLETED response and lets the user pick the PDF files; errors are
        /// rethrown with a "GetPDFFiles:" prefix.
        /// </summary>
        private void GetPDFFiles()
        {

            try
            {
                PdfStatementsForm frmViewPDF = new PdfStatementsForm
                {
                    SearchTemplates = MarkingPDFBAL.LoadTemplates(),
                    DataTableFiles = MarkingPDFBAL.dtFiles,
                    Fields = Fields
                };
                frmViewPDF.ShowDialog();
            }
            catch (Exception ex)
            {
                throw new Exception("GetPDFFiles:" + ex.Message);
            }
        }

        /// <summary>
        /// Pairs grid columns with dtReport columns by position, which relies on the grid having
        /// built its columns in table order. Every column becomes read-only. Double, float and
        /// decimal columns are shown as currency with two decimals. The first column gets a count
        /// group summary and a footer count, for example 1,200 for 1200 rows.
        /// </summary>
        private void LoadNumericTotals()
        {
            try
            {
                Type[] Types = new Type[] { typeof(Double), typeof(float), typeof(decimal) };

                if (dtReport != null && dtReport.Rows.Count > 0)
                {
                    MovementsGridView.GroupSummary.Clear();

                    for (int i = 0; i < MovementsGridView.Columns.Count; i++)
                    {
                        DataColumn column = dtReport.Columns[i];
                        MovementsGridView.Columns[column.ColumnName].OptionsColumn.AllowEdit = true;
                        MovementsGridView.Columns[column.ColumnName].OptionsColumn.ReadOnly = true;

                        if (Types.ToList().FindAll(x => x == column.DataType).Count > 0)
                        {
                            MovementsGridView.Columns[column.ColumnName].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                            MovementsGridView.Columns[column.ColumnName].DisplayFormat.FormatString = "{0:C2}";
                        }

                        // GroupSummary was cleared above, so the Find check only stops the count
                        // from being added twice within this pass.
                        if (i == 0 && MovementsGridView.GroupSummary.ToList().Find(x => x.FieldName == column.ColumnName) == null)
                        {
                            MovementsGridView.GroupSummary.Add(SummaryItemType.Count, column.ColumnName, MovementsGridView.Columns[column.ColumnName]);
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

        /// <summary>
        /// Handles each background response by its StepCustom text. Unknown steps are ignored, and
        /// exceptions are only written to the console.
        /// </summary>
        private void EventCallBackGral(object sender, CLS_BackgroundResponse e)
        {
            try
            {
                if (e.Response != null)
                {
                    switch (e.Response.StepCustom)
                    {
                        // Any failure releases the guard, stops the timer and hides the splash;
                        // the message is shown only when it is not blank.
                        case "ERROR":
                            bEnableEvents = true;
                            ReadPDFTimer.Stop();

                            if (LoadingSplash.Visible)
                                LoadingSplash.Hide();

                            if (!string.IsNullOrWhiteSpace(e.Response.MssgError))
                                MessageBox.Show(e.Response.MssgError, "Información", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                            break;
                        case "SHOWSPLASH":

                            // Blank caption or detail text leaves the splash's previous text in
                            // place.
                            if (!string.IsNullOrWhiteSpace(e.Response.MssgGral))
                                LoadingSplash.SetCaption(e.Response.MssgGral);

                            if (!string.IsNullOrWhiteSpace(e.Response.MssgDet))
                                LoadingSplash.SetDescription(e.Response.MssgDet);

                            LoadingSplash.Show();
                            LoadingSplash.BringToFront();
                            break;
                        case "SETMARKS":

                            // The lookup shows Name and stores Id, which
                            // MarkSearchLookUpEdit_EditValueChanged uses to find the
                            // configuration.
                            MarkSearchLookUpEdit.Properties.DisplayMember = "Name";
                            MarkSearchLookUpEdit.Properties.ValueMember = "Id";
                            MarkSearchLookUpEdit.Properties.DataSource = e.Response.TableValue;

                            break;
                        // Swaps in the new movements table. Seleccion is hidden but stays
                        // editable, because it stores the grid's check-box selection.
                        case "SETDATASOURCE":
                            dtReport = e.Response.TableValue;
                            MovementsGridControl.DataSource = dtReport;
                            MovementsGridView.OptionsView.ColumnAutoWidth = false; //Auto Tamaño 
                            if (MovementsGridView.Columns.ColumnByFieldName("Seleccion") != null)
                            {
                                MovementsGridView.Columns["Seleccion"].Visible = false;
                                MovementsGridView.Columns["Seleccion"].OptionsColumn.ReadOnly = false;
                                MovementsGridView.Columns["Seleccion"].OptionsColumn.AllowEdit = true;
                            }
                            LoadNumericTotals();
                            MovementsGridView.BestFitColumns();
                            break;
                        // Configuration is done, so the guard is released and the PDF file picker
                        // opens.
                        case "CONFIGCOMPLETED":
                            bEnableEvents = true;

                            if (LoadingSplash.Visible)
                                LoadingSplash.Hide();

                            GetPDFFiles();
                            break;
                        // IntValue is a row index into dtReport; the stored Encontrado flag is
                        // what RowStyle colours.
                        case "MARKROW":
                            dtReport.Rows[e.Response.IntValue]["Encontrado"] = e.Response.BoolValue;
                            break;

                        // Closes the resolver and rebuilds the splash on this form, because the
                        // old splash was parented to the resolver.
                        case "CLOSEFORMRESOLVE":
                            frmResolve.Close();
                            if (LoadingSplash.Visible)
                                LoadingSplash.Hide();
                            LoadingSplash = new CTRL_LoadingSplash(this, CTRL_LoadingSplash.eLoadingType.Waiting)
                            {
                                Parent = this
                            };
                            break;

                        // End of a background run: stop the timer, release the guard and show the
                        // summary; after a mark run the statements viewer also opens.
                        case "FINISHED":
                            ReadPDFTimer.Stop();
                            bEnableEvents = true;

                            if (LoadingSplash.Visible)
                                LoadingSplash.Hide();

                            if (!string.IsNullOrWhiteSpace(e.Response.MssgGral))
                                MessageBox.Show(e.Response.MssgGral, "Información", MessageBoxButtons.OK, MessageBoxIcon.Information);

                            if (ProcessMarked)
                            {
                                PdfStatementsForm frmViewPDF = new PdfStatementsForm
                                {
                                    DataTableFiles = MarkingPDFBAL.dtFiles,
                                    SearchTemplates = MarkingPDFBAL.LoadTemplates(),
                                    Fields = Fields,
                                    AfterMarked = ProcessMarked
                                };
                                frmViewPDF.ShowDialog();
                            }

                            break;
                        // End of a search: store the conflicts and open the resolver modally
                        // straight away, whether or not conflicts were found. After it closes, the
                        // splash is rebuilt on this form.
                        case "FINISHEDSEARCH":

                            ReadPDFTimer.Stop();
                            bEnableEvents = true;

                            if (LoadingSplash.Visible)
                                LoadingSplash.Hide();

                            dtConflicts = e.Response.TableValue;
                            frmResolve = new PdfDuplicateResolverForm()
                            {
                                ListSearchResultInfo = MarkingPDFBAL.PDFSearchResults,
                                ListMarkingConfigurationInfo = ListMarkingConfigurationInfo,
                                DataTableDuplicates = dtConflicts,
                                DataTableWorkPaper = dtReport,
                                CallBack = Callback,
                                TypeMarking = (PDFTypeMarking)PDFTypeMarkcomboBoxEdit.SelectedIndex,
                                TypeSort = (PDFSortType)TypeOrderComboBoxEdit.SelectedIndex,
                                FieldName = FieldMarkcomboBoxEdit.Text,
                                MarkingPDFBAL = MarkingPDFBAL
                            };
                            LoadingSplash.Parent = frmResolve;
                            frmResolve.ShowDialog();
                            LoadingSplash = new CTRL_LoadingSplash(this, CTRL_LoadingSplash.eLoadingType.Waiting) { Parent = this };

                            if (!string.IsNullOrWhiteSpace(e.Response.MssgGral))
                                MessageBox.Show(e.Response.MssgGral, "Información", MessageBoxButtons.OK, MessageBoxIcon.Information);

                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }

        }

        /// <summary>
        /// Paints rows whose Encontrado is false with a salmon-to-seashell gradient. The guard is
        /// shared, so while another action holds it, such as a running search, rows are painted
        /// without this colouring.
        /// </summary>
        private void MovementsGridView_RowStyle(object sender, RowStyleEventArgs e)
        {
            try
            {
                if (bEnableEvents)
                {
                    bEnableEvents = false;

                    if (dtReport != null && dtReport.Rows.Count > 0 && e.RowHandle >= 0)
                    {
                        bool Found = (bool)MovementsGridView.GetRowCellValue(e.RowHandle, "Encontrado");

                        if (!Found)
                        {
                            e.Appearance.BackColor = Color.Salmon;
                            e.Appearance.BackColor2 = Color.SeaShell;
                        }
                    }
                    bEnableEvents = true; 

                }

            }
            catch (Exception ex)
            {
                MessageBox.Show("MovementsGridView_RowStyle: " + ex.Message, "Información", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }



        }

        /// <summary>
        /// EditValue is the chosen Id; a cleared editor gives null, which converts to 0. When no
        /// configuration has that Id, Find returns null, and applying or starting a search is then
        /// refused.
        /// </summary>
        private void MarkSearchLookUpEdit_EditValueChanged(object sender, EventArgs e)
        {
            int id = Convert.ToInt32(MarkSearchLookUpEdit.EditValue);

            if (MarkingPDFBAL.MarkingConfigurationsInfo != null && MarkingPDFBAL.MarkingConfigurationsInfo.Configurations.Count > 0)
            {
                MarkingConfigurationInfo = MarkingPDFBAL.MarkingConfigurationsInfo.Configurations.Find(item => item.Id == id);
            }
        }

        /// <summary>
        /// Handler for the hidden "Excel" button: it loads the first sheet of an .xls file as
        /// dtReport, resets the mark list and the business object, and runs StartConfiguration on
        /// the UI thread. A cancelled dialog leaves FileName empty, so nothing changes.
        /// </summary>
        private void barButtonItem1_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                OpenFileDialog dlg = new OpenFileDialog();
                dlg.Filter = "Archivo xls (*.xls)|*.xls";
                dlg.RestoreDirectory = true;
                dlg.Title = "Seleccione el Estato de Cuenta (PDF)";
                dlg.ShowDialog();

                if (!string.IsNullOrWhiteSpace(dlg.FileName))
                {
                    DataSet dsReport = CLS_Excel.GetExcelData(dlg.FileName);

                    if (dsReport != null && dsReport.Tables.Count > 0 && dsReport.Tables[0].Rows.Count > 0)
                    {
                        dtReport = dsReport.Tables[0];

                        // Clearing the columns lets the grid build columns for the new table when
                        // the data source is set.
                        MovementsGridView.Columns.Clear();
                        Application.DoEvents();
                        MovementsGridControl.DataSource = dtReport;
                        MovementsGridView.OptionsView.ColumnAutoWidth = false; //Auto Tamaño 
                        MovementsGridView.BestFitColumns();
                        ListMarkingConfigurationInfo = new List<CLS_MarkingConfiguration_Info>();
                        MarkingPDFBAL = new CLS_MarkingPDF() { CallBack = Callback };
                        MarkingPDFBAL.StartConfiguration(dtReport);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Ocurrio un error al Cargar el Excel: " + ex.Message, "Información", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// "Save first page" can only be changed while "only pages with marks" is checked.
        /// Disabling it does not uncheck it, and Apply marks passes its Checked value either way.
        /// </summary>
        private void OnlyPDFMarksCheckEdit_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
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

        private void RibbonControl_Click(object sender, EventArgs e)
        {

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: a ribbon, a configuration panel above the movements grid, and a
        /// collapsed PDF viewer panel. It binds the grid's check-box selection to the Seleccion
        /// field, sets the timer to 1000 ms, hides the "Excel" and "Ver PDF" buttons, and wires the
        /// Load, Resize and control handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PdfMarkingForm));
            DevExpress.XtraEditors.TableLayout.TableColumnDefinition tableColumnDefinition1 = new DevExpress.XtraEditors.TableLayout.TableColumnDefinition();
            DevExpress.XtraEditors.TableLayout.TableColumnDefinition tableColumnDefinition2 = new DevExpress.XtraEditors.TableLayout.TableColumnDefinition();
            DevExpress.XtraEditors.TableLayout.TableRowDefinition tableRowDefinition1 = new DevExpress.XtraEditors.TableLayout.TableRowDefinition();
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement1 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement2 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            this.PreviewTileViewColumn = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.PreviewRepositoryItemPictureEdit = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.NameTileViewColumn = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.timeLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.MainSplitContainerControl = new DevExpress.XtraEditors.SplitContainerControl();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.ConfigurationSplitContainerControl = new DevExpress.XtraEditors.SplitContainerControl();
            this.layoutControl4 = new DevExpress.XtraLayout.LayoutControl();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.layoutControl7 = new DevExpress.XtraLayout.LayoutControl();
            this.SaveFirstPageCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.OnlyPDFMarksCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.TypeOrderComboBoxEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.MarkSearchLookUpEdit = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.MarkSearchLookUpEditView = new DevExpress.XtraGrid.Views.Tile.TileView();
            this.textMarkTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.FieldMarkcomboBoxEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.PDFTypeMarkcomboBoxEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ApplyConfigSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.ColumnMarkComboBoxEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.PositionMarkcomboBoxEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.layoutControlGroup7 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem28 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem23 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem24 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem25 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem30 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem22 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControl5 = new DevExpress.XtraLayout.LayoutControl();
            this.MovementsGridControl = new DevExpress.XtraGrid.GridControl();
            this.MovementsGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.MainConfig1layoutControlItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.PDFlayoutControl = new DevExpress.XtraLayout.LayoutControl();
            this.EstadoDeCuentaPdfViewer = new DevExpress.XtraPdfViewer.PdfViewer();
            this.layoutControlGroup6 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem21 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.GeneralRibbonPage = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.GeneralRibbonPageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.LoadPDFbarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ConfigbarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.ConfigFieldBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPageGroup3 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.StartBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.ApplyBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.ResolveBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ExcelBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.ShowPDFBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.ReadPDFTimer = new System.Windows.Forms.Timer(this.components);
            this.barButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.TaglayoutControlItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem6 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControl3 = new DevExpress.XtraLayout.LayoutControl();
            this.popupMenu1 = new DevExpress.XtraBars.PopupMenu(this.components);
            this.fontDialog1 = new System.Windows.Forms.FontDialog();
            ((System.ComponentModel.ISupportInitialize)(this.RibbonControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ClientPanel)).BeginInit();
            this.ClientPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GeneralSmallImageCollection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RepositoryItemProgressBar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PreviewRepositoryItemPictureEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MainSplitContainerControl)).BeginInit();
            this.MainSplitContainerControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ConfigurationSplitContainerControl)).BeginInit();
            this.ConfigurationSplitContainerControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl4)).BeginInit();
            this.layoutControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl7)).BeginInit();
            this.layoutControl7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SaveFirstPageCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OnlyPDFMarksCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TypeOrderComboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MarkSearchLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MarkSearchLookUpEditView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textMarkTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FieldMarkcomboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PDFTypeMarkcomboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ColumnMarkComboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PositionMarkcomboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem30)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl5)).BeginInit();
            this.layoutControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MovementsGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MovementsGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MainConfig1layoutControlItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PDFlayoutControl)).BeginInit();
            this.PDFlayoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TaglayoutControlItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).BeginInit();
            this.SuspendLayout();
            // 
            // RibbonControl
            // 
            this.RibbonControl.ApplicationButtonImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("RibbonControl.ApplicationButtonImageOptions.Image")));
            this.RibbonControl.ExpandCollapseItem.Id = 0;
            this.RibbonControl.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ApplyBarButtonItem,
            this.StartBarButtonItem,
            this.ExcelBarButtonItem,
            this.barButtonItem,
            this.LoadPDFbarButtonItem,
            this.ConfigFieldBarButtonItem,
            this.ShowPDFBarButtonItem,
            this.ConfigbarButtonItem,
            this.ResolveBarButtonItem,
            this.barButtonItem1});
            this.RibbonControl.MaxItemId = 23;
            this.RibbonControl.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.GeneralRibbonPage});
            this.RibbonControl.SearchEditItem.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.RibbonControl.SearchEditItem.EditWidth = 150;
            this.RibbonControl.SearchEditItem.Id = -5000;
            this.RibbonControl.SearchEditItem.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            this.RibbonControl.Size = new System.Drawing.Size(798, 130);
            this.RibbonControl.Toolbar.ShowCustomizeItem = false;
            this.RibbonControl.Click += new System.EventHandler(this.RibbonControl_Click);
            // 
            // ClientPanel
            // 
            this.ClientPanel.Controls.Add(this.layoutControl1);
            this.ClientPanel.Location = new System.Drawing.Point(0, 130);
            this.ClientPanel.Size = new System.Drawing.Size(798, 438);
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
            // PreviewTileViewColumn
            // 
            this.PreviewTileViewColumn.Caption = "Vista Previa";
            this.PreviewTileViewColumn.ColumnEdit = this.PreviewRepositoryItemPictureEdit;
            this.PreviewTileViewColumn.FieldName = "Imagen";
            this.PreviewTileViewColumn.Name = "PreviewTileViewColumn";
            this.PreviewTileViewColumn.Visible = true;
            this.PreviewTileViewColumn.VisibleIndex = 1;
            // 
            // PreviewRepositoryItemPictureEdit
            // 
            this.PreviewRepositoryItemPictureEdit.Name = "PreviewRepositoryItemPictureEdit";
            // 
            // NameTileViewColumn
            // 
            this.NameTileViewColumn.Caption = "Nombre";
            this.NameTileViewColumn.FieldName = "Name";
            this.NameTileViewColumn.Name = "NameTileViewColumn";
            this.NameTileViewColumn.Visible = true;
            this.NameTileViewColumn.VisibleIndex = 0;
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.timeLabelControl);
            this.layoutControl1.Controls.Add(this.MainSplitContainerControl);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(-1074, 296, 650, 400);
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(798, 438);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // timeLabelControl
            // 
            this.timeLabelControl.Location = new System.Drawing.Point(12, 12);
            this.timeLabelControl.Name = "timeLabelControl";
            this.timeLabelControl.Size = new System.Drawing.Size(104, 13);
            this.timeLabelControl.StyleController = this.layoutControl1;
            this.timeLabelControl.TabIndex = 8;
            this.timeLabelControl.Text = "Tiempo Transcurrido: ";
            // 
            // MainSplitContainerControl
            // 
            this.MainSplitContainerControl.Collapsed = true;
            this.MainSplitContainerControl.CollapsePanel = DevExpress.XtraEditors.SplitCollapsePanel.Panel2;
            this.MainSplitContainerControl.Location = new System.Drawing.Point(12, 29);
            this.MainSplitContainerControl.Name = "MainSplitContainerControl";
            this.MainSplitContainerControl.Panel1.Controls.Add(this.layoutControl2);
            this.MainSplitContainerControl.Panel1.Text = "Panel1";
            this.MainSplitContainerControl.Panel2.Controls.Add(this.PDFlayoutControl);
            this.MainSplitContainerControl.Panel2.Text = "Panel2";
            this.MainSplitContainerControl.ShowSplitGlyph = DevExpress.Utils.DefaultBoolean.True;
            this.MainSplitContainerControl.Size = new System.Drawing.Size(774, 397);
            this.MainSplitContainerControl.SplitterPosition = 402;
            this.MainSplitContainerControl.TabIndex = 4;
            // 
            // layoutControl2
            // 
            this.layoutControl2.Controls.Add(this.ConfigurationSplitContainerControl);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(0, 0);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.layoutControlGroup1;
            this.layoutControl2.Size = new System.Drawing.Size(769, 397);
            this.layoutControl2.TabIndex = 1;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // ConfigurationSplitContainerControl
            // 
            this.ConfigurationSplitContainerControl.CollapsePanel = DevExpress.XtraEditors.SplitCollapsePanel.Panel1;
            this.ConfigurationSplitContainerControl.Horizontal = false;
            this.ConfigurationSplitContainerControl.Location = new System.Drawing.Point(12, 12);
            this.ConfigurationSplitContainerControl.Name = "ConfigurationSplitContainerControl";
            this.ConfigurationSplitContainerControl.Panel1.AutoScroll = true;
            this.ConfigurationSplitContainerControl.Panel1.Controls.Add(this.layoutControl4);
            this.ConfigurationSplitContainerControl.Panel1.Text = "Panel1";
            this.ConfigurationSplitContainerControl.Panel2.Controls.Add(this.layoutControl5);
            this.ConfigurationSplitContainerControl.Panel2.Text = "Panel2";
            this.ConfigurationSplitContainerControl.Size = new System.Drawing.Size(745, 373);
            this.ConfigurationSplitContainerControl.SplitterPosition = 183;
            this.ConfigurationSplitContainerControl.TabIndex = 9;
            // 
            // layoutControl4
            // 
            this.layoutControl4.Controls.Add(this.groupControl2);
            this.layoutControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl4.Location = new System.Drawing.Point(0, 0);
            this.layoutControl4.Name = "layoutControl4";
            this.layoutControl4.Root = this.layoutControlGroup3;
            this.layoutControl4.Size = new System.Drawing.Size(745, 183);
            this.layoutControl4.TabIndex = 0;
            this.layoutControl4.Text = "layoutControl4";
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.layoutControl7);
            this.groupControl2.Location = new System.Drawing.Point(2, 2);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(736, 179);
            this.groupControl2.TabIndex = 10;
            this.groupControl2.Text = "1.- Configuración de Marcaje";
            // 
            // layoutControl7
            // 
            this.layoutControl7.Controls.Add(this.SaveFirstPageCheckEdit);
            this.layoutControl7.Controls.Add(this.OnlyPDFMarksCheckEdit);
            this.layoutControl7.Controls.Add(this.TypeOrderComboBoxEdit);
            this.layoutControl7.Controls.Add(this.MarkSearchLookUpEdit);
            this.layoutControl7.Controls.Add(this.textMarkTextEdit);
            this.layoutControl7.Controls.Add(this.FieldMarkcomboBoxEdit);
            this.layoutControl7.Controls.Add(this.PDFTypeMarkcomboBoxEdit);
            this.layoutControl7.Controls.Add(this.ApplyConfigSimpleButton);
            this.layoutControl7.Controls.Add(this.ColumnMarkComboBoxEdit);
            this.layoutControl7.Controls.Add(this.PositionMarkcomboBoxEdit);
            this.layoutControl7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl7.Location = new System.Drawing.Point(2, 20);
            this.layoutControl7.Name = "layoutControl7";
            this.layoutControl7.Root = this.layoutControlGroup7;
            this.layoutControl7.Size = new System.Drawing.Size(732, 157);
            this.layoutControl7.TabIndex = 0;
            this.layoutControl7.Text = "layoutControl7";
            // 
            // SaveFirstPageCheckEdit
            // 
            this.SaveFirstPageCheckEdit.EditValue = true;
            this.SaveFirstPageCheckEdit.Location = new System.Drawing.Point(263, 114);
            this.SaveFirstPageCheckEdit.MenuManager = this.RibbonControl;
            this.SaveFirstPageCheckEdit.Name = "SaveFirstPageCheckEdit";
            this.SaveFirstPageCheckEdit.Properties.Caption = "Guardar Primera Página";
            this.SaveFirstPageCheckEdit.Size = new System.Drawing.Size(248, 19);
            this.SaveFirstPageCheckEdit.StyleController = this.layoutControl7;
            this.SaveFirstPageCheckEdit.TabIndex = 24;
            // 
            // OnlyPDFMarksCheckEdit
            // 
            this.OnlyPDFMarksCheckEdit.Location = new System.Drawing.Point(12, 114);
            this.OnlyPDFMarksCheckEdit.MenuManager = this.RibbonControl;
            this.OnlyPDFMarksCheckEdit.Name = "OnlyPDFMarksCheckEdit";
            this.OnlyPDFMarksCheckEdit.Properties.Caption = "Guardar solo páginas con Marcas";
            this.OnlyPDFMarksCheckEdit.Size = new System.Drawing.Size(247, 19);
            this.OnlyPDFMarksCheckEdit.StyleController = this.layoutControl7;
            this.OnlyPDFMarksCheckEdit.TabIndex = 23;
            this.OnlyPDFMarksCheckEdit.CheckedChanged += new System.EventHandler(this.OnlyPDFMarksCheckEdit_CheckedChanged);
            // 
            // TypeOrderComboBoxEdit
            // 
            this.TypeOrderComboBoxEdit.EditValue = "Reiniciar Numeración por Archivo";
            this.TypeOrderComboBoxEdit.Location = new System.Drawing.Point(158, 62);
            this.TypeOrderComboBoxEdit.MenuManager = this.RibbonControl;
            this.TypeOrderComboBoxEdit.Name = "TypeOrderComboBoxEdit";
            this.TypeOrderComboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TypeOrderComboBoxEdit.Properties.Items.AddRange(new object[] {
            "Consecutivo",
            "Reiniciar Numeración por Archivo"});
            this.TypeOrderComboBoxEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.TypeOrderComboBoxEdit.Size = new System.Drawing.Size(198, 20);
            this.TypeOrderComboBoxEdit.StyleController = this.layoutControl7;
            this.TypeOrderComboBoxEdit.TabIndex = 22;
            // 
            // MarkSearchLookUpEdit
            // 
            this.MarkSearchLookUpEdit.Location = new System.Drawing.Point(158, 12);
            this.MarkSearchLookUpEdit.MenuManager = this.RibbonControl;
            this.MarkSearchLookUpEdit.Name = "MarkSearchLookUpEdit";
            this.MarkSearchLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.MarkSearchLookUpEdit.Properties.PopupView = this.MarkSearchLookUpEditView;
            this.MarkSearchLookUpEdit.Properties.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.PreviewRepositoryItemPictureEdit});
            this.MarkSearchLookUpEdit.Properties.ViewType = DevExpress.XtraEditors.Repository.GridLookUpViewType.TileView;
            this.MarkSearchLookUpEdit.Size = new System.Drawing.Size(198, 20);
            this.MarkSearchLookUpEdit.StyleController = this.layoutControl7;
            this.MarkSearchLookUpEdit.TabIndex = 12;
            this.MarkSearchLookUpEdit.EditValueChanged += new System.EventHandler(this.MarkSearchLookUpEdit_EditValueChanged);
            // 
            // MarkSearchLookUpEditView
            // 
            this.MarkSearchLookUpEditView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.NameTileViewColumn,
            this.PreviewTileViewColumn});
            this.MarkSearchLookUpEditView.Name = "MarkSearchLookUpEditView";
            this.MarkSearchLookUpEditView.OptionsBehavior.AllowMousePanning = false;
            this.MarkSearchLookUpEditView.OptionsBehavior.AllowSmoothScrolling = true;
            this.MarkSearchLookUpEditView.OptionsTiles.AllowPressAnimation = false;
            this.MarkSearchLookUpEditView.OptionsTiles.GroupTextPadding = new System.Windows.Forms.Padding(12, 8, 12, 8);
            this.MarkSearchLookUpEditView.OptionsTiles.IndentBetweenGroups = 0;
            this.MarkSearchLookUpEditView.OptionsTiles.IndentBetweenItems = 0;
            this.MarkSearchLookUpEditView.OptionsTiles.ItemPadding = new System.Windows.Forms.Padding(5);
            this.MarkSearchLookUpEditView.OptionsTiles.ItemSize = new System.Drawing.Size(200, 50);
            this.MarkSearchLookUpEditView.OptionsTiles.LayoutMode = DevExpress.XtraGrid.Views.Tile.TileViewLayoutMode.List;
            this.MarkSearchLookUpEditView.OptionsTiles.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.MarkSearchLookUpEditView.OptionsTiles.Padding = new System.Windows.Forms.Padding(0);
            this.MarkSearchLookUpEditView.OptionsTiles.RowCount = 0;
            tableColumnDefinition1.Length.Value = 67D;
            tableColumnDefinition2.Length.Value = 157D;
            this.MarkSearchLookUpEditView.TileColumns.Add(tableColumnDefinition1);
            this.MarkSearchLookUpEditView.TileColumns.Add(tableColumnDefinition2);
            this.MarkSearchLookUpEditView.TileRows.Add(tableRowDefinition1);
            tileViewItemElement1.Column = this.PreviewTileViewColumn;
            tileViewItemElement1.ColumnIndex = 1;
            tileViewItemElement1.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement1.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.ZoomInside;
            tileViewItemElement1.StretchHorizontal = true;
            tileViewItemElement1.StretchVertical = true;
            tileViewItemElement1.Text = "PreviewTileViewColumn";
            tileViewItemElement1.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement2.Column = this.NameTileViewColumn;
            tileViewItemElement2.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement2.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.ZoomInside;
            tileViewItemElement2.Text = "NameTileViewColumn";
            tileViewItemElement2.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            this.MarkSearchLookUpEditView.TileTemplate.Add(tileViewItemElement1);
            this.MarkSearchLookUpEditView.TileTemplate.Add(tileViewItemElement2);
            // 
            // textMarkTextEdit
            // 
            this.textMarkTextEdit.Location = new System.Drawing.Point(514, 12);
            this.textMarkTextEdit.MenuManager = this.RibbonControl;
            this.textMarkTextEdit.Name = "textMarkTextEdit";
            this.textMarkTextEdit.Size = new System.Drawing.Size(206, 20);
            this.textMarkTextEdit.StyleController = this.layoutControl7;
            this.textMarkTextEdit.TabIndex = 21;
            // 
            // FieldMarkcomboBoxEdit
            // 
            this.FieldMarkcomboBoxEdit.Enabled = false;
            this.FieldMarkcomboBoxEdit.Location = new System.Drawing.Point(514, 38);
            this.FieldMarkcomboBoxEdit.MenuManager = this.RibbonControl;
            this.FieldMarkcomboBoxEdit.Name = "FieldMarkcomboBoxEdit";
            this.FieldMarkcomboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.FieldMarkcomboBoxEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.FieldMarkcomboBoxEdit.Size = new System.Drawing.Size(206, 20);
            this.FieldMarkcomboBoxEdit.StyleController = this.layoutControl7;
            this.FieldMarkcomboBoxEdit.TabIndex = 20;
            // 
            // PDFTypeMarkcomboBoxEdit
            // 
            this.PDFTypeMarkcomboBoxEdit.Location = new System.Drawing.Point(158, 38);
            this.PDFTypeMarkcomboBoxEdit.MenuManager = this.RibbonControl;
            this.PDFTypeMarkcomboBoxEdit.Name = "PDFTypeMarkcomboBoxEdit";
            this.PDFTypeMarkcomboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.PDFTypeMarkcomboBoxEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.PDFTypeMarkcomboBoxEdit.Size = new System.Drawing.Size(198, 20);
            this.PDFTypeMarkcomboBoxEdit.StyleController = this.layoutControl7;
            this.PDFTypeMarkcomboBoxEdit.TabIndex = 18;
            this.PDFTypeMarkcomboBoxEdit.SelectedIndexChanged += new System.EventHandler(this.PDFTypeMarkcomboBoxEdit_SelectedIndexChanged);
            // 
            // ApplyConfigSimpleButton
            // 
            this.ApplyConfigSimpleButton.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("ApplyConfigSimpleButton.ImageOptions.Image")));
            this.ApplyConfigSimpleButton.Location = new System.Drawing.Point(515, 114);
            this.ApplyConfigSimpleButton.Name = "ApplyConfigSimpleButton";
            this.ApplyConfigSimpleButton.Size = new System.Drawing.Size(205, 28);
            this.ApplyConfigSimpleButton.StyleController = this.layoutControl7;
            this.ApplyConfigSimpleButton.TabIndex = 17;
            this.ApplyConfigSimpleButton.Text = "Guardar";
            this.ApplyConfigSimpleButton.Click += new System.EventHandler(this.ApplyConfigSimpleButton_Click);
            // 
            // ColumnMarkComboBoxEdit
            // 
            this.ColumnMarkComboBoxEdit.Location = new System.Drawing.Point(514, 88);
            this.ColumnMarkComboBoxEdit.MenuManager = this.RibbonControl;
            this.ColumnMarkComboBoxEdit.Name = "ColumnMarkComboBoxEdit";
            this.ColumnMarkComboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ColumnMarkComboBoxEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.ColumnMarkComboBoxEdit.Size = new System.Drawing.Size(206, 20);
            this.ColumnMarkComboBoxEdit.StyleController = this.layoutControl7;
            this.ColumnMarkComboBoxEdit.TabIndex = 12;
            this.ColumnMarkComboBoxEdit.BeforePopup += new System.EventHandler(this.ColumnMarkComboBoxEdit_BeforePopup);
            // 
            // PositionMarkcomboBoxEdit
            // 
            this.PositionMarkcomboBoxEdit.Location = new System.Drawing.Point(158, 88);
            this.PositionMarkcomboBoxEdit.MenuManager = this.RibbonControl;
            this.PositionMarkcomboBoxEdit.Name = "PositionMarkcomboBoxEdit";
            this.PositionMarkcomboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.PositionMarkcomboBoxEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.PositionMarkcomboBoxEdit.Size = new System.Drawing.Size(198, 20);
            this.PositionMarkcomboBoxEdit.StyleController = this.layoutControl7;
            this.PositionMarkcomboBoxEdit.TabIndex = 11;
            this.PositionMarkcomboBoxEdit.SelectedIndexChanged += new System.EventHandler(this.PositionMarkcomboBoxEdit_SelectedIndexChanged);
            // 
            // layoutControlGroup7
            // 
            this.layoutControlGroup7.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup7.GroupBordersVisible = false;
            this.layoutControlGroup7.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem28,
            this.layoutControlItem23,
            this.layoutControlItem24,
            this.layoutControlItem25,
            this.layoutControlItem30,
            this.layoutControlItem13,
            this.layoutControlItem15,
            this.layoutControlItem14,
            this.layoutControlItem5,
            this.emptySpaceItem3,
            this.layoutControlItem12});
            this.layoutControlGroup7.Name = "Root";
            this.layoutControlGroup7.Size = new System.Drawing.Size(732, 157);
            this.layoutControlGroup7.TextVisible = false;
            // 
            // layoutControlItem28
            // 
            this.layoutControlItem28.AppearanceItemCaption.ForeColor = System.Drawing.Color.Red;
            this.layoutControlItem28.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem28.Control = this.PDFTypeMarkcomboBoxEdit;
            this.layoutControlItem28.Location = new System.Drawing.Point(0, 26);
            this.layoutControlItem28.MaxSize = new System.Drawing.Size(348, 24);
            this.layoutControlItem28.MinSize = new System.Drawing.Size(348, 24);
            this.layoutControlItem28.Name = "layoutControlItem28";
            this.layoutControlItem28.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 4);
            this.layoutControlItem28.Size = new System.Drawing.Size(348, 24);
            this.layoutControlItem28.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem28.Text = "Tipo Marca";
            this.layoutControlItem28.TextSize = new System.Drawing.Size(143, 13);
            // 
            // layoutControlItem23
            // 
            this.layoutControlItem23.Control = this.ApplyConfigSimpleButton;
            this.layoutControlItem23.Location = new System.Drawing.Point(503, 102);
            this.layoutControlItem23.MaxSize = new System.Drawing.Size(209, 32);
            this.layoutControlItem23.MinSize = new System.Drawing.Size(209, 32);
            this.layoutControlItem23.Name = "layoutControlItem23";
            this.layoutControlItem23.Size = new System.Drawing.Size(209, 35);
            this.layoutControlItem23.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem23.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem23.TextVisible = false;
            // 
            // layoutControlItem24
            // 
            this.layoutControlItem24.AppearanceItemCaption.ForeColor = System.Drawing.Color.Red;
            this.layoutControlItem24.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem24.Control = this.PositionMarkcomboBoxEdit;
            this.layoutControlItem24.Location = new System.Drawing.Point(0, 76);
            this.layoutControlItem24.MaxSize = new System.Drawing.Size(348, 26);
            this.layoutControlItem24.MinSize = new System.Drawing.Size(348, 26);
            this.layoutControlItem24.Name = "layoutControlItem24";
            this.layoutControlItem24.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 4);
            this.layoutControlItem24.Size = new System.Drawing.Size(348, 26);
            this.layoutControlItem24.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem24.Text = "Posición de Marca";
            this.layoutControlItem24.TextSize = new System.Drawing.Size(143, 13);
            // 
            // layoutControlItem25
            // 
            this.layoutControlItem25.Control = this.ColumnMarkComboBoxEdit;
            this.layoutControlItem25.Location = new System.Drawing.Point(348, 76);
            this.layoutControlItem25.MaxSize = new System.Drawing.Size(364, 26);
            this.layoutControlItem25.MinSize = new System.Drawing.Size(364, 26);
            this.layoutControlItem25.Name = "layoutControlItem25";
            this.layoutControlItem25.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 2, 2, 4);
            this.layoutControlItem25.Size = new System.Drawing.Size(364, 26);
            this.layoutControlItem25.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem25.Text = "Lugar de Marca(Columna/Fila)";
            this.layoutControlItem25.TextSize = new System.Drawing.Size(143, 13);
            // 
            // layoutControlItem30
            // 
            this.layoutControlItem30.Control = this.FieldMarkcomboBoxEdit;
            this.layoutControlItem30.Location = new System.Drawing.Point(348, 26);
            this.layoutControlItem30.MaxSize = new System.Drawing.Size(364, 24);
            this.layoutControlItem30.MinSize = new System.Drawing.Size(364, 24);
            this.layoutControlItem30.Name = "layoutControlItem30";
            this.layoutControlItem30.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 2, 2, 4);
            this.layoutControlItem30.Size = new System.Drawing.Size(364, 24);
            this.layoutControlItem30.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem30.Text = "Valor";
            this.layoutControlItem30.TextSize = new System.Drawing.Size(143, 13);
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.AppearanceItemCaption.ForeColor = System.Drawing.Color.Red;
            this.layoutControlItem13.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem13.Control = this.MarkSearchLookUpEdit;
            this.layoutControlItem13.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem13.MaxSize = new System.Drawing.Size(348, 26);
            this.layoutControlItem13.MinSize = new System.Drawing.Size(348, 26);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 4);
            this.layoutControlItem13.Size = new System.Drawing.Size(348, 26);
            this.layoutControlItem13.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem13.Text = "Marca";
            this.layoutControlItem13.TextSize = new System.Drawing.Size(143, 13);
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.Control = this.OnlyPDFMarksCheckEdit;
            this.layoutControlItem15.Location = new System.Drawing.Point(0, 102);
            this.layoutControlItem15.MaxSize = new System.Drawing.Size(251, 32);
            this.layoutControlItem15.MinSize = new System.Drawing.Size(251, 32);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Size = new System.Drawing.Size(251, 35);
            this.layoutControlItem15.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem15.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem15.TextVisible = false;
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.AppearanceItemCaption.ForeColor = System.Drawing.Color.Red;
            this.layoutControlItem14.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem14.Control = this.TypeOrderComboBoxEdit;
            this.layoutControlItem14.Location = new System.Drawing.Point(0, 50);
            this.layoutControlItem14.MaxSize = new System.Drawing.Size(348, 26);
            this.layoutControlItem14.MinSize = new System.Drawing.Size(348, 26);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 4);
            this.layoutControlItem14.Size = new System.Drawing.Size(348, 26);
            this.layoutControlItem14.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem14.Text = "Tipo de Orden de Búsqueda";
            this.layoutControlItem14.TextSize = new System.Drawing.Size(143, 13);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.textMarkTextEdit;
            this.layoutControlItem5.Location = new System.Drawing.Point(348, 0);
            this.layoutControlItem5.MaxSize = new System.Drawing.Size(364, 26);
            this.layoutControlItem5.MinSize = new System.Drawing.Size(364, 26);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 2, 2, 4);
            this.layoutControlItem5.Size = new System.Drawing.Size(364, 26);
            this.layoutControlItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem5.Text = "Texto de Marca";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(143, 13);
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.Location = new System.Drawing.Point(348, 50);
            this.emptySpaceItem3.MaxSize = new System.Drawing.Size(364, 26);
            this.emptySpaceItem3.MinSize = new System.Drawing.Size(364, 26);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(364, 26);
            this.emptySpaceItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.SaveFirstPageCheckEdit;
            this.layoutControlItem12.Location = new System.Drawing.Point(251, 102);
            this.layoutControlItem12.MaxSize = new System.Drawing.Size(252, 32);
            this.layoutControlItem12.MinSize = new System.Drawing.Size(252, 32);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(252, 35);
            this.layoutControlItem12.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem12.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem12.TextVisible = false;
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup3.GroupBordersVisible = false;
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem22});
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup3.Size = new System.Drawing.Size(745, 183);
            this.layoutControlGroup3.TextVisible = false;
            // 
            // layoutControlItem22
            // 
            this.layoutControlItem22.Control = this.groupControl2;
            this.layoutControlItem22.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem22.MaxSize = new System.Drawing.Size(740, 183);
            this.layoutControlItem22.MinSize = new System.Drawing.Size(740, 183);
            this.layoutControlItem22.Name = "layoutControlItem22";
            this.layoutControlItem22.Size = new System.Drawing.Size(745, 183);
            this.layoutControlItem22.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem22.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem22.TextVisible = false;
            // 
            // layoutControl5
            // 
            this.layoutControl5.Controls.Add(this.MovementsGridControl);
            this.layoutControl5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl5.Location = new System.Drawing.Point(0, 0);
            this.layoutControl5.Name = "layoutControl5";
            this.layoutControl5.Root = this.layoutControlGroup4;
            this.layoutControl5.Size = new System.Drawing.Size(745, 185);
            this.layoutControl5.TabIndex = 0;
            this.layoutControl5.Text = "layoutControl5";
            // 
            // MovementsGridControl
            // 
            this.MovementsGridControl.Location = new System.Drawing.Point(2, 12);
            this.MovementsGridControl.MainView = this.MovementsGridView;
            this.MovementsGridControl.MenuManager = this.RibbonControl;
            this.MovementsGridControl.Name = "MovementsGridControl";
            this.MovementsGridControl.Size = new System.Drawing.Size(741, 161);
            this.MovementsGridControl.TabIndex = 0;
            this.MovementsGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.MovementsGridView});
            // 
            // MovementsGridView
            // 
            this.MovementsGridView.GridControl = this.MovementsGridControl;
            this.MovementsGridView.Name = "MovementsGridView";
            this.MovementsGridView.OptionsSelection.CheckBoxSelectorField = "Seleccion";
            this.MovementsGridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.MovementsGridView.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.MovementsGridView.OptionsSelection.EnableAppearanceHotTrackedRow = DevExpress.Utils.DefaultBoolean.False;
            this.MovementsGridView.OptionsSelection.MultiSelect = true;
            this.MovementsGridView.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.MovementsGridView.OptionsView.ShowFooter = true;
            this.MovementsGridView.OptionsView.ShowViewCaption = true;
            this.MovementsGridView.ViewCaption = "Información";
            this.MovementsGridView.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.MovementsGridView_RowStyle);
            this.MovementsGridView.CustomRowCellEditForEditing += new DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventHandler(this.MovementsGridView_CustomRowCellEditForEditing);
            this.MovementsGridView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.MovementsGridView_FocusedRowChanged);
            this.MovementsGridView.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.MovementsGridView_CellValueChanged);
            this.MovementsGridView.CellValueChanging += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.MovementsGridView_CellValueChanging);
            // 
            // layoutControlGroup4
            // 
            this.layoutControlGroup4.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup4.GroupBordersVisible = false;
            this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem4});
            this.layoutControlGroup4.Name = "layoutControlGroup4";
            this.layoutControlGroup4.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 10, 10);
            this.layoutControlGroup4.Size = new System.Drawing.Size(745, 185);
            this.layoutControlGroup4.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.MovementsGridControl;
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(745, 165);
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.MainConfig1layoutControlItem});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(769, 397);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // MainConfig1layoutControlItem
            // 
            this.MainConfig1layoutControlItem.Control = this.ConfigurationSplitContainerControl;
            this.MainConfig1layoutControlItem.Location = new System.Drawing.Point(0, 0);
            this.MainConfig1layoutControlItem.Name = "MainConfig1layoutControlItem";
            this.MainConfig1layoutControlItem.Size = new System.Drawing.Size(749, 377);
            this.MainConfig1layoutControlItem.TextSize = new System.Drawing.Size(0, 0);
            this.MainConfig1layoutControlItem.TextVisible = false;
            // 
            // PDFlayoutControl
            // 
            this.PDFlayoutControl.Controls.Add(this.EstadoDeCuentaPdfViewer);
            this.PDFlayoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PDFlayoutControl.Location = new System.Drawing.Point(0, 0);
            this.PDFlayoutControl.Name = "PDFlayoutControl";
            this.PDFlayoutControl.Root = this.layoutControlGroup6;
            this.PDFlayoutControl.Size = new System.Drawing.Size(0, 0);
            this.PDFlayoutControl.TabIndex = 1;
            this.PDFlayoutControl.Text = "layoutControl7";
            // 
            // EstadoDeCuentaPdfViewer
            // 
            this.EstadoDeCuentaPdfViewer.Location = new System.Drawing.Point(12, 12);
            this.EstadoDeCuentaPdfViewer.MarkupToolsSettings.Author = "";
            this.EstadoDeCuentaPdfViewer.Name = "EstadoDeCuentaPdfViewer";
            this.EstadoDeCuentaPdfViewer.Size = new System.Drawing.Size(1, 1);
            this.EstadoDeCuentaPdfViewer.TabIndex = 0;
            // 
            // layoutControlGroup6
            // 
            this.layoutControlGroup6.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup6.GroupBordersVisible = false;
            this.layoutControlGroup6.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem21});
            this.layoutControlGroup6.Name = "layoutControlGroup6";
            this.layoutControlGroup6.Size = new System.Drawing.Size(25, 25);
            this.layoutControlGroup6.TextVisible = false;
            // 
            // layoutControlItem21
            // 
            this.layoutControlItem21.Control = this.EstadoDeCuentaPdfViewer;
            this.layoutControlItem21.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem21.Name = "layoutControlItem21";
            this.layoutControlItem21.Size = new System.Drawing.Size(5, 5);
            this.layoutControlItem21.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem21.TextVisible = false;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem3});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(798, 438);
            this.Root.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.MainSplitContainerControl;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 17);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(778, 401);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.timeLabelControl;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(778, 17);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // GeneralRibbonPage
            // 
            this.GeneralRibbonPage.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.GeneralRibbonPageGroup,
            this.ribbonPageGroup2,
            this.ribbonPageGroup3,
            this.ribbonPageGroup1});
            this.GeneralRibbonPage.Name = "GeneralRibbonPage";
            this.GeneralRibbonPage.Text = "General";
            // 
            // GeneralRibbonPageGroup
            // 
            this.GeneralRibbonPageGroup.ItemLinks.Add(this.LoadPDFbarButtonItem);
            this.GeneralRibbonPageGroup.ItemLinks.Add(this.barButtonItem1);
            this.GeneralRibbonPageGroup.Name = "GeneralRibbonPageGroup";
            // 
            // LoadPDFbarButtonItem
            // 
            this.LoadPDFbarButtonItem.Caption = "Archivos PDF ";
            this.LoadPDFbarButtonItem.Id = 16;
            this.LoadPDFbarButtonItem.ImageOptions.Image = global::LORVAVEX.MINETRA.Satelites.ContaNET.WinForms.Properties.Resources._6;
            this.LoadPDFbarButtonItem.ImageOptions.LargeImage = global::LORVAVEX.MINETRA.Satelites.ContaNET.WinForms.Properties.Resources._6;
            this.LoadPDFbarButtonItem.Name = "LoadPDFbarButtonItem";
            this.LoadPDFbarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.LoadPDFbarButtonItem_ItemClick);
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "Excel";
            this.barButtonItem1.Id = 22;
            this.barButtonItem1.Name = "barButtonItem1";
            this.barButtonItem1.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barButtonItem1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem1_ItemClick);
            // 
            // ribbonPageGroup2
            // 
            this.ribbonPageGroup2.ItemLinks.Add(this.ConfigbarButtonItem);
            this.ribbonPageGroup2.ItemLinks.Add(this.ConfigFieldBarButtonItem);
            this.ribbonPageGroup2.Name = "ribbonPageGroup2";
            this.ribbonPageGroup2.Text = "Configuración";
            // 
            // ConfigbarButtonItem
            // 
            this.ConfigbarButtonItem.Caption = "Marcas";
            this.ConfigbarButtonItem.Id = 19;
            this.ConfigbarButtonItem.ImageOptions.Image = global::LORVAVEX.MINETRA.Satelites.ContaNET.WinForms.Properties.Resources.drawIcon;
            this.ConfigbarButtonItem.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("ConfigbarButtonItem.ImageOptions.LargeImage")));
            this.ConfigbarButtonItem.Name = "ConfigbarButtonItem";
            this.ConfigbarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ConfigbarButtonItem_ItemClick);
            // 
            // ConfigFieldBarButtonItem
            // 
            this.ConfigFieldBarButtonItem.Caption = "Plantillas de Búsqueda";
            this.ConfigFieldBarButtonItem.Id = 17;
            this.ConfigFieldBarButtonItem.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("ConfigFieldBarButtonItem.ImageOptions.Image")));
            this.ConfigFieldBarButtonItem.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("ConfigFieldBarButtonItem.ImageOptions.LargeImage")));
            this.ConfigFieldBarButtonItem.Name = "ConfigFieldBarButtonItem";
            this.ConfigFieldBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ConfigFieldBarButtonItem_ItemClick);
            // 
            // ribbonPageGroup3
            // 
            this.ribbonPageGroup3.ItemLinks.Add(this.StartBarButtonItem);
            this.ribbonPageGroup3.ItemLinks.Add(this.ApplyBarButtonItem);
            this.ribbonPageGroup3.ItemLinks.Add(this.ResolveBarButtonItem);
            this.ribbonPageGroup3.Name = "ribbonPageGroup3";
            this.ribbonPageGroup3.Text = "Procesos";
            // 
            // StartBarButtonItem
            // 
            this.StartBarButtonItem.Caption = " Buscar Movimientos";
            this.StartBarButtonItem.Id = 11;
            this.StartBarButtonItem.ImageOptions.LargeImage = global::LORVAVEX.MINETRA.Satelites.ContaNET.WinForms.Properties.Resources.PDFSearch;
            this.StartBarButtonItem.Name = "StartBarButtonItem";
            this.StartBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.StartBarButtonItem_ItemClick);
            // 
            // ApplyBarButtonItem
            // 
            this.ApplyBarButtonItem.Caption = "Aplicar Marcas";
            this.ApplyBarButtonItem.Id = 10;
            this.ApplyBarButtonItem.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("ApplyBarButtonItem.ImageOptions.Image")));
            this.ApplyBarButtonItem.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("ApplyBarButtonItem.ImageOptions.LargeImage")));
            this.ApplyBarButtonItem.Name = "ApplyBarButtonItem";
            this.ApplyBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ApplyBarButtonItem_ItemClick);
            // 
            // ResolveBarButtonItem
            // 
            this.ResolveBarButtonItem.Caption = "Resolver Duplicados";
            this.ResolveBarButtonItem.Id = 20;
            this.ResolveBarButtonItem.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("ResolveBarButtonItem.ImageOptions.Image")));
            this.ResolveBarButtonItem.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("ResolveBarButtonItem.ImageOptions.LargeImage")));
            this.ResolveBarButtonItem.Name = "ResolveBarButtonItem";
            this.ResolveBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ResolveBarButtonItem_ItemClick);
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.ExcelBarButtonItem);
            this.ribbonPageGroup1.ItemLinks.Add(this.ShowPDFBarButtonItem);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = "Herramientas";
            // 
            // ExcelBarButtonItem
            // 
            this.ExcelBarButtonItem.Caption = "Generar Excel con Marcas";
            this.ExcelBarButtonItem.Id = 12;
            this.ExcelBarButtonItem.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("ExcelBarButtonItem.ImageOptions.Image")));
            this.ExcelBarButtonItem.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("ExcelBarButtonItem.ImageOptions.LargeImage")));
            this.ExcelBarButtonItem.Name = "ExcelBarButtonItem";
            this.ExcelBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ExcelBarButtonItem_ItemClick);
            // 
            // ShowPDFBarButtonItem
            // 
            this.ShowPDFBarButtonItem.Caption = "Ver PDF";
            this.ShowPDFBarButtonItem.Id = 18;
            this.ShowPDFBarButtonItem.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("ShowPDFBarButtonItem.ImageOptions.Image")));
            this.ShowPDFBarButtonItem.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("ShowPDFBarButtonItem.ImageOptions.LargeImage")));
            this.ShowPDFBarButtonItem.Name = "ShowPDFBarButtonItem";
            this.ShowPDFBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.ShowPDFBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ShowPDFBarButtonItem_ItemClick);
            // 
            // ReadPDFTimer
            // 
            this.ReadPDFTimer.Interval = 1000;
            this.ReadPDFTimer.Tick += new System.EventHandler(this.ReadPDFTimer_Tick);
            // 
            // barButtonItem
            // 
            this.barButtonItem.Caption = "barButtonItem1";
            this.barButtonItem.Id = 13;
            this.barButtonItem.Name = "barButtonItem";
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Location = new System.Drawing.Point(348, 72);
            this.layoutControlItem8.MaxSize = new System.Drawing.Size(347, 0);
            this.layoutControlItem8.MinSize = new System.Drawing.Size(347, 24);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(347, 24);
            this.layoutControlItem8.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem8.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Location = new System.Drawing.Point(347, 48);
            this.layoutControlItem6.MaxSize = new System.Drawing.Size(347, 0);
            this.layoutControlItem6.MinSize = new System.Drawing.Size(347, 24);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(348, 24);
            this.layoutControlItem6.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem6.Text = "Columna";
            this.layoutControlItem6.TextSize = new System.Drawing.Size(87, 13);
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Location = new System.Drawing.Point(348, 24);
            this.layoutControlItem11.MaxSize = new System.Drawing.Size(347, 0);
            this.layoutControlItem11.MinSize = new System.Drawing.Size(347, 24);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 2, 2, 2);
            this.layoutControlItem11.Size = new System.Drawing.Size(347, 24);
            this.layoutControlItem11.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem11.Text = "Posición de Marca";
            this.layoutControlItem11.TextSize = new System.Drawing.Size(87, 13);
            // 
            // TaglayoutControlItem
            // 
            this.TaglayoutControlItem.Location = new System.Drawing.Point(0, 72);
            this.TaglayoutControlItem.Name = "TaglayoutControlItem";
            this.TaglayoutControlItem.Size = new System.Drawing.Size(348, 24);
            this.TaglayoutControlItem.Text = "Etiqueta de Marca";
            this.TaglayoutControlItem.TextSize = new System.Drawing.Size(87, 13);
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(348, 24);
            this.layoutControlItem9.Text = "Tipo de Marca";
            this.layoutControlItem9.TextSize = new System.Drawing.Size(87, 13);
            // 
            // emptySpaceItem6
            // 
            this.emptySpaceItem6.AllowHotTrack = false;
            this.emptySpaceItem6.Location = new System.Drawing.Point(0, 96);
            this.emptySpaceItem6.Name = "emptySpaceItem6";
            this.emptySpaceItem6.Size = new System.Drawing.Size(695, 24);
            this.emptySpaceItem6.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(347, 120);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(348, 26);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(347, 0);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(348, 24);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem7.MaxSize = new System.Drawing.Size(347, 0);
            this.layoutControlItem7.MinSize = new System.Drawing.Size(347, 24);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(347, 24);
            this.layoutControlItem7.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem7.Text = "Lugar de Marca";
            this.layoutControlItem7.TextSize = new System.Drawing.Size(87, 13);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 120);
            this.layoutControlItem2.MaxSize = new System.Drawing.Size(347, 0);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(347, 26);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(347, 26);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem10.MaxSize = new System.Drawing.Size(347, 0);
            this.layoutControlItem10.MinSize = new System.Drawing.Size(347, 24);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(347, 24);
            this.layoutControlItem10.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem10.Text = "Color";
            this.layoutControlItem10.TextSize = new System.Drawing.Size(87, 13);
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem10,
            this.layoutControlItem2,
            this.layoutControlItem7,
            this.emptySpaceItem2,
            this.emptySpaceItem1,
            this.emptySpaceItem6,
            this.layoutControlItem9,
            this.TaglayoutControlItem,
            this.layoutControlItem11,
            this.layoutControlItem6,
            this.layoutControlItem8});
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Size = new System.Drawing.Size(715, 166);
            this.layoutControlGroup2.TextVisible = false;
            // 
            // layoutControl3
            // 
            this.layoutControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl3.Location = new System.Drawing.Point(2, 23);
            this.layoutControl3.Name = "layoutControl3";
            this.layoutControl3.Root = this.layoutControlGroup2;
            this.layoutControl3.Size = new System.Drawing.Size(715, 166);
            this.layoutControl3.TabIndex = 0;
            this.layoutControl3.Text = "layoutControl3";
            // 
            // popupMenu1
            // 
            this.popupMenu1.Name = "popupMenu1";
            // 
            // PdfMarkingForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(798, 599);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("PdfMarkingForm.IconOptions.Icon")));
            this.Name = "PdfMarkingForm";
            this.Text = "Marcas de Estados de Cuenta";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.xCNP140010_Load);
            this.Resize += new System.EventHandler(this.xCNP140010_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.RibbonControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ClientPanel)).EndInit();
            this.ClientPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GeneralSmallImageCollection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RepositoryItemProgressBar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PreviewRepositoryItemPictureEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.MainSplitContainerControl)).EndInit();
            this.MainSplitContainerControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ConfigurationSplitContainerControl)).EndInit();
            this.ConfigurationSplitContainerControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl4)).EndInit();
            this.layoutControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl7)).EndInit();
            this.layoutControl7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.SaveFirstPageCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OnlyPDFMarksCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TypeOrderComboBoxEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MarkSearchLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MarkSearchLookUpEditView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textMarkTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FieldMarkcomboBoxEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PDFTypeMarkcomboBoxEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ColumnMarkComboBoxEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PositionMarkcomboBoxEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem30)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl5)).EndInit();
            this.layoutControl5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.MovementsGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MovementsGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MainConfig1layoutControlItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PDFlayoutControl)).EndInit();
            this.PDFlayoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TaglayoutControlItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

    }
}
