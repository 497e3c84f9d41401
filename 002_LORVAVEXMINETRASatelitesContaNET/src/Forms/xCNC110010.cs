// ContaNET: the form "Importar XLS" (xCNC110010, option CN01 without parameters), which the first commit
// opens but does not hold. One month of electronic accounting from its three files, catálogo (CT),
// balanza (BL) and pólizas (PL), as CN18 (ContaNetAccountingImportForm) and CN19 (ImportPolizasForm)
// import it in two halves: the same layouts, row checks and books. The automatic CN01 (xCNC110013) and
// CN09 (xCNC110110) forms are this form driven without the user.
#region Using directives

using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using LORVAVEX.MINETRA.CoreFoundation.eBook.BusinessLayer;
using LORVAVEX.MINETRA.CoreFoundation.eBook.BusinessLayer.InternalBooks;
using LORVAVEX.MINETRA.Satelites.ConteNET.ContaNetCore.BusinessLayer;
using LORVAVEX.MINETRA.Satelites.ConteNET.ContaNetCore.DataLayer;
using LORVAVEX.MINETRA.Satelites.ConteNET.ContaNetCore.EntityLayer;
using LORVAVEX.MINETRA.WinForms;
using LORVAVEX.PROCNASA;
using LORVAVEX.PROCNASA.BusinessLayer;
using static LORVAVEX.PROCNASA.GLOBAL;

#endregion

namespace LORVAVEX.MINETRA.Satelites.ContaNET.WinForms.Forms
{
    /// <summary>
    ///     Importación de Catálogo de Cuentas, Balanza de Comprobación y Pólizas con formato SAT
    ///     desde archivos XLS, XLSX, CSV o TXT (Books: ContaNET_CatalogoSAT, ContaNET_BalanzaSAT, ContaNET_NewPolizasSAT).
    /// </summary>
    public class xCNC110010 : eBookGeneralRibbonForm
    {
        #region Varibles Generales

        /// <summary>
        /// Settings read once in Load. A missing configuration or a blank RFC closes the form
        /// before anything else runs. Later code reads PathArchivosXML, PathImport and
        /// ImportProcess from ConfigGralContaNETinfo.
        /// </summary>
        protected CLS_GeneralConfigBAL ConfigGralContaNETbal;
        protected CLS_GeneralConfigEntity ConfigGralContaNETinfo;

        /// <summary>
        /// Filled in Load from the configuration. PreloadFilesFromDefaultPath uses it as the file
        /// name prefix, and ValidarEncabezado compares each row's RFCcontribuyente against it
        /// exactly, after trimming.
        /// </summary>
        protected string RFCcliente = "";
        /// <summary>
        /// Stays "1.1" unless the configured Version is _1_3. ValidarEncabezado compares it as
        /// text, so a cell holding "1.30" does not match "1.3".
        /// </summary>
        protected string VersionXML = "1.1";

        /// <summary>
        /// Messages gathered by each step. An empty string after a step's loop means no check
        /// failed, and the step then replaces it with its success text. ExecuteImportProcess resets
        /// all three, and MostrarMensajes passes them to the message form.
        /// </summary>
        protected string msjeCatalogo = "";
        protected string msjeBalanza = "";
        protected string msjePolizas = "";

        #endregion

        #region Constructors
        public xCNC110010()
        {
            InitializeComponent();
        }
        #endregion

        #region Standard Button Implementation Events
        /// <summary>
        /// Runs its body only on the first load, because bStart is cleared at once. bEnableEvents
        /// is held false while the lookups are filled, so the EditValueChanged handler does not
        /// reload paths halfway through setup.
        /// </summary>
        private void xCNC110010_Load(object sender, EventArgs e)
        {
            if (this.bStart)
            {
                this.bStart = false;

                if (this.bEnableEvents)
                {
                    this.bEnableEvents = false;

                    try
                    {
                        // The form's own name is shown in the status bar item.
                        this.FormNameBarStaticItem.Caption = this.Name;

                        ConfigGralContaNETbal = new CLS_GeneralConfigBAL();
                        ConfigGralContaNETinfo = ConfigGralContaNETbal.GetEntityObject();

                        // An Id of 0 or less counts as no configuration, just like null. Either
                        // way the form warns and closes.
                        if (ConfigGralContaNETinfo != null && ConfigGralContaNETinfo.Id > 0)
                        {
                            if (string.IsNullOrEmpty(ConfigGralContaNETinfo.RFCcliente))
                            {
                                Avisar("No se ha configurado campo [RFC] Cliente, book [ContaNET_ConfigGral].");
                                this.Close();
                                return;
                            }

                            RFCcliente = ConfigGralContaNETinfo.RFCcliente;
                            RfctextEdit.Text = ConfigGralContaNETinfo.RFCcliente;
                            // Any Version other than _1_3 falls back to "1.1".
                            VersionXML = ConfigGralContaNETinfo.Version == ENUM_Version._1_3 ? "1.3" : "1.1";
                        }
                        else
                        {
                            Avisar("No se ha configurado ContaNET, book [ContaNET_ConfigGral].");
                            this.Close();
                            return;
                        }

                        AniolookUpEdit.Properties.DataSource = new CLS_AniosBAL().GetSimpleHelpTable();
                        AniolookUpEdit.Properties.DisplayMember = "NumeroAnio";
                        AniolookUpEdit.Properties.ValueMember = "NumeroAnio";

                        // The month lookup shows NombreMes but its value is NumeroMes. EditValue
                        // is therefore the month number that Convert.ToInt32 reads everywhere
                        // else.
                        MeslookUpEdit.Properties.DataSource = new CLS_MesesBAL().GetSimpleHelpTable();
                        MeslookUpEdit.Properties.DisplayMember = "NombreMes";
                        MeslookUpEdit.Properties.ValueMember = "NumeroMes";

                        // With events still off, these two assignments do not trigger
                        // MeslookUpEdit_EditValueChanged, so the path preload below runs once for
                        // the current year and month.
                        AniolookUpEdit.EditValue = DateTime.Now.Year;
                        MeslookUpEdit.EditValue = DateTime.Now.Month;
                        PreloadFilesFromDefaultPath();
                    }
                    catch (Exception ex)
                    {
                        Avisar("frmContabilidadElectronicaXLS_Load: " + ex.Message);
                    }
                    finally
                    {
                        // Events are turned back on even when setup threw, so later period changes
                        // still reload the file paths.
                        this.bEnableEvents = true;
                    }
                }
            }
        }

