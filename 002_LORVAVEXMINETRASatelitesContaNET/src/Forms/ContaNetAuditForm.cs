/*
 * Loads one month of comprobantes from a stored procedure and compares, row by row, the SAT status
 * with the company status in a grouped, read-only grid. The user narrows the rows with origin
 * check boxes and a status radio group, and per-category counts appear beside the radio items. A
 * search or a radio change starts a worker thread through CallBack, and the worker reports each
 * step as a named StepCustom event that EventCallBackGral carries out on the form. The shared flag
 * bEnableEvents makes handlers skip their work while a step is running. Grid field names and table
 * columns are both upper-cased so that they match, and the grid layout is restored on load and
 * after each fetch, then saved on close.
 */
using System;
using System.Data;
using System.Windows.Forms;
using LORVAVEX.MINETRA.WinForms;
using LORVAVEX.EVRERA.DataAccess;
using System.Collections;
using LORVAVEX.EVRERA.BackgroundTask;
using LORVAVEX.EVRERA.Controls;
using LORVAVEX.EVRERA.Classes;
using LORVAVEX.MINETRA.WinForms.Common.Classes;
using LORVAVEX.MINETRA.Satelites.Facturak.BusinessLayer;
using LORVAVEX.MINETRA.Satelites.Facturak.eFacturasWinForms;

namespace LORVAVEX.MINETRA.Satelites.ContaNET.WinForms.Forms
{
    public partial class ContaNetAuditForm : eBookGeneralRibbonForm
    {
        #region "Variables Globales"

        /// <summary>
        /// Carries the worker's step events (StepCustom plus payload) to EventCallBackGral; created
        /// in the Load handler, so searches and radio changes depend on Load having run first.
        /// </summary>
        private CLS_BackgroundCallBack CallBack;
        private string ListaUUIDs = string.Empty;
        /// <summary>
        /// Wait overlay shown by the WAITGRID step and hidden by NOWAITGRID and FINALLY; it is
        /// created in the Load handler.
        /// </summary>
        private CTRL_LoadingSplash Splash;
        /// <summary>
        /// View whose RowFilter the SETFILTER step rewrites; the radio handler replaces it with the
        /// grid's current data source before each filtering run.
        /// </summary>
        private DataView dtRadioOption = new DataView();
        /// <summary>
        /// Gates layout saving on close: it is "V1" until a search passes validation, then "V2".
        /// </summary>
        private string layoutVersion = string.Empty;

        #endregion


        #region "Constructor"

        /// <summary>
        /// Builds the designer controls and then upper-cases every column field name and summary
        /// field name. LoadCFDIs upper-cases the incoming table's column names, so without this
        /// step the designer columns would not bind to the data.
        /// </summary>
        public ContaNetAuditForm()
        {
            InitializeComponent();
            this.FormClosing += new FormClosingEventHandler(ContaNetAuditForm_FormClosing);

            foreach (DevExpress.XtraGrid.Columns.GridColumn gridCol in gridView1.Columns)
            {
                gridCol.FieldName = gridCol.FieldName.ToUpper().Trim();

                foreach (DevExpress.XtraGrid.GridColumnSummaryItem gridColSum in gridCol.Summary)
                {
                    gridColSum.FieldName = gridColSum.FieldName.ToUpper().Trim();
                }
            }

            foreach (DevExpress.XtraGrid.GridGroupSummaryItem gridColSum in gridView1.GroupSummary)
            {
                gridColSum.FieldName = gridColSum.FieldName.ToUpper().Trim();
            }

            gridView1.PreviewFieldName = gridView1.PreviewFieldName.ToUpper();
            layoutVersion = "V1";
        }

        #endregion


        #region "Propiedades Publicas"

        public Int32 SesionId { get; set; }
        public bool m_IsCancelledVisible { get; set; }

        #endregion        


        #region "Metodos Privados"

        private void loadActualDate()
        {
            AnioSpinEdit.EditValue = DateTime.Now.Year;
            // Months 1 to 12 map to combo indexes 0 to 11, which follow the order of the
            // designer's month list; in March, for example, index 2 ("Marzo") is selected.
            MonthComboBoxEdit.SelectedIndex = Convert.ToInt32(DateTime.Now.Month) - 1;
            bEnableEvents = true;
            bEnableEvents = false;
        }

