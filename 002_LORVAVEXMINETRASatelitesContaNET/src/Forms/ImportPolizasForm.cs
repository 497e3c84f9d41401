/*
 * Imports one month's accounting entries (pólizas) from a spreadsheet, CSV or pipe-delimited text
 * file into the ContaNET book, checking each row against the configured taxpayer RFC, the document
 * version and the year and month chosen on the form. Load reads the general configuration, fills
 * the year and month pickers and pre-fills the file path from the configured folder, and changing
 * the month repeats that lookup. The import button calls ExecuteImportProcess, which picks a route
 * from the configured import process. The in-form route reads the file into a DataTable, copies
 * each non-empty row into the book's header table, and bulk-inserts only if no message was
 * produced. Messages build up in msjePolizas and are shown afterwards in ImportMessagesForm.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Xml.XPath;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.XtraGrid;
using LORVAVEX.MINETRA.WinForms;
using LORVAVEX.MINETRA.Satelites.ConteNET.ContaNetCore.BusinessLayer;
using LORVAVEX.MINETRA.Satelites.ConteNET.ContaNetCore.BusinessLayer.Interfaces;
using LORVAVEX.MINETRA.Satelites.ConteNET.ContaNetCore.DataLayer;
using LORVAVEX.MINETRA.Satelites.ConteNET.ContaNetCore.EntityLayer;
using LORVAVEX.MINETRA.CoreFoundation.eBook.BusinessLayer;
using LORVAVEX.MINETRA.CoreFoundation.eBook.BusinessLayer.InternalBooks;
using LORVAVEX.MINETRA.CoreFoundation.eBOOK.BusinessLayer.InternalBooks;
using LORVAVEX.PROCNASA;
using LORVAVEX.PROCNASA.BusinessLayer;
using ClosedXML.Excel;

namespace LORVAVEX.MINETRA.Satelites.ContaNET.WinForms.Forms
{
    /// <summary>
    /// Ribbon form with an RFC box, year and month pickers, a file box with a browse button and a
    /// sample-layout button. bStart, bEnableEvents, SetProgramMessage and the ribbon and status-bar
    /// parts used here come from the base form.
    /// </summary>
    public class ImportPolizasForm : eBookGeneralRibbonForm
    {
        /// <summary>
        /// RFC taken from the configuration in Load. Every imported row's RFCcontribuyente must
        /// equal it exactly after trimming, before any dashes are removed.
        /// </summary>
        private string RFCcliente = "";
        
        /// <summary>
        /// Version string that each row's VersionDocumentoSAT must match. It stays at 1.1 unless
        /// the configured Version is the 1.3 enum value.
        /// </summary>
        private string VersionXML = "1.1";

        /// <summary>
        /// Message buffers handed to ImportMessagesForm. All three are cleared at the start of each
        /// import.
        /// </summary>
        private string msjeCatalogo = "";
        
        private string msjeBalanza = "";
        
        /// <summary>
        /// Collects every pólizas message. An empty value at the end of ProcesaArchivoPolizas is
        /// the only condition for the bulk insert, and the CONVEX route fills it by reference.
        /// </summary>
        private string msjePolizas = "";

        /// <summary>
        /// Business object used in Load to read the general configuration entity below.
        /// </summary>
        CLS_GeneralConfigBAL ConfigGralContaNETbal;

        /// <summary>
        /// Configuration entity read in Load, supplying the RFC, version, file folders and the
        /// import process that ExecuteImportProcess switches on. It is null until Load has run.
        /// </summary>
        CLS_GeneralConfigEntity ConfigGralContaNETinfo;

        /// <summary>
        /// Public switches a caller can set before showing the form.
        /// </summary>
        public bool IsAutomatic = false;

        public bool Overwrite = false;

        public bool SaveLog = false;

        /// <summary>
        /// Builds the controls only. Configuration and pickers are loaded in the Load handler, so
        /// the form cannot import until Load has run.
        /// </summary>
        public ImportPolizasForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs its body once: bStart is cleared on the first call, and bEnableEvents is cleared
        /// before the work begins. A missing configuration, or an empty client RFC, shows a message
        /// and closes the form. Otherwise it stores the RFC and version, binds the year and month
        /// lookups and preselects the current year and month.
        /// </summary>
        private void xCNC110016_Load(object sender, EventArgs e)
        {
            if (this.bStart)
            {
                this.bStart = false;
                if (this.bEnableEvents)
                {
                    this.bEnableEvents = false;
                    try
                    {
                        // The status bar shows the form's Name, which InitializeComponent sets to
                        // xCNC300010.
                        this.FormNameBarStaticItem.Caption = this.Name;

                        ConfigGralContaNETbal = new CLS_GeneralConfigBAL();
                        // A null entity and an entity whose Id is not above zero are both treated
                        // as not configured.
                        ConfigGralContaNETinfo = ConfigGralContaNETbal.GetEntityObject();
                        if (ConfigGralContaNETinfo != null && ConfigGralContaNETinfo.Id > 0)
                        {
                            if (String.IsNullOrEmpty(ConfigGralContaNETinfo.RFCcliente))
                            {
                                MessageBox.Show("No se ha configurado campo [RFC] Cliente, book [ContaNET_ConfigGral].", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                this.Close();
                                return;
                            }
                            this.RFCcliente = ConfigGralContaNETinfo.RFCcliente;
                            this.RfctextEdit.Text = ConfigGralContaNETinfo.RFCcliente;
                            // Any other Version value leaves VersionXML at its 1.1 default.
                            switch (ConfigGralContaNETinfo.Version)
                            {
                                case ENUM_Version.CONTABILIDAD_VERSION_1_1:
                                    this.VersionXML = "1.1";
                                    break;
                                case ENUM_Version.CONTABILIDAD_VERSION_1_3:
                                    this.VersionXML = "1.3";
                                    break;
                            }

                            // The year lookup both shows and stores NumeroAnio, so its edit value
                            // is the year itself.
                            CLS_AniosBAL clsAnios = new CLS_AniosBAL();
                            DataTable dtAnios = null;
                            dtAnios = clsAnios.GetSimpleHelpTable();
                            this.AniolookUpEdit.Properties.DataSource = dtAnios;
                            this.AniolookUpEdit.Properties.DisplayMember = "NumeroAnio";
                            this.AniolookUpEdit.Properties.ValueMember = "NumeroAnio";

                            // The month lookup shows NombreMes but stores NumeroMes, so EditValue
                            // is the month number that the book filter, the row checks and the
                            // file name use.
                            CLS_MesesBAL clsMeses = new CLS_MesesBAL();
                            DataTable dtMeses = null;
                            dtMeses = clsMeses.GetSimpleHelpTable();
                            this.MeslookUpEdit.Properties.DataSource = dtMeses;
                            this.MeslookUpEdit.Properties.DisplayMember = "NombreMes";
                            this.MeslookUpEdit.Properties.ValueMember = "NumeroMes";

                            // Finds the current month's row and uses the second column of that row
                            // as display text, which GetKeyValueByDisplayValue turns back into the
                            // key. If the table has no row for this month, indexing drMeses[0]
                            // throws and the catch below reports it.
                            DataRow[] drMeses = dtMeses.Select(String.Format("NumeroMes = {0} ", DateTime.Now.Month));
                            // The year is set before the month. Assigning the month can raise
                            // EditValueChanged, whose preload reads the year edit value, and that
                            // value must not be null at that point.
                            this.AniolookUpEdit.EditValue = AniolookUpEdit.Properties.GetKeyValueByDisplayValue(Convert.ToString(DateTime.Now.Year));
                            this.MeslookUpEdit.EditValue = MeslookUpEdit.Properties.GetKeyValueByDisplayValue(drMeses[0][1].ToString());

                            // Explicit preload, so the file box is filled even if assigning the
                            // month did not raise EditValueChanged.
                            this.PreloadFilesFromDefaultPath();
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
                        // After an error here the form stays open with whatever was set before the
                        // failure.
                        MessageBox.Show("frmContabilidadElectronicaXLS_Load: " + ex.Message);
                    }
                }
            }
        }


        /// <summary>
        /// Only the month picker is wired to this handler, so changing the year alone does not
        /// refresh the file box. A refresh replaces any file chosen by hand with the first match,
        /// or clears the box.
        /// </summary>
        private void MeslookUpEdit_EditValueChanged(object sender, EventArgs e)
        {
            this.PreloadFilesFromDefaultPath();
        }


        /// <summary>
        /// Replaces the path with the dialog result. Cancelling returns an empty string and so
        /// clears the box.
        /// </summary>
        private void PolizasbuttonEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            this.PolizasbuttonEdit.Text = this.ObtenerArchivoXLS();
        }

        /// <summary>
        /// Asks the business layer for the Polizas sample layout, giving it the application's
        /// startup folder as its base path.
        /// </summary>
        private void PolizassimpleButton_Click(object sender, EventArgs e)
        {
            CLS_ContabilidadElectronicaBAL clsContaNET = new CLS_ContabilidadElectronicaBAL()
            {
                ApplicationPath = Application.StartupPath
            };
            clsContaNET.FormatoExcelLayout("Polizas");
        }

        /// <summary>
        /// Import entry point: clears the three buffers, requires a file path, runs the configured
        /// import, then shows the buffers in ImportMessagesForm. The early return still passes
        /// through finally, which restores the cursor and clears the status message.
        /// </summary>
        private void ImportbarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.msjeCatalogo = "";
            this.msjeBalanza = "";
            this.msjePolizas = "";

            this.Cursor = Cursors.WaitCursor;
            try
            {

                if (String.IsNullOrEmpty(this.PolizasbuttonEdit.Text))
                {
                    MessageBox.Show("No se ha indicado el Archivo Excel (XLS) para Importar.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

                // ExecuteImportProcess discards its own exceptions, so the messages dialog is
                // shown even when that step stopped part way.
                this.ExecuteImportProcess();


                // A new messages form for each import. The three buffers are copied into its
                // public fields before it is shown modally.
                ImportMessagesForm frmConfigImports = new ImportMessagesForm();

                // set information about Catalogo
                frmConfigImports.msjeCatalogo = msjeCatalogo;
                // set information about Balanza
                frmConfigImports.msjeBalanza = msjeBalanza;
                // set information about Polizas
                frmConfigImports.msjePolizas = msjePolizas;

                DialogResult dlgResult = frmConfigImports.ShowDialog();

            }
            catch (Exception ex)
            {
                MessageBox.Show("btnLayoutsXLScontanet_ItemClick: " + ex.Message);
            }
            finally
            {
                this.Cursor = Cursors.Default;
                this.SetProgramMessage("");
            }
        }


        /// <summary>
        /// Shows an open-file dialog and returns the chosen path. On cancel, or on any error (which
        /// is also shown in a message box), it returns an empty string.
        /// </summary>
        private string ObtenerArchivoXLS()
        {
            string archivo = "";
            try
            {
                using (OpenFileDialog openFileDialog1 = new OpenFileDialog())
                {
                    openFileDialog1.Title = "Open File Dialog";

                    if (ConfigGralContaNETinfo != null && ConfigGralContaNETinfo.PathArchivosXML.Trim() != string.Empty)
                    {
                        openFileDialog1.InitialDirectory = Funciones.mod_path_(ConfigGralContaNETinfo.PathArchivosXML.Trim());
                    }
                    else
                    {
                        openFileDialog1.InitialDirectory = Environment.CurrentDirectory;
                    }

                    // This assignment replaces the one above. The dialog opens in the trimmed
                    // PathImport when that is set, otherwise in the process's current directory.
                    openFileDialog1.InitialDirectory = !string.IsNullOrEmpty(ConfigGralContaNETinfo.PathImport) ? ConfigGralContaNETinfo.PathImport.ToString().Trim() : Environment.CurrentDirectory;

                    // The first filter entry lists the XLS, XLSX, CSV and TXT patterns and the
                    // second allows any file. ProcesaArchivoPolizas treats every extension other
                    // than .csv, .txt and .xlsx as legacy Excel.
                    openFileDialog1.Filter = "XLS files (*.XLS, *.XLSX, *.CSV, *.TXT)|*.XLS; *.XLSX; *.xlsx; *.CSV; *.TXT|" +
                                             "All files (*.*)|*.*";

                    if (openFileDialog1.ShowDialog() == DialogResult.OK)
                    {
                        archivo = openFileDialog1.FileName;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("ObtenerArchivoXLS: " + ex.Message);
            }

            return archivo;
        }


        /// <summary>
        /// Reads the chosen file into a DataTable, checks the column count and each non-empty row,
        /// and copies rows into the ContaNET_NewPolizasSAT header table. It bulk-inserts them only
        /// when msjePolizas is still empty at the end. Field errors inside a row are logged and the
        /// row is still added. A parse failure outside the field blocks, such as a non-numeric
        /// TipCamb, Cargos or Creditos, reaches the outer catch, shows a message box and stops with
        /// nothing inserted.
        /// </summary>
        private void ProcesaArchivoPolizas()
        {
            DataTable _dtPolizas = null;
            // Running totals of the Cargos and Creditos columns over all non-empty rows, compared
            // after the loop.
            double cargos = 0, creditos = 0;
            // _moneda and _tipoCambio hold the current row's currency and exchange rate, which are
            // copied into every voucher and payment section of that row.
            string _moneda = "";
            double _tipoCambio = 0;

            try
            {
                if (!string.IsNullOrEmpty(this.PolizasbuttonEdit.Text))
                {
                    // The extension is the text from the last dot, lower-cased; for example, a
                    // name ending in .XLSX gives .xlsx. A path with no dot makes Substring(-1)
                    // throw, which lands in the outer catch.
                    string fileExtension = (this.PolizasbuttonEdit.Text.Substring(this.PolizasbuttonEdit.Text.LastIndexOf("."))).ToLower();

                    DataSet ds = null;
                    // CSV files map to a 50-column table and pipe-delimited TXT files to a
                    // 51-column table. .xlsx and every other extension go to the CLS_Excel
                    // readers.
                    if (fileExtension == ".csv")
                    {
                        ds = this.GetExcelDataFromCSVFilePoliza(this.PolizasbuttonEdit.Text);
                    }
                    else if (fileExtension == ".txt")
                    {
                        ds = this.GetDataFromTXTFilePoliza(this.PolizasbuttonEdit.Text);
                    }
                    else if (fileExtension == ".xlsx")
                    {
                        ds = CLS_Excel.GetExcelDataXLSX(this.PolizasbuttonEdit.Text);
                    }
                    else
                    {
                        ds = CLS_Excel.GetExcelData(this.PolizasbuttonEdit.Text);
                    }



                    // The CSV and TXT readers return null on any read or split error, for example
                    // a line with too few fields.
                    if (ds == null)
                    {
                        MessageBox.Show("No se pudo leer el Archivo de Excel de Pólizas." + Environment.NewLine + "Proceso no llevado a cabo.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }

                    // Only the first table is used. TotalCuentas is dropped if present, and
                    // RemoveColumnByName leaves the table unchanged when it is absent.
                    _dtPolizas = ds.Tables[0];
                    string[] removeColumns = { "TotalCuentas" };
                    this.RemoveColumnByName(removeColumns, _dtPolizas);

                    CLS_BookDataset clsBookDataset = null;
                    // The book dataset is opened with a filter on the selected month and year and
                    // num_doc > 0. Its HeaderTable receives the imported rows.
                    clsBookDataset = new CLS_BookDataset("ContaNET_NewPolizasSAT", "MesPeriodo= " + this.MeslookUpEdit.EditValue?.ToString() + " AND AnioPeriodo=" + this.AniolookUpEdit.EditValue?.ToString() + " AND num_doc > 0");
                    int MesP = Convert.ToInt32(this.MeslookUpEdit.EditValue);
                    int AñoP = Convert.ToInt32(this.AniolookUpEdit.EditValue);
                    CLS_Import_Bulk_DAL importarbalanza = new CLS_Import_Bulk_DAL();
                    // When the data layer reports existing records for this month and year, the
                    // user must confirm. Yes calls ValidateData for the period before continuing;
                    // No abandons the import with msjePolizas still empty.
                    if (importarbalanza.GetRecordCount(MesP, AñoP) > 0)
                    {
                        if (MessageBox.Show("PÓLIZAS: Ya existe información previamente importada para el periodo seleccionado: Mes: " + MesP.ToString() + " y Anio: " + AñoP.ToString() + ". ¿Desea continuar?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
                        {
                            importarbalanza.ValidateData(MesP, AñoP);
                        }
                        else
                        {
                            return;
                        }
                    }

                    // The CSV reader always yields 50 columns and the TXT reader 51, so only
                    // spreadsheet input can fail here. The loop still runs, but because
                    // msjePolizas is no longer empty the final insert is skipped, while row
                    // messages keep being added.
                    if (_dtPolizas.Columns.Count < 50 || _dtPolizas.Columns.Count > 51)
                    {
                        this.msjePolizas = "El archivo tiene " + _dtPolizas.Columns.Count.ToString() + " columnas, y debe tener 50 o 51 columnas.";
                    }

                    // renglon numbers rows for messages, starting at 2 and advancing only for
                    // non-empty rows. errros counts only the check failures below, not the
                    // exceptions caught while copying fields.
                    int renglon = 2;
                    int errros = 0;
                    DataRow dr = null;
                    foreach (DataRow drLine in _dtPolizas.Rows)
                    {
                        // Rows where every cell's text is empty (DBNull prints as empty) are
                        // skipped and do not advance renglon.
                        if (this.ValidateRow(drLine))
                        {
                            // Each check compares trimmed text exactly: the version to VersionXML,
                            // the RFC to the configured RFC, and the month and year to the
                            // pickers' edit values as printed. A file month of 03 therefore does
                            // not match an edit value that prints as 3. Each failure adds one
                            // message and one to errros.
                            this.SetProgramMessage(String.Format("Validando Renglon {0}", renglon));
                            // el campo VersionDocumentoSAT no coincide con la versión configurada
                            if (drLine["VersionDocumentoSAT"].ToString().Trim() != this.VersionXML)
                            {
                                this.msjePolizas += this.MensajeValidacion(renglon, "Columna VersionDocumentoSAT no coincide con: " + this.VersionXML);
                                errros++;
                            }

                            // el campo RFCcontribuyente del renglón X no coincide con la del cliente.
                            if (drLine["RFCcontribuyente"].ToString().Trim() != this.RFCcliente)
                            {
                                this.msjePolizas += this.MensajeValidacion(renglon, "Columna RFCcontribuyente no coincide con: " + this.RFCcliente);
                                errros++;
                            }

                            // el campo MesPeriodo del renglón X no coincide con el que seleccionaste de origen.
                            if (drLine["MesPeriodo"].ToString().Trim() != this.MeslookUpEdit.EditValue.ToString().Trim())
                            {
                                this.msjePolizas += this.MensajeValidacion(renglon, "Columna MesPeriodo no coincide con: " + this.MeslookUpEdit.EditValue?.ToString());
                                errros++;
                            }

                            // el campo AnioPeriodo del renglón X no coincide con el que seleccionaste de origen.
                            if (drLine["AnioPeriodo"].ToString().Trim() != this.AniolookUpEdit.EditValue.ToString().Trim())
                            {
                                this.msjePolizas += this.MensajeValidacion(renglon, "Columna AnioPeriodo no coincide con: " + this.AniolookUpEdit.EditValue?.ToString());
                                errros++;
                            }

                            // Moneda
                            if (string.Compare(drLine["Moneda"].ToString().Trim(), "MXN") != 0 | string.Compare(drLine["Moneda"].ToString().Trim(), "USD") != 0)
                            {
                                _moneda = drLine["Moneda"].ToString().Trim();
                            }


                            // tipo de cambio
                            _tipoCambio = Convert.ToDouble(string.IsNullOrEmpty(drLine["TipCamb"].ToString().Trim()) ? 0 : Convert.ToDouble(drLine["TipCamb"].ToString().Trim()));
                            // A missing or zero exchange rate becomes 1 when the currency is MXN
                            // or PESOS. Any other currency, for example USD with an empty TipCamb,
                            // is reported and counted as an error.
                            if (_tipoCambio == 0)
                            {
                                if (_moneda == "MXN" || _moneda == "PESOS")
                                {
                                    _tipoCambio = 1;
                                }
                                else
                                {
                                    this.msjePolizas += this.MensajeValidacion(renglon, "La columna Tipo de cambio no esta llena.");
                                    errros++;
                                }
                            }

                            // Once 10000 check failures have built up, a final message without a
                            // row number is added and the method returns before any insert.
                            if (errros >= 10000)
                            {
                                this.msjePolizas += this.MensajeValidacion(0, "ERROR: SE EXCEDIO EL NUMERO DE ERRORES...");
                                return;
                            }

                            // Totals use the same blank-means-zero rule as the stored amounts. A
                            // non-numeric amount throws here, outside the field blocks, and ends
                            // the whole import in the outer catch.
                            cargos += Convert.ToDouble(string.IsNullOrEmpty(drLine["Cargos"].ToString().Trim()) ? 0 : Convert.ToDouble(drLine["Cargos"].ToString().Trim()));
                            creditos += Convert.ToDouble(string.IsNullOrEmpty(drLine["Creditos"].ToString().Trim()) ? 0 : Convert.ToDouble(drLine["Creditos"].ToString().Trim()));

                            // Advanced before the field blocks, so messages from those blocks
                            // carry the already incremented value.
                            renglon++;

                            // insert into header
                            dr = null;
                            // One header row per source row. The blocks below are separate, so a
                            // failure in one skips only that block's remaining fields, logs a
                            // prefixed message and still lets the row be added.
                            dr = clsBookDataset.HeaderTable.NewRow();

                            try
                            {
                                dr["VersionDocumentoSAT"] = drLine["VersionDocumentoSAT"].ToString().Trim();
                                // Dashes are removed from every RFC-type field before storing; the
                                // RFC check above used the raw trimmed value.
                                dr["RFCcontribuyente"] = drLine["RFCcontribuyente"].ToString().Trim().Replace("-", "");
                                dr["MesPeriodo"] = drLine["MesPeriodo"].ToString().Trim();
                                dr["AnioPeriodo"] = drLine["AnioPeriodo"].ToString().Trim();
                                dr["TipoSolicitud"] = drLine["TipoSolicitud"].ToString().Trim();

                                // El campo NumOrden no puede tener más de 13 caracteres
                                if (drLine["NumOrden"].ToString().Trim().Length > 13)
                                {
                                    // A NumOrden longer than 13 characters throws, so NumOrden and
                                    // NumTramite stay unset for this row and a Polizas message is
                                    // logged.
                                    throw (new Exception("El campo NumOrden excede el número de carácteres."));
                                }
                                dr["NumOrden"] = drLine["NumOrden"].ToString().Trim();
                                dr["NumTramite"] = drLine["NumTramite"].ToString().Trim();
                            }
                            catch (Exception exrow)
                            {
                                this.msjePolizas += this.MensajeValidacion(renglon, "Polizas " + exrow.Message);
                            }


                            try
                            {
                                dr["NumUnIdenPol"] = drLine["NumUnIdenPol"].ToString().Trim();

                                dr["Concepto"] = drLine["Concepto"].ToString().Trim();

                                if (!string.IsNullOrWhiteSpace(Convert.ToString(drLine["Fecha"])))
                                {
                                    try
                                    {
                                        // The date is first parsed with the current culture and
                                        // written out as dd/MM/yyyy before
                                        // CLS_DateTime.ParseExact. A failure only logs a message
                                        // and leaves Fecha unset.
                                        dr["Fecha"] = CLS_DateTime.ParseExact(DateTime.Parse(Convert.ToString(drLine["Fecha"])).ToString("dd/MM/yyyy"));
                                    }
                                    catch (Exception)
                                    {
                                        this.msjePolizas += this.MensajeValidacion(renglon, "La fecha de póliza no tiene el formato correcto ");
                                    }

                                }

                                // NumUnIdenParti is copied only when the input table has that
                                // column and the cell is not DBNull. TXT lines with 50 fields
                                // leave it DBNull, so nothing is written.
                                if (_dtPolizas.Columns.Contains("NumUnIdenParti") && drLine["NumUnIdenParti"] != DBNull.Value)
                                {
                                    dr["NumUnIdenParti"] = drLine["NumUnIdenParti"].ToString().Trim();
                                }

                            }
                            catch (Exception exrow)
                            {
                                this.msjePolizas += this.MensajeValidacion(renglon, "Póliza " + exrow.Message);
                            }


                            try
                            {
                                dr["NumCuenta"] = drLine["NumCuenta"].ToString().Trim();
                                dr["DescCta"] = drLine["DescCta"].ToString().Trim();
                                dr["ConceptoPartida"] = drLine["ConceptoPartida"].ToString().Trim();
                                // Stored amounts treat blank as 0; a non-numeric value would
                                // already have failed when the totals were summed.
                                dr["Cargos"] = Convert.ToDouble(string.IsNullOrEmpty(drLine["Cargos"].ToString().Trim()) ? 0 : Convert.ToDouble(drLine["Cargos"].ToString().Trim()));
                                dr["Creditos"] = Convert.ToDouble(string.IsNullOrEmpty(drLine["Creditos"].ToString().Trim()) ? 0 : Convert.ToDouble(drLine["Creditos"].ToString().Trim()));
                            }
                            catch (Exception exrow)
                            {
                                this.msjePolizas += this.MensajeValidacion(renglon, "Transacción " + exrow.Message);
                            }

                            try
                            {
                                dr["UUID_CFDI"] = drLine["UUID_CFDI"].ToString().Trim();
                                dr["CompNalRFC"] = drLine["CompNalRFC"].ToString().Trim().Replace("-", "");
                                dr["CompNalMontoTotal"] = Convert.ToDouble(string.IsNullOrEmpty(drLine["CompNalMontoTotal"].ToString().Trim()) ? 0 : Convert.ToDouble(drLine["CompNalMontoTotal"].ToString().Trim()));
                                // Currency and exchange rate come from the row-level Moneda and
                                // TipCamb, not from section columns, and the same pair is written
                                // into every section below.
                                dr["CompNalMoneda"] = _moneda;
                                dr["CompNalTipCambio"] = _tipoCambio;
                            }
                            catch (Exception exrow)
                            {
                                this.msjePolizas += this.MensajeValidacion(renglon, "CompNal " + exrow.Message);
                            }

                            try
                            {
                                dr["CFD_CBB_Serie"] = drLine["CFD_CBB_Serie"].ToString().Trim();
                                // A blank folio number is not written, which leaves the column at
                                // its default.
                                if (drLine["CFD_CBB_NumFol"].ToString().Trim() != string.Empty)
                                {
                                    dr["CFD_CBB_NumFol"] = drLine["CFD_CBB_NumFol"].ToString().Trim();
                                }
                                dr["CompNalOtrRFC"] = drLine["CompNalOtrRFC"].ToString().Trim().Replace("-", "");
                                dr["CompNalOtrMontoTotal"] = Convert.ToDouble(string.IsNullOrEmpty(drLine["CompNalOtrMontoTotal"].ToString().Trim()) ? 0 : Convert.ToDouble(drLine["CompNalOtrMontoTotal"].ToString().Trim()));
                                dr["CompNalOtrMoneda"] = _moneda;
                                dr["CompNalOtrTipCamb"] = _tipoCambio;
                            }
                            catch (Exception exrow)
                            {
                                this.msjePolizas += this.MensajeValidacion(renglon, "ComNalOtr " + exrow.Message);
                            }

                            try
                            {
                                dr["NumFactExt"] = drLine["NumFactExt"].ToString().Trim();
                                dr["TaxID"] = drLine["TaxID"].ToString().Trim();
                                dr["CompExtMontoTotal"] = Convert.ToDouble(string.IsNullOrEmpty(drLine["CompExtMontoTotal"].ToString().Trim()) ? 0 : Convert.ToDouble(drLine["CompExtMontoTotal"].ToString().Trim()));
                                dr["CompExtMoneda"] = _moneda;
                                dr["CompExtTipCamb"] = _tipoCambio;
                            }
                            catch (Exception exrow)
                            {
                                this.msjePolizas += this.MensajeValidacion(renglon, "ComExt " + exrow.Message);
                            }

                            try
                            {
                                dr["ChequeNum"] = drLine["ChequeNum"].ToString().Trim();
                                dr["ChequeBanEmisNal"] = drLine["ChequeBanEmisNal"].ToString().Trim();
                                dr["ChequeBanEmisExt"] = drLine["ChequeBanEmisExt"].ToString().Trim();
                                dr["ChequeCtaOri"] = drLine["ChequeCtaOri"].ToString().Trim();
                                dr["ChequeBenef"] = drLine["ChequeBenef"].ToString().Trim();
                                dr["ChequeRFC"] = drLine["ChequeRFC"].ToString().Trim().Replace("-", "");
                                dr["ChequeMonto"] = Convert.ToDouble(string.IsNullOrEmpty(drLine["ChequeMonto"].ToString().Trim()) ? 0 : Convert.ToDouble(drLine["ChequeMonto"].ToString().Trim()));
                                dr["ChequeMoneda"] = _moneda;
                                dr["ChequeTipCamb"] = _tipoCambio;

                                if (!string.IsNullOrWhiteSpace(Convert.ToString(drLine["ChequeFecha"])))
                                {
                                    // Cheque, transfer and other-payment dates go to
                                    // CLS_DateTime.ParseExact as read, without the culture
                                    // re-parse used for Fecha. Each date is the last assignment in
                                    // its block, so a failure leaves only that date unset and logs
                                    // a section message.
                                    dr["ChequeFecha"] = CLS_DateTime.ParseExact(Convert.ToString(drLine["ChequeFecha"]));
                                }
                            }
                            catch (Exception exrow)
                            {
                                this.msjePolizas += this.MensajeValidacion(renglon, "Cheque " + exrow.Message);
                            }

                            try
                            {
                                dr["TransfCtaOri"] = drLine["TransfCtaOri"].ToString().Trim();
                                dr["TransfBancoOriNal"] = drLine["TransfBancoOriNal"].ToString().Trim();
                                dr["TransfBancoOriExt"] = drLine["TransfBancoOriExt"].ToString().Trim();
                                dr["TransfCtaDest"] = drLine["TransfCtaDest"].ToString().Trim();
                                dr["TransfBancoDestNal"] = drLine["TransfBancoDestNal"].ToString().Trim();
                                dr["TransfBancoDestExt"] = drLine["TransfBancoDestExt"].ToString().Trim();
                                dr["TransfBenef"] = drLine["TransfBenef"].ToString().Trim();
                                dr["TransfRFC"] = drLine["TransfRFC"].ToString().Trim().Replace("-", "");
                                dr["TransfMonto"] = Convert.ToDouble(string.IsNullOrEmpty(drLine["TransfMonto"].ToString().Trim()) ? 0 : Convert.ToDouble(drLine["TransfMonto"].ToString().Trim()));
                                dr["TransfMoneda"] = _moneda;
                                dr["TransfTipoCamb"] = _tipoCambio;


                                if (!string.IsNullOrWhiteSpace(Convert.ToString(drLine["TransfFecha"])))
                                {
                                    dr["TransfFecha"] = CLS_DateTime.ParseExact(Convert.ToString(drLine["TransfFecha"]));
                                }

                            }
                            catch (Exception exrow)
                            {
                                this.msjePolizas += this.MensajeValidacion(renglon, "Transferencia " + exrow.Message);
                            }

                            try
                            {
                                dr["MetPagoPol"] = drLine["MetPagoPol"].ToString().Trim();
                                dr["MetBenef"] = drLine["MetBenef"].ToString().Trim();
                                dr["MetRFC"] = drLine["MetRFC"].ToString().Trim().Replace("-", "");
                                dr["MetMonto"] = Convert.ToDouble(string.IsNullOrEmpty(drLine["MetMonto"].ToString().Trim()) ? 0 : Convert.ToDouble(drLine["MetMonto"].ToString().Trim()));
                                dr["MetMoneda"] = _moneda;
                                dr["MetTipCamb"] = _tipoCambio;


                                if (!string.IsNullOrWhiteSpace(Convert.ToString(drLine["MetFecha"])))
                                {
                                    dr["MetFecha"] = CLS_DateTime.ParseExact(Convert.ToString(drLine["MetFecha"]));
                                }

                            }
                            catch (Exception exrow)
                            {
                                this.msjePolizas += this.MensajeValidacion(renglon, "OtrMetodoPago" + exrow.Message);
                            }

                            // The row is added even when some blocks failed, because their
                            // messages already block the insert.
                            clsBookDataset.HeaderTable.Rows.Add(dr);

                        }
                    }

                    // VALIDAR SUMATORIA DE CARGOS Y CREDITOS
                    double _cargos = Math.Round(cargos, 2);
                    double _creditos = Math.Round(creditos, 2);

                    // Totals are rounded to cents and must agree within 0.5. For example, 1000.00
                    // against 999.60 differs by 0.40 and passes, while against 999.40 it differs
                    // by 0.60 and fails. The message shows the unrounded totals and renglon, which
                    // is one past the last non-empty row.
                    if (Math.Abs(_cargos - _creditos) > 0.5)
                    {
                        this.msjePolizas += this.MensajeValidacion(renglon, "La suma de las Columnas de Cargos y Creditos no coinciden: [Cargos=" + cargos.ToString() + "] y [Creditos=" + creditos.ToString() + "]");
                    }

                    // Any earlier message, including the column-count note, prevents the bulk
                    // insert. Only a run with no messages replaces msjePolizas with the success
                    // text.
                    if (string.IsNullOrEmpty(this.msjePolizas))
                    {
                        CLS_Import_Bulk_DAL importar = new CLS_Import_Bulk_DAL();
                        importar.Insert(clsBookDataset.HeaderTable);
                        this.msjePolizas = "Archivo de PÓLIZAS procesado correctamente.";
                    }

                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("ProcesaArchivoPolizas: " + ex.Message);
            }

        }


        /// <summary>
        /// Formats one message on its own line. reng 5 with text X gives Renglón: 5 Msje: X; a reng
        /// of 0 or below drops the row part, leaving a leading space before Msje.
        /// </summary>
        private string MensajeValidacion(int reng, string msje)
        {
            return Environment.NewLine + (reng > 0 ? "Renglón: " + reng.ToString() : "") + " Msje: " + msje;
        }


        /// <summary>
        /// Returns true as soon as any column's text is non-empty. A row whose cells are all empty
        /// or DBNull returns false, as does a table with no columns.
        /// </summary>
        private Boolean ValidateRow(DataRow row)
        {
            foreach (DataColumn col in row.Table.Columns)
            {
                if (!String.IsNullOrEmpty(row[col.ColumnName].ToString()))
                    return true;
            }
            return false;
        }


        /// <summary>
        /// Reads a comma-separated balance file into a 10-column Balanza table, skipping lines that
        /// contain VersionDocumentoSAT (case-sensitive) as headers. Every comma splits, with no
        /// quote handling, so a value containing a comma shifts the later fields. A line with fewer
        /// than 10 fields, such as a blank line, throws and makes the whole read return null;
        /// fields past the tenth are ignored.
        /// </summary>
        private DataSet GetExcelDataFromCSVFileBalanza(string FilePath)
        {

            try
            {

                DataSet loadedExcelData = new DataSet();

                //Create stream reader to read the CSV file
                StreamReader reader = new StreamReader(FilePath, Encoding.Default);

                string line = "";

                //Create the table in which you need to store the CSV data
                loadedExcelData.Tables.Add("Balanza");

                //Define columns of the creeated data table
                loadedExcelData.Tables[0].Columns.Add("VersionDocumentoSAT");
                loadedExcelData.Tables[0].Columns.Add("RFCcontribuyente");
                loadedExcelData.Tables[0].Columns.Add("TotalCuentas");
                loadedExcelData.Tables[0].Columns.Add("MesPeriodo");
                loadedExcelData.Tables[0].Columns.Add("AnioPeriodo");
                loadedExcelData.Tables[0].Columns.Add("NumCuenta");
                loadedExcelData.Tables[0].Columns.Add("SaldoInicial");
                loadedExcelData.Tables[0].Columns.Add("Cargos");
                loadedExcelData.Tables[0].Columns.Add("Creditos");
                loadedExcelData.Tables[0].Columns.Add("SaldoFinal");


                //Loop thru each line of CSV file and insert it into the data table
                while (!reader.EndOfStream)
                {
                    line = reader.ReadLine();

                    // la linea del head no tomarla en cuenta.
                    if (!line.Contains("VersionDocumentoSAT"))
                    {
                        string[] parts = line.Split(new char[] { ',' });
                        DataRow row = loadedExcelData.Tables[0].NewRow();

                        row["VersionDocumentoSAT"] = parts[0];
                        row["RFCcontribuyente"] = parts[1];
                        row["TotalCuentas"] = parts[2];
                        row["MesPeriodo"] = parts[3];
                        row["AnioPeriodo"] = parts[4];
                        row["NumCuenta"] = parts[5];
                        row["SaldoInicial"] = parts[6];
                        row["Cargos"] = parts[7];
                        row["Creditos"] = parts[8];
                        row["SaldoFinal"] = parts[9];


                        loadedExcelData.Tables[0].Rows.Add(row);
                    }
                }

                return loadedExcelData;

            }
            catch (Exception)
            {

                return null;
            }
        }

        /// <summary>
        /// Reads a comma-separated pólizas file into the 50-column Poliza table, which has no
        /// NumUnIdenParti column. Header detection here ignores case. The field order below must
        /// match the file's column order exactly: fewer than 50 fields on any line returns null for
        /// the whole file, and extra fields are dropped.
        /// </summary>
        private DataSet GetExcelDataFromCSVFilePoliza(string FilePath)
        {

            try
            {

                DataSet loadedExcelData = new DataSet();

                //Create stream reader to read the CSV file
                StreamReader reader = new StreamReader(FilePath, Encoding.Default);

                string line = "";

                //Create the table in which you need to store the CSV data
                loadedExcelData.Tables.Add("Poliza");

                //Define columns of the creeated data table
                loadedExcelData.Tables[0].Columns.Add("VersionDocumentoSAT");
                loadedExcelData.Tables[0].Columns.Add("RFCcontribuyente");
                loadedExcelData.Tables[0].Columns.Add("MesPeriodo");
                loadedExcelData.Tables[0].Columns.Add("AnioPeriodo");
                loadedExcelData.Tables[0].Columns.Add("TipoSolicitud");
                loadedExcelData.Tables[0].Columns.Add("NumOrden");
                loadedExcelData.Tables[0].Columns.Add("NumTramite");
                loadedExcelData.Tables[0].Columns.Add("NumUnIdenPol");
                loadedExcelData.Tables[0].Columns.Add("Fecha");
                loadedExcelData.Tables[0].Columns.Add("Concepto");
                loadedExcelData.Tables[0].Columns.Add("NumCuenta");
                loadedExcelData.Tables[0].Columns.Add("DescCta");
                loadedExcelData.Tables[0].Columns.Add("ConceptoPartida");
                loadedExcelData.Tables[0].Columns.Add("Cargos");
                loadedExcelData.Tables[0].Columns.Add("Creditos");
                loadedExcelData.Tables[0].Columns.Add("UUID_CFDI");
                loadedExcelData.Tables[0].Columns.Add("CompNalRFC");
                loadedExcelData.Tables[0].Columns.Add("CompNalMontoTotal");
                loadedExcelData.Tables[0].Columns.Add("CFD_CBB_Serie");
                loadedExcelData.Tables[0].Columns.Add("CFD_CBB_NumFol");
                loadedExcelData.Tables[0].Columns.Add("CompNalOtrRFC");
                loadedExcelData.Tables[0].Columns.Add("CompNalOtrMontoTotal");
                loadedExcelData.Tables[0].Columns.Add("NumFactExt");
                loadedExcelData.Tables[0].Columns.Add("TaxID");
                loadedExcelData.Tables[0].Columns.Add("CompExtMontoTotal");
                loadedExcelData.Tables[0].Columns.Add("ChequeNum");
                loadedExcelData.Tables[0].Columns.Add("ChequeBanEmisNal");
                loadedExcelData.Tables[0].Columns.Add("ChequeBanEmisExt");
                loadedExcelData.Tables[0].Columns.Add("ChequeCtaOri");
                loadedExcelData.Tables[0].Columns.Add("ChequeFecha");
                loadedExcelData.Tables[0].Columns.Add("ChequeBenef");
                loadedExcelData.Tables[0].Columns.Add("ChequeRFC");
                loadedExcelData.Tables[0].Columns.Add("ChequeMonto");
                loadedExcelData.Tables[0].Columns.Add("TransfCtaOri");
                loadedExcelData.Tables[0].Columns.Add("TransfBancoOriNal");
                loadedExcelData.Tables[0].Columns.Add("TransfBancoOriExt");
                loadedExcelData.Tables[0].Columns.Add("TransfCtaDest");
                loadedExcelData.Tables[0].Columns.Add("TransfBancoDestNal");
                loadedExcelData.Tables[0].Columns.Add("TransfBancoDestExt");
                loadedExcelData.Tables[0].Columns.Add("TransfFecha");
                loadedExcelData.Tables[0].Columns.Add("TransfBenef");
                loadedExcelData.Tables[0].Columns.Add("TransfRFC");
                loadedExcelData.Tables[0].Columns.Add("TransfMonto");
                loadedExcelData.Tables[0].Columns.Add("MetPagoPol");
                loadedExcelData.Tables[0].Columns.Add("MetFecha");
                loadedExcelData.Tables[0].Columns.Add("MetBenef");
                loadedExcelData.Tables[0].Columns.Add("MetRFC");
                loadedExcelData.Tables[0].Columns.Add("MetMonto");
                loadedExcelData.Tables[0].Columns.Add("Moneda");
                loadedExcelData.Tables[0].Columns.Add("TipCamb");

                //Loop thru each line of CSV file and insert it into the data table
                while (!reader.EndOfStream)
                {
                    line = reader.ReadLine();

                    // la linea del head no tomarla en cuenta.
                    if (!line.ToUpper().Contains("VERSIONDOCUMENTOSAT"))
                    {
                        string[] parts = line.Split(new char[] { ',' });
                        DataRow row = loadedExcelData.Tables[0].NewRow();

                        row["VersionDocumentoSAT"] = parts[0];
                        row["RFCcontribuyente"] = parts[1];
                        row["MesPeriodo"] = parts[2];
                        row["AnioPeriodo"] = parts[3];
                        row["TipoSolicitud"] = parts[4];
                        row["NumOrden"] = parts[5];
                        row["NumTramite"] = parts[6];
                        row["NumUnIdenPol"] = parts[7];
                        row["Fecha"] = parts[8];
                        row["Concepto"] = parts[9];
                        row["NumCuenta"] = parts[10];
                        row["DescCta"] = parts[11];
                        row["ConceptoPartida"] = parts[12];
                        row["Cargos"] = parts[13];
                        row["Creditos"] = parts[14];
                        row["UUID_CFDI"] = parts[15];
                        row["CompNalRFC"] = parts[16];
                        row["CompNalMontoTotal"] = parts[17];
                        row["CFD_CBB_Serie"] = parts[18];
                        row["CFD_CBB_NumFol"] = parts[19];
                        row["CompNalOtrRFC"] = parts[20];
                        row["CompNalOtrMontoTotal"] = parts[21];
                        row["NumFactExt"] = parts[22];
                        row["TaxID"] = parts[23];
                        row["CompExtMontoTotal"] = parts[24];
                        row["ChequeNum"] = parts[25];
                        row["ChequeBanEmisNal"] = parts[26];
                        row["ChequeBanEmisExt"] = parts[27];
                        row["ChequeCtaOri"] = parts[28];
                        row["ChequeFecha"] = parts[29];
                        row["ChequeBenef"] = parts[30];
                        row["ChequeRFC"] = parts[31];
                        row["ChequeMonto"] = parts[32];
                        row["TransfCtaOri"] = parts[33];
                        row["TransfBancoOriNal"] = parts[34];
                        row["TransfBancoOriExt"] = parts[35];
                        row["TransfCtaDest"] = parts[36];
                        row["TransfBancoDestNal"] = parts[37];
                        row["TransfBancoDestExt"] = parts[38];
                        row["TransfFecha"] = parts[39];
                        row["TransfBenef"] = parts[40];
                        row["TransfRFC"] = parts[41];
                        row["TransfMonto"] = parts[42];
                        row["MetPagoPol"] = parts[43];
                        row["MetFecha"] = parts[44];
                        row["MetBenef"] = parts[45];
                        row["MetRFC"] = parts[46];
                        row["MetMonto"] = parts[47];
                        row["Moneda"] = parts[48];
                        row["TipCamb"] = parts[49];


                        loadedExcelData.Tables[0].Rows.Add(row);
                    }
                }

                return loadedExcelData;

            }
            catch (Exception)
            {

                return null;
            }
        }

        /// <summary>
        /// Reads a pipe-delimited pólizas file into a 51-column table that includes NumUnIdenParti.
        /// No line is skipped as a header, so a header line becomes a data row. Double quotes are
        /// removed anywhere inside a field, not only at its ends.
        /// </summary>
        private DataSet GetDataFromTXTFilePoliza(string FilePath)
        {

            try
            {

                DataSet loadedExcelData = new DataSet();

                //Create stream reader to read the CSV file
                StreamReader reader = new StreamReader(FilePath, Encoding.Default);

                string line = "";

                //Create the table in which you need to store the CSV data
                loadedExcelData.Tables.Add("Poliza");

                //Define columns of the creeated data table
                loadedExcelData.Tables[0].Columns.Add("VersionDocumentoSAT");
                loadedExcelData.Tables[0].Columns.Add("RFCcontribuyente");
                loadedExcelData.Tables[0].Columns.Add("MesPeriodo");
                loadedExcelData.Tables[0].Columns.Add("AnioPeriodo");
                loadedExcelData.Tables[0].Columns.Add("TipoSolicitud");
                loadedExcelData.Tables[0].Columns.Add("NumOrden");
                loadedExcelData.Tables[0].Columns.Add("NumTramite");
                loadedExcelData.Tables[0].Columns.Add("NumUnIdenPol");
                loadedExcelData.Tables[0].Columns.Add("NumUnIdenParti");
                loadedExcelData.Tables[0].Columns.Add("Fecha");
                loadedExcelData.Tables[0].Columns.Add("Concepto");
                loadedExcelData.Tables[0].Columns.Add("NumCuenta");
                loadedExcelData.Tables[0].Columns.Add("DescCta");
                loadedExcelData.Tables[0].Columns.Add("ConceptoPartida");
                loadedExcelData.Tables[0].Columns.Add("Cargos");
                loadedExcelData.Tables[0].Columns.Add("Creditos");
                loadedExcelData.Tables[0].Columns.Add("UUID_CFDI");
                loadedExcelData.Tables[0].Columns.Add("CompNalRFC");
                loadedExcelData.Tables[0].Columns.Add("CompNalMontoTotal");
                loadedExcelData.Tables[0].Columns.Add("CFD_CBB_Serie");
                loadedExcelData.Tables[0].Columns.Add("CFD_CBB_NumFol");
                loadedExcelData.Tables[0].Columns.Add("CompNalOtrRFC");
                loadedExcelData.Tables[0].Columns.Add("CompNalOtrMontoTotal");
                loadedExcelData.Tables[0].Columns.Add("NumFactExt");
                loadedExcelData.Tables[0].Columns.Add("TaxID");
                loadedExcelData.Tables[0].Columns.Add("CompExtMontoTotal");
                loadedExcelData.Tables[0].Columns.Add("ChequeNum");
                loadedExcelData.Tables[0].Columns.Add("ChequeBanEmisNal");
                loadedExcelData.Tables[0].Columns.Add("ChequeBanEmisExt");
                loadedExcelData.Tables[0].Columns.Add("ChequeCtaOri");
                loadedExcelData.Tables[0].Columns.Add("ChequeFecha");
                loadedExcelData.Tables[0].Columns.Add("ChequeBenef");
                loadedExcelData.Tables[0].Columns.Add("ChequeRFC");
                loadedExcelData.Tables[0].Columns.Add("ChequeMonto");
                loadedExcelData.Tables[0].Columns.Add("TransfCtaOri");
                loadedExcelData.Tables[0].Columns.Add("TransfBancoOriNal");
                loadedExcelData.Tables[0].Columns.Add("TransfBancoOriExt");
                loadedExcelData.Tables[0].Columns.Add("TransfCtaDest");
                loadedExcelData.Tables[0].Columns.Add("TransfBancoDestNal");
                loadedExcelData.Tables[0].Columns.Add("TransfBancoDestExt");
                loadedExcelData.Tables[0].Columns.Add("TransfFecha");
                loadedExcelData.Tables[0].Columns.Add("TransfBenef");
                loadedExcelData.Tables[0].Columns.Add("TransfRFC");
                loadedExcelData.Tables[0].Columns.Add("TransfMonto");
                loadedExcelData.Tables[0].Columns.Add("MetPagoPol");
                loadedExcelData.Tables[0].Columns.Add("MetFecha");
                loadedExcelData.Tables[0].Columns.Add("MetBenef");
                loadedExcelData.Tables[0].Columns.Add("MetRFC");
                loadedExcelData.Tables[0].Columns.Add("MetMonto");
                loadedExcelData.Tables[0].Columns.Add("Moneda");
                loadedExcelData.Tables[0].Columns.Add("TipCamb");

                //Loop thru each line of CSV file and insert it into the data table
                while (!reader.EndOfStream)
                {
                    line = reader.ReadLine();
                    string[] parts = line.Split(new char[] { '|' });

                    // More than 50 fields selects the 51-field layout, with NumUnIdenParti at
                    // index 8 and every later field shifted by one. Otherwise the 50-field layout
                    // is used and NumUnIdenParti stays empty. A line with fewer than 50 fields,
                    // including a blank line, throws and the whole file returns null.
                    int handleTipe = 0;
                    if (parts.Length > 50)
                    {
                        handleTipe = 1;
                    }

                    DataRow row = loadedExcelData.Tables[0].NewRow();

                    switch (handleTipe)
                    {
                        case 0:
                            row["VersionDocumentoSAT"] = parts[0].Replace("\"", "");
                            row["RFCcontribuyente"] = parts[1].Replace("\"", "");
                            row["MesPeriodo"] = parts[2].Replace("\"", "");
                            row["AnioPeriodo"] = parts[3].Replace("\"", "");
                            row["TipoSolicitud"] = parts[4].Replace("\"", "");
                            row["NumOrden"] = parts[5].Replace("\"", "");
                            row["NumTramite"] = parts[6].Replace("\"", "");
                            row["NumUnIdenPol"] = parts[7].Replace("\"", "");
                            row["Fecha"] = parts[8].Replace("\"", "");
                            row["Concepto"] = parts[9].Replace("\"", "");
                            row["NumCuenta"] = parts[10].Replace("\"", "");
                            row["DescCta"] = parts[11].Replace("\"", "");
                            row["ConceptoPartida"] = parts[12].Replace("\"", "");
                            row["Cargos"] = parts[13].Replace("\"", "");
                            row["Creditos"] = parts[14].Replace("\"", "");
                            row["UUID_CFDI"] = parts[15].Replace("\"", "");
                            row["CompNalRFC"] = parts[16].Replace("\"", "");
                            row["CompNalMontoTotal"] = parts[17].Replace("\"", "");
                            row["CFD_CBB_Serie"] = parts[18].Replace("\"", "");
                            row["CFD_CBB_NumFol"] = parts[19].Replace("\"", "");
                            row["CompNalOtrRFC"] = parts[20].Replace("\"", "");
                            row["CompNalOtrMontoTotal"] = parts[21].Replace("\"", "");
                            row["NumFactExt"] = parts[22].Replace("\"", "");
                            row["TaxID"] = parts[23].Replace("\"", "");
                            row["CompExtMontoTotal"] = parts[24].Replace("\"", "");
                            row["ChequeNum"] = parts[25].Replace("\"", "");
                            row["ChequeBanEmisNal"] = parts[26].Replace("\"", "");
                            row["ChequeBanEmisExt"] = parts[27].Replace("\"", "");
                            row["ChequeCtaOri"] = parts[28].Replace("\"", "");
                            row["ChequeFecha"] = parts[29].Replace("\"", "");
                            row["ChequeBenef"] = parts[30].Replace("\"", "");
                            row["ChequeRFC"] = parts[31].Replace("\"", "");
                            row["ChequeMonto"] = parts[32].Replace("\"", "");
                            row["TransfCtaOri"] = parts[33].Replace("\"", "");
                            row["TransfBancoOriNal"] = parts[34].Replace("\"", "");
                            row["TransfBancoOriExt"] = parts[35].Replace("\"", "");
                            row["TransfCtaDest"] = parts[36].Replace("\"", "");
                            row["TransfBancoDestNal"] = parts[37].Replace("\"", "");
                            row["TransfBancoDestExt"] = parts[38].Replace("\"", "");
                            row["TransfFecha"] = parts[39].Replace("\"", "");
                            row["TransfBenef"] = parts[40].Replace("\"", "");
                            row["TransfRFC"] = parts[41].Replace("\"", "");
                            row["TransfMonto"] = parts[42].Replace("\"", "");
                            row["MetPagoPol"] = parts[43].Replace("\"", "");
                            row["MetFecha"] = parts[44].Replace("\"", "");
                            row["MetBenef"] = parts[45].Replace("\"", "");
                            row["MetRFC"] = parts[46].Replace("\"", "");
                            row["MetMonto"] = parts[47].Replace("\"", "");
                            row["Moneda"] = parts[48].Replace("\"", "");
                            row["TipCamb"] = parts[49].Replace("\"", "");
                            break;
                        case 1:
                            row["VersionDocumentoSAT"] = parts[0].Replace("\"", "");
                            row["RFCcontribuyente"] = parts[1].Replace("\"", "");
                            row["MesPeriodo"] = parts[2].Replace("\"", "");
                            row["AnioPeriodo"] = parts[3].Replace("\"", "");
                            row["TipoSolicitud"] = parts[4].Replace("\"", "");
                            row["NumOrden"] = parts[5].Replace("\"", "");
                            row["NumTramite"] = parts[6].Replace("\"", "");
                            row["NumUnIdenPol"] = parts[7].Replace("\"", "");
                            row["NumUnIdenParti"] = parts[8].Replace("\"", "");
                            row["Fecha"] = parts[9].Replace("\"", "");
                            row["Concepto"] = parts[10].Replace("\"", "");
                            row["NumCuenta"] = parts[11].Replace("\"", "");
                            row["DescCta"] = parts[12].Replace("\"", "");
                            row["ConceptoPartida"] = parts[13].Replace("\"", "");
                            row["Cargos"] = parts[14].Replace("\"", "");
                            row["Creditos"] = parts[15].Replace("\"", "");
                            row["UUID_CFDI"] = parts[16].Replace("\"", "");
                            row["CompNalRFC"] = parts[17].Replace("\"", "");
                            row["CompNalMontoTotal"] = parts[18].Replace("\"", "");
                            row["CFD_CBB_Serie"] = parts[19].Replace("\"", "");
                            row["CFD_CBB_NumFol"] = parts[20].Replace("\"", "");
                            row["CompNalOtrRFC"] = parts[21].Replace("\"", "");
                            row["CompNalOtrMontoTotal"] = parts[22].Replace("\"", "");
                            row["NumFactExt"] = parts[23].Replace("\"", "");
                            row["TaxID"] = parts[24].Replace("\"", "");
                            row["CompExtMontoTotal"] = parts[25].Replace("\"", "");
                            row["ChequeNum"] = parts[26].Replace("\"", "");
                            row["ChequeBanEmisNal"] = parts[27].Replace("\"", "");
                            row["ChequeBanEmisExt"] = parts[28].Replace("\"", "");
                            row["ChequeCtaOri"] = parts[29].Replace("\"", "");
                            row["ChequeFecha"] = parts[30].Replace("\"", "");
                            row["ChequeBenef"] = parts[31].Replace("\"", "");
                            row["ChequeRFC"] = parts[32].Replace("\"", "");
                            row["ChequeMonto"] = parts[33].Replace("\"", "");
                            row["TransfCtaOri"] = parts[34].Replace("\"", "");
                            row["TransfBancoOriNal"] = parts[35].Replace("\"", "");
                            row["TransfBancoOriExt"] = parts[36].Replace("\"", "");
                            row["TransfCtaDest"] = parts[37].Replace("\"", "");
                            row["TransfBancoDestNal"] = parts[38].Replace("\"", "");
                            row["TransfBancoDestExt"] = parts[39].Replace("\"", "");
                            row["TransfFecha"] = parts[40].Replace("\"", "");
                            row["TransfBenef"] = parts[41].Replace("\"", "");
                            row["TransfRFC"] = parts[42].Replace("\"", "");
                            row["TransfMonto"] = parts[43].Replace("\"", "");
                            row["MetPagoPol"] = parts[44].Replace("\"", "");
                            row["MetFecha"] = parts[45].Replace("\"", "");
                            row["MetBenef"] = parts[46].Replace("\"", "");
                            row["MetRFC"] = parts[47].Replace("\"", "");
                            row["MetMonto"] = parts[48].Replace("\"", "");
                            row["Moneda"] = parts[49].Replace("\"", "");
                            row["TipCamb"] = parts[50].Replace("\"", "");
                            break;
                    }

                    loadedExcelData.Tables[0].Rows.Add(row);
                }

                return loadedExcelData;

            }
            catch (Exception)
            {

                return null;
            }
        }

        /// <summary>
        /// Reads a comma-separated account catalog into a 10-column Cuentas table. It uses the same
        /// case-sensitive header skip, plain comma split and null-on-error behaviour as the balance
        /// reader.
        /// </summary>
        private DataSet GetExcelDataFromCSVFileCuentas(string FilePath)
        {

            try
            {

                DataSet loadedExcelData = new DataSet();

                //Create stream reader to read the CSV file
                StreamReader reader = new StreamReader(FilePath, Encoding.Default);

                string line = "";

                //Create the table in which you need to store the CSV data
                loadedExcelData.Tables.Add("Cuentas");

                //Define columns of the creeated data table
                loadedExcelData.Tables[0].Columns.Add("VersionDocumentoSAT");
                loadedExcelData.Tables[0].Columns.Add("RFCcontribuyente");
                loadedExcelData.Tables[0].Columns.Add("TotalCuentas");
                loadedExcelData.Tables[0].Columns.Add("MesPeriodo");
                loadedExcelData.Tables[0].Columns.Add("AnioPeriodo");
                loadedExcelData.Tables[0].Columns.Add("CodigoAgrupSAT");
                loadedExcelData.Tables[0].Columns.Add("NumCuenta");
                loadedExcelData.Tables[0].Columns.Add("DescripcionCuenta");
                loadedExcelData.Tables[0].Columns.Add("NivelCuenta");
                loadedExcelData.Tables[0].Columns.Add("NaturalezaCuenta");

                //Loop thru each line of CSV file and insert it into the data table
                while (!reader.EndOfStream)
                {
                    line = reader.ReadLine();

                    // la linea del head no tomarla en cuenta.
                    if (!line.Contains("VersionDocumentoSAT"))
                    {
                        string[] parts = line.Split(new char[] { ',' });
                        DataRow row = loadedExcelData.Tables[0].NewRow();

                        row["VersionDocumentoSAT"] = parts[0];
                        row["RFCcontribuyente"] = parts[1];
                        row["TotalCuentas"] = parts[2];
                        row["MesPeriodo"] = parts[3];
                        row["AnioPeriodo"] = parts[4];
                        row["CodigoAgrupSAT"] = parts[5];
                        row["NumCuenta"] = parts[6];
                        row["DescripcionCuenta"] = parts[7];
                        row["NivelCuenta"] = parts[8];
                        row["NaturalezaCuenta"] = parts[9];


                        loadedExcelData.Tables[0].Rows.Add(row);
                    }
                }

                return loadedExcelData;

            }
            catch (Exception)
            {

                return null;
            }
        }


        /// <summary>
        /// Routes the import by ConfigGralContaNETinfo.ImportProcess, and does nothing when the
        /// configuration is null. Any exception is discarded here, so the caller learns the outcome
        /// only through msjePolizas.
        /// </summary>
        private void ExecuteImportProcess()
        {
            try
            {
                if (ConfigGralContaNETinfo != null)
                {
                    switch (ConfigGralContaNETinfo.ImportProcess)
                    {
                        case ENUM_ImportProcess.CONVEX:
                            CLS_ConvexBAL clsConvex = new CLS_ConvexBAL();

                            // CONVEX: if pólizas already exist for the year and month, the user
                            // may decline, which skips the import. Otherwise the file path, year
                            // and month are passed in that order to the CONVEX business object,
                            // which writes its result into msjePolizas by reference.
                            if (clsConvex.ExistsPoliza(Convert.ToInt32(this.AniolookUpEdit.EditValue), Convert.ToInt32(this.MeslookUpEdit.EditValue)))
                            {
                                if (MessageBox.Show("PÓLIZAS: Ya existe información previamente importada para el periodo seleccionado: Mes: " + this.MeslookUpEdit.EditValue?.ToString() + " y Anio: " + this.AniolookUpEdit.EditValue?.ToString() + ". ¿Desea continuar?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.No)
                                {
                                    break;
                                }
                            }

                            clsConvex.ImportPolizasXlsFile(this.PolizasbuttonEdit.Text, Convert.ToInt32(this.AniolookUpEdit.EditValue), Convert.ToInt32(this.MeslookUpEdit.EditValue), ref this.msjePolizas);
                            break;
                        case ENUM_ImportProcess.SORDOPRIVIRIO:
                            // SORDOPRIVIRIO only shows a warning; no file is read.
                            MessageBox.Show("PÓLIZAS: Revise su configuración general para importación de Polizas (Sordo Privirio)", "Importante", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            break;

                        case ENUM_ImportProcess.BRADEVIK:
                            // BRADEVIK and every other process value use the in-form import in
                            // ProcesaArchivoPolizas.
                            CLS_BradeVikBAL clsBradeVik = new CLS_BradeVikBAL();
                            this.ProcesaArchivoPolizas();
                            break;

                        default:
                            this.ProcesaArchivoPolizas();
                            break;
                    }
                }
            }
            catch (Exception)
            {

            }
        }


        /// <summary>
        /// Removes each named column that exists and that CanRemove allows; CanRemove refuses
        /// columns tied to constraints, relations or expressions. Absent names are skipped. A
        /// failure shows a message box and leaves the remaining names unprocessed.
        /// </summary>
        private void RemoveColumnByName(string[] columnNames, DataTable DtToRemove)
        {
            try
            {
                DataColumnCollection columns = DtToRemove.Columns;

                foreach (string item in columnNames)
                {
                    if (columns.Contains(item) && columns.CanRemove(columns[item]))
                    {
                        columns.Remove(item);
                    }
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + " No se actualizo información.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }


        /// <summary>
        /// Looks in the configured XML folder for a file named after the RFC, the four-digit year
        /// and the two-digit month followed by PL. The first match goes into the file box, or the
        /// box is cleared when there is none. Month 3 becomes 03, so the pattern ends in
        /// 03PL_*.xls.
        /// </summary>
        private void PreloadFilesFromDefaultPath()
        {
            string _rfc = String.Empty;
            try
            {
                if (ConfigGralContaNETinfo != null)
                {
                    _rfc = ConfigGralContaNETinfo.RFCcliente;

                    // Both pickers must hold a value; a null EditValue throws and is reported by
                    // the catch below.
                    string _anio = this.AniolookUpEdit.EditValue.ToString().PadLeft(4, '0');
                    string _mes = this.MeslookUpEdit.EditValue.ToString().PadLeft(2, '0');


                    string _DefautlPath = Funciones.mod_path_(ConfigGralContaNETinfo.PathArchivosXML);

                    // pone variable Polizas
                    string targetFilePolizas = String.Format("{0}{1}{2}PL", _rfc, _anio, _mes);
                    // On Windows, a pattern with a three-letter extension such as *.xls also
                    // matches .xlsx files. GetFiles does not guarantee order, so with several
                    // matches the file taken is not fixed. A missing folder throws and is reported
                    // below.
                    string[] _filesPolizas = Directory.GetFiles(_DefautlPath, String.Format("{0}_*.xls", targetFilePolizas));
                    if (_filesPolizas != null && _filesPolizas.Length > 0)
                    {
                        this.PolizasbuttonEdit.Text = _filesPolizas[0];
                    }
                    else
                    {
                        this.PolizasbuttonEdit.Text = "";
                    }

                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("PreloadFilesFromDefaultPath: " + ex.Message);
            }



        }


        /// <summary>
        /// Designer container for components such as the tooltip and image collection; it is
        /// disposed with the form.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the designer components before the base form's own cleanup.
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
        /// Designer layout. Besides positions and captions, it wires the handlers the import
        /// depends on: the ribbon button, the browse button, the sample button, the month picker's
        /// EditValueChanged and the form's Load. It also sets the form Name that the status bar
        /// shows.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ImportPolizasForm));
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ImportbarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.ToolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.LargeImageCollection = new DevExpress.Utils.ImageCollection(this.components);
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.PolizassimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.PolizasbuttonEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.AniolookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.MeslookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.RfctextEdit = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem6 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.RibbonControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ClientPanel)).BeginInit();
            this.ClientPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GeneralSmallImageCollection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RepositoryItemProgressBar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LargeImageCollection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PolizasbuttonEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AniolookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MeslookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RfctextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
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
            this.layoutControl1.Controls.Add(this.PolizassimpleButton);
            this.layoutControl1.Controls.Add(this.PolizasbuttonEdit);
            this.layoutControl1.Controls.Add(this.AniolookUpEdit);
            this.layoutControl1.Controls.Add(this.MeslookUpEdit);
            this.layoutControl1.Controls.Add(this.RfctextEdit);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsView.UseDefaultDragAndDropRendering = false;
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(780, 418);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // PolizassimpleButton
            // 
            this.PolizassimpleButton.Location = new System.Drawing.Point(655, 84);
            this.PolizassimpleButton.Name = "PolizassimpleButton";
            this.PolizassimpleButton.Size = new System.Drawing.Size(113, 22);
            this.PolizassimpleButton.StyleController = this.layoutControl1;
            this.PolizassimpleButton.TabIndex = 12;
            this.PolizassimpleButton.Text = "Ejemplo";
            this.PolizassimpleButton.Click += new System.EventHandler(this.PolizassimpleButton_Click);
            // 
            // PolizasbuttonEdit
            // 
            this.PolizasbuttonEdit.Location = new System.Drawing.Point(128, 84);
            this.PolizasbuttonEdit.MenuManager = this.RibbonControl;
            this.PolizasbuttonEdit.Name = "PolizasbuttonEdit";
            this.PolizasbuttonEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.PolizasbuttonEdit.Size = new System.Drawing.Size(495, 20);
            this.PolizasbuttonEdit.StyleController = this.layoutControl1;
            this.PolizasbuttonEdit.TabIndex = 9;
            this.PolizasbuttonEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.PolizasbuttonEdit_ButtonClick);
            // 
            // AniolookUpEdit
            // 
            this.AniolookUpEdit.Location = new System.Drawing.Point(128, 36);
            this.AniolookUpEdit.MenuManager = this.RibbonControl;
            this.AniolookUpEdit.Name = "AniolookUpEdit";
            this.AniolookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.AniolookUpEdit.Size = new System.Drawing.Size(255, 20);
            this.AniolookUpEdit.StyleController = this.layoutControl1;
            this.AniolookUpEdit.TabIndex = 6;
            // 
            // MeslookUpEdit
            // 
            this.MeslookUpEdit.Location = new System.Drawing.Point(128, 60);
            this.MeslookUpEdit.MenuManager = this.RibbonControl;
            this.MeslookUpEdit.Name = "MeslookUpEdit";
            this.MeslookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.MeslookUpEdit.Size = new System.Drawing.Size(255, 20);
            this.MeslookUpEdit.StyleController = this.layoutControl1;
            this.MeslookUpEdit.TabIndex = 5;
            this.MeslookUpEdit.EditValueChanged += new System.EventHandler(this.MeslookUpEdit_EditValueChanged);
            // 
            // RfctextEdit
            // 
            this.RfctextEdit.Location = new System.Drawing.Point(128, 12);
            this.RfctextEdit.MenuManager = this.RibbonControl;
            this.RfctextEdit.Name = "RfctextEdit";
            this.RfctextEdit.Size = new System.Drawing.Size(255, 20);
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
            this.layoutControlItem6,
            this.emptySpaceItem2,
            this.emptySpaceItem3,
            this.emptySpaceItem4,
            this.emptySpaceItem1,
            this.layoutControlItem9,
            this.emptySpaceItem6});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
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
            this.layoutControlItem2.TextSize = new System.Drawing.Size(113, 13);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.RfctextEdit;
            this.layoutControlItem1.CustomizationFormText = "RFC Contribuyente :";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(375, 24);
            this.layoutControlItem1.Text = "RFC Contribuyente :";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(113, 13);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.AniolookUpEdit;
            this.layoutControlItem3.CustomizationFormText = "Añoo Periodo :";
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(375, 24);
            this.layoutControlItem3.Text = "Año Periodo :";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(113, 13);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.PolizasbuttonEdit;
            this.layoutControlItem6.CustomizationFormText = "Archivo XLS de Pólizas :";
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 72);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(615, 26);
            this.layoutControlItem6.Text = "Archivo XLS de Pólizas :";
            this.layoutControlItem6.TextSize = new System.Drawing.Size(113, 13);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 98);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(760, 300);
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
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.PolizassimpleButton;
            this.layoutControlItem9.CustomizationFormText = "layoutControlItem9";
            this.layoutControlItem9.Location = new System.Drawing.Point(643, 72);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(117, 26);
            this.layoutControlItem9.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem9.TextVisible = false;
            // 
            // emptySpaceItem6
            // 
            this.emptySpaceItem6.AllowHotTrack = false;
            this.emptySpaceItem6.CustomizationFormText = "emptySpaceItem6";
            this.emptySpaceItem6.Location = new System.Drawing.Point(615, 72);
            this.emptySpaceItem6.Name = "emptySpaceItem6";
            this.emptySpaceItem6.Size = new System.Drawing.Size(28, 26);
            this.emptySpaceItem6.TextSize = new System.Drawing.Size(0, 0);
            // 
            // ImportPolizasForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(780, 579);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("xCNC300010.IconOptions.Icon")));
            this.Name = "xCNC300010";
            this.Text = "Contabilidad electronica (Pólizas)";
            this.Load += new System.EventHandler(this.xCNC110016_Load);
            ((System.ComponentModel.ISupportInitialize)(this.RibbonControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ClientPanel)).EndInit();
            this.ClientPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GeneralSmallImageCollection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RepositoryItemProgressBar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LargeImageCollection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PolizasbuttonEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AniolookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MeslookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RfctextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        /// <summary>
        /// Ribbon button that starts the import.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem ImportbarButtonItem;
        internal System.Windows.Forms.ToolTip ToolTip1;
        internal DevExpress.Utils.ImageCollection LargeImageCollection;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        /// <summary>
        /// Holds the path of the file to import. It is filled by browsing or by the month-based
        /// preload, and read by every import route.
        /// </summary>
        private DevExpress.XtraEditors.ButtonEdit PolizasbuttonEdit;
        /// <summary>
        /// Year picker; its edit value sets the period used by the row checks, the book filter and
        /// the existing-data checks.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit AniolookUpEdit;
        /// <summary>
        /// Month picker; its edit value is the month number, and changing it reruns the file
        /// preload.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit MeslookUpEdit;
        /// <summary>
        /// Shows the configured RFC; the import compares rows against RFCcliente, not against this
        /// box's text.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit RfctextEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        /// <summary>
        /// Ejemplo button that requests the sample Polizas layout.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton PolizassimpleButton;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
    }
}