        //Obtiene los archivos XLS iniciales de Catálogo de Cuentas, Balanza de Comprobación y Pólizas,
        //de acuerdo al periodo seleccionado ({RFC}{yyyy}{MM}CT_*.xls, ...BL_*.xls, ...PL_*.xls).
        protected void PreloadFilesFromDefaultPath()
        {
            // Errors here, such as a configured folder that does not exist, are only reported, and
            // the three boxes are left as they were.
            try
            {
                // Nothing is looked up until there is a configured folder and both period values
                // are set. Otherwise the boxes keep whatever they hold.
                if (ConfigGralContaNETinfo != null && !string.IsNullOrWhiteSpace(ConfigGralContaNETinfo.PathArchivosXML) && AniolookUpEdit.EditValue != null && MeslookUpEdit.EditValue != null)
                {
                    // The year is padded to four digits and the month to two, so month 3 gives the
                    // RFC followed by the year and "03". "CT_*.xls" is then appended to find the
                    // catálogo file.
                    string fileNameFilter = string.Format("{0}{1}{2}", RFCcliente, AniolookUpEdit.EditValue.ToString().PadLeft(4, '0'), MeslookUpEdit.EditValue.ToString().PadLeft(2, '0'));
                    string path = Funciones.mod_path_(ConfigGralContaNETinfo.PathArchivosXML);

                    // The first match is taken when several files fit. With no match the box is
                    // set to "", so changing the period can clear a path the user picked by hand.
                    CatalogobuttonEdit.Text = Directory.GetFiles(path, fileNameFilter + "CT_*.xls").FirstOrDefault() ?? "";
                    BalanzabuttonEdit.Text = Directory.GetFiles(path, fileNameFilter + "BL_*.xls").FirstOrDefault() ?? "";
                    PolizasbuttonEdit.Text = Directory.GetFiles(path, fileNameFilter + "PL_*.xls").FirstOrDefault() ?? "";
                }
            }
            catch (Exception ex)
            {
                Avisar("PreloadFilesFromDefaultPath: " + ex.Message);
            }
        }

        /// <summary>
        /// The designer attaches both the year and the month lookups to this handler. Changing
        /// either one reloads the three default paths, except while Load has events turned off.
        /// </summary>
        private void MeslookUpEdit_EditValueChanged(object sender, EventArgs e)
        {
            if (this.bEnableEvents)
                PreloadFilesFromDefaultPath();
        }
        #endregion

        #region Custum Events

        /// <summary>
        /// A cancelled dialog returns "", so clicking the button and then cancelling empties the
        /// box.
        /// </summary>
        private void CatalogobuttonEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            CatalogobuttonEdit.Text = ObtenerArchivoXLS();
        }