        /// <summary>
        /// Runs on the worker thread that the search click starts, so it touches the grid only
        /// through Invoke and reports everything else as callback steps. The step order matters:
        /// the grid is cleared and the wait overlay shown, then the table is fetched and published,
        /// the overlay removed, the counts recomputed and the saved layout reapplied. On any
        /// exception it hides the overlay and shows the message, and the finally block always
        /// clears the status text.
        /// </summary>
        private void LoadCFDIs(Int32 anio, Int32 mes, string _origen, string TipoFecha)
        {
            try
            {
                CallBack.FireEvent(new CLS_BackgroundResponseInfo { StepCustom = "PROGRAMMESSAGE", MssgGral = "Obteniendo los datos de comprobantes..."});
                // Clearing the data source before the long query keeps the old month's rows from
                // staying on screen while the new ones load.
                CallBack.FireEvent(new CLS_BackgroundResponseInfo { StepCustom = "LOADGRID", TableValue = null });
                CallBack.FireEvent(new CLS_BackgroundResponseInfo { StepCustom = "WAITGRID", StrValue = "Obteniendo los datos de comprobantes..." });
                Hashtable arParms = new Hashtable();
                arParms.Add("@ANIO", anio);
                arParms.Add("@MES", mes);
                // The flag is 1 only for the exact text "Fecha de Timbrado"; the search click
                // passes "Fecha de Facturación", so the query always runs with 0 from that path.
                arParms.Add("@PORFECHATIMBRADO", TipoFecha == "Fecha de Timbrado" ? 1 : 0);
                // The origin list is the quoted, comma-separated text that LoadUserPermissions
                // builds in OrigenLabelControl, for example 'Clientes','Proveedores'.
                arParms.Add("@ORIGEN", _origen);
                DataTable dtComprobantes = SqlHelper.GetTableFromStoredProcedure("usp_RPT_Contanet_Auditoria_ContaNETvsAuditaNET", arParms, LORVAVEX.EVRERA.GLOBAL.CONFIG.SystemConnectionString, 900);
                if (dtComprobantes != null && dtComprobantes.Columns.Count > 0)
                {
                    foreach (DataColumn dr in dtComprobantes.Columns)
                    {
                        // The column is renamed before the grid lookup, so a column returned as
                        // "Total " becomes "TOTAL" and matches the designer column that the
                        // constructor upper-cased.
                        dr.ColumnName = dr.ColumnName.ToUpper().TrimEnd();
                        // Grid columns belong to the UI thread, so each missing column is added
                        // through Invoke. Columns the designer does not define are added hidden,
                        // so the user can show them later through the column chooser.
                        gridControl1.Invoke((MethodInvoker)delegate ()
                        {
                            if (gridView1.Columns.ColumnByFieldName(dr.ColumnName.ToUpper().Trim()) == null)
                            {
                                DevExpress.XtraGrid.Columns.GridColumn gridCol = new DevExpress.XtraGrid.Columns.GridColumn();
                                gridCol.FieldName = dr.ColumnName;
                                gridCol.Caption = dr.Caption;
                                gridCol.Visible = false;
                                gridView1.Columns.Add(gridCol);
                            }
                        });
                    }                    
                }

                CallBack.FireEvent(new CLS_BackgroundResponseInfo { StepCustom = "LOADGRID", TableValue = dtComprobantes });
                CallBack.FireEvent(new CLS_BackgroundResponseInfo { StepCustom = "NOWAITGRID"});
                CallBack.FireEvent(new CLS_BackgroundResponseInfo { StepCustom = "GETTOTALS" });
                // Reapplied after the new columns and data exist, so a saved layout can position
                // columns that were only just created.
                CallBack.FireEvent(new CLS_BackgroundResponseInfo { StepCustom = "RESTOREGRIDLAYOUT" });
            }
            catch (Exception ex)
            {
                CallBack.FireEvent(new CLS_BackgroundResponseInfo { StepCustom = "NOWAITGRID"});
                CallBack.FireEvent(new CLS_BackgroundResponseInfo { StepCustom = "SHOWMSSG", MssgGral = ex.Message });
            }
            finally
            {
                CallBack.FireEvent(new CLS_BackgroundResponseInfo { StepCustom = "PROGRAMMESSAGE", MssgGral = string.Empty });
            }
        }

