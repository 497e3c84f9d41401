/*
 * Imports electronic invoice XML files from a folder into the ContanetAMR_UUIDsSob book and shows
 * a result grid with one row per file. On load the form checks the company data and the ContaNET
 * general configuration, and closes itself if either is missing. It then creates ImportError and
 * ImportProcesed folders under the XML path. An import clears the grid table and parses each XML
 * into a row. For each company connection whose RFC matches the file, it swaps the global
 * SystemConnectionString and writes one header record, then passes the file to Movexml with a
 * processed or an error path. The shared bEnableEvents flag keeps handlers from overlapping while
 * work runs.
 */
using DevExpress.Data;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using LORVAVEX.MINETRA.CoreFoundation.eBook.BusinessLayer;
using LORVAVEX.MINETRA.CoreFoundation.eBook.EntityObjects;
using LORVAVEX.MINETRA.CoreFoundation.eBook.EntityObjects.DefaultBooks;
using LORVAVEX.MINETRA.CoreFoundation.eBOOK.BusinessLayer;
using LORVAVEX.MINETRA.Procnasa.DataAccess;
using LORVAVEX.MINETRA.Satelites.ConteNET.ContaNetCore.BusinessLayer;
using LORVAVEX.MINETRA.Satelites.ConteNET.ContaNetCore.BusinessLayer.Cambio;
using LORVAVEX.MINETRA.Satelites.ConteNET.ContaNetCore.BusinessLayer.DVoucher;
using LORVAVEX.MINETRA.Satelites.ConteNET.ContaNetCore.EntityLayer;
using LORVAVEX.MINETRA.Satelites.ContaNET.ContaNetCore.BusinessLayer.Interfaces.LORVAVEX_INNSIST;
using LORVAVEX.MINETRA.Satelites.Facturak.Business;
using LORVAVEX.MINETRA.Satelites.Facturak.Entity;
using LORVAVEX.MINETRA.WinForms;
using LORVAVEX.MINETRA.WinForms.Common.Classes;
using LORVAVEX.MINETRA.WinForms.eBook;
using LORVAVEX.EFactura.XMLValidacionAPI;
using static LORVAVEX.PROCNASA.GLOBAL;
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace LORVAVEX.MINETRA.Satelites.ContaNET.WinForms.Forms.ImportXML
{
    /// <summary>
    /// Ribbon form whose grid table is rebuilt for every run. ImportDocument appends a row per
    /// file, and Import rewrites that row's ResultMessage and IsValid cells, which drive both the
    /// row coloring and the move decision.
    /// </summary>
    public class ImportXmlForm : eBookGeneralRibbonForm
    {
        /// <summary>
        /// Grid source built by CreateSourceTable. It is replaced on load and at the start of each
        /// import, so each run starts from an empty table.
        /// </summary>
        private System.Data.DataTable m_DataSource;
        /// <summary>
        /// Reloaded from CLS_GeneralConfigBAL in Load, LoadImportOptions and GetDirectoryFiles, so
        /// each of them works from the stored configuration as it is at that moment.
        /// </summary>
        private LORVAVEX.MINETRA.Satelites.ConteNET.ContaNetCore.EntityLayer.CLS_GeneralConfigEntity ConfigGralContaNETinfo;
        private string m_ConnectionString;

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraBars.BarButtonItem ImportXMLbarButtonItem;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        internal DevExpress.XtraBars.Ribbon.RibbonPageGroup RibbonPageGroup3;
        internal DevExpress.Utils.ImageCollection LargeImageCollection;
        private DevExpress.XtraBars.BarButtonItem ImportFromDirbarButtonItem;
        /// <summary>
        /// Bound to m_DataSource; ImportDocument casts its DataSource back to DataTable to add
        /// rows.
        /// </summary>
        internal DevExpress.XtraGrid.GridControl ValidatedFilesGridControl;
        internal DevExpress.XtraGrid.Views.Grid.GridView ValidateFiles1GridView;
        internal DevExpress.XtraGrid.Columns.GridColumn FileNameGridColumn;
        internal DevExpress.XtraGrid.Columns.GridColumn GridColumnIsValid;
        internal DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit IsValidRepositoryItemCheckEdit;
        internal DevExpress.XtraGrid.Columns.GridColumn GridColumnResult;
        internal DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit ResultMessageRepositoryItemMemoEdit;
        internal DevExpress.XtraGrid.Columns.GridColumn InvoiceDateGridColumn;
        internal DevExpress.XtraGrid.Columns.GridColumn EmisorRFCGridColumn;
        internal DevExpress.XtraGrid.Columns.GridColumn ReceptorRFCGridColumn;
        internal DevExpress.XtraGrid.Columns.GridColumn SerieGridColumn;
        internal DevExpress.XtraGrid.Columns.GridColumn FolioGridColumn;
        internal DevExpress.XtraGrid.Columns.GridColumn TotalAmountGridColumn;
        internal DevExpress.XtraGrid.Columns.GridColumn SubTotalGridColumn;
        internal DevExpress.XtraGrid.Columns.GridColumn NumEmpleadoGridColumn;
        internal DevExpress.XtraGrid.Columns.GridColumn GridColumn1;
        internal DevExpress.XtraGrid.Columns.GridColumn IvaGridColumn;
        internal DevExpress.XtraGrid.Columns.GridColumn RetencionesGridColumn;
        internal DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit RepositoryItemHyperLinkEdit2;
        internal DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit CFDStructRepositoryItemCheckEdit;
        internal DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit OriginalStringRepositoryItemCheckEdit;
        internal DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit CertificateRepositoryItemCheckEdit;
        internal DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit FoliosRepositoryItemCheckEdit;
        internal DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit DigitalSealRepositoryItemCheckEdit;
        internal DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit BasicContentRepositoryItemCheckEdit;
        internal DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit ImportedRepositoryItemCheckEdit;
        internal DevExpress.XtraEditors.Repository.RepositoryItemTextEdit RepositoryItemTextEdit1;
        /// <summary>
        /// These three editors hold the import, processed and error paths. LoadImportOptions fills
        /// them, and GetDirectoryFiles reads the last two when MoveTXT is true.
        /// </summary>
        private DevExpress.XtraEditors.ButtonEdit ImportXmlPathButtonEdit;
        private DevExpress.XtraEditors.ButtonEdit ImportProcesedPathButtonEdit;
        private DevExpress.XtraEditors.ButtonEdit ImportErrorPathButtonEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem LayoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem LayoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem LayoutControlItem3;
        /// <summary>
        /// Shows a wait form while GetDirectoryFiles runs, with the file count in its description.
        /// </summary>
        private DevExpress.XtraSplashScreen.SplashScreenManager splashScreenManager1;
        private DevExpress.XtraBars.BarButtonItem PreviewbarButtonItem;
        private DevExpress.XtraBars.BarButtonItem ToExcelbarButtonItem;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;

        /// <summary>
        /// Passed to GetXmlFileInfo for every parsed file as its date-type argument.
        /// </summary>
        private string TipoFecha = "Fecha de Timbrado";
        private string RFCcliente = "";
        /// <summary>
        /// Version label appended to the window title. Load sets it from
        /// ConfigGralContaNETinfo.Version; it keeps "1.1" for any version other than Version31.
        /// </summary>
        private string VersionXML = "1.1";

        private Boolean inicio = true;
        public ImportXmlForm()
        {
            InitializeComponent();
        }

        #region "-- Propiedades --"
        /// <summary>
        /// Exposes m_ConnectionString; the import takes its connections from the global
        /// configuration and the company list, not from this property.
        /// </summary>
        public string ConnectionString { get => m_ConnectionString; set => m_ConnectionString = value; }
        #endregion

        #region " -- Eventos -- "

        /// <summary>
        /// The order of checks matters. LoadCompanyConfig can close and dispose the form, so the
        /// IsDisposed check stops further work. After that, the general configuration must exist
        /// with a positive Id, a non-empty RFCcliente and a PathArchivosXML; otherwise a message is
        /// shown and the form closes.
        /// </summary>
        private void ImportXmlForm_Load(object sender, EventArgs e)
        {
            LoadCompanyConfig();
            if (this.IsDisposed) return;
            try
            {
                this.FormNameBarStaticItem.Caption = this.Name;
                var objRefGralConfig = new LORVAVEX.MINETRA.Satelites.ConteNET.ContaNetCore.BusinessLayer.CLS_GeneralConfigBAL();
                ConfigGralContaNETinfo = objRefGralConfig.GetEntityObject();

                if (ConfigGralContaNETinfo != null && ConfigGralContaNETinfo.Id > 0)
                {
                    if (string.IsNullOrEmpty( ConfigGralContaNETinfo.RFCcliente))
                    {
                        MessageBox.Show("No se ha configurado campo RFCcliente, book [ContaNET_ConfigGral].",
                        "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        this.Close();
                        return;
                    }
                    if (string.IsNullOrEmpty(ConfigGralContaNETinfo.PathArchivosXML))
                    {
                        MessageBox.Show("No se ha configurado campo PathArchivosXML, book [ContaNET_ConfigGral].",
                        "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        this.Close();
                        return;
                    }
                    // Version1 gives "1.1" and Version31 gives "1.3"; any other value keeps the
                    // field's current text.
                    switch (ConfigGralContaNETinfo.Version)
                    {
                        case ENUM_Version.Version1:
                            VersionXML = "1.1";
                            break;
                        case ENUM_Version.Version31:
                            VersionXML = "1.3";
                            break;
                        default:
                            break;
                    }
                    this.Text = this.Text + string.Format(" [Contabilidad electrónica Versión {0}]", VersionXML);
                }
                else
                {
                    MessageBox.Show("No se ha configurado ContaNET, book [ContaNET_ConfigGral].",
                        "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.Close();
                    return;
                }

                // bStart and bEnableEvents are cleared while LoadImportOptions runs, so no handler
                // starts mid-load. The finally block restores both even if LoadImportOptions
                // throws, and that error is shown rather than rethrown.
                if (bStart)
                {
                    bStart = false;
                    if (bEnableEvents)
                    {
                        bEnableEvents = false;
                        this.Cursor = Cursors.WaitCursor;
                        SetProgramMessage("Cargando módulo.");
                        this.FormNameBarStaticItem.Caption = this.Name;
                        try
                        {
                            LoadImportOptions();
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show(ex.Message + Environment.NewLine + ex.StackTrace, "Informacion", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        finally
                        {
                            bStart = true;
                            bEnableEvents = true;
                            SetProgramMessage("");
                            this.Cursor = Cursors.Default;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("frmContabilidadElectronica_Load: " + ex.Message);
            }
        }
        #endregion

        #region " -- Funciones -- "
        /// <summary>
        /// Imports from the path in ImportXmlPathButtonEdit with MoveTXT true, so files go toward
        /// the processed and error folders set by LoadImportOptions. A blank or nonexistent path
        /// leaves only the fresh empty grid.
        /// </summary>
        private void ImportXMLbarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (bEnableEvents)
            {
                bEnableEvents = false;
                this.Cursor = Cursors.WaitCursor;
                this.SetProgramMessage("Iniciando proceso de importacion.");
                try
                {
                    // Binding a new table before scanning drops the rows of any earlier run.
                    m_DataSource = this.CreateSourceTable();
                    this.ValidatedFilesGridControl.DataSource = m_DataSource;

                    if (!string.IsNullOrWhiteSpace(ImportXmlPathButtonEdit.Text) && System.IO.Directory.Exists(ImportXmlPathButtonEdit.Text))
                        GetDirectoryFiles(ImportXmlPathButtonEdit.Text, true);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(String.Format("SearchBarButtonItem_ItemClick: {0}", ex.Message), "Información", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                finally
                {
                    bEnableEvents = true;
                    this.Cursor = Cursors.Default;
                    this.SetProgramMessage("");
                    // GetDirectoryFiles already closes the wait form in its own finally; checking
                    // IsSplashFormVisible first keeps it from being closed a second time.
                    if (splashScreenManager1.IsSplashFormVisible)
                        splashScreenManager1.CloseWaitForm();
                    
                }
            }
        }

        /// <summary>
        /// Lets the user pick any folder and confirm it. GetDirectoryFiles then runs with MoveTXT
        /// false, so the processed and error paths it passes on are empty strings. A blank
        /// selection or a No answer leaves only the cleared grid.
        /// </summary>
        private void ImportFromDirbarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (bEnableEvents)
            {
                bEnableEvents = false;
                this.Cursor = Cursors.WaitCursor;               
                try
                {
                    m_DataSource = this.CreateSourceTable();
                    this.ValidatedFilesGridControl.DataSource = m_DataSource;
                    string directory = LORVAVEX.MINETRA.WinForms.Common.Classes.CLS_Directory.SelectPath();

                    if (!string.IsNullOrWhiteSpace(directory) && MessageBox.Show(string.Format("Desea Importar de la carpeta seleccionada?{0}{1}", Environment.NewLine, directory.Trim()), "Información", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
                        GetDirectoryFiles(directory, false);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(String.Format("ImportFromDirbarButtonItem_ItemClick: {0}", ex.Message), "Información", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                finally
                {
                    bEnableEvents = true;
                    this.Cursor = Cursors.Default;
                    this.SetProgramMessage("");
                    if (splashScreenManager1.IsSplashFormVisible)
                        splashScreenManager1.CloseWaitForm();                    
                }
            }
        }

        /// <summary>
        /// The dialog offers only .xlsx, which ExportToExceltoPdf maps to ExportToXlsx; cancelling
        /// skips the export entirely.
        /// </summary>
        private void ToExcelbarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            using (SaveFileDialog objSaveFileDialog = new SaveFileDialog())
            {
                objSaveFileDialog.Filter = "Exel (2010) (.xlsx)|*.xlsx";
                if (objSaveFileDialog.ShowDialog() != DialogResult.Cancel)
                { 
                    ExportToExceltoPdf(objSaveFileDialog.FileName, ValidateFiles1GridView, ValidatedFilesGridControl, true);
                }
            }
        }

        private void PreviewbarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Opens the grid's print preview with its current rows and view settings.
            this.ValidatedFilesGridControl.ShowPrintPreview();
        }

        /// <summary>
        /// Rows whose IsValid text is "2" get a salmon-to-seashell background; Import sets that
        /// value for duplicates and failures. Negative handles, used for group and special rows,
        /// are skipped, and a DBNull cell keeps the default style.
        /// </summary>
        private void ValidateFiles1GridView_RowStyle(object sender, RowStyleEventArgs e)
        {
            try
            {
                if (e.RowHandle >= 0)
                {
                    if (ValidateFiles1GridView.GetRowCellValue(e.RowHandle, ValidateFiles1GridView.Columns["IsValid"]) != DBNull.Value)
                    {
                        string IsValid = ValidateFiles1GridView.GetRowCellValue(e.RowHandle, ValidateFiles1GridView.Columns["IsValid"]).ToString();

                        if (!string.IsNullOrWhiteSpace(IsValid) && IsValid == "2")
                        {
                            e.Appearance.BackColor = System.Drawing.Color.Salmon;
                            e.Appearance.BackColor2 = System.Drawing.Color.SeaShell;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + Environment.NewLine + ex.StackTrace, "Informacion", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        #endregion

        #region " -- Fuctions -- "

        /// <summary>
        /// Creates ImportError and ImportProcesed under PathArchivosXML when they are missing; for
        /// example, C:\Xml gives C:\Xml\ImportError and C:\Xml\ImportProcesed. It then fills the
        /// three path editors. The import path comes from PathImport, a separate setting. Without a
        /// configuration or PathArchivosXML, only the empty grid is bound.
        /// </summary>
        private void LoadImportOptions()
        {
            var objCNC220010BAL = new LORVAVEX.MINETRA.Satelites.ConteNET.ContaNetCore.BusinessLayer.CLS_GeneralConfigBAL();
            ConfigGralContaNETinfo = objCNC220010BAL.GetEntityObject();

            m_DataSource = this.CreateSourceTable();

            ValidatedFilesGridControl.DataSource = m_DataSource;

            if (ConfigGralContaNETinfo != null && ConfigGralContaNETinfo.Id > 0 && !string.IsNullOrEmpty(ConfigGralContaNETinfo.PathArchivosXML))
            {
                string strPathError = Path.Combine(ConfigGralContaNETinfo.PathArchivosXML, "ImportError");
                string strPathProcesed = Path.Combine(ConfigGralContaNETinfo.PathArchivosXML, "ImportProcesed");

                if (!Directory.Exists(strPathError)) Directory.CreateDirectory(strPathError);
                if (!Directory.Exists(strPathProcesed)) Directory.CreateDirectory(strPathProcesed);

                this.ImportXmlPathButtonEdit.Text = ConfigGralContaNETinfo.PathImport;
                this.ImportErrorPathButtonEdit.Text = strPathError;
                this.ImportProcesedPathButtonEdit.Text = strPathProcesed;
            }
        }

        /// <summary>
        /// Scans Directory and every subfolder for *.XML, which Windows matches without regard to
        /// case, and processes the files one at a time on the UI thread. Application.DoEvents keeps
        /// the grid and the wait form painting. A failure with one file is shown and the loop goes
        /// on. A failure outside the loop is rethrown with its stack trace for the calling handler
        /// to show.
        /// </summary>
        private void GetDirectoryFiles(string Directory, bool MoveTXT)
        {
            try
            {
                SetProgramMessage("Obteniendo información del directorio...");
                System.IO.DirectoryInfo di = new System.IO.DirectoryInfo(Directory);
                FileInfo[] Files = di.GetFiles("*.XML", SearchOption.AllDirectories);

                // With MoveTXT false, both destination paths are empty strings.
                string strErrorPath = MoveTXT ? ImportErrorPathButtonEdit.Text : String.Empty;
                string strProcesedPath = MoveTXT ? ImportProcesedPathButtonEdit.Text : String.Empty;

                var objRefGralConfig = new LORVAVEX.MINETRA.Satelites.ConteNET.ContaNetCore.BusinessLayer.CLS_GeneralConfigBAL();
                SetProgramMessage("Obteniendo información de la configuración general...");
                ConfigGralContaNETinfo = objRefGralConfig.GetEntityObject();
            
                splashScreenManager1.ShowWaitForm();
                splashScreenManager1.SetWaitFormCaption("Obteniendo informacion del  comprobante");
                Application.DoEvents();

                // i1 numbers the files from 1 and feeds the wait form text and the row focus.
                Int32 i1 = 1;
                Int32 i2 = 1;
                SetProgramMessage("Inicia el ciclo entre los documentos...");
                foreach (System.IO.FileInfo file in Files)
                {
                    splashScreenManager1.SetWaitFormDescription(string.Format("{0} de {1} Arhivos", i1, Files.Count()));
                    CLS_BitacoraInfo objBitacoraInfo = null;
                    try
                    {
                        // Parsing must come first: ImportDocument adds the row and fills
                        // objBitacoraInfo by ref, and ImportComprobante needs both.
                        DataRow Row = ImportDocument(file.FullName, strProcesedPath, strErrorPath, ref objBitacoraInfo);

                        ImportComprobante(Row, i1, objBitacoraInfo, strProcesedPath, strErrorPath);

                        // The move decision reads the final ResultMessage. When Import runs twice,
                        // for the emisor and then the receptor connection, the second message
                        // wins. So an emisor "Importado ok" followed by a receptor "Ya existe"
                        // sends the file to the error path.
                        if (Row["ResultMessage"].ToString().ToUpper().Contains("IMPORTADO OK"))
                        {
                            // The suffix is an underscore, the four-digit year and the two-digit
                            // month of FechaFacturacion, so a March invoice gives a suffix ending
                            // in 03. A FechaFacturacion that Convert.ToDateTime cannot parse
                            // throws into the per-file catch.
                            CLS_IoXMLBAL.Movexml(Row["FullFileName"].ToString(), 
                                strProcesedPath, Convert.ToDateTime(Row["FechaFacturacion"]).ToString("_yyyyMM"));
                        }                            
                        else
                        {
                            CLS_IoXMLBAL.Movexml(Row["FullFileName"].ToString(), strErrorPath,"");
                        }                        
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(String.Format("GetDirectoryFiles: {0}", ex.Message), "Información", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    // Focuses the row just added; row handles are zero-based while i1 starts at 1,
                    // and rows are appended in file order to a table that started empty.
                    ValidateFiles1GridView.FocusedRowHandle = i1 - 1;
                    i1 = i1 + 1;
                    i2 = i2 + 1;
                    Application.DoEvents();
                }
            }
            catch (Exception ex)
            {
                throw new Exception(String.Format("{0}: {1}{2}", ex.Message, Environment.NewLine, ex.StackTrace));
            }
            finally
            {
                SetProgramMessage("");
                if (splashScreenManager1.IsSplashFormVisible)
                    splashScreenManager1.CloseWaitForm();
            }
        }

        /// <summary>
        /// GetXmlFileInfo builds the row against the grid's bound table, so it carries the
        /// CreateSourceTable columns. The row is appended here and returned, so later steps update
        /// the same row the grid shows.
        /// </summary>
        private DataRow ImportDocument(string FilePath, string ProcessedPath, string ErrorPath, ref CLS_BitacoraInfo BitacoraInfo)
        {
            DataRow Row = new CLS_IoXMLBAL().GetXmlFileInfo(TipoFecha, FilePath, ErrorPath, (DataTable)ValidatedFilesGridControl.DataSource, ref BitacoraInfo);
            ((DataTable)ValidatedFilesGridControl.DataSource).Rows.Add(Row);
            return Row;
        }

        /// <summary>
        /// Finds the company connections that match the file. A company whose RFC equals RFCEmisor
        /// gives Conn, and one equal to RFCReceptor gives Conn1. Both sides are uppercased, so case
        /// does not matter, and with several matches the last company in the list wins. A failure
        /// while reading the list is ignored and keeps any matches found so far.
        /// </summary>
        private void ImportComprobante(DataRow Row, Int32 Counter, CLS_BitacoraInfo BitacoraInfo, string ProcessedPath, string ErrorPath)
        {            
            // The global connection in effect on entry is saved here so it can be put back after
            // the company-specific imports.
            String StrConn = LORVAVEX.PROCNASA.GLOBAL.CONFIG.SystemConnectionString;
            var objRefCompCon = new LORVAVEX.MINETRA.Satelites.Facturak.Business.CLS_ComConBAL();         
            String Conn = "";
            String Conn1 = "";
            
            try
            {
                foreach (CLS_CompConInfo item in objRefCompCon.GetEntityObjects())
                {
                    if (item.RFC.ToString().ToUpper() == Row["RFCEmisor"].ToString().ToUpper()) {
                        Conn = item.Conn;
                    }
                    if (item.RFC.ToString().ToUpper() == Row["RFCReceptor"].ToString().ToUpper()) {
                        Conn1 = item.Conn;
                    } 
                }
            }
            catch (Exception)
            {
            }
                                   
            // With no match, Import runs once on the current global connection. With both matches
            // it runs twice, first under the emisor's connection and then under the receptor's, so
            // one XML can yield a record in each company.
            if (Conn == "" && Conn1 == "")
            {
                Import(Row, Counter, BitacoraInfo, ProcessedPath, ErrorPath);
            }
            if (Conn != "")
            {
                // Import's book and log calls run while the global SystemConnectionString holds
                // this company's connection.
                LORVAVEX.PROCNASA.GLOBAL.CONFIG.SystemConnectionString = Conn;
                Import(Row, Counter, BitacoraInfo, ProcessedPath, ErrorPath);
            }
            if (Conn1 != "")
            {
                LORVAVEX.PROCNASA.GLOBAL.CONFIG.SystemConnectionString = Conn1;
                Import(Row, Counter, BitacoraInfo, ProcessedPath, ErrorPath);
            }
            // Puts back the connection saved on entry for the code that runs after the import.
            LORVAVEX.PROCNASA.GLOBAL.CONFIG.SystemConnectionString = StrConn;
        }

        /// <summary>
        /// Writes one header row into the ContanetAMR_UUIDsSob book unless the UUID already exists.
        /// On success the grid row gets "Importado ok - Comprobante: Serie-Folio". A duplicate gets
        /// "Ya existe…" and IsValid 2, and any exception sets its message and IsValid 2. A new UUID
        /// whose IsValid is not "1" is left as parsed. The finally block saves the log entry in all
        /// of these cases.
        /// </summary>
        private void Import(DataRow Row, Int32 Counter, CLS_BitacoraInfo BitacoraInfo, string ProcessedPath, string ErrorPath)
        {
            var objCNC220010BAL = new LORVAVEX.MINETRA.Satelites.Facturak.Business.CLS_BitacoraBAL();
            try
            {
                CLS_BookDataset objBookDataset = null;
                // Opened on the book with the filter num_doc > 0; it is used only to build and
                // store the new header row.
                objBookDataset = new CLS_BookDataset("ContanetAMR_UUIDsSob", "num_doc > 0");                                               

                // Row["UUID"] reads the column created as "uuid"; DataTable column lookup ignores
                // case.
                if (!new CLS_UUIDsSinAsignar_BAL().ExistsComprobanteById(Row["UUID"].ToString()))
                {
                    if (Row["IsValid"] != DBNull.Value && Row["IsValid"].ToString() == "1")
                    {
                        Row["ResultMessage"] = "Procesando..";
                        DataRow objDataRow = null;
                        objDataRow = objBookDataset.HeaderTable.NewRow();
                        try
                        {
                            objDataRow["UUID_CFDI"] = Row["UUID"].ToString().Trim();
                            // CompNalRFC takes the counterpart's RFC: the receptor for Clientes
                            // and Recibos de Nómina, the emisor for Proveedores. Any other Origen
                            // leaves it unset.
                            switch (Row["Origen"].ToString().Trim())
                            {
                                case "Clientes":
                                    objDataRow["CompNalRFC"] = Row["RFCReceptor"].ToString().Trim();
                                    break;
                                case "Proveedores":
                                    objDataRow["CompNalRFC"] = Row["RFCEmisor"].ToString().Trim();
                                    break;
                                case "Recibos de Nómina":
                                    objDataRow["CompNalRFC"] = Row["RFCReceptor"].ToString().Trim();
                                    break;
                            }

                            // GetNumMonth turns the Spanish month name into 1 to 12, or 0 when the
                            // name does not match.
                            objDataRow["MesPeriodo"] = GetNumMonth(Row["Mes"].ToString().Trim());
                            objDataRow["Fecha"] = Row["FechaTimbrado"].ToString().Trim();
                            // An empty Total becomes 0. A non-numeric Total throws here, and the
                            // inner catch shows it and rethrows.
                            objDataRow["CompNalMontoTot"] = Convert.ToDouble(string.IsNullOrEmpty(Row["Total"].ToString().Trim()) ? 0D : Convert.ToDouble(Row["Total"].ToString().Trim()));
                            objDataRow["AnioPeriodo"] = Row["Anio"].ToString().Trim();
                            objDataRow["Serie"] = Row["Serie"].ToString().Trim();
                            objDataRow["Folio"] = Row["Folio"].ToString().Trim();
                            objDataRow["TipoDoc"] = Row["TipoComprobante"].ToString().Trim();
                            objDataRow["OrigenDoc"] = Row["Origen"].ToString().Trim();
                            objDataRow["OrigenInfo"] = "ImportXML";


                        }
                        catch (Exception ex)
                        {
                            // After a mapping failure nothing is saved; the outer catch records
                            // the error on the row.
                            MessageBox.Show(ex.Message + " No se generó ninguna información.", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            throw;
                        }

                        // Update runs before the success message is written, so the "Importado ok"
                        // text that GetDirectoryFiles looks for appears only when the save did not
                        // throw.
                        objBookDataset.HeaderTable.Rows.Add(objDataRow);
                        objBookDataset.Update();

                        Row["ResultMessage"] = string.Format("Importado ok - Comprobante:  {0}-{1}", Row["Serie"], Row["Folio"]);
                        BitacoraInfo.Message = Row["ResultMessage"].ToString();
                    }
                }
                else
                {
                    Row["ResultMessage"] = string.Format("Ya existe el comprobante {0}-{1}", Row["Serie"], Row["Folio"]);
                    Row["IsValid"] = 2;
                    BitacoraInfo.Message = Row["ResultMessage"].ToString();

                }                
            }
            catch(Exception ex)
            {
                Row["ResultMessage"] = ex.Message;
                Row["IsValid"] = 2;
                BitacoraInfo.Message = Row["ResultMessage"].ToString();
            }
            finally
            {
                Application.DoEvents();

                // Focuses the row before the current file's row, which is handle -1 for the first
                // file; GetDirectoryFiles refocuses the current row afterwards.
                ValidateFiles1GridView.FocusedRowHandle = Counter - 2;
                objCNC220010BAL.Save(BitacoraInfo);
            }
        }
        /// <summary>
        /// If no company data exists, the user is offered the company setup form for book
        /// eFact_CompanyInfo, shown modally. Whatever the answer, the form then closes and disposes
        /// itself, and Load detects this through IsDisposed. Errors are only shown, and the form
        /// stays open.
        /// </summary>
        private void LoadCompanyConfig()
        {
            try
            {
                LORVAVEX.MINETRA.CoreFoundation.eBook.BusinessLayer.DefaultBooks.CLS_CompaniaBAL objCompaniaBAL = new LORVAVEX.MINETRA.CoreFoundation.eBook.BusinessLayer.DefaultBooks.CLS_CompaniaBAL();
                LORVAVEX.MINETRA.CoreFoundation.eBook.EntityObjects.DefaultBooks.CLS_CompaniaInfo objCompaniaInfo = new LORVAVEX.MINETRA.CoreFoundation.eBook.EntityObjects.DefaultBooks.CLS_CompaniaInfo();
                objCompaniaInfo = objCompaniaBAL.GetCompaniaInfo();
                if (objCompaniaInfo == null)
                {

                    if (MessageBox.Show(String.Format("Configure los datos de la compañia antes de continuar.{0}¿Abrir configuración?", Environment.NewLine),
                        "", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
                    {
                        LORVAVEX.MINETRA.CoreFoundation.eBook.EntityObjects.CLS_BookInfo objBookInfo = new LORVAVEX.MINETRA.CoreFoundation.eBook.EntityObjects.CLS_BookInfo();
                        LORVAVEX.MINETRA.CoreFoundation.eBOOK.BusinessLayer.CLS_Book objBook = new LORVAVEX.MINETRA.CoreFoundation.eBOOK.BusinessLayer.CLS_Book();
                        objBookInfo = objBook.GetBook("eFact_CompanyInfo");
                        using (xEBC110014 objForm = new xEBC110014())
                        {
                            objForm.BookId = objBookInfo.Id;
                            objForm.ShowDialog();
                        }
                    }
                    this.Close();
                    this.Dispose();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Builds the 29-column table that GetXmlFileInfo fills and the grid binds to. Each column
        /// has the DataColumn default type, string, so amounts and dates are stored as text and
        /// converted where they are read.
        /// </summary>
        private DataTable CreateSourceTable()
        {

            DataTable objDataTable = new DataTable();
            String[] StrColumns =
            {
                "FechaFacturacion",
                "FechaTimbrado",
                "IsValid",
                "Origen",
                "uuid",
                "Serie",
                "RFCEmisor",
                "RFCReceptor",
                "RazonSocialEmisor",
                "RazonSocialReceptor",
                "Subtotal",
                "FullFileName",
                "Iva",
                "Total",
                "XML",
                "Folio",
                "TipoComprobante",
                "ResultMessage",
                "FileName",
                "IdBitacora",
                "Anio",
                "Mes",
                "Moneda",
                "TipoCambio",
                "Sucursal",
                "Version",
                "FormaDePago",
                "MetodoDePago",
                "IdgMaestra"
            };

            foreach (string StrColumn in StrColumns)
            {
                DataColumn objDataColumn = new DataColumn(StrColumn);
                objDataTable.Columns.Add(objDataColumn);
            }
            return objDataTable;
        }

        /// <summary>
        /// Matches exact, capitalized Spanish month names: "Marzo" gives 3, while "marzo" or an
        /// English name gives 0.
        /// </summary>
        private int GetNumMonth(string Mes)
        {
            int Num = 0;
            switch (Mes)
            {
                case "Enero":
                    Num = 1;
                    break;
                case "Febrero":
                    Num = 2;
                    break;
                case "Marzo":
                    Num = 3;
                    break;
                case "Abril":
                    Num = 4;
                    break;
                case "Mayo":
                    Num = 5;
                    break;
                case "Junio":
                    Num = 6;
                    break;
                case "Julio":
                    Num = 7;
                    break;
                case "Agosto":
                    Num = 8;
                    break;
                case "Septiembre":
                    Num = 9;
                    break;
                case "Octubre":
                    Num = 10;
                    break;
                case "Noviembre":
                    Num = 11;
                    break;
                case "Diciembre":
                    Num = 12;
                    break;
                default:
                    break;
            }

            return Num;
        }

        /// <summary>
        /// Applies print settings to the view and best-fits the columns, then exports by extension:
        /// .xls, .xlsx in text mode as a single file, or .pdf. Extensions are compared with case,
        /// so ".XLSX" writes nothing. If the file exists afterwards it is opened with its
        /// associated program; otherwise a save error is shown. The completion message follows
        /// either branch.
        /// </summary>
        private void ExportToExceltoPdf(string FileName, GridView DataView, DevExpress.XtraGrid.GridControl GridC, bool AutoSize)
        {

            string fileExtenstion = new FileInfo(FileName).Extension;
            DataView.OptionsPrint.PrintFooter = false;
            DataView.OptionsPrint.UsePrintStyles = false;
            DataView.OptionsPrint.AutoWidth = AutoSize;
            DataView.OptionsPrint.ExpandAllDetails = true;
            DataView.OptionsPrint.ExpandAllGroups = true;
            DataView.OptionsBehavior.AutoPopulateColumns = true;
            DataView.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            DataView.BestFitColumns();

            DevExpress.XtraPrinting.XlsxExportOptions options = new DevExpress.XtraPrinting.XlsxExportOptions(DevExpress.XtraPrinting.TextExportMode.Text);
            options.ExportMode = DevExpress.XtraPrinting.XlsxExportMode.SingleFile;
            switch (fileExtenstion)
            {
                case ".xls":
                    GridC.ExportToXls(FileName);
                    break;
                case ".xlsx":
                    GridC.ExportToXlsx(FileName, options);
                    break;
                case ".pdf":
                    GridC.ExportToPdf(FileName);
                    break;
                default:
                    break;

            }
            if (System.IO.File.Exists(FileName))
            {
                try
                {
                    Process.Start(FileName);
                }
                catch (Exception)
                {
                    MessageBox.Show("El archivo no se pudo abrir." +
                        Environment.NewLine + Environment.NewLine + "Path: " + FileName, "Error!",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else
            {
                MessageBox.Show("El archivo no se pudo guardar." +
                    Environment.NewLine + Environment.NewLine + "Path: " + FileName, "Error!",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            MessageBox.Show("Exportación Terminada", "Exportación", MessageBoxButtons.OK);
        }
        #endregion

        /// <summary>
        /// Disposes the designer container, which owns LargeImageCollection, before the base form
        /// cleans up.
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
        /// Designer layout. ImportXMLbarButtonItem and the layout items of the three path editors
        /// are set never to show, so the Directorio button is the visible way to import. The grid
        /// is read-only, shows ResultMessage as preview text under each row, and has count and sum
        /// footers. The Name set here is what Load writes to FormNameBarStaticItem, and
        /// splashScreenManager1 uses WaitForm1 as its wait form.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SuperToolTip importPathSuperToolTip = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem importPathTitleItem = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem importPathToolTipItem = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipSeparatorItem importPathSeparatorItem = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipTitleItem importPathFooterItem = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip procesedPathSuperToolTip = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem procesedPathTitleItem = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem procesedPathToolTipItem = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipSeparatorItem procesedPathSeparatorItem = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipTitleItem procesedPathFooterItem = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip errorPathSuperToolTip = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem errorPathTitleItem = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem errorPathToolTipItem = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipSeparatorItem errorPathSeparatorItem = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipTitleItem errorPathFooterItem = new DevExpress.Utils.ToolTipTitleItem();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ImportXmlForm));
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ImportXMLbarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.ImportFromDirbarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.PreviewbarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.ToExcelbarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.ValidatedFilesGridControl = new DevExpress.XtraGrid.GridControl();
            this.ValidateFiles1GridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.FileNameGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.GridColumnIsValid = new DevExpress.XtraGrid.Columns.GridColumn();
            this.IsValidRepositoryItemCheckEdit = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.GridColumnResult = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ResultMessageRepositoryItemMemoEdit = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.InvoiceDateGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.EmisorRFCGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ReceptorRFCGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SerieGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.FolioGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TotalAmountGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SubTotalGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.NumEmpleadoGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.GridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.IvaGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RetencionesGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RepositoryItemHyperLinkEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.CFDStructRepositoryItemCheckEdit = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.OriginalStringRepositoryItemCheckEdit = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.CertificateRepositoryItemCheckEdit = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.FoliosRepositoryItemCheckEdit = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.DigitalSealRepositoryItemCheckEdit = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.BasicContentRepositoryItemCheckEdit = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.ImportedRepositoryItemCheckEdit = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.RepositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.ImportXmlPathButtonEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.ImportProcesedPathButtonEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.ImportErrorPathButtonEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.LayoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.LayoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.LayoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.RibbonPageGroup3 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.LargeImageCollection = new DevExpress.Utils.ImageCollection(this.components);
            this.splashScreenManager1 = new DevExpress.XtraSplashScreen.SplashScreenManager(this, typeof(WaitForm1), true, true);
            ((System.ComponentModel.ISupportInitialize)(this.RibbonControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ClientPanel)).BeginInit();
            this.ClientPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GeneralSmallImageCollection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RepositoryItemProgressBar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ValidatedFilesGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ValidateFiles1GridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsValidRepositoryItemCheckEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ResultMessageRepositoryItemMemoEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RepositoryItemHyperLinkEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CFDStructRepositoryItemCheckEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OriginalStringRepositoryItemCheckEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CertificateRepositoryItemCheckEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FoliosRepositoryItemCheckEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DigitalSealRepositoryItemCheckEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BasicContentRepositoryItemCheckEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImportedRepositoryItemCheckEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RepositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImportXmlPathButtonEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImportProcesedPathButtonEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImportErrorPathButtonEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LargeImageCollection)).BeginInit();
            this.SuspendLayout();
            // 
            // RibbonControl
            // 
            this.RibbonControl.ExpandCollapseItem.Id = 0;
            this.RibbonControl.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ImportXMLbarButtonItem,
            this.ImportFromDirbarButtonItem,
            this.PreviewbarButtonItem,
            this.ToExcelbarButtonItem});
            this.RibbonControl.LargeImages = this.LargeImageCollection;
            this.RibbonControl.MaxItemId = 13;
            this.RibbonControl.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.RibbonControl.Size = new System.Drawing.Size(778, 130);
            this.RibbonControl.Toolbar.ShowCustomizeItem = false;
            // 
            // ClientPanel
            // 
            this.ClientPanel.Controls.Add(this.layoutControl1);
            this.ClientPanel.Location = new System.Drawing.Point(0, 130);
            this.ClientPanel.Size = new System.Drawing.Size(778, 421);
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
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1,
            this.ribbonPageGroup2});
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "Importación de Comprobantes";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.ImportXMLbarButtonItem);
            this.ribbonPageGroup1.ItemLinks.Add(this.ImportFromDirbarButtonItem);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = "Opciones";
            // 
            // ImportXMLbarButtonItem
            // 
            this.ImportXMLbarButtonItem.Caption = "Importar XML";
            this.ImportXMLbarButtonItem.Id = 9;
            this.ImportXMLbarButtonItem.ImageOptions.LargeImageIndex = 3;
            this.ImportXMLbarButtonItem.Name = "ImportXMLbarButtonItem";
            this.ImportXMLbarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.ImportXMLbarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ImportXMLbarButtonItem_ItemClick);
            // 
            // ImportFromDirbarButtonItem
            // 
            this.ImportFromDirbarButtonItem.Caption = "Directorio";
            this.ImportFromDirbarButtonItem.Id = 10;
            this.ImportFromDirbarButtonItem.ImageOptions.LargeImageIndex = 6;
            this.ImportFromDirbarButtonItem.Name = "ImportFromDirbarButtonItem";
            this.ImportFromDirbarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ImportFromDirbarButtonItem_ItemClick);
            // 
            // ribbonPageGroup2
            // 
            this.ribbonPageGroup2.ItemLinks.Add(this.PreviewbarButtonItem);
            this.ribbonPageGroup2.ItemLinks.Add(this.ToExcelbarButtonItem);
            this.ribbonPageGroup2.Name = "ribbonPageGroup2";
            this.ribbonPageGroup2.Text = "Herramientas";
            // 
            // PreviewbarButtonItem
            // 
            this.PreviewbarButtonItem.Caption = "VistaPrevia";
            this.PreviewbarButtonItem.Id = 11;
            this.PreviewbarButtonItem.ImageOptions.LargeImageIndex = 1;
            this.PreviewbarButtonItem.Name = "PreviewbarButtonItem";
            this.PreviewbarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PreviewbarButtonItem_ItemClick);
            // 
            // ToExcelbarButtonItem
            // 
            this.ToExcelbarButtonItem.Caption = "Exportar a Excel";
            this.ToExcelbarButtonItem.Id = 12;
            this.ToExcelbarButtonItem.ImageOptions.LargeImageIndex = 0;
            this.ToExcelbarButtonItem.Name = "ToExcelbarButtonItem";
            this.ToExcelbarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ToExcelbarButtonItem_ItemClick);
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.ValidatedFilesGridControl);
            this.layoutControl1.Controls.Add(this.ImportXmlPathButtonEdit);
            this.layoutControl1.Controls.Add(this.ImportProcesedPathButtonEdit);
            this.layoutControl1.Controls.Add(this.ImportErrorPathButtonEdit);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsView.UseDefaultDragAndDropRendering = false;
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(778, 421);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // ValidatedFilesGridControl
            // 
            this.ValidatedFilesGridControl.AllowDrop = true;
            this.ValidatedFilesGridControl.Location = new System.Drawing.Point(12, 60);
            this.ValidatedFilesGridControl.MainView = this.ValidateFiles1GridView;
            this.ValidatedFilesGridControl.Name = "ValidatedFilesGridControl";
            this.ValidatedFilesGridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.RepositoryItemHyperLinkEdit2,
            this.CFDStructRepositoryItemCheckEdit,
            this.OriginalStringRepositoryItemCheckEdit,
            this.CertificateRepositoryItemCheckEdit,
            this.FoliosRepositoryItemCheckEdit,
            this.DigitalSealRepositoryItemCheckEdit,
            this.BasicContentRepositoryItemCheckEdit,
            this.IsValidRepositoryItemCheckEdit,
            this.ImportedRepositoryItemCheckEdit,
            this.ResultMessageRepositoryItemMemoEdit,
            this.RepositoryItemTextEdit1});
            this.ValidatedFilesGridControl.Size = new System.Drawing.Size(754, 349);
            this.ValidatedFilesGridControl.TabIndex = 14;
            this.ValidatedFilesGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.ValidateFiles1GridView});
            // 
            // ValidateFiles1GridView
            // 
            this.ValidateFiles1GridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.FileNameGridColumn,
            this.GridColumnIsValid,
            this.GridColumnResult,
            this.InvoiceDateGridColumn,
            this.EmisorRFCGridColumn,
            this.ReceptorRFCGridColumn,
            this.SerieGridColumn,
            this.FolioGridColumn,
            this.TotalAmountGridColumn,
            this.SubTotalGridColumn,
            this.NumEmpleadoGridColumn,
            this.GridColumn1,
            this.IvaGridColumn,
            this.RetencionesGridColumn});
            this.ValidateFiles1GridView.GridControl = this.ValidatedFilesGridControl;
            this.ValidateFiles1GridView.Name = "ValidateFiles1GridView";
            this.ValidateFiles1GridView.OptionsBehavior.Editable = false;
            this.ValidateFiles1GridView.OptionsBehavior.ReadOnly = true;
            this.ValidateFiles1GridView.OptionsView.ShowFooter = true;
            this.ValidateFiles1GridView.OptionsView.ShowPreview = true;
            this.ValidateFiles1GridView.PreviewFieldName = "ResultMessage";
            this.ValidateFiles1GridView.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.ValidateFiles1GridView_RowStyle);
            // 
            // FileNameGridColumn
            // 
            this.FileNameGridColumn.Caption = "Archivo";
            this.FileNameGridColumn.FieldName = "FileName";
            this.FileNameGridColumn.Name = "FileNameGridColumn";
            this.FileNameGridColumn.OptionsColumn.ReadOnly = true;
            this.FileNameGridColumn.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "FileName", "{0} Archivos")});
            this.FileNameGridColumn.Visible = true;
            this.FileNameGridColumn.VisibleIndex = 0;
            this.FileNameGridColumn.Width = 90;
            // 
            // GridColumnIsValid
            // 
            this.GridColumnIsValid.Caption = "Estatus";
            this.GridColumnIsValid.ColumnEdit = this.IsValidRepositoryItemCheckEdit;
            this.GridColumnIsValid.FieldName = "IsValid";
            this.GridColumnIsValid.MaxWidth = 60;
            this.GridColumnIsValid.MinWidth = 60;
            this.GridColumnIsValid.Name = "GridColumnIsValid";
            this.GridColumnIsValid.OptionsColumn.ReadOnly = true;
            this.GridColumnIsValid.UnboundType = DevExpress.Data.UnboundColumnType.Boolean;
            this.GridColumnIsValid.Width = 60;
            // 
            // IsValidRepositoryItemCheckEdit
            // 
            this.IsValidRepositoryItemCheckEdit.AutoHeight = false;
            this.IsValidRepositoryItemCheckEdit.CheckStyle = (DevExpress.XtraEditors.Controls.CheckStyles)(-1);
            this.IsValidRepositoryItemCheckEdit.DisplayValueChecked = "1";
            this.IsValidRepositoryItemCheckEdit.DisplayValueUnchecked = "0";
            this.IsValidRepositoryItemCheckEdit.Name = "IsValidRepositoryItemCheckEdit";
            // 
            // GridColumnResult
            // 
            this.GridColumnResult.Caption = "Mensaje";
            this.GridColumnResult.ColumnEdit = this.ResultMessageRepositoryItemMemoEdit;
            this.GridColumnResult.FieldName = "ResultMessage";
            this.GridColumnResult.Name = "GridColumnResult";
            this.GridColumnResult.OptionsColumn.ReadOnly = true;
            this.GridColumnResult.Visible = true;
            this.GridColumnResult.VisibleIndex = 10;
            this.GridColumnResult.Width = 110;
            // 
            // ResultMessageRepositoryItemMemoEdit
            // 
            this.ResultMessageRepositoryItemMemoEdit.Name = "ResultMessageRepositoryItemMemoEdit";
            // 
            // InvoiceDateGridColumn
            // 
            this.InvoiceDateGridColumn.Caption = "Fecha de Timbrado";
            this.InvoiceDateGridColumn.FieldName = "FechaTimbrado";
            this.InvoiceDateGridColumn.Name = "InvoiceDateGridColumn";
            this.InvoiceDateGridColumn.OptionsColumn.ReadOnly = true;
            this.InvoiceDateGridColumn.Visible = true;
            this.InvoiceDateGridColumn.VisibleIndex = 2;
            this.InvoiceDateGridColumn.Width = 68;
            // 
            // EmisorRFCGridColumn
            // 
            this.EmisorRFCGridColumn.Caption = "Emisor RFC";
            this.EmisorRFCGridColumn.FieldName = "RFCEmisor";
            this.EmisorRFCGridColumn.Name = "EmisorRFCGridColumn";
            this.EmisorRFCGridColumn.OptionsColumn.ReadOnly = true;
            this.EmisorRFCGridColumn.Visible = true;
            this.EmisorRFCGridColumn.VisibleIndex = 3;
            this.EmisorRFCGridColumn.Width = 68;
            // 
            // ReceptorRFCGridColumn
            // 
            this.ReceptorRFCGridColumn.Caption = "Receptor RFC";
            this.ReceptorRFCGridColumn.FieldName = "RFCReceptor";
            this.ReceptorRFCGridColumn.Name = "ReceptorRFCGridColumn";
            this.ReceptorRFCGridColumn.OptionsColumn.ReadOnly = true;
            this.ReceptorRFCGridColumn.Visible = true;
            this.ReceptorRFCGridColumn.VisibleIndex = 4;
            this.ReceptorRFCGridColumn.Width = 94;
            // 
            // SerieGridColumn
            // 
            this.SerieGridColumn.Caption = "Serie";
            this.SerieGridColumn.FieldName = "Serie";
            this.SerieGridColumn.Name = "SerieGridColumn";
            this.SerieGridColumn.OptionsColumn.ReadOnly = true;
            this.SerieGridColumn.Visible = true;
            this.SerieGridColumn.VisibleIndex = 5;
            this.SerieGridColumn.Width = 63;
            // 
            // FolioGridColumn
            // 
            this.FolioGridColumn.Caption = "Folio";
            this.FolioGridColumn.FieldName = "Folio";
            this.FolioGridColumn.Name = "FolioGridColumn";
            this.FolioGridColumn.OptionsColumn.ReadOnly = true;
            this.FolioGridColumn.Visible = true;
            this.FolioGridColumn.VisibleIndex = 6;
            this.FolioGridColumn.Width = 63;
            // 
            // TotalAmountGridColumn
            // 
            this.TotalAmountGridColumn.Caption = "Total";
            this.TotalAmountGridColumn.DisplayFormat.FormatString = "C";
            this.TotalAmountGridColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.TotalAmountGridColumn.FieldName = "Total";
            this.TotalAmountGridColumn.Name = "TotalAmountGridColumn";
            this.TotalAmountGridColumn.OptionsColumn.ReadOnly = true;
            this.TotalAmountGridColumn.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Total", "{0:C}")});
            this.TotalAmountGridColumn.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.TotalAmountGridColumn.Visible = true;
            this.TotalAmountGridColumn.VisibleIndex = 9;
            this.TotalAmountGridColumn.Width = 63;
            // 
            // SubTotalGridColumn
            // 
            this.SubTotalGridColumn.Caption = "Subtotal";
            this.SubTotalGridColumn.DisplayFormat.FormatString = "C";
            this.SubTotalGridColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.SubTotalGridColumn.FieldName = "Subtotal";
            this.SubTotalGridColumn.Name = "SubTotalGridColumn";
            this.SubTotalGridColumn.OptionsColumn.ReadOnly = true;
            this.SubTotalGridColumn.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Subtotal", "{0:c2}")});
            this.SubTotalGridColumn.Visible = true;
            this.SubTotalGridColumn.VisibleIndex = 8;
            this.SubTotalGridColumn.Width = 63;
            // 
            // NumEmpleadoGridColumn
            // 
            this.NumEmpleadoGridColumn.Caption = "Origen";
            this.NumEmpleadoGridColumn.FieldName = "Origen";
            this.NumEmpleadoGridColumn.Name = "NumEmpleadoGridColumn";
            this.NumEmpleadoGridColumn.OptionsColumn.ReadOnly = true;
            this.NumEmpleadoGridColumn.Visible = true;
            this.NumEmpleadoGridColumn.VisibleIndex = 1;
            this.NumEmpleadoGridColumn.Width = 68;
            // 
            // GridColumn1
            // 
            this.GridColumn1.Caption = "FullFileName";
            this.GridColumn1.FieldName = "FullFileName";
            this.GridColumn1.Name = "GridColumn1";
            // 
            // IvaGridColumn
            // 
            this.IvaGridColumn.Caption = "IVA";
            this.IvaGridColumn.DisplayFormat.FormatString = "C";
            this.IvaGridColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.IvaGridColumn.FieldName = "Iva";
            this.IvaGridColumn.Name = "IvaGridColumn";
            this.IvaGridColumn.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Iva", "{0:c2}")});
            this.IvaGridColumn.Visible = true;
            this.IvaGridColumn.VisibleIndex = 7;
            // 
            // RetencionesGridColumn
            // 
            this.RetencionesGridColumn.Caption = "Retencion";
            this.RetencionesGridColumn.FieldName = "Retencion";
            this.RetencionesGridColumn.Name = "RetencionesGridColumn";
            // 
            // RepositoryItemHyperLinkEdit2
            // 
            this.RepositoryItemHyperLinkEdit2.AutoHeight = false;
            this.RepositoryItemHyperLinkEdit2.Name = "RepositoryItemHyperLinkEdit2";
            this.RepositoryItemHyperLinkEdit2.SingleClick = true;
            // 
            // CFDStructRepositoryItemCheckEdit
            // 
            this.CFDStructRepositoryItemCheckEdit.AutoHeight = false;
            this.CFDStructRepositoryItemCheckEdit.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Style16;
            this.CFDStructRepositoryItemCheckEdit.Name = "CFDStructRepositoryItemCheckEdit";
            // 
            // OriginalStringRepositoryItemCheckEdit
            // 
            this.OriginalStringRepositoryItemCheckEdit.AutoHeight = false;
            this.OriginalStringRepositoryItemCheckEdit.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Style16;
            this.OriginalStringRepositoryItemCheckEdit.Name = "OriginalStringRepositoryItemCheckEdit";
            // 
            // CertificateRepositoryItemCheckEdit
            // 
            this.CertificateRepositoryItemCheckEdit.AutoHeight = false;
            this.CertificateRepositoryItemCheckEdit.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Style16;
            this.CertificateRepositoryItemCheckEdit.Name = "CertificateRepositoryItemCheckEdit";
            // 
            // FoliosRepositoryItemCheckEdit
            // 
            this.FoliosRepositoryItemCheckEdit.AutoHeight = false;
            this.FoliosRepositoryItemCheckEdit.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Style16;
            this.FoliosRepositoryItemCheckEdit.Name = "FoliosRepositoryItemCheckEdit";
            // 
            // DigitalSealRepositoryItemCheckEdit
            // 
            this.DigitalSealRepositoryItemCheckEdit.AutoHeight = false;
            this.DigitalSealRepositoryItemCheckEdit.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Style16;
            this.DigitalSealRepositoryItemCheckEdit.Name = "DigitalSealRepositoryItemCheckEdit";
            // 
            // BasicContentRepositoryItemCheckEdit
            // 
            this.BasicContentRepositoryItemCheckEdit.AutoHeight = false;
            this.BasicContentRepositoryItemCheckEdit.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Style16;
            this.BasicContentRepositoryItemCheckEdit.Name = "BasicContentRepositoryItemCheckEdit";
            // 
            // ImportedRepositoryItemCheckEdit
            // 
            this.ImportedRepositoryItemCheckEdit.AutoHeight = false;
            this.ImportedRepositoryItemCheckEdit.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Style16;
            this.ImportedRepositoryItemCheckEdit.Name = "ImportedRepositoryItemCheckEdit";
            // 
            // RepositoryItemTextEdit1
            // 
            this.RepositoryItemTextEdit1.AutoHeight = false;
            this.RepositoryItemTextEdit1.DisplayFormat.FormatString = "{0:c2}";
            this.RepositoryItemTextEdit1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.RepositoryItemTextEdit1.Name = "RepositoryItemTextEdit1";
            // 
            // ImportXmlPathButtonEdit
            // 
            this.ImportXmlPathButtonEdit.Location = new System.Drawing.Point(138, 12);
            this.ImportXmlPathButtonEdit.Name = "ImportXmlPathButtonEdit";
            this.ImportXmlPathButtonEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.ImportXmlPathButtonEdit.Size = new System.Drawing.Size(628, 20);
            this.ImportXmlPathButtonEdit.StyleController = this.layoutControl1;
            importPathTitleItem.Text = "Directorio de importación";
            importPathToolTipItem.LeftIndent = 6;
            importPathToolTipItem.Text = "Directorio donde se leeran los xml que se desean importar.";
            importPathFooterItem.LeftIndent = 6;
            importPathFooterItem.Text = "RalleNia";
            importPathSuperToolTip.Items.Add(importPathTitleItem);
            importPathSuperToolTip.Items.Add(importPathToolTipItem);
            importPathSuperToolTip.Items.Add(importPathSeparatorItem);
            importPathSuperToolTip.Items.Add(importPathFooterItem);
            this.ImportXmlPathButtonEdit.SuperTip = importPathSuperToolTip;
            this.ImportXmlPathButtonEdit.TabIndex = 14;
            // 
            // ImportProcesedPathButtonEdit
            // 
            this.ImportProcesedPathButtonEdit.Location = new System.Drawing.Point(517, 36);
            this.ImportProcesedPathButtonEdit.Name = "ImportProcesedPathButtonEdit";
            this.ImportProcesedPathButtonEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.ImportProcesedPathButtonEdit.Size = new System.Drawing.Size(249, 20);
            this.ImportProcesedPathButtonEdit.StyleController = this.layoutControl1;
            procesedPathTitleItem.Text = "Directorio de Procesado";
            procesedPathToolTipItem.LeftIndent = 6;
            procesedPathToolTipItem.Text = "Directorio donde se dejarán los XML que se hayan importado satisfactoriamente al sistema.";
            procesedPathFooterItem.LeftIndent = 6;
            procesedPathFooterItem.Text = "RalleNia";
            procesedPathSuperToolTip.Items.Add(procesedPathTitleItem);
            procesedPathSuperToolTip.Items.Add(procesedPathToolTipItem);
            procesedPathSuperToolTip.Items.Add(procesedPathSeparatorItem);
            procesedPathSuperToolTip.Items.Add(procesedPathFooterItem);
            this.ImportProcesedPathButtonEdit.SuperTip = procesedPathSuperToolTip;
            this.ImportProcesedPathButtonEdit.TabIndex = 15;
            // 
            // ImportErrorPathButtonEdit
            // 
            this.ImportErrorPathButtonEdit.Location = new System.Drawing.Point(138, 36);
            this.ImportErrorPathButtonEdit.Name = "ImportErrorPathButtonEdit";
            this.ImportErrorPathButtonEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.ImportErrorPathButtonEdit.Size = new System.Drawing.Size(249, 20);
            this.ImportErrorPathButtonEdit.StyleController = this.layoutControl1;
            errorPathTitleItem.Text = "Directorio de Errores";
            errorPathToolTipItem.LeftIndent = 6;
            errorPathToolTipItem.Text = "Directorio donde se almacenan los XML que marcaron algún error al intentar realizar la importación.";
            errorPathFooterItem.LeftIndent = 6;
            errorPathFooterItem.Text = "RalleNia";
            errorPathSuperToolTip.Items.Add(errorPathTitleItem);
            errorPathSuperToolTip.Items.Add(errorPathToolTipItem);
            errorPathSuperToolTip.Items.Add(errorPathSeparatorItem);
            errorPathSuperToolTip.Items.Add(errorPathFooterItem);
            this.ImportErrorPathButtonEdit.SuperTip = errorPathSuperToolTip;
            this.ImportErrorPathButtonEdit.TabIndex = 16;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.LayoutControlItem2,
            this.LayoutControlItem4,
            this.LayoutControlItem3});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(778, 421);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.ValidatedFilesGridControl;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(758, 353);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // LayoutControlItem2
            // 
            this.LayoutControlItem2.Control = this.ImportXmlPathButtonEdit;
            this.LayoutControlItem2.CustomizationFormText = "Directorio de importación:";
            this.LayoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.LayoutControlItem2.Name = "LayoutControlItem2";
            this.LayoutControlItem2.Size = new System.Drawing.Size(758, 24);
            this.LayoutControlItem2.Text = "Directorio de importación:";
            this.LayoutControlItem2.TextSize = new System.Drawing.Size(123, 13);
            this.LayoutControlItem2.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // LayoutControlItem4
            // 
            this.LayoutControlItem4.Control = this.ImportErrorPathButtonEdit;
            this.LayoutControlItem4.CustomizationFormText = "Directorio de Errores:";
            this.LayoutControlItem4.Location = new System.Drawing.Point(0, 24);
            this.LayoutControlItem4.Name = "LayoutControlItem4";
            this.LayoutControlItem4.Size = new System.Drawing.Size(379, 24);
            this.LayoutControlItem4.Text = "Directorio de Errores:";
            this.LayoutControlItem4.TextSize = new System.Drawing.Size(123, 13);
            this.LayoutControlItem4.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // LayoutControlItem3
            // 
            this.LayoutControlItem3.Control = this.ImportProcesedPathButtonEdit;
            this.LayoutControlItem3.CustomizationFormText = "Directorio de Procesado:";
            this.LayoutControlItem3.Location = new System.Drawing.Point(379, 24);
            this.LayoutControlItem3.Name = "LayoutControlItem3";
            this.LayoutControlItem3.Size = new System.Drawing.Size(379, 24);
            this.LayoutControlItem3.Text = "Directorio de Procesado:";
            this.LayoutControlItem3.TextSize = new System.Drawing.Size(123, 13);
            this.LayoutControlItem3.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // RibbonPageGroup3
            // 
            this.RibbonPageGroup3.Name = "RibbonPageGroup3";
            this.RibbonPageGroup3.Text = "Herramientas";
            // 
            // LargeImageCollection
            // 
            this.LargeImageCollection.ImageSize = new System.Drawing.Size(32, 32);
            this.LargeImageCollection.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("LargeImageCollection.ImageStream")));
            this.LargeImageCollection.Images.SetKeyName(0, "Excel.png");
            this.LargeImageCollection.Images.SetKeyName(1, "Printer.png");
            this.LargeImageCollection.Images.SetKeyName(2, "Search.png");
            this.LargeImageCollection.Images.SetKeyName(3, "1412369181_document_xml.png");
            this.LargeImageCollection.Images.SetKeyName(4, "1412628586_Windows_Media_Player_9.png");
            this.LargeImageCollection.Images.SetKeyName(5, "Folder.png");
            this.LargeImageCollection.Images.SetKeyName(7, "TXT.png");
            // 
            // splashScreenManager1
            // 
            this.splashScreenManager1.ClosingDelay = 500;
            // 
            // ImportXmlForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(778, 582);
            this.DescripcionFormulario = "Formulario diseñado a VelmeVex, para el proceso de importación de información de comprobantes en XML al Book de UUIDs sin asignar.";
            this.FechaCreacionFormulario = new System.DateTime(2019, 5, 8, 0, 0, 0, 0);
            this.KeyPreview = true;
            this.Name = "xCNC220010";
            this.ProgramadorAutor = "Desarrollador Ejemplo";
            this.Text = "Importación de Comprobantes";
            this.Load += new System.EventHandler(this.ImportXmlForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.RibbonControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ClientPanel)).EndInit();
            this.ClientPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GeneralSmallImageCollection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RepositoryItemProgressBar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ValidatedFilesGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ValidateFiles1GridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsValidRepositoryItemCheckEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ResultMessageRepositoryItemMemoEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RepositoryItemHyperLinkEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CFDStructRepositoryItemCheckEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OriginalStringRepositoryItemCheckEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CertificateRepositoryItemCheckEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FoliosRepositoryItemCheckEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DigitalSealRepositoryItemCheckEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BasicContentRepositoryItemCheckEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImportedRepositoryItemCheckEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RepositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImportXmlPathButtonEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImportProcesedPathButtonEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImportErrorPathButtonEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LargeImageCollection)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