        private void BalanzabuttonEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            BalanzabuttonEdit.Text = ObtenerArchivoXLS();
        }

        private void PolizasbuttonEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            PolizasbuttonEdit.Text = ObtenerArchivoXLS();
        }

        /// <summary>
        /// The keys "Catalogo", "Balanza" and "Polizas" are the same ones LeerArchivo uses to index
        /// CLS_ContabilidadElectronicaBAL.Layouts.
        /// </summary>
        private void CatalogosimpleButton_Click(object sender, EventArgs e)
        {
            new CLS_ContabilidadElectronicaBAL { ApplicationPath = Application.StartupPath }.FormatoExcelLayout("Catalogo");
        }

        private void BalanzasimpleButton_Click(object sender, EventArgs e)
        {
            new CLS_ContabilidadElectronicaBAL { ApplicationPath = Application.StartupPath }.FormatoExcelLayout("Balanza");
        }

        private void PolizassimpleButton_Click(object sender, EventArgs e)
        {
            new CLS_ContabilidadElectronicaBAL { ApplicationPath = Application.StartupPath }.FormatoExcelLayout("Polizas");
        }

        /// <summary>
        /// The finally block restores the cursor and clears the "Validando Renglon" text that the
        /// row loops leave in the program message.
        /// </summary>
        private void ImportbarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;

            try
            {
                Importar();
            }
            catch (Exception ex)
            {
                Avisar("btnLayoutsXLScontanet_ItemClick: " + ex.Message);
            }
            finally
            {
                this.Cursor = Cursors.Default;
                SetProgramMessage("");
            }
        }
        #endregion

        #region Methods

        /// <summary>Imports the files on the form for the selected period and shows the messages.</summary>
        protected virtual void Importar()
        {
            // The import stops only when all three boxes are empty. Any one or two files are
            // processed, and each Procesa method skips a step whose box is empty.
            if (string.IsNullOrEmpty(CatalogobuttonEdit.Text) && string.IsNullOrEmpty(BalanzabuttonEdit.Text) && string.IsNullOrEmpty(PolizasbuttonEdit.Text))
            {
                Avisar("No se ha indicado ninguno de los 3 Archivos Excel (XLS) para Importar.");
                return;
            }

            // The messages are shown after every run, including steps that returned early with
            // their message still empty.
            ExecuteImportProcess();
            MostrarMensajes();
        }

        /// <summary>A question to the user (Yes = true). sobrescribir marks the "Ya existe información
        /// previamente importada" questions, which the automatic forms answer by themselves.</summary>
        protected virtual bool Preguntar(string pregunta, bool sobrescribir)
        {
            // Only Yes gives true. The second argument has no effect on this dialog.
            return MessageBox.Show(pregunta, "", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes;
        }

        /// <summary>A notice to the user.</summary>
        protected virtual void Avisar(string mensaje)
        {
            MessageBox.Show(mensaje, "", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>Shows the messages of the three steps.</summary>
        protected virtual void MostrarMensajes()
        {
            // The message form is modal and owned by this form. It is disposed when the user
            // closes it.
            using (ImportMessagesForm frmMessageComponent = new ImportMessagesForm())
            {
                frmMessageComponent.msjeCatalogo = msjeCatalogo;
                frmMessageComponent.msjeBalanza = msjeBalanza;
                frmMessageComponent.msjePolizas = msjePolizas;
                frmMessageComponent.ShowDialog(this);
            }
        }

        /// <summary>
        /// Returns the chosen full path, or "" when the dialog is cancelled or throws.
        /// </summary>
        private string ObtenerArchivoXLS()
        {
            string selectedFilePath = "";

            try
            {
                using (OpenFileDialog eFileOpenDialog = new OpenFileDialog())
                {
                    eFileOpenDialog.Title = "Open File Dialog";
                    // PathImport is trimmed and used when it is set. Otherwise the dialog starts
                    // in the process's current directory.
                    eFileOpenDialog.InitialDirectory = ((!string.IsNullOrEmpty(ConfigGralContaNETinfo.PathImport)) ? ConfigGralContaNETinfo.PathImport.Trim() : Environment.CurrentDirectory);
                    // The first filter entry offers the four extensions that LeerArchivo can read.
                    // The second shows all files.
                    eFileOpenDialog.Filter = "XLS files (*.XLS, *.XLSX, *.CSV, *.TXT)|*.XLS; *.xls; *.XLSX; *.xlsx; *.CSV; *.csv; *.TXT; *.txt|All files (*.*)|*.*";

                    if (eFileOpenDialog.ShowDialog() == DialogResult.OK)
                        selectedFilePath = eFileOpenDialog.FileName;
                }
            }
            catch (Exception ex1)
            {
                Avisar("ObtenerArchivoXLS: " + ex1.Message);
            }

            return selectedFilePath;
        }

        /// <summary>
        /// The steps the configured ImportProcess selects, for the period and files on the form; the
        /// messages of each step are reset first.
        /// </summary>
        protected void ExecuteImportProcess()
        {
            // The messages are cleared first, so a step that is skipped in this run shows nothing
            // left over from an earlier run.
            msjeCatalogo = "";
            msjeBalanza = "";
            msjePolizas = "";
            // The year and month lookup values are read once, for the enova and CONVEX branches.
            int anio = Convert.ToInt32(AniolookUpEdit.EditValue), mes = Convert.ToInt32(MeslookUpEdit.EditValue);

            try
            {
                // The steps run in the order catálogo, balanza, pólizas. Each Procesa method
                // catches its own exceptions, so its failure does not stop the next step. An
                // exception from the CLS_IEnovaBAL or CLS_ConvexBAL calls ends here and skips any
                // steps after it.
                switch (ConfigGralContaNETinfo.ImportProcess)
                {
                    // This setting imports nothing. It only warns the user.
                    case ENUM_ImportProcess.sordoprivirio:
                        Avisar("PÓLIZAS: Revise su configuración general para importación de Polizas (Sordo Privirio)");
                        break;
                    case ENUM_ImportProcess.enova:
                        ProcesaArchivoCatalogoCuentas();

                        CLS_IEnovaBAL iEnova = new CLS_IEnovaBAL();
                        // The && short-circuits, so the overwrite question is asked only when a
                        // balanza file was given and ExistsBalanza finds data for the period.
                        // Answering No skips only the balanza.
                        if (!string.IsNullOrEmpty(BalanzabuttonEdit.Text)
                            && (!iEnova.ExistsBalanza(anio, mes) || Preguntar("Balanza: Ya existe información previamente importada para el periodo seleccionado: Mes: " + mes + " y Anio: " + anio + ". ¿Desea continuar?", true)))
                            iEnova.ImportBalanzaXlsFile(BalanzabuttonEdit.Text, anio, mes, ref msjeBalanza, true);

                        // Pólizas then go through the generic pólizas step.
                        ProcesaArchivoPolizas();
                        break;
                    case ENUM_ImportProcess.CONVEX:
                        ProcesaArchivoCatalogoCuentas();
                        ProcesaArchivoBalanza();

                        CLS_ConvexBAL convex = new CLS_ConvexBAL();
                        // Same pattern as the enova balanza: the question comes only when a
                        // pólizas file is set and ExistsPoliza is true. CLS_ConvexBAL writes into
                        // msjePolizas.
                        if (!string.IsNullOrEmpty(PolizasbuttonEdit.Text)
                            && (!convex.ExistsPoliza(anio, mes) || Preguntar("PÓLIZAS: Ya existe información previamente importada para el periodo seleccionado: Mes: " + mes + " y Anio: " + anio + ". ¿Desea continuar?", true)))
                            convex.ImportPolizasXlsFile(PolizasbuttonEdit.Text, anio, mes, ref msjePolizas);
                        break;
                    // Any other ImportProcess value runs the three generic steps.
                    default:
                        ProcesaArchivoCatalogoCuentas();
                        ProcesaArchivoBalanza();
                        ProcesaArchivoPolizas();
                        break;
                }
            }
            catch (Exception ex)
            {
                Avisar("ExecuteImportProcess: " + ex.Message);
            }
        }

        #region Trabajo sobre la hoja XLS

        /// <summary>The first sheet of the file (CSV and TXT read in the layout's column order), without
        /// TotalCuentas; null when it cannot be read.</summary>
        private DataTable LeerArchivo(string fileName, string layout, int minimumFields)
        {
            // The extension is lowercased, so ".TXT" and ".txt" are both read as pipe-delimited
            // and ".CSV" as comma-delimited. Anything else, even an unknown extension, is read as
            // a workbook. Only ".xlsx" goes through GetExcelDataXLSX.
            string typeFile = Path.GetExtension(fileName).ToLower();
            DataTable table = typeFile == ".csv" || typeFile == ".txt"
                ? GetDataFromDelimitedFile(fileName, typeFile == ".txt" ? '|' : ',', CLS_ContabilidadElectronicaBAL.Layouts[layout], minimumFields)
                : (typeFile == ".xlsx" ? CLS_Excel.GetExcelDataXLSX(fileName) : CLS_Excel.GetExcelData(fileName)).Tables[0];

            // TotalCuentas is dropped from whatever source it came, so no later check or copy ever
            // sees it.
            if (table != null && table.Columns.Contains("TotalCuentas"))
                table.Columns.Remove("TotalCuentas");

            return table;
        }

        /// <summary>
        /// Fields split on every separator (no quoting), quotes removed, named by the layout (the pólizas
        /// layout without NumUnIdenParti when a line has one field less). A line naming VersionDocumentoSAT
        /// is the header. A line with fewer fields than minimumFields makes the file unreadable (null).
        /// </summary>
        private DataTable GetDataFromDelimitedFile(string fileName, char separator, string[] columns, int minimumFields)
        {
            // Each entry pairs the column names used for a line with that line's fields. The two
            // arrays can differ in length.
            List<KeyValuePair<string[], string[]>> lines = new List<KeyValuePair<string[], string[]>>();

            foreach (string textRow in File.ReadAllLines(fileName, Encoding.Default))
            {
                // Blank lines are skipped. So is any line that contains "VERSIONDOCUMENTOSAT" in
                // any letter case, which is taken as the header.
                if (textRow.Trim().Length == 0 || textRow.ToUpper().Contains("VERSIONDOCUMENTOSAT"))
                    continue;

                // Quotes are removed before splitting, so the text "a,b" within quotes still
                // becomes two fields in a CSV file.
                string[] fieldsRow = textRow.Replace("\"", "").Split(separator);
                // One short line rejects the whole file. For example, a catálogo line with 9
                // fields, against a minimum of 10, gives null.
                if (fieldsRow.Length < minimumFields)
                    return null;

                // With a layout of 51 names that includes NumUnIdenParti, a 50-field line is named
                // by the other 50 names in order. Any other length keeps the full layout.
                string[] names = fieldsRow.Length == columns.Length - 1 && columns.Contains("NumUnIdenParti") ? columns.Where(c => c != "NumUnIdenParti").ToArray() : columns;
                // Take trims the names to the field count. A line with fewer fields leaves the
                // trailing columns without a value, and a line with more fields has its extra
                // fields ignored, because the copy loop runs over the names.
                lines.Add(new KeyValuePair<string[], string[]>(names.Take(fieldsRow.Length).ToArray(), fieldsRow));
            }

            DataTable table = new DataTable("Datos");
            // Columns keep the layout's order, and only those used by at least one line are
            // created. ValidarColumnas can then report layout columns that no line filled.
            foreach (string column in columns.Where(c => lines.Any(l => l.Key.Contains(c))))
                table.Columns.Add(column);
            foreach (KeyValuePair<string[], string[]> line in lines)
            {
                DataRow rowDynamic = table.NewRow();
                // Cells are trimmed here. Columns missing from a short line stay DBNull in that
                // row.
                for (int i = 0; i < line.Key.Length; i++)
                    rowDynamic[line.Key[i]] = line.Value[i].Trim();
                table.Rows.Add(rowDynamic);
            }

            return table;
        }

        /// <summary>Row 0 leaves out the "Renglón" prefix (file-level messages).</summary>
        private string MensajeValidacion(int reng, string msje)
        {
            // MensajeValidacion(5, "x") gives a new line, then "Renglón: 5 Msje: x". With row 0 it
            // gives a new line followed by " Msje: x".
            return Environment.NewLine + (reng > 0 ? "Renglón: " + reng.ToString() : "") + " Msje: " + msje;
        }

        /// <summary>True when any cell of the row holds a value.</summary>
        private bool ValidateRow(DataRow row)
        {
            // DBNull.ToString() is "", so a row made only of empty or null cells is skipped by
            // every loop that filters with this. Such a row does not advance the row counter.
            return row.ItemArray.Any(v => !string.IsNullOrEmpty(v.ToString()));
        }

        /// <summary>The period's rows of a book; when there are some, the user is asked whether to replace
        /// them (Yes marks them deleted, No gives null).</summary>
        private CLS_BookDataset AbrirPeriodo(string bookName, string documento)
        {
            // The filter selects the book's rows for the period on the form that have num_doc
            // above 0.
            CLS_BookDataset eTableSAT = new CLS_BookDataset(bookName, "MesPeriodo = @mes AND AnioPeriodo = @anio AND num_doc > 0",
                "@mes", Convert.ToInt32(MeslookUpEdit.EditValue), "@anio", Convert.ToInt32(AniolookUpEdit.EditValue));

            if (eTableSAT.HeaderTable.Rows.Count > 0)
            {
                // No returns null, and the caller stops without touching its message.
                if (!Preguntar(documento + ": Ya existe información previamente importada para el periodo seleccionado: Mes: " + MeslookUpEdit.EditValue?.ToString() + " y Anio: " + AniolookUpEdit.EditValue?.ToString() + ". ¿Desea continuar?", true))
                    return null;

                // Rows are only marked deleted here. The callers call Update on this dataset only
                // when no validation message was gathered, so invalid files leave the stored
                // period as it was.
                foreach (DataRow Row in eTableSAT.HeaderTable.Rows)
                    Row.Delete();
            }

            return eTableSAT;
        }

        /// <summary>Version, RFC and period of a row against the configuration and the selected period.</summary>
        private string ValidarEncabezado(DataRow insRow, int reng)
        {
            // Each check adds its own message, so one row can report all four mismatches at once.
            string mensaje = "";
            int numero;

            if (insRow["VersionDocumentoSAT"].ToString().Trim() != VersionXML)
                mensaje += MensajeValidacion(reng, "Columna VersionDocumentoSAT no coincide con: " + VersionXML);
            if (insRow["RFCcontribuyente"].ToString().Trim() != RFCcliente)
                mensaje += MensajeValidacion(reng, "Columna RFCcontribuyente no coincide con: " + RFCcliente);
            // The cell is parsed as an integer, so "03" matches month 3. Empty or non-numeric text
            // fails the check.
            if (!int.TryParse(insRow["MesPeriodo"].ToString().Trim(), out numero) || numero != Convert.ToInt32(MeslookUpEdit.EditValue))
                mensaje += MensajeValidacion(reng, "Columna MesPeriodo no coincide con: " + MeslookUpEdit.EditValue?.ToString());
            if (!int.TryParse(insRow["AnioPeriodo"].ToString().Trim(), out numero) || numero != Convert.ToInt32(AniolookUpEdit.EditValue))
                mensaje += MensajeValidacion(reng, "Columna AnioPeriodo no coincide con: " + AniolookUpEdit.EditValue?.ToString());

            return mensaje;
        }

        /// <summary>The layout's columns the sheet lacks, as a message.</summary>
        private string ValidarColumnas(DataTable dtHeaderExcel, IEnumerable<string> columnas)
        {
            // Matching uses DataColumnCollection.Contains. Every missing name is listed in a
            // single row-0 message.
            string[] faltantes = columnas.Where(c => !dtHeaderExcel.Columns.Contains(c)).ToArray();
            return faltantes.Length == 0 ? "" : MensajeValidacion(0, "El archivo no tiene las columnas: " + string.Join(", ", faltantes) + ".");
        }

        //METODO PARA PROCESAR ARCHIVO ETAPA:CATALOGO DE CUENTAS
        protected void ProcesaArchivoCatalogoCuentas()
        {
            // Exceptions are reported and swallowed here, so ExecuteImportProcess goes on to the
            // next step.
            try
            {
                if (string.IsNullOrEmpty(CatalogobuttonEdit.Text))
                    return;

                // The catálogo needs at least 10 fields on each delimited line.
                DataTable dtHeaderExcel = LeerArchivo(CatalogobuttonEdit.Text, "Catalogo", 10);
                if (dtHeaderExcel == null)
                {
                    Avisar("No se pudo leer el Archivo de Excel de Catálogo de Cuentas." + Environment.NewLine + "Proceso no llevado a cabo.");
                    return;
                }

                // Either header spelling is accepted. The chosen name is used both for the column
                // check and for reading each row.
                string columName = dtHeaderExcel.Columns.Contains("DescripciónCuenta") ? "DescripciónCuenta" : "DescripcionCuenta";
                // The checked set is the catálogo layout without TotalCuentas, with the
                // description column replaced by whichever spelling the file has.
                msjeCatalogo = ValidarColumnas(dtHeaderExcel, CLS_ContabilidadElectronicaBAL.Layouts["Catalogo"].Where(c => c != "TotalCuentas" && c != "DescripcionCuenta").Concat(new[] { columName }));
                // When columns are missing, the step ends before asking about the stored period.
                if (msjeCatalogo.Length > 0)
                    return;

                CLS_BookDataset eTableSAT = AbrirPeriodo("ContaNET_CatalogoSAT", "CATÁLOGO");
                if (eTableSAT == null)
                    return;

                // The table of the SAT grouping codes is used below to check each given
                // CodigoAgrupSAT.
                DataTable dtAgrSAT = new CLS_CodAgrupadorCuentasSAT_BAL().GetSimpleHelpTable();
                CLS_CatalogoSAT_BAL iCatalogoSAT = new CLS_CatalogoSAT_BAL();
                // Row numbers start at 2, the first row under the header, and advance once for
                // each non-blank row.
                int reng = 2;

                foreach (DataRow insRow in dtHeaderExcel.Rows.Cast<DataRow>().Where(ValidateRow))
                {
                    SetProgramMessage(String.Format("Validando Renglon {0}", reng));

                    msjeCatalogo += ValidarEncabezado(insRow, reng);
                    if (string.IsNullOrEmpty(insRow[columName].ToString().Trim()))
                        msjeCatalogo += MensajeValidacion(reng, "El campo DescripciónCuenta es obligatorio.");
                    if (string.IsNullOrEmpty(insRow["NumCuenta"].ToString().Trim()))
                        msjeCatalogo += MensajeValidacion(reng, "El campo NumCta es obligatorio.");
                    int nivel;
                    // When NivelCuenta fails to parse, nivel is 0 and still goes into the new row.
                    // The message added here blocks the Update anyway.
                    if (!int.TryParse(insRow["NivelCuenta"].ToString().Trim(), out nivel))
                        msjeCatalogo += MensajeValidacion(reng, "El campo NivelCuenta es obligatorio y numérico.");
                    // Only an exact "A" or "D" after trimming is accepted. Lowercase letters fail.
                    if (insRow["NaturalezaCuenta"].ToString().Trim() != "A" && insRow["NaturalezaCuenta"].ToString().Trim() != "D")
                        msjeCatalogo += MensajeValidacion(reng, "Columna NaturalezaCuenta debe ser 'A' o 'D'");

                    // A blank grouping code is taken from the catalogue stored for the period (January's from
                    // the previous year's); a given one must be one of the SAT's.
                    string codAgrupSAT = insRow["CodigoAgrupSAT"].ToString().Trim();
                    double codigo;
                    if (string.IsNullOrEmpty(codAgrupSAT))
                    {
                        // For month 1 of year Y, the code is looked up by NumCuenta with month "1"
                        // and year Y-1. For month 5 of year Y, it uses month "5" and year Y.
                        int numMesPeriodo = Convert.ToInt32(MeslookUpEdit.EditValue);
                        codAgrupSAT = iCatalogoSAT.GetCodigoAgrupByNumCta(insRow["NumCuenta"].ToString().Trim(), numMesPeriodo.ToString(), Convert.ToInt32(AniolookUpEdit.EditValue) - (numMesPeriodo == 1 ? 1 : 0)).ToString();
                    }
                    else if (!double.TryParse(codAgrupSAT, out codigo) || dtAgrSAT.Select(string.Format("Convert(TRIM(CodigoAgrupadorSAT), 'System.Double') = '{0}'", codigo)).Length == 0)
                        msjeCatalogo += MensajeValidacion(reng, string.Format("El campo CodigoAgrupSAT con valor : {0} no pertenece a un valor valido por el SAT.", codAgrupSAT));

                    reng++;

                    // Rows are added even when they carry errors, but they are saved only if no
                    // message was gathered for the whole file.
                    DataRow Row = eTableSAT.HeaderTable.NewRow();
                    Row["VersionDocumentoSAT"] = insRow["VersionDocumentoSAT"].ToString().Trim();
                    Row["RFCcontribuyente"] = insRow["RFCcontribuyente"].ToString().Trim();
                    // The period stored is the one on the form, not the file's. ValidarEncabezado
                    // has already required the two to be equal.
                    Row["MesPeriodo"] = MeslookUpEdit.EditValue;
                    Row["AnioPeriodo"] = AniolookUpEdit.EditValue;
                    Row["CodigoAgrupSAT"] = codAgrupSAT;
                    Row["NumCuenta"] = insRow["NumCuenta"].ToString().Trim();
                    Row["DescripcionCuenta"] = insRow[columName].ToString().Trim();
                    Row["NivelCuenta"] = nivel;
                    Row["Naturaleza"] = insRow["NaturalezaCuenta"].ToString().Trim();
                    eTableSAT.HeaderTable.Rows.Add(Row);
                }

                // An empty message means that no column, row or period check failed. The new rows
                // and the deletions marked in AbrirPeriodo are saved together by this Update.
                if (string.IsNullOrEmpty(msjeCatalogo))
                {
                    eTableSAT.Update();
                    msjeCatalogo = "Archivo de CATÁLOGO DE CUENTAS procesado correctamente.";
                }
            }
            catch (Exception onea)
            {
                Avisar("ProcesaArchivoCatalogoCuentas: " + onea.Message);
            }
        }

        //METODO PARA PROCESAR ARCHIVO ETAPA:BALANZA DE COMPROBACIÓN
        protected void ProcesaArchivoBalanza()
        {
            // These running totals of Cargos and Creditos feed the balance check after the loop.
            decimal sumTotalCargos = decimal.Zero;
            decimal sumTotalCreditos = decimal.Zero;

            try
            {
                if (string.IsNullOrEmpty(BalanzabuttonEdit.Text))
                    return;

                // The balanza, like the catálogo, needs at least 10 fields on each delimited line.
                DataTable dtHeaderExcel = LeerArchivo(BalanzabuttonEdit.Text, "Balanza", 10);
                if (dtHeaderExcel == null)
                {
                    Avisar("No se pudo leer el Archivo de Excel de Balanza de Comprobación." + Environment.NewLine + "Proceso no llevado a cabo.");
                    return;
                }

                // Only the first ten layout columns, without TotalCuentas, are required. Columns
                // after them, such as TipoEnvio and FechaModBal, are optional here.
                msjeBalanza = ValidarColumnas(dtHeaderExcel, CLS_ContabilidadElectronicaBAL.Layouts["Balanza"].Take(10).Where(c => c != "TotalCuentas"));
                if (msjeBalanza.Length > 0)
                    return;

                CLS_BookDataset eTableSAT = AbrirPeriodo("ContaNET_BalanzaSAT", "BALANZA");
                if (eTableSAT == null)
                    return;

                //Se agregan columnas si no existen: [TipoEnvio] y [FechaModBal].
                bool envioPorOmision = CONFIG.LicenseSerial == "XXXX-XXXX-XXXX-0001" || CONFIG.LicenseSerial == "XXXX-XXXX-XXXX-0002" || CONFIG.LicenseSerial == "XXXX-XXXX-XXXX-0003";
                // When envioPorOmision is set and the file has no TipoEnvio, the column is added
                // empty. The row loop then fills every row with "N".
                if (envioPorOmision && !dtHeaderExcel.Columns.Contains("TipoEnvio"))
                    dtHeaderExcel.Columns.Add("TipoEnvio");

                // Counted as in the catálogo: from 2, one per non-blank row.
                int reng = 2;

                foreach (DataRow insRow in dtHeaderExcel.Rows.Cast<DataRow>().Where(ValidateRow))
                {
                    SetProgramMessage(String.Format("Validando Renglon {0}", reng));

                    msjeBalanza += ValidarEncabezado(insRow, reng);

                    //Si TipoEnvio viene vacío, se inserta como default la letra 'N'
                    if (dtHeaderExcel.Columns.Contains("TipoEnvio") && string.IsNullOrEmpty(insRow["TipoEnvio"].ToString().Trim()))
                    {
                        if (envioPorOmision)
                            insRow["TipoEnvio"] = "N";
                        else
                            msjeBalanza += MensajeValidacion(reng, "Columna TipoEnvio no debe estar vacío.");
                    }

                    if (string.IsNullOrEmpty(insRow["NumCuenta"].ToString().Trim()))
                        msjeBalanza += MensajeValidacion(reng, "Columna NumCuenta no debe estar vacío.");

                    DataRow Row = eTableSAT.HeaderTable.NewRow();

                    // Accounting negatives written as "(150.00)" are stored as "-150.00".
                    foreach (string importe in new[] { "SaldoInicial", "Cargos", "Creditos", "SaldoFinal" })
                    {
                        // An empty or unparsable amount adds a message and leaves the cell DBNull.
                        // The "as decimal? ?? 0" below then counts it as 0 in the totals.
                        decimal valor;
                        if (string.IsNullOrEmpty(insRow[importe].ToString().Trim()))
                            msjeBalanza += MensajeValidacion(reng, "Columna " + importe + " no debe estar vacío.");
                        else if (!decimal.TryParse(insRow[importe].ToString().Trim().Replace("(", "-").Replace(")", ""), out valor))
                            msjeBalanza += MensajeValidacion(reng, "Columna " + importe + " no es un importe válido.");
                        else
                            Row[importe] = valor;
                    }

                    // For example, Cargos "(150.00)" adds -150.00 to sumTotalCargos.
                    sumTotalCargos += Row["Cargos"] as decimal? ?? 0;
                    sumTotalCreditos += Row["Creditos"] as decimal? ?? 0;

                    reng++;

                    Row["VersionDocumentoSAT"] = insRow["VersionDocumentoSAT"].ToString().Trim();
                    Row["RFCcontribuyente"] = insRow["RFCcontribuyente"].ToString().Trim();
                    Row["MesPeriodo"] = MeslookUpEdit.EditValue;
                    Row["AnioPeriodo"] = AniolookUpEdit.EditValue;

                    // TipoEnvio is copied only when the column exists, whether it came from the
                    // file or was added above.
                    if (dtHeaderExcel.Columns.Contains("TipoEnvio"))
                        Row["TipoEnvio"] = insRow["TipoEnvio"].ToString().Trim();

                    DateTime fechaModBal;
                    // FechaModBal is optional. A missing column or text that does not parse leaves
                    // the stored cell unset, and no message is added.
                    if (dtHeaderExcel.Columns.Contains("FechaModBal") && DateTime.TryParse(insRow["FechaModBal"].ToString().Trim(), out fechaModBal))
                        Row["FechaModBal"] = fechaModBal;

                    Row["NumCuenta"] = insRow["NumCuenta"].ToString().Trim();
                    eTableSAT.HeaderTable.Rows.Add(Row);
                }

                //Se valida que la diferencia entre Cargos y Creditos no exceda $1.00
                if (Math.Abs(Math.Round(sumTotalCargos - sumTotalCreditos, 2)) > 1m)
                {
                    string diferencia = "La suma de las Columnas de Cargos y Creditos no coinciden: [Cargos=" + sumTotalCargos.ToString("c") + "] y [Creditos=" + sumTotalCreditos.ToString("c") + "]";
                    // Yes accepts the difference. No turns it into a row-0 message, which blocks
                    // the Update.
                    if (!Preguntar(diferencia + ".\n\n ¿Aun así desea continuar?", false))
                        msjeBalanza += MensajeValidacion(0, diferencia);
                }

                if (string.IsNullOrEmpty(msjeBalanza))
                {
                    eTableSAT.Update();
                    msjeBalanza = "Archivo de BALANZA DE COMPROBACIÓN procesado correctamente.";
                }
            }
            catch (Exception onea)
            {
                Avisar("ProcesaArchivoBalanza: " + onea.Message);
            }
        }

        //METODO PARA PROCESAR ARCHIVO ETAPA:PÓLIZAS
        protected void ProcesaArchivoPolizas()
        {
            // The totals are kept as double, unlike the balanza's decimal totals. The check after
            // the loop rounds each to cents.
            double cargos = 0, creditos = 0;

            try
            {
                if (string.IsNullOrEmpty(PolizasbuttonEdit.Text))
                    return;

                // A delimited pólizas line needs at least 50 fields.
                DataTable _dtPolizas = LeerArchivo(PolizasbuttonEdit.Text, "Polizas", 50);
                if (_dtPolizas == null)
                {
                    Avisar("No se pudo leer el Archivo de Excel de Pólizas." + Environment.NewLine + "Proceso no llevado a cabo.");
                    return;
                }

                // After reading, the sheet must have 50 columns, or 51 with NumUnIdenParti. Any
                // other count is reported, and the column check below appends its own message.
                if (_dtPolizas.Columns.Count < 50 || _dtPolizas.Columns.Count > 51)
                    msjePolizas = MensajeValidacion(0, "El archivo tiene " + _dtPolizas.Columns.Count.ToString() + " columnas, y debe tener 50 o 51 columnas.");
                msjePolizas += ValidarColumnas(_dtPolizas, CLS_ContabilidadElectronicaBAL.Layouts["Polizas"].Where(c => c != "NumUnIdenParti"));
                if (msjePolizas.Length > 0)
                    return;

                // The year and month are read once. They go to GetRecordCount and ValidateData and
                // are written into every row.
                int MesP = Convert.ToInt32(MeslookUpEdit.EditValue);
                int AñoP = Convert.ToInt32(AniolookUpEdit.EditValue);
                CLS_Import_Bulk_DAL importarbalanza = new CLS_Import_Bulk_DAL();
                // Unlike AbrirPeriodo, nothing is marked deleted here. The existing data is only
                // counted, and No ends the step.
                if (importarbalanza.GetRecordCount(MesP, AñoP) > 0)
                {
                    if (!Preguntar("PÓLIZAS: Ya existe información previamente importada para el periodo seleccionado: Mes: " + MesP.ToString() + " y Anio: " + AñoP.ToString() + ". ¿Desea continuar?", true))
                        return;
                }

                // "0 > 1" is a filter no row can meet, so HeaderTable starts empty and serves only
                // for its columns.
                CLS_BookDataset clsBookDataset = new CLS_BookDataset("ContaNET_NewPolizasSAT", "0 > 1");
                // Counted from 2, once per non-blank row.
                int renglon = 2;

                foreach (DataRow drLine in _dtPolizas.Rows.Cast<DataRow>().Where(ValidateRow))
                {
                    this.SetProgramMessage(String.Format("Validando Renglon {0}", renglon));
                    msjePolizas += ValidarEncabezado(drLine, renglon);

                    // An empty TipCamb is 1 for MXN or PESOS, an error for any other currency.
                    string _moneda = drLine["Moneda"].ToString().Trim();
                    double _tipoCambio = 0;
                    // A value that does not parse leaves _tipoCambio at 0 and is handled like an
                    // empty cell.
                    double.TryParse(drLine["TipCamb"].ToString().Trim(), out _tipoCambio);
                    if (_tipoCambio == 0)
                    {
                        if (_moneda == "MXN" || _moneda == "PESOS")
                            _tipoCambio = 1;
                        else
                            msjePolizas += MensajeValidacion(renglon, "La columna Tipo de cambio no esta llena.");
                    }
                    // NumOrden is limited to 13 characters after trimming.
                    if (drLine["NumOrden"].ToString().Trim().Length > 13)
                        msjePolizas += MensajeValidacion(renglon, "Polizas El campo NumOrden excede el número de carácteres.");

                    DataRow dr = clsBookDataset.HeaderTable.NewRow();
                    foreach (DataColumn column in clsBookDataset.HeaderTable.Columns)
                    {
                        // Any book column whose name ends in "Moneda" reads the file's Moneda. Any
                        // column whose name contains TipCamb or TipoCamb takes _tipoCambio, so for
                        // MXN with an empty cell it becomes 1.
                        string source = column.ColumnName.EndsWith("Moneda") ? "Moneda" : column.ColumnName.Contains("TipCamb") || column.ColumnName.Contains("TipoCamb") ? "TipCamb" : column.ColumnName;
                        // NUM_DOC and any column the file does not have get "", so they fall to
                        // the empty-text branch and stay unset.
                        string text = _dtPolizas.Columns.Contains(source) && column.ColumnName != "NUM_DOC" ? drLine[source].ToString().Trim() : "";
                        if (source == "TipCamb")
                            dr[column] = _tipoCambio;
                        else if (column.ColumnName.EndsWith("RFC") || column.ColumnName == "RFCcontribuyente")
                            dr[column] = text.Replace("-", "");
                        else if (text.Length == 0 || column.ColumnName == "MesPeriodo" || column.ColumnName == "AnioPeriodo")
                            continue;
                        else if (column.DataType == typeof(DateTime))
                        {
                            // A date that CLS_DateTime.ParseExact rejects adds a message naming
                            // the column and leaves the cell unset.
                            try { dr[column] = CLS_DateTime.ParseExact(text); }
                            catch (Exception) { msjePolizas += MensajeValidacion(renglon, "La columna " + column.ColumnName + " no tiene el formato correcto "); }
                        }
                        else if (column.DataType == typeof(decimal))
                        {
                            double importe;
                            // Decimal columns are parsed as double. Text that does not parse adds
                            // a message naming the column.
                            if (double.TryParse(text, out importe))
                                dr[column] = importe;
                            else
                                msjePolizas += MensajeValidacion(renglon, "La columna " + column.ColumnName + " no es un importe válido.");
                        }
                        else
                            dr[column] = text;
                    }
                    dr["MesPeriodo"] = MesP;
                    dr["AnioPeriodo"] = AñoP;

                    // An empty or unparsed Cargos or Creditos counts as 0 in the totals.
                    cargos += dr["Cargos"] == DBNull.Value ? 0 : Convert.ToDouble(dr["Cargos"]);
                    creditos += dr["Creditos"] == DBNull.Value ? 0 : Convert.ToDouble(dr["Creditos"]);
                    renglon++;

                    clsBookDataset.HeaderTable.Rows.Add(dr);
                }

                // VALIDAR SUMATORIA DE CARGOS Y CREDITOS
                if (Math.Abs(Math.Round(cargos, 2) - Math.Round(creditos, 2)) > 0.5)
                    msjePolizas += MensajeValidacion(renglon, "La suma de las Columnas de Cargos y Creditos no coinciden: [Cargos=" + cargos.ToString() + "] y [Creditos=" + creditos.ToString() + "]");

                // The period's old rows go only when the new ones are all valid.
                if (string.IsNullOrEmpty(msjePolizas))
                {
                    // ValidateData runs before Insert. Both are called only when no message was
                    // gathered.
                    importarbalanza.ValidateData(MesP, AñoP);
                    importarbalanza.Insert(clsBookDataset.HeaderTable);
                    msjePolizas = "Archivo de PÓLIZAS procesado correctamente.";
                }
            }
            catch (Exception ex)
            {
                Avisar("ProcesaArchivoPolizas: " + ex.Message);
            }
        }
        #endregion

        #endregion

        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.BarButtonItem ImportbarButtonItem;
        internal System.Windows.Forms.ToolTip ToolTip1;
        internal DevExpress.Utils.ImageCollection LargeImageCollection;
        protected DevExpress.XtraLayout.LayoutControl layoutControl1;
        protected DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        /// <summary>
        /// ExecuteImportProcess and the Procesa methods read the file paths and the period only
        /// from these editors.
        /// </summary>
        protected DevExpress.XtraEditors.ButtonEdit PolizasbuttonEdit;
        protected DevExpress.XtraEditors.ButtonEdit BalanzabuttonEdit;
        protected DevExpress.XtraEditors.ButtonEdit CatalogobuttonEdit;
        protected DevExpress.XtraEditors.LookUpEdit AniolookUpEdit;
        protected DevExpress.XtraEditors.LookUpEdit MeslookUpEdit;
        private DevExpress.XtraEditors.TextEdit RfctextEdit;
        protected DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        protected DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        protected DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        protected DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraEditors.SimpleButton PolizassimpleButton;
        private DevExpress.XtraEditors.SimpleButton BalanzasimpleButton;
        private DevExpress.XtraEditors.SimpleButton CatalogosimpleButton;
        protected DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        protected DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        protected DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;

        /// <summary>
        /// Disposes the designer container, and with it the tooltip and image collection created on
        /// it, then the base form.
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
        /// Besides the layout, this wires the handlers. Load, the import ribbon button, the three
        /// browse buttons and the three "Ejemplo" buttons are attached here, and both the year and
        /// month lookups go to MeslookUpEdit_EditValueChanged.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ImportbarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.ToolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.LargeImageCollection = new DevExpress.Utils.ImageCollection(this.components);
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.PolizassimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.BalanzasimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.CatalogosimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.PolizasbuttonEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.BalanzabuttonEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.CatalogobuttonEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.AniolookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.MeslookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.RfctextEdit = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.RibbonControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ClientPanel)).BeginInit();
            this.ClientPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.LargeImageCollection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PolizasbuttonEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BalanzabuttonEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CatalogobuttonEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AniolookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MeslookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RfctextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            this.SuspendLayout();
            // 
            // RibbonControl
            // 
            this.RibbonControl.ExpandCollapseItem.Id = 0;
            this.RibbonControl.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ImportbarButtonItem});
            this.RibbonControl.LargeImages = this.LargeImageCollection;
            this.RibbonControl.MaxItemId = 10;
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
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.PolizassimpleButton);
            this.layoutControl1.Controls.Add(this.BalanzasimpleButton);
            this.layoutControl1.Controls.Add(this.CatalogosimpleButton);
            this.layoutControl1.Controls.Add(this.PolizasbuttonEdit);
            this.layoutControl1.Controls.Add(this.BalanzabuttonEdit);
            this.layoutControl1.Controls.Add(this.CatalogobuttonEdit);
            this.layoutControl1.Controls.Add(this.AniolookUpEdit);
            this.layoutControl1.Controls.Add(this.MeslookUpEdit);
            this.layoutControl1.Controls.Add(this.RfctextEdit);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(780, 418);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // RfctextEdit
            // 
            this.RfctextEdit.Location = new System.Drawing.Point(189, 12);
            this.RfctextEdit.MenuManager = this.RibbonControl;
            this.RfctextEdit.Name = "RfctextEdit";
            this.RfctextEdit.Properties.ReadOnly = true;
            this.RfctextEdit.Size = new System.Drawing.Size(194, 20);
            this.RfctextEdit.StyleController = this.layoutControl1;
            this.RfctextEdit.TabIndex = 4;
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
            this.AniolookUpEdit.TabIndex = 5;
            this.AniolookUpEdit.EditValueChanged += new System.EventHandler(this.MeslookUpEdit_EditValueChanged);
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
            this.MeslookUpEdit.TabIndex = 6;
            this.MeslookUpEdit.EditValueChanged += new System.EventHandler(this.MeslookUpEdit_EditValueChanged);
            // 
            // CatalogobuttonEdit
            // 
            this.CatalogobuttonEdit.Location = new System.Drawing.Point(189, 94);
            this.CatalogobuttonEdit.MenuManager = this.RibbonControl;
            this.CatalogobuttonEdit.Name = "CatalogobuttonEdit";
            this.CatalogobuttonEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.CatalogobuttonEdit.Size = new System.Drawing.Size(434, 20);
            this.CatalogobuttonEdit.StyleController = this.layoutControl1;
            this.CatalogobuttonEdit.TabIndex = 7;
            this.CatalogobuttonEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.CatalogobuttonEdit_ButtonClick);
            // 
            // BalanzabuttonEdit
            // 
            this.BalanzabuttonEdit.Location = new System.Drawing.Point(189, 120);
            this.BalanzabuttonEdit.MenuManager = this.RibbonControl;
            this.BalanzabuttonEdit.Name = "BalanzabuttonEdit";
            this.BalanzabuttonEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.BalanzabuttonEdit.Size = new System.Drawing.Size(434, 20);
            this.BalanzabuttonEdit.StyleController = this.layoutControl1;
            this.BalanzabuttonEdit.TabIndex = 9;
            this.BalanzabuttonEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.BalanzabuttonEdit_ButtonClick);
            // 
            // PolizasbuttonEdit
            // 
            this.PolizasbuttonEdit.Location = new System.Drawing.Point(189, 146);
            this.PolizasbuttonEdit.MenuManager = this.RibbonControl;
            this.PolizasbuttonEdit.Name = "PolizasbuttonEdit";
            this.PolizasbuttonEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.PolizasbuttonEdit.Size = new System.Drawing.Size(434, 20);
            this.PolizasbuttonEdit.StyleController = this.layoutControl1;
            this.PolizasbuttonEdit.TabIndex = 11;
            this.PolizasbuttonEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.PolizasbuttonEdit_ButtonClick);
            // 
            // CatalogosimpleButton
            // 
            this.CatalogosimpleButton.Location = new System.Drawing.Point(655, 94);
            this.CatalogosimpleButton.Name = "CatalogosimpleButton";
            this.CatalogosimpleButton.Size = new System.Drawing.Size(113, 22);
            this.CatalogosimpleButton.StyleController = this.layoutControl1;
            this.CatalogosimpleButton.TabIndex = 8;
            this.CatalogosimpleButton.Text = "Ejemplo";
            this.CatalogosimpleButton.Click += new System.EventHandler(this.CatalogosimpleButton_Click);
            // 
            // BalanzasimpleButton
            // 
            this.BalanzasimpleButton.Location = new System.Drawing.Point(655, 120);
            this.BalanzasimpleButton.Name = "BalanzasimpleButton";
            this.BalanzasimpleButton.Size = new System.Drawing.Size(113, 22);
            this.BalanzasimpleButton.StyleController = this.layoutControl1;
            this.BalanzasimpleButton.TabIndex = 10;
            this.BalanzasimpleButton.Text = "Ejemplo";
            this.BalanzasimpleButton.Click += new System.EventHandler(this.BalanzasimpleButton_Click);
            // 
            // PolizassimpleButton
            // 
            this.PolizassimpleButton.Location = new System.Drawing.Point(655, 146);
            this.PolizassimpleButton.Name = "PolizassimpleButton";
            this.PolizassimpleButton.Size = new System.Drawing.Size(113, 22);
            this.PolizassimpleButton.StyleController = this.layoutControl1;
            this.PolizassimpleButton.TabIndex = 12;
            this.PolizassimpleButton.Text = "Ejemplo";
            this.PolizassimpleButton.Click += new System.EventHandler(this.PolizassimpleButton_Click);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.layoutControlItem3,
            this.layoutControlItem4,
            this.layoutControlItem5,
            this.layoutControlItem6,
            this.layoutControlItem7,
            this.layoutControlItem8,
            this.layoutControlItem9,
            this.emptySpaceItem1,
            this.emptySpaceItem2,
            this.emptySpaceItem3,
            this.emptySpaceItem4,
            this.emptySpaceItem5});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(780, 418);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.RfctextEdit;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(375, 24);
            this.layoutControlItem1.Text = "RFC Contribuyente :";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(174, 13);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.AniolookUpEdit;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(375, 24);
            this.layoutControlItem3.Text = "Año Periodo :";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(174, 13);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.MeslookUpEdit;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(375, 24);
            this.layoutControlItem2.Text = "Mes Periodo :";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(174, 13);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.CatalogobuttonEdit;
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 82);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(643, 26);
            this.layoutControlItem4.Text = "Archivo XLS Catálogo Cuentas :";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(174, 13);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.BalanzabuttonEdit;
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 108);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(643, 26);
            this.layoutControlItem5.Text = "Archivo XLS Balanza Comprobación :";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(174, 13);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.PolizasbuttonEdit;
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 134);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(643, 26);
            this.layoutControlItem6.Text = "Archivo XLS de Pólizas :";
            this.layoutControlItem6.TextSize = new System.Drawing.Size(174, 13);
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.CatalogosimpleButton;
            this.layoutControlItem7.Location = new System.Drawing.Point(643, 82);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(117, 26);
            this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem7.TextVisible = false;
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.BalanzasimpleButton;
            this.layoutControlItem8.Location = new System.Drawing.Point(643, 108);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(117, 26);
            this.layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem8.TextVisible = false;
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.PolizassimpleButton;
            this.layoutControlItem9.Location = new System.Drawing.Point(643, 134);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(117, 26);
            this.layoutControlItem9.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem9.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(375, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(385, 24);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 160);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(760, 238);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.Location = new System.Drawing.Point(375, 24);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(385, 24);
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.Location = new System.Drawing.Point(375, 48);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(385, 24);
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem5
            // 
            this.emptySpaceItem5.AllowHotTrack = false;
            this.emptySpaceItem5.Location = new System.Drawing.Point(0, 72);
            this.emptySpaceItem5.Name = "emptySpaceItem5";
            this.emptySpaceItem5.Size = new System.Drawing.Size(760, 10);
            this.emptySpaceItem5.TextSize = new System.Drawing.Size(0, 0);
            // 
            // xCNC110010
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(780, 579);
            this.Name = "xCNC110010";
            this.Text = "Importar XLS";
            this.Load += new System.EventHandler(this.xCNC110010_Load);
            ((System.ComponentModel.ISupportInitialize)(this.RibbonControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ClientPanel)).EndInit();
            this.ClientPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.LargeImageCollection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PolizasbuttonEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BalanzabuttonEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CatalogobuttonEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AniolookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MeslookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RfctextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