        /// <summary>
        /// Restores a grid layout from a layout string: the text is UTF-8 encoded into a memory
        /// stream and handed to the view from position zero.
        /// </summary>
        private void restoreFromStream(string resource, DevExpress.XtraGrid.Views.Grid.GridView view)
        {
            System.IO.Stream stream = new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(resource));
            stream.Seek(0, System.IO.SeekOrigin.Begin);
            view.RestoreLayoutFromStream(stream);
        }

        /// <summary>
        /// Recomputes the four counters from the grid's bound DataTable. Only the origin check
        /// boxes are applied, through GetComprobantesFiltrados, so the counts do not depend on the
        /// status radio filter. If there is no table or it has no rows, the labels keep their
        /// previous values.
        /// </summary>
        private void GetTotals()
        {
            //Filtrado de datos
            DataTable dtDatos = (DataTable)gridControl1.DataSource;
            if (dtDatos != null && dtDatos.Rows.Count > 0)
            {
                DataTable dtFiltrado = GetComprobantesFiltrados(dtDatos);
                //Contabilizar Correctos
                Object objCorrectos = dtFiltrado.Compute("Count(UUID)", "ESTATUSSAT = ESTATUSEMPRESA or ESTATUSEMPRESA is not NULL");
                if (objCorrectos != null && objCorrectos != DBNull.Value)
                {
                    CorrectoslabelControl.Text = String.Format("{0:N0}", Convert.ToInt32(objCorrectos));
                }
                //Contabilizar Solo SAT
                Object objSoloSAT = dtFiltrado.Compute("Count(UUID)", "ESTATUSSAT is not NULL and ESTATUSEMPRESA is NULL");
                if (objSoloSAT != null && objSoloSAT != DBNull.Value)
                {
                    SoloSATlabelControl.Text = String.Format("{0:N0}", Convert.ToInt32(objSoloSAT));
                }
                //Contabilizar Solo Empresa
                Object objSoloEmpresa = dtFiltrado.Compute("Count(UUID)", "ESTATUSSAT is NULL and ESTATUSEMPRESA is NULL");
                if (objSoloEmpresa != null && objSoloEmpresa != DBNull.Value)
                {
                    SoloEmpresalabelControl.Text = String.Format("{0:N0}", Convert.ToInt32(objSoloEmpresa));
                }
                //Contabilizar Todos
                Object objTodos = dtFiltrado.Compute("Count(UUID)", "");
                if (objTodos != null && objTodos != DBNull.Value)
                {
                    TodoslabelControl.Text = String.Format("{0:N0}", Convert.ToInt32(objTodos));
                }
                dtFiltrado.Dispose();
            }

        }

