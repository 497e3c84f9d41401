/*
 * On load the form reads the general ContaNET configuration, closes itself if that configuration
 * or its RFC is missing, sets the year and month pickers to the current period and looks for both
 * input files in the configured folder. The import button runs ExecuteImportProcess, which chooses
 * a route from the configured import process and in most routes runs the catalog importer and then
 * the balance importer. Each importer reads its file into a DataTable, asks before replacing rows
 * already stored for the period, checks every nonblank row against the configured RFC, the
 * document version and the selected period, and builds new book rows. Problems are appended to
 * msjeCatalogo or msjeBalanza. A book is saved only when its string is still empty, and the
 * strings are then shown in ImportMessagesForm.
 */
#region Using directives

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using DevExpress.XtraEditors.Repository;

using LORVAVEX.MINETRA.CoreFoundation.eBook.BusinessLayer;
using LORVAVEX.MINETRA.CoreFoundation.eBook.BusinessLayer.InternalBooks;
using LORVAVEX.MINETRA.CoreFoundation.eBOOK.BusinessLayer.InternalBooks;
using LORVAVEX.MINETRA.Satelites.ConteNET.ContaNetCore.BusinessLayer.Interfaces;
using LORVAVEX.MINETRA.Satelites.ConteNET.ContaNetCore.BusinessLayer;
using LORVAVEX.MINETRA.Satelites.ConteNET.ContaNetCore.EntityLayer;
using LORVAVEX.MINETRA.WinForms;
using LORVAVEX.PROCNASA;
using System.IO;
using LORVAVEX.PROCNASA.BusinessLayer;
using System.Linq;
using static LORVAVEX.PROCNASA.GLOBAL;


#endregion

namespace LORVAVEX.MINETRA.Satelites.ContaNET.WinForms.Forms
{
	/// <summary>
    ///     Importación de Catálogo de Cuentas y Balanza de Comprobación con formato SAT
    ///     desde archivos XLS o CSV (Books: ContaNET_CatalogoSAT, ContaNET_BalanzaSAT).
    /// </summary>
	public class ContaNetAccountingImportForm : eBookGeneralRibbonForm
    {        
        #region Varibles Generales

        /// <summary>
        /// Created in the Load handler and used again in PreloadFilesFromDefaultPath,
        /// ObtenerArchivoXLS and ExecuteImportProcess. Those methods check only the entity field
        /// for null.
        /// </summary>
        private CLS_GeneralConfigBAL ConfigGralContaNETbal;
        /// <summary>
        /// The configuration entity that the whole form depends on. It supplies the RFC, the XML
        /// version, the file folders and the import process. When it is null, preloading and
        /// importing do nothing.
        /// </summary>
        private CLS_GeneralConfigEntity ConfigGralContaNETinfo;

        public bool IsAutomatic;
        public bool Overwrite;
        public bool SaveLog;
        /// <summary>
        /// Set from the configuration on load. Each imported row's RFCcontribuyente must equal this
        /// value exactly after trimming, or a validation message is added for that row.
        /// </summary>
        string RFCcliente = "";
        /// <summary>
        /// Keeps "1.1" unless the configured Version is _1_1 or _1_3. Each row's
        /// VersionDocumentoSAT must match it as a trimmed string.
        /// </summary>
        string VersionXML = "1.1";

        /// <summary>
        /// Collects the catalog messages. It is cleared at the start of every import, and the
        /// catalog is saved only while it stays empty. On success it is replaced with a success
        /// text.
        /// </summary>
        string msjeCatalogo = "";
        /// <summary>
        /// Works like msjeCatalogo for the trial balance. In the enova route it is also written by
        /// reference by CLS_IEnovaBAL.ImportBalanzaXlsFile.
        /// </summary>
        string msjeBalanza = "";
        string msjePolizas = "";

        #endregion

        #region Constructors
        /// <summary>
        /// Only builds the controls. Configuration and lookup data are loaded later, in the Load
        /// handler.
        /// </summary>
        public ContaNetAccountingImportForm()
        {
            InitializeComponent();            
        }
        #endregion

