/*
 * Lets the user pick a month and year, runs a background comparison of UUIDs between AuditaNET and
 * ContaNET, shows the result in the grid, and can then write the AuditaNET-only UUIDs into a
 * ContaNET book or export the grid to Excel. The ribbon handlers start work on a new thread
 * through the shared callback object. The worker methods report back by firing events tagged with
 * StepCustom, and Callback_GralCallBack switches on that tag to update the grid, splash screens
 * and status text. The comparison table is kept in a field between the two steps, so the import
 * always works on the result of the most recent search. The base-class flag bEnableEvents is
 * cleared when an action starts and set again when it ends, which stops a second click from
 * starting overlapping work.
 */
using System;
using System.Data;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using LORVAVEX.MINETRA.WinForms;
using System.Drawing.Printing;
using DevExpress.Utils.Menu;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Bands;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Card;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraEditors.Repository;
using LORVAVEX.MINETRA.CoreFoundation.eBook.BusinessLayer;
using LORVAVEX.MINETRA.WinForms.Common.Classes;
using LORVAVEX.MINETRA.Satelites.ContaNET.ContaNetCore.BusinessLayer.Interfaces.LORVAVEX_INNSIST;
using LORVAVEX.PROCNASA.Controls;
using LORVAVEX.PROCNASA.BackgroundTask;
using DevExpress.XtraPdfViewer;
using DevExpress.XtraBars.Docking;
using LORVAVEX.PROCNASA.Utilities.DataHandling.Functions;
using LORVAVEX.MINETRA.SatelitesCore.ContaNetXolo.BusinessLayer.BusinessObjects.SATImport;
using LORVAVEX.MINETRA.CoreFoundation.eBOOK.BusinessLayer.InternalBooks;
using LORVAVEX.MINETRA.Satelites.ContaNetCore.Enums.Interfaces.LORVAVEX_INNSIST;
using LORVAVEX.MINETRA.CoreFoundation.eBook.BusinessLayer.InternalBooks;
using DevExpress.XtraSplashScreen;


namespace LORVAVEX.MINETRA.Satelites.ContaNET.WinForms.Forms
{
    public partial class xCNC230010 : eBookGeneralRibbonForm
    {
        #region ATRIBUTTES

        /// <summary>
        /// Year rows bound to the year lookup; loaded once in Load.
        /// </summary>
        private DataTable dtAnios;
        /// <summary>
        /// Month rows bound to the month lookup, which displays NombreMes and returns NumeroMes as
        /// its edit value.
        /// </summary>
        private DataTable dtMeses;
        /// <summary>
        /// Result of the last comparison, filled on the worker thread by
        /// LoadUUIDsAuditaNETvsContaNET and later handed to the import step; null until a search
        /// has run.
        /// </summary>
        private DataTable dtUUIDsAuditaNETvsContaNET;
        /// <summary>
        /// Data access object, created anew for each comparison and again for each import.
        /// </summary>
        private CLS_UUIDsSinAsignar_BAL UUIDsSinAsignarBAL;

        /// <summary>
        /// Splash without progress, shown during the comparison and hidden by the SHOWRESULTS or
        /// ERROR branch of the callback.
        /// </summary>
        CTRL_LoadingSplash WaitingSplash;
        /// <summary>
        /// Splash with a progress bar, shown during the import and advanced from the IMPORTRESULTS
        /// branch.
        /// </summary>
        CTRL_LoadingSplash LoadingSplash;

        /// <summary>
        /// Runs the worker threads and raises GralCallBack with their step messages; it is created
        /// in Load, so the ribbon handlers depend on Load having run first.
        /// </summary>
        private CLS_BackgroundCallBack callback;

        /// <summary>
        /// Defaults to false, which leaves the comparison button visible.
        /// </summary>
        private bool m_ContaNetSINFminetra = false;

        #endregion ATRIBUTTES

        #region PROPERTIES
        public xCNC230010()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Read only once, in Load, so the caller must set it before the form loads; true disables
        /// and hides the comparison button.
        /// </summary>
        public bool ContaNetSINFminetra
        {
            get
            {
                return m_ContaNetSINFminetra;
            }
            set
            {
                m_ContaNetSINFminetra = value;
            }
        }