        /// <summary>
        /// Applies the user's permissions to the three origin boxes that have a permission, and
        /// builds the origin list that the search sends to the query. A denied origin is unchecked
        /// and disabled; a granted one is appended in quotes, comma-separated. For example,
        /// granting Clientes and Nómina yields 'Clientes','Recibos de Nómina'.
        /// NoEncontradocheckEdit is never touched here. If no permission object comes back, the
        /// boxes stay as designed and nothing is appended.
        /// </summary>
        private void LoadUserPermissions()
        {
            try
            {
                CLS_PERMISOS oUserPermission = new CLS_PermissionBAL().GetUserPermissionsOverAuditaNet();
                if (oUserPermission != null)
                {
                    if (!oUserPermission[(int)CLS_RoleBAL.Permisos.MenuClientes])
                    {
                        // Load has already set bEnableEvents to false when this runs, so
                        // unchecking here does not refilter through
                        // OrigencheckEdit_CheckedChanged.
                        ClientescheckEdit.Checked = false;
                        ClientescheckEdit.Enabled = false;
                    }
                    if (!oUserPermission[(int)CLS_RoleBAL.Permisos.MenuProveedores])
                    {
                        ProveedorescheckEdit.Checked = false;
                        ProveedorescheckEdit.Enabled = false;
                    }
                    if (!oUserPermission[(int)CLS_RoleBAL.Permisos.MenuNomina])
                    {
                        NominacheckEdit.Checked = false;
                        NominacheckEdit.Enabled = false;
                    }
                    if (oUserPermission[(int)CLS_RoleBAL.Permisos.MenuClientes])
                    {
                        OrigenLabelControl.Text += OrigenLabelControl.Text != string.Empty ? ",'Clientes'" : "'Clientes'";
                    }
                    if (oUserPermission[(int)CLS_RoleBAL.Permisos.MenuProveedores])
                    {
                        OrigenLabelControl.Text += OrigenLabelControl.Text != string.Empty ? ",'Proveedores'" : "'Proveedores'";
                    }
                    if (oUserPermission[(int)CLS_RoleBAL.Permisos.MenuNomina])
                    {
                        OrigenLabelControl.Text += OrigenLabelControl.Text != string.Empty ? ",'Recibos de Nómina'" : "'Recibos de Nómina'";
                    }                    
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(String.Format("LoadUserPermissions: {0}", ex.Message));
            }
        }

        /// <summary>
        /// Returns a new table with the same schema, holding only the rows whose ORIGEN matches a
        /// checked box. Rows are appended by origin in the order Clientes, Proveedores, Nómina,
        /// Indefinido. The origin literals must equal the values the stored procedure returns, and
        /// with no box checked the result is empty.
        /// </summary>
        private DataTable GetComprobantesFiltrados(DataTable dtComprobantes) {
            DataTable dtFiltrado = dtComprobantes.Clone();
            if (ClientescheckEdit.Checked)
            {
                DataRow[] drOrigenes = dtComprobantes.Select("ORIGEN = 'Clientes'");
                if (drOrigenes != null && drOrigenes.Length > 0)
                {
                    drOrigenes.CopyToDataTable(dtFiltrado, LoadOption.PreserveChanges);
                }
            }
            if (ProveedorescheckEdit.Checked)
            {
                DataRow[] drOrigenes = dtComprobantes.Select("ORIGEN = 'Proveedores'");
                if (drOrigenes != null && drOrigenes.Length > 0)
                {
                    drOrigenes.CopyToDataTable(dtFiltrado, LoadOption.PreserveChanges);
                }
            }
            if (NominacheckEdit.Checked)
            {
                DataRow[] drOrigenes = dtComprobantes.Select("ORIGEN = 'Recibos de Nómina'");
                if (drOrigenes != null && drOrigenes.Length > 0)
                {
                    drOrigenes.CopyToDataTable(dtFiltrado, LoadOption.PreserveChanges);
                }
            }
            if (NoEncontradocheckEdit.Checked)
            {
                DataRow[] drOrigenes = dtComprobantes.Select("ORIGEN = 'Indefinido'");
                if (drOrigenes != null && drOrigenes.Length > 0)
                {
                    drOrigenes.CopyToDataTable(dtFiltrado, LoadOption.PreserveChanges);
                }
            }
            return dtFiltrado;
        }

        /// <summary>
        /// Worker-thread half of the radio change. It maps the option index to a status expression
        /// and sends it as SETFILTER, and the handler combines that with the origin boxes; it then
        /// asks for fresh counts. Options 3 and any other value clear the status part. The FINALLY
        /// step always runs and is what re-enables events and restores the cursor after the radio
        /// handler disabled them.
        /// </summary>
        private void getResumenRadioGroup(DataView dgvSource, int RadioButtonOption)
        {
            try
            {
                CallBack.FireEvent(new CLS_BackgroundResponseInfo { StepCustom = "PROGRAMMESSAGE", StrValue = "Guardando los datos modificados..." });
                if (dgvSource != null && dgvSource.Table.Rows.Count > 0)
                {
                    //Filtrado de datos
                    CallBack.FireEvent(new CLS_BackgroundResponseInfo { StepCustom = "WAITGRID", StrValue = "Filtrando los datos..." });
                    switch (RadioButtonOption)
                    {
                        case 0:
                            //CORRECTOS
                            CallBack.FireEvent(new CLS_BackgroundResponseInfo { StepCustom = "SETFILTER", StrValue = "ESTATUSSAT = ESTATUSEMPRESA or ESTATUSEMPRESA is not null" });
                            break;
                        case 1:
                            //SOLO SAT
                            CallBack.FireEvent(new CLS_BackgroundResponseInfo { StepCustom = "SETFILTER", StrValue = "ESTATUSSAT is not null AND ESTATUSEMPRESA is null" });
                            break;
                        case 2:
                            //SOLO EMPRESA
                            CallBack.FireEvent(new CLS_BackgroundResponseInfo { StepCustom = "SETFILTER", StrValue = "ESTATUSSAT is null AND ESTATUSEMPRESA is null" });
                            break;
                        case 3:
                            //TODOS
                            CallBack.FireEvent(new CLS_BackgroundResponseInfo { StepCustom = "SETFILTER", StrValue = "" });
                            break;
                        default:
                            CallBack.FireEvent(new CLS_BackgroundResponseInfo { StepCustom = "SETFILTER", StrValue = "" });
                            break;
                    }
                    CallBack.FireEvent(new CLS_BackgroundResponseInfo { StepCustom = "GETTOTALS" });
                }
            }
            catch (Exception ex)
            {
                CallBack.FireEvent(new CLS_BackgroundResponseInfo { StepCustom = "ERROR", StrValue = ex.Message + Environment.NewLine + ex.StackTrace });
            }
            finally
            {
                CallBack.FireEvent(new CLS_BackgroundResponseInfo { StepCustom = "FINALLY"});
            }
        }

        #endregion

        #region "Eventos"

        /// <summary>
        /// Runs once, with events disabled, to set up the form. It sets the default date, applies
        /// permissions, and creates the callback channel before any search can start. It then
        /// restores the layout saved under the form's Name and ignores restore errors, so a missing
        /// or incompatible layout leaves the designer layout in place.
        /// </summary>
        private void ContaNetAuditForm_Load(object sender, EventArgs e)
        {
            if (bEnableEvents)
            {
                bEnableEvents = false;
                try
                {
                    Splash = new CTRL_LoadingSplash(this);
                    FormNameBarStaticItem.Caption = Name;
                    SetProgramMessage("Cargando información");
                    // The label only carries the permitted origin list that the search sends; it
                    // is never shown.
                    OrigenLabelControl.Visible = false;

                    loadActualDate();
                    LoadUserPermissions();

                    CallBack = new CLS_BackgroundCallBack();
                    CallBack.GralCallBack += new EventHandler<CLS_BackgroundResponse>(EventCallBackGral);

                    try
                    {
                        new CLS_xtraGridControl().RestoreDevexpressLayout(Name, null, gridView1);
                    }
                    catch { }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message + Environment.NewLine + ex.StackTrace, "Información", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                finally
                {
                    bEnableEvents = true;
                    SetProgramMessage("");
                }
            }
        }

        /// <summary>
        /// Validates the year (2011 or later) and the month, then copies the control values into
        /// locals. The worker thread can then run LoadCFDIs without reading the controls.
        /// Validation failures are thrown and reported in the same message box as unexpected
        /// errors.
        /// </summary>
        private void SearchSimpleButton_Click(object sender, EventArgs e)
        {
            if (bEnableEvents)
            {
                try
                {
                    if (Convert.ToInt32(AnioSpinEdit.EditValue) < 2011)
                    {
                        throw new Exception("Debe establecer un año superior al 2010");
                    }
                    if (string.IsNullOrEmpty(MonthComboBoxEdit.SelectedItem.ToString()))
                    {
                        throw new Exception("Debe establecer un mes");
                    }

                    // Set only after validation passes, so closing the form saves the layout only
                    // once a search has started.
                    layoutVersion = "V2";

                    ResumenradioGroup.SelectedIndex = 4;

                    int anio = Convert.ToInt32(AnioSpinEdit.EditValue);
                    // The combo is zero-based while the query takes months 1 to 12; "Diciembre" at
                    // index 11 becomes 12.
                    int mes = Convert.ToInt32(MonthComboBoxEdit.SelectedIndex + 1);
                    // Only the origins the user is permitted are requested. The origin boxes then
                    // filter on the client.
                    string origen = OrigenLabelControl.Text;
                    string tipoFecha = "Fecha de Facturación";
                    CallBack.RunMethod(new System.Threading.Thread(delegate () { LoadCFDIs(anio, mes, origen, tipoFecha); }));
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message + Environment.NewLine + ex.StackTrace, "Información", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
        }

        /// <summary>
        /// Carries out each step that a worker sends through CallBack and updates the grid,
        /// overlay, status bar, filters and counts. Unknown step names are ignored. WAITGRID and
        /// NOWAITGRID also switch bEnableEvents, so other handlers do nothing while a load is in
        /// progress.
        /// </summary>
        private void EventCallBackGral(object sender, CLS_BackgroundResponse e)
        {
            if (e.Response != null)
            {
                switch (e.Response.StepCustom)
                {
                    case "LOADGRID":
                        gridControl1.DataSource = e.Response.TableValue;
                        break;
                    case "WAITGRID":
                        bEnableEvents = false;
                        Splash.Show("Espere un momento", e.Response.StrValue);
                        break;
                    case "NOWAITGRID":
                        bEnableEvents = true;
                        Splash.Hide();
                        break;
                    case "PROGRAMMESSAGE":
                        SetProgramMessage(e.Response.MssgGral);
                        break;
                    case "SHOWMSSG":
                        SetProgramMessage(e.Response.MssgGral);
                        MessageBox.Show(e.Response.MssgGral, "Información", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        break;
                    case "GETTOTALS":
                        GetTotals();
                        break;
                    case "GETDATAVIEW":
                        dtRadioOption = (DataView)e.Response.Obj;
                        break;
                    case "SETFILTER":
                        string sFilter = string.Empty;
                        // Builds an OR list of the checked origins. When no box is checked, an
                        // equality test against an empty Origen keeps the filter valid while
                        // excluding all four named origins.
                        sFilter = ClientescheckEdit.Checked ? "Origen = 'Clientes'" : "";
                        sFilter += ProveedorescheckEdit.Checked ? (string.IsNullOrEmpty(sFilter) ? "Origen = 'Proveedores'" : " Or Origen = 'Proveedores'") : "";
                        sFilter += NominacheckEdit.Checked ? (string.IsNullOrEmpty(sFilter) ? "Origen = 'Recibos de Nómina'" : " Or Origen = 'Recibos de Nómina'") : "";
                        sFilter += NoEncontradocheckEdit.Checked ? (string.IsNullOrEmpty(sFilter) ? "Origen = 'Indefinido'" : " Or Origen = 'Indefinido'") : "";
                        sFilter += (string.IsNullOrEmpty(sFilter) ? "Origen = ''" : "");

                        // With a status expression both parts are parenthesized and joined by AND.
                        // For example, with Clientes and Proveedores checked and option 1, the
                        // filter is "(Origen = 'Clientes' Or Origen = 'Proveedores') AND
                        // (ESTATUSSAT is not null AND ESTATUSEMPRESA is null)". With no status
                        // expression the origin list is used alone.
                        string sFilterTotal = string.IsNullOrWhiteSpace(e.Response.StrValue) ? sFilter : String.Format("({0})", sFilter);
                        sFilterTotal += string.IsNullOrWhiteSpace(sFilterTotal) ? (string.IsNullOrWhiteSpace(e.Response.StrValue) ? "" : String.Format("({0})", e.Response.StrValue)) : (string.IsNullOrWhiteSpace(e.Response.StrValue) ? "" : String.Format(" AND ({0})", e.Response.StrValue));
                        dtRadioOption.RowFilter = sFilterTotal;
                        break;
                    case "ERROR":
                        MessageBox.Show(e.Response.StrValue, "Información", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        break;
                    // Normalizes the table's column names the same way LoadCFDIs does. Unlike that
                    // path, it adds every missing column as visible.
                    case "BUILDGRIDLAYOUT":
                        DataTable dtComprobantes = e.Response.TableValue;
                        if (dtComprobantes != null && dtComprobantes.Columns.Count > 0) {
                            foreach (DataColumn drCol in dtComprobantes.Columns)
                            {
                                drCol.ColumnName = drCol.ColumnName.ToUpper().TrimEnd();
                            }
                        }
                        foreach (DataColumn dr in dtComprobantes.Columns)
                        {
                            if (gridView1.Columns.ColumnByFieldName(dr.ColumnName.ToUpper().Trim()) == null)
                            {
                                DevExpress.XtraGrid.Columns.GridColumn gridCol = new DevExpress.XtraGrid.Columns.GridColumn();
                                gridCol.FieldName = dr.ColumnName;
                                gridCol.Caption = dr.Caption;
                                gridCol.Visible = true;
                                gridView1.Columns.Add(gridCol);
                            }
                        }
                        break;
                    case "RESTOREGRIDLAYOUT":
                        try
                        {
                            new CLS_xtraGridControl().RestoreDevexpressLayout(Name, null, gridView1);
                        }
                        catch { }
                        break;
                    // Final step of the radio-filter worker; it undoes the disabled events, wait
                    // overlay, wait cursor and status text set at the start.
                    case "FINALLY":
                        bEnableEvents = true;
                        Splash.Hide();
                        Cursor = Cursors.Default;
                        SetProgramMessage("");
                        break;
                    default:
                        break;
                }
            }
        }

        private void SearchbarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Acts as a toggle, so one ribbon button both opens and closes the grid's find panel.
            if (gridView1.IsFindPanelVisible)
            {
                gridView1.HideFindPanel();
            }
            else
            {
                gridView1.ShowFindPanel();
            }
        }

        private void PrintPreviewbarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            gridView1.ShowPrintPreview();
        }

        private void ExcelbarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            CLS_Excel.ExportAndOpenExcelFile(gridControl1);
        }

        private void gridView1_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        { 
            
        }

        /// <summary>
        /// Colors data rows by comparing statuses. A blank SAT status gives LightSkyBlue; otherwise
        /// a blank company status gives SpringGreen; otherwise statuses that differ, ignoring case,
        /// give Silver. Equal statuses keep the default. These colors match the swatches beside the
        /// radio items in the summary panel. Negative handles, such as group rows, are skipped, and
        /// any error while reading a cell leaves the row uncolored.
        /// </summary>
        private void gridView1_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            try
            {
                if (e.RowHandle >= 0)
                {
                    if (string.IsNullOrEmpty(gridView1.GetRowCellValue(e.RowHandle, EstatusSATgridColumn).ToString().Trim()))
                    {
                        e.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
                    }
                    else if (string.IsNullOrEmpty(gridView1.GetRowCellValue(e.RowHandle, EstatusEmpresagridColumn).ToString().Trim()))
                    {
                        e.Appearance.BackColor = System.Drawing.Color.SpringGreen;
                    }
                    else if (string.Compare(gridView1.GetRowCellValue(e.RowHandle, EstatusEmpresagridColumn).ToString(), gridView1.GetRowCellValue(e.RowHandle, EstatusSATgridColumn).ToString(), true) != 0)
                    {
                        e.Appearance.BackColor = System.Drawing.Color.Silver;
                    }
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Disables events, switches to the wait cursor, and hands the current grid view and option
        /// to getResumenRadioGroup on a worker thread. Events and the cursor come back through the
        /// worker's FINALLY step, or here directly if starting the worker throws.
        /// </summary>
        private void ResumenradioGroup_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (bEnableEvents)
            {
                bEnableEvents = false;
                try
                {
                    Cursor = Cursors.WaitCursor;
                    // Captured here on the UI thread, so the worker and the SETFILTER step operate
                    // on the grid's current view.
                    dtRadioOption = (DataView)gridView1.DataSource;
                    int RadioButtonOption = Convert.ToInt32(ResumenradioGroup.SelectedIndex);
                    // Lets the form repaint the wait cursor before the worker starts.
                    Application.DoEvents();
                    CallBack.RunMethod(new System.Threading.Thread(delegate () { getResumenRadioGroup(dtRadioOption, RadioButtonOption); }));
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message + Environment.NewLine + ex.StackTrace, "Información", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    bEnableEvents = true;
                    Cursor = Cursors.Default;
                    SetProgramMessage("");
                }
            }
        }    
        
        /// <summary>
        /// Shared by all four origin boxes; on the UI thread it rebuilds the same
        /// origin-plus-status filter that SETFILTER builds and then refreshes the counts. It acts
        /// only when a view with rows is bound. Because the finally block runs even when the guard
        /// skips the body, every call leaves bEnableEvents true and the cursor at default.
        /// </summary>
        private void OrigencheckEdit_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (bEnableEvents)
                {
                    bEnableEvents = false;
                    Cursor = Cursors.WaitCursor;
                    if (gridView1.DataSource != null)
                    {
                        DataView dgvSource = (DataView)gridView1.DataSource;
                        if (dgvSource != null && dgvSource.Table.Rows.Count > 0)
                        {
                            string sFilterOrigen = string.Empty;
                            string sFilterCatEstatus = string.Empty;
                            sFilterOrigen = ClientescheckEdit.Checked ? "Origen = 'Clientes'" : "";
                            sFilterOrigen += ProveedorescheckEdit.Checked ? (string.IsNullOrEmpty(sFilterOrigen) ? "Origen = 'Proveedores'" : " Or Origen = 'Proveedores'") : "";
                            sFilterOrigen += NominacheckEdit.Checked ? (string.IsNullOrEmpty(sFilterOrigen) ? "Origen = 'Recibos de Nómina'" : " Or Origen = 'Recibos de Nómina'") : "";
                            sFilterOrigen += NoEncontradocheckEdit.Checked ? (string.IsNullOrEmpty(sFilterOrigen) ? "Origen = 'Indefinido'" : " Or Origen = 'Indefinido'") : "";
                            sFilterOrigen += (string.IsNullOrEmpty(sFilterOrigen) ? "Origen = ''" : "");
                            switch (ResumenradioGroup.SelectedIndex)
                            {
                                case 0:
                                    //CORRECTOS
                                    sFilterCatEstatus = "ESTATUSSAT = ESTATUSEMPRESA or ESTATUSEMPRESA is not null";
                                    break;
                                case 1:
                                    //SOLO SAT
                                    sFilterCatEstatus = "ESTATUSSAT is not null AND ESTATUSEMPRESA is null";
                                    break;
                                case 2:
                                    //SOLO EMPRESA
                                    sFilterCatEstatus = "ESTATUSSAT is null AND ESTATUSEMPRESA is null";
                                    break;
                                case 3:
                                    //TODOS
                                    sFilterCatEstatus = "";
                                    break;
                                default:
                                    sFilterCatEstatus = "";
                                    break;
                            }

                            // With Clientes only and radio option 2, this yields "(Origen =
                            // 'Clientes') AND (ESTATUSSAT is null AND ESTATUSEMPRESA is null)".
                            // With option 3 only the origin list remains.
                            string sFilterTotal = string.IsNullOrWhiteSpace(sFilterCatEstatus) ? sFilterOrigen : String.Format("({0})", sFilterOrigen);
                            sFilterTotal += string.IsNullOrWhiteSpace(sFilterTotal) ? (string.IsNullOrWhiteSpace(sFilterCatEstatus) ? "" : String.Format("({0})", sFilterCatEstatus)) : (string.IsNullOrWhiteSpace(sFilterCatEstatus) ? "" : String.Format(" AND ({0})", sFilterCatEstatus));
                            dgvSource.RowFilter = sFilterTotal;                            
                            GetTotals();
                        }
                    }
                }
            }
            catch { }
            finally {
                bEnableEvents = true;
                Cursor = Cursors.Default;
            }
        }

        private void gridView1_CustomRowFilter(object sender, DevExpress.XtraGrid.Views.Base.RowFilterEventArgs e)
        {
        }

        /// <summary>
        /// Saves the grid layout under the form's Name, the same key Load and the RESTOREGRIDLAYOUT
        /// step read, but only after a search has started. Save errors are ignored so they never
        /// block closing.
        /// </summary>
        void ContaNetAuditForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                if (string.Equals(layoutVersion, "V2"))
                {
                    SetProgramMessage("Guardando el layout del grid principal...");
                    CLS_xtraGridControl oGridControl = new CLS_xtraGridControl();
                    oGridControl.SaveDevexpressLayout(Name, null, gridView1);
                }
            }
            catch { }
            finally {
                SetProgramMessage(string.Empty);
            }
        }

        #endregion        
    }
}
