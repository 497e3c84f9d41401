/*
 * Imports Balanza CSV files for the configured client RFC. The user picks files and each becomes a
 * grid row whose RFC, month and year are read from fixed cells of the CSV; the rows are then
 * validated and coloured before import. Load reads the general configuration once and closes the
 * form if it or its RFCcliente value is missing, and every file is matched against that
 * RFCcliente. Starting the process checks for blank and repeated periods, then walks the grid by
 * moving its focused row, imports each row and writes the outcome back into IsValid and
 * ResultMessage. Every handler checks and clears the base form's bEnableEvents flag while it runs,
 * so their bodies do not overlap.
 */
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraLayout;
using LORVAVEX.MINETRA.CoreFoundation.eBOOK.BusinessLayer.InternalBooks;
using LORVAVEX.MINETRA.CoreFoundation.eBOOK.EntityLayer.InternalBooks;
using LORVAVEX.MINETRA.CoreFoundation.eBook.BusinessLayer.InternalBooks;
using LORVAVEX.MINETRA.CoreFoundation.eBook.EntityLayer.InternalBooks;
using LORVAVEX.MINETRA.Satelites.ConteNET.ContaNetCore.BusinessLayer;
using LORVAVEX.MINETRA.Satelites.ConteNET.ContaNetCore.BusinessLayer.Interfaces;
using LORVAVEX.MINETRA.Satelites.ConteNET.ContaNetCore.EntityLayer;
using LORVAVEX.MINETRA.WinForms;
using LORVAVEX.MINETRA.WinForms.Common;
using LORVAVEX.MINETRA.WinForms.Common.Classes;
using LORVAVEX.MINETRA.WinForms.Common.Controls;
using LORVAVEX.EVRERA.BusinessLayer;
using LORVAVEX.EVRERA.Controls;
using LORVAVEX.EVRERA.EntityLayer;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace LORVAVEX.MINETRA.Satelites.ContaNET.WinForms.Forms
{
    public class ElectronicAccountingImportForm2 : eBookGeneralRibbonForm
    {
        /// <summary>
        /// Client RFC copied from the configuration in Load. CSV cells are compared with it
        /// ignoring case and surrounding spaces; file-name parts are compared with its upper-cased
        /// form.
        /// </summary>
        private string RFCcliente = "";
        /// <summary>
        /// Year and month lookup tables, reloaded by FillComboAnioMes on each file selection.
        /// dtMeses also decides whether a month-13 row gets its notice.
        /// </summary>
        private DataTable dtAnios;
        private DataTable dtMeses;
        /// <summary>
        /// Defaults to "1.1". Load changes it to "1.3" only when the configured version is v1_3;
        /// any other enum value keeps the default.
        /// </summary>
        private string VersionXML = "1.1";
        /// <summary>
        /// Result texts for one run. The file-selection handler clears all three, and msjeBalanza
        /// is also cleared at process start and then filled by reference from each per-file import
        /// call.
        /// </summary>
        private string msjeCatalogo = "";
        private string msjeBalanza = "";
        private string msjePolizas = "";

        /// <summary>
        /// Paths from the last file dialog. The value is null when the dialog was cancelled or
        /// failed, and in that case the grid is left as it was.
        /// </summary>
        private string[] FilesNames;

        #region Objetos

        private CTRL_LoadingSplash LoadingSplash;
        /// <summary>
        /// Configuration reader and its loaded entity. The entity is read once in Load and is later
        /// used for the dialog folders, the client RFC, and as the precondition checked by
        /// ExecuteImportProcess.
        /// </summary>
        private CLS_GeneralConfigBAL ConfigGralContaNETbal;
        private CLS_GeneralConfigEntity ConfigGralContaNETinfo;
        #endregion Objetos

        #region Controles

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.BarButtonItem ImportbarButtonItem;
        internal System.Windows.Forms.ToolTip ToolTip1;
        internal DevExpress.Utils.ImageCollection LargeImageCollection;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.TextEdit RfctextEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraBars.BarButtonItem StartProcessbarButtonItem;
        private DevExpress.XtraGrid.GridControl ValidatedFilesGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView ValidatedFiles1gridView;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraGrid.Columns.GridColumn FileNamegridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnIsValid;
        private DevExpress.XtraGrid.Columns.GridColumn GridColumnResult;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn MesPeriodogridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn AnioPeriodogridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn RFCContribuyentegridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn FullFileNamegridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn MesPeriodoMangridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn AnioPeriodoMangridColumn;
        /// <summary>
        /// Lookup editors for the month and year cells. FillComboAnioMes binds them with the number
        /// as both shown text and stored value, so picking an entry writes the bare number into
        /// NumeroMes or NumeroAnio.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit2;
        private DevExpress.XtraBars.BarButtonItem Export2ExcelbarButtonItem;
        private DevExpress.XtraSplashScreen.SplashScreenManager splashScreenManager1;
        /// <summary>
        /// When checked, ExecuteImportProcess imports a period even if ExistsBalanza reports data
        /// already stored for it. Each new file selection unchecks it.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit ForzarcheckEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        #endregion Controles


        /// <summary>
        /// The designer code builds the ribbon, grid and layout and attaches every handler;
        /// configuration is loaded later, in the Load handler.
        /// </summary>
        public ElectronicAccountingImportForm2()
        {
            InitializeComponent();
        }

        #region Eventos

        /// <summary>
        /// Loads the configuration once. It runs only when both bStart and bEnableEvents are set,
        /// clears them while the body runs and restores them in finally. If the configuration is
        /// absent or lacks RFCcliente, a message is shown and the form closes; the return inside
        /// try still runs finally, so the flags are restored on that path too.
        /// </summary>
        private void ElectronicAccountingImportForm2_Load(object sender, EventArgs e)
        {
            if (base.bStart)
            {
                base.bStart = false;
                if (base.bEnableEvents)
                {
                    base.bEnableEvents = false;

                    try
                    {
                        base.FormNameBarStaticItem.Caption = base.Name;
                        LoadingSplash = new CTRL_LoadingSplash(this, CTRL_LoadingSplash.eLoadingType.eLoadingType_Cube, HorzAlignment.Center);
                        ConfigGralContaNETbal = new CLS_GeneralConfigBAL();
                        ConfigGralContaNETinfo = ConfigGralContaNETbal.GetEntityObject();
                        // An Id above zero marks a saved configuration. A null entity or Id 0
                        // falls to the else branch and closes the form.
                        if (ConfigGralContaNETinfo != null && ConfigGralContaNETinfo.Id > 0)
                        {
                            if (string.IsNullOrEmpty(ConfigGralContaNETinfo.RFCcliente))
                            {
                                MessageBox.Show("No se ha configurado campo [RFC] Cliente, book [ContaNET_ConfigGral].", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                this.Close();
                                return;
                            }

                            RFCcliente = ConfigGralContaNETinfo.RFCcliente;
                            RfctextEdit.Text = ConfigGralContaNETinfo.RFCcliente;

                            switch (ConfigGralContaNETinfo.Version)
                            {
                                case ENUM_Version.v1_1:
                                    this.VersionXML = "1.1";
                                    break;
                                case ENUM_Version.v1_3:
                                    this.VersionXML = "1.3";
                                    break;
                            }
                        }
                        else
                        {
                            MessageBox.Show("No se ha configurado ContaNET, book [ContaNET_ConfigGral].", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            this.Close();
                            return;
                        }


                    }
                    catch (Exception ex)
                    {
                        // Exceptions are reported but not rethrown, so the form stays open with
                        // whatever state was set before the failure.
                        MessageBox.Show("frmContabilidadElectronicaXLS_Load: " + ex.Message);
                    }
                    finally
                    {
                        base.bStart = true;
                        base.bEnableEvents = true;
                        base.SetProgramMessage();
                        base.Cursor = Cursors.Default;
                    }
                }
            }
        }

        /// <summary>
        /// Lets the user pick CSV files and rebuilds the grid from them. FillComboAnioMes must run
        /// before ValidateGrid, because the month-13 check in ValidateGrid reads dtMeses.
        /// </summary>
        private void ImportbarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (base.bEnableEvents)
            {
                base.bEnableEvents = false;
                base.Cursor = Cursors.WaitCursor;
                msjeCatalogo = "";
                msjeBalanza = "";
                msjePolizas = "";
                base.Cursor = Cursors.WaitCursor;

                try
                {
                    
                    // A cancelled dialog returns null and skips everything below, so the previous
                    // grid and checkbox state remain.
                    FilesNames = ObtenerArchivoCSV();
                    if (FilesNames != null && FilesNames.Count() > 0)
                    {
                        ForzarcheckEdit.Checked = false;
                        FillComboAnioMes();
                        // If a file cannot be read, or its cells are too few or not numeric, this
                        // throws before the new source is bound. The catch below reports it, the
                        // previous grid stays bound and ValidateGrid is not reached.
                        LoadGridDatasourceByCSV(ValidatedFilesGridControl, FilesNames);
                        ValidateGrid();
                    }

                }
                catch (Exception ex)
                {
                    MessageBox.Show("btnLayoutsXLScontanet_ItemClick: " + ex.Message);
                }
                finally
                {
                    base.SetProgramMessage();
                    base.bEnableEvents = true;
                    base.Cursor = Cursors.Default;
                }
            }
        }


        /// <summary>
        /// Runs the import for every grid row after up to two confirmations. A row with a blank
        /// period and a repeated month/year pair each raise a Yes/No prompt. Answering No returns
        /// without importing; Yes continues to ExecuteImportProcess, which handles each row on its
        /// own.
        /// </summary>
        private void StartProcessbarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (base.bEnableEvents)
            {
                base.bEnableEvents = false;
                base.Cursor = Cursors.WaitCursor;

                try
                {
                    msjeBalanza = "";
                    RibbonControl.Focus();
                    if (ValidatedFiles1gridView.RowCount == 0)
                    {
                        MessageBox.Show("No se ha indicado algun Archivo Excel (XLS) para Importar.", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                    }

                    // validateEmptyPeriods returns false when some row lacks a year, or lacks a
                    // month without the month-13 notice; the prompt appears only then.
                    if(!validateEmptyPeriods() && MessageBox.Show("Existen archivos sin periodo asignado. No se procesaran. ¿Desea continuar?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.No)
                        return;

                    // ValidatePeriods returns false when two rows share the same month and year
                    // strings, for example two files both at month "3" and year "2024".
                    if (!ValidatePeriods() && MessageBox.Show("Existen periodos iguales asignados a diferentes archivos. Se sobrescribirá información. ¿Desea continuar?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.No)
                        return;

                    // The wait form is shown only after both prompts, so an early return never
                    // opens it.
                    splashScreenManager1.ShowWaitForm();
                    ExecuteImportProcess();


                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message + " No se generó ninguna información.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                finally
                {
                    base.SetProgramMessage();
                    base.bEnableEvents = true;
                    base.Cursor = Cursors.Default;
                    // ExecuteImportProcess already closes the wait form in its own finally, and
                    // the early returns never showed it. The empty catch absorbs any exception
                    // from this second or unneeded close.
                    try
                    {
                        splashScreenManager1.CloseWaitForm();

                    }
                    catch (Exception) { }
                }
            }
        }

        /// <summary>
        /// Exports the grid control to Excel and opens the result, but only when the view has at
        /// least one data row. An empty or unbound grid gets an information message instead.
        /// </summary>
        private void Export2ExcelbarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (base.bEnableEvents)
            {
                base.bEnableEvents = false;
                base.Cursor = Cursors.WaitCursor;

                try
                {
                    base.SetProgramMessage("Intentando exportar la vista actual a Excel...");
                    if (ValidatedFiles1gridView != null && ValidatedFiles1gridView.DataRowCount > 0)
                    {
                        LORVAVEX.MINETRA.WinForms.Common.Classes.CLS_Excel.ExportAndOpenExcelFile(ValidatedFilesGridControl);
                    }
                    else
                    {
                        MessageBox.Show("No se pudo cargar la información necesaria.", "Información", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message + " No se generó ninguna información.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                finally
                {
                    base.SetProgramMessage();
                    base.bEnableEvents = true;
                    base.Cursor = Cursors.Default;
                }
            }
        }


        /// <summary>
        /// Repeats ValidateGrid's checks on the focused row after a cell edit, such as a month or
        /// year picked from a lookup, so IsValid and ResultMessage follow the user's correction.
        /// The message is rebuilt from scratch, which replaces any earlier import result on that
        /// row.
        /// </summary>
        private void ValidatedFiles1gridView_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            DataRow row = ValidatedFiles1gridView.GetFocusedDataRow();
            if (row != null && row.Table != null)
            {
                string Mensaje = string.Empty;
                // The row starts as valid, and each failed check turns it false and appends its
                // own bracketed text. A row missing both month and year therefore carries two
                // messages.
                row["IsValid"] = true;

                // RFCContribuyente resolves to the RFCcontribuyente column through DataTable's
                // case-insensitive column lookup. The value is empty when the CSV value did not
                // match the configured client.
                if (string.IsNullOrWhiteSpace(row["RFCContribuyente"].ToString()))
                {
                    Mensaje += "<El RFC contenido en el nombre del archivo no coincide con el RFC del contribuyente>";
                    row["IsValid"] = false;
                }

                if (string.IsNullOrWhiteSpace(row["NumeroAnio"].ToString()))
                {
                    Mensaje += "<No se encontró el año en el nombre, seleccione una opción correcta.>";
                    row["IsValid"] = false;
                }

                if (string.IsNullOrWhiteSpace(row["NumeroMes"].ToString()))
                {
                    Mensaje += "<No se encontró el Mes en el nombre, seleccione una opción correcta.>";
                    row["IsValid"] = false;
                }

                // Month 13 only adds an explanatory notice, and only when dtMeses has no row with
                // NumeroMes '13'; IsValid is left as the earlier checks set it. Example: NumeroMes
                // "13" with a month table lacking '13' adds the notice, while a table with a '13'
                // row adds nothing.
                if (!string.IsNullOrWhiteSpace(row["NumeroMes"].ToString()) && dtMeses != null && Convert.ToInt32(row["NumeroMes"].ToString()) == 13
                    && dtMeses.Select("NumeroMes='13'").Count() == 0)
                {
                    Mensaje += "<Se encontró el Mes 13 en el nombre, Mes 13 valido, el archivo se procesara.>";
                }

                row["ResultMessage"] = Mensaje;
                RibbonControl.Focus();
            }
        }

        /// <summary>
        /// Colours each data row from its IsValid text, and rows never validated (DBNull) keep the
        /// default look. IsValid is a string column, so the bool written elsewhere is stored as
        /// "True" or "False". "False" paints the row salmon; the second branch paints it green when
        /// the text is "True" or the message differs from the import success text. Negative row
        /// handles are skipped.
        /// </summary>
        private void ValidatedFiles1gridView_RowStyle(object sender, RowStyleEventArgs e)
        {
            try
            {
                if (e.RowHandle >= 0)
                {
                    if (ValidatedFiles1gridView.GetRowCellValue(e.RowHandle, ValidatedFiles1gridView.Columns["IsValid"]) != System.DBNull.Value)
                    {
                        string isValidKey = ValidatedFiles1gridView.GetRowCellValue(e.RowHandle, ValidatedFiles1gridView.Columns["IsValid"]).ToString();
                        string message = ValidatedFiles1gridView.GetRowCellValue(e.RowHandle, ValidatedFiles1gridView.Columns["ResultMessage"]).ToString();
                        if (!string.IsNullOrWhiteSpace(isValidKey) && isValidKey == "False")
                        {
                            e.Appearance.BackColor = Color.Salmon;
                            e.Appearance.BackColor2 = Color.SeaShell;
                        }
                        else if (!string.IsNullOrWhiteSpace(isValidKey) && isValidKey == "True"  ||
                            !message.Equals("Archivo de BALANZA DE COMPROBACIÓN procesado correctamente."))
                        {
                            e.Appearance.BackColor = Color.MediumSeaGreen;
                            e.Appearance.BackColor2 = Color.Turquoise;
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + Environment.NewLine + ex.StackTrace, "Informacion", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void ValidatedFiles1gridView_ShowingEditor(object sender, CancelEventArgs e)
        {

        }

        private void ValidatedFiles1gridView_ValidatingEditor(object sender, BaseContainerValidateEditorEventArgs e)
        {
        }


        #endregion Eventos

        #region Metodos


        /// <summary>
        /// Opens a multi-select dialog filtered to XLS and XLSX files and returns the chosen full
        /// paths. It returns null on cancel, or on any exception, which is shown in a message box.
        /// </summary>
        private string[] ObtenerArchivoXLS()
        {
            string[] NombrArchivo = null;

            try
            {
                using (OpenFileDialog openFileDialog1 = new OpenFileDialog())
                {
                    openFileDialog1.Title = "Selección de archivo(s)";
                    openFileDialog1.Multiselect = true;

                    // The folder chosen in this if/else, from PathArchivosXML passed through
                    // mod_path_ or the current directory, is replaced by the assignment that
                    // follows it.
                    if (ConfigGralContaNETinfo != null && ConfigGralContaNETinfo.PathArchivosXML.Trim() != string.Empty)
                    {
                        openFileDialog1.InitialDirectory = LORVAVEX.EVRERA.Funciones.mod_path_(ConfigGralContaNETinfo.PathArchivosXML.Trim());
                    }
                    else
                    {
                        openFileDialog1.InitialDirectory = Environment.CurrentDirectory;
                    }

                    // This final assignment sets the folder that is actually shown: PathImport
                    // when it is non-empty, otherwise the process's current directory.
                    openFileDialog1.InitialDirectory = !string.IsNullOrEmpty(ConfigGralContaNETinfo.PathImport) ? ConfigGralContaNETinfo.PathImport.ToString().Trim() : Environment.CurrentDirectory;
                    openFileDialog1.Filter = "XLS files (*.XLS, *.XLSX)|*.XLS; *.XLSX;|All files (*.*)|*.*";

                    if (openFileDialog1.ShowDialog() == DialogResult.OK)
                    {
                        NombrArchivo = openFileDialog1.FileNames;
                    }
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show("ObtenerArchivoXLS: " + ex.Message);
            }

            return NombrArchivo;
        }

        /// <summary>
        /// Same dialog as ObtenerArchivoXLS but filtered to CSV, and it is the one the
        /// file-selection button calls. The returned paths go unchanged into
        /// LoadGridDatasourceByCSV.
        /// </summary>
        private string[] ObtenerArchivoCSV()
        {
            string[] NombrArchivo = null;

            try
            {
                using (OpenFileDialog openFileDialog1 = new OpenFileDialog())
                {
                    openFileDialog1.Title = "Selección de archivo(s)";
                    openFileDialog1.Multiselect = true;

                    if (ConfigGralContaNETinfo != null && ConfigGralContaNETinfo.PathArchivosXML.Trim() != string.Empty)
                    {
                        openFileDialog1.InitialDirectory = LORVAVEX.EVRERA.Funciones.mod_path_(ConfigGralContaNETinfo.PathArchivosXML.Trim());
                    }
                    else
                    {
                        openFileDialog1.InitialDirectory = Environment.CurrentDirectory;
                    }

                    // As in the XLS dialog, this line replaces the folder picked just above.
                    openFileDialog1.InitialDirectory = !string.IsNullOrEmpty(ConfigGralContaNETinfo.PathImport) ? ConfigGralContaNETinfo.PathImport.ToString().Trim() : Environment.CurrentDirectory;
                    openFileDialog1.Filter = "CSV files (*.CSV)|*.CSV;|All files (*.*)|*.*";

                    if (openFileDialog1.ShowDialog() == DialogResult.OK)
                    {
                        NombrArchivo = openFileDialog1.FileNames;
                    }
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show("ObtenerArchivoXLS: " + ex.Message);
            }

            return NombrArchivo;
        }

        /// <summary>
        /// Reloads both lookup tables from their business classes on every file selection and binds
        /// them to the month and year columns. Reassigning ColumnEdit repeats the designer binding,
        /// this time with the freshly loaded data.
        /// </summary>
        private void FillComboAnioMes()
        {
            CLS_MesesBAL mesesBal = new CLS_MesesBAL();
            dtMeses = mesesBal.GetSimpleHelpTable();

            repositoryItemLookUpEdit1.DataSource = dtMeses;
            repositoryItemLookUpEdit1.DisplayMember = "NumeroMes";
            repositoryItemLookUpEdit1.ValueMember = "NumeroMes";
            MesPeriodoMangridColumn.ColumnEdit = repositoryItemLookUpEdit1;


            CLS_AniosBAL aniosBal = new CLS_AniosBAL();
            dtAnios = aniosBal.GetSimpleHelpTable();

            repositoryItemLookUpEdit2.DataSource = dtAnios;
            repositoryItemLookUpEdit2.DisplayMember = "NumeroAnio";
            repositoryItemLookUpEdit2.ValueMember = "NumeroAnio";
            AnioPeriodoMangridColumn.ColumnEdit = repositoryItemLookUpEdit2;
        }

        /// <summary>
        /// Turns a file name into an RFC_PERIOD_BN string, with NOVALIDO in place of each part that
        /// fails its check. It returns empty when the name has fewer than three underscore parts
        /// and none equals the client RFC. With RFCcliente "ABC123": "abc123_202403_bn.xls" gives
        /// "ABC123_202403_BN", "ABC123_MARZO" gives "ABC123_NOVALIDO_NOVALIDO", and
        /// "OTRO_202413_XX" gives "NOVALIDO_202413_NOVALIDO". Parts after the third are ignored.
        /// </summary>
        private string getvalidNameFile(string BalanzaXlsFile)
        {
            string ValidString = string.Empty;

            string[] splitString = Path.GetFileNameWithoutExtension(BalanzaXlsFile).ToUpper().Split('_');
            // A short name that still contains the RFC keeps the RFC but marks the period and
            // suffix invalid, so the grid shows the RFC with a blank month and year.
            if (splitString.Count() < 3 && splitString.Contains(RFCcliente.ToUpper()))
            {
                ValidString = string.Format("{0}_{1}", RFCcliente.ToUpper(), "NOVALIDO_NOVALIDO");
                return ValidString;
            }
            if (splitString.Count() < 3)
                return ValidString;

            if (splitString[0].Equals(RFCcliente.ToUpper()))
            {
                // The first part is always written, either as the RFC or as NOVALIDO. Every later
                // ternary therefore takes its underscore-prefixed branch.
                ValidString += string.IsNullOrWhiteSpace(ValidString) ? splitString[0] : "_" + splitString[0];
            }
            else
            {
                ValidString += string.IsNullOrWhiteSpace(ValidString) ? "NOVALIDO" : "_" + "NOVALIDO";
            }

            DateTime dateTime;
            // yyyyMM accepts only months 01 to 12 with a valid year, such as "202403". "202413"
            // fails here and falls through to the month-13 branch.
            if (DateTime.TryParseExact(splitString[1], "yyyyMM", CultureInfo.InvariantCulture, DateTimeStyles.None, out dateTime))
            {
                ValidString += string.IsNullOrWhiteSpace(ValidString) ? splitString[1] : "_" + splitString[1];
            }
            else
            {
                // Month 13 is accepted when the part is longer than five characters, its first
                // four characters parse as a year and characters five and six convert to 13.
                // Non-numeric characters in that position make Convert.ToInt32 throw a
                // FormatException, which reaches the caller.
                if(splitString[1].ToString().Length > 5 && DateTime.TryParseExact(splitString[1].ToString().Substring(0,4), "yyyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out dateTime) &&
                    Convert.ToInt32(splitString[1].ToString().Substring(4, 2)) == 13)
                {
                    ValidString += string.IsNullOrWhiteSpace(ValidString) ? splitString[1] : "_" + splitString[1];
                }
                else
                {
                    ValidString += string.IsNullOrWhiteSpace(ValidString) ? "NOVALIDO" : "_" + "NOVALIDO";
                }
            }

            // The third part must be exactly "BN" after upper-casing; any other value becomes
            // NOVALIDO.
            if (splitString[2].Equals("BN"))
            {
                ValidString += string.IsNullOrWhiteSpace(ValidString) ? splitString[2] : "_" + splitString[2];
            }
            else
            {
                ValidString += string.IsNullOrWhiteSpace(ValidString) ? "NOVALIDO" : "_" + "NOVALIDO";
            }

            return ValidString;
        }

        /// <summary>
        /// Builds the grid source from file names alone, through getvalidNameFile, using the same
        /// seven string columns as the CSV loader. A NOVALIDO RFC becomes empty. A period such as
        /// "202403" splits into month "3", with the leading zero dropped by the int round-trip, and
        /// year "2024"; a NOVALIDO period leaves both empty.
        /// </summary>
        private void LoadGridDatasource(GridControl ControlGrid, string[] Files)
        {
            try
            {
                DataSet SourceDataSet = new DataSet();
                SourceDataSet.Tables.Add("BalanzaFiles");
                SourceDataSet.Tables[0].Columns.Add("FullFileName");
                SourceDataSet.Tables[0].Columns.Add("FileName");
                SourceDataSet.Tables[0].Columns.Add("RFCcontribuyente");
                SourceDataSet.Tables[0].Columns.Add("NumeroMes");
                SourceDataSet.Tables[0].Columns.Add("NumeroAnio");
                SourceDataSet.Tables[0].Columns.Add("ResultMessage");
                SourceDataSet.Tables[0].Columns.Add("IsValid");

                foreach (string BalanzaXlsFile in Files)
                {
                    string ValidString = getvalidNameFile(BalanzaXlsFile);

                    DataRow row = SourceDataSet.Tables[0].NewRow();
                    row["FullFileName"] = BalanzaXlsFile;
                    row["FileName"] = Path.GetFileNameWithoutExtension(BalanzaXlsFile);

                    if (string.IsNullOrWhiteSpace(ValidString))
                    {
                        row["RFCcontribuyente"] = string.Empty;
                        row["NumeroMes"] = string.Empty;
                        row["NumeroAnio"] = string.Empty;

                    }
                    else
                    {

                        // A non-empty ValidString always has exactly three underscore-separated
                        // parts, so indexes 0 and 1 exist.
                        string[] infovalidated = ValidString.Split('_');
                        row["RFCcontribuyente"] = Equals(infovalidated[0], "NOVALIDO") ? "" : infovalidated[0];
                        row["NumeroMes"] = Equals(infovalidated[1], "NOVALIDO") ? "" : Convert.ToInt32(infovalidated[1].ToString().Substring(4, 2)).ToString();
                        row["NumeroAnio"] = Equals(infovalidated[1], "NOVALIDO") ? "" : infovalidated[1].ToString().Substring(0, 4);
                    }


                    row["ResultMessage"] = string.Empty;

                    SourceDataSet.Tables[0].Rows.Add(row);
                }

                // The old source is dropped first. When no rows were built, the grid stays unbound
                // instead of showing an empty table.
                ControlGrid.DataSource = null;
                                                
                if (SourceDataSet.Tables[0] != null && SourceDataSet.Tables[0].Rows.Count > 0)
                {
                    DataView dv1 = new DataView(SourceDataSet.Tables[0]);
                    ControlGrid.DataSource = dv1;
                }

            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Builds the grid source from each CSV's contents rather than its name: column 1 of rows
        /// 2, 3 and 4 holds the RFC, month and year. A non-empty file therefore needs at least five
        /// rows and numeric month and year cells. Otherwise the indexer or Convert.ToInt32 throws
        /// and the whole selection fails. An empty file gets a blank RFC, month and year and later
        /// fails validation.
        /// </summary>
        private void LoadGridDatasourceByCSV(GridControl ControlGrid, string[] Files)
        {
            try
            {
                DataSet SourceDataSet = new DataSet();
                SourceDataSet.Tables.Add("BalanzaFiles");
                SourceDataSet.Tables[0].Columns.Add("FullFileName");
                SourceDataSet.Tables[0].Columns.Add("FileName");
                SourceDataSet.Tables[0].Columns.Add("RFCcontribuyente");
                SourceDataSet.Tables[0].Columns.Add("NumeroMes");
                SourceDataSet.Tables[0].Columns.Add("NumeroAnio");
                SourceDataSet.Tables[0].Columns.Add("ResultMessage");
                SourceDataSet.Tables[0].Columns.Add("IsValid");

                foreach (string CSVFile in Files)
                {
                    DataTable dtInfo = LORVAVEX.EVRERA.BusinessLayer.CLS_Excel.GetCSVFileData(CSVFile);
                    DataRow row = SourceDataSet.Tables[0].NewRow();
                    row["FullFileName"] = CSVFile;
                    row["FileName"] = Path.GetFileNameWithoutExtension(CSVFile);

                    if (dtInfo.Rows.Count > 0)
                    {
                        // The RFC is kept, untrimmed and in the file's own casing, only when it
                        // matches RFCcliente ignoring case and surrounding spaces. Otherwise it is
                        // blanked, which ValidateGrid reports as an RFC mismatch.
                        row["RFCcontribuyente"] = string.Equals(dtInfo.Rows[2][1].ToString().Trim(), RFCcliente.Trim(), StringComparison.OrdinalIgnoreCase) ? dtInfo.Rows[2][1].ToString() : string.Empty;
                        // Month and year go through Convert.ToInt32, so "03" is stored as "3" and
                        // matches the string comparisons in ValidatePeriods and in the month-13
                        // checks.
                        row["NumeroMes"] = Convert.ToInt32(dtInfo.Rows[3][1].ToString()).ToString();
                        row["NumeroAnio"] = Convert.ToInt32(dtInfo.Rows[4][1].ToString()).ToString();
                    }
                    else
                    {
                        row["RFCcontribuyente"] = string.Empty;
                        row["NumeroMes"] = string.Empty;
                        row["NumeroAnio"] = string.Empty;
                    }

                    row["ResultMessage"] = string.Empty;
                    SourceDataSet.Tables[0].Rows.Add(row);
                }

                // Same binding rule as the name-based loader: the grid stays unbound when no rows
                // were built.
                ControlGrid.DataSource = null;

                if (SourceDataSet.Tables[0] != null && SourceDataSet.Tables[0].Rows.Count > 0)
                {
                    DataView dv1 = new DataView(SourceDataSet.Tables[0]);
                    ControlGrid.DataSource = dv1;
                }

            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Validates every grid row by walking the view's focus from the first row.
        /// IsLastVisibleRow is read before MoveNext, so the last visible row is handled once and
        /// the loop then stops. Each row gets the same RFC, year, month and month-13 checks as the
        /// cell-edit handler, and focus is left on the last row.
        /// </summary>
        private void ValidateGrid()
        {
            if(ValidatedFiles1gridView.RowCount > 0)
            {
                bool IsLast = false;
                ValidatedFiles1gridView.MoveFirst();

                while (!IsLast)
                {
                    DataRow row = ValidatedFiles1gridView.GetFocusedDataRow();
                    if (row != null && row.Table != null)
                    {
                        string Mensaje = string.Empty;
                        row["IsValid"] = true;

                        if (string.IsNullOrWhiteSpace(row["RFCContribuyente"].ToString()))
                        {
                            Mensaje += "<El RFC contenido en el nombre del archivo no coincide con el RFC del contribuyente>";
                            row["IsValid"] = false;
                        }

                        if (string.IsNullOrWhiteSpace(row["NumeroAnio"].ToString()))
                        {
                            Mensaje += "<No se encontró el año en el nombre, seleccione una opción correcta.>";
                            row["IsValid"] = false;
                        }

                        if (string.IsNullOrWhiteSpace(row["NumeroMes"].ToString()))
                        {
                            Mensaje += "<No se encontró el Mes en el nombre, seleccione una opción correcta.>";
                            row["IsValid"] = false;
                        }

                        if (!string.IsNullOrWhiteSpace(row["NumeroMes"].ToString()) && dtMeses != null && Convert.ToInt32(row["NumeroMes"].ToString()) == 13
                            && dtMeses.Select("NumeroMes='13'").Count() == 0)
                        {
                            Mensaje += "<Se encontró el Mes 13 en el nombre, Mes 13 valido, el archivo se procesara.>";
                        }

                       row["ResultMessage"] = Mensaje;
                    }

                    IsLast = ValidatedFiles1gridView.IsLastVisibleRow;
                    ValidatedFiles1gridView.MoveNext();
                }

                RibbonControl.Focus();
            }
        }
        /// <summary>
        /// Returns false as soon as any row's month and year strings occur on more than one row.
        /// Rows with a blank month or year are never counted as duplicates. Example: for rows (3,
        /// 2024), (4, 2024) and (3, 2024), the first row's query returns 2.
        /// </summary>
        private bool ValidatePeriods()
        {
            bool IsValidPeriods = true;

            if (ValidatedFiles1gridView.RowCount > 0)
            {
                bool IsLast = false;
                ValidatedFiles1gridView.MoveFirst();

                while (!IsLast)
                {
                    DataRow row = ValidatedFiles1gridView.GetFocusedDataRow();
                    if (row != null && row.Table != null)
                    {
                        DataTable dtinfo = ((DataView)ValidatedFiles1gridView.DataSource).ToTable();
                        // The DataView is copied to a fresh table for each row and queried with
                        // Select. The filter compares the trimmed values as strings, because every
                        // column was added without a data type.
                        if (!string.IsNullOrWhiteSpace(row["NumeroMes"].ToString()) && !string.IsNullOrWhiteSpace(row["NumeroAnio"].ToString())
                            && dtinfo.Select(string.Format("NumeroMes='{0}' and NumeroAnio='{1}'", row["NumeroMes"].ToString().Trim(), row["NumeroAnio"].ToString().Trim())).Count() > 1)
                        {
                            IsValidPeriods = false;
                            // break stops the walk early, so focus stays on the first duplicated
                            // row found.
                            break;
                        }
                    }

                    IsLast = ValidatedFiles1gridView.IsLastVisibleRow;
                    ValidatedFiles1gridView.MoveNext();
                }

                RibbonControl.Focus();
            }

            return IsValidPeriods;
        }

        /// <summary>
        /// Returns false at the first row lacking a period: a blank year, or a blank month whose
        /// message lacks the month-13 notice. Like the other walks it moves grid focus, and the
        /// break leaves focus on that row.
        /// </summary>
        private bool validateEmptyPeriods()
        {
            bool ValidRows = true;

            if (ValidatedFiles1gridView.RowCount > 0)
            {
                bool IsLast = false;
                ValidatedFiles1gridView.MoveFirst();

                while (!IsLast)
                {
                    DataRow row = ValidatedFiles1gridView.GetFocusedDataRow();
                    if (row != null && row.Table != null)
                    {
                        string inf1 = row["ResultMessage"].ToString().Trim();
                        string inf2 = "<Se encontró el Mes 13 en el nombre, Mes 13 valido, el archivo se procesara.>";
                        bool tendrest = inf1.Contains(inf2);

                        if ((string.IsNullOrWhiteSpace(row["NumeroMes"].ToString()) && !tendrest) || string.IsNullOrWhiteSpace(row["NumeroAnio"].ToString()))
                        {
                            ValidRows = false;
                            break;
                        }
                    }

                    IsLast = ValidatedFiles1gridView.IsLastVisibleRow;
                    ValidatedFiles1gridView.MoveNext();
                }

                RibbonControl.Focus();
            }

            return ValidRows;
        }

        /// <summary>
        /// Imports each grid row in order, repeating the blank checks (with different wording for a
        /// missing year or month) before touching data. A row reaches ImportBalanzaCSVFile only
        /// when all checks pass and either no data exists for its period or the overwrite box is
        /// checked. The row stays valid only when the returned message equals the exact success
        /// text. Any other outcome marks it invalid and stores the message, and the loop continues
        /// with the next row.
        /// </summary>
        private void ExecuteImportProcess()
        {
            try
            {
                if (ConfigGralContaNETinfo != null && ValidatedFiles1gridView.RowCount > 0)
                {
                    CLS_ITellatroBAL tellatroBal;

                    bool IsLast = false;
                    ValidatedFiles1gridView.MoveFirst();
                    // CountImport starts at 1 for the "file n of m" caption; TotalFiles is taken
                    // from the underlying table's row count.
                    int CountImport = 1;
                    int TotalFiles = 0;

                    TotalFiles = ((DataView)ValidatedFiles1gridView.DataSource).Table.Rows.Count;

                    while (!IsLast)
                    {
                        string Mensaje = string.Empty;

                        splashScreenManager1.SetWaitFormCaption(string.Format("Importando archivo {0} de {1}", CountImport, TotalFiles));
                        splashScreenManager1.SetWaitFormDescription("Espere un momento por favor...");
                        // DoEvents processes pending window messages so the caption change and
                        // grid updates show between files.
                        Application.DoEvents();

                        tellatroBal = new CLS_ITellatroBAL();
                        DataRow row = ValidatedFiles1gridView.GetFocusedDataRow();
                        try
                        {
                            if (row != null && row.Table != null)
                            {
                                row["IsValid"] = true;
                                if (string.IsNullOrWhiteSpace(row["RFCContribuyente"].ToString()))
                                {
                                    Mensaje += "<El RFC contenido en el nombre del archivo no coincide con el RFC del contribuyente>";
                                    row["IsValid"] = false;
                                }

                                if (string.IsNullOrWhiteSpace(row["NumeroAnio"].ToString()))
                                {
                                    Mensaje += "<No se especifico el año, seleccione una opción correcta.>";
                                    row["IsValid"] = false;
                                }

                                if (string.IsNullOrWhiteSpace(row["NumeroMes"].ToString()))
                                {
                                    Mensaje += "<No se especifico el Mes, seleccione una opción correcta.>";
                                    row["IsValid"] = false;
                                }

                                if (string.Equals(row["IsValid"].ToString(), "True") && string.IsNullOrWhiteSpace(Mensaje))
                                {
                                    string FullFileName = row["FullFileName"].ToString();
                                    // ExistsBalanza takes the year first, then the month. Example:
                                    // if year 2024, month 3 is already stored and the box is
                                    // unchecked, the already-exists message is set and the import
                                    // below is skipped.
                                    if (tellatroBal.ExistsBalanza(Convert.ToInt32(row["NumeroAnio"].ToString()), Convert.ToInt32(row["NumeroMes"].ToString())) && !ForzarcheckEdit.Checked)
                                    {
                                        Mensaje = "Balanza: Ya existe información previamente importada para el periodo seleccionado: Mes: " + row["NumeroMes"].ToString() + " y Anio: " + row["NumeroAnio"].ToString();
                                    }
                                    if (string.IsNullOrWhiteSpace(Mensaje))
                                    {
                                        // msjeBalanza is passed by reference; its value after the
                                        // call becomes the row's message and is then compared with
                                        // the success text.
                                        tellatroBal.ImportBalanzaCSVFile(FullFileName, Convert.ToInt32(row["NumeroAnio"].ToString()), Convert.ToInt32(row["NumeroMes"].ToString()), ref msjeBalanza, true);
                                        Mensaje = msjeBalanza;
                                    }
                                }
                            }

                            row["ResultMessage"] = Mensaje;

                            // Only this exact text, accent and final period included, keeps
                            // IsValid true. Check failures, the already-exists message and any
                            // other import message all turn it false.
                            if (!string.Equals(Mensaje, "Archivo de BALANZA DE COMPROBACIÓN procesado correctamente."))
                            {
                                row["IsValid"] = false;
                            }

                        }
                        catch (Exception ex)
                        {
                            row["IsValid"] = false;
                            row["ResultMessage"] = ex.Message;
                        }
                        finally
                        {
                            IsLast = ValidatedFiles1gridView.IsLastVisibleRow;
                            ValidatedFiles1gridView.MoveNext();
                            CountImport++;
                        }
                    }

                    RibbonControl.Focus();
                }
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                try
                {
                    splashScreenManager1.CloseWaitForm();

                }
                catch (Exception) { }
            }
        }



        /// <summary>
        /// Removes each named column that exists and that DataColumnCollection.CanRemove allows,
        /// skipping absent names. An error is shown in a message box and not rethrown, so columns
        /// already removed stay removed.
        /// </summary>
        private void RemoveColumnByName(string[] columnNames, DataTable DtToRemove)
        {
            try
            {

                DataColumnCollection dataColumnCollection = DtToRemove.Columns;
                foreach (string columnName in columnNames)
                {
                    if (dataColumnCollection.Contains(columnName))
                    {
                        if (dataColumnCollection.CanRemove(dataColumnCollection[columnName]))
                        {
                            dataColumnCollection.Remove(columnName);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + " No se actualizo información.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }


        #endregion Metodos

        #region Diseño

        /// <summary>
        /// Disposes the designer's component container, which holds the tooltip and the large image
        /// collection, before the base form's own cleanup.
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
        /// The three ribbon buttons run file selection, import and export, and the grid view gets
        /// its RowStyle, CellValueChanged, ShowingEditor and ValidatingEditor handlers. Of the
        /// visible columns, only NumeroMes and NumeroAnio are editable, through the lookup editors.
        /// The IsValid and FullFileName columns are bound but not visible. The form Name set here
        /// is what Load copies into the status caption.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ElectronicAccountingImportForm2));
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ImportbarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.StartProcessbarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.Export2ExcelbarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.ToolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.LargeImageCollection = new DevExpress.Utils.ImageCollection(this.components);
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.ValidatedFilesGridControl = new DevExpress.XtraGrid.GridControl();
            this.ValidatedFiles1gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.FileNamegridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnIsValid = new DevExpress.XtraGrid.Columns.GridColumn();
            this.GridColumnResult = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.MesPeriodogridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.AnioPeriodogridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RFCContribuyentegridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.FullFileNamegridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.MesPeriodoMangridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemLookUpEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.AnioPeriodoMangridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemLookUpEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.RfctextEdit = new DevExpress.XtraEditors.TextEdit();
            this.ForzarcheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.splashScreenManager1 = new DevExpress.XtraSplashScreen.SplashScreenManager(this, typeof(WaitForm1), true, true);
            ((System.ComponentModel.ISupportInitialize)(this.RibbonControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ClientPanel)).BeginInit();
            this.ClientPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GeneralSmallImageCollection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RepositoryItemProgressBar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LargeImageCollection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ValidatedFilesGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ValidatedFiles1gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RfctextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ForzarcheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            this.SuspendLayout();
            // 
            // RibbonControl
            // 
            this.RibbonControl.ExpandCollapseItem.Id = 0;
            this.RibbonControl.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ImportbarButtonItem,
            this.StartProcessbarButtonItem,
            this.Export2ExcelbarButtonItem});
            this.RibbonControl.LargeImages = this.LargeImageCollection;
            this.RibbonControl.MaxItemId = 12;
            this.RibbonControl.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.RibbonControl.Size = new System.Drawing.Size(780, 130);
            this.RibbonControl.Toolbar.ShowCustomizeItem = false;
            // 
            // ClientPanel
            // 
            this.ClientPanel.Controls.Add(this.layoutControl1);
            this.ClientPanel.Location = new System.Drawing.Point(0, 130);
            this.ClientPanel.Size = new System.Drawing.Size(780, 418);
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
            this.ribbonPageGroup1});
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "Herramientas";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.ImportbarButtonItem);
            this.ribbonPageGroup1.ItemLinks.Add(this.StartProcessbarButtonItem);
            this.ribbonPageGroup1.ItemLinks.Add(this.Export2ExcelbarButtonItem);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = "Opciones";
            // 
            // ImportbarButtonItem
            // 
            this.ImportbarButtonItem.Caption = "Seleccionar Archivos CSV";
            this.ImportbarButtonItem.Id = 9;
            this.ImportbarButtonItem.ImageOptions.LargeImageIndex = 8;
            this.ImportbarButtonItem.Name = "ImportbarButtonItem";
            this.ImportbarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ImportbarButtonItem_ItemClick);
            // 
            // StartProcessbarButtonItem
            // 
            this.StartProcessbarButtonItem.Caption = "Iniciar Proceso";
            this.StartProcessbarButtonItem.Id = 10;
            this.StartProcessbarButtonItem.ImageOptions.LargeImageIndex = 9;
            this.StartProcessbarButtonItem.Name = "StartProcessbarButtonItem";
            this.StartProcessbarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.StartProcessbarButtonItem_ItemClick);
            // 
            // Export2ExcelbarButtonItem
            // 
            this.Export2ExcelbarButtonItem.Caption = "Exportar a Excel";
            this.Export2ExcelbarButtonItem.Id = 11;
            this.Export2ExcelbarButtonItem.ImageOptions.LargeImageIndex = 10;
            this.Export2ExcelbarButtonItem.Name = "Export2ExcelbarButtonItem";
            this.Export2ExcelbarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Export2ExcelbarButtonItem_ItemClick);
            // 
            // LargeImageCollection
            // 
            this.LargeImageCollection.ImageSize = new System.Drawing.Size(32, 32);
            this.LargeImageCollection.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("LargeImageCollection.ImageStream")));
            this.LargeImageCollection.Images.SetKeyName(0, "Documents Search_32x32.png");
            this.LargeImageCollection.Images.SetKeyName(1, "Documents Delete_32x32.png");
            this.LargeImageCollection.Images.SetKeyName(2, "Mail Send Recieve 2_32x32.png");
            this.LargeImageCollection.Images.SetKeyName(3, "SpreadSheet Progress_32x32.png");
            this.LargeImageCollection.Images.SetKeyName(4, "Drive USB Connected_32x32.png");
            this.LargeImageCollection.Images.SetKeyName(5, "Help.png");
            this.LargeImageCollection.Images.SetKeyName(6, "exit_32_hot.png");
            this.LargeImageCollection.Images.SetKeyName(7, "SpreadSheet Check.png");
            this.LargeImageCollection.Images.SetKeyName(8, "1422680481_application-vnd.ms-excel.png");
            this.LargeImageCollection.Images.SetKeyName(9, "play_32x32.png");
            this.LargeImageCollection.Images.SetKeyName(10, "exporttoxls_32x32.png");
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.ValidatedFilesGridControl);
            this.layoutControl1.Controls.Add(this.RfctextEdit);
            this.layoutControl1.Controls.Add(this.ForzarcheckEdit);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsView.UseDefaultDragAndDropRendering = false;
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(780, 418);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // ValidatedFilesGridControl
            // 
            this.ValidatedFilesGridControl.Location = new System.Drawing.Point(12, 69);
            this.ValidatedFilesGridControl.MainView = this.ValidatedFiles1gridView;
            this.ValidatedFilesGridControl.MenuManager = this.RibbonControl;
            this.ValidatedFilesGridControl.Name = "ValidatedFilesGridControl";
            this.ValidatedFilesGridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemMemoEdit1,
            this.repositoryItemLookUpEdit1,
            this.repositoryItemLookUpEdit2});
            this.ValidatedFilesGridControl.Size = new System.Drawing.Size(756, 337);
            this.ValidatedFilesGridControl.TabIndex = 12;
            this.ValidatedFilesGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.ValidatedFiles1gridView});
            // 
            // ValidatedFiles1gridView
            // 
            this.ValidatedFiles1gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.FileNamegridColumn,
            this.gridColumnIsValid,
            this.GridColumnResult,
            this.MesPeriodogridColumn,
            this.AnioPeriodogridColumn,
            this.RFCContribuyentegridColumn,
            this.FullFileNamegridColumn,
            this.MesPeriodoMangridColumn,
            this.AnioPeriodoMangridColumn});
            this.ValidatedFiles1gridView.GridControl = this.ValidatedFilesGridControl;
            this.ValidatedFiles1gridView.Name = "ValidatedFiles1gridView";
            this.ValidatedFiles1gridView.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.ValidatedFiles1gridView_RowStyle);
            this.ValidatedFiles1gridView.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.ValidatedFiles1gridView_ShowingEditor);
            this.ValidatedFiles1gridView.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.ValidatedFiles1gridView_CellValueChanged);
            this.ValidatedFiles1gridView.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.ValidatedFiles1gridView_ValidatingEditor);
            // 
            // FileNamegridColumn
            // 
            this.FileNamegridColumn.Caption = "Archivo";
            this.FileNamegridColumn.FieldName = "FileName";
            this.FileNamegridColumn.Name = "FileNamegridColumn";
            this.FileNamegridColumn.OptionsColumn.AllowEdit = false;
            this.FileNamegridColumn.Visible = true;
            this.FileNamegridColumn.VisibleIndex = 0;
            this.FileNamegridColumn.Width = 96;
            // 
            // gridColumnIsValid
            // 
            this.gridColumnIsValid.Caption = "Estatus";
            this.gridColumnIsValid.FieldName = "IsValid";
            this.gridColumnIsValid.Name = "gridColumnIsValid";
            // 
            // GridColumnResult
            // 
            this.GridColumnResult.Caption = "Mensaje";
            this.GridColumnResult.ColumnEdit = this.repositoryItemMemoEdit1;
            this.GridColumnResult.FieldName = "ResultMessage";
            this.GridColumnResult.Name = "GridColumnResult";
            this.GridColumnResult.OptionsColumn.AllowEdit = false;
            this.GridColumnResult.Visible = true;
            this.GridColumnResult.VisibleIndex = 4;
            this.GridColumnResult.Width = 410;
            // 
            // repositoryItemMemoEdit1
            // 
            this.repositoryItemMemoEdit1.Name = "repositoryItemMemoEdit1";
            // 
            // MesPeriodogridColumn
            // 
            this.MesPeriodogridColumn.Caption = "Mes Periodo2";
            this.MesPeriodogridColumn.FieldName = "MesPeriodo";
            this.MesPeriodogridColumn.Name = "MesPeriodogridColumn";
            // 
            // AnioPeriodogridColumn
            // 
            this.AnioPeriodogridColumn.Caption = "Año Periodo2";
            this.AnioPeriodogridColumn.FieldName = "AnioPeriodo";
            this.AnioPeriodogridColumn.Name = "AnioPeriodogridColumn";
            // 
            // RFCContribuyentegridColumn
            // 
            this.RFCContribuyentegridColumn.Caption = "RFC Contribuyente";
            this.RFCContribuyentegridColumn.FieldName = "RFCcontribuyente";
            this.RFCContribuyentegridColumn.Name = "RFCContribuyentegridColumn";
            this.RFCContribuyentegridColumn.OptionsColumn.AllowEdit = false;
            this.RFCContribuyentegridColumn.Visible = true;
            this.RFCContribuyentegridColumn.VisibleIndex = 1;
            this.RFCContribuyentegridColumn.Width = 88;
            // 
            // FullFileNamegridColumn
            // 
            this.FullFileNamegridColumn.Caption = "FullFileName";
            this.FullFileNamegridColumn.FieldName = "FullFileName";
            this.FullFileNamegridColumn.Name = "FullFileNamegridColumn";
            // 
            // MesPeriodoMangridColumn
            // 
            this.MesPeriodoMangridColumn.Caption = "Mes Periodo";
            this.MesPeriodoMangridColumn.ColumnEdit = this.repositoryItemLookUpEdit1;
            this.MesPeriodoMangridColumn.FieldName = "NumeroMes";
            this.MesPeriodoMangridColumn.Name = "MesPeriodoMangridColumn";
            this.MesPeriodoMangridColumn.Visible = true;
            this.MesPeriodoMangridColumn.VisibleIndex = 2;
            this.MesPeriodoMangridColumn.Width = 74;
            // 
            // repositoryItemLookUpEdit1
            // 
            this.repositoryItemLookUpEdit1.AutoHeight = false;
            this.repositoryItemLookUpEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit1.Name = "repositoryItemLookUpEdit1";
            // 
            // AnioPeriodoMangridColumn
            // 
            this.AnioPeriodoMangridColumn.Caption = "Año Periodo";
            this.AnioPeriodoMangridColumn.ColumnEdit = this.repositoryItemLookUpEdit2;
            this.AnioPeriodoMangridColumn.FieldName = "NumeroAnio";
            this.AnioPeriodoMangridColumn.Name = "AnioPeriodoMangridColumn";
            this.AnioPeriodoMangridColumn.Visible = true;
            this.AnioPeriodoMangridColumn.VisibleIndex = 3;
            this.AnioPeriodoMangridColumn.Width = 70;
            // 
            // repositoryItemLookUpEdit2
            // 
            this.repositoryItemLookUpEdit2.AutoHeight = false;
            this.repositoryItemLookUpEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit2.Name = "repositoryItemLookUpEdit2";
            // 
            // RfctextEdit
            // 
            this.RfctextEdit.Location = new System.Drawing.Point(114, 12);
            this.RfctextEdit.MenuManager = this.RibbonControl;
            this.RfctextEdit.Name = "RfctextEdit";
            this.RfctextEdit.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.RfctextEdit.Properties.Appearance.Options.UseBackColor = true;
            this.RfctextEdit.Properties.ReadOnly = true;
            this.RfctextEdit.Size = new System.Drawing.Size(269, 20);
            this.RfctextEdit.StyleController = this.layoutControl1;
            this.RfctextEdit.TabIndex = 4;
            // 
            // ForzarcheckEdit
            // 
            this.ForzarcheckEdit.Location = new System.Drawing.Point(12, 46);
            this.ForzarcheckEdit.MenuManager = this.RibbonControl;
            this.ForzarcheckEdit.Name = "ForzarcheckEdit";
            this.ForzarcheckEdit.Properties.Caption = "¿Sobrescribir?";
            this.ForzarcheckEdit.Size = new System.Drawing.Size(756, 19);
            this.ForzarcheckEdit.StyleController = this.layoutControl1;
            this.ForzarcheckEdit.TabIndex = 13;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.emptySpaceItem4,
            this.emptySpaceItem1,
            this.layoutControlItem2,
            this.layoutControlItem3});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(780, 418);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.RfctextEdit;
            this.layoutControlItem1.CustomizationFormText = "RFC Contribuyente :";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(375, 24);
            this.layoutControlItem1.Text = "RFC Contribuyente :";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(99, 13);
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.CustomizationFormText = "emptySpaceItem4";
            this.emptySpaceItem4.Location = new System.Drawing.Point(0, 24);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(760, 10);
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(375, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(385, 24);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.ValidatedFilesGridControl;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 57);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(760, 341);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.ForzarcheckEdit;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 34);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(760, 23);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // splashScreenManager1
            // 
            this.splashScreenManager1.ClosingDelay = 500;
            // 
            // ElectronicAccountingImportForm2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(780, 579);
            this.Name = "xCNC110012";
            this.Text = "Contabilidad electronica";
            this.Load += new System.EventHandler(this.ElectronicAccountingImportForm2_Load);
            ((System.ComponentModel.ISupportInitialize)(this.RibbonControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ClientPanel)).EndInit();
            this.ClientPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GeneralSmallImageCollection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RepositoryItemProgressBar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LargeImageCollection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ValidatedFilesGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ValidatedFiles1gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RfctextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ForzarcheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion Diseño
    }
}