        #endregion PROPERTIES

        #region FORM_EVENTS
        /// <summary>
        /// Fills the month and year lookups from their help tables, creates both splash screens and
        /// the callback, and shows or hides the comparison button according to ContaNetSINFminetra.
        /// Any failure is shown in a message box and the form stays open with whatever was set
        /// before the failure.
        /// </summary>
        private void xCNC230010_Load(object sender, EventArgs e)
        {
            try
            {
                //Titulo de Formulario en Ribbon.
                FormNameBarStaticItem.Caption = Name;

                WaitingSplash = new CTRL_LoadingSplash(this, CTRL_LoadingSplash.eLoadingType.WAITING, DevExpress.Utils.HorzAlignment.Center);
                LoadingSplash = new CTRL_LoadingSplash(this, CTRL_LoadingSplash.eLoadingType.LOADING, DevExpress.Utils.HorzAlignment.Center);

                if (ContaNetSINFminetra == true)
                {
                    SearchbarButtonItem.Enabled = false;
                    SearchbarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                }
                else
                {
                    SearchbarButtonItem.Enabled = true;
                    SearchbarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                }

                CLS_AniosBAL clsAniosBAL = new CLS_AniosBAL();
                dtAnios = clsAniosBAL.GetSimpleHelpTable();
                AñolookUpEdit.Properties.DataSource = dtAnios;
                AñolookUpEdit.Properties.DisplayMember = "NumeroAnio";
                AñolookUpEdit.Properties.ValueMember = "NumeroAnio";

                CLS_MesesBAL clsMesesBAL = new CLS_MesesBAL();
                dtMeses = clsMesesBAL.GetSimpleHelpTable();
                MeslookUpEdit.Properties.DataSource = dtMeses;
                MeslookUpEdit.Properties.DisplayMember = "NombreMes";
                MeslookUpEdit.Properties.ValueMember = "NumeroMes";

                callback = new CLS_BackgroundCallBack();
                callback.GralCallBack += Callback_GralCallBack;
            }
            catch (Exception ex)
            {
                MessageBox.Show($"xCNC220010_Load: {ex.Message}");
            }
        }
        #endregion FORM_EVENTS

        #region BUTTON_EVENTS

