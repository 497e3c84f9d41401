/*
 * Builds a form that runs a report stored procedure for a chosen month, year, receipt origin and
 * receipt type, and writes the resulting DataTable to an .xlsx file. The Load handler fills four
 * lookups and creates the shared callback object. The export button starts BeginProcess on a
 * background thread through that callback. Work then moves through StepCustom steps handled by the
 * switch in Callback_GralCallBack: PROGRESS, then ERROR or ASKFORNAME, then
 * DATATABLE2EXCEL_OPENXML, which asks for a file name and streams the sheet with OpenXmlWriter.
 * The bEnableEvents flag is cleared when a button starts work and set back at each point where the
 * work ends or fails.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;

using LORVAVEX.MINETRA.CoreFoundation.eBook.BusinessLayer;
using LORVAVEX.MINETRA.CoreFoundation.eBook.BusinessLayer.InternalBooks;
using LORVAVEX.MINETRA.CoreFoundation.eBook.EntityObjects;
using LORVAVEX.MINETRA.CoreFoundation.eBOOK.BusinessLayer;
using LORVAVEX.MINETRA.CoreFoundation.eBOOK.BusinessLayer.InternalBooks;
using LORVAVEX.MINETRA.Satelites.ConteNET.ContaNetCore.BusinessLayer;
using LORVAVEX.MINETRA.Satelites.ContaNET.ContaNetCore.BusinessLayer;
using LORVAVEX.MINETRA.Satelites.ContaNET.ContaNetCore.BusinessLayer.Interfaces.LORVAVEX_INNSIST;
using LORVAVEX.MINETRA.WinForms;
using LORVAVEX.PROCNASA.BackgroundTask;
using LORVAVEX.PROCNASA.BusinessLayer;
using LORVAVEX.PROCNASA.Controls;

using ClosedXML.Excel;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Spreadsheet;

namespace LORVAVEX.MINETRA.Satelites.ContaNET.WinForms.Forms
{
    /// <summary>
    /// Ribbon form with two buttons. "Exportar a Excel" runs the export, and "Verificación inicial"
    /// creates the database objects the export needs.
    /// </summary>
    public class xPort2ExcelFromSP : eBookGeneralRibbonForm
    {
        #region Atributos

        /// <summary>
        /// Business Object para invocar el Business Layer de PolizasSAT
        /// </summary>
        private CLS_PolizasSAT_BAL PolizasBAL;
        /// <summary>
        /// Set again on every LoadInfo2Dt call, so each query uses a new business-layer instance.
        /// </summary>
        private CLS_UUIDsSinAsignar_BAL UUIDsSinAsignarBAL;

        /// <summary>
        /// Control para mostrar a el usuario que se realiza un proceso que consume tiempo.
        /// </summary>
        private CTRL_LoadingSplash LoadingSplash;
        /// <summary>
        /// The progress-bar splash is shown only while the OpenXML writer emits rows; the simple
        /// LoadingSplash covers every other wait.
        /// </summary>
        private CTRL_LoadingSplash ProgressSplash;

        /// <summary>
        /// Control que permite una difusión de eventos con los demás procesos background.
        /// </summary>
        private CLS_BackgroundCallBack callback;

        /// <summary>
        /// These four tables are the data sources of the year, month, origin and type lookups,
        /// filled once in the Load handler.
        /// </summary>
        private DataTable dtAnios;
        private DataTable dtMeses;
        private DataTable dtOrigen;
        private DataTable dtTipoComp;

        /// <summary>
        /// Holds the path returned by the save dialog in the ASKFORNAME step, which is then passed
        /// on in the next step's StrValue.
        /// </summary>
        private string FILENAME = String.Empty;

        /// <summary>
        /// Snapshot of the tax-breakdown check box, taken on the UI thread just before the worker
        /// thread is started.
        /// </summary>
        private bool DesgImpu;
        #endregion Atributos

        #region Controles
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        internal DevExpress.Utils.ImageCollection LargeImageCollection;
        private DevExpress.XtraBars.BarButtonItem ExportbarButtonItem;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraSplashScreen.SplashScreenManager splashScreenManager1;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.LookUpEdit AñolookUpEdit;
        private DevExpress.XtraEditors.LookUpEdit MeslookUpEdit;
        private DevExpress.XtraEditors.LabelControl LabelControl5;
        private DevExpress.XtraEditors.LabelControl LabelControl4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.LookUpEdit TipoComplookUpEdit;
        private DevExpress.XtraEditors.LookUpEdit OrigenComplookUpEdit;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.CheckEdit DesglImpuestoscheckEdit;
        private DevExpress.XtraBars.BarButtonItem VeriInicialbarButtonItem;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
        #endregion Controles

        public xPort2ExcelFromSP()
        {
            InitializeComponent();
        }

        #region Eventos
        /// <summary>
        /// Inicializará todos los valores de los controles.
        /// </summary>
        private void xPort2ExcelFromSP_Load(object sender, EventArgs e)
        {
            try
            {
                // Informa el formulario
                FormNameBarStaticItem.Caption = this.Name;


                // Inicializa controles de presentación, respectivos para cada formulario.
                LoadingSplash = new CTRL_LoadingSplash(this, CTRL_LoadingSplash.eLoadingType.simple, DevExpress.Utils.HorzAlignment.Center);
                // The second splash uses the progress-bar style so the row loop can report a
                // percentage.
                ProgressSplash = new CTRL_LoadingSplash(this, CTRL_LoadingSplash.eLoadingType.progressbar, DevExpress.Utils.HorzAlignment.Center);
                
                // Datos de la busqueda

                CLS_AniosBAL AñosBAL = new CLS_AniosBAL();
                // The year lookup uses NumeroAnio as both display text and value, so EditValue is
                // the year number later converted with Convert.ToInt32.
                dtAnios = AñosBAL.GetSimpleHelpTable();
                AñolookUpEdit.Properties.DataSource = dtAnios;
                AñolookUpEdit.Properties.DisplayMember = "NumeroAnio";
                AñolookUpEdit.Properties.ValueMember = "NumeroAnio";

                CLS_MesesBAL MesesBAL = new CLS_MesesBAL();
                dtMeses = MesesBAL.GetSimpleHelpTable();
                MeslookUpEdit.Properties.DataSource = dtMeses;
                MeslookUpEdit.Properties.DisplayMember = "NombreMes";
                // The month lookup displays the name but returns NumeroMes. LoadInfo2Dt turns that
                // number back into a Spanish name through GetMonthName.
                MeslookUpEdit.Properties.ValueMember = "NumeroMes";

                CLS_TabEstInfo TabEstInfo_Orig = new CLS_TabEstInfo();
                CLS_HELP HelpBAL = new CLS_HELP();
                CLS_BookInfo BookInfoOrigen = new CLS_BookInfo();
                // The book definition supplies the header table that the generic help query reads,
                // with NOMBRE and DESCRIPCION as its two fields.
                BookInfoOrigen = new CLS_Book().GetBook("gOrigen");
                TabEstInfo_Orig.TableName = BookInfoOrigen.HeaderTableName;
                TabEstInfo_Orig.Field1 = "NOMBRE";
                TabEstInfo_Orig.Field2 = "DESCRIPCION";
                dtOrigen = HelpBAL.GetHelpTable(TabEstInfo_Orig, "");
                // NUM_DOC is removed when present, so the lookup's data source carries only the
                // remaining columns.
                if (dtOrigen.Columns.Contains("NUM_DOC")) { dtOrigen.Columns.Remove("NUM_DOC"); }
                OrigenComplookUpEdit.Properties.DataSource = dtOrigen;
                OrigenComplookUpEdit.Properties.DisplayMember = "NOMBRE";
                // NOMBRE is the value, so the stored procedure receives the origin as text and not
                // as an id.
                OrigenComplookUpEdit.Properties.ValueMember = "NOMBRE";

                CLS_TabEstInfo TabEstInfo_Tipo = new CLS_TabEstInfo();
                CLS_BookInfo BookInfoTipo = new CLS_BookInfo();
                BookInfoTipo = new CLS_Book().GetBook("gTipoComprobante");
                TabEstInfo_Tipo.TableName = BookInfoTipo.HeaderTableName;
                TabEstInfo_Tipo.Field1 = "NOMBRE";
                TabEstInfo_Tipo.Field2 = "DESCRIPCION";
                dtTipoComp = HelpBAL.GetHelpTable(TabEstInfo_Tipo, "");

                if (dtTipoComp.Columns.Contains("NUM_DOC")) { dtTipoComp.Columns.Remove("NUM_DOC"); }
                TipoComplookUpEdit.Properties.DataSource = dtTipoComp;
                TipoComplookUpEdit.Properties.DisplayMember = "NOMBRE";
                // The receipt-type lookup follows the same pattern as the origin lookup: the help
                // table is filtered by nothing (""), and NOMBRE is its value.
                TipoComplookUpEdit.Properties.ValueMember = "NOMBRE";



                // The verification button stays enabled only while at least one of the five
                // required database objects is missing.
                VeriInicialbarButtonItem.Enabled = !verifyInitialConfig();

                callback = new CLS_BackgroundCallBack();
                // Every StepCustom value fired through callback in this form has a matching case
                // in Callback_GralCallBack.
                callback.GralCallBack += new EventHandler<CLS_BackgroundResponse>(Callback_GralCallBack);
            }
            catch (Exception ex)
            {
                MessageBox.Show("xPort2ExcelFromSP_Load: " + ex.Message);
            }
        }

        /// <summary>
        /// <para>Boton para exportar a Excel la información del periodo seleccionado.</para>
        /// <para>
        /// 1. Validará los parámetros del formulario y la verificación inicial.
        /// 2. Si encuentra algún problema, mostrará un aviso, y no continuará con el proceso.
        /// 3. Iniciará la consulta en la DB en segundo plano.
        /// </para>
        /// </summary>
        private void ValidatebarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            // bEnableEvents works as a busy flag. It is cleared here, and on success it stays
            // cleared until the callback's ERROR case, the export's finally block or one of the
            // catch blocks sets it back.
            if (bEnableEvents)
            {
                bEnableEvents = false;
                Cursor = Cursors.WaitCursor;
                try
                {
                    // FormIsValid never returns false. It throws, so an empty selection jumps
                    // straight to the catch below with its message.
                    if (FormIsValid())
                    {

                        // The export is refused while any required procedure or function is
                        // missing; the user must run the initial verification first.
                        if (!verifyInitialConfig()) { throw new Exception("AVISO: El proceso de verificación inicial no se realizado."); }
                        // A new worker starts only when no earlier one is alive, which keeps two
                        // exports from running at once.
                        if (callback.ThreadToRun == null || !callback.ThreadToRun.IsAlive)
                        {
                            SetProgramMessage("Intentando exportar información a Excel...");
                            LoadingSplash.Show("Iniciando proceso", "Espere por favor...");
                            // Pumps messages so the splash paints before the worker thread starts.
                            Application.DoEvents();
                            DesgImpu = DesglImpuestoscheckEdit.Checked;
                            // The lambda captures the DesgImpu field. The thread's steps come back
                            // through callback, so this handler returns right after starting it.
                            callback.RunMethod(new Thread(() => BeginProcess(DesgImpu)));
                        }
                    }
                }
                catch (Exception ex)
                {
                    // On failure nothing was started, so the splash, status text, busy flag and
                    // cursor are restored here.
                    MessageBox.Show(ex.Message + Environment.NewLine + "No se generó ninguna información.", "Información", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    LoadingSplash.Hide();
                    SetProgramMessage("");
                    bEnableEvents = true;
                    Cursor = Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Runs the two creation routines in order: stored procedures, then functions. It then
        /// checks the five objects again, so the button disables itself once they all exist.
        /// </summary>
        private void VeriInicialbarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (bEnableEvents)
            {
                bEnableEvents = false;
                Cursor = Cursors.WaitCursor;
               
                try
                {

                    // Answering No skips the work, and the finally block still restores the UI.
                    if (MessageBox.Show(String.Format("¿Desea iniciar el proceso de verificación?"), "Seleccione una opción", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        LoadingSplash.Show("Proceso Iniciado", "Espere por favor...");
                        LoadingSplash.SetCaption("Verificando Procedimientos almacenados");
                        verifyDefault_StoredProcedures();
                        LoadingSplash.SetCaption("Verificando Funciones SQL");
                        verifyDefaultFunctions();
                        // Uses the same check as the Load handler, so a verification that left any
                        // object missing keeps the button enabled.
                        VeriInicialbarButtonItem.Enabled = !verifyInitialConfig();
                        MessageBox.Show("Verificación finalizada correctamente.", "Información", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }

                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message + Environment.NewLine + "No se generó ninguna información.", "Información", MessageBoxButtons.OK, MessageBoxIcon.Information);

                }
                finally
                {
                    // Runs on every path (confirmed, declined or failed), so the flag and cursor
                    // are always restored.
                    LoadingSplash.Hide();
                    SetProgramMessage("");
                    bEnableEvents = true;
                    Cursor = Cursors.Default;
                }
            }
        }

        #endregion Eventos

        #region Métodos
        /// <summary>
        /// Runs on the worker thread and talks back only through callback events. It fires
        /// PROGRESS, and then either ERROR or ASKFORNAME carrying the DataTable.
        /// </summary>
        private void BeginProcess(bool DesgImpuestos)
        {
            try
            {
                callback.FireEvent(new CLS_BackgroundResponseInfo() { StepCustom = "PROGRESS", StrValue = "Consultando Información." });
                int DesgImp;
                // The procedure takes the breakdown option as an integer: 1 when the check box is
                // ticked, 0 otherwise.
                if (DesglImpuestoscheckEdit.Checked)
                {
                    DesgImp = 1;
                }
                else
                {
                    DesgImp = 0;
                }
                DataTable dt = null;
                dt = LoadInfo2Dt(DesgImp);

                // A null table and a table with zero rows are treated the same way: an ERROR event
                // is fired and the run ends without asking for a file.
                if (dt == null || (dt != null && dt.Rows.Count <= 0))
                {
                    callback.FireEvent(new CLS_BackgroundResponseInfo() { StepCustom = "ERROR", MssgError = String.Format("AVISO: Información en el periodo seleccionado, no tiene registros.") });
                    return;
                }

                // The DataTable travels in Obj so the ASKFORNAME step can check it and pass it on
                // to the writer step.
                callback.FireEvent(new CLS_BackgroundResponseInfo() { StepCustom = "ASKFORNAME", Obj = dt });
            }
            catch (Exception ex)
            {
                // Exceptions from the query become ERROR events, so the UI handler resets the form
                // instead of the thread failing silently.
                callback.FireEvent(new CLS_BackgroundResponseInfo() { StepCustom = "ERROR", MssgError = String.Format("BeginProcess: {0}", ex.Message) });
            }
        }
        

        /// <summary>
        /// Maps a month number to the Spanish name the stored procedure expects; for example, 3
        /// gives "Marzo". Any value outside 1–12 gives null.
        /// </summary>
        private string GetMonthName(int MonthNum)
        {
            switch (MonthNum)
            {
                case 1:
                    return "Enero";
                case 2:
                    return "Febrero";
                case 3:
                    return "Marzo";
                case 4:
                    return "Abril";
                case 5:
                    return "Mayo";
                case 6:
                    return "Junio";
                case 7:
                    return "Julio";
                case 8:
                    return "Agosto";
                case 9:
                    return "Septiembre";
                case 10:
                    return "Octubre";
                case 11:
                    return "Noviembre";
                case 12:
                    return "Diciembre";
                default:
                    return null;
            }
        }

        /// <summary>
        /// Preguntará por cual es el nombre de archivo a guardar.
        /// </summary>
        /// <returns></returns>
        public string AskForExcelFileNameToSave2()
        {
            SaveFileDialog DilogoArchivo = new SaveFileDialog
            {
                DefaultExt = "xlsx",
                Filter = "Documentos de Excel(*.xlsx)|*.xlsx",
                RestoreDirectory = true,
                Title = "Indique el nombre del archivo a guardar."
            };
            // Calls the ShowDialog method to show the dialog box.
            DilogoArchivo.ShowDialog();
            // FileName stays empty when the user cancels. The ASKFORNAME step treats an empty or
            // whitespace name as an error.
            return DilogoArchivo.FileName;
        }
        #endregion Métodos

        #region Validaciones

        /// <summary>
        /// Validará el formulario principal, para que cuando se presione cualquiera de los botones, y sus valores sean correctos, pueda continuar con el proceso.
        /// </summary>
        /// <returns></returns>
        private bool FormIsValid()
        {
            // Checks run in this order: month, year, origin, type. The first empty one produces
            // the exception text the user sees.
            if (MeslookUpEdit.EditValue == null || String.IsNullOrEmpty(MeslookUpEdit.EditValue.ToString()))
            {
                throw new Exception("Debe establecer un mes.");
            }
            if (AñolookUpEdit.EditValue == null || String.IsNullOrEmpty(AñolookUpEdit.EditValue.ToString()))
            {
                throw new Exception("Debe establecer un año");
            }
            if (OrigenComplookUpEdit.EditValue == null || String.IsNullOrEmpty(OrigenComplookUpEdit.EditValue.ToString()))
            {
                throw new Exception("Debe establecer un Origen de comprobantes");
            }
            if (TipoComplookUpEdit.EditValue == null || String.IsNullOrEmpty(TipoComplookUpEdit.EditValue.ToString()))
            {
                throw new Exception("Debe establecer un Tipo de comprobante");
            }

            return true;
        }
        #endregion Validaciones

        #region Carga Información a DataTable

        /// <summary>
        /// Cargará la tabla con los datos del procedimiento almacenado 
        /// </summary>
        /// <returns></returns>
        private DataTable LoadInfo2Dt(int desgImp)
        {
            UUIDsSinAsignarBAL = new CLS_UUIDsSinAsignar_BAL();
            // Converts the lookup values into the procedure arguments: the year as an int, the
            // month value 3 as "Marzo", origin and type as their NOMBRE text, and the 0/1
            // breakdown flag.
            return UUIDsSinAsignarBAL.GetExecStoredProcedure(Convert.ToInt32(AñolookUpEdit.EditValue), GetMonthName(Convert.ToInt32(MeslookUpEdit.EditValue)), OrigenComplookUpEdit.EditValue.ToString(), TipoComplookUpEdit.EditValue.ToString(), desgImp);
        }


        /// <summary>
        /// Returns true only when all five database objects are found, and stops at the first one
        /// that is missing.
        /// </summary>
        private bool verifyInitialConfig()
        {
            CLS_Reports_BAL Reports_BAL = new CLS_Reports_BAL();
            if (!Reports_BAL.verifyIfStoredExists("SP_RPT_REPORTECOMPROBANTES_GMAESTRASAT_2EXCEL")) { return false; }
            if (!Reports_BAL.verifyIfStoredExists("fnt_ObtenImpuestoRetenido_PorClaveImpuesto")) { return false; }
            if (!Reports_BAL.verifyIfStoredExists("fnt_ObtenImpuestosRetenidos")) { return false; }
            if (!Reports_BAL.verifyIfStoredExists("fnt_ObtenImpuestoTrasladado_PorClaveImpuesto")) { return false; }
            if (!Reports_BAL.verifyIfStoredExists("fnt_ObtenIvaTrasladado")) { return false; }
            return true;
        }

        /// <summary>
        /// Called first by the verification button, before the function routine.
        /// </summary>
        private void verifyDefault_StoredProcedures()
        {
            CLS_Reports_BAL Reports_BAL = new CLS_Reports_BAL();
            Reports_BAL.VerifyDefaultProceduresRepComprobantesgMaestra();
        }

        /// <summary>
        /// Called second by the verification button. The existence check that follows decides
        /// whether the button stays enabled.
        /// </summary>
        private void verifyDefaultFunctions()
        {
            CLS_Reports_BAL Reports_BAL = new CLS_Reports_BAL();
            Reports_BAL.VerifyDefaultFunctionsImpuestos();
        }
        #endregion Carga Información a DataTable


        #region Helper's
        /// <summary>
        /// Generará la letra de la columna
        /// </summary>
        /// <param name="column"></param>
        /// <returns></returns>
        public static string columna2Letra(int column)
        {
            // Converts a 1-based column number to spreadsheet letters in bijective base 26. For
            // 28: div=27%26=1 gives "B" and modulo=(28-2)/26=1; then div=0 gives "A", so the
            // result is "AB". For 26 the result is "Z". Zero or negative input returns "".
            string col = "";
            decimal modulo = column;
            while (modulo > 0)
            {
                decimal div = (modulo - 1) % 26;
                col = ((char)(65 + div)) + col;
                modulo = (int)((modulo - (div + 1)) / 26);
            }
            return col;
        }
        #endregion Helper's

        #region CallBacks

        /// <summary>
        /// Handles every StepCustom step of the export. An exception thrown inside any case reaches
        /// the outer catch, which shows it and restores the UI.
        /// </summary>
        void Callback_GralCallBack(object sender, CLS_BackgroundResponse e)
        {
            try
            {
                switch (e.Response.StepCustom)
                {
                    // Final step for failures raised by the worker. It undoes all the busy-state
                    // changes the export button made.
                    case "ERROR":
                        SetProgramMessage(string.Empty);
                        LoadingSplash.Hide();
                        bEnableEvents = true;
                        Cursor = Cursors.Default;
                        MessageBox.Show(String.Format("El proceso terminó con error: {0}", e.Response.MssgError), "Información", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        break;

                    // Only updates the status bar text; the writer step sends its progress text
                    // through this case.
                    case "MESSAGE":
                        SetProgramMessage(e.Response.StrValue);
                        break;

                    // Changes the caption of the simple splash that the export button showed.
                    case "PROGRESS":
                        LoadingSplash.SetCaption(e.Response.StrValue);
                        break;

                    // Checks the table again, asks for a target path, then fires
                    // DATATABLE2EXCEL_OPENXML with the table in Obj and the path in StrValue.
                    case "ASKFORNAME":
                        try
                        {
                            SetProgramMessage("Intentando exportar información");
                            if (!(e.Response.Obj is DataTable) || ((e.Response.Obj as DataTable).Rows.Count <= 0))
                            { throw new Exception("No se pudo cargar la información necesaria."); }

                            SetProgramMessage("Solicitando nombre para archivo Excel.");

                            LoadingSplash.SetCaption("Guardando Excel.");

                            // The save dialog is modal, so the export waits here for the user.
                            FILENAME = AskForExcelFileNameToSave2();

                            if (String.IsNullOrWhiteSpace(FILENAME))
                            { throw new Exception("No se especifico el nombre del archivo"); }

                            SetProgramMessage("Exportando información a Excel.");

                            callback.FireEvent(new CLS_BackgroundResponseInfo() { StepCustom = "DATATABLE2EXCEL_OPENXML", Obj = e.Response.Obj, StrValue = FILENAME });



                        }
                        catch (Exception ex)
                        {
                            // Restores the UI before rethrowing, so the outer catch only has to
                            // show the message; for example, a cancelled dialog ends up shown as
                            // "Callback_GralCallBack: No se especifico el nombre del archivo".
                            Cursor = Cursors.Default;
                            SetProgramMessage(string.Empty);
                            LoadingSplash.Hide();
                            bEnableEvents = true;
                            throw ex;
                        }
                        break;
                        // Streams the DataTable into a one-sheet workbook. Row 1 holds the column
                        // names, each DataRow follows on its own row, and an AutoFilter covers the
                        // header.
                        case "DATATABLE2EXCEL_OPENXML":
                        
                        try
                        {
                                string finalPath = e.Response.StrValue;
                                DataTable dtToExport = e.Response.Obj as DataTable;
                                // The simple splash is hidden before the progress splash is shown,
                                // so only one splash is on screen during the write.
                                LoadingSplash.Hide();

                                ProgressSplash.Show("Exportanto información", "Espere por favor...");
                                ProgressSplash.SetProgressValue(0);

                                callback.FireEvent(new CLS_BackgroundResponseInfo() { StepCustom = "MESSAGE", StrValue = "Exportando información a Excel." });
                                Application.DoEvents();

                                using (SpreadsheetDocument document = SpreadsheetDocument.Create(finalPath, SpreadsheetDocumentType.Workbook))
                                {

                                    document.AddWorkbookPart();


                                    // The worksheet content is written element by element with
                                    // OpenXmlWriter, so the whole sheet is never held in memory as
                                    // a DOM.
                                    WorksheetPart worksheetPart = document.WorkbookPart.AddNewPart<WorksheetPart>();

                                    OpenXmlWriter writer;

                                    writer = OpenXmlWriter.Create(worksheetPart);
                                    writer.WriteStartElement(new Worksheet());
                                    writer.WriteStartElement(new SheetData());


                                    #region Estilos Excel


                                    // The styles part is created while the worksheet writer is
                                    // still open; it is a separate part, so the two don't
                                    // interfere.
                                    WorkbookStylesPart workbookStylesPart1 = document.WorkbookPart.AddNewPart<WorkbookStylesPart>();

                                    Stylesheet stylesheet1 = new Stylesheet();
                                    stylesheet1.Fonts = new Fonts(new DocumentFormat.OpenXml.Spreadsheet.Font());
                                    stylesheet1.Fills = new Fills(new Fill());
                                    stylesheet1.Borders = new Borders(
                                      new Border(),
                                      new Border(
                                        new LeftBorder(new DocumentFormat.OpenXml.Spreadsheet.Color() { Auto = true }) { Style = BorderStyleValues.Thin },
                                        new RightBorder(new DocumentFormat.OpenXml.Spreadsheet.Color() { Auto = true }) { Style = BorderStyleValues.Thin },
                                        new TopBorder(new DocumentFormat.OpenXml.Spreadsheet.Color() { Auto = true }) { Style = BorderStyleValues.Thin },
                                        new BottomBorder(new DocumentFormat.OpenXml.Spreadsheet.Color() { Auto = true }) { Style = BorderStyleValues.Thin },
                                        new DiagonalBorder()));
                                    stylesheet1.CellStyleFormats = new CellStyleFormats(new CellFormat());
                                    // The position in this list is the StyleIndex used below. 0 is
                                    // the default. 1 is built-in format 14 (short date) with a
                                    // thin border. 2 is format 2 (0.00) with a border. 3 is format
                                    // 1 (0) with a border. 4 is a border with no number format,
                                    // used for text.
                                    stylesheet1.CellFormats = new CellFormats(
                                      new CellFormat(),
                                      new CellFormat
                                      {
                                          NumberFormatId = 14,
                                          BorderId = 1,
                                          ApplyNumberFormat = true
                                      },
                                      new CellFormat
                                      {
                                          NumberFormatId = 2,
                                          BorderId = 1,
                                          ApplyNumberFormat = true
                                      },
                                      new CellFormat
                                      {
                                          NumberFormatId = 1,
                                          BorderId = 1,
                                          ApplyNumberFormat = true
                                      },
                                      new CellFormat
                                      {
                                          BorderId = 1
                                      });
                                    workbookStylesPart1.Stylesheet = stylesheet1;

                                    #endregion Estilos Excel
                                    #region Headers


                                    // Tracks the 1-based sheet row number: 1 for the header, and
                                    // data starts at 2.
                                    int contRow = 1;

                                    // Both the header and every data row walk this list, so each
                                    // value lands under its column name.
                                    List<string> headClmn = new List<string>();

                                    foreach (DataColumn dc in dtToExport.Columns)
                                    {
                                        headClmn.Add(dc.ColumnName);
                                    }

                                    var xAttributes = new List<OpenXmlAttribute>();
                                    // The "r" attribute gives the row its explicit row reference.
                                    xAttributes.Add(new OpenXmlAttribute("r", null, contRow.ToString()));

                                    writer.WriteStartElement(new Row(), xAttributes);
                                    foreach (var item in headClmn)
                                    {
                                        Cell cell = new Cell();
                                        cell.DataType = CellValues.String;
                                        cell.StyleIndex = 4;
                                        writer.WriteStartElement(cell);
                                        writer.WriteElement(new CellValue(item));
                                        writer.WriteEndElement();
                                    }
                                    writer.WriteEndElement();
                                    contRow++;
                                    #endregion Headers

                                    foreach (DataRow dr in dtToExport.Rows)
                                    {

                                        // Integer percentage based on the current sheet row; with
                                        // 200 data rows the first data row reports 2*100/200 = 1.
                                        ProgressSplash.SetProgressValue(contRow * 100 / dtToExport.Rows.Count);

                                        xAttributes = new List<OpenXmlAttribute>();
                                        xAttributes.Add(new OpenXmlAttribute("r", null, contRow.ToString()));

                                        writer.WriteStartElement(new Row(), xAttributes);

                                        foreach (var item in headClmn)
                                        {
                                            xAttributes = new List<OpenXmlAttribute>();
                                            xAttributes.Add(new OpenXmlAttribute("t", null, "str"));
                                            Cell cell = new Cell();
                                            // The value's runtime type picks the branch, so DBNull
                                            // cells come out as empty strings, not as the text of
                                            // DBNull.
                                            TypeCode valueFieldType = Type.GetTypeCode(dr[item].GetType());
                                            String cellValue = dr[item].ToString();

                                            if ((valueFieldType == TypeCode.String) || (valueFieldType == TypeCode.DBNull))
                                            {
                                                cell.DataType = CellValues.String;
                                                cell.StyleIndex = 4;
                                                // Whitespace-only strings are written as empty
                                                // cells.
                                                cellValue = String.IsNullOrWhiteSpace(cellValue) ? String.Empty : cellValue.ToString();
                                                writer.WriteStartElement(cell);
                                                writer.WriteElement(new CellValue(cellValue));
                                            }
                                            else if (valueFieldType == TypeCode.DateTime)
                                            {
                                                cell.DataType = CellValues.Number;
                                                cell.StyleIndex = 1;
                                                // Dates are stored as OLE Automation serial numbers,
                                                // formatted with InvariantCulture so the decimal
                                                // separator is a point, and displayed through style
                                                // 1.
                                                cellValue = String.IsNullOrWhiteSpace(cellValue) ? String.Empty : Convert.ToDateTime(cellValue).ToOADate().ToString(CultureInfo.InvariantCulture);
                                                writer.WriteStartElement(cell);
                                                writer.WriteElement(new CellValue(cellValue));
                                            }
                                            else if (valueFieldType == TypeCode.Double && !String.IsNullOrWhiteSpace(dr[item].ToString()))
                                            {

                                                cell.DataType = CellValues.Number;
                                                // Whole numbers get the format with no decimals; for
                                                // example, 4.0 uses style 3, and 4.25 uses style 2,
                                                // which shows two decimals.
                                                if (noDecimales(Convert.ToDouble(cellValue)))
                                                {
                                                    cell.StyleIndex = 3;
                                                }
                                                else
                                                {
                                                    cell.StyleIndex = 2;
                                                }
                                                // Invariant formatting is needed because the XML
                                                // value must use a point as the decimal separator
                                                // whatever the machine's culture.
                                                cellValue = ((double)dr[item]).ToString(CultureInfo.InvariantCulture);
                                                writer.WriteStartElement(cell);
                                                writer.WriteElement(new CellValue(cellValue));
                                            }
                                            else
                                            {
                                                // Any other type, such as Decimal or Int32, falls
                                                // here and is written as text from ToString with
                                                // bordered style 4.
                                                cell.DataType = CellValues.String;
                                                cell.StyleIndex = 4;
                                                writer.WriteStartElement(cell);
                                                writer.WriteElement(new CellValue(cellValue));
                                            }
                                            // Closes the cell element that the chosen branch
                                            // opened; each of the four branches opens exactly one.
                                            writer.WriteEndElement();
                                        }
                                        writer.WriteEndElement();
                                        contRow++;
                                        // Pumps messages between rows so the form and the progress
                                        // splash can repaint during a long write.
                                        Application.DoEvents();
                                    }

                                    // Cierra el elemento sheetData.
                                    writer.WriteEndElement();

                                    // The AutoFilter spans the header row from A to the last
                                    // column; with 28 columns the reference is "A1:AB1". It is
                                    // written after SheetData closes, because the worksheet schema
                                    // places autoFilter after sheetData.
                                    AutoFilter autoFilter = new AutoFilter()
                                    {
                                        Reference = String.Format("{0}1:{1}1", columna2Letra(1), columna2Letra(headClmn.Count))
                                    };
                                    writer.WriteElement(autoFilter);
                                    writer.WriteEndElement();
                                    writer.Close();

                                    // The workbook part is written last, once the worksheet part
                                    // exists, because the Sheet entry needs that part's
                                    // relationship id.
                                    writer = OpenXmlWriter.Create(document.WorkbookPart);

                                    writer.WriteStartElement(new Workbook());
                                    writer.WriteStartElement(new Sheets());

                                    // The single sheet is named "Hoja1". Its Id links it to the
                                    // worksheet part written above.
                                    writer.WriteElement(new Sheet()
                                    {
                                        Name = "Hoja1",
                                        SheetId = (UInt32Value)1U,
                                        Id = document.WorkbookPart.GetIdOfPart(worksheetPart)
                                    });

                                    writer.WriteEndElement();
                                    writer.WriteEndElement();
                                    writer.Close();
                                    document.Close();

                                }

                                callback.FireEvent(new CLS_BackgroundResponseInfo() { StepCustom = "MESSAGE", StrValue = "Abriendo Excel..." });
                            // The user chooses whether to open the file. A failure to open it is
                            // ignored because the file has already been saved.
                            if (MessageBox.Show(String.Format("Información exportada, ¿desea abrir el archivo Excel?\n"), "Seleccione una opción", MessageBoxButtons.YesNo) == DialogResult.Yes)
                            {
                                try
                                {
                                    CLS_Excel.OpenExcelFile(finalPath);
                                }
                                catch (Exception)
                                {
                                }
                            }
                            ProgressSplash.SetProgressValue(100);
                            ProgressSplash.Hide();

                        }
                        catch (Exception ex)
                        {
                            ProgressSplash.Hide();
                            throw ex;
                        }
                        finally
                        {
                            Cursor = Cursors.Default;
                            SetProgramMessage(string.Empty);
                            // Runs whether or not the write succeeded, so both splashes close and
                            // the busy flag is cleared.
                            bEnableEvents = true; ProgressSplash.Hide(); LoadingSplash.Hide();
                        }
                        break;
                    
                    // A second way to export: ClosedXML builds the sheet from the DataTable in one
                    // call and saves it to the path in StrValue.
                    case "DATATABLE2EXCEL_CLOSEDXML":
                        try
                        {
                            string finalPath = e.Response.StrValue;
                            DataTable dtToExport = e.Response.Obj as DataTable;

                            callback.FireEvent(new CLS_BackgroundResponseInfo() { StepCustom = "MESSAGE", StrValue = "Exportando información a Excel." });

                            LoadingSplash.Show("Exportando información a Excel.", "Espere por favor");

                            Application.DoEvents();

                            var wb1 = new XLWorkbook();

                            // The table name is set to "Hoja1" before the table is added, so the
                            // sheet gets that name.
                            dtToExport.TableName = "Hoja1";
                            var ws = wb1.Worksheets.Add(dtToExport);
                            wb1.SaveAs(finalPath);
                            LoadingSplash.Hide();

                            if (MessageBox.Show(String.Format("Información exportada, ¿desea abrir el archivo Excel?\n"), "Seleccione una opción", MessageBoxButtons.YesNo) == DialogResult.Yes)
                            {
                                try
                                {
                                    CLS_Excel.OpenExcelFile(finalPath);
                                }
                                catch (Exception)
                                {
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            throw ex;
                        }
                        break;
                }
                
            }
            catch (Exception ex)
            {
                // Last handler for any step that threw. It shows the message and restores the
                // splash, status text, busy flag and cursor.
                MessageBox.Show(String.Format("Callback_GralCallBack: {0}", ex.Message), "Información", MessageBoxButtons.OK, MessageBoxIcon.Information);
                LoadingSplash.Hide();
                SetProgramMessage("");
                bEnableEvents = true;
                Cursor = Cursors.Default;
            }

        }

        /// <summary>
        /// Función que devolverá si el número tiene Decimales o no
        /// </summary>
        /// <param name="NumD"></param>
        /// <returns></returns>
        private bool noDecimales(double NumD)
        {
            // Returns true when the value has no fractional part; for example, 12.0 % 1 is 0 and
            // gives true, while 12.5 % 1 is 0.5 and gives false.
            return NumD % 1 == 0;
        }

        #endregion

        #region Diseñador

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. It also wires the export button to ValidatebarButtonItem_ItemClick, the
        /// verification button to VeriInicialbarButtonItem_ItemClick, and Load to
        /// xPort2ExcelFromSP_Load.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(xPort2ExcelFromSP));
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ExportbarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.LargeImageCollection = new DevExpress.Utils.ImageCollection(this.components);
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.TipoComplookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.OrigenComplookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.AñolookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.MeslookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.LabelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.DesglImpuestoscheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.LabelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.splashScreenManager1 = new DevExpress.XtraSplashScreen.SplashScreenManager(this, typeof(WaitForm1), true, true);
            this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.VeriInicialbarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            ((System.ComponentModel.ISupportInitialize)(this.RibbonControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ClientPanel)).BeginInit();
            this.ClientPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GeneralSmallImageCollection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RepositoryItemProgressBar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LargeImageCollection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TipoComplookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OrigenComplookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AñolookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MeslookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DesglImpuestoscheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // RibbonControl
            // 
            this.RibbonControl.ExpandCollapseItem.Id = 0;
            this.RibbonControl.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ExportbarButtonItem,
            this.VeriInicialbarButtonItem});
            this.RibbonControl.LargeImages = this.LargeImageCollection;
            this.RibbonControl.MaxItemId = 14;
            this.RibbonControl.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.RibbonControl.Size = new System.Drawing.Size(630, 130);
            this.RibbonControl.Toolbar.ShowCustomizeItem = false;
            // 
            // ClientPanel
            // 
            this.ClientPanel.Controls.Add(this.layoutControl1);
            this.ClientPanel.Location = new System.Drawing.Point(0, 130);
            this.ClientPanel.Size = new System.Drawing.Size(630, 318);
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
            this.ribbonPage1.Text = "Herramientas";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.ExportbarButtonItem);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = "Opciones";
            // 
            // ExportbarButtonItem
            // 
            this.ExportbarButtonItem.Caption = "Exportar a Excel";
            this.ExportbarButtonItem.Id = 10;
            this.ExportbarButtonItem.ImageOptions.LargeImageIndex = 8;
            this.ExportbarButtonItem.Name = "ExportbarButtonItem";
            this.ExportbarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ValidatebarButtonItem_ItemClick);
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
            this.LargeImageCollection.Images.SetKeyName(7, "apply_32x32.png");
            this.LargeImageCollection.Images.SetKeyName(8, "exporttoxls_32x32.png");
            this.LargeImageCollection.Images.SetKeyName(9, "icon-copiar.png");
            this.LargeImageCollection.Images.SetKeyName(10, "icon-eliminarcopia.png");
            this.LargeImageCollection.Images.SetKeyName(11, "checkbuttons_32x32.png");
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.groupControl2);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsView.UseDefaultDragAndDropRendering = false;
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(630, 318);
            this.layoutControl1.TabIndex = 27;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // groupControl2
            // 
            this.groupControl2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControl2.Controls.Add(this.TipoComplookUpEdit);
            this.groupControl2.Controls.Add(this.OrigenComplookUpEdit);
            this.groupControl2.Controls.Add(this.AñolookUpEdit);
            this.groupControl2.Controls.Add(this.MeslookUpEdit);
            this.groupControl2.Controls.Add(this.LabelControl5);
            this.groupControl2.Controls.Add(this.DesglImpuestoscheckEdit);
            this.groupControl2.Controls.Add(this.labelControl2);
            this.groupControl2.Controls.Add(this.labelControl1);
            this.groupControl2.Controls.Add(this.LabelControl4);
            this.groupControl2.Location = new System.Drawing.Point(12, 12);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(606, 294);
            this.groupControl2.TabIndex = 22;
            this.groupControl2.Text = "Parámetros de Busqueda";
            // 
            // TipoComplookUpEdit
            // 
            this.TipoComplookUpEdit.Location = new System.Drawing.Point(129, 105);
            this.TipoComplookUpEdit.Name = "TipoComplookUpEdit";
            this.TipoComplookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TipoComplookUpEdit.Properties.NullText = "[Seleccionar Tipo Comprobante]";
            this.TipoComplookUpEdit.Size = new System.Drawing.Size(179, 20);
            this.TipoComplookUpEdit.TabIndex = 24;
            // 
            // OrigenComplookUpEdit
            // 
            this.OrigenComplookUpEdit.Location = new System.Drawing.Point(129, 77);
            this.OrigenComplookUpEdit.Name = "OrigenComplookUpEdit";
            this.OrigenComplookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.OrigenComplookUpEdit.Properties.NullText = "[Seleccionar Origen Comprobante]";
            this.OrigenComplookUpEdit.Size = new System.Drawing.Size(194, 20);
            this.OrigenComplookUpEdit.TabIndex = 24;
            // 
            // AñolookUpEdit
            // 
            this.AñolookUpEdit.Location = new System.Drawing.Point(129, 51);
            this.AñolookUpEdit.Name = "AñolookUpEdit";
            this.AñolookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.AñolookUpEdit.Properties.NullText = "[Seleccionar año]";
            this.AñolookUpEdit.Size = new System.Drawing.Size(129, 20);
            this.AñolookUpEdit.TabIndex = 24;
            // 
            // MeslookUpEdit
            // 
            this.MeslookUpEdit.Location = new System.Drawing.Point(129, 25);
            this.MeslookUpEdit.Name = "MeslookUpEdit";
            this.MeslookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.MeslookUpEdit.Properties.NullText = "[Seleccionar Mes]";
            this.MeslookUpEdit.Size = new System.Drawing.Size(129, 20);
            this.MeslookUpEdit.TabIndex = 23;
            // 
            // LabelControl5
            // 
            this.LabelControl5.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelControl5.Appearance.Options.UseFont = true;
            this.LabelControl5.Location = new System.Drawing.Point(16, 26);
            this.LabelControl5.Name = "LabelControl5";
            this.LabelControl5.Size = new System.Drawing.Size(65, 13);
            this.LabelControl5.TabIndex = 18;
            this.LabelControl5.Text = "Mes Periodo :";
            // 
            // DesglImpuestoscheckEdit
            // 
            this.DesglImpuestoscheckEdit.Location = new System.Drawing.Point(16, 131);
            this.DesglImpuestoscheckEdit.MenuManager = this.RibbonControl;
            this.DesglImpuestoscheckEdit.Name = "DesglImpuestoscheckEdit";
            this.DesglImpuestoscheckEdit.Properties.Caption = "¿Desglosar impuestos?";
            this.DesglImpuestoscheckEdit.Size = new System.Drawing.Size(149, 19);
            this.DesglImpuestoscheckEdit.TabIndex = 23;
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Location = new System.Drawing.Point(16, 108);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(92, 13);
            this.labelControl2.TabIndex = 17;
            this.labelControl2.Text = "Tipo Comprobante:";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Location = new System.Drawing.Point(16, 80);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(107, 13);
            this.labelControl1.TabIndex = 17;
            this.labelControl1.Text = "Origen Comprobante :";
            // 
            // LabelControl4
            // 
            this.LabelControl4.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelControl4.Appearance.Options.UseFont = true;
            this.LabelControl4.Location = new System.Drawing.Point(17, 52);
            this.LabelControl4.Name = "LabelControl4";
            this.LabelControl4.Size = new System.Drawing.Size(65, 13);
            this.LabelControl4.TabIndex = 17;
            this.LabelControl4.Text = "Año Periodo :";
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(630, 318);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.groupControl2;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(610, 298);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // splashScreenManager1
            // 
            this.splashScreenManager1.ClosingDelay = 500;
            // 
            // ribbonPageGroup2
            // 
            this.ribbonPageGroup2.ItemLinks.Add(this.VeriInicialbarButtonItem);
            this.ribbonPageGroup2.Name = "ribbonPageGroup2";
            this.ribbonPageGroup2.Text = "Inicialización";
            // 
            // VeriInicialbarButtonItem
            // 
            this.VeriInicialbarButtonItem.Caption = "Verificación inicial";
            this.VeriInicialbarButtonItem.Id = 13;
            this.VeriInicialbarButtonItem.ImageOptions.LargeImageIndex = 11;
            this.VeriInicialbarButtonItem.Name = "VeriInicialbarButtonItem";
            toolTipTitleItem1.Text = "Verificación inicial";
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "Proceso que verifica que ya se realizó la configuración inicial.";
            toolTipTitleItem2.LeftIndent = 6;
            toolTipTitleItem2.Text = "Ejemplo Sistemas";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            superToolTip1.Items.Add(toolTipTitleItem2);
            this.VeriInicialbarButtonItem.SuperTip = superToolTip1;
            this.VeriInicialbarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.VeriInicialbarButtonItem_ItemClick);
            // 
            // xPort2ExcelFromSP
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(630, 479);
            this.Name = "xPort2ExcelFromSP";
            this.Text = "xPort2ExcelFromSP";
            this.Load += new System.EventHandler(this.xPort2ExcelFromSP_Load);
            ((System.ComponentModel.ISupportInitialize)(this.RibbonControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ClientPanel)).EndInit();
            this.ClientPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GeneralSmallImageCollection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RepositoryItemProgressBar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LargeImageCollection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.groupControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TipoComplookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OrigenComplookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AñolookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MeslookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DesglImpuestoscheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion Diseñador
    }
}