        #region Standard Button Implementation Events
        /// <summary>
        /// The body runs only while both bStart and bEnableEvents are true, and it clears both
        /// flags, so a second Load event does no setup. Any exception is reported in a message box
        /// and the form stays open.
        /// </summary>
        private void ContaNetAccountingImportForm_Load(object sender, EventArgs e)
        {
            if (this.bStart)
            {
                this.bStart = false;

                if (this.bEnableEvents)
                {
                    this.bEnableEvents = false;

                    try
                    {
                        // Shows the form's Name, which InitializeComponent sets, in the status bar
                        // item.
                        this.FormNameBarStaticItem.Caption = this.Name;

                        ConfigGralContaNETbal = new CLS_GeneralConfigBAL();
                        ConfigGralContaNETinfo = ConfigGralContaNETbal.GetEntityObject();

                        // A missing entity or an Id of zero or less counts as "not configured",
                        // and the form closes before any control is filled.
                        if (ConfigGralContaNETinfo != null && ConfigGralContaNETinfo.Id > 0)
                        {
                            if(string.IsNullOrEmpty(ConfigGralContaNETinfo.RFCcliente))
                            {
                                MessageBox.Show(string.Format("No se ha configurado campo [RFC] Cliente, book [ContaNET_ConfigGral]."), "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                // Closing from inside Load still needs the return below, because
                                // otherwise the lookups would be filled on a form that is being
                                // closed.
                                this.Close();

                                return;
                            }

                            RFCcliente = ConfigGralContaNETinfo.RFCcliente;
                            RfctextEdit.Text = ConfigGralContaNETinfo.RFCcliente;

                            // Any other enum value keeps the default "1.1" from the field
                            // initializer.
                            switch (ConfigGralContaNETinfo.Version)
                            {
                                case ENUM_Version._1_1:
                                    {
                                        VersionXML = "1.1";
                                        break;
                                    }
                                case ENUM_Version._1_3:
                                    {
                                        VersionXML = "1.3";
                                        break;
                                    }
                            }
                        }
                        else
                        {
                            MessageBox.Show(string.Format("No se ha configurado ContaNET, book [ContaNET_ConfigGral]."), "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            this.Close();

                            return;
                        }

                        CLS_AniosBAL anioBal = new CLS_AniosBAL();
                        DataTable tableAnios = null;

                        // The year lookup both shows and stores NumeroAnio, so its EditValue is
                        // the year itself.
                        tableAnios = anioBal.GetSimpleHelpTable();

                        AniolookUpEdit.Properties.DataSource = tableAnios;
                        AniolookUpEdit.Properties.DisplayMember = "NumeroAnio";
                        AniolookUpEdit.Properties.ValueMember = "NumeroAnio";


                        CLS_MesesBAL mesBal = new CLS_MesesBAL();
                        DataTable tableMeses = null;

                        // The month lookup shows NombreMes but stores NumeroMes, so
                        // MeslookUpEdit.EditValue is a month number such as 3, not a name.
                        tableMeses = mesBal.GetSimpleHelpTable();

                        MeslookUpEdit.Properties.DataSource = tableMeses;
                        MeslookUpEdit.Properties.DisplayMember = "NombreMes";
                        MeslookUpEdit.Properties.ValueMember = "NumeroMes";

                        // Finds the row for the current month so that its second column, the
                        // display text, can be turned back into a key below. Indexing [0] throws
                        // if the month table has no row for that month, and the catch shows the
                        // error.
                        DataRow rowSelected = tableMeses.Select(string.Format("NumeroMes = {0} ", DateTime.Now.Month))[0];

                        // The year is set before the month on purpose. Setting the month raises
                        // EditValueChanged, which calls PreloadFilesFromDefaultPath and needs a
                        // year already in place.
                        AniolookUpEdit.EditValue = AniolookUpEdit.Properties.GetKeyValueByDisplayValue(Convert.ToString(DateTime.Now.Year));
                        MeslookUpEdit.EditValue = MeslookUpEdit.Properties.GetKeyValueByDisplayValue(rowSelected[1].ToString());

                        // Runs the file search again after both pickers are set, even though the
                        // month change already triggered it once.
                        PreloadFilesFromDefaultPath();                        
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("frmContabilidadElectronicaXLS_Load: " + ex.Message);
                    }
                }
            }
        }

        //Obtiene los archivos XLS iniciales para Catálogo de Cuentas y Balanza de Comprobación, 
        //de acuerdo al periodo seleccionado. Se manda a llamar cada vez que se modifica el mes.
        private void PreloadFilesFromDefaultPath()
        {
            string rfc = string.Empty;

            try
            {
                if (ConfigGralContaNETinfo != null)
                {                    
                    rfc = ConfigGralContaNETinfo.RFCcliente;
                    // EditValue must not be null here. A null year or month throws, and the catch
                    // shows the message, so the boxes keep their previous text.
                    string anioInfo = AniolookUpEdit.EditValue.ToString().PadLeft(4, '0');
                    string mesInfo = MeslookUpEdit.EditValue.ToString().PadLeft(2, '0');
                    string path = Funciones.mod_path_(ConfigGralContaNETinfo.PathArchivosXML);
                    string fileCatalogNameFilter = string.Format("{0}{1}{2}CT",rfc,anioInfo,mesInfo);
                    string fileBalanceNameFilter = string.Format("{0}{1}{2}BL",rfc,anioInfo,mesInfo);
                    string[] excelFiles;

                    // On Windows, Directory.GetFiles with a three-letter extension pattern such as
                    // *.xls also matches longer extensions such as .xlsx.
                    excelFiles = Directory.GetFiles(path, string.Format("{0}_*.xls", fileCatalogNameFilter));

                    if(excelFiles != null && excelFiles.Length > 0)                    
                        CatalogobuttonEdit.Text = excelFiles[0];                        
                    else                    
                        CatalogobuttonEdit.Text = "";
                    
                    excelFiles = Directory.GetFiles(path, string.Format("{0}_*.xls", fileBalanceNameFilter));

                    if (excelFiles != null && excelFiles.Length > 0)                    
                        BalanzabuttonEdit.Text = excelFiles[0];
                        
                    else
                        BalanzabuttonEdit.Text = "";                    
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("PreloadFilesFromDefaultPath: " + ex.Message);
            }
        }

        /// <summary>
        /// Only the month picker is wired to this handler. Changing just the year does not refresh
        /// the suggested file paths.
        /// </summary>
        private void MeslookUpEdit_EditValueChanged(object sender, EventArgs e)
        {
            PreloadFilesFromDefaultPath();            
        }
        #endregion
        #region Custum Events

        private void CatalogobuttonEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {            
            // ObtenerArchivoXLS returns an empty string when the dialog is cancelled, so
            // cancelling clears a path that was already chosen.
            CatalogobuttonEdit.Text = ObtenerArchivoXLS();
        }        

        private void BalanzabuttonEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            BalanzabuttonEdit.Text = ObtenerArchivoXLS();
        }

        /// <summary>
        /// Asks CLS_ContabilidadElectronicaBAL to produce the example balance layout. It uses the
        /// application's startup folder as its base path.
        /// </summary>
        private void BalanzasimpleButton_Click(object sender, EventArgs e)
        {      
            CLS_ContabilidadElectronicaBAL eContaBAL = new CLS_ContabilidadElectronicaBAL();
            eContaBAL.ApplicationPath = Application.StartupPath;
            eContaBAL.FormatoExcelLayout("Balanza");
        }

        private void CatalogosimpleButton_Click(object sender, EventArgs e)
        {
            CLS_ContabilidadElectronicaBAL eContaBAL = new CLS_ContabilidadElectronicaBAL();
            eContaBAL.ApplicationPath = Application.StartupPath;
            eContaBAL.FormatoExcelLayout("Catalogo");
        }

        /// <summary>
        /// Clears the three message strings before running, so that messages from an earlier import
        /// cannot block saving or show up again.
        /// </summary>
        private void ImportbarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            msjeCatalogo = "";
            msjeBalanza = "";
            msjePolizas = "";

            this.Cursor = Cursors.WaitCursor;            

            try
            {
                // At least one file box must be filled. Each importer skips itself when its own
                // box is empty, so a single file can be imported alone.
                if (string.IsNullOrEmpty(CatalogobuttonEdit.Text)
                    && string.IsNullOrEmpty(BalanzabuttonEdit.Text))
                {
                    MessageBox.Show("No se ha indicado ninguno de los 2 Archivos Excel (XLS) para Importar.", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                ExecuteImportProcess();
                
                // The message dialog opens even when a step returned early or failed, because
                // those steps report their errors themselves and leave the strings as they were.
                ImportMessagesForm frmMessageComponent = new ImportMessagesForm();
                frmMessageComponent.msjeCatalogo = msjeCatalogo;
                frmMessageComponent.msjeBalanza = msjeBalanza;
                frmMessageComponent.msjePolizas = msjePolizas;
                DialogResult dResult = frmMessageComponent.ShowDialog();
            }
            catch (Exception ex)
            {
                MessageBox.Show("btnLayoutsXLScontanet_ItemClick: " + ex.Message);
            }
            finally
            {
                // Restores the cursor and clears the progress text that the importers set for each
                // row, whether the import succeeded or not.
                this.Cursor = Cursors.Default;
                SetProgramMessage("");
            }
        }
        #endregion

        #region Methods

        /// <summary>
        /// Returns the chosen path, or an empty string when the user cancels or an exception
        /// occurs.
        /// </summary>
        private string ObtenerArchivoXLS()
        {
            string selectedFilePath = "";

            try
            {
                using (OpenFileDialog eFileOpenDialog = new OpenFileDialog())
                {
                    eFileOpenDialog.Title = "Open File Dialog";

                    if (ConfigGralContaNETinfo != null && ConfigGralContaNETinfo.PathArchivosXML.Trim() != String.Empty)
                        eFileOpenDialog.InitialDirectory = Funciones.mod_path_(ConfigGralContaNETinfo.PathArchivosXML.Trim());
                    else
                        eFileOpenDialog.InitialDirectory = Environment.CurrentDirectory;

                    eFileOpenDialog.Filter = "XLS files (*.XLS)|*.XLS|All files (*.*)|*.*";
                    // The last assignment wins. The dialog opens in PathImport when that is set,
                    // and otherwise in the current directory.
                    eFileOpenDialog.InitialDirectory = ((!string.IsNullOrEmpty(ConfigGralContaNETinfo.PathImport)) ? ConfigGralContaNETinfo.PathImport.ToString().Trim() : Environment.CurrentDirectory);
                    eFileOpenDialog.Filter = "XLS files (*.XLS, *.CSV, *.TXT)|*.XLS; *.CSV; *.TXT|All files (*.*)|*.*";

                    // The dialog's filter accepts XLS, CSV and TXT. Later processing treats only a
                    // ".csv" extension as CSV, and any other extension goes to the Excel reader.
                    if (eFileOpenDialog.ShowDialog() == DialogResult.OK)                    
                        selectedFilePath = eFileOpenDialog.FileName;
                }
            }
            catch (Exception ex1)
            {
                MessageBox.Show("ObtenerArchivoXLS: " + ex1.Message);
            }

            return selectedFilePath;
        }

        #region Trabajo sobre la hoja XLS
        //METODO PARA PROCESAR ARCHIVO ETAPA:CATALOGO DE CUENTAS
        private void ProcesaArchivoCatalogoCuentas()
        {            
            // Used only for rows whose CodigoAgrupSAT cell is empty, to look up a grouping code
            // from the account number.
            CLS_CatalogoSAT_BAL iCatalogoSAT = new CLS_CatalogoSAT_BAL();
            CLS_CodAgrupadorCuentasSAT_BAL IAgrupadorSATBAL = new CLS_CodAgrupadorCuentasSAT_BAL();

            //Columna: DescripciónCuenta/DescripcionCuenta.
            string columName = string.Empty;

            // Loads the table of SAT grouping codes once, before the loop. Each row that supplies
            // its own code is checked against this table.
            DataTable dtAgrSAT = IAgrupadorSATBAL.GetSimpleHelpTable();
            DataTable dtHeaderExcel = null;

                    // Any exception inside this block ends the whole catalog import after a
                    // message box. Because eTableSAT.Update is never reached, nothing from this
                    // file is saved.
                    try
                    {
                        if (!string.IsNullOrEmpty(CatalogobuttonEdit.Text))
                        {                            
                            // The extension is taken from the last dot and compared without regard
                            // to case. A path with no dot makes Substring throw, which ends up in
                            // the catch.
                            string typeFileImportCatalog = CatalogobuttonEdit.Text.Substring(CatalogobuttonEdit.Text.LastIndexOf(".")).ToLower();

                            DataSet dsCatalogTypeFile = null;

                            if (typeFileImportCatalog.ToLower() == ".csv")
                            {
                                dsCatalogTypeFile = GetExcelDataFromCSVFileCuentas(CatalogobuttonEdit.Text);
                            }
                            else
                            {
                                // Only the first table of the returned DataSet is used further
                                // down.
                                dsCatalogTypeFile = CLS_Excel.GetExcelData(CatalogobuttonEdit.Text);
                            }

                            if (dsCatalogTypeFile == null)
                            {
                                MessageBox.Show("No se pudo leer el Archivo de Excel de Catálogo de Cuentas." + Environment.NewLine + "Proceso no llevado a cabo.", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                return;
                            }

                            dtHeaderExcel = dsCatalogTypeFile.Tables[0];

                            // Accepts either the accented or the unaccented header for the
                            // description column. The CSV reader always produces the unaccented
                            // one.
                            if (dtHeaderExcel.Columns.Contains("DescripciónCuenta"))
                            {
                                columName = "DescripciónCuenta";
                            }
                            else
                            {
                                columName = "DescripcionCuenta";
                            }

                            CLS_BookDataset eTableSAT = null;
                            // Loads the rows already stored for the selected month and year. The
                            // filter is built from the picker values, and num_doc > 0 limits it to
                            // saved documents.
                            eTableSAT = new CLS_BookDataset("ContaNET_CatalogoSAT", "MesPeriodo= " + MeslookUpEdit.EditValue?.ToString() + " AND AnioPeriodo=" + AniolookUpEdit.EditValue?.ToString() + " AND num_doc > 0");

                            // If rows exist, answering No stops the catalog import with
                            // msjeCatalogo still empty. Answering Yes marks every stored row as
                            // deleted, and that deletion is saved together with the new rows by
                            // Update, only if no problems are found.
                            if (eTableSAT.HeaderTable.Rows.Count > 0)
                                if (MessageBox.Show("CATÁLOGO: Ya existe información previamente importada para el periodo seleccionado: Mes: " + MeslookUpEdit.EditValue?.ToString() + " y Anio: " + AniolookUpEdit.EditValue?.ToString() + ". ¿Desea continuar?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
                                {
                                    foreach (System.Data.DataRow Row in eTableSAT.HeaderTable.Rows)
                                        Row.Delete();
                                }
                                else
                                {
                                    return;
                                }

                            //Se remueve columna del Excel [TotalCuentas].
                            string[] columnsToRemove = new string[1];
                            columnsToRemove[0] = "TotalCuentas";
                            // TotalCuentas is removed before the column count is checked. A
                            // catalog CSV, which has ten columns, therefore reaches the check with
                            // the nine it must have.
                            RemoveColumnByName(columnsToRemove, dtHeaderExcel);

                            // A wrong column count only records a message. The rows are still
                            // validated, but because the message is not empty the book is not
                            // saved.
                            if (dtHeaderExcel.Columns.Count != 9)
                            {
                                msjeCatalogo = "El archivo tiene " + dtHeaderExcel.Columns.Count.ToString() + " columnas, y debe tener 9 columnas.";
                            }

                            // Starts at 2 because row 1 of the sheet is the header. The counter
                            // goes up only for rows that pass ValidateRow, so a blank row in the
                            // middle of the sheet shifts the numbers reported for later rows.
                            int reng = 2;

                            foreach (DataRow insRow in dtHeaderExcel.Rows)
                            {
                                if (ValidateRow(insRow))
                                {
                                    SetProgramMessage(String.Format("Validando Renglon {0}", reng));

                                    // All checks on a row run and each failure adds its own
                                    // message, so one row can report several problems.
                                    if (insRow["VersionDocumentoSAT"].ToString().Trim() != VersionXML)
                                        msjeCatalogo += MensajeValidacion(reng, "Columna VersionDocumentoSAT no coincide con: " + VersionXML);
                                    if (insRow["RFCcontribuyente"].ToString().Trim() != RFCcliente)
                                        msjeCatalogo += MensajeValidacion(reng, "Columna RFCcontribuyente no coincide con: " + RFCcliente);   
                                    // The month is compared as a number, so a file month of "03"
                                    // matches a selected month of "3".
                                    int mesArchivo;
                                    if (!int.TryParse(insRow["MesPeriodo"].ToString().Trim(), out mesArchivo) || mesArchivo != Convert.ToInt32(MeslookUpEdit.EditValue.ToString().Trim()))
                                        msjeCatalogo += MensajeValidacion(reng, "Columna MesPeriodo no coincide con: " + MeslookUpEdit.EditValue?.ToString());
                                    if (insRow["AnioPeriodo"].ToString().Trim() != AniolookUpEdit.EditValue.ToString().Trim())
                                        msjeCatalogo += MensajeValidacion(reng, "Columna AnioPeriodo no coincide con: " + AniolookUpEdit.EditValue?.ToString());
                                    // Reads the description through the header name chosen
                                    // earlier, which is either the accented or the unaccented
                                    // form.
                                    if (string.IsNullOrEmpty(insRow[columName].ToString().Trim()))
                                        msjeCatalogo += MensajeValidacion(reng, "El campo DescripciónCuenta es obligatorio.");

                                    if (string.IsNullOrEmpty(insRow["NumCuenta"].ToString().Trim()))
                                        msjeCatalogo += MensajeValidacion(reng, "El campo NumCta es obligatorio.");

                                    if (string.IsNullOrEmpty(insRow["NivelCuenta"].ToString().Trim()))
                                        msjeCatalogo += MensajeValidacion(reng, "El campo NivelCuenta es obligatorio.");

                                    // The account nature must be exactly "A" or "D" after
                                    // trimming. Lowercase letters are rejected.
                                    if (insRow["NaturalezaCuenta"].ToString().Trim() != "A" & insRow["NaturalezaCuenta"].ToString().Trim() != "D")
                                        msjeCatalogo += MensajeValidacion(reng, "Columna NaturalezaCuenta debe ser 'A' o 'D'");


                                    // An empty grouping code is filled in from the account number
                                    // before the row is copied. The code is not validated against
                                    // the SAT table in this case.
                                    if (string.IsNullOrEmpty(insRow["CodigoAgrupSAT"].ToString().Trim()))
                                    {
                                            string numCta = insRow["NumCuenta"].ToString().Trim();

                                            if (!string.IsNullOrEmpty(insRow["MesPeriodo"].ToString()))
                                            {
                                                // Both period cells must convert to integers, or the
                                                // exception ends the catalog import through the
                                                // outer catch.
                                                int numMesPeriodo = Convert.ToInt32(insRow["MesPeriodo"]);
                                                int numAnioPeriodo = Convert.ToInt32(insRow["AnioPeriodo"]);

                                                // For January the lookup uses the previous year, so
                                                // month 1 of year N searches with year N-1. Every
                                                // other month keeps its own year.
                                                if (numMesPeriodo == 1)//Si es enero se toma el año anterior
                                                    numAnioPeriodo = numAnioPeriodo - 1;

                                                insRow["CodigoAgrupSAT"] = iCatalogoSAT.GetCodigoAgrupByNumCta(numCta, numMesPeriodo.ToString(), numAnioPeriodo);
                                            }
                                    }
                                    else
                                    {
                                        string codAgrupSAT = insRow["CodigoAgrupSAT"].ToString().Trim();
                                        DataRow[] rowsAgrSAT = dtAgrSAT.Select(string.Format("Convert(TRIM(CodigoAgrupadorSAT), 'System.Double') = '{0}'", Convert.ToDouble(codAgrupSAT)));

                                        if (rowsAgrSAT == null || rowsAgrSAT.Length == 0)
                                            msjeCatalogo += MensajeValidacion(reng, string.Format("El campo CodigoAgrupSAT con valor : {0} no pertenece a un valor valido por el SAT.", codAgrupSAT));
                                    }

                                    // Incremented after the checks and before the row is built, so
                                    // messages for the row carry its own number.
                                    reng++;

                                    DataRow Row = null;

                                    // New rows go into the same table as the stored rows for the
                                    // period. A single Update then writes the deletions and the
                                    // inserts.
                                    Row = eTableSAT.HeaderTable.NewRow();
                                    Row["VersionDocumentoSAT"] = insRow["VersionDocumentoSAT"].ToString().Trim();
                                    Row["RFCcontribuyente"] = insRow["RFCcontribuyente"].ToString().Trim();
                                    Row["MesPeriodo"] = insRow["MesPeriodo"].ToString().Trim();
                                    Row["AnioPeriodo"] = insRow["AnioPeriodo"].ToString().Trim();
                                    Row["CodigoAgrupSAT"] = insRow["CodigoAgrupSAT"].ToString().Trim();
                                    Row["NumCuenta"] = insRow["NumCuenta"].ToString().Trim();
                                    Row["DescripcionCuenta"] = insRow[columName].ToString().Trim();
                                    // An empty level is stored as 0, although an empty level has
                                    // already added a message above. A level that is not numeric
                                    // throws and ends the import.
                                    Row["NivelCuenta"] = (string.IsNullOrEmpty(insRow["NivelCuenta"].ToString().Trim()) ? 0 : Convert.ToInt32(insRow["NivelCuenta"].ToString().Trim()));                                    
                                    Row["Naturaleza"] = insRow["NaturalezaCuenta"].ToString().Trim();


                                    eTableSAT.HeaderTable.Rows.Add(Row);
                                }
                            }

                            // Saving depends only on the message string being empty. Even one
                            // message, including the column count one, leaves both the old and the
                            // new rows unsaved.
                            if (string.IsNullOrEmpty(msjeCatalogo))
                            {
                                eTableSAT.Update();
                                msjeCatalogo = "Archivo de CATÁLOGO DE CUENTAS procesado correctamente.";
                            }
                        }
                    }
                    catch (Exception onea)
                    {
                        MessageBox.Show("ProcesaArchivoCatalogoCuentas: " + onea.Message);
                    }
        }

        //METODO PARA PROCESAR ARCHIVO ETAPA:BALANZA DE COMPROBACIÓN        
        private void ProcesaArchivoBalanza()
        {
            DataTable dtHeaderExcel = null;

            // Running totals of the parsed Cargos and Creditos values, used for the balance check
            // after the loop.
            decimal sumTotalCargos = decimal.Zero;
            decimal sumTotalCreditos = decimal.Zero;

                    try
                    {
                        if (!string.IsNullOrEmpty(BalanzabuttonEdit.Text))
                        {    
                            string typeFileImportBalance = BalanzabuttonEdit.Text.Substring(BalanzabuttonEdit.Text.LastIndexOf(".")).ToLower();

                            DataSet dsBalanceTypeFile = null;

                            if (typeFileImportBalance.ToLower() == ".csv")
                            {
                                dsBalanceTypeFile = GetExcelDataFromCSVFileBalanza(BalanzabuttonEdit.Text);
                            }
                            else
                            {
                                dsBalanceTypeFile = CLS_Excel.GetExcelData(BalanzabuttonEdit.Text);
                            }

                            if(dsBalanceTypeFile == null)
                            {
                                MessageBox.Show("No se pudo leer el Archivo de Excel de Balanza de Comprobación." + Environment.NewLine + "Proceso no llevado a cabo.", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                return;
                            }

                            dtHeaderExcel = dsBalanceTypeFile.Tables[0];

                            CLS_BookDataset eTableSAT = null;
                            eTableSAT = new CLS_BookDataset("ContaNET_BalanzaSAT", "MesPeriodo= " + MeslookUpEdit.EditValue?.ToString() + " AND AnioPeriodo=" + AniolookUpEdit.EditValue?.ToString() + " AND num_doc > 0");

                            // Works the same as in the catalog. No returns with msjeBalanza empty,
                            // and Yes marks the stored rows deleted pending a successful Update.
                            if (eTableSAT.HeaderTable.Rows.Count > 0)
                                if (MessageBox.Show("BALANZA: Ya existe información previamente importada para el periodo seleccionado: Mes: " + MeslookUpEdit.EditValue?.ToString() + " y Anio: " + AniolookUpEdit.EditValue?.ToString() + ". ¿Desea continuar?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
                                {
                                    foreach (System.Data.DataRow Row in eTableSAT.HeaderTable.Rows)
                                        Row.Delete();
                                }
                                else
                                {
                                    return;
                                }


                            string[] columnsToRemove = new string[1];
                            columnsToRemove[0] = "TotalCuentas";
                            // After TotalCuentas is removed, a balance CSV, which has ten columns,
                            // is left with nine.
                            RemoveColumnByName(columnsToRemove, dtHeaderExcel);
                               
                            // Only more than twelve columns records a message. Fewer columns are
                            // not rejected here, but a missing named column throws later when it
                            // is read.
                            if (dtHeaderExcel.Columns.Count > 12)
                            {
                                msjeBalanza = "El archivo tiene " + dtHeaderExcel.Columns.Count.ToString() + " columnas, y debe tener 10 columnas.";
                            }


                            //Se agregan columnas si no existen: [TipoEnvio] y [FechaModBal].
                            if (CONFIG.LicenseSerial == "XXXX-XXXX-XXXX-0001" || CONFIG.LicenseSerial == "XXXX-XXXX-XXXX-0002" || CONFIG.LicenseSerial == "XXXX-XXXX-XXXX-0003")
                            {
                                if (!dtHeaderExcel.Columns.Contains("TipoEnvio"))
                                    dtHeaderExcel.Columns.Add("TipoEnvio");

                                if (!dtHeaderExcel.Columns.Contains("FechaModBal"))
                                    dtHeaderExcel.Columns.Add("FechaModBal");
                            }
                            

                            // Same numbering rule as the catalog: the first data row is 2, and
                            // blank rows do not advance the counter.
                            int reng = 2;

                            foreach (DataRow insRow in dtHeaderExcel.Rows)
                            {
                                if (ValidateRow(insRow))
                                {
                                    SetProgramMessage(String.Format("Validando Renglon {0}", reng));

                                    if (insRow["VersionDocumentoSAT"].ToString().Trim() != VersionXML)
                                        msjeBalanza += MensajeValidacion(reng, "Columna VersionDocumentoSAT no coincide con: " + VersionXML);

                                    if (insRow["RFCcontribuyente"].ToString().Trim() != RFCcliente)
                                        msjeBalanza += MensajeValidacion(reng, "Columna RFCcontribuyente no coincide con: " + RFCcliente);

                                    // The month is compared as an integer here, so "03" in the
                                    // file matches month 3. The catalog compares the month
                                    // numerically as well.
                                    if (Convert.ToInt32(insRow["MesPeriodo"].ToString().Trim()) != Convert.ToInt32(MeslookUpEdit.EditValue.ToString().Trim()))
                                        msjeBalanza += MensajeValidacion(reng, "Columna MesPeriodo no coincide con: " + MeslookUpEdit.EditValue?.ToString() + " " + insRow["MesPeriodo"].ToString().Trim());

                                    if (insRow["AnioPeriodo"].ToString().Trim() != AniolookUpEdit.EditValue.ToString().Trim())
                                        msjeBalanza += MensajeValidacion(reng, "Columna AnioPeriodo no coincide con: " + AniolookUpEdit.EditValue?.ToString());

                                        //Si TipoEnvio viene vacío, se inserta como default la letra 'N'
			                            if (dtHeaderExcel.Columns.Contains("TipoEnvio") 
                                            && string.IsNullOrEmpty(insRow["TipoEnvio"].ToString().Trim()))
			                            {
                                            if (CONFIG.LicenseSerial == "XXXX-XXXX-XXXX-0001" || CONFIG.LicenseSerial == "XXXX-XXXX-XXXX-0002" || CONFIG.LicenseSerial == "XXXX-XXXX-XXXX-0003")
                                                insRow["TipoEnvio"] = "N";
                                            else
                                                msjeBalanza += MensajeValidacion(reng, "Columna TipoEnvio no debe estar vacío.");
                                        }


                                    if (string.IsNullOrEmpty(insRow["NumCuenta"].ToString().Trim()))
                                        msjeBalanza += MensajeValidacion(reng, "Columna NumCuenta no debe estar vacío.");

                                    if (string.IsNullOrEmpty(insRow["SaldoInicial"].ToString().Trim()))
                                        msjeBalanza += MensajeValidacion(reng, "Columna SaldoInicial no debe estar vacío.");

                                    if (string.IsNullOrEmpty(insRow["Cargos"].ToString().Trim()))
                                        msjeBalanza += MensajeValidacion(reng, "Columna Cargos no debe estar vacío.");

                                    if (string.IsNullOrEmpty(insRow["Creditos"].ToString().Trim()))
                                        msjeBalanza += MensajeValidacion(reng, "Columna Creditos no debe estar vacío.");

                                    if (string.IsNullOrEmpty(insRow["SaldoFinal"].ToString().Trim()))
                                        msjeBalanza += MensajeValidacion(reng, "Columna SaldoFinal no debe estar vacío.");

                                    if (string.IsNullOrEmpty(insRow["Cargos"].ToString().Trim()))
                                        msjeBalanza += MensajeValidacion(reng, "Columna Cargos no debe estar vacío.");

                                    if (string.IsNullOrEmpty(insRow["Creditos"].ToString().Trim()))
                                        msjeBalanza += MensajeValidacion(reng, "Columna Creditos no debe estar vacío.");

                                    // The totals add the cell values rounded to 2 decimals. A
                                    // value in parentheses such as "(150.00)" is summed as a
                                    // negative, using the same replacement as below. A throw
                                    // aborts the whole balance import through the outer catch.
                                    sumTotalCargos += (string.IsNullOrEmpty(insRow["Cargos"].ToString()) ? 0 : Math.Round(Convert.ToDecimal(insRow["Cargos"].ToString().Trim().Replace("(", "-").Replace(")", "")), 2));
                                    sumTotalCreditos += (string.IsNullOrEmpty(insRow["Creditos"].ToString()) ? 0 : Math.Round(Convert.ToDecimal(insRow["Creditos"].ToString().Trim().Replace("(", "-").Replace(")", "")), 2));


                                    reng++;

                                    DataRow Row = null;

                                    Row = eTableSAT.HeaderTable.NewRow();
                                    Row["VersionDocumentoSAT"] = insRow["VersionDocumentoSAT"].ToString().Trim();
                                    Row["RFCcontribuyente"] = insRow["RFCcontribuyente"].ToString().Trim();
                                    Row["MesPeriodo"] = insRow["MesPeriodo"].ToString().Trim();
                                    Row["AnioPeriodo"] = insRow["AnioPeriodo"].ToString().Trim();

                                    if (dtHeaderExcel.Columns.Contains("TipoEnvio"))
                                        Row["TipoEnvio"] = insRow["TipoEnvio"].ToString().Trim();

                                    // The modification date is copied only when the cell has a
                                    // value. A value that cannot be read as a date throws and ends
                                    // the import.
                                    if(dtHeaderExcel.Columns.Contains("FechaModBal") && !string.IsNullOrEmpty(insRow["FechaModBal"].ToString().Trim()))
                                        Row["FechaModBal"] = Convert.ToDateTime(insRow["FechaModBal"]);

                                    Row["NumCuenta"] = insRow["NumCuenta"].ToString().Trim();
                                    // The amounts are stored as text with parentheses turned into
                                    // a minus sign, so "(150.00)" is saved as "-150.00".
                                    Row["SaldoInicial"] = insRow["SaldoInicial"].ToString().Trim().Replace("(", "-").Replace(")", "");
                                    Row["Cargos"] = insRow["Cargos"].ToString().Trim().Replace("(", "-").Replace(")", "");
                                    Row["Creditos"] = insRow["Creditos"].ToString().Trim().Replace("(", "-").Replace(")", "");
                                    Row["SaldoFinal"] = insRow["SaldoFinal"].ToString().Trim().Replace("(", "-").Replace(")", "");

                                    eTableSAT.HeaderTable.Rows.Add(Row);
                                }
                            }

                            //Se valida que la diferencia entre Cargos y Creditos no exceda $1.00
                            if (Math.Abs(Math.Round(sumTotalCargos - sumTotalCreditos, 2)) > Decimal.Parse("1"))
                            {
                                if (MessageBox.Show("La suma de las Columnas de Cargos y Creditos no coinciden: " +
                                    "[Cargos=" + sumTotalCargos.ToString("c") + "] y [Creditos=" + sumTotalCreditos.ToString("c") + "].\n\n" +
                                    " ¿Aun así desea continuar?", "Pregunta", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                                {
                                    msjeBalanza += MensajeValidacion(0, "La suma de las Columnas de Cargos y Creditos no coinciden: " +
                                        "[Cargos=" + sumTotalCargos.ToString("c") + "] y [Creditos=" + sumTotalCreditos.ToString("c") + "]");
                                }
                            }
                            
                            if(string.IsNullOrEmpty(msjeBalanza))
                            {
                                eTableSAT.Update();
                                msjeBalanza = "Archivo de BALANZA DE COMPROBACIÓN procesado correctamente.";
                            }
                        }
                    }
                    catch (Exception onea)
                    {
                        MessageBox.Show("ProcesaArchivoBalanza: " + onea.Message);
                    }                
        }

        /// <summary>
        /// Each message begins with a new line. Row 5 gives "Renglón: 5 Msje: ...", and row 0
        /// leaves out the row label, which suits whole-file messages.
        /// </summary>
        private string MensajeValidacion(int reng, string msje)
        {
            return Environment.NewLine + (reng > 0 ? "Renglón: " + reng.ToString() : "") + " Msje: " + msje;
        }

        /// <summary>
        /// Returns true as soon as any cell has text, and false for a row whose cells are all empty
        /// or DBNull, since DBNull converts to an empty string. A cell with only spaces counts as
        /// filled.
        /// </summary>
        private bool ValidateRow(DataRow row)
        {
            bool returnVal = false;

            foreach (System.Data.DataColumn column in row.Table.Columns)
            {
                if (!string.IsNullOrEmpty(row[column.ColumnName].ToString()))
                {
                    return true;
                }
            }

            return returnVal;
        }

        /// <summary>
        /// Reads a comma-separated file into a table named "Balanza" with ten fixed columns, in the
        /// order shown. Any line that contains the text VersionDocumentoSAT is treated as a header
        /// and skipped.
        /// </summary>
        private DataSet GetExcelDataFromCSVFileBalanza(string FilePath)
        {
            //Obtiene un DataSet de un archivo CSV.
            try
            {
                DataSet dataSet = new DataSet();
                // Uses the system's default encoding, so accented text must be saved in that
                // encoding to be read correctly.
                System.IO.StreamReader sr = new System.IO.StreamReader(FilePath, System.Text.Encoding.Default);
                string textRow = "";

                dataSet.Tables.Add("Balanza");
                dataSet.Tables[0].Columns.Add("VersionDocumentoSAT");
                dataSet.Tables[0].Columns.Add("RFCcontribuyente");
                dataSet.Tables[0].Columns.Add("TotalCuentas");
                dataSet.Tables[0].Columns.Add("MesPeriodo");
                dataSet.Tables[0].Columns.Add("AnioPeriodo");
                dataSet.Tables[0].Columns.Add("NumCuenta");
                dataSet.Tables[0].Columns.Add("SaldoInicial");
                dataSet.Tables[0].Columns.Add("Cargos");
                dataSet.Tables[0].Columns.Add("Creditos");
                dataSet.Tables[0].Columns.Add("SaldoFinal");

                while (!sr.EndOfStream)
                {
                    textRow = sr.ReadLine();

                    if (!textRow.Contains("VersionDocumentoSAT"))
                    {
                        // Fields are split on every comma, so quoted values that contain commas
                        // are not kept together. A line with fewer than ten fields, including an
                        // empty line, throws, and the method returns null.
                        string[] fieldsRow = textRow.Split(',');

                        DataRow rowDynamic = dataSet.Tables[0].NewRow();
                        rowDynamic["VersionDocumentoSAT"] = fieldsRow[0];
                        rowDynamic["RFCcontribuyente"] = fieldsRow[1];
                        rowDynamic["TotalCuentas"] = fieldsRow[2];
                        rowDynamic["MesPeriodo"] = fieldsRow[3];
                        rowDynamic["AnioPeriodo"] = fieldsRow[4];
                        rowDynamic["NumCuenta"] = fieldsRow[5];
                        rowDynamic["SaldoInicial"] = fieldsRow[6];
                        rowDynamic["Cargos"] = fieldsRow[7];
                        rowDynamic["Creditos"] = fieldsRow[8];
                        rowDynamic["SaldoFinal"] = fieldsRow[9];

                        dataSet.Tables[0].Rows.Add(rowDynamic);
                    }
                }

                return dataSet;
            }
            catch (Exception)
            {
                // Any read or parse failure returns null. The caller then tells the user the file
                // could not be read and skips the balance.
                return null;
            }
        }

        /// <summary>
        /// Works like GetExcelDataFromCSVFileBalanza but fills the catalog's ten columns, ending
        /// with CodigoAgrupSAT, NumCuenta, DescripcionCuenta, NivelCuenta and NaturalezaCuenta, in
        /// a table named "Cuentas".
        /// </summary>
        private DataSet GetExcelDataFromCSVFileCuentas(string FilePath)
        {
            try
            {
                DataSet dataSet = new DataSet();
                System.IO.StreamReader sr = new System.IO.StreamReader(FilePath, System.Text.Encoding.Default);
                string textRow = "";

                dataSet.Tables.Add("Cuentas");
                dataSet.Tables[0].Columns.Add("VersionDocumentoSAT");
                dataSet.Tables[0].Columns.Add("RFCcontribuyente");
                dataSet.Tables[0].Columns.Add("TotalCuentas");
                dataSet.Tables[0].Columns.Add("MesPeriodo");
                dataSet.Tables[0].Columns.Add("AnioPeriodo");
                dataSet.Tables[0].Columns.Add("CodigoAgrupSAT");
                dataSet.Tables[0].Columns.Add("NumCuenta");
                dataSet.Tables[0].Columns.Add("DescripcionCuenta");
                dataSet.Tables[0].Columns.Add("NivelCuenta");
                dataSet.Tables[0].Columns.Add("NaturalezaCuenta");

                while (!sr.EndOfStream)
                {
                    textRow = sr.ReadLine();

                    if (!textRow.Contains("VersionDocumentoSAT"))
                    {
                        string[] fieldsRow = textRow.Split(',');

                        DataRow rowDynamic = dataSet.Tables[0].NewRow();
                        rowDynamic["VersionDocumentoSAT"] = fieldsRow[0];
                        rowDynamic["RFCcontribuyente"] = fieldsRow[1];
                        rowDynamic["TotalCuentas"] = fieldsRow[2];
                        rowDynamic["MesPeriodo"] = fieldsRow[3];
                        rowDynamic["AnioPeriodo"] = fieldsRow[4];
                        rowDynamic["CodigoAgrupSAT"] = fieldsRow[5];
                        rowDynamic["NumCuenta"] = fieldsRow[6];
                        rowDynamic["DescripcionCuenta"] = fieldsRow[7];
                        rowDynamic["NivelCuenta"] = fieldsRow[8];
                        rowDynamic["NaturalezaCuenta"] = fieldsRow[9];                        

                        dataSet.Tables[0].Rows.Add(rowDynamic);
                    }
                }

                return dataSet;
            }
            catch (Exception)
            {
                // A null result makes the catalog importer show its "could not read" message and
                // return.
                return null;
            }            
        }        
        #endregion

        /// <summary>
        /// Chooses what to import from the configured ImportProcess. Exceptions that escape are
        /// caught here and discarded, so the caller still goes on to show the message dialog.
        /// </summary>
        private void ExecuteImportProcess()
        {
            try
            {
                if (ConfigGralContaNETinfo != null)
                {
                    switch (ConfigGralContaNETinfo.ImportProcess)
                    {
                        case ENUM_ImportProcess.sat:
                            {
                                // The catalog is always processed before the balance, and each one
                                // decides for itself whether it saves.
                                ProcesaArchivoCatalogoCuentas();
                                ProcesaArchivoBalanza();

                                CLS_ConvexBAL ipolBal = new CLS_ConvexBAL();

                                // This check runs only after both books have been processed.
                                if (ipolBal.ExistsPoliza(Convert.ToInt32(AniolookUpEdit.EditValue), Convert.ToInt32(MeslookUpEdit.EditValue)))
                                    if (MessageBox.Show("PÓLIZAS: Ya existe información previamente importada para el periodo seleccionado: Mes: " + MeslookUpEdit.EditValue?.ToString() + " y Anio: " + AniolookUpEdit.EditValue?.ToString() + ". ¿Desea continuar?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.No)
                                        break;                                

                                break;
                            }
                        case ENUM_ImportProcess.sordoprivirio:
                            {
                                // This route imports nothing and only shows a warning.
                                MessageBox.Show("PÓLIZAS: Revise su configuración general para importación de Polizas (Cliente Ejemplo)", "Importante", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                break;
                            }
                        case ENUM_ImportProcess.enova:
                            {
                                CLS_IEnovaBAL iEnova = new CLS_IEnovaBAL();

                                // In this route only the catalog goes through the form's own
                                // importer. The balance file is handed to CLS_IEnovaBAL, which
                                // reports into msjeBalanza by reference.
                                ProcesaArchivoCatalogoCuentas();

                                // The replace question is asked only when a balance file is given
                                // and that class reports existing data for the period. Answering
                                // No leaves the switch before the import call.
                                if (!string.IsNullOrEmpty(BalanzabuttonEdit.Text) && iEnova.ExistsBalanza(Convert.ToInt32(AniolookUpEdit.EditValue), Convert.ToInt32(MeslookUpEdit.EditValue)))
                                        if (MessageBox.Show("Balanza: Ya existe información previamente importada para el periodo seleccionado: Mes: " + MeslookUpEdit.EditValue?.ToString() + " y Anio: " + AniolookUpEdit.EditValue?.ToString() + ". ¿Desea continuar?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.No)
                                            break;                                 

                                iEnova.ImportBalanzaXlsFile(BalanzabuttonEdit.Text, Convert.ToInt32(AniolookUpEdit.EditValue), Convert.ToInt32(MeslookUpEdit.EditValue), ref msjeBalanza, false);

                                break;
                            } 
                        default:
                            {
                                // Any other configured process runs the catalog importer and then
                                // the balance importer, without the extra check used by the sat
                                // route.
                                ProcesaArchivoCatalogoCuentas();
                                ProcesaArchivoBalanza();

                                break;
                            }
                    }
                }
            }
            catch (Exception)
            {

            }
        }

		//Metodo para Eliminar Columns de DataTable que No corresponde al MAP SAT.
        private void RemoveColumnByName(string[] columnNames, DataTable DtToRemove)
		 {
		      try
		      {
		          System.Data.DataColumnCollection insColumns = DtToRemove.Columns;
		          
		          foreach (string columnName in columnNames)
		          {
		              if (insColumns.Contains(columnName) && insColumns.CanRemove(insColumns[columnName]))
		                  insColumns.Remove(columnName);
		          }
		      }
		      catch(Exception Ex)
		      {
		          MessageBox.Show(Ex.Message + " No se actualizo información.", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
		      }
		 }
        #endregion

        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.BarButtonItem ImportbarButtonItem;
        internal System.Windows.Forms.ToolTip ToolTip1;
        internal DevExpress.Utils.ImageCollection LargeImageCollection;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.ButtonEdit BalanzabuttonEdit;
        private DevExpress.XtraEditors.ButtonEdit CatalogobuttonEdit;
        private DevExpress.XtraEditors.LookUpEdit AniolookUpEdit;
        private DevExpress.XtraEditors.LookUpEdit MeslookUpEdit;
        private DevExpress.XtraEditors.TextEdit RfctextEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraEditors.SimpleButton BalanzasimpleButton;
        private DevExpress.XtraEditors.SimpleButton CatalogosimpleButton;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem7;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;

        /// <summary>
        /// Disposes the designer's component container, which holds the tooltip and the image
        /// collection, and then lets the base form dispose the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Wires the events this form relies on. The ribbon Import button runs the import, each
        /// file box's button opens the file dialog, each "Ejemplo" button produces a layout, and
        /// the month lookup refreshes the suggested files. The year lookup has no handler. The form
        /// Name set here is the one shown in the status bar on load.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ContaNetAccountingImportForm));
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ImportbarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.ToolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.LargeImageCollection = new DevExpress.Utils.ImageCollection(this.components);
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.BalanzasimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.CatalogosimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.BalanzabuttonEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.CatalogobuttonEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.AniolookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.MeslookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.RfctextEdit = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem7 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem6 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.RibbonControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ClientPanel)).BeginInit();
            this.ClientPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GeneralSmallImageCollection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RepositoryItemProgressBar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LargeImageCollection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BalanzabuttonEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CatalogobuttonEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AniolookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MeslookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RfctextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).BeginInit();
            this.SuspendLayout();
            // 
            // RibbonControl
            // 
            this.RibbonControl.ApplicationButtonImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("RibbonControl.ApplicationButtonImageOptions.Image")));
            this.RibbonControl.ExpandCollapseItem.Id = 0;
            this.RibbonControl.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ImportbarButtonItem});
            this.RibbonControl.LargeImages = this.LargeImageCollection;
            this.RibbonControl.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.RibbonControl.SearchEditItem.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.RibbonControl.SearchEditItem.EditWidth = 150;
            this.RibbonControl.SearchEditItem.Id = -5000;
            this.RibbonControl.SearchEditItem.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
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
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = "Opciones";
            // 
            // ImportbarButtonItem
            // 
            this.ImportbarButtonItem.Caption = "Importar Archivo XLS";
            this.ImportbarButtonItem.Id = 9;
            this.ImportbarButtonItem.ImageOptions.LargeImageIndex = 8;
            this.ImportbarButtonItem.Name = "ImportbarButtonItem";
            this.ImportbarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ImportbarButtonItem_ItemClick);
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
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.BalanzasimpleButton);
            this.layoutControl1.Controls.Add(this.CatalogosimpleButton);
            this.layoutControl1.Controls.Add(this.BalanzabuttonEdit);
            this.layoutControl1.Controls.Add(this.CatalogobuttonEdit);
            this.layoutControl1.Controls.Add(this.AniolookUpEdit);
            this.layoutControl1.Controls.Add(this.MeslookUpEdit);
            this.layoutControl1.Controls.Add(this.RfctextEdit);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(716, 276, 650, 400);
            this.layoutControl1.OptionsView.UseDefaultDragAndDropRendering = false;
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(780, 418);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // BalanzasimpleButton
            // 
            this.BalanzasimpleButton.Location = new System.Drawing.Point(655, 110);
            this.BalanzasimpleButton.Name = "BalanzasimpleButton";
            this.BalanzasimpleButton.Size = new System.Drawing.Size(113, 22);
            this.BalanzasimpleButton.StyleController = this.layoutControl1;
            this.BalanzasimpleButton.TabIndex = 11;
            this.BalanzasimpleButton.Text = "Ejemplo";
            this.BalanzasimpleButton.Click += new System.EventHandler(this.BalanzasimpleButton_Click);
            // 
            // CatalogosimpleButton
            // 
            this.CatalogosimpleButton.Location = new System.Drawing.Point(655, 84);
            this.CatalogosimpleButton.Name = "CatalogosimpleButton";
            this.CatalogosimpleButton.Size = new System.Drawing.Size(113, 22);
            this.CatalogosimpleButton.StyleController = this.layoutControl1;
            this.CatalogosimpleButton.TabIndex = 10;
            this.CatalogosimpleButton.Text = "Ejemplo";
            this.CatalogosimpleButton.Click += new System.EventHandler(this.CatalogosimpleButton_Click);
            // 
            // BalanzabuttonEdit
            // 
            this.BalanzabuttonEdit.Location = new System.Drawing.Point(189, 110);
            this.BalanzabuttonEdit.MenuManager = this.RibbonControl;
            this.BalanzabuttonEdit.Name = "BalanzabuttonEdit";
            this.BalanzabuttonEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.BalanzabuttonEdit.Size = new System.Drawing.Size(434, 20);
            this.BalanzabuttonEdit.StyleController = this.layoutControl1;
            this.BalanzabuttonEdit.TabIndex = 8;
            this.BalanzabuttonEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.BalanzabuttonEdit_ButtonClick);
            // 
            // CatalogobuttonEdit
            // 
            this.CatalogobuttonEdit.Location = new System.Drawing.Point(189, 84);
            this.CatalogobuttonEdit.MenuManager = this.RibbonControl;
            this.CatalogobuttonEdit.Name = "CatalogobuttonEdit";
            this.CatalogobuttonEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.CatalogobuttonEdit.Size = new System.Drawing.Size(434, 20);
            this.CatalogobuttonEdit.StyleController = this.layoutControl1;
            this.CatalogobuttonEdit.TabIndex = 7;
            this.CatalogobuttonEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.CatalogobuttonEdit_ButtonClick);
            // 
            // AniolookUpEdit
            // 
            this.AniolookUpEdit.Location = new System.Drawing.Point(189, 36);
            this.AniolookUpEdit.MenuManager = this.RibbonControl;
            this.AniolookUpEdit.Name = "AniolookUpEdit";
            this.AniolookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.AniolookUpEdit.Size = new System.Drawing.Size(194, 20);
            this.AniolookUpEdit.StyleController = this.layoutControl1;
            this.AniolookUpEdit.TabIndex = 6;
            // 
            // MeslookUpEdit
            // 
            this.MeslookUpEdit.Location = new System.Drawing.Point(189, 60);
            this.MeslookUpEdit.MenuManager = this.RibbonControl;
            this.MeslookUpEdit.Name = "MeslookUpEdit";
            this.MeslookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.MeslookUpEdit.Size = new System.Drawing.Size(194, 20);
            this.MeslookUpEdit.StyleController = this.layoutControl1;
            this.MeslookUpEdit.TabIndex = 5;
            this.MeslookUpEdit.EditValueChanged += new System.EventHandler(this.MeslookUpEdit_EditValueChanged);
            // 
            // RfctextEdit
            // 
            this.RfctextEdit.Location = new System.Drawing.Point(189, 12);
            this.RfctextEdit.MenuManager = this.RibbonControl;
            this.RfctextEdit.Name = "RfctextEdit";
            this.RfctextEdit.Size = new System.Drawing.Size(194, 20);
            this.RfctextEdit.StyleController = this.layoutControl1;
            this.RfctextEdit.TabIndex = 4;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2,
            this.layoutControlItem1,
            this.layoutControlItem3,
            this.layoutControlItem4,
            this.layoutControlItem5,
            this.emptySpaceItem2,
            this.emptySpaceItem3,
            this.emptySpaceItem4,
            this.emptySpaceItem1,
            this.layoutControlItem7,
            this.layoutControlItem8,
            this.emptySpaceItem7,
            this.emptySpaceItem6});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(780, 418);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.MeslookUpEdit;
            this.layoutControlItem2.CustomizationFormText = "Mes Periodo :";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(375, 24);
            this.layoutControlItem2.Text = "Mes Periodo :";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(174, 13);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.RfctextEdit;
            this.layoutControlItem1.CustomizationFormText = "RFC Contribuyente :";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(375, 24);
            this.layoutControlItem1.Text = "RFC Contribuyente :";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(174, 13);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.AniolookUpEdit;
            this.layoutControlItem3.CustomizationFormText = "Añoo Periodo :";
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(375, 24);
            this.layoutControlItem3.Text = "Año Periodo :";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(174, 13);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.CatalogobuttonEdit;
            this.layoutControlItem4.CustomizationFormText = "Archivo XLS Catálogo Cuentas :";
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 72);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(615, 26);
            this.layoutControlItem4.Text = "Archivo XLS Catálogo Cuentas :";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(174, 13);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.BalanzabuttonEdit;
            this.layoutControlItem5.CustomizationFormText = "Archivo XLS Balanza Comprobación :";
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 98);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(615, 26);
            this.layoutControlItem5.Text = "Archivo XLS Balanza Comprobación :";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(174, 13);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 124);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(760, 274);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.CustomizationFormText = "emptySpaceItem3";
            this.emptySpaceItem3.Location = new System.Drawing.Point(375, 24);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(385, 24);
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.CustomizationFormText = "emptySpaceItem4";
            this.emptySpaceItem4.Location = new System.Drawing.Point(375, 48);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(385, 24);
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
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.CatalogosimpleButton;
            this.layoutControlItem7.CustomizationFormText = "layoutControlItem7";
            this.layoutControlItem7.Location = new System.Drawing.Point(643, 72);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(117, 26);
            this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem7.TextVisible = false;
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.BalanzasimpleButton;
            this.layoutControlItem8.CustomizationFormText = "layoutControlItem8";
            this.layoutControlItem8.Location = new System.Drawing.Point(643, 98);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(117, 26);
            this.layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem8.TextVisible = false;
            // 
            // emptySpaceItem7
            // 
            this.emptySpaceItem7.AllowHotTrack = false;
            this.emptySpaceItem7.CustomizationFormText = "emptySpaceItem7";
            this.emptySpaceItem7.Location = new System.Drawing.Point(615, 72);
            this.emptySpaceItem7.Name = "emptySpaceItem7";
            this.emptySpaceItem7.Size = new System.Drawing.Size(28, 26);
            this.emptySpaceItem7.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem6
            // 
            this.emptySpaceItem6.AllowHotTrack = false;
            this.emptySpaceItem6.CustomizationFormText = "emptySpaceItem6";
            this.emptySpaceItem6.Location = new System.Drawing.Point(615, 98);
            this.emptySpaceItem6.Name = "emptySpaceItem6";
            this.emptySpaceItem6.Size = new System.Drawing.Size(28, 26);
            this.emptySpaceItem6.TextSize = new System.Drawing.Size(0, 0);
            // 
            // ContaNetAccountingImportForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(780, 579);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("xCNC110015.IconOptions.Icon")));
            this.Name = "xCNC110015";
            this.Text = "Contabilidad electronica (Cuentas y Balanzas)";
            this.Load += new System.EventHandler(this.ContaNetAccountingImportForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.RibbonControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ClientPanel)).EndInit();
            this.ClientPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GeneralSmallImageCollection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RepositoryItemProgressBar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LargeImageCollection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.BalanzabuttonEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CatalogobuttonEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AniolookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MeslookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RfctextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
	}
}