        /// <summary>
        /// Validates the period, then starts CompulsaAuditaNETvsContaNET on a new thread unless a
        /// previous worker is still alive. On success the wait cursor and the cleared bEnableEvents
        /// are left in place; the callback's SHOWRESULTS or ERROR branch restores them when the
        /// thread reports back.
        /// </summary>
        private void SearchbarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (bEnableEvents)
            {
                bEnableEvents = false;
                Cursor = System.Windows.Forms.Cursors.WaitCursor;
                try
                {
                    // FormIsValid never returns false; a missing month or year throws, and the
                    // catch below shows that text and restores the form.
                    if (FormIsValid())
                    {
                        if (callback.ThreadToRun == null || !callback.ThreadToRun.IsAlive)
                        {
                            SetProgramMessage("Consultado infomación...");
                            WaitingSplash.Show("Comparando información", "Espere por favor...");

                            // Lets the splash paint before the worker thread starts.
                            Application.DoEvents();
                            callback.RunMethod(new Thread(() => CompulsaAuditaNETvsContaNET()));
                        }
                    }
                }
                catch (Exception ex)
                {
                    SetProgramMessage("");
                    bEnableEvents = true;
                    Cursor = System.Windows.Forms.Cursors.Default;
                    MessageBox.Show(ex.Message + " No se cargo información.", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }
        
        /// <summary>
        /// Exports only when the view has at least one data row. The finally block restores the
        /// message, cursor and event flag whether the export succeeded, was skipped or threw.
        /// </summary>
        private void Export2ExcelbarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (bEnableEvents)
            {
                bEnableEvents = false;
                Cursor = System.Windows.Forms.Cursors.WaitCursor;
                try
                {
                    SetProgramMessage("Intentando exportar la vista actual a Excel...");
                    if (gridViewAuditaNETvsContaNET != null && gridViewAuditaNETvsContaNET.DataRowCount > 0)
                    {
                        CLS_Excel.ExportAndOpenExcelFile(gridControlAuditaNETvsContaNET);
                    }
                    else
                    {
                        MessageBox.Show("No se pudo cargar la información necesaria.", "Información", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message + " No se generó ninguna información.", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                finally
                {
                    SetProgramMessage("");
                    bEnableEvents = true;
                    Cursor = System.Windows.Forms.Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Starts the import thread without validating the period, since the import uses the table
        /// from the last search. Unlike the search, the finally block re-enables events as soon as
        /// the thread is started, so the IsAlive check is what keeps a second import from starting
        /// while one is still running.
        /// </summary>
        private void AuditaNET2ContaNETbarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (bEnableEvents)
            {
                bEnableEvents = false;
                Cursor = System.Windows.Forms.Cursors.WaitCursor;
                try
                {
                    if (callback.ThreadToRun == null || !callback.ThreadToRun.IsAlive)
                    {
                        SetProgramMessage("Importando infomación...");                      
                        LoadingSplash.Show("Importando información", "Espere por favor...");
                        LoadingSplash.SetProgressValue(0);

                        Application.DoEvents();
                        callback.RunMethod(new Thread(() => ImportCompulsaAuditaNETvsContaNET()));
                    }                    
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message + " No se generó ninguna información.", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                finally
                {
                    SetProgramMessage("");
                    bEnableEvents = true;
                    Cursor = System.Windows.Forms.Cursors.Default;

                    // Closes the designer's wait form if it was left open.
                    if (splashScreenManager1.IsSplashFormVisible)
                    {
                        splashScreenManager1.CloseWaitForm();
                    }
                }
            }
        }

        #endregion BUTTON_EVENTS

        #region METHODS



        /// <summary>
        /// Runs on the worker thread. It builds the comparison table and posts it as SHOWRESULTS,
        /// or posts any exception as ERROR so the handler can hide the splash and re-enable events.
        /// </summary>
        private void CompulsaAuditaNETvsContaNET()
        {
            try
            {
                LoadUUIDsAuditaNETvsContaNET();
                callback.FireEvent(new CLS_BackgroundResponseInfo() { StepCustom = "SHOWRESULTS", Obj = dtUUIDsAuditaNETvsContaNET });
            }
            catch (Exception ex)
            {
                callback.FireEvent(new CLS_BackgroundResponseInfo() { StepCustom = "ERROR", MssgError = $"CompulsaAuditaNETvsContaNET: {ex.Message}" });
            }
        }


        /// <summary>
        /// Does no work of its own on the thread; it passes the table from the last search to the
        /// callback as IMPORTRESULTS, where the rows are written.
        /// </summary>
        private void ImportCompulsaAuditaNETvsContaNET()
        {
            try
            {               
                callback.FireEvent(new CLS_BackgroundResponseInfo() { StepCustom = "IMPORTRESULTS", Obj = dtUUIDsAuditaNETvsContaNET });
            }
            catch (Exception ex)
            {
                callback.FireEvent(new CLS_BackgroundResponseInfo() { StepCustom = "ERROR", MssgError = $"CompulsaAuditaNETvsContaNET: {ex.Message}" });
            }
        }


        /// <summary>
        /// Queries the rows for the chosen period, passing the month lookup's value as a string and
        /// the year's as an int. It then adds an Estatus column and sets it for each row from the
        /// AuditaNET record that has the same UUID.
        /// </summary>
        private void LoadUUIDsAuditaNETvsContaNET()
        {
            // Cleared first, so if the query throws the field stays null and a later import finds
            // no table.
            dtUUIDsAuditaNETvsContaNET = null;
            UUIDsSinAsignarBAL = new CLS_UUIDsSinAsignar_BAL();

            //Cargar UUIDs de AuditaNET vs ContaNET.
            dtUUIDsAuditaNETvsContaNET = UUIDsSinAsignarBAL.GetSimpleHelpAuditaNETvsContaNET(Convert.ToString(MeslookUpEdit.EditValue), Convert.ToInt32(AñolookUpEdit.EditValue));
            // An empty result returns here with the empty table still in the field; SHOWRESULTS
            // binds the grid only when rows exist.
            if (dtUUIDsAuditaNETvsContaNET.Rows.Count == 0)
            {
                MessageBox.Show("AVISO: Información en el periodo seleccionado, no tiene registros.", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // Without this book the rows are still returned and shown, but with no Estatus values.
            if (!UUIDsSinAsignarBAL.CheckIfBookgMaestraSAT())
            {
                MessageBox.Show("AVISO: Book gMaestraSAT no encontrado.", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // Added only if the query did not already return it; EstatusgridColumn binds to this
            // name.
            if (!dtUUIDsAuditaNETvsContaNET.Columns.Contains("Estatus"))
            {
                dtUUIDsAuditaNETvsContaNET.Columns.Add("Estatus");
            }

            foreach (DataRow dr in dtUUIDsAuditaNETvsContaNET.Rows)
            {
                // Rows with a blank UUID are skipped and keep a null Estatus.
                if (!string.IsNullOrWhiteSpace(dr["UUID"].ToString().Trim()))
                {
                    DataRow drUUIDfindAudita = UUIDsSinAsignarBAL.GetEntityObjectByUUIDInAuditaNET(dr["UUID"].ToString().Trim());
                    if (drUUIDfindAudita != null)
                    {
                        // A blank CanceladoSAT counts as current; otherwise only the value 1 marks
                        // the UUID as cancelled, so 0 or 2 both give "Vigente".
                        if (string.IsNullOrWhiteSpace(drUUIDfindAudita["CanceladoSAT"].ToString()))
                        {
                            dr["Estatus"] = "Vigente";
                        }
                        else
                        {
                            dr["Estatus"] = Convert.ToInt32(drUUIDfindAudita["CanceladoSAT"]) == 1 ? "Cancelado" : "Vigente";

                        }
                    }
                    else
                    {
                        // The UUID has no AuditaNET record.
                        dr["Estatus"] = "No encontrado";
                    }
                }
            }
        }

        #endregion METHODS

        #region METHODS_VALIDATES

        /// <summary>
        /// Returns true or throws; the exception text is what the caller shows the user. A value
        /// that converts to an empty string counts as missing.
        /// </summary>
        private bool FormIsValid()
        {
            if ((MeslookUpEdit.EditValue == null) || (String.IsNullOrEmpty(MeslookUpEdit.EditValue.ToString())))
            {
                throw new Exception("Debe establecer un mes.");
            }

            if ((AñolookUpEdit.EditValue == null) || (String.IsNullOrEmpty(AñolookUpEdit.EditValue.ToString())))
            {
                throw new Exception("Debe establecer un año");
            }
            return true;
        }
        #endregion METHODS_VALIDATES

        #region GENERAL_METHODS    
        #region LOAD_DATA
        /// <summary>
        ///  DataView da una mejor vision a la DataTable.
        /// </summary>
        /// <param name="ControlGrid"></param>
        /// <param name="DataSourceGrid"></param>
        private void LoadGridDatasource(GridControl ControlGrid, DataTable DataSourceGrid)
        {
            try
            {
                // The grid is cleared first, so a null or empty table leaves it with no rows
                // rather than showing the previous result.
                ControlGrid.DataSource = null;
                if (DataSourceGrid != null && DataSourceGrid.Rows.Count > 0)
                {           
                    // The grid is bound to a view over the table, not to the table itself.
                    DataView dtview=new DataView(DataSourceGrid);

                    ControlGrid.DataSource = dtview;
                }
     
            }
            catch (Exception ex)
            {
                MessageBox.Show($"LoadGridDatasource: {ex.Message}");
            }
        }

        /// <summary>
        ///  Obtener numero de mes de acuerdo al mes seleccionado.
        /// </summary>
        /// <param name="Mes"></param>
        /// <returns></returns>
        private int GetNumMonth(string Mes)
        {
            // Maps a Spanish month name to 1–12, e.g. "Marzo" gives 3. Any other text, including a
            // digit string such as "3" or a name in other casing, leaves the result at 0.
            int NumMonth = 0;
            switch (Mes)
            {
                case "Enero":
                    NumMonth = 1;
                    break;
                case "Febrero":
                    NumMonth = 2;
                    break;
                case "Marzo":
                    NumMonth = 3;
                    break;
                case "Abril":
                    NumMonth = 4;
                    break;
                case "Mayo":
                    NumMonth = 5;
                    break;
                case "Junio":
                    NumMonth = 6;
                    break;
                case "Julio":
                    NumMonth = 7;
                    break;
                case "Agosto":
                    NumMonth = 8;
                    break;
                case "Septiembre":
                    NumMonth = 9;
                    break;
                case "Octubre":
                    NumMonth = 10;
                    break;
                case "Noviembre":
                    NumMonth = 11;
                    break;
                case "Diciembre":
                    NumMonth = 12;
                    break;
            }
            return NumMonth;
        }
        #endregion LOAD_DATA
        #endregion GENERAL_METHODS

        #region CALL_BACK

        /// <summary>
        /// Handles every step message from the worker threads, chosen by StepCustom. Exceptions
        /// from any branch, including those rethrown from SHOWRESULTS and IMPORTRESULTS after their
        /// finally blocks have run, end in the message box at the bottom.
        /// </summary>
        private void Callback_GralCallBack(object sender, CLS_BackgroundResponse e)
        {
            try
            {
                switch (e.Response.StepCustom)
                {
                    // Reports a worker failure, hides the comparison splash and re-enables the
                    // ribbon actions.
                    case "ERROR":
                        SetProgramMessage(string.Empty);
                        WaitingSplash.Hide();
                        MessageBox.Show(string.Format("El proceso terminó con error: {0}", e.Response.MssgError), "Información", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        bEnableEvents = true;
                        break;

                    case "MESSAGE":
                        SetProgramMessage(e.Response.StrValue);
                        break;
                    
                    case "PROGRESS":
                        // DictionaryList[0] holds the count done and [1] the total; integer
                        // arithmetic gives the percent, so 3 of 12 shows 25.
                        LoadingSplash.SetProgressValue(Convert.ToInt32(e.Response.DictionaryList[0].Value) * 100 / Convert.ToInt32(e.Response.DictionaryList[1].Value));
                        break;

                    case "SHOWRESULTS":
                        try
                        {                           
                            // A table with no rows leaves the grid as it is, but the finally block
                            // still clears the splash and re-enables events.
                            if (e.Response.Obj is DataTable && (e.Response.Obj as DataTable).Rows.Count > 0)
                            {
                                LoadGridDatasource(gridControlAuditaNETvsContaNET, e.Response.Obj as DataTable);
                            }
                        }
                        catch (Exception ex)
                        {
                            throw ex;
                        }
                        finally
                        {
                            Cursor = System.Windows.Forms.Cursors.Default;
                            SetProgramMessage(string.Empty);
                            WaitingSplash.Hide();
                            bEnableEvents = true;
                        }
                        break;

                    case "IMPORTRESULTS":
                        try
                        {
                            SetProgramMessage("Intentando exportar información de AuditaNET a ContaNET...");
                            // Reached when no search has run yet or the last one returned no rows;
                            // the return still runs the finally block below.
                            if (!(e.Response.Obj is DataTable) || (e.Response.Obj as DataTable).Rows.Count <= 0)
                            {
                                MessageBox.Show("No se pudo cargar la información necesaria.", "Información", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                return;
                            }

                            UUIDsSinAsignarBAL = new CLS_UUIDsSinAsignar_BAL();
                            CLS_BookDataset clsBookdDataSetBase = null;
                            // Imported rows are added to this dataset's HeaderTable and saved
                            // through it.
                            clsBookdDataSetBase = new CLS_BookDataset("ContanetAMR_UUIDsSob", "num_doc > 0");

                            DataRow[] foundRows;                           
                            // The interpolation yields "AUDITANET = 'true' AND CONTANET =
                            // 'false'", which selects UUIDs present in AuditaNET but not in
                            // ContaNET.
                            foundRows = (e.Response.Obj as DataTable).Select($"{"AUDITANET"} = '{"true"}' AND {"CONTANET"} = '{"false"}'");
                            int UUIDsImportados = 0;
                            // Starts at 1 and advances only for rows actually imported, so with 4
                            // matches of which 1 already exists the bar shows 25, 50 and 75 before
                            // the final 100 below.
                            int ProgresoDeCarga = 1;
                            foreach (DataRow row in foundRows)
                            {
                                //UUID No existente.
                                if (!UUIDsSinAsignarBAL.ExistsComprobanteById(row["UUID"].ToString()))
                                {
                                    //Progreso de la carga de importacion de expediente.
                                    LoadingSplash.SetProgressValue((ProgresoDeCarga * 100) / foundRows.Count());
                                    // Lets the progress bar repaint between rows.
                                    Application.DoEvents();                                   
                                    DataRow drModificar = null;                                  
                                    drModificar = clsBookdDataSetBase.HeaderTable.NewRow();

                                    try
                                    {
                                        //Datos para importar desde AuditaNET a ContaNET
                                        drModificar["UUID_CFDI"] = row["UUID"].ToString().Trim();
                                        drModificar["CompNalRFC"] = row["RFC"].ToString().Trim();
                                        // PERIODO must hold a Spanish month name for GetNumMonth;
                                        // any other value is stored as 0.
                                        drModificar["MesPeriodo"] = GetNumMonth(row["PERIODO"].ToString().Trim());
                                        drModificar["Fecha"] = row["FECHA"].ToString().Trim();                                       
                                        // A blank TOTAL becomes 0; otherwise the text is parsed as
                                        // a double.
                                        drModificar["CompNalMontoTot"] = Convert.ToDouble(string.IsNullOrEmpty(row["TOTAL"].ToString().Trim()) ? 0 : Convert.ToDouble(row["Total"].ToString().Trim()));
                                        drModificar["AnioPeriodo"] = row["EJERCICIO"].ToString().Trim();
                                        drModificar["Serie"] = row["SERIE"].ToString().Trim();
                                        drModificar["Folio"] = row["FOLIO"].ToString().Trim();
                                        drModificar["TipoDoc"] = row["TIPOCOMPROBANTE"].ToString().Trim();
                                        drModificar["OrigenDoc"] = row["ORIGEN"].ToString().Trim();
                                        // Every imported row gets the fixed source text
                                        // "AuditaNET".
                                        drModificar["OrigenInfo"] = "AuditaNET";                                                                             
                                    }
                                    catch (Exception)
                                    {
                                        throw;
                                    }
                                    //Guardar registro de UUID (Header).
                                    clsBookdDataSetBase.HeaderTable.Rows.Add(drModificar);
                                    // Update is called once per row rather than once for the
                                    // batch, and the counter rises only after it returns.
                                    clsBookdDataSetBase.Update();
                                    UUIDsImportados++;
                                    ProgresoDeCarga++;
                                }

                            }

                            // Forces the bar to 100, since skipped rows never advance it.
                            LoadingSplash.SetProgressValue(100);
                            MessageBox.Show($"Se importaron [{UUIDsImportados}] UUIDs a la ventana de Asignación de UUIDs", "Información", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        catch (Exception ex)
                        {
                            // Rethrown to the outer catch, which shows the message after the
                            // finally block has run.
                            throw ex;
                        }
                        finally
                        {
                            // Runs on success, on the early return above, and on an exception.
                            Cursor = System.Windows.Forms.Cursors.Default;
                            SetProgramMessage(string.Empty);
                            LoadingSplash.Hide();
                            bEnableEvents = true;
                        }
                        break;


                    default:
                        break;
                }

            }
            catch (Exception ex)
            {
                // Catches failures from every branch so a step message never ends the form; the
                // text is prefixed with the handler name.
                MessageBox.Show($"Callback_GralCallBack: {ex.Message}", "Información", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        #endregion CALL_BACK
    }
}
