/*
 * Imports electronic accounting files for one period into ContaNET books from a ribbon form. Load
 * reads the general configuration, which supplies the client RFC and the expected document
 * version, and fills the year and month lookups. The path editors fill their text from an
 * open-file dialog, and the "Ejemplo" buttons ask CLS_ContabilidadElectronicaBAL for a sample
 * layout. The ribbon Import item resets the shared message fields and calls ExecuteImportProcess,
 * which runs the policies import and shows msjePolizas. Each Procesa method reads its file, asks
 * before replacing earlier data, checks every non-blank row into its message field, and writes to
 * its book only while that message stays empty.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.IO;
using LORVAVEX.MINETRA.Satelites.ConteNET.ContaNetCore.BusinessLayer;
using LORVAVEX.MINETRA.Satelites.ConteNET.ContaNetCore.BusinessLayer.Bulk;
using LORVAVEX.MINETRA.Satelites.ConteNET.ContaNetCore.EntityLayer;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using DevExpress.XtraEditors.DXErrorProvider;
using System.Data;
using LORVAVEX.MINETRA.WinForms;
using LORVAVEX.MINETRA.CoreFoundation.eBook.BusinessLayer.InternalBooks;
using LORVAVEX.MINETRA.CoreFoundation.eBOOK.BusinessLayer;
using LORVAVEX.MINETRA.CoreFoundation.eBOOK.BusinessLayer.InternalBooks;
using LORVAVEX.MINETRA.CoreFoundation.eBook.BusinessLayer;
using LORVAVEX.MINETRA.Satelites.ConteNET.ContaNetCore.EntityLayer.Bulk;
using LORVAVEX.PROCNASA.BusinessLayer;
using LORVAVEX.MINETRA.CoreFoundation.eBook.EntityObjects;

namespace LORVAVEX.MINETRA.Satelites.ContaNET.WinForms.Forms
{
    public partial class ElectronicAccountingImportForm  : eBookGeneralRibbonForm
    {
        #region 'VARIABLES'
        /// <summary>
        /// RFC read from the general configuration in Load. Each imported row's trimmed
        /// RFCcontribuyente must equal it exactly, or a validation message is added.
        /// </summary>
        string RFCcliente = "";
        /// <summary>
        /// Expected VersionDocumentoSAT for every row. It starts as "1.1", and Load sets it to
        /// "1.3" only when the configured version is v1_3; any other enum value keeps the current
        /// value.
        /// </summary>
        string VersionXML = "1.1";


        /// <summary>
        /// Business object used in Load to fetch the general configuration entity.
        /// </summary>
        CLS_GeneralConfigBAL ConfigGralContaNETbal;
        /// <summary>
        /// Configuration loaded in Load and null until then. ObtenerArchivoXLS reads its import
        /// paths, and PreloadFilesFromDefaultPath reads its RFC and XML folder.
        /// </summary>
        CLS_GeneralConfigEntity ConfigGralContaNETinfo;


        /// <summary>
        /// Validation text collected by each import. A Procesa method writes to its book only while
        /// its message is empty, and after a successful write it replaces the message with a
        /// success line. ImportbarButtonItem_ItemClick clears all three before each run.
        /// </summary>
        string msjeCatalogo = "";
        string msjeBalanza = "";
        /// <summary>
        /// This is the only message shown in memoEdit1 after an import, because
        /// ExecuteImportProcess runs only the policies import.
        /// </summary>
        string msjePolizas = "";
        #endregion
        #region 'CONSTRUCTOR'
        /// <summary>
        /// Builds the controls. Configuration and lookup data are loaded later, in the Load
        /// handler.
        /// </summary>
        public ElectronicAccountingImportForm()
        {
            InitializeComponent();
        }
        #endregion
        #region "EVENTOS"
        /// <summary>
        /// The body runs only while bStart is set and clears it at once, so a later Load does not
        /// repeat it. It loads the configuration and closes the form when the configuration is
        /// missing, has an Id that is not positive, or has an empty RFC. It then fills the year and
        /// month lookups and selects the current year and month. Any exception is shown with this
        /// handler's prefix, and the form stays open.
        /// </summary>
        private void ElectronicAccountingImportForm_Load(object sender, EventArgs e)
        {
            if (bStart)
            {
                bStart = false;
                if (bEnableEvents)
                {
                    this.bEnableEvents = false;
                    try
                    {
                        FormNameBarStaticItem.Caption = Name;

                        ConfigGralContaNETbal = new CLS_GeneralConfigBAL();
                        ConfigGralContaNETinfo = ConfigGralContaNETbal.GetEntityObject();
                        // A null entity or an Id of 0 or less counts as no configuration at all,
                        // and the else branch below closes the form.
                        if (ConfigGralContaNETinfo != null && ConfigGralContaNETinfo.Id > 0)
                        {
                            // Close followed by return ends Load at once, so the lookups are never
                            // filled on a form that is closing.
                            if (string.IsNullOrEmpty(ConfigGralContaNETinfo.RFCcliente))
                            {
                                MessageBox.Show("No se ha configurado campo [RFC] Cliente, book [ContaNET_ConfigGral].", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                Close();
                                return;
                            }
                            RFCcliente = ConfigGralContaNETinfo.RFCcliente;
                            RfctextEdit.Text = ConfigGralContaNETinfo.RFCcliente;

                            switch (ConfigGralContaNETinfo.Version)
                            {
                                case ENUM_Version.v1_1:
                                    VersionXML = "1.1";
                                    break;
                                case ENUM_Version.v1_3:
                                    VersionXML = "1.3";
                                    break;
                                default:
                                    break;
                            }
                        }
                        else
                        {
                            MessageBox.Show("No se ha configurado ContaNET, book [ContaNET_ConfigGral].", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            Close();
                            return;
                        }

                        #region ' CARGAR EL CATALOGO DE MESES Y AÑOS'
                        // The year lookup both shows and returns NumeroAnio. Its EditValue is
                        // therefore the year itself, which is put straight into the book filters
                        // and compared with AnioPeriodo.
                        CLS_AniosBAL objAniosBAL = new CLS_AniosBAL();
                        DataTable dtAnios = null;
                        dtAnios = objAniosBAL.GetSimpleHelpTable();
                        AniolookUpEdit.Properties.DataSource = dtAnios;
                        AniolookUpEdit.Properties.DisplayMember = "NumeroAnio";
                        AniolookUpEdit.Properties.ValueMember = "NumeroAnio";

                        // The month lookup shows NombreMes but returns NumeroMes. EditValue is the
                        // month number that the filters and comparisons use, for example 3 rather
                        // than the month's name.
                        CLS_MesesBAL objMesesBAL = new CLS_MesesBAL();
                        DataTable dtMeses = null;
                        dtMeses = objMesesBAL.GetSimpleHelpTable();
                        MeslookUpEdit.Properties.DataSource = dtMeses;
                        MeslookUpEdit.Properties.DisplayMember = "NombreMes";
                        MeslookUpEdit.Properties.ValueMember = "NumeroMes";

                        // Selects the row for the current month number. The table must contain
                        // that row; otherwise indexing rowMes[0] throws and the catch below
                        // reports it.
                        DataRow[] rowMes = dtMeses.Select(string.Format("NumeroMes = {0} ", DateTime.Now.Month));
                        DataRow drMes = rowMes[0];
                        // Both lookups are set through their display text. The year uses the
                        // current year as a string, and the month uses the second column of the
                        // selected row, which GetKeyValueByDisplayValue turns back into the key.
                        AniolookUpEdit.EditValue = AniolookUpEdit.Properties.GetKeyValueByDisplayValue(Convert.ToString(DateTime.Now.Year));
                        MeslookUpEdit.EditValue = MeslookUpEdit.Properties.GetKeyValueByDisplayValue(drMes[1].ToString());
                        #endregion

                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("frmContabilidadElectronicaXLS_Load: " + ex.Message);
                        return;
                    }
                }
            }
        }

        private void MeslookUpEdit_EditValueChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// When the dialog is cancelled, ObtenerArchivoXLS returns an empty string, which clears
        /// any path already in the editor.
        /// </summary>
        private void CatalogobuttonEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            CatalogobuttonEdit.Text = ObtenerArchivoXLS();
        }

        private void BalanzabuttonEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            BalanzabuttonEdit.Text = ObtenerArchivoXLS();
        }

        /// <summary>
        /// The policies editor uses the same picker. ProcesaArchivoPolizas later chooses a reader
        /// from the extension of the path placed here.
        /// </summary>
        private void PolizasbuttonEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            PolizasbuttonEdit.Text = ObtenerArchivoXLS();
        }

        /// <summary>
        /// Asks the business layer for the example layout named "Polizas", with the application
        /// startup folder as its base path. The catalog and balance buttons do the same with
        /// "Catalogo" and "Balanza".
        /// </summary>
        private void PolizassimpleButton_Click(object sender, EventArgs e)
        {
            CLS_ContabilidadElectronicaBAL bal = new CLS_ContabilidadElectronicaBAL();
            bal.ApplicationPath = Application.StartupPath;
            bal.FormatoExcelLayout("Polizas");
        }

        private void BalanzasimpleButton_Click(object sender, EventArgs e)
        {
            CLS_ContabilidadElectronicaBAL bal = new CLS_ContabilidadElectronicaBAL();
            bal.ApplicationPath = Application.StartupPath;
            bal.FormatoExcelLayout("Balanza");
        }

        private void CatalogosimpleButton_Click(object sender, EventArgs e)
        {
            CLS_ContabilidadElectronicaBAL bal = new CLS_ContabilidadElectronicaBAL();
            bal.ApplicationPath = Application.StartupPath;
            bal.FormatoExcelLayout("Catalogo");
        }
        /// <summary>
        /// Resets the three messages and stops when all three path editors are empty. Otherwise it
        /// clears the result box, runs the import and shows the policies message, or a no-action
        /// text when that message stayed empty. The finally block restores the cursor and the
        /// status text, and it also runs on the early return.
        /// </summary>
        private void ImportbarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            msjeCatalogo = "";
            msjeBalanza = "";
            msjePolizas = "";
            this.Cursor = Cursors.WaitCursor;
            try
            {
                // The non-short-circuit & evaluates all three tests. The message appears only when
                // every editor is empty, so a single path is enough to continue.
                if (string.IsNullOrEmpty(CatalogobuttonEdit.Text) & string.IsNullOrEmpty(BalanzabuttonEdit.Text) & string.IsNullOrEmpty(PolizasbuttonEdit.Text))
                {
                    MessageBox.Show("No se ha indicado el archivo para Importar.", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                memoEdit1.Text = string.Empty;

                ExecuteImportProcess();

                // An empty message here means ProcesaArchivoPolizas produced no result text, for
                // example after a declined overwrite prompt, an unreadable file or an empty
                // policies path. A neutral text is shown instead.
                if (string.IsNullOrEmpty(msjePolizas))
                    msjePolizas = "No se realizó ninguna acción.";

                memoEdit1.Text = msjePolizas;
            }
            catch (Exception ex)
            {
                MessageBox.Show("btnLayoutsXLScontanet_ItemClick: " + ex.Message);
                return;
            }
            finally
            {
                this.Cursor = Cursors.Default;
                // Clears the "Validando Renglon" progress text that the import loops leave on the
                // status bar.
                SetProgramMessage("");
            }

        }
        /// <summary>
        /// Shows an open-file dialog and returns the chosen path. It returns an empty string when
        /// the user cancels or when the dialog throws; errors are shown in a message box and not
        /// passed on.
        /// </summary>
        private string ObtenerArchivoXLS()
        {
            string filePath = "";
            try
            {
                using (OpenFileDialog ofd = new OpenFileDialog())
                {
                    ofd.Title = "Open File Dialog";
                    if (ConfigGralContaNETinfo != null && ConfigGralContaNETinfo.PathArchivosXML.Trim() != string.Empty)
                        ofd.InitialDirectory = PROCNASA.Funciones.mod_path_(ConfigGralContaNETinfo.PathArchivosXML.Trim());
                    else
                        ofd.InitialDirectory = Environment.CurrentDirectory;
                    // This is the last assignment before the dialog opens. The dialog starts in
                    // PathImport when that is set, and otherwise in the process's current
                    // directory.
                    ofd.InitialDirectory = !string.IsNullOrEmpty(ConfigGralContaNETinfo.PathImport) ? ConfigGralContaNETinfo.PathImport.ToString().Trim() : Environment.CurrentDirectory;
                    // TXT files are listed first, with an all-files entry after them, so CSV and
                    // Excel files can still be picked through the second entry.
                    ofd.Filter = "TXT files (*.TXT)|*.TXT|All files (*.*)|*.*";
                    if (ofd.ShowDialog() == DialogResult.OK)
                    {
                        filePath = ofd.FileName;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("ObtenerArchivoXLS: " + ex.Message);
            }
            return filePath;
        }
        
        /// <summary>
        /// Reads the catalog file named in CatalogobuttonEdit: CSV files go through the local
        /// reader and anything else through CLS_Excel. It asks before replacing rows already stored
        /// for the selected month and year. It then checks every non-blank row into msjeCatalogo
        /// and stages one row per file row in the ContaNET_CatalogoSAT book. The book is updated
        /// only when no message was produced, so the deletions and the new rows are written
        /// together or not at all.
        /// </summary>
        private void ProcesaArchivoCatalogoCuentas()
        {
            CLS_CatalogoSAT_BAL bal = new CLS_CatalogoSAT_BAL();
            CLS_CodAgrupadorCuentasSAT_BAL codAgrupCtaSATbal = new CLS_CodAgrupadorCuentasSAT_BAL();
            // Table of valid grouping codes, loaded once. The check below uses it for codes that
            // the file itself supplies.
            DataTable dtCodAgrupSAT = codAgrupCtaSATbal.GetSimpleHelpTable();

            string descripcionCuentaColumnName = string.Empty;
            DataTable dtExcelSheet = null;
            try
            {
                #region 'EXCEL XLS'
                if (!string.IsNullOrEmpty(CatalogobuttonEdit.Text))
                {
                    // The extension is taken from the last dot, so "cat.CSV" gives ".csv". A path
                    // without a dot makes LastIndexOf return -1 and Substring throw, and the outer
                    // catch reports it.
                    string ext = CatalogobuttonEdit.Text.Substring(CatalogobuttonEdit.Text.LastIndexOf(".")).ToLower();
                    DataSet datasetExcelFile = null;
                    if (ext.ToLower() == ".csv")
                    {
                        datasetExcelFile = GetExcelDataFromCSVFileCuentas(CatalogobuttonEdit.Text);
                    }
                    else
                    {
                        datasetExcelFile = CLS_Excel.GetExcelData(CatalogobuttonEdit.Text);
                    }

                    // The CSV reader returns null when any line cannot be mapped to its columns.
                    if (datasetExcelFile == null)
                    {
                        MessageBox.Show("No se pudo leer el Archivo de Excel de Catálogo de Cuentas." + Environment.NewLine + "Proceso no llevado a cabo.", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }

                    // Only the first table of the dataset is imported; any other sheet is ignored.
                    dtExcelSheet = datasetExcelFile.Tables[0];
                    // Excel headers may use the accented column name, while the CSV reader always
                    // creates the unaccented one. Both spellings are accepted, and the value is
                    // always stored as DescripcionCuenta.
                    if (dtExcelSheet.Columns.Contains("DescripciónCuenta"))
                    {
                        descripcionCuentaColumnName = "DescripciónCuenta";
                    }
                    else
                    {
                        descripcionCuentaColumnName = "DescripcionCuenta";
                    }
                    CLS_BookDataset ds = null;

                    //check if the data is already present in the DataSet
                    //then ask the user with the form to delete the data
                    //already save previously

                    #region 'BORRAR INF. EN EL BOOK ContaNET_CatalogoSat PARA PERIODO EVALUADO'
                    ds = new CLS_BookDataset("ContaNET_CatalogoSAT", "MesPeriodo= " + MeslookUpEdit.EditValue + " AND AnioPeriodo=" + AniolookUpEdit.EditValue + " AND num_doc > 0");
                    // The book dataset holds only rows for the selected month and year whose
                    // num_doc is positive. Any row here therefore means an earlier import for that
                    // period.
                    if (ds.HeaderTable.Rows.Count > 0)
                    {
                        if (MessageBox.Show("CATÁLOGO: Ya existe información previamente importada para el periodo seleccionado: Mes: " + MeslookUpEdit.EditValue + " y Anio: " + AniolookUpEdit.EditValue + ". ¿Desea continuar?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
                        {
                            //Delete the information previously imported
                            foreach (System.Data.DataRow row in ds.HeaderTable.Rows)
                            {
                                // Delete on a loaded row only marks it as deleted and leaves it in
                                // Rows, so the foreach can keep enumerating. The deletion reaches
                                // storage only when ds.Update runs at the end.
                                row.Delete();
                            }
                        }
                        else
                        {
                            // Declining leaves msjeCatalogo empty and stores nothing.
                            return;
                        }
                    }
                    #endregion

                    #region 'REMOVER COLUMNA TOTAL DE CUENTAS'
                    // TotalCuentas is dropped before the count. The ten columns that the CSV
                    // reader builds become the nine required here.
                    string[] arrColumnsNames = { "TotalCuentas" };
                    RemoveColumnByName(arrColumnsNames, dtExcelSheet);
                    // A wrong column count only records a message. Rows are still checked, but the
                    // non-empty message blocks the update.
                    if (dtExcelSheet.Columns.Count != 9)
                    {
                        msjeCatalogo = "El archivo tiene " + dtExcelSheet.Columns.Count.ToString() + " columnas, y debe tener 9 columnas.";
                    }
                    #endregion

                    // The count covers only non-blank rows. Each message uses the number from
                    // before it is increased, so the first non-blank row is reported as 1.
                    int renglon = 1;
                    foreach (System.Data.DataRow dr in dtExcelSheet.Rows)
                    {
                        // Rows whose cells are all empty are skipped completely: they are neither
                        // checked nor stored.
                        if (ValidateRow(dr))
                        {
                            SetProgramMessage(string.Format("Validando Renglon {0}", renglon));
                            if (dr["VersionDocumentoSAT"].ToString().Trim() != VersionXML)
                                msjeCatalogo += MensajeValidacion(renglon, "Columna VersionDocumentoSAT no coincide con: " + VersionXML);
                            if (dr["RFCcontribuyente"].ToString().Trim() != RFCcliente)
                                msjeCatalogo += MensajeValidacion(renglon, "Columna RFCcontribuyente no coincide con: " + RFCcliente);
                            // The month is compared as a number, so a file month of "03" matches
                            // a selected month of "3".
                            int mesArchivo;
                            if (!int.TryParse(dr["MesPeriodo"].ToString().Trim(), out mesArchivo) || mesArchivo != Convert.ToInt32(MeslookUpEdit.EditValue.ToString().Trim()))
                                msjeCatalogo += MensajeValidacion(renglon, "Columna MesPeriodo no coincide con: " + MeslookUpEdit.EditValue);
                            // Unlike the month, the year is compared as trimmed text. Any
                            // difference in format, such as a trailing ".0" from a spreadsheet
                            // cell, counts as a mismatch.
                            if (dr["AnioPeriodo"].ToString().Trim() != AniolookUpEdit.EditValue.ToString().Trim())
                                msjeCatalogo += MensajeValidacion(renglon, "Columna AnioPeriodo no coincide con: " + AniolookUpEdit.EditValue);
                            if (string.IsNullOrEmpty(dr[descripcionCuentaColumnName].ToString().Trim()))
                                msjeCatalogo += MensajeValidacion(renglon, "El campo DescripciónCuenta es obligatorio.");
                            if (string.IsNullOrEmpty(dr["NumCuenta"].ToString().Trim()))
                                msjeCatalogo += MensajeValidacion(renglon, "El campo NumCta es obligatorio.");
                            if (string.IsNullOrEmpty(dr["NivelCuenta"].ToString().Trim()))
                                msjeCatalogo += MensajeValidacion(renglon, "El campo NivelCuenta es obligatorio.");
                            // Only the single letters A or D are accepted, after trimming and with
                            // case significant.
                            if (dr["NaturalezaCuenta"].ToString().Trim() != "A" && dr["NaturalezaCuenta"].ToString().Trim() != "D")
                                msjeCatalogo += MensajeValidacion(renglon, "Columna NaturalezaCuenta debe ser 'A' o 'D'");

                            #region 'AUTOCOMPLETAR CODIGO AGRUPADOR'
                            // An empty grouping code is filled in from the business layer using
                            // the account number and the period. A code the file supplies is
                            // instead checked against the table of valid codes.
                            if (string.IsNullOrEmpty(dr["CodigoAgrupSAT"].ToString().Trim()))
                            {
                                string numCta = dr["NumCuenta"].ToString().Trim();
                                // When the month cell is empty, the code stays empty and no
                                // message is added.
                                if (!string.IsNullOrEmpty(dr["MesPeriodo"].ToString()))
                                {
                                    int mes = Convert.ToInt32(dr["MesPeriodo"]);
                                    // Both cells are converted directly, so a non-numeric month or
                                    // year here throws and ends the catalog import through the
                                    // outer catch.
                                    int year = Convert.ToInt32(dr["AnioPeriodo"]);
                                    // Month 1 looks up the previous year. MesPeriodo 1 with
                                    // AnioPeriodo N asks for month "1" of year N-1, while any
                                    // other month keeps year N.
                                    if (mes == 1)
                                        year--;
                                    dr["CodigoAgrupSAT"] = bal.GetCodigoAgrupByNumCta(numCta, mes.ToString(), year);
                                }
                            }
                            else
                            {
                                //Validar que el CodigoAgrupSAT tenga una correspondiente descripción existente
                                string codigoAgrupSat = dr["CodigoAgrupSAT"].ToString().Trim();
                                DataRow[] xrow = dtCodAgrupSAT.Select(string.Format("Convert(CodigoAgrupadorSAT, 'System.Double') = '{0}'", Convert.ToDouble(codigoAgrupSat)));

                                if (xrow == null || xrow.Length == 0)
                                {
                                    msjeCatalogo += MensajeValidacion(renglon, string.Format("El campo CodigoAgrupSAT con valor : {0} no pertenece a un valor valido por el SAT.", codigoAgrupSat));
                                }
                            }
                            #endregion

                            // The row is staged even when it produced messages. Only the message
                            // decides later whether anything is written.
                            renglon++;
                            DataRow drHeader = null;
                            drHeader = ds.HeaderTable.NewRow();
                            drHeader["VersionDocumentoSAT"] = dr["VersionDocumentoSAT"].ToString().Trim();
                            drHeader["RFCcontribuyente"] = dr["RFCcontribuyente"].ToString().Trim();
                            drHeader["MesPeriodo"] = dr["MesPeriodo"].ToString().Trim();
                            drHeader["AnioPeriodo"] = dr["AnioPeriodo"].ToString().Trim();
                            drHeader["CodigoAgrupSAT"] = dr["CodigoAgrupSAT"].ToString().Trim();
                            drHeader["NumCuenta"] = dr["NumCuenta"].ToString().Trim();
                            drHeader["DescripcionCuenta"] = dr[descripcionCuentaColumnName].ToString().Trim();
                            // An empty level is stored as 0. A non-numeric level throws and leaves
                            // the loop through the outer catch.
                            drHeader["NivelCuenta"] = string.IsNullOrEmpty(dr["NivelCuenta"].ToString().Trim()) ? 0 : Convert.ToInt32(dr["NivelCuenta"].ToString().Trim());
                            drHeader["Naturaleza"] = dr["NaturalezaCuenta"].ToString().Trim();
                            ds.HeaderTable.Rows.Add(drHeader);
                        }
                    }
                    // Update writes the staged deletions and inserts in the same call. When any
                    // message is present neither is written, and the message is kept for display.
                    if (string.IsNullOrEmpty(msjeCatalogo))
                    {
                        ds.Update();
                        msjeCatalogo = "Archivo de CATÁLOGO DE CUENTAS procesado correctamente.";
                    }
                }
                #endregion
            }
            catch (Exception ex)
            {
                MessageBox.Show("ProcesaArchivoCatalogoCuentas: " + ex.Message);
            }
        }
        
        /// <summary>
        /// Follows the catalog flow for the ContaNET_BalanzaSAT book. It also keeps running totals
        /// of charges and credits, and when they differ by more than 1 the user must confirm the
        /// import. When the configured license serial is one of three listed values, the 1.3
        /// columns TipoEnvio and FechaModBal are added or filled. Rows are written only if
        /// msjeBalanza stays empty.
        /// </summary>
        private void ProcesaArchivoBalanza()
        {
            DataTable dtExcelSheet = null;

            decimal totalCargos = 0, totalAbonos = 0;
            try
            {
                #region 'EXCEL XLS'
                if (!string.IsNullOrEmpty(BalanzabuttonEdit.Text))
                {
                    // The extension is lowered before the ".csv" test, so ".CSV" and ".csv" both
                    // use the CSV reader.
                    string ext = BalanzabuttonEdit.Text.Substring(BalanzabuttonEdit.Text.LastIndexOf(".")).ToLower();
                    DataSet datasetExcelFile = null;
                    if (ext == ".csv")
                    {
                        datasetExcelFile = GetExcelDataFromCSVFileBalanza(BalanzabuttonEdit.Text);
                    }
                    else
                    {
                        datasetExcelFile = CLS_Excel.GetExcelData(BalanzabuttonEdit.Text);
                    }

                    if (datasetExcelFile == null)
                    {
                        MessageBox.Show("No se pudo leer el Archivo de Excel de Balanza de Comprobación." + Environment.NewLine + "Proceso no llevado a cabo.", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }

                    // Only the first table of the dataset is imported.
                    dtExcelSheet = datasetExcelFile.Tables[0];
                    CLS_BookDataset ds = null;

                    //check if the data is already present in the DataSet
                    //then ask the user with the form to delete the data
                    //already save previously

                    #region 'BORRAR INF. EN EL BOOK ContaNET_BalanzaSat PARA PERIODO EVALUADO'
                    ds = new CLS_BookDataset("ContaNET_BalanzaSAT", "MesPeriodo= " + MeslookUpEdit.EditValue + " AND AnioPeriodo=" + AniolookUpEdit.EditValue + " AND num_doc > 0");
                    // Any row loaded for the selected period with a positive num_doc triggers the
                    // overwrite prompt. Yes marks those rows as deleted; No returns with no
                    // message and stores nothing.
                    if (ds.HeaderTable.Rows.Count > 0)
                    {
                        if (MessageBox.Show("BALANZA: Ya existe información previamente importada para el periodo seleccionado: Mes: " + MeslookUpEdit.EditValue + " y Anio: " + AniolookUpEdit.EditValue + ". ¿Desea continuar?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
                        {
                            //Delete the information previously imported
                            foreach (System.Data.DataRow row in ds.HeaderTable.Rows)
                            {
                                row.Delete();
                            }
                        }
                        else
                        {
                            return;
                        }
                    }
                    #endregion

                    #region 'REMOVER COLUMNA TOTAL DE CUENTAS'
                    string[] arrColumnsNames = { "TotalCuentas" };
                    RemoveColumnByName(arrColumnsNames, dtExcelSheet);
                    // Files with up to 12 columns pass this check once TotalCuentas is removed.
                    // The CSV reader produces 9.
                    if (dtExcelSheet.Columns.Count > 12)
                    {
                        msjeBalanza = "El archivo tiene " + dtExcelSheet.Columns.Count.ToString() + " columnas, y debe tener 10 columnas.";
                    }

                    //Campos nuevos en balanza 1.3
                    if (PROCNASA.GLOBAL.CONFIG.LicenseSerial == "XXXX-XXXX-XXXX-0001" ||
                        PROCNASA.GLOBAL.CONFIG.LicenseSerial == "XXXX-XXXX-XXXX-0002" ||
                        PROCNASA.GLOBAL.CONFIG.LicenseSerial == "XXXX-XXXX-XXXX-0003")
                    {
                        // For the three license serials listed above, missing 1.3 columns are
                        // added empty, so the TipoEnvio and FechaModBal handling below finds them.
                        if (!dtExcelSheet.Columns.Contains("TipoEnvio"))
                        {
                            dtExcelSheet.Columns.Add("TipoEnvio");
                        }

                        if (!dtExcelSheet.Columns.Contains("FechaModBal"))
                        {
                            dtExcelSheet.Columns.Add("FechaModBal");
                        }
                    }
                    #endregion

                    // The count starts at 2 here, so the first non-blank row is reported as row 2.
                    // It grows only for non-blank rows.
                    int renglon = 2;
                    foreach (DataRow dr in dtExcelSheet.Rows)
                    {
                        if (ValidateRow(dr))
                        {
                            SetProgramMessage(string.Format("Validando Renglon {0}", renglon));
                            if (dr["VersionDocumentoSAT"].ToString().Trim() != VersionXML)
                                msjeBalanza += MensajeValidacion(renglon, "Columna VersionDocumentoSAT no coincide con: " + VersionXML);
                            if (dr["RFCcontribuyente"].ToString().Trim() != RFCcliente)
                                msjeBalanza += MensajeValidacion(renglon, "Columna RFCcontribuyente no coincide con: " + RFCcliente);
                            // The month is converted to int on both sides, so "03" equals 3. A
                            // non-numeric month throws and ends the balance import through the
                            // outer catch.
                            if (Convert.ToInt32(dr["MesPeriodo"].ToString().Trim()) != Convert.ToInt32(MeslookUpEdit.EditValue.ToString().Trim()))
                                msjeBalanza += MensajeValidacion(renglon, "Columna MesPeriodo no coincide con: " + MeslookUpEdit.EditValue + " " + dr["MesPeriodo"].ToString().Trim());
                            if (dr["AnioPeriodo"].ToString().Trim() != AniolookUpEdit.EditValue.ToString().Trim())
                                msjeBalanza += MensajeValidacion(renglon, "Columna AnioPeriodo no coincide con: " + AniolookUpEdit.EditValue);

                            //Agrega campos 1.3
                            if(dtExcelSheet.Columns.Contains("TipoEnvio") && string.IsNullOrEmpty(dr["TipoEnvio"].ToString().Trim()))
                            {
                                // Reached only when a TipoEnvio column exists and the cell is
                                // empty. For the three listed serials "N" is written into the row;
                                // any other serial gets a message instead.
                                if (PROCNASA.GLOBAL.CONFIG.LicenseSerial == "XXXX-XXXX-XXXX-0001" ||
                                    PROCNASA.GLOBAL.CONFIG.LicenseSerial == "XXXX-XXXX-XXXX-0002" ||
                                    PROCNASA.GLOBAL.CONFIG.LicenseSerial == "XXXX-XXXX-XXXX-0003")
                                {
                                    dr["TipoEnvio"] = "N";                             
                                }
                                else
                                {
                                    msjeBalanza += MensajeValidacion(renglon, "Columna TipoEnvio no debe estar vacío.");
                                }
                            }

                            // Each required column that is empty adds its own message, so a row
                            // missing several values produces several lines.
                            if (string.IsNullOrEmpty(dr["NumCuenta"].ToString().Trim()))
                                msjeBalanza += MensajeValidacion(renglon, "Columna NumCuenta no debe estar vacío.");
                            if (string.IsNullOrEmpty(dr["SaldoInicial"].ToString().Trim()))
                                msjeBalanza += MensajeValidacion(renglon, "Columna SaldoInicial no debe estar vacío.");
                            if (string.IsNullOrEmpty(dr["Cargos"].ToString().Trim()))
                                msjeBalanza += MensajeValidacion(renglon, "Columna Cargos no debe estar vacío.");
                            if (string.IsNullOrEmpty(dr["Creditos"].ToString().Trim()))
                                msjeBalanza += MensajeValidacion(renglon, "Columna Creditos no debe estar vacío.");
                            if (string.IsNullOrEmpty(dr["SaldoFinal"].ToString().Trim()))
                                msjeBalanza += MensajeValidacion(renglon, "Columna SaldoFinal no debe estar vacío.");
                            if (string.IsNullOrEmpty(dr["Cargos"].ToString().Trim()))
                                msjeBalanza += MensajeValidacion(renglon, "Columna Cargos no debe estar vacío.");
                            if (string.IsNullOrEmpty(dr["Creditos"].ToString().Trim()))
                                msjeBalanza += MensajeValidacion(renglon, "Columna Creditos no debe estar vacío.");
                            
                            // A value in parentheses such as "(150.00)" is summed as a negative,
                            // using the same replacement as below.
                            totalCargos += string.IsNullOrEmpty(dr["Cargos"].ToString()) ? 0 : Math.Round(Convert.ToDecimal(dr["Cargos"].ToString().Trim().Replace("(", "-").Replace(")", "")), 2);
                            // Credits are totalled the same way as charges. Each value is rounded
                            // to 2 decimals before it is added, and an empty cell adds 0; a
                            // non-numeric value throws out of the loop.
                            totalAbonos += string.IsNullOrEmpty(dr["Creditos"].ToString()) ? 0 : Math.Round(Convert.ToDecimal(dr["Creditos"].ToString().Trim().Replace("(", "-").Replace(")", "")), 2);


                            // The totals include every non-blank row, including rows that produced
                            // messages.
                            renglon++;
                            DataRow drHeader = null;
                            drHeader = ds.HeaderTable.NewRow();
                            drHeader["VersionDocumentoSAT"] = dr["VersionDocumentoSAT"].ToString().Trim();
                            drHeader["RFCcontribuyente"] = dr["RFCcontribuyente"].ToString().Trim();
                            drHeader["MesPeriodo"] = dr["MesPeriodo"].ToString().Trim();
                            drHeader["AnioPeriodo"] = dr["AnioPeriodo"].ToString().Trim();

                            //Inserta campos 1.3
                            if (dtExcelSheet.Columns.Contains("TipoEnvio"))
                            {
                                drHeader["TipoEnvio"] = dr["TipoEnvio"].ToString().Trim();
                            }

                            // FechaModBal is set only when the column exists and the cell is not
                            // blank. Convert.ToDateTime uses the current culture, and a value it
                            // cannot parse throws out of the loop.
                            if (dtExcelSheet.Columns.Contains("FechaModBal") && !string.IsNullOrEmpty(dr["FechaModBal"].ToString().Trim()))
                            {
                                drHeader["FechaModBal"] = Convert.ToDateTime(dr["FechaModBal"]);
                            }

                            drHeader["NumCuenta"] = dr["NumCuenta"].ToString().Trim();
                            // Balances and movements are stored as text, with parentheses turned
                            // into a minus sign: "(150.00)" becomes "-150.00".
                            drHeader["SaldoInicial"] = dr["SaldoInicial"].ToString().Trim().Replace("(", "-").Replace(")", "");
                            drHeader["Cargos"] = dr["Cargos"].ToString().Trim().Replace("(", "-").Replace(")", "");
                            drHeader["Creditos"] = dr["Creditos"].ToString().Trim().Replace("(", "-").Replace(")", "");
                            drHeader["SaldoFinal"] = dr["SaldoFinal"].ToString().Trim().Replace("(", "-").Replace(")", "");

                            // Rows are staged even when they have messages. Only the final check
                            // decides whether they are written.
                            ds.HeaderTable.Rows.Add(drHeader);
                        }
                    }
                    // The dialog appears only when the rounded difference is above 1, because &&
                    // stops at the first false test. For example, charges of 1000.00 and credits
                    // of 998.50 differ by 1.50 and prompt, while a difference of 0.80 does not. No
                    // adds a message with row 0, which has no row prefix, and so blocks the
                    // update; Yes continues.
                    if (Math.Abs(Math.Round(totalCargos - totalAbonos, 2)) > decimal.Parse("1") && MessageBox.Show("La suma de las Columnas de Cargos y Creditos no coinciden: [Cargos=" + totalCargos.ToString("c") + "] y [Creditos=" + totalAbonos.ToString("c") + "].\n\n ¿Aun así desea continuar?", "Pregunta", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                    {
                        msjeBalanza += MensajeValidacion(0, "La suma de las Columnas de Cargos y Creditos no coinciden: [Cargos=" + totalCargos.ToString("c") + "] y [Creditos=" + totalAbonos.ToString("c") + "]");
                    }

                    if (string.IsNullOrEmpty(msjeBalanza))
                    {
                        // The deletions from the overwrite prompt and the new rows are written
                        // together, and only when no message was produced.
                        ds.Update();
                        msjeBalanza = "Archivo de BALANZA DE COMPROBACIÓN procesado correctamente.";
                    }
                }
                #endregion
            }
            catch (Exception ex)
            {
                MessageBox.Show("ProcesaArchivoBalanza: " + ex.Message);
            }
        }
        /// <summary>
        /// Reads the policies file by extension and asks before replacing data from an earlier
        /// import. It checks the column count, then maps every non-blank row into a row of the
        /// ContaNET_NewPolizasSAT book held by a BulkBAL. Each group of fields is copied inside its
        /// own try, so a bad value adds a message that names the group, and the row is still
        /// staged. Only when msjePolizas stays empty is the table emptied (if confirmed), the
        /// dataset updated and the bulk committed.
        /// </summary>
        private void ProcesaArchivoPolizas()
        {
            DataTable dtExcelSheet = null;
            try
            {
                #region 'EXCEL XLS'
                if (!string.IsNullOrEmpty(PolizasbuttonEdit.Text))
                {
                    // The extension is lowercased before choosing a reader: ".csv" and ".txt" use
                    // the local readers, and anything else goes to CLS_Excel.
                    string ext = PolizasbuttonEdit.Text.Substring(PolizasbuttonEdit.Text.LastIndexOf(".")).ToLower();
                    DataSet datasetExcelFile = null;
                    if (ext == ".csv")
                    {
                        datasetExcelFile = GetExcelDataFromCSVFilePoliza(PolizasbuttonEdit.Text);
                    }
                    else if (ext == ".txt")
                    {
                        datasetExcelFile = GetDataFromTXTFilePoliza(PolizasbuttonEdit.Text);
                    }
                    else
                    {
                        datasetExcelFile = CLS_Excel.GetExcelData(PolizasbuttonEdit.Text);
                    }

                    if (datasetExcelFile == null)
                    {
                        MessageBox.Show("No se pudo leer el Archivo de Excel de Pólizas." + Environment.NewLine + "Proceso no llevado a cabo.", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }

                    // Only the first table is used. TotalCuentas is removed if present, before the
                    // columns are counted.
                    dtExcelSheet = datasetExcelFile.Tables[0];
                    #region 'REMOVER COLUMNA TOTAL DE CUENTAS'
                    string[] arrColumnsNames = { "TotalCuentas" };
                    RemoveColumnByName(arrColumnsNames, dtExcelSheet);
                    #endregion
                    #region 'VERIFICAR SI YA EXISTEN DATOS'
                    // The book's ActualFolio shows whether an earlier import already wrote rows. A
                    // value above 1 triggers the overwrite prompt.
                    CLS_Book objBookBAL = new CLS_Book();
                    CLS_BookInfo objBookInfo = new CLS_BookInfo();
                    objBookInfo = objBookBAL.GetBook("ContaNET_NewPolizasSAT");
                    BulkBAL bulk = new BulkBAL();
                    CLS_BookDataset ds = null;
                    // The filter 1 > 2 is never true, so this dataset starts with no rows.
                    ds = new CLS_BookDataset("ContaNET_NewPolizasSAT", " 1 > 2");

                    var bal = new CLS_PolizasSAT_BAL();
                    // Set only after the user confirms the overwrite, and read just before the
                    // commit.
                    bool vaciarTabla = false;
                    if (objBookInfo != null && objBookInfo.ActualFolio > 1)//SI YA SE HIZO EL BULK Y EL USUARIO NO DESEA CONTINUAR SALIMOS DE INMEDIATO
                    {
                        if (MessageBox.Show("PÓLIZAS: Ya existe información previamente importada. ¿Desea continuar?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
                        {
                            // The table is emptied only after the new file has passed validation,
                            // just before its rows are committed.
                            vaciarTabla = true;
                        }
                        else
                        {
                            // Declining returns with msjePolizas empty, so the click handler shows
                            // its no-action text and earlier data stays as it was.
                            return;
                        }
                    }
                    #endregion

                    #region 'VALIDACION DE COLUMNAS'
                    // The CSV reader builds 50 columns and the TXT reader 51, since it adds
                    // NumUnIdenParti, so both layouts pass this check. Any other count records a
                    // message that blocks the commit, although the rows are still processed.
                    if (dtExcelSheet.Columns.Count < 50 || dtExcelSheet.Columns.Count > 51)
                    {
                        msjePolizas = "El archivo tiene " + dtExcelSheet.Columns.Count.ToString() + " columnas, y debe tener 50 o 51 columnas.";
                    }
                    #endregion

                    int renglon = 1;
                    // Called once, before the loop. Each row below is created from the book that
                    // bulk.Books holds under this name.
                    bulk.Insert("ContaNET_NewPolizasSAT", 1);//SIMPLE INICIALIZACION, SOLO SE REQUIERE HACERLA UNA SOLA VEZ

                    DataRow drB = null;
                    foreach (System.Data.DataRow dr in dtExcelSheet.Rows)
                    {
                        if (ValidateRow(dr))
                        {
                            SetProgramMessage(string.Format("Validando Renglon {0}", renglon));
                            #region 'VALIDAR COLUMNAS'
                            // Version and RFC are the only content checks for policies. The period
                            // columns are copied without being compared with the lookups.
                            if (dr["VersionDocumentoSAT"].ToString().Trim() != VersionXML)
                                msjePolizas += MensajeValidacion(renglon, "Columna VersionDocumentoSAT no coincide con: " + VersionXML);
                            if (dr["RFCcontribuyente"].ToString().Trim() != RFCcliente)
                                msjePolizas += MensajeValidacion(renglon, "Columna RFCcontribuyente no coincide con: " + RFCcliente);

                            // A new row of the bulk book's Data table for each file row. It is
                            // handed to bulk.AddRow at the end of the iteration.
                            drB = bulk.Books.Find(x => x.BookName == "ContaNET_NewPolizasSAT").Data.NewRow();
                            // Fields are copied in groups, each in its own try. A failing read or
                            // conversion adds a message labelled with the group and the row, and
                            // the other groups are still tried.
                            try
                            {
                                drB["VersionDocumentoSAT"] = dr["VersionDocumentoSAT"].ToString().Trim();
                                // Hyphens are removed from RFC values before they are stored, so
                                // "ABC-123" becomes "ABC123". The check above compares the text
                                // before this removal.
                                drB["RFCcontribuyente"] = dr["RFCcontribuyente"].ToString().Trim().Replace("-", "");
                                drB["MesPeriodo"] = dr["MesPeriodo"].ToString().Trim();
                                drB["AnioPeriodo"] = dr["AnioPeriodo"].ToString().Trim();
                                drB["TipoSolicitud"] = dr["TipoSolicitud"].ToString().Trim();
                                drB["NumOrden"] = dr["NumOrden"].ToString().Trim();
                                drB["NumTramite"] = dr["NumTramite"].ToString().Trim();
                            }
                            catch (Exception ex)
                            {
                                // The label in each catch names the group that failed, such as
                                // "Polizas", "Poliza" or "Transacción", so the message shows which
                                // fields to fix.
                                msjePolizas += MensajeValidacion(renglon, "Polizas " + ex.Message);
                            }
                            try
                            {
                                drB["NumUnIdenPol"] = dr["NumUnIdenPol"].ToString().Trim();
                                drB["Concepto"] = dr["Concepto"].ToString().Trim();
                                // A non-blank date is read with DateTime.Parse under the current
                                // culture, rewritten as dd/MM/yyyy text, and then passed to
                                // CLS_DateTime.ParseExact. A blank date leaves the column unset.
                                if (!string.IsNullOrWhiteSpace(Convert.ToString(dr["Fecha"])))
                                    drB["Fecha"] = CLS_DateTime.ParseExact(DateTime.Parse(Convert.ToString(dr["Fecha"])).ToString("dd/MM/yyyy"));
                                // NumUnIdenParti exists only in layouts that carry it, such as the
                                // TXT reader's. It is copied only when the column is present and
                                // the cell is not DBNull.
                                if (dtExcelSheet.Columns.Contains("NumUnIdenParti") && dr["NumUnIdenParti"] != DBNull.Value)
                                    drB["NumUnIdenParti"] = dr["NumUnIdenParti"].ToString().Trim();
                            }
                            catch (Exception ex)
                            {
                                msjePolizas += MensajeValidacion(renglon, "Poliza " + ex.Message);
                            }
                            try
                            {
                                drB["NumCuenta"] = dr["NumCuenta"].ToString().Trim();
                                drB["DescCta"] = dr["DescCta"].ToString().Trim();
                                drB["ConceptoPartida"] = dr["ConceptoPartida"].ToString().Trim();
                                // An empty amount becomes 0. A non-numeric amount throws and adds
                                // a "Transacción" message for the row.
                                drB["Cargos"] = Convert.ToDouble(string.IsNullOrEmpty(dr["Cargos"].ToString().Trim()) ? 0 : Convert.ToDouble(dr["Cargos"].ToString().Trim()));
                                drB["Creditos"] = Convert.ToDouble(string.IsNullOrEmpty(dr["Creditos"].ToString().Trim()) ? 0 : Convert.ToDouble(dr["Creditos"].ToString().Trim()));
                            }
                            catch (Exception ex)
                            {
                                msjePolizas += MensajeValidacion(renglon, "Transacción " + ex.Message);
                            }
                            try
                            {
                                drB["UUID_CFDI"] = dr["UUID_CFDI"].ToString().Trim();
                                drB["CompNalRFC"] = dr["CompNalRFC"].ToString().Trim().Replace("-", "");
                                drB["CompNalMontoTotal"] = Convert.ToDouble(string.IsNullOrEmpty(dr["CompNalMontoTotal"].ToString().Trim()) ? 0 : Convert.ToDouble(dr["CompNalMontoTotal"].ToString().Trim()));
                                // Moneda and TipCamb are single file columns. They are copied into
                                // each payment group: national, other national, foreign, cheque,
                                // transfer and other method.
                                drB["CompNalMoneda"] = dr["Moneda"].ToString().Trim();
                                drB["CompNalTipCambio"] = dr["TipCamb"].ToString().Trim();
                            }
                            catch (Exception ex)
                            {
                                msjePolizas += MensajeValidacion(renglon, "CompNal "  + ex.Message);
                            }
                            try
                            {
                                drB["CFD_CBB_Serie"] = dr["CFD_CBB_Serie"].ToString().Trim();
                                // The folio is assigned only when it is not empty, so a blank cell
                                // leaves the bulk row's default value.
                                if (dr["CFD_CBB_NumFol"].ToString().Trim() != string.Empty)
                                    drB["CFD_CBB_NumFol"] = dr["CFD_CBB_NumFol"].ToString().Trim();
                                drB["CompNalOtrRFC"] = dr["CompNalOtrRFC"].ToString().Trim().Replace("-", "");
                                drB["CompNalOtrMontoTotal"] = Convert.ToDouble(string.IsNullOrEmpty(dr["CompNalOtrMontoTotal"].ToString().Trim()) ? 0 : Convert.ToDouble(dr["CompNalOtrMontoTotal"].ToString().Trim()));
                                drB["CompNalOtrMoneda"] = dr["Moneda"].ToString().Trim();
                                drB["CompNalOtrTipCamb"] = dr["TipCamb"].ToString().Trim();
                            }
                            catch (Exception ex)
                            {
                                msjePolizas += MensajeValidacion(renglon, "ComNalOtr " + ex.Message);
                            }
                            try
                            {
                                drB["NumFactExt"] = dr["NumFactExt"].ToString().Trim();
                                drB["TaxID"] = dr["TaxID"].ToString().Trim();
                                drB["CompExtMontoTotal"] = Convert.ToDouble(string.IsNullOrEmpty(dr["CompExtMontoTotal"].ToString().Trim()) ? 0 : Convert.ToDouble(dr["CompExtMontoTotal"].ToString().Trim()));
                                drB["CompExtMoneda"] = dr["Moneda"].ToString().Trim();
                                drB["CompExtTipCamb"] = dr["TipCamb"].ToString().Trim();
                            }
                            catch (Exception ex)
                            {
                                msjePolizas += MensajeValidacion(renglon, "ComExt " + ex.Message);
                            }
                            try
                            {
                                drB["ChequeNum"] = dr["ChequeNum"].ToString().Trim();
                                drB["ChequeBanEmisNal"] = dr["ChequeBanEmisNal"].ToString().Trim();
                                drB["ChequeBanEmisExt"] = dr["ChequeBanEmisExt"].ToString().Trim();
                                drB["ChequeCtaOri"] = dr["ChequeCtaOri"].ToString().Trim();
                                drB["ChequeBenef"] = dr["ChequeBenef"].ToString().Trim();
                                drB["ChequeRFC"] = dr["ChequeRFC"].ToString().Trim().Replace("-", "");
                                drB["ChequeMonto"] = Convert.ToDouble(string.IsNullOrEmpty(dr["ChequeMonto"].ToString().Trim()) ? 0 : Convert.ToDouble(dr["ChequeMonto"].ToString().Trim()));
                                drB["ChequeMoneda"] = dr["Moneda"].ToString().Trim();
                                drB["ChequeTipCamb"] = dr["TipCamb"].ToString().Trim();
                                // Unlike Fecha, the cheque, transfer and method dates are passed
                                // to CLS_DateTime.ParseExact as raw cell text, without
                                // DateTime.Parse first.
                                if (!string.IsNullOrWhiteSpace(Convert.ToString(dr["ChequeFecha"])))
                                    drB["ChequeFecha"] = CLS_DateTime.ParseExact(Convert.ToString(dr["ChequeFecha"]));
                            }
                            catch (Exception ex)
                            {
                                msjePolizas += MensajeValidacion(renglon, "Cheque " + ex.Message);
                            }
                            try
                            {
                                drB["TransfCtaOri"] = dr["TransfCtaOri"].ToString().Trim();
                                drB["TransfBancoOriNal"] = dr["TransfBancoOriNal"].ToString().Trim();
                                drB["TransfBancoOriExt"] = dr["TransfBancoOriExt"].ToString().Trim();
                                drB["TransfCtaDest"] = dr["TransfCtaDest"].ToString().Trim();
                                drB["TransfBancoDestNal"] = dr["TransfBancoDestNal"].ToString().Trim();
                                drB["TransfBancoDestExt"] = dr["TransfBancoDestExt"].ToString().Trim();
                                drB["TransfBenef"] = dr["TransfBenef"].ToString().Trim();
                                drB["TransfRFC"] = dr["TransfRFC"].ToString().Trim().Replace("-", "");
                                drB["TransfMonto"] = Convert.ToDouble(string.IsNullOrEmpty(dr["TransfMonto"].ToString().Trim()) ? 0 : Convert.ToDouble(dr["TransfMonto"].ToString().Trim()));
                                drB["TransfMoneda"] = dr["Moneda"].ToString().Trim();
                                drB["TransfTipoCamb"] = dr["TipCamb"].ToString().Trim();
                                if (!string.IsNullOrWhiteSpace(Convert.ToString(dr["TransfFecha"])))
                                    drB["TransfFecha"] = CLS_DateTime.ParseExact(Convert.ToString(dr["TransfFecha"]));
                            }
                            catch (Exception ex)
                            {
                                msjePolizas += MensajeValidacion(renglon, "Transferencia " + ex.Message);
                            }
                            try
                            {
                                drB["MetPagoPol"] = dr["MetPagoPol"].ToString().Trim();
                                drB["MetBenef"] = dr["MetBenef"].ToString().Trim();
                                drB["MetRFC"] = dr["MetRFC"].ToString().Trim().Replace("-", "");
                                drB["MetMonto"] = Convert.ToDouble(string.IsNullOrEmpty(dr["MetMonto"].ToString().Trim()) ? 0 : Convert.ToDouble(dr["MetMonto"].ToString().Trim()));
                                drB["MetMoneda"] = dr["Moneda"].ToString().Trim();
                                drB["MetTipCamb"] = dr["TipCamb"].ToString().Trim();
                                if (!string.IsNullOrWhiteSpace(Convert.ToString(dr["MetFecha"])))
                                    drB["MetFecha"] = CLS_DateTime.ParseExact(Convert.ToString(dr["MetFecha"]));
                            }
                            catch(Exception ex)
                            {
                                msjePolizas += MensajeValidacion(renglon, "OtrMetodoPago" + ex.Message);
                            }
                            #endregion

                            bulk.AddRow(drB, "ContaNET_NewPolizasSAT");//AQUI SE VA AÑADIENDO EL RESULTADO DE LOS RENGLONES, PERO SOLO SE AÑADE NO ESCRIBE
                            renglon++;
                        }
                    }
                    // The order matters here. The old table is emptied first, and only then do the
                    // dataset update and the bulk commit write the new rows, so the emptying step
                    // cannot remove them. When any message is present none of these steps run, and
                    // earlier data stays as it was.
                    if (string.IsNullOrEmpty(msjePolizas))
                    {
                        if (vaciarTabla)
                            bal.VaciarTabla();
                        ds.Update();
                        bulk.Commit();
                        msjePolizas = "Archivo de PÓLIZAS procesado correctamente.";
                    }
                }
                #endregion
            }
            catch (Exception ex)
            {
                MessageBox.Show("ProcesaArchivoPolizas: " + ex.Message);
            }
        }
        #endregion
        #region 'METODOS'

        /// <summary>
        /// Formats one validation line. It starts with a newline so that messages can be joined one
        /// after another. For example, (3, "X") gives a newline followed by "Renglón: 3 Msje: X"; a
        /// row of 0 or less drops the row part and gives a newline followed by " Msje: X".
        /// </summary>
        string MensajeValidacion(int reng, string msje)
        {
            return Environment.NewLine + (reng > 0 ? "Renglón: " + reng.ToString() : "") + " Msje: " + msje;
        }

        /// <summary>
        /// Returns true as soon as any column of the row has non-empty text. DBNull converts to an
        /// empty string, so a row of empty or null cells returns false, and every caller skips that
        /// row.
        /// </summary>
        bool ValidateRow(System.Data.DataRow row)
        {
            bool valido = false;
            foreach (System.Data.DataColumn col in row.Table.Columns)
            {
                if (!string.IsNullOrEmpty(row[col.ColumnName].ToString()))
                    return true;
            }
            return valido;
        }


        /// <summary>
        /// Reads a comma-separated balance file into a table named Balanza with ten text columns in
        /// fixed order. Lines containing VersionDocumentoSAT, matched with case significant, are
        /// treated as headers and skipped. Fields are split at every comma, with no quote handling.
        /// </summary>
        private System.Data.DataSet GetExcelDataFromCSVFileBalanza(string FilePath)
        {
            #region 'BALANZA DE COMP. EXCEL 1.3'
            System.Data.DataSet ds = null;
            try
            {
                ds = new System.Data.DataSet();

                // Decoded with Encoding.Default. A byte-order mark at the start of the file still
                // takes precedence, because this constructor detects one.
                System.IO.StreamReader sr = new System.IO.StreamReader(FilePath, Encoding.Default);
                string line = "";

                ds.Tables.Add("Balanza");
                ds.Tables[0].Columns.Add("VersionDocumentoSAT");
                ds.Tables[0].Columns.Add("RFCcontribuyente");
                ds.Tables[0].Columns.Add("TotalCuentas");
                ds.Tables[0].Columns.Add("MesPeriodo");
                ds.Tables[0].Columns.Add("AnioPeriodo");

                ds.Tables[0].Columns.Add("NumCuenta");
                ds.Tables[0].Columns.Add("SaldoInicial");
                ds.Tables[0].Columns.Add("Cargos");
                ds.Tables[0].Columns.Add("Creditos");
                ds.Tables[0].Columns.Add("SaldoFinal");

                while (!sr.EndOfStream)
                {
                    line = sr.ReadLine();
                    if (!line.Contains("VersionDocumentoSAT"))
                    {
                        // A line with fewer than ten fields throws on indexing, and the method
                        // returns null, which the caller reports as an unreadable file. Extra
                        // fields are ignored.
                        string[] row = line.Split(',');
                        DataRow dr = ds.Tables[0].NewRow();
                        dr["VersionDocumentoSAT"] = row[0];
                        dr["RFCcontribuyente"] = row[1];
                        dr["TotalCuentas"] = row[2];
                        dr["MesPeriodo"] = row[3];
                        dr["AnioPeriodo"] = row[4];
                        dr["NumCuenta"] = row[5];
                        dr["SaldoInicial"] = row[6];
                        dr["Cargos"] = row[7];
                        dr["Creditos"] = row[8];
                        dr["SaldoFinal"] = row[9];

                        ds.Tables[0].Rows.Add(dr);
                    }
                }
                return ds;
            }
            catch (Exception ex)
            {
                return null;
            }
            #endregion
        }
        /// <summary>
        /// Reads a comma-separated policies file into 50 text columns in fixed order. Here the
        /// header test is not case-sensitive, because of ToUpper. Any line with fewer than 50
        /// fields, for example because a value contained a comma, makes the whole method return
        /// null.
        /// </summary>
        private System.Data.DataSet GetExcelDataFromCSVFilePoliza(string FilePath)
        {
            #region 'POLIZAS 1.3'
            System.Data.DataSet ds = null;
            try
            {
                ds = new System.Data.DataSet();

                System.IO.StreamReader sr = new System.IO.StreamReader(FilePath, Encoding.Default);
                string line = "";
                ds.Tables.Add("Poliza");
                #region 'COLUMNS'
                ds.Tables[0].Columns.Add("VersionDocumentoSAT");
                ds.Tables[0].Columns.Add("RFCcontribuyente");
                ds.Tables[0].Columns.Add("MesPeriodo");
                ds.Tables[0].Columns.Add("AnioPeriodo");
                ds.Tables[0].Columns.Add("TipoSolicitud");
                ds.Tables[0].Columns.Add("NumOrden");
                ds.Tables[0].Columns.Add("NumTramite");
                ds.Tables[0].Columns.Add("NumUnIdenPol");
                ds.Tables[0].Columns.Add("Fecha");
                ds.Tables[0].Columns.Add("Concepto");
                ds.Tables[0].Columns.Add("NumCuenta");
                ds.Tables[0].Columns.Add("DescCta");
                ds.Tables[0].Columns.Add("ConceptoPartida");
                ds.Tables[0].Columns.Add("Cargos");
                ds.Tables[0].Columns.Add("Creditos");
                ds.Tables[0].Columns.Add("UUID_CFDI");
                ds.Tables[0].Columns.Add("CompNalRFC");
                ds.Tables[0].Columns.Add("CompNalMontoTotal");
                ds.Tables[0].Columns.Add("CFD_CBB_Serie");
                ds.Tables[0].Columns.Add("CFD_CBB_NumFol");
                ds.Tables[0].Columns.Add("CompNalOtrRFC");
                ds.Tables[0].Columns.Add("CompNalOtrMontoTotal");
                ds.Tables[0].Columns.Add("NumFactExt");
                ds.Tables[0].Columns.Add("TaxID");
                ds.Tables[0].Columns.Add("CompExtMontoTotal");
                ds.Tables[0].Columns.Add("ChequeNum");
                ds.Tables[0].Columns.Add("ChequeBanEmisNal");
                ds.Tables[0].Columns.Add("ChequeBanEmisExt");
                ds.Tables[0].Columns.Add("ChequeCtaOri");
                ds.Tables[0].Columns.Add("ChequeFecha");
                ds.Tables[0].Columns.Add("ChequeBenef");
                ds.Tables[0].Columns.Add("ChequeRFC");
                ds.Tables[0].Columns.Add("ChequeMonto");
                ds.Tables[0].Columns.Add("TransfCtaOri");
                ds.Tables[0].Columns.Add("TransfBancoOriNal");
                ds.Tables[0].Columns.Add("TransfBancoOriExt");
                ds.Tables[0].Columns.Add("TransfCtaDest");
                ds.Tables[0].Columns.Add("TransfBancoDestNal");
                ds.Tables[0].Columns.Add("TransfBancoDestExt");
                ds.Tables[0].Columns.Add("TransfFecha");
                ds.Tables[0].Columns.Add("TransfBenef");
                ds.Tables[0].Columns.Add("TransfRFC");
                ds.Tables[0].Columns.Add("TransfMonto");
                ds.Tables[0].Columns.Add("MetPagoPol");
                ds.Tables[0].Columns.Add("MetFecha");
                ds.Tables[0].Columns.Add("MetBenef");
                ds.Tables[0].Columns.Add("MetRFC");
                ds.Tables[0].Columns.Add("MetMonto");
                ds.Tables[0].Columns.Add("Moneda");
                ds.Tables[0].Columns.Add("TipCamb");
                #endregion

                while (!sr.EndOfStream)
                {
                    line = sr.ReadLine();
                    if (!line.ToUpper().Contains("VERSIONDOCUMENTOSAT"))
                    {
                        // Field positions map one to one onto the columns above, in the same
                        // order. Fields beyond the fiftieth are ignored.
                        string[] row = line.Split(',');
                        DataRow dr = ds.Tables[0].NewRow();
                        dr["VersionDocumentoSAT"] = row[0];
                        dr["RFCcontribuyente"] = row[1];
                        dr["MesPeriodo"] = row[2];
                        dr["AnioPeriodo"] = row[3];
                        dr["TipoSolicitud"] = row[4];
                        dr["NumOrden"] = row[5];
                        dr["NumTramite"] = row[6];
                        dr["NumUnIdenPol"] = row[7];
                        dr["Fecha"] = row[8];
                        dr["Concepto"] = row[9];
                        dr["NumCuenta"] = row[10];
                        dr["DescCta"] = row[11];
                        dr["ConceptoPartida"] = row[12];
                        dr["Cargos"] = row[13];
                        dr["Creditos"] = row[14];
                        dr["UUID_CFDI"] = row[15];
                        dr["CompNalRFC"] = row[16];
                        dr["CompNalMontoTotal"] = row[17];
                        dr["CFD_CBB_Serie"] = row[18];
                        dr["CFD_CBB_NumFol"] = row[19];
                        dr["CompNalOtrRFC"] = row[20];
                        dr["CompNalOtrMontoTotal"] = row[21];
                        dr["NumFactExt"] = row[22];
                        dr["TaxID"] = row[23];
                        dr["CompExtMontoTotal"] = row[24];
                        dr["ChequeNum"] = row[25];
                        dr["ChequeBanEmisNal"] = row[26];
                        dr["ChequeBanEmisExt"] = row[27];
                        dr["ChequeCtaOri"] = row[28];
                        dr["ChequeFecha"] = row[29];
                        dr["ChequeBenef"] = row[30];
                        dr["ChequeRFC"] = row[31];
                        dr["ChequeMonto"] = row[32];
                        dr["TransfCtaOri"] = row[33];
                        dr["TransfBancoOriNal"] = row[34];
                        dr["TransfBancoOriExt"] = row[35];
                        dr["TransfCtaDest"] = row[36];
                        dr["TransfBancoDestNal"] = row[37];
                        dr["TransfBancoDestExt"] = row[38];
                        dr["TransfFecha"] = row[39];
                        dr["TransfBenef"] = row[40];
                        dr["TransfRFC"] = row[41];
                        dr["TransfMonto"] = row[42];
                        dr["MetPagoPol"] = row[43];
                        dr["MetFecha"] = row[44];
                        dr["MetBenef"] = row[45];
                        dr["MetRFC"] = row[46];
                        dr["MetMonto"] = row[47];
                        dr["Moneda"] = row[48];
                        dr["TipCamb"] = row[49];

                        ds.Tables[0].Rows.Add(dr);
                    }
                }
                return ds;
            }
            catch (Exception ex)
            {
                return null;
            }
            #endregion
        }
        /// <summary>
        /// Reads a pipe-separated policies file into 51 text columns. That is one more than the CSV
        /// layout, because NumUnIdenParti follows NumUnIdenPol. No line is skipped, so every line
        /// is loaded as a data row, and any line with fewer than 51 fields makes the method return
        /// null.
        /// </summary>
        private System.Data.DataSet GetDataFromTXTFilePoliza(string FilePath)
        {
            System.Data.DataSet ds = null;
            try
            {

                ds = new System.Data.DataSet();

                System.IO.StreamReader sr = new System.IO.StreamReader(FilePath, Encoding.Default);
                string line = "";
                ds.Tables.Add("Poliza");
                #region 'COLUMNS'
                ds.Tables[0].Columns.Add("VersionDocumentoSAT");
                ds.Tables[0].Columns.Add("RFCcontribuyente");
                ds.Tables[0].Columns.Add("MesPeriodo");
                ds.Tables[0].Columns.Add("AnioPeriodo");
                ds.Tables[0].Columns.Add("TipoSolicitud");
                ds.Tables[0].Columns.Add("NumOrden");
                ds.Tables[0].Columns.Add("NumTramite");
                ds.Tables[0].Columns.Add("NumUnIdenPol");
                ds.Tables[0].Columns.Add("NumUnIdenParti");
                ds.Tables[0].Columns.Add("Fecha");
                ds.Tables[0].Columns.Add("Concepto");
                ds.Tables[0].Columns.Add("NumCuenta");
                ds.Tables[0].Columns.Add("DescCta");
                ds.Tables[0].Columns.Add("ConceptoPartida");
                ds.Tables[0].Columns.Add("Cargos");
                ds.Tables[0].Columns.Add("Creditos");
                ds.Tables[0].Columns.Add("UUID_CFDI");
                ds.Tables[0].Columns.Add("CompNalRFC");
                ds.Tables[0].Columns.Add("CompNalMontoTotal");
                ds.Tables[0].Columns.Add("CFD_CBB_Serie");
                ds.Tables[0].Columns.Add("CFD_CBB_NumFol");
                ds.Tables[0].Columns.Add("CompNalOtrRFC");
                ds.Tables[0].Columns.Add("CompNalOtrMontoTotal");
                ds.Tables[0].Columns.Add("NumFactExt");
                ds.Tables[0].Columns.Add("TaxID");
                ds.Tables[0].Columns.Add("CompExtMontoTotal");
                ds.Tables[0].Columns.Add("ChequeNum");
                ds.Tables[0].Columns.Add("ChequeBanEmisNal");
                ds.Tables[0].Columns.Add("ChequeBanEmisExt");
                ds.Tables[0].Columns.Add("ChequeCtaOri");
                ds.Tables[0].Columns.Add("ChequeFecha");
                ds.Tables[0].Columns.Add("ChequeBenef");
                ds.Tables[0].Columns.Add("ChequeRFC");
                ds.Tables[0].Columns.Add("ChequeMonto");
                ds.Tables[0].Columns.Add("TransfCtaOri");
                ds.Tables[0].Columns.Add("TransfBancoOriNal");
                ds.Tables[0].Columns.Add("TransfBancoOriExt");
                ds.Tables[0].Columns.Add("TransfCtaDest");
                ds.Tables[0].Columns.Add("TransfBancoDestNal");
                ds.Tables[0].Columns.Add("TransfBancoDestExt");
                ds.Tables[0].Columns.Add("TransfFecha");
                ds.Tables[0].Columns.Add("TransfBenef");
                ds.Tables[0].Columns.Add("TransfRFC");
                ds.Tables[0].Columns.Add("TransfMonto");
                ds.Tables[0].Columns.Add("MetPagoPol");
                ds.Tables[0].Columns.Add("MetFecha");
                ds.Tables[0].Columns.Add("MetBenef");
                ds.Tables[0].Columns.Add("MetRFC");
                ds.Tables[0].Columns.Add("MetMonto");
                ds.Tables[0].Columns.Add("Moneda");
                ds.Tables[0].Columns.Add("TipCamb");
                #endregion

                while (!sr.EndOfStream)
                {
                    line = sr.ReadLine();
                    string[] row = line.Split('|');
                    DataRow dr = ds.Tables[0].NewRow();
                    // Every double quote is removed from each field, so a field written as "ABC"
                    // with quotes is stored as ABC. This includes quotes inside the value.
                    dr["VersionDocumentoSAT"] = row[0].Replace("\"", "");
                    dr["RFCcontribuyente"] = row[1].Replace("\"", "");
                    dr["MesPeriodo"] = row[2].Replace("\"", "");
                    dr["AnioPeriodo"] = row[3].Replace("\"", "");
                    dr["TipoSolicitud"] = row[4].Replace("\"", "");
                    dr["NumOrden"] = row[5].Replace("\"", "");
                    dr["NumTramite"] = row[6].Replace("\"", "");
                    dr["NumUnIdenPol"] = row[7].Replace("\"", "");
                    dr["NumUnIdenParti"] = row[8].Replace("\"", "");
                    dr["Fecha"] = row[9].Replace("\"", "");
                    dr["Concepto"] = row[10].Replace("\"", "");
                    dr["NumCuenta"] = row[11].Replace("\"", "");
                    dr["DescCta"] = row[12].Replace("\"", "");
                    dr["ConceptoPartida"] = row[13].Replace("\"", "");
                    dr["Cargos"] = row[14].Replace("\"", "");
                    dr["Creditos"] = row[15].Replace("\"", "");
                    dr["UUID_CFDI"] = row[16].Replace("\"", "");
                    dr["CompNalRFC"] = row[17].Replace("\"", "");
                    dr["CompNalMontoTotal"] = row[18].Replace("\"", "");
                    dr["CFD_CBB_Serie"] = row[19].Replace("\"", "");
                    dr["CFD_CBB_NumFol"] = row[20].Replace("\"", "");
                    dr["CompNalOtrRFC"] = row[21].Replace("\"", "");
                    dr["CompNalOtrMontoTotal"] = row[22].Replace("\"", "");
                    dr["NumFactExt"] = row[23].Replace("\"", "");
                    dr["TaxID"] = row[24].Replace("\"", "");
                    dr["CompExtMontoTotal"] = row[25].Replace("\"", "");
                    dr["ChequeNum"] = row[26].Replace("\"", "");
                    dr["ChequeBanEmisNal"] = row[27].Replace("\"", "");
                    dr["ChequeBanEmisExt"] = row[28].Replace("\"", "");
                    dr["ChequeCtaOri"] = row[29].Replace("\"", "");
                    dr["ChequeFecha"] = row[30].Replace("\"", "");
                    dr["ChequeBenef"] = row[31].Replace("\"", "");
                    dr["ChequeRFC"] = row[32].Replace("\"", "");
                    dr["ChequeMonto"] = row[33].Replace("\"", "");
                    dr["TransfCtaOri"] = row[34].Replace("\"", "");
                    dr["TransfBancoOriNal"] = row[35].Replace("\"", "");
                    dr["TransfBancoOriExt"] = row[36].Replace("\"", "");
                    dr["TransfCtaDest"] = row[37].Replace("\"", "");
                    dr["TransfBancoDestNal"] = row[38].Replace("\"", "");
                    dr["TransfBancoDestExt"] = row[39].Replace("\"", "");
                    dr["TransfFecha"] = row[40].Replace("\"", "");
                    dr["TransfBenef"] = row[41].Replace("\"", "");
                    dr["TransfRFC"] = row[42].Replace("\"", "");
                    dr["TransfMonto"] = row[43].Replace("\"", "");
                    dr["MetPagoPol"] = row[44].Replace("\"", "");
                    dr["MetFecha"] = row[45].Replace("\"", "");
                    dr["MetBenef"] = row[46].Replace("\"", "");
                    dr["MetRFC"] = row[47].Replace("\"", "");
                    dr["MetMonto"] = row[48].Replace("\"", "");
                    dr["Moneda"] = row[49].Replace("\"", "");
                    dr["TipCamb"] = row[50].Replace("\"", "");

                    ds.Tables[0].Rows.Add(dr);
                }
                return ds;
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// Reads a comma-separated catalog file into ten text columns, including TotalCuentas,
        /// which the catalog import removes to reach its required nine. Lines containing
        /// VersionDocumentoSAT are skipped as headers, and any short line makes the method return
        /// null.
        /// </summary>
        private System.Data.DataSet GetExcelDataFromCSVFileCuentas(string FilePath)
        {
            #region 'CUENTAS EXCEL 1.3'
            System.Data.DataSet ds = null;
            try
            {
                ds = new System.Data.DataSet();

                System.IO.StreamReader sr = new System.IO.StreamReader(FilePath, Encoding.Default);
                string line = "";

                ds.Tables.Add("Cuentas");
                ds.Tables[0].Columns.Add("VersionDocumentoSAT");
                ds.Tables[0].Columns.Add("RFCcontribuyente");
                ds.Tables[0].Columns.Add("TotalCuentas");
                ds.Tables[0].Columns.Add("MesPeriodo");
                ds.Tables[0].Columns.Add("AnioPeriodo");
                ds.Tables[0].Columns.Add("CodigoAgrupSAT");
                ds.Tables[0].Columns.Add("NumCuenta");
                ds.Tables[0].Columns.Add("DescripcionCuenta");
                ds.Tables[0].Columns.Add("NivelCuenta");
                ds.Tables[0].Columns.Add("NaturalezaCuenta");

                while (!sr.EndOfStream)
                {
                    line = sr.ReadLine();
                    // The header test is case-sensitive here, unlike the policies reader, which
                    // uppercases the line first.
                    if (!line.Contains("VersionDocumentoSAT"))
                    {
                        string[] row = line.Split(',');
                        DataRow dr = ds.Tables[0].NewRow();
                        dr["VersionDocumentoSAT"] = row[0];
                        dr["RFCcontribuyente"] = row[1];
                        dr["TotalCuentas"] = row[2];
                        dr["MesPeriodo"] = row[3];
                        dr["AnioPeriodo"] = row[4];
                        dr["CodigoAgrupSAT"] = row[5];
                        dr["NumCuenta"] = row[6];
                        dr["DescripcionCuenta"] = row[7];
                        dr["NivelCuenta"] = row[8];
                        dr["NaturalezaCuenta"] = row[9];

                        ds.Tables[0].Rows.Add(dr);
                    }
                }
                return ds;
            }
            catch (Exception ex)
            {
                return null;
            }
            #endregion
        }

        /// <summary>
        /// Runs only the policies import; the catalog and balance imports are not called from here,
        /// so their messages stay empty. An exception that reaches this level is discarded.
        /// ProcesaArchivoPolizas shows its own errors in a message box.
        /// </summary>
        private void ExecuteImportProcess()
        {
            try
            {
                #region 'AHORA SOLO ES NECESARIO HACER LA PRUEBA A POLIZAS DE MOMENTO'
                ProcesaArchivoPolizas();
                #endregion


            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Removes each named column that exists and that CanRemove allows; names that are not
        /// present are skipped. An exception shows a message box and stops processing the remaining
        /// names.
        /// </summary>
        private void RemoveColumnByName(string[] columnNames, DataTable DtToRemove)
        {
            try
            {
                DataColumnCollection DtColumns = DtToRemove.Columns;
                foreach (string currentColumn in columnNames)
                {
                    if (DtColumns.Contains(currentColumn))
                    {
                        if (DtColumns.CanRemove(DtColumns[currentColumn]))
                        {
                            DtColumns.Remove(currentColumn);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + " No se actualizo información.", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Fills the three path editors with files found in the configured XML folder for the
        /// selected period. Files are matched by the prefix RFC + year + month + CT, BL or PL,
        /// followed by an underscore, any text and an .xls extension. The first path that
        /// Directory.GetFiles returns is used, and an editor is cleared when nothing matches.
        /// Nothing happens when the configuration has not been loaded.
        /// </summary>
        private void PreloadFilesFromDefaultPath()
        {
            string RFC = string.Empty;
            try
            {
                if (ConfigGralContaNETinfo != null)
                {
                    RFC = ConfigGralContaNETinfo.RFCcliente;
                    // PadLeft only adds leading zeros, so month 3 becomes "03" and a four-digit
                    // year stays as it is.
                    string anioPeriodo = AniolookUpEdit.EditValue.ToString().PadLeft(4, '0');
                    string mesPeriodo = MeslookUpEdit.EditValue.ToString().PadLeft(2, '0');
                    string pathFiles = LORVAVEX.PROCNASA.Funciones.mod_path_(ConfigGralContaNETinfo.PathArchivosXML);
                    // The three prefixes differ only in their last two letters: CT for the
                    // catalog, BL for the balance and PL for the policies.
                    string cFileNamesWithout_YYYYMMDD_HHMMSS_extension = RFC + anioPeriodo + mesPeriodo + "CT";
                    string bFileNamesWithout_YYYYMMDD_HHMMSS_extension = RFC + anioPeriodo + mesPeriodo + "BL";
                    string dFileNamesWithout_YYYYMMDD_HHMMSS_extension = RFC + anioPeriodo + mesPeriodo + "PL";
                    // An empty array means no file matched; the else branch then clears the
                    // editor, so a stale path does not remain.
                    string[] arrFilesCuentas = Directory.GetFiles(pathFiles, cFileNamesWithout_YYYYMMDD_HHMMSS_extension + "_*.xls");
                    if (arrFilesCuentas != null && arrFilesCuentas.Length > 0)
                    {
                        CatalogobuttonEdit.Text = arrFilesCuentas[0];
                    }
                    else
                    {
                        CatalogobuttonEdit.Text = "";
                    }

                    string[] arrFilesBalanza = Directory.GetFiles(pathFiles, bFileNamesWithout_YYYYMMDD_HHMMSS_extension + "_*.xls");
                    if (arrFilesBalanza != null && arrFilesBalanza.Length > 0)
                    {
                        BalanzabuttonEdit.Text = arrFilesBalanza[0];
                    }
                    else
                    {
                        BalanzabuttonEdit.Text = "";
                    }

                    string[] arrFilesDs = Directory.GetFiles(pathFiles, dFileNamesWithout_YYYYMMDD_HHMMSS_extension + "_*.xls");
                    if (arrFilesDs != null && arrFilesDs.Length > 0)
                    {
                        PolizasbuttonEdit.Text = arrFilesDs[0];
                    }
                    else
                    {
                        PolizasbuttonEdit.Text = "";
                    }

                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("PreloadFilesFromDefaultPath: " + ex.Message);
            }
        }
        #endregion
    }
}
