/*
 * Compares, for one year and month, the CFDI receipts known to AuditaNET with those recorded in
 * ContaNET, showing each as a grid row whose EstatusSAT and EstatusEmpresa columns tell which side
 * has it. A stored procedure fills the grid; origin check boxes and a four-way radio group build a
 * DataView RowFilter, and GetTotals recounts the categories from the origin boxes alone. Long work
 * runs on threads started by CallBack.RunMethod and reports back by firing named steps that
 * EventCallBackGral switches on, so splash, cursor, messages and bEnableEvents change in one
 * place, and each worker ends with a FINALLY step. bEnableEvents serves as a re-entrancy guard for
 * handlers, and ThreadToRun.IsAlive keeps a second worker from starting while one runs. Toolbar
 * actions push missing UUIDs into a ContaNET book by bulk copy, run key matching, and open
 * pólizas, XML or printed formats for the focused row.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;

using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

//PROJECT
using LORVAVEX.MINETRA.Satelites.Facturak.MasterLayer;
using static LORVAVEX.PROCNASA.GLOBAL;
using LORVAVEX.MINETRA.CoreFoundation.EntityObjects;
using LORVAVEX.MINETRA.WinForms.Common.Forms;
using LORVAVEX.MINETRA.WinForms.Common.Classes;
using LORVAVEX.PROCNASA.Classes;
using LORVAVEX.MINETRA.Satelites.ConteNET.ContaNetCore.BusinessLayer;
using LORVAVEX.MINETRA.Satelites.ConteNET.ContaNetForms.Forms.CatalogsWindows;
using LORVAVEX.MINETRA.Satelites.Facturak.eFacturasWinForms;
using LORVAVEX.MINETRA.WinForms.eBook;
using LORVAVEX.MINETRA.CoreFoundation.eBOOK.BusinessLayer;
using LORVAVEX.MINETRA.CoreFoundation.eBOOK.DataLayer;
using LORVAVEX.MINETRA.Satelites.ContaNET.ContaNetCore.BusinessLayer.Interfaces.LORVAVEX_PELRETIA;
using LORVAVEX.PROCNASA.BackgroundTask;
using LORVAVEX.MINETRA.Satelites.Facturak.BusinessLayer;
using LORVAVEX.MINETRA.Satelites.ConteNET.ContaNetForms;
using LORVAVEX.MINETRA.Satelites.ConteNET.ContaNetCore.EntityLayer;
using DevExpress.XtraBars;
using DevExpress.Data;
using DevExpress.Utils;
using LORVAVEX.MINETRA.CoreFoundation.eBook.BusinessLayer;
//END PROJECT
//PROCNASA
using LORVAVEX.PROCNASA.DataAccess;
using LORVAVEX.PROCNASA.Controls;

//END PROCNASA


namespace LORVAVEX.MINETRA.Satelites.ContaNET.WinForms.Forms
{
    /// <summary>
    /// Inherits the ribbon form that supplies RibbonControl, ClientPanel, FormNameBarStaticItem,
    /// SetProgramMessage and bEnableEvents. The form only works after xANR110012_Load, because
    /// CallBack, both splashes and the configuration are created there, not in the constructor.
    /// </summary>
    public class CfdiAuditForm : LORVAVEX.MINETRA.WinForms.eBookGeneralRibbonForm
    {
        /// <summary>
        /// Designer columns get their FieldName upper-cased and trimmed, as do the field names of
        /// column and group summaries and the preview field. They then match the upper-cased table
        /// column names that LoadCFDIs and BUILDGRIDLAYOUT produce. For example, the designer field
        /// "Poliza" becomes "POLIZA", the name the Columns["POLIZA"] lookups use, and "EstatusSAT"
        /// becomes "ESTATUSSAT", as written in the RowFilter strings. FormClosing is attached here
        /// rather than in the designer.
        /// </summary>
        public CfdiAuditForm()
        {
            this.InitializeComponent();
            this.FormClosing += new FormClosingEventHandler(this.CfdiAuditForm_FormClosing);
            foreach (DevExpress.XtraGrid.Columns.GridColumn collection in (IEnumerable)this.gridView1.Columns)
            {
                collection.FieldName = collection.FieldName.ToUpper().Trim();
                foreach (DevExpress.XtraGrid.GridColumnSummaryItem summaryItem in (CollectionBase)collection.Summary)
                    summaryItem.FieldName = summaryItem.FieldName.ToUpper().Trim();
            }
            foreach (DevExpress.XtraGrid.GridGroupSummaryItem gridGroupSummaryItem in (CollectionBase)this.gridView1.GroupSummary)
                gridGroupSummaryItem.FieldName = gridGroupSummaryItem.FieldName.ToUpper().Trim();
            this.gridView1.PreviewFieldName = this.gridView1.PreviewFieldName.ToUpper();
        }

        #region "Methods"

        #region "Events"

        #region "xANR110012_Load"
        /// <summary>
        /// Background runner. RunMethod starts a worker thread, ThreadToRun exposes it for the
        /// IsAlive checks, and FireEvent delivers steps to EventCallBackGral through GralCallBack.
        /// It is created in the load handler, after the configuration check.
        /// </summary>
        private LORVAVEX.PROCNASA.BackgroundTask.CLS_BackgroundCallBack CallBack;
        /// <summary>
        /// Marquee splash driven by the WAITGRID, NOWAITGRID, SHOWMESSAGEWAIT, MESSAGEWAIT and
        /// NOMESSAGEWAIT steps.
        /// </summary>
        private LORVAVEX.PROCNASA.Controls.CTRL_LoadingSplash Splash;
        /// <summary>
        /// Progress-bar splash shown by PROGRESS steps and hidden only by the FINALLY step.
        /// </summary>
        private LORVAVEX.PROCNASA.Controls.CTRL_LoadingSplash LoadingSplash;
        private string ListaUUIDs = string.Empty;
        /// <summary>
        /// The load handler closes the form unless this returns an entity with Id above 0 and a
        /// non-empty RFCcliente.
        /// </summary>
        private LORVAVEX.MINETRA.Satelites.ConteNET.ContaNetCore.BusinessLayer.CLS_GeneralConfigBAL ConfigGralContaNETbal;
        private LORVAVEX.MINETRA.Satelites.ConteNET.ContaNetCore.EntityLayer.CLS_GeneralConfigEntity ConfigGralContaNETinfo;
        /// <summary>
        /// Replaced with a new instance before each use in fullPolizaConsulta and
        /// ImportCompulsaAuditaNETvsContaNET.
        /// </summary>
        LORVAVEX.MINETRA.Satelites.ContaNET.ContaNetCore.BusinessLayer.Interfaces.LORVAVEX_PELRETIA.CLS_UUIDsSinAsignar_BAL UUIDsSinAsignarBAL;
        /// <summary>
        /// Report chosen in VerFormatobarButtonItem_ItemClick according to the origin of the
        /// invoice.
        /// </summary>
        LORVAVEX.MINETRA.CoreFoundation.eBook.EntityObjects.CLS_ReportInfo ReportInfo;
        /// <summary>
        /// Shared business object. fullPolizaConsulta, showResultKey and
        /// VerXMLbarButtonItem_ItemClick replace it with a new instance. LoadCFDIs,
        /// ImportCompulsaAuditaNETvsContaNET, VerFormatobarButtonItem_ItemClick and the
        /// key-matching worker use whichever instance is current.
        /// </summary>
        private LORVAVEX.MINETRA.Satelites.ConteNET.ContaNetCore.BusinessLayer.CLS_PolizasSAT_BAL PolizasSAT_BAL = new LORVAVEX.MINETRA.Satelites.ConteNET.ContaNetCore.BusinessLayer.CLS_PolizasSAT_BAL();
        /// <summary>
        /// Runs when the form loads, with bEnableEvents cleared for the whole body, so check-box
        /// and radio handlers raised by the setup return early. The order matters. The
        /// configuration is validated first and closes the form if missing. Permissions then fill
        /// the hidden OrigenLabelControl. The callback must exist before LoadCFDIs fires steps. The
        /// satellite alert aborts before any query. Errors are shown in a box, and the finally
        /// block re-enables events.
        /// </summary>
        private void xANR110012_Load(object sender, EventArgs e)
        {
            if (!bEnableEvents) return;
            bEnableEvents = false;
            try
            {
                this.Splash = new CTRL_LoadingSplash(this, CTRL_LoadingSplash.eLoadingType.eLineMarquee, HorzAlignment.Default);
                this.LoadingSplash = new CTRL_LoadingSplash(this, CTRL_LoadingSplash.eLoadingType.eProgressBar, HorzAlignment.Center);
                ConfigGralContaNETbal = new LORVAVEX.MINETRA.Satelites.ConteNET.ContaNetCore.BusinessLayer.CLS_GeneralConfigBAL();
                ConfigGralContaNETinfo = ConfigGralContaNETbal.GetEntityObject();
                // A null entity, or an Id of 0 or less, counts as no configuration at all; a valid
                // entity still needs RFCcliente.
                if ((ConfigGralContaNETinfo != null) && (ConfigGralContaNETinfo.Id > 0))
                {
                    if (string.IsNullOrEmpty(ConfigGralContaNETinfo.RFCcliente))
                    {
                        MessageBox.Show("No se ha configurado campo [RFC] Cliente, book [ContaNET_ConfigGral].", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        // Close is followed by return so no further setup runs; the finally block
                        // still executes.
                        this.Close();
                        return;
                    }
                }
                else
                {
                    MessageBox.Show("No se ha configurado ContaNET, book [ContaNET_ConfigGral].", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.Close();
                    return;
                }

                //SE CARGAN LOS DATOS
                FormNameBarStaticItem.Caption = this.Name;
                this.SetProgramMessage("Cargando información");
                // The label stays hidden and only stores the quoted origin list that
                // LoadUserPermissions builds and LoadCFDIs sends as @ORIGEN.
                this.OrigenLabelControl.Visible = false;
              
                //SE ASIGNA LA FECHA ACTUAL
                this.loadActualDate();

                /*permisos usuarios*/
                LoadUserPermissions();

                this.CallBack = new LORVAVEX.PROCNASA.BackgroundTask.CLS_BackgroundCallBack();
                // GralCallBack is the channel through which every FireEvent call in this form
                // reports.
                this.CallBack.GralCallBack += new EventHandler<LORVAVEX.PROCNASA.BackgroundTask.CLS_BackgroundResponse>(this.EventCallBackGral);
                // A non-blank alert for "AuditaNET" is raised as an exception, so the catch shows
                // it and no data is loaded. LoadCFDIs repeats the same check before every query.
                string alert = LORVAVEX.MINETRA.Satelites.Facturak.MOD_Funciones.GetSatelliteAlert(LORVAVEX.PROCNASA.GLOBAL.CONFIG.SystemConnectionString, "AuditaNET");
                if (!string.IsNullOrWhiteSpace(alert))
                    throw new Exception(alert);
                // Stays disabled until a CONFIGBUTTONS step reports that a load returned rows.
                this.Send2ContaNETbarButtonItem.Enabled = false;
                string Origen = this.OrigenLabelControl.Text;
                string TipoFecha = "Fecha de Facturación";
                // The first load runs synchronously on the UI thread. It asks for year 1900, month
                // 1, not the current period that loadActualDate put into the editors. The search
                // button rejects years below 2011, so only this call uses such a period.
                this.LoadCFDIs(1900, 1, Origen, TipoFecha);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Información", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            finally
            {
                bEnableEvents = true;
                this.SetProgramMessage("");
            }
        }
        #endregion

        #region "bbPreview, bbExport & bbFind & gridView1_RowCellStyle"
        /// <summary>
        /// Validates the period and starts LoadCFDIs on a worker thread. Year, month and origin are
        /// read here on the UI thread and captured by the lambda, so the worker never reads the
        /// editors. The month is the combo index plus one; for example, index 2 (Marzo) gives mes
        /// 3.
        /// </summary>
        private void SearchSimpleButton_Click(object sender, EventArgs e)
        {
            if (!bEnableEvents) return;          
            try
            {
                // While a search, filter, import or key-matching worker is still alive, the click
                // does nothing and shows no message.
                if ((CallBack.ThreadToRun == null) || (!CallBack.ThreadToRun.IsAlive))
                {
                    // Years up to 2010 are rejected. For example, 2010 raises the message and 2011
                    // passes.
                    if (Convert.ToInt32(this.AnioSpinEdit.EditValue) < 2011)
                        throw new Exception("Debe establecer un año superior al 2010");
                    if (string.IsNullOrEmpty(this.MonthComboBoxEdit.SelectedItem.ToString()))
                        throw new Exception("Debe establecer un mes");

                    ResumenradioGroup.SelectedIndex = 4;

                    int anio = Convert.ToInt32(this.AnioSpinEdit.EditValue);
                    int mes = this.MonthComboBoxEdit.SelectedIndex + 1;
                    string Origen = this.OrigenLabelControl.Text;
                    string TipoFecha = "Fecha de Facturación";
                    this.CallBack.RunMethod(new System.Threading.Thread(() => this.LoadCFDIs(anio, mes, Origen, TipoFecha)));
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + Environment.NewLine + ex.StackTrace, "Información", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void SearchbarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (this.gridView1.IsFindPanelVisible)
                this.gridView1.HideFindPanel();
            else
                this.gridView1.ShowFindPanel();
        }

        private void PrintPreviewbarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.gridView1.ShowPrintPreview();
        }

        private void ExcelbarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            CLS_Excel.ExportAndOpenExcelFile(this.gridControl1);
        }

        private void gridView1_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
        }

        /// <summary>
        /// Colours data rows by which side has a status; group rows, which have negative handles,
        /// are skipped. A blank SAT status gives LightSkyBlue. Otherwise a blank company status
        /// gives SpringGreen. Otherwise statuses that differ, ignoring case, give Silver. Equal
        /// statuses keep the default look. DBNull cells read as empty strings through ToString. For
        /// example, "X" against "x" compares equal and stays uncoloured. Any exception leaves the
        /// row's default look.
        /// </summary>
        private void gridView1_RowStyle(object sender, RowStyleEventArgs e)
        {
            try
            {
                if (e.RowHandle >= 0)
                {
                     if (string.IsNullOrEmpty(this.gridView1.GetRowCellValue(e.RowHandle, this.EstatusSATgridColumn).ToString().Trim()))
                         e.Appearance.BackColor = Color.LightSkyBlue;
                     else if (string.IsNullOrEmpty(this.gridView1.GetRowCellValue(e.RowHandle, this.EstatusEmpresagridColumn).ToString().Trim()))
                         e.Appearance.BackColor = Color.SpringGreen;
                     else if (string.Compare(this.gridView1.GetRowCellValue(e.RowHandle, this.EstatusEmpresagridColumn).ToString(), this.gridView1.GetRowCellValue(e.RowHandle, this.EstatusSATgridColumn).ToString(), true) != 0)
                         e.Appearance.BackColor = Color.Silver;
                }
            }
            catch (Exception) { }
        }
        #endregion        

        /// <summary>
        /// Holds the view that the filter steps act on. It is taken from the grid before a radio
        /// change, can be replaced by a GETDATAVIEW step, and receives its RowFilter from
        /// SETFILTER.
        /// </summary>
        private System.Data.DataView dtRadioOption = new System.Data.DataView();
        /// <summary>
        /// Hands the radio change to getResumenRadioGroup on a worker. The selected index is copied
        /// first so the worker does not read the control. bEnableEvents stays false and the wait
        /// cursor stays on after this handler returns; the worker's FINALLY step restores both.
        /// Only when starting the worker fails does the catch restore them here.
        /// </summary>
        private void ResumenradioGroup_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!bEnableEvents) return;
            try
            {
                bEnableEvents = false;
                this.Cursor = Cursors.WaitCursor;

                this.dtRadioOption = (DataView)this.gridView1.DataSource;
                int RadioButtonOption = this.ResumenradioGroup.SelectedIndex;
                Application.DoEvents();
                // The worker receives the view as an argument only to check that it has rows.
                // SETFILTER applies the filter on the handler side to the shared dtRadioOption
                // field.
                this.CallBack.RunMethod(new System.Threading.Thread(() => this.getResumenRadioGroup(this.dtRadioOption, RadioButtonOption)));
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + Environment.NewLine + ex.StackTrace, "Información", MessageBoxButtons.OK, MessageBoxIcon.Information);
                bEnableEvents = true;
                this.Cursor = Cursors.Default;
                this.SetProgramMessage("");
            }
        }

        /// <summary>
        /// Rebuilds and applies the grid's RowFilter whenever any origin box changes, combining the
        /// checked origins with the current radio choice, then recounts. Runs on the UI thread and
        /// does nothing when no view is bound or its table has no rows.
        /// </summary>
        private void OrigencheckEdit_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (!bEnableEvents) return;

                bEnableEvents = false;
                this.Cursor = Cursors.WaitCursor;

                if (this.gridView1.DataSource != null)
                {                     
                    DataView dv = (DataView)this.gridView1.DataSource;
                    if ((dv != null) && (dv.Table.Rows.Count > 0))
                    {                        
                        string FilterCheck = string.Empty;
                        string FilterRadio = string.Empty;
                        // Origin terms are joined with Or. For example, Clientes and Nómina
                        // checked give "Origen = 'Clientes' Or Origen = 'Recibos de Nómina'".
                        FilterCheck = this.ClientescheckEdit.Checked ? "Origen = 'Clientes'" : "";
                        FilterCheck += this.ProveedorescheckEdit.Checked ? (string.IsNullOrEmpty(FilterCheck) ? "Origen = 'Proveedores'" : " Or Origen = 'Proveedores'") : "";
                        FilterCheck += this.NominacheckEdit.Checked ? (string.IsNullOrEmpty(FilterCheck) ? "Origen = 'Recibos de Nómina'" : " Or Origen = 'Recibos de Nómina'") : "";
                        FilterCheck += this.NoEncontradocheckEdit.Checked ? (string.IsNullOrEmpty(FilterCheck) ? "Origen = 'Indefinido'" : " Or Origen = 'Indefinido'") : "";
                        // With every box unchecked the term falls back to Origen = '', which keeps
                        // only rows whose Origen is an empty string instead of removing the origin
                        // condition.
                        FilterCheck += string.IsNullOrEmpty(FilterCheck) ? "Origen = ''" : "";                        
                        // These expressions are the same ones getResumenRadioGroup sends with
                        // SETFILTER. Index 3 and any other index add no status condition.
                        switch (ResumenradioGroup.SelectedIndex)
                        {
                            case 0://correctos
                                // Because of the or, any row with a company status passes, whether
                                // or not that status equals the SAT status.
                                FilterRadio = "ESTATUSSAT = ESTATUSEMPRESA or ESTATUSEMPRESA is not null";
                                break;
                            case 1://Solo tiene el SAT
                                FilterRadio = "ESTATUSSAT is not null AND ESTATUSEMPRESA is null";
                                break;
                            case 2://Solo la tiene la empresa
                                FilterRadio = "ESTATUSSAT is null AND ESTATUSEMPRESA is null";
                                break;
                            case 3://Todos
                                FilterRadio = "";
                                break;
                            default:
                                FilterRadio = "";
                                break;
                        }
                        // The origin term is put in parentheses only when a status term follows,
                        // and the two are joined with AND. For example, Clientes checked with
                        // index 1 gives "(Origen = 'Clientes') AND (ESTATUSSAT is not null AND
                        // ESTATUSEMPRESA is null)", while index 3 gives just "Origen =
                        // 'Clientes'".
                        string result = string.IsNullOrWhiteSpace(FilterRadio) ? FilterCheck : string.Format("({0})", FilterCheck);
                        result += string.IsNullOrWhiteSpace(result) ? (string.IsNullOrWhiteSpace(FilterRadio) ? "" : string.Format("({0})", FilterRadio)) : (string.IsNullOrWhiteSpace(FilterRadio) ? "" : string.Format(" AND ({0})", FilterRadio));
                        dv.RowFilter = result;
                        // GetTotals reads the bound table, not this view, so the counts follow
                        // only the origin boxes, not the radio choice.
                        this.GetTotals();
                    }
                }                
            }
            catch 
            {
            }
            finally
            {
                // Re-enabled here on every path, including after a swallowed error.
                bEnableEvents = true;
                this.Cursor = Cursors.Default;
            }
        }

        private void gridView1_CustomRowFilter(object sender, DevExpress.XtraGrid.Views.Base.RowFilterEventArgs e)
        {
           
        }

        /// <summary>
        /// Saves the grid layout under the form's Name unless a failed LoadCFDIs cleared
        /// SaveLayout, so a layout from a failed load does not replace the stored one. Errors while
        /// saving are ignored, and the form closes anyway.
        /// </summary>
        private void CfdiAuditForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                if (this.SaveLayout)
                {
                    //Guardar los datos del Grid
                    this.SetProgramMessage("Guardando el layout del grid principal...");
                    new CLS_xtraGridControl().SaveDevexpressLayout(this.Name, null, this.gridView1);
                }
            }
            catch { }
            finally
            {
                this.SetProgramMessage(string.Empty);
            }
        }

        public int SesionId { get; set; }

        #region "CallBack"
        /// <summary>
        /// Central step handler. Every worker reports through FireEvent, and this switch on
        /// StepCustom does the UI work for that step; a null Response and unknown steps are
        /// ignored. The WAITGRID and WAITIMPORT steps clear bEnableEvents, while NOWAITGRID and
        /// FINALLY set it again. A worker must therefore end with FINALLY, or the form's handlers
        /// stay blocked.
        /// </summary>
        private void EventCallBackGral(object sender, LORVAVEX.PROCNASA.BackgroundTask.CLS_BackgroundResponse e)
        {
            if (e.Response == null)
                return;

            switch (e.Response.StepCustom)
            { 
                #region "LOADGRID"
                // Binds the table straight to the grid control. A null TableValue clears the grid,
                // which LoadCFDIs does before each query.
                case "LOADGRID": this.gridControl1.DataSource = e.Response.TableValue;
                break;
                #endregion
                #region "WAITGRID"
                // Blocks event handlers while the marquee splash shows the supplied text. DoEvents
                // lets the splash paint before the step returns.
                case "WAITGRID":
                    this.bEnableEvents = false;
                    Splash.Show("Espere un momento", e.Response.StrValue);
                    Application.DoEvents();break;
                #endregion
                #region "WAITIMPORT"
                // Used by the import worker. Only the FINALLY step undoes the blocked handlers and
                // the wait cursor.
                case "WAITIMPORT":
                    this.bEnableEvents = false;
                    this.Cursor = Cursors.WaitCursor;break;
                #endregion
                #region "PROGRESS"
                case "PROGRESS":
                    LoadingSplash.Show("Importando información", "Espere por favor...");
                    // The percentage is the first entry times 100 divided by the second, in
                    // integer arithmetic. For example, progress 7 of 20 gives 700 / 20 = 35.
                    // Callers fire this step only when their total is above zero. Show is called
                    // on every step, and the progress splash stays up until FINALLY.
                    LoadingSplash.SetProgressValue((Convert.ToInt32(e.Response.DictionaryList[0].Value) * 100) / Convert.ToInt32(e.Response.DictionaryList[1].Value));
                    break;
                #endregion
                #region "NOWAITGRID"
                case "NOWAITGRID":
                    this.bEnableEvents = true;
                    Splash.Hide();break;
                #endregion
                #region "PROGRAMMESSAGE"
                case "PROGRAMMESSAGE": this.SetProgramMessage(e.Response.MssgGral);
                break;
                #endregion
                #region "SHOWMSSG"
                // Puts MssgGral both in the status area and in a modal box.
                case "SHOWMSSG":
                    this.SetProgramMessage(e.Response.MssgGral);
                    MessageBox.Show(e.Response.MssgGral, "Información", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    break;
                #endregion
                #region "GETTOTALS"
                // Recounts on the UI thread after a load or a filter change.
                case "GETTOTALS":this.GetTotals();            
                break;
                #endregion
                #region "GETDATAVIEW"
                case "GETDATAVIEW": this.dtRadioOption = (DataView)e.Response.Obj;        
                break;
                #endregion
                #region "SETFILTER"
                // Applies the same origin-plus-status combination as
                // OrigencheckEdit_CheckedChanged, but takes the status expression from StrValue
                // and sets it on dtRadioOption. It then collapses all groups, so the regrouped
                // result starts folded.
                case "SETFILTER":
                    //Primero se hacen los filtros de origen y después por el radiogroup
                    //Para origen
                    string FilterCheck = string.Empty;
                    string FilterRadio = string.Empty;
                    FilterCheck = this.ClientescheckEdit.Checked ? "Origen = 'Clientes'" : "";
                    FilterCheck += this.ProveedorescheckEdit.Checked ? (string.IsNullOrEmpty(FilterCheck) ? "Origen = 'Proveedores'" : " Or Origen = 'Proveedores'") : "";
                    FilterCheck += this.NominacheckEdit.Checked ? (string.IsNullOrEmpty(FilterCheck) ? "Origen = 'Recibos de Nómina'" : " Or Origen = 'Recibos de Nómina'") : "";
                    FilterCheck += this.NoEncontradocheckEdit.Checked ? (string.IsNullOrEmpty(FilterCheck) ? "Origen = 'Indefinido'" : " Or Origen = 'Indefinido'") : "";
                    FilterCheck += string.IsNullOrEmpty(FilterCheck) ? "Origen = ''" : "";                    
                    FilterRadio = e.Response.StrValue;
                    string result = string.IsNullOrWhiteSpace(FilterRadio) ? FilterCheck : string.Format("({0})", FilterCheck);
                    result += string.IsNullOrWhiteSpace(result) ? (string.IsNullOrWhiteSpace(FilterRadio) ? "" : string.Format("({0})", FilterRadio)) : (string.IsNullOrWhiteSpace(FilterRadio) ? "" : string.Format(" AND ({0})", FilterRadio));
                    this.dtRadioOption.RowFilter = result;
                    this.gridView1.CollapseAllGroups();
                    break;
                #endregion                    
                #region "ERROR"
                case "ERROR":
                    // Shows StrValue, not MssgGral, in a modal box and leaves the status area
                    // untouched.
                    MessageBox.Show(e.Response.StrValue, "Información", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    break;
                #endregion
                #region "MESSAGEWAIT"
                // Changes the caption of the marquee splash; the import worker fires it before the
                // bulk copy.
                case "MESSAGEWAIT": this.Splash.SetCaption(e.Response.StrValue);
                break;
                #endregion
                #region "SHOWMESSAGEWAIT"
                case "SHOWMESSAGEWAIT": 
                    this.Splash.Show(e.Response.StrValue, "Espere por favor...");
                    Application.DoEvents();
                    break;
                #endregion
                #region "NOMESSAGEWAIT"
                case "NOMESSAGEWAIT": this.Splash.Hide();
                break;
                #endregion
                #region "CONFIGBUTTONS"
                // Enables Send to ContaNET only when the last load returned rows; LoadCFDIs
                // disables it at the start of each load.
                case "CONFIGBUTTONS": this.Send2ContaNETbarButtonItem.Enabled = e.Response.BoolValue;
                break;
                #endregion
                #region "BUILDGRIDLAYOUT"
                // Upper-cases the incoming table's column names and adds a visible grid column,
                // captioned from the table, for each one the grid lacks. Unlike the columns
                // LoadCFDIs adds, these are visible, and the table itself is not bound here.
                case "BUILDGRIDLAYOUT":
                    DataTable dt = e.Response.TableValue;
                    if (dt != null && dt.Columns.Count > 0)
                    {
                        foreach (DataColumn c in dt.Columns)
                        {
                            c.ColumnName = c.ColumnName.ToUpper().TrimEnd();
                        }
                    }

                    foreach (DataColumn column in dt.Columns)
                    {
                        if (this.gridView1.Columns.ColumnByFieldName(column.ColumnName.ToUpper().Trim()) == null)
                        {
                            DevExpress.XtraGrid.Columns.GridColumn col = new DevExpress.XtraGrid.Columns.GridColumn();
                            col.FieldName = column.ColumnName;
                            col.Caption = column.Caption;
                            col.Visible = true;
                            this.gridView1.Columns.Add(col);
                        }
                    }
                    break;
                #endregion
                #region "RESTOREGRIDLAYOUT"
                // Restores the layout saved under the form's Name; any failure is ignored and the
                // current layout stays.
                case "RESTOREGRIDLAYOUT":
                    try
                    {
                        new CLS_xtraGridControl().RestoreDevexpressLayout(this.Name, null, this.gridView1);
                    }
                    catch { }
                    break;
                #endregion
                #region "SHOWRESULTKEYS"
                // Reads the period from the editors on the UI thread and runs showResultKey
                // synchronously here.
                case "SHOWRESULTKEYS":
                    int anio = Convert.ToInt32(this.AnioSpinEdit.EditValue);
                    string mes = Convert.ToString(this.MonthComboBoxEdit.SelectedIndex + 1);
                    showResultKey(anio, mes);
                    break;
                #endregion
                #region "FINALLY"
                // Closing step for every worker: re-enables handlers, hides both splashes, and
                // resets the cursor and the status text.
                case "FINALLY":
                    bEnableEvents = true;
                    this.Splash.Hide();
                    this.LoadingSplash.Hide();
                    this.Cursor = Cursors.Default;
                    this.SetProgramMessage("");
                    break;
                    #endregion
            }
        }
        #endregion

        #endregion

        #region "Functions And Subs"
        /// <summary>
        /// Puts the current year and month into the period editors. The month index is the month
        /// minus one, so July gives index 6.
        /// </summary>
        private void loadActualDate()
        {
            AnioSpinEdit.EditValue = DateTime.Now.Year;
            MonthComboBoxEdit.SelectedIndex = DateTime.Now.Month - 1;
            bEnableEvents = true;
            bEnableEvents = false;
        }
        #endregion 
        /// <summary>
        /// Loads the audit table for one year and month from the stored procedure. It is run from a
        /// worker (search) and directly at load. UI work goes through FireEvent steps or Invoke.
        /// </summary>
        private void LoadCFDIs(int anio, int mes, string _origen, string TipoFecha )
        {
            try
            {
                // Checked again here because this method also runs from the search button, not
                // only from the load handler.
                string alert = LORVAVEX.MINETRA.Satelites.Facturak.MOD_Funciones.GetSatelliteAlert(LORVAVEX.PROCNASA.GLOBAL.CONFIG.SystemConnectionString, "AuditaNET");
                if (!string.IsNullOrWhiteSpace(alert))
                    throw new Exception(alert);
                this.CallBack.FireEvent(new LORVAVEX.PROCNASA.BackgroundTask.CLS_BackgroundResponseInfo() { StepCustom = "PROGRAMMESSAGE", MssgGral = "Obteniendo los datos de comprobantes..." });
                // The grid is unbound and the send button disabled before the query, so nothing
                // from the previous period stays usable while it runs.
                this.CallBack.FireEvent(new LORVAVEX.PROCNASA.BackgroundTask.CLS_BackgroundResponseInfo() { StepCustom = "LOADGRID", TableValue = null });
                this.CallBack.FireEvent(new LORVAVEX.PROCNASA.BackgroundTask.CLS_BackgroundResponseInfo() { StepCustom = "WAITGRID", StrValue = "Obteniendo los datos de comprobantes..." });
                this.CallBack.FireEvent(new LORVAVEX.PROCNASA.BackgroundTask.CLS_BackgroundResponseInfo() { StepCustom = "CONFIGBUTTONS", BoolValue = false });

                //Construye el grid desde un store
                System.Collections.Hashtable HT = new System.Collections.Hashtable();
                HT.Add("@ANIO", anio);
                HT.Add("@MES", mes);
                // The flag is 1 only for the exact text "Fecha de Timbrado". Both shown callers
                // pass "Fecha de Facturación", so it is 0. @ORIGEN carries the quoted list from
                // the hidden label, for example "'Clientes','Proveedores'".
                HT.Add("@PORFECHATIMBRADO", TipoFecha == "Fecha de Timbrado" ? 1 : 0);
                HT.Add("@ORIGEN", _origen);

                DataTable dt = LORVAVEX.PROCNASA.DataAccess.SqlHelper.GetTableFromStoredProcedure("usp_RPT_Contanet_Auditoria_ContaNETvsAuditaNET_New", HT, LORVAVEX.PROCNASA.GLOBAL.CONFIG.SystemConnectionString, 900000);

                if (dt != null && dt.Columns.Count > 0)
                {
                    foreach (DataColumn c in dt.Columns)
                    {
                        // Upper-cases and end-trims each column name so that designer columns,
                        // filter strings and Columns lookups agree. For example, "Poliza " becomes
                        // "POLIZA".
                        c.ColumnName = c.ColumnName.ToUpper().TrimEnd();

                        // WinForms controls belong to the UI thread, so each check-and-add is
                        // marshalled with Invoke. On the UI thread itself, as during form load,
                        // Invoke runs the delegate directly. Columns the grid lacks are added
                        // hidden, so a restored layout or the user can show them.
                        this.Invoke((MethodInvoker)(() =>
                        {
                            if (this.gridView1.Columns.ColumnByFieldName(c.ColumnName.ToUpper().Trim()) == null)
                            {
                                DevExpress.XtraGrid.Columns.GridColumn col = new DevExpress.XtraGrid.Columns.GridColumn();
                                col.FieldName = c.ColumnName;
                                col.Caption = c.Caption;
                                col.Visible = false;
                                this.gridView1.Columns.Add(col);
                            }
                        }));
                    }
                }

                // An empty result leaves Send to ContaNET disabled.
                if (dt != null && dt.Rows.Count > 0)
                {
                    this.CallBack.FireEvent(new LORVAVEX.PROCNASA.BackgroundTask.CLS_BackgroundResponseInfo() { StepCustom = "CONFIGBUTTONS", BoolValue = true });
                }

                // Binding happens after the columns exist, and the layout is restored only after
                // binding and totals.
                this.CallBack.FireEvent(new LORVAVEX.PROCNASA.BackgroundTask.CLS_BackgroundResponseInfo() { StepCustom = "LOADGRID", TableValue = dt });

                this.CallBack.FireEvent(new LORVAVEX.PROCNASA.BackgroundTask.CLS_BackgroundResponseInfo() { StepCustom = "NOWAITGRID" });
                this.CallBack.FireEvent(new LORVAVEX.PROCNASA.BackgroundTask.CLS_BackgroundResponseInfo() { StepCustom = "GETTOTALS" });                
                this.CallBack.FireEvent(new LORVAVEX.PROCNASA.BackgroundTask.CLS_BackgroundResponseInfo() { StepCustom = "RESTOREGRIDLAYOUT" });

                //Verificamos que no existan UUIDs que debieron asignarse a las pólizas.
                if (!PolizasSAT_BAL.isKeyProcessed(anio, mes))
                {
                    this.CallBack.FireEvent(new LORVAVEX.PROCNASA.BackgroundTask.CLS_BackgroundResponseInfo() { StepCustom = "SHOWMSSG", MssgGral = "Aun no se ha ejecutado el proceso de relación automática por llave." });
                }
                // Collects the UUIDs that have a SAT status but no company status. Distinct on the
                // anonymous type compares by value, so rows with UUIDs A, A and B yield two
                // entries. A null dt makes this line throw, which the catch reports and which also
                // turns off layout saving.
                var Lista_UUIdS_SinRelacionar = dt.Select("ESTATUSSAT is not NULL and ESTATUSEMPRESA is NULL").AsEnumerable().Select(row => new { UUID = row.Field<string>("UUID") }).Distinct();
                DataTable dtUUIDsSinAsignar = new DataTable();
                dtUUIDsSinAsignar.Columns.Add("UUID");
                DataRow drAsigUUID = null;
                foreach (var UUID in Lista_UUIdS_SinRelacionar.ToList())
                {
                    drAsigUUID = dtUUIDsSinAsignar.NewRow();
                    drAsigUUID["UUID"] = UUID.UUID;
                    dtUUIDsSinAsignar.Rows.Add(drAsigUUID);
                }
                if (dtUUIDsSinAsignar != null && dtUUIDsSinAsignar.Rows.Count > 0)
                {
                    // The import state of the period is checked only when at least one such UUID
                    // exists.
                    if (!PolizasSAT_BAL.isAllImported(anio ,mes,dtUUIDsSinAsignar))
                    {
                        this.CallBack.FireEvent(new LORVAVEX.PROCNASA.BackgroundTask.CLS_BackgroundResponseInfo() { StepCustom = "SHOWMSSG", MssgGral = "Se encontró información de comprobantes no importada a ContaNET para su asignación."});
                    }
                }
            }
            catch (Exception ex)
            {
                // Keeps the stored layout from being overwritten when the form closes after a
                // failed load.
                this.SaveLayout = false;
                this.CallBack.FireEvent(new LORVAVEX.PROCNASA.BackgroundTask.CLS_BackgroundResponseInfo() { StepCustom = "SHOWMSSG", MssgGral = ex.Message });
            }
            finally
            {
                // Fired on success and on failure alike, ending the WAITGRID state.
                this.CallBack.FireEvent(new LORVAVEX.PROCNASA.BackgroundTask.CLS_BackgroundResponseInfo() { StepCustom = "FINALLY" });
            }
        }

        private void restoreFromStream(string resource, DevExpress.XtraGrid.Views.Grid.GridView view)
        {
            System.IO.Stream stream = new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(resource));
            stream.Seek(0, System.IO.SeekOrigin.Begin);
            view.RestoreLayoutFromStream(stream);
        }

        #region "Gral"
        private void GetTotals()
        {            
            DataTable dtSource = (DataTable)this.gridControl1.DataSource;
            if ((dtSource != null) && (dtSource.Rows.Count > 0))
            {                
                DataTable dtSourceFiltered = this.GetComprobantesFiltrados(dtSource);//Se aplican los filtros correspondientes
                // count(UUID) skips rows whose UUID is null, so such rows are left out of every
                // label.
                object objCorrectos = dtSourceFiltered.Compute("count(UUID)", "ESTATUSSAT = ESTATUSEMPRESA or ESTATUSEMPRESA is not NULL");
                if (objCorrectos != null && objCorrectos != DBNull.Value)
                    this.CorrectoslabelControl.Text = string.Format("{0:N0}", Convert.ToInt32(objCorrectos));

                object objSAT = dtSourceFiltered.Compute("Count(UUID)", "ESTATUSSAT is not NULL and ESTATUSEMPRESA is NULL");
                if (objSAT != null && objSAT != DBNull.Value)
                    this.SoloSATlabelControl.Text = string.Format("{0:N0}", Convert.ToInt32(objSAT));

                object objEmpresa = dtSourceFiltered.Compute("Count(UUID)", "ESTATUSSAT is NULL and ESTATUSEMPRESA is NULL");
                if (objEmpresa != null && objEmpresa != DBNull.Value)
                    this.SoloEmpresalabelControl.Text = string.Format("{0:N0}", Convert.ToInt32(objEmpresa));

                object objTodos = dtSourceFiltered.Compute("Count(UUID)", "");
                if (objTodos != null && objTodos != DBNull.Value)
                    this.TodoslabelControl.Text = string.Format("{0:N0}", Convert.ToInt32(objTodos));

                // The filtered copy is a separate table owned here, so it is disposed once
                // counted.
                dtSourceFiltered.Dispose();
            }
            else
            {
                this.CorrectoslabelControl.Text = string.Format("{0:N0}", Convert.ToInt32(0));
                this.SoloSATlabelControl.Text = string.Format("{0:N0}", Convert.ToInt32(0));
                this.SoloEmpresalabelControl.Text = string.Format("{0:N0}", Convert.ToInt32(0));
                this.TodoslabelControl.Text = string.Format("{0:N0}", Convert.ToInt32(0));
            }
        }
        #endregion

        #region Privates Functions

        private void LoadUserPermissions()
        {
            try
            {
                CLS_PERMISOS _Permission = new LORVAVEX.MINETRA.Satelites.Facturak.BusinessLayer.CLS_PermissionBAL().GetUserPermissionsOverAuditaNet();
                if (_Permission != null)
                {
                    //0 Clientes
                    if (!_Permission[0])
                    {
                        // Unchecking here raises CheckedChanged, which returns early because the
                        // load handler has cleared bEnableEvents.
                        this.ClientescheckEdit.Checked = false;
                        this.ClientescheckEdit.Enabled = false;
                    }
                    //1 Proveedores
                    if (!_Permission[1])
                    {
                        this.ProveedorescheckEdit.Checked = false;
                        this.ProveedorescheckEdit.Enabled = false;
                    }
                    //5 Nomina
                    if (!_Permission[5])
                    {
                        this.NominacheckEdit.Checked = false;
                        this.NominacheckEdit.Enabled = false;
                    }
                    //Cargamos las cadenas para la consuta
                    if (_Permission[0])
                        this.OrigenLabelControl.Text += this.OrigenLabelControl.Text != string.Empty ? ",'Clientes'" : "'Clientes'";
                    if (_Permission[1])
                        this.OrigenLabelControl.Text += this.OrigenLabelControl.Text != string.Empty ? ",'Proveedores'" : "'Proveedores'";
                    if (_Permission[5])
                        this.OrigenLabelControl.Text += this.OrigenLabelControl.Text != string.Empty ? ",'Recibos de Nómina'" : "'Recibos de Nómina'";
                }
            }
            catch (Exception ex) { MessageBox.Show(string.Format("LoadUserPermissions: {0}",ex.Message)); }
        }

        /// <summary>
        /// Returns a new table with the same schema, holding copies of the rows whose ORIGEN
        /// matches a checked box. They are appended in the order Clientes, Proveedores, nómina,
        /// Indefinido. Rows of unchecked origins and of any other origin value are left out, and
        /// with no box checked the result is empty. The source table is not changed; the caller
        /// owns the copy and disposes it.
        /// </summary>
        private DataTable GetComprobantesFiltrados(DataTable dtComprobantes)
        {
            // Clone copies the structure only; the rows are added below.
            DataTable dtComprobantesFiltered = dtComprobantes.Clone();//Se le agrego el estructura al nuevo datatble
            //Clientes
            if (this.ClientescheckEdit.Checked)
            {
                DataRow[] FilteredClientes = dtComprobantes.Select("ORIGEN = 'Clientes'");
                // CopyToDataTable with a target table appends copies into that table rather than
                // creating a new one; empty selections are skipped.
                if (FilteredClientes != null && FilteredClientes.Length > 0)
                    FilteredClientes.CopyToDataTable<DataRow>(dtComprobantesFiltered, LoadOption.PreserveChanges);
            }
            //Proveedores
            if(this.ProveedorescheckEdit.Checked)
            {
                DataRow[] FilteredProveedores = dtComprobantes.Select("ORIGEN = 'Proveedores'");
                if (FilteredProveedores != null && FilteredProveedores.Length > 0)
                    FilteredProveedores.CopyToDataTable<DataRow>(dtComprobantesFiltered, LoadOption.PreserveChanges);
            }
            //Nomina
            if(this.NominacheckEdit.Checked)
            {
                DataRow[] FilteredNomina = dtComprobantes.Select("ORIGEN = 'Recibos de Nómina'");
                if (FilteredNomina != null && FilteredNomina.Length > 0)
                    FilteredNomina.CopyToDataTable<DataRow>(dtComprobantesFiltered, LoadOption.PreserveChanges);
            }
            //Indefinido
            if (this.NoEncontradocheckEdit.Checked)
            {
                DataRow[] FilteredIndefinidos = dtComprobantes.Select("ORIGEN = 'Indefinido'");
                if (FilteredIndefinidos != null && FilteredIndefinidos.Length > 0)
                    FilteredIndefinidos.CopyToDataTable<DataRow>(dtComprobantesFiltered, LoadOption.PreserveChanges);
            }
            return dtComprobantesFiltered;
        }

        /// <summary>
        /// True until a load fails; read by CfdiAuditForm_FormClosing.
        /// </summary>
        private bool SaveLayout = true;
        /// <summary>
        /// Worker body for a radio change. It maps the index to a status expression, posts it as a
        /// SETFILTER step and then posts GETTOTALS, with the marquee splash shown meanwhile. Index
        /// 0 keeps any row with a company status, 1 keeps rows with only a SAT status, 2 keeps rows
        /// with neither, and 3 or above removes the status condition. When the view is null or its
        /// table is empty nothing is filtered, but FINALLY still fires to re-enable the handlers
        /// the caller disabled.
        /// </summary>
        private void getResumenRadioGroup(DataView dgvSource,int RadioButtonOption )
        {
            try
            {
                this.CallBack.FireEvent(new LORVAVEX.PROCNASA.BackgroundTask.CLS_BackgroundResponseInfo() { StepCustom = "PROGRAMMESSAGE", StrValue = "Guardando los datos modificados..." });
                if ((dgvSource != null) && (dgvSource.Table.Rows.Count > 0))
                {
                    this.CallBack.FireEvent(new LORVAVEX.PROCNASA.BackgroundTask.CLS_BackgroundResponseInfo() { StepCustom = "WAITGRID", StrValue = "Filtrando los datos..." });
                    switch (RadioButtonOption)
                    {
                        case 0://correctos
                            this.CallBack.FireEvent(new LORVAVEX.PROCNASA.BackgroundTask.CLS_BackgroundResponseInfo() { StepCustom = "SETFILTER", StrValue = "ESTATUSSAT = ESTATUSEMPRESA or ESTATUSEMPRESA is not null"});
                            break;
                        case 1://Solo tiene el SAT
                            this.CallBack.FireEvent(new LORVAVEX.PROCNASA.BackgroundTask.CLS_BackgroundResponseInfo() { StepCustom = "SETFILTER", StrValue = "ESTATUSSAT is not null AND ESTATUSEMPRESA is null"});
                            break;
                        case 2://Solo la tiene la empresa
                            this.CallBack.FireEvent(new LORVAVEX.PROCNASA.BackgroundTask.CLS_BackgroundResponseInfo() { StepCustom = "SETFILTER", StrValue = "ESTATUSSAT is null AND ESTATUSEMPRESA is null"});
                            break;
                        case 3://Todos
                            this.CallBack.FireEvent(new LORVAVEX.PROCNASA.BackgroundTask.CLS_BackgroundResponseInfo() { StepCustom = "SETFILTER", StrValue = "" });
                            break;
                        default:
                            this.CallBack.FireEvent(new LORVAVEX.PROCNASA.BackgroundTask.CLS_BackgroundResponseInfo() { StepCustom = "SETFILTER", StrValue = "" });
                            break;
                    }
                    this.CallBack.FireEvent(new LORVAVEX.PROCNASA.BackgroundTask.CLS_BackgroundResponseInfo() { StepCustom = "GETTOTALS" });
                }
            }
            catch (Exception ex)
            {
                this.CallBack.FireEvent(new LORVAVEX.PROCNASA.BackgroundTask.CLS_BackgroundResponseInfo() { StepCustom = "ERROR", StrValue = ex.Message + Environment.NewLine + ex.StackTrace});
            }
            finally
            {
                this.CallBack.FireEvent(new LORVAVEX.PROCNASA.BackgroundTask.CLS_BackgroundResponseInfo() { StepCustom = "FINALLY" });
            }
        }

        /// <summary>
        /// Opens the póliza of a double-clicked data row. The click must land in a row with a
        /// captioned column, and the row's POLIZA value must be non-empty; otherwise the user is
        /// told the UUID has no póliza. fullPolizaConsulta is called directly on the UI thread, and
        /// only when no worker is alive; otherwise the double-click does nothing.
        /// </summary>
        private void gridView1_DoubleClick(object sender, EventArgs e)
        {            
            if (!this.bEnableEvents)
                return;           
            try
            {
                DevExpress.Utils.DXMouseEventArgs mouseEventArgs = e as DevExpress.Utils.DXMouseEventArgs;
                // The hit test uses the mouse location; group rows have negative handles and are
                // skipped.
                GridHitInfo gridHitInfo = (sender as GridView).CalcHitInfo(mouseEventArgs.Location);
                if (gridHitInfo.RowHandle >= 0)
                {
                    if (gridHitInfo.InRow || gridHitInfo.InRowCell)
                    {
                        if (!string.IsNullOrWhiteSpace((gridHitInfo.Column == null ? string.Empty : gridHitInfo.Column.GetCaption()))) 
                        { 
                            if(gridView1.GetRowCellValue(gridHitInfo.RowHandle, this.gridView1.Columns["POLIZA"])!= DBNull.Value && !string.IsNullOrWhiteSpace(gridView1.GetRowCellValue(gridHitInfo.RowHandle, this.gridView1.Columns["POLIZA"]).ToString()))
                            {                                
                                int anio = Convert.ToInt32(this.AnioSpinEdit.EditValue);
                                // The month goes as unpadded text, for example "3";
                                // fullPolizaConsulta pads it where two digits are needed.
                                string mes = Convert.ToString(this.MonthComboBoxEdit.SelectedIndex + 1);
                                string NUMUNIDENPOL = gridView1.GetRowCellValue(gridHitInfo.RowHandle, this.gridView1.Columns["POLIZA"]).ToString();
                                if ((CallBack.ThreadToRun == null) || (!CallBack.ThreadToRun.IsAlive))
                                {
                                    this.fullPolizaConsulta(anio, mes, NUMUNIDENPOL);
                                }
                            }
                            else
                            {
                                throw new Exception("UUID no asignado a póliza");
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Informacion", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Loads the póliza lines for the period and póliza number, adds to each line the UUIDs
        /// assigned to it, and shows the result in a modal report form. For every distinct POLIZA
        /// and PARTIDA pair, each matching line receives the UUID_CFDI, CompNalRFC and
        /// CompNalMontoTot values of the assignments with the same NumUnIdenPol and NumUnIdenParti,
        /// joined with |. When the period has no assignments, the lines are shown unchanged.
        /// </summary>
        private void fullPolizaConsulta(int anio, string mes, string NUMUNIDENPOL)
        {
            try
            {
               
                this.CallBack.FireEvent(new LORVAVEX.PROCNASA.BackgroundTask.CLS_BackgroundResponseInfo() { StepCustom = "SHOWMESSAGEWAIT", StrValue = "Obteniendo información de poliza..." });
                PolizasSAT_BAL = new LORVAVEX.MINETRA.Satelites.ConteNET.ContaNetCore.BusinessLayer.CLS_PolizasSAT_BAL();
                DataTable dt = PolizasSAT_BAL.GetSimpleHelpTablePolizasbyNUMUNIDENPOL(mes, anio, NUMUNIDENPOL);
                DataTable dtUUidRelacionados = null;
                int Contador = 1;
                this.UUIDsSinAsignarBAL = new LORVAVEX.MINETRA.Satelites.ContaNET.ContaNetCore.BusinessLayer.Interfaces.LORVAVEX_PELRETIA.CLS_UUIDsSinAsignar_BAL();
                // The assignment lookup takes a two-digit month, so "3" becomes "03" while "11"
                // stays as it is; the póliza lookup above takes the month unpadded.
                dtUUidRelacionados = this.UUIDsSinAsignarBAL.GetSimpleHelpTableUUIDAsig(mes.Length == 1 ? string.Format("0{0}", mes) : mes, anio);
                this.CallBack.FireEvent(new LORVAVEX.PROCNASA.BackgroundTask.CLS_BackgroundResponseInfo() { StepCustom = "NOMESSAGEWAIT" });

                if (dtUUidRelacionados != null && dtUUidRelacionados.Rows.Count > 0)//Es asignaición
                {  
                    // POLIZA and PARTIDA must be int columns for Field<int> to read them.
                    var listPolAcum = dt.AsEnumerable().Select(row => new { POLIZA = row.Field<int>("POLIZA"), PARTIDA = row.Field<int>("PARTIDA") }).Distinct().ToList();
                    if (listPolAcum != null && listPolAcum.Count() > 0)
                    {
                        this.CallBack.FireEvent(new LORVAVEX.PROCNASA.BackgroundTask.CLS_BackgroundResponseInfo() { StepCustom = "PROGRESS", DictionaryList = new List<System.Collections.DictionaryEntry>() { new System.Collections.DictionaryEntry("Progreso", 0),new System.Collections.DictionaryEntry("Total", listPolAcum.Count()) } });
                        foreach (var polacum in listPolAcum)
                        {                            
                            this.CallBack.FireEvent(new LORVAVEX.PROCNASA.BackgroundTask.CLS_BackgroundResponseInfo() { StepCustom = "PROGRESS", DictionaryList = new List<System.Collections.DictionaryEntry>() { new System.Collections.DictionaryEntry("Progreso", Contador),new System.Collections.DictionaryEntry("Total", listPolAcum.Count()) } });
                            //Reemplazamos los valores en la tabla construida con la original (dt).
                            foreach (DataRow dr in dt.Select(string.Format("POLIZA = '{0}' AND PARTIDA='{1}'", polacum.POLIZA, polacum.PARTIDA)))
                            {
                                foreach (DataRow dr2 in dtUUidRelacionados.Select(string.Format("{0} = '{1}' AND NumUnIdenParti='{2}'", "NumUnIdenPol", dr["POLIZA"].ToString().Trim(), dr["PARTIDA"].ToString().Trim())))
                                {
                                    string UUID_CFDI = dr2["UUID_CFDI"].ToString().Trim();
                                    //Antes de añadir el UUID nuevo a la variable para mostrarse en el nuevo Grid checamos que no exista ya en la variable String.
                                    if (dt.Select(string.Format("{0} LIKE '%{1}%' AND {2} = '{3}' AND {4} = '{5}'", "[UUID CompNal]", dr2["UUID_CFDI"].ToString().Trim(), "POLIZA", dr2["NumUnIdenPol"].ToString(), "PARTIDA", dr2["NumUnIdenParti"].ToString())).Count() == 0 && UUID_CFDI.Trim() != string.Empty)
                                    {
                                        string UUIDCOMPNAl = (dr["UUID CompNal"].ToString().Trim() + (string.IsNullOrWhiteSpace(dr["UUID CompNal"].ToString().Trim()) ? "" : "|") + dr2["UUID_CFDI"].ToString().Trim());//El XML del comprobante nacional relacionado a la partida
                                        dr["UUID CompNal"] = UUIDCOMPNAl;
                                        string RFCOMPNAl = (dr["RFC CompNal"].ToString().Trim() + (string.IsNullOrWhiteSpace(dr["RFC CompNal"].ToString().Trim()) ? "" : "|") + dr2["CompNalRFC"].ToString().Trim());
                                        dr["RFC CompNal"] = RFCOMPNAl;
                                        string TotalOMPNAl = (dr["MontoTotal CompNal"].ToString().Trim() + (string.IsNullOrWhiteSpace(dr["MontoTotal CompNal"].ToString().Trim()) ? "" : "|") + dr2["CompNalMontoTot"].ToString().Trim());
                                        dr["MontoTotal CompNal"] = TotalOMPNAl;
                                    }
                                }
                                Contador++;//Agregar 1 al valor con que va el contador para realizar el progreso
                            }
                        }
                    }
                }

                // The report form is modal and disposed when it closes; PolizasReport is turned
                // off for this view.
                using (var frmEFS = new AuxiliarFoliosReportForm())
                {
                    frmEFS.Text = string.Format("Póliza [{0}]", NUMUNIDENPOL);
                    frmEFS.DataSourceReport = dt;
                    frmEFS.PolizasReport = false;
                    frmEFS.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                this.CallBack.FireEvent(new LORVAVEX.PROCNASA.BackgroundTask.CLS_BackgroundResponseInfo() { StepCustom = "ERROR", StrValue = ex.Message + Environment.NewLine + ex.Message });
            }
            finally
            {
                this.CallBack.FireEvent(new LORVAVEX.PROCNASA.BackgroundTask.CLS_BackgroundResponseInfo() { StepCustom = "FINALLY" });
            }
        }

        /// <summary>
        /// Shows the key-matching results for the period in the report form. Stored results are
        /// requested first. When there are none, the call is repeated with the last flag set, and
        /// the title changes from Resultados to Previsualización. With no rows either way an ERROR
        /// step shows a message, and FINALLY always ends the wait state.
        /// </summary>
        private void showResultKey(int anio, string mes)
        {
            try
            {

                this.CallBack.FireEvent(new LORVAVEX.PROCNASA.BackgroundTask.CLS_BackgroundResponseInfo() { StepCustom = "SHOWMESSAGEWAIT", StrValue = "Obteniendo información de poliza..." });
                PolizasSAT_BAL = new LORVAVEX.MINETRA.Satelites.ConteNET.ContaNetCore.BusinessLayer.CLS_PolizasSAT_BAL();
                DataTable dt = PolizasSAT_BAL.GetResultsForKeys(anio,mes,true,false);
                string gridText = string.Format("Resultados del Reemplazo [Año:{0} Mes:{1}]", anio, mes);
                if (dt == null || dt.Rows.Count <= 0)
                {
                    gridText=string.Format("Previsualización de Reemplazo [Año:{0} Mes:{1}]", anio, mes);
                    dt = PolizasSAT_BAL.GetResultsForKeys(anio, mes, true, true);
                }
                if (dt != null && dt.Rows.Count > 0)
                {
                    this.CallBack.FireEvent(new LORVAVEX.PROCNASA.BackgroundTask.CLS_BackgroundResponseInfo() { StepCustom = "NOMESSAGEWAIT" });
                    using (var frmEFS = new AuxiliarFoliosReportForm())
                    {
                        frmEFS.Text = gridText;
                        frmEFS.DataSourceReport = dt;
                        frmEFS.PolizasReport = false;
                        frmEFS.ShowDialog();
                    }
                }
                else
                {
                    this.CallBack.FireEvent(new LORVAVEX.PROCNASA.BackgroundTask.CLS_BackgroundResponseInfo() { StepCustom = "ERROR", StrValue ="No se encontró información de llave reemplazada en el periodo seleccionado."});
                }
                
            }
            catch (Exception ex)
            {
                this.CallBack.FireEvent(new LORVAVEX.PROCNASA.BackgroundTask.CLS_BackgroundResponseInfo() { StepCustom = "ERROR", StrValue = ex.Message + Environment.NewLine + ex.Message });
            }
            finally
            {
                this.CallBack.FireEvent(new LORVAVEX.PROCNASA.BackgroundTask.CLS_BackgroundResponseInfo() { StepCustom = "FINALLY" });
            }
        }
        #region "Importar CFDIs de SAT y Empresa"        
        /// <summary>
        /// Worker body for Send to ContaNET. It copies the UUIDs that have a SAT status but no
        /// company status into the book ContanetAMR_UUIDsSob. Rows that ExistsComprobanteById
        /// already finds for the period are skipped. The new rows are bulk-copied into the book's
        /// header table, UpdateBulk is called, and the number added is reported. WAITIMPORT blocks
        /// handlers at the start and FINALLY restores them, also on the early return when the grid
        /// is empty.
        /// </summary>
        private void ImportCompulsaAuditaNETvsContaNET()
        {
            // Returning here happens before WAITIMPORT and before the try, so no FINALLY step
            // follows.
            if (!bEnableEvents)
                return;

           
            this.CallBack.FireEvent(new LORVAVEX.PROCNASA.BackgroundTask.CLS_BackgroundResponseInfo() { StepCustom = "WAITIMPORT" });         
            try
            {
                this.SetProgramMessage("Intentando importar información a ContaNET...");
                

                // Reads the whole bound table, so the current row filter and the origin boxes do
                // not limit what is imported.
                DataTable dtUUIDsSinRelacionar = (DataTable)this.gridControl1.DataSource;
                if (dtUUIDsSinRelacionar == null || dtUUIDsSinRelacionar.Rows.Count <= 0)
                {
                    MessageBox.Show("No se pudo cargar la información necesaria.", "Información", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                
                this.UUIDsSinAsignarBAL = new LORVAVEX.MINETRA.Satelites.ContaNET.ContaNetCore.BusinessLayer.Interfaces.LORVAVEX_PELRETIA.CLS_UUIDsSinAsignar_BAL();
                CLS_BookDataset bookDataSet = null;                
                bookDataSet = new CLS_BookDataset("ContanetAMR_UUIDsSob", "0>1");

                
                CLS_MAESTRA maestra = new CLS_MAESTRA();
                maestra.ConnectionString = CONFIG.SystemConnectionString;
                // The book's Id becomes the CVE_BLOQ of every new row, and the header table name
                // for the bulk copy also comes from the book definition.
                int IdContanetAMR_UUIDsSob = new CLS_Book().GetBook("ContanetAMR_UUIDsSob").Id;
                string cveBlqContanetAMR_UUIDsSob = IdContanetAMR_UUIDsSob.ToString();
                string fecha = DateTime.Now.ToString();
                int anio = Convert.ToInt32(this.AnioSpinEdit.EditValue);
                string mes = Convert.ToString(this.MonthComboBoxEdit.SelectedIndex + 1);
                string headerTableName = maestra.GetHeaderTableName("ContanetAMR_UUIDsSob");


                DataRow[] drsUUIDSinAsignarAudita = dtUUIDsSinRelacionar.Select("ESTATUSSAT is not NULL and ESTATUSEMPRESA is NULL");
                int UUIDsAdded = 0;
                int Contador = 1;
                if(drsUUIDSinAsignarAudita!=null && drsUUIDSinAsignarAudita.Length > 0)
                {
                    this.CallBack.FireEvent(new LORVAVEX.PROCNASA.BackgroundTask.CLS_BackgroundResponseInfo() { StepCustom = "PROGRESS", DictionaryList = new List<System.Collections.DictionaryEntry>() { new System.Collections.DictionaryEntry("Progreso", 0),new System.Collections.DictionaryEntry("Total", drsUUIDSinAsignarAudita.Count()) } });
                    foreach (DataRow drUUIDsinAsignar in drsUUIDSinAsignarAudita)
                    {
                        this.CallBack.FireEvent(new LORVAVEX.PROCNASA.BackgroundTask.CLS_BackgroundResponseInfo() { StepCustom = "PROGRESS", DictionaryList = new List<System.Collections.DictionaryEntry>() { new System.Collections.DictionaryEntry("Progreso", Contador),new System.Collections.DictionaryEntry("Total", drsUUIDSinAsignarAudita.Count()) } });
                        // Each UUID is checked individually against ContaNET for the year and
                        // month, so a repeated import adds only the UUIDs still missing.
                        if (!this.UUIDsSinAsignarBAL.ExistsComprobanteById(drUUIDsinAsignar["UUID"].ToString(), anio, Convert.ToInt32(mes)))
                        {
                            Application.DoEvents();
                            DataRow headerRow = null;
                            headerRow = bookDataSet.HeaderTable.NewRow();
                            // A failure while filling a field leaves that field and the later ones
                            // unset; the row is still added and counted.
                            try
                            {
                                headerRow["CVE_BLOQ"] = cveBlqContanetAMR_UUIDsSob;
                                headerRow["NUM_DOC"] = 0;
                                headerRow["FHA_ALTA"] = fecha;
                                headerRow["USUARIO"] = "LORVAVEX";
                                headerRow["UUID_CFDI"] = drUUIDsinAsignar["UUID"].ToString().Trim();
                                headerRow["CompNalRFC"] = drUUIDsinAsignar["RFC"].ToString().Trim();
                                headerRow["MesPeriodo"] = mes;
                                headerRow["Fecha"] = drUUIDsinAsignar["FechaFacturacion"].ToString().Trim();
                                // The total is stored as an absolute value, with a blank becoming
                                // 0. For example, "-1500.50" is stored as 1500.5.
                                headerRow["CompNalMontoTot"] = Math.Abs(Convert.ToDouble(string.IsNullOrEmpty(drUUIDsinAsignar["Total"].ToString().Trim()) ? "0" : drUUIDsinAsignar["Total"].ToString().Trim()));
                                headerRow["AnioPeriodo"] = anio;
                                headerRow["Serie"] = drUUIDsinAsignar["Serie"].ToString().Trim();
                                headerRow["Folio"] = drUUIDsinAsignar["Folio"].ToString().Trim();
                                headerRow["TipoDoc"] = drUUIDsinAsignar["TipoComprobante"].ToString().Trim();
                                headerRow["OrigenDoc"] = drUUIDsinAsignar["Origen"].ToString().Trim();
                                headerRow["OrigenInfo"] = "AuditaNET";
                            }
                            catch (Exception)
                            {
                            }                       
                            //Añadir el registro a la tabla
                            bookDataSet.HeaderTable.Rows.Add(headerRow);
                            UUIDsAdded++;
                        }
                        Contador++;
                    }
                    this.SetProgramMessage("Guardando información");
                    this.CallBack.FireEvent(new LORVAVEX.PROCNASA.BackgroundTask.CLS_BackgroundResponseInfo() { StepCustom = "MESSAGEWAIT", StrValue = "Guardando información" });
                    //Guardamos definitivamente el registro con la fecha actualizada
                    using (SqlBulkCopy bulkMaestra = new SqlBulkCopy(CONFIG.SystemConnectionString))
                    {
                        bulkMaestra.DestinationTableName = headerTableName;
                        bulkMaestra.BatchSize = 300;
                        bulkMaestra.BulkCopyTimeout = 9999;
                        bulkMaestra.WriteToServer(bookDataSet.HeaderTable);
                        bulkMaestra.Close();
                    }
                    this.PolizasSAT_BAL.UpdateBulk("ContanetAMR_UUIDsSob");
                    this.SetProgramMessage(string.Empty);
                    // The last progress step reports total of total, which shows as 100.
                    this.CallBack.FireEvent(new LORVAVEX.PROCNASA.BackgroundTask.CLS_BackgroundResponseInfo() { StepCustom = "PROGRESS",  DictionaryList = new List<System.Collections.DictionaryEntry>() { new System.Collections.DictionaryEntry("Progreso", drsUUIDSinAsignarAudita.Count()),new System.Collections.DictionaryEntry("Total", drsUUIDSinAsignarAudita.Count()) } });
                }

                //Mensaje final avisando si la información ya se añadió
                MessageBox.Show(string.Format("Se importaron [{0}] UUIDs a la ventana de Asignación de UUIDs", UUIDsAdded), "Información", MessageBoxButtons.OK, MessageBoxIcon.Information);

            }
            catch (Exception ex)
            {
                this.CallBack.FireEvent(new LORVAVEX.PROCNASA.BackgroundTask.CLS_BackgroundResponseInfo() { StepCustom = "ERROR", StrValue = ex.Message + Environment.NewLine + ex.Message });
            }
            finally
            {
                this.CallBack.FireEvent(new LORVAVEX.PROCNASA.BackgroundTask.CLS_BackgroundResponseInfo() { StepCustom = "FINALLY" });
            } 
        }
        private int GetNumMonth(string Mes)
        {
            int MesNumerico = 0;
            switch (Mes)
            {
                case "Enero": MesNumerico = 1;break;
                case "Febrero": MesNumerico = 2;break;
                case "Marzo": MesNumerico = 3;break;
                case "Abril": MesNumerico = 4;break;
                case "Mayo": MesNumerico = 5;break;
                case "Junio": MesNumerico = 6;break;
                case "Julio": MesNumerico = 7;break;
                case "Agosto": MesNumerico = 8;break;
                case "Septiembre": MesNumerico = 9;break;
                case "Octubre": MesNumerico = 10;break;
                case "Noviembre": MesNumerico = 11;break;
                case "Diciembre": MesNumerico = 12;break;
            }
            return MesNumerico;
        }
        #endregion

        #endregion

        /// <summary>
        /// Opens the assignment form for the same period with automatic search on. The year goes as
        /// the editor's text and the month as the unpadded index plus one.
        /// </summary>
        private void AsigManUUIDbarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                using (var frm = new AssignUUIDsForm())
                {
                    frm.autosearch = true;
                    frm.AnioGlb = this.AnioSpinEdit.EditValue.ToString();
                    frm.MesGlb = Convert.ToString(this.MonthComboBoxEdit.SelectedIndex + 1);
                    frm.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Información", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        public bool m_IsCancelledVisible { get; set; }

        /// <summary>
        /// After confirmation, runs the business object's asignarPorKEY for the period on a worker
        /// and passes CallBack so that method can post steps; the form itself fires no step around
        /// it. Ignored while another worker is alive.
        /// </summary>
        private void RelaAutomabarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            int Ejercicio;
            int Periodo;
            try
            {
                if ((CallBack.ThreadToRun == null) || (!CallBack.ThreadToRun.IsAlive))                
                {
                    if (MessageBox.Show(string.Format("¿Desea ejecutar el proceso de relación automática?", new object[0]), "Seleccione una opción", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {                        
                        this.SetProgramMessage("Importando infomación...");
                        Ejercicio = Convert.ToInt32(this.AnioSpinEdit.EditValue);
                        Periodo = Convert.ToInt32(this.MonthComboBoxEdit.SelectedIndex + 1);
                        Application.DoEvents();
                        this.CallBack.RunMethod(new System.Threading.Thread(() => this.PolizasSAT_BAL.asignarPorKEY(Ejercicio, Periodo,this.CallBack)));
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }            
        }

        /// <summary>
        /// After confirmation, starts ImportCompulsaAuditaNETvsContaNET on a worker, unless another
        /// worker is alive.
        /// </summary>
        private void Send2ContaNETbarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                if ((CallBack.ThreadToRun == null) || (!CallBack.ThreadToRun.IsAlive))
                {
                    if (MessageBox.Show(string.Format("¿Desea importar a ContaNET los UUIDs faltantes?", new object[0]), "Seleccione una opción", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        this.SetProgramMessage("Importando infomación...");
                        Application.DoEvents();
                        this.CallBack.RunMethod(new System.Threading.Thread(() => this.ImportCompulsaAuditaNETvsContaNET()));
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + " No se generó ninguna información.", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Reads the period on the UI thread and runs showResultKey on a worker, unless another
        /// worker is alive.
        /// </summary>
        private void reportAsigAutobarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                if ((CallBack.ThreadToRun == null) || (!CallBack.ThreadToRun.IsAlive))
                {
                    int anio = Convert.ToInt32(this.AnioSpinEdit.EditValue);
                    string mes = Convert.ToString(this.MonthComboBoxEdit.SelectedIndex + 1);
                    this.CallBack.RunMethod(new System.Threading.Thread(() => this.showResultKey(anio, mes)));
                }
            }
            catch(Exception ex)   
            {
                MessageBox.Show(ex.Message, "Información", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Shows the stored XML of the focused UUID in a viewer form. The row's AuditaNet cell is
        /// cast to bool, so that column must hold booleans; rows where it is false are refused, as
        /// is an empty or whitespace-only XML. Handlers stay blocked and the wait cursor stays on
        /// until the finally block.
        /// </summary>
        private void VerXMLbarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!bEnableEvents)
                return;            
            bEnableEvents = false;
            this.Cursor = Cursors.WaitCursor;
            try
            {
                if (this.gridView1.FocusedRowHandle >= 0)
                {
                    string UUID = this.gridView1.GetRowCellValue(this.gridView1.FocusedRowHandle, this.gridView1.Columns["UUID"]).ToString();
                    using (xCNV100010 frm = new xCNV100010())
                    {
                        if (!(bool)this.gridView1.GetRowCellValue(this.gridView1.FocusedRowHandle, AuditaNETgridColumn))
                            throw new Exception("El registro seleccionado no se encontró en AuditaNET, por lo que no es posible visualizar el XML.");
                        this.PolizasSAT_BAL = new LORVAVEX.MINETRA.Satelites.ConteNET.ContaNetCore.BusinessLayer.CLS_PolizasSAT_BAL();
                        string xml = this.PolizasSAT_BAL.GetGenericXMLAud(UUID);

                        if (string.IsNullOrEmpty(xml) || string.Compare(xml.Trim(), string.Empty, true) == 0)
                            throw new Exception("El registro seleccionado no contiene el XML. Algunas ocaciones el SAT no regresa el XML verifique el UUID seleccionado en el portal de contribuyente del SAT.");
                        frm.XML = xml;
                        frm.UUID = UUID;
                        frm.ShowDialog();
                    }
                }
                else
                    throw new Exception("Debe seleccionar un UUID para poder visualizar.");
                
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message, "Información", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            finally
            {
                bEnableEvents = true;
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Prints the format of the focused UUID through the report engine. The record is looked up
        /// by UUIDSAT with single quotes doubled, so the UUID stays one literal in the filter. The
        /// single report parameter is the record's NUM_DOC, for example "457". An empty NUM_DOC
        /// means no report runs and no message is shown.
        /// </summary>
        private void VerFormatobarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!bEnableEvents)
                return;            
            bEnableEvents = false;
            this.Cursor = Cursors.WaitCursor;
            try
            {
                if (this.gridView1.FocusedRowHandle >= 0)
                {
                    if (!(bool)this.gridView1.GetRowCellValue(this.gridView1.FocusedRowHandle, AuditaNETgridColumn))
                        throw new Exception("El registro seleccionado no se encontró en AuditaNET, por lo que no es posible visualizar el formato.");
                        
                    string UUID = this.gridView1.GetRowCellValue(this.gridView1.FocusedRowHandle, this.gridView1.Columns["UUID"]).ToString();
                    DataRow FacturaChida = PolizasSAT_BAL.GetEntityObjectByFilterInAuditaNET(string.Format("UUIDSAT='{0}'", UUID.Replace("'", "''")));

                    #region "Invocar a visor .rpt"
                    if (FacturaChida != null)
                    {                        
                        CLS_ReportBAL ReportBAL = new CLS_ReportBAL();

                        // The origin must equal "Recibos de Nómina" exactly, accents and case
                        // included, to select GetRecibosSAT; every other origin uses
                        // GetComprobantesSAT.
                        if(string.Equals(FacturaChida["OrigenSAT"].ToString(), "Recibos de Nómina"))
                            this.ReportInfo = ReportBAL.GetReport("GetRecibosSAT");
                        else
                            this.ReportInfo = ReportBAL.GetReport("GetComprobantesSAT");

                        if (this.ReportInfo == null)
                            throw new Exception("No se ha encontrado el reporte.");
                        ArrayList ParameterValueList = new ArrayList();
                        string IdReceptorEmisor = string.Empty;
                        string IdHeader = string.Empty;

                        IdHeader = FacturaChida["NUM_DOC"].ToString();
                        if (!string.IsNullOrEmpty(IdHeader))
                        {
                            if (string.IsNullOrEmpty(IdReceptorEmisor))
                            {
                                IdReceptorEmisor = IdHeader;
                            }
                            else
                            {
                                IdReceptorEmisor = Convert.ToString(string.Format("{0},{1}", IdReceptorEmisor, IdHeader.ToString()));
                            }
                        }

                        if (!string.IsNullOrEmpty(IdReceptorEmisor))
                        {
                            ParameterValueList.Add(IdReceptorEmisor);
                        }

                        if (!string.IsNullOrEmpty(IdReceptorEmisor))
                        {
                            new CLS_Report().PerformReport(this.ReportInfo.Id, ParameterValueList, 0);
                        }
                    }
                    else
                    {
                        MessageBox.Show("No se puede visualizar 1 archivo.", "Información", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    #endregion
                }
                else
                {
                    throw new Exception("Debe seleccionar un UUID para poder visualizar.");                    
                }
                   
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Información", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            finally
            {
                bEnableEvents = true;
                this.Cursor = Cursors.Default;
            }
        }

        private async void Blink(DevExpress.XtraBars.BarButtonItem btn)
        {
            while (true)
            {
                await System.Threading.Tasks.Task.Delay(500);

                btn.ItemAppearance.Normal.BackColor = btn.ItemAppearance.Normal.BackColor == Color.Red ? Color.Empty : Color.Red;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region "Windows Form Designer generated code"
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn OrigengridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn TipoComprobantegridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn SeriegridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn FoliogridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn UUIDgridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn FechaFacturaciongridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn TotalgridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn EstatusSATgridColumn;
        private LORVAVEX.MINETRA.Satelites.Facturak.eFacturasWinForms.CTRL_GeneralAgrupaciones ctrL_GeneralAgrupaciones;
        private DevExpress.XtraBars.Ribbon.RibbonPage ToolsribbonPage;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup OptionsribbonPageGroup;
        private DevExpress.Utils.ImageCollection Largeimage;
        private DevExpress.XtraBars.BarButtonItem ComparebarButtonItem;
        private DevExpress.XtraBars.BarButtonItem ViewXMLbarButtonItem;
        private DevExpress.XtraBars.BarButtonItem ViewRPTbarButtonItem;
        private DevExpress.XtraBars.BarButtonItem SearchbarButtonItem;
        private DevExpress.XtraBars.BarButtonItem PrintPreviewbarButtonItem;
        private DevExpress.XtraBars.BarButtonItem ExcelbarButtonItem;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel2;
        /// <summary>
        /// Holds the twelve Spanish month names; the code uses SelectedIndex + 1 as the month
        /// number.
        /// </summary>
        internal DevExpress.XtraEditors.ComboBoxEdit MonthComboBoxEdit;
        internal DevExpress.XtraEditors.LabelControl LabelControl2;
        internal DevExpress.XtraEditors.LabelControl LabelControl1;
        internal DevExpress.XtraEditors.SimpleButton SearchSimpleButton;
        /// <summary>
        /// The designer value is 0; loadActualDate sets the current year before the editor is used.
        /// </summary>
        internal DevExpress.XtraEditors.SpinEdit AnioSpinEdit;
        private DevExpress.XtraBars.BarButtonItem XMLbarButtonItem;
        private DevExpress.XtraGrid.Columns.GridColumn IdgMaestragridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn FechaTimbradogridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn RFCgridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn RazonSocialgridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn EstatusEmpresagridColumn;
        /// <summary>
        /// Filled by GetTotals with thousands-separated counts.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl TodoslabelControl;
        private DevExpress.XtraEditors.LabelControl SoloEmpresalabelControl;
        private DevExpress.XtraEditors.LabelControl SoloSATlabelControl;
        private DevExpress.XtraEditors.LabelControl CorrectoslabelControl;
        /// <summary>
        /// Four items, indexes 0 to 3, read by the filter code as the status choice.
        /// </summary>
        private DevExpress.XtraEditors.RadioGroup ResumenradioGroup;
        private DevExpress.XtraEditors.LabelControl OrigenLabelControl;
        private DevExpress.XtraSplashScreen.SplashScreenManager splashScreenManager1;
        private DevExpress.XtraEditors.CheckEdit NominacheckEdit;
        private DevExpress.XtraEditors.CheckEdit ProveedorescheckEdit;
        private DevExpress.XtraEditors.CheckEdit ClientescheckEdit;
        private DevExpress.XtraBars.BarButtonItem DownloadPDFBarButtonItem;
        private DevExpress.XtraEditors.CheckEdit NoEncontradocheckEdit;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPoliza;
        /// <summary>
        /// Also disabled in the designer, so it starts unusable until a load returns rows.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem Send2ContaNETbarButtonItem;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.CheckEdit checkEdit1;
        private DevExpress.XtraBars.BarButtonItem AsigManUUIDbarButtonItem;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.BarButtonItem reportAsigAutobarButtonItem;
        private DevExpress.XtraBars.BarButtonItem RelaAutomabarButtonItem;
        /// <summary>
        /// Read as a bool by the XML and format actions.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn AuditaNETgridColumn;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit AuditaNetItemCheckEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn ContaNETgridColumn;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit ContaNETItemCheckEdit1;
        private DevExpress.XtraBars.BarButtonItem VerXMLbarButtonItem;
        private DevExpress.XtraBars.BarButtonItem VerFormatobarButtonItem;

        /// <summary>
        /// Designer setup. It builds the ribbon with its two groups, the grid with sixteen columns
        /// grouped by the first two sort columns, Origen and TipoComprobante, and the period
        /// editors. It also adds the four origin check boxes, all checked, and the status radio
        /// group with its colour legend. Only buttons that get an ItemClick handler here do
        /// anything, and the Load event is wired to xANR110012_Load.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CfdiAuditForm));
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            this.RelaAutomabarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.IdgMaestragridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.UUIDgridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.OrigengridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TipoComprobantegridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SeriegridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.FoliogridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.FechaFacturaciongridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.FechaTimbradogridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RFCgridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RazonSocialgridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TotalgridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.EstatusSATgridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.EstatusEmpresagridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPoliza = new DevExpress.XtraGrid.Columns.GridColumn();
            this.AuditaNETgridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.AuditaNetItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.ContaNETgridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ContaNETItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.ToolsribbonPage = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.Send2ContaNETbarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.reportAsigAutobarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.AsigManUUIDbarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.VerXMLbarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.VerFormatobarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.OptionsribbonPageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.SearchbarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.PrintPreviewbarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.ExcelbarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.ViewXMLbarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.ViewRPTbarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.XMLbarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.DownloadPDFBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.Largeimage = new DevExpress.Utils.ImageCollection(this.components);
            this.ComparebarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.MonthComboBoxEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.LabelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.LabelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.SearchSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.AnioSpinEdit = new DevExpress.XtraEditors.SpinEdit();
            this.panel1 = new System.Windows.Forms.Panel();
            this.TodoslabelControl = new DevExpress.XtraEditors.LabelControl();
            this.SoloEmpresalabelControl = new DevExpress.XtraEditors.LabelControl();
            this.SoloSATlabelControl = new DevExpress.XtraEditors.LabelControl();
            this.CorrectoslabelControl = new DevExpress.XtraEditors.LabelControl();
            this.ResumenradioGroup = new DevExpress.XtraEditors.RadioGroup();
            this.panel4 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.OrigenLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.ClientescheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.ProveedorescheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.NominacheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.NoEncontradocheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.checkEdit1 = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.RibbonControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ClientPanel)).BeginInit();
            this.ClientPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GeneralSmallImageCollection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RepositoryItemProgressBar1)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AuditaNetItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ContaNETItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Largeimage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MonthComboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AnioSpinEdit.Properties)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ResumenradioGroup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ClientescheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ProveedorescheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NominacheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NoEncontradocheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // RibbonControl
            // 
            this.RibbonControl.ApplicationButtonImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("RibbonControl.ApplicationButtonImageOptions.Image")));
            this.RibbonControl.ExpandCollapseItem.Id = 0;
            this.RibbonControl.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ViewXMLbarButtonItem,
            this.ViewRPTbarButtonItem,
            this.SearchbarButtonItem,
            this.PrintPreviewbarButtonItem,
            this.ExcelbarButtonItem,
            this.XMLbarButtonItem,
            this.DownloadPDFBarButtonItem,
            this.Send2ContaNETbarButtonItem,
            this.AsigManUUIDbarButtonItem,
            this.RelaAutomabarButtonItem,
            this.reportAsigAutobarButtonItem,
            this.VerXMLbarButtonItem,
            this.VerFormatobarButtonItem});
            this.RibbonControl.LargeImages = this.Largeimage;
            this.RibbonControl.MaxItemId = 24;
            this.RibbonControl.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ToolsribbonPage});
            this.RibbonControl.SearchEditItem.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.RibbonControl.SearchEditItem.EditWidth = 150;
            this.RibbonControl.SearchEditItem.Id = -5000;
            this.RibbonControl.SearchEditItem.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            this.RibbonControl.Size = new System.Drawing.Size(1002, 141);
            this.RibbonControl.Toolbar.ShowCustomizeItem = false;
            // 
            // ClientPanel
            // 
            this.ClientPanel.Controls.Add(this.checkEdit1);
            this.ClientPanel.Controls.Add(this.labelControl3);
            this.ClientPanel.Controls.Add(this.NoEncontradocheckEdit);
            this.ClientPanel.Controls.Add(this.NominacheckEdit);
            this.ClientPanel.Controls.Add(this.ProveedorescheckEdit);
            this.ClientPanel.Controls.Add(this.ClientescheckEdit);
            this.ClientPanel.Controls.Add(this.OrigenLabelControl);
            this.ClientPanel.Controls.Add(this.panel1);
            this.ClientPanel.Controls.Add(this.MonthComboBoxEdit);
            this.ClientPanel.Controls.Add(this.LabelControl2);
            this.ClientPanel.Controls.Add(this.LabelControl1);
            this.ClientPanel.Controls.Add(this.SearchSimpleButton);
            this.ClientPanel.Controls.Add(this.AnioSpinEdit);
            this.ClientPanel.Controls.Add(this.tabControl1);
            this.ClientPanel.Location = new System.Drawing.Point(0, 141);
            this.ClientPanel.Size = new System.Drawing.Size(1002, 414);
            // 
            // GeneralSmallImageCollection
            // 
            this.GeneralSmallImageCollection.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("GeneralSmallImageCollection.ImageStream")));
            this.GeneralSmallImageCollection.Images.SetKeyName(0, "exit_24_hot.png");
            this.GeneralSmallImageCollection.Images.SetKeyName(1, "user_32.png");
            this.GeneralSmallImageCollection.Images.SetKeyName(2, "win_32_hot.png");
            this.GeneralSmallImageCollection.Images.SetKeyName(3, "Help.png");
            this.GeneralSmallImageCollection.Images.SetKeyName(4, "1412975925_Revert.png");
            this.GeneralSmallImageCollection.Images.SetKeyName(5, "download.png");
            // 
            // RelaAutomabarButtonItem
            // 
            this.RelaAutomabarButtonItem.Caption = "Reemplazar Llave";
            this.RelaAutomabarButtonItem.Id = 20;
            this.RelaAutomabarButtonItem.ImageOptions.LargeImageIndex = 13;
            this.RelaAutomabarButtonItem.ItemInMenuAppearance.Normal.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.RelaAutomabarButtonItem.ItemInMenuAppearance.Normal.Options.UseBackColor = true;
            this.RelaAutomabarButtonItem.Name = "RelaAutomabarButtonItem";
            this.RelaAutomabarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.RelaAutomabarButtonItem_ItemClick);
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Location = new System.Drawing.Point(0, 83);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(1002, 331);
            this.tabControl1.TabIndex = 34;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.gridControl1);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(994, 305);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "TODOS";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // gridControl1
            // 
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(3, 3);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.AuditaNetItemCheckEdit1,
            this.ContaNETItemCheckEdit1});
            this.gridControl1.Size = new System.Drawing.Size(988, 299);
            this.gridControl1.TabIndex = 0;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.IdgMaestragridColumn,
            this.UUIDgridColumn,
            this.OrigengridColumn,
            this.TipoComprobantegridColumn,
            this.SeriegridColumn,
            this.FoliogridColumn,
            this.FechaFacturaciongridColumn,
            this.FechaTimbradogridColumn,
            this.RFCgridColumn,
            this.RazonSocialgridColumn,
            this.TotalgridColumn,
            this.EstatusSATgridColumn,
            this.EstatusEmpresagridColumn,
            this.gridColumnPoliza,
            this.AuditaNETgridColumn,
            this.ContaNETgridColumn});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.GroupCount = 2;
            this.gridView1.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Count, "Comprobantes", this.UUIDgridColumn, "{0:N0}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Total", this.TotalgridColumn, "{0:c2}")});
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsBehavior.ReadOnly = true;
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.OrigengridColumn, DevExpress.Data.ColumnSortOrder.Ascending),
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.TipoComprobantegridColumn, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gridView1.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridView1_RowCellStyle);
            this.gridView1.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gridView1_RowStyle);
            this.gridView1.CustomRowFilter += new DevExpress.XtraGrid.Views.Base.RowFilterEventHandler(this.gridView1_CustomRowFilter);
            this.gridView1.DoubleClick += new System.EventHandler(this.gridView1_DoubleClick);
            // 
            // IdgMaestragridColumn
            // 
            this.IdgMaestragridColumn.Caption = "Id";
            this.IdgMaestragridColumn.FieldName = "IdgMaestra";
            this.IdgMaestragridColumn.Name = "IdgMaestragridColumn";
            this.IdgMaestragridColumn.Visible = true;
            this.IdgMaestragridColumn.VisibleIndex = 0;
            // 
            // UUIDgridColumn
            // 
            this.UUIDgridColumn.Caption = "UUID";
            this.UUIDgridColumn.FieldName = "UUID";
            this.UUIDgridColumn.Name = "UUIDgridColumn";
            this.UUIDgridColumn.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "UUID", "{0:N0} Comprobantes")});
            this.UUIDgridColumn.Visible = true;
            this.UUIDgridColumn.VisibleIndex = 2;
            this.UUIDgridColumn.Width = 180;
            // 
            // OrigengridColumn
            // 
            this.OrigengridColumn.Caption = "Origen";
            this.OrigengridColumn.FieldName = "Origen";
            this.OrigengridColumn.Name = "OrigengridColumn";
            this.OrigengridColumn.Visible = true;
            this.OrigengridColumn.VisibleIndex = 0;
            // 
            // TipoComprobantegridColumn
            // 
            this.TipoComprobantegridColumn.Caption = "TipoComprobante";
            this.TipoComprobantegridColumn.FieldName = "TipoComprobante";
            this.TipoComprobantegridColumn.Name = "TipoComprobantegridColumn";
            this.TipoComprobantegridColumn.Visible = true;
            this.TipoComprobantegridColumn.VisibleIndex = 0;
            // 
            // SeriegridColumn
            // 
            this.SeriegridColumn.Caption = "Serie";
            this.SeriegridColumn.FieldName = "Serie";
            this.SeriegridColumn.Name = "SeriegridColumn";
            this.SeriegridColumn.Visible = true;
            this.SeriegridColumn.VisibleIndex = 3;
            this.SeriegridColumn.Width = 50;
            // 
            // FoliogridColumn
            // 
            this.FoliogridColumn.Caption = "Folio";
            this.FoliogridColumn.FieldName = "Folio";
            this.FoliogridColumn.Name = "FoliogridColumn";
            this.FoliogridColumn.Visible = true;
            this.FoliogridColumn.VisibleIndex = 4;
            this.FoliogridColumn.Width = 50;
            // 
            // FechaFacturaciongridColumn
            // 
            this.FechaFacturaciongridColumn.Caption = "FechaEmisión";
            this.FechaFacturaciongridColumn.DisplayFormat.FormatString = "G";
            this.FechaFacturaciongridColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.FechaFacturaciongridColumn.FieldName = "FechaFacturacion";
            this.FechaFacturaciongridColumn.Name = "FechaFacturaciongridColumn";
            this.FechaFacturaciongridColumn.Visible = true;
            this.FechaFacturaciongridColumn.VisibleIndex = 5;
            this.FechaFacturaciongridColumn.Width = 120;
            // 
            // FechaTimbradogridColumn
            // 
            this.FechaTimbradogridColumn.Caption = "FechaTimbrado";
            this.FechaTimbradogridColumn.DisplayFormat.FormatString = "G";
            this.FechaTimbradogridColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.FechaTimbradogridColumn.FieldName = "FechaTimbrado";
            this.FechaTimbradogridColumn.Name = "FechaTimbradogridColumn";
            this.FechaTimbradogridColumn.Visible = true;
            this.FechaTimbradogridColumn.VisibleIndex = 6;
            this.FechaTimbradogridColumn.Width = 120;
            // 
            // RFCgridColumn
            // 
            this.RFCgridColumn.Caption = "RFC";
            this.RFCgridColumn.FieldName = "RFC";
            this.RFCgridColumn.Name = "RFCgridColumn";
            this.RFCgridColumn.Visible = true;
            this.RFCgridColumn.VisibleIndex = 7;
            // 
            // RazonSocialgridColumn
            // 
            this.RazonSocialgridColumn.Caption = "RazonSocial";
            this.RazonSocialgridColumn.FieldName = "RazonSocial";
            this.RazonSocialgridColumn.Name = "RazonSocialgridColumn";
            this.RazonSocialgridColumn.Visible = true;
            this.RazonSocialgridColumn.VisibleIndex = 8;
            this.RazonSocialgridColumn.Width = 270;
            // 
            // TotalgridColumn
            // 
            this.TotalgridColumn.Caption = "Total";
            this.TotalgridColumn.DisplayFormat.FormatString = "c2";
            this.TotalgridColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.TotalgridColumn.FieldName = "Total";
            this.TotalgridColumn.Name = "TotalgridColumn";
            this.TotalgridColumn.OptionsColumn.ReadOnly = true;
            this.TotalgridColumn.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Total", "{0:c2}"),
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "Total", "Total Comprobantes: {0}")});
            this.TotalgridColumn.Visible = true;
            this.TotalgridColumn.VisibleIndex = 9;
            this.TotalgridColumn.Width = 110;
            // 
            // EstatusSATgridColumn
            // 
            this.EstatusSATgridColumn.Caption = "Estat. AuditaNet";
            this.EstatusSATgridColumn.FieldName = "EstatusSAT";
            this.EstatusSATgridColumn.Name = "EstatusSATgridColumn";
            this.EstatusSATgridColumn.Visible = true;
            this.EstatusSATgridColumn.VisibleIndex = 10;
            // 
            // EstatusEmpresagridColumn
            // 
            this.EstatusEmpresagridColumn.Caption = "Estat. ContaNet";
            this.EstatusEmpresagridColumn.FieldName = "EstatusEmpresa";
            this.EstatusEmpresagridColumn.Name = "EstatusEmpresagridColumn";
            this.EstatusEmpresagridColumn.Visible = true;
            this.EstatusEmpresagridColumn.VisibleIndex = 11;
            // 
            // gridColumnPoliza
            // 
            this.gridColumnPoliza.Caption = "Num Póliza";
            this.gridColumnPoliza.FieldName = "Poliza";
            this.gridColumnPoliza.Name = "gridColumnPoliza";
            this.gridColumnPoliza.OptionsColumn.ReadOnly = true;
            this.gridColumnPoliza.Visible = true;
            this.gridColumnPoliza.VisibleIndex = 1;
            // 
            // AuditaNETgridColumn
            // 
            this.AuditaNETgridColumn.Caption = "¿AuditaNet?";
            this.AuditaNETgridColumn.ColumnEdit = this.AuditaNetItemCheckEdit1;
            this.AuditaNETgridColumn.FieldName = "AuditaNet";
            this.AuditaNETgridColumn.Name = "AuditaNETgridColumn";
            this.AuditaNETgridColumn.OptionsColumn.AllowEdit = false;
            this.AuditaNETgridColumn.Visible = true;
            this.AuditaNETgridColumn.VisibleIndex = 12;
            // 
            // AuditaNetItemCheckEdit1
            // 
            this.AuditaNetItemCheckEdit1.AutoHeight = false;
            this.AuditaNetItemCheckEdit1.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
            this.AuditaNetItemCheckEdit1.ImageOptions.ImageChecked = ((System.Drawing.Image)(resources.GetObject("AuditaNetItemCheckEdit1.ImageOptions.ImageChecked")));
            this.AuditaNetItemCheckEdit1.ImageOptions.ImageUnchecked = ((System.Drawing.Image)(resources.GetObject("AuditaNetItemCheckEdit1.ImageOptions.ImageUnchecked")));
            this.AuditaNetItemCheckEdit1.Name = "AuditaNetItemCheckEdit1";
            // 
            // ContaNETgridColumn
            // 
            this.ContaNETgridColumn.Caption = "¿ContaNet?";
            this.ContaNETgridColumn.ColumnEdit = this.ContaNETItemCheckEdit1;
            this.ContaNETgridColumn.FieldName = "ContaNet";
            this.ContaNETgridColumn.Name = "ContaNETgridColumn";
            this.ContaNETgridColumn.OptionsColumn.AllowEdit = false;
            this.ContaNETgridColumn.Visible = true;
            this.ContaNETgridColumn.VisibleIndex = 13;
            // 
            // ContaNETItemCheckEdit1
            // 
            this.ContaNETItemCheckEdit1.AutoHeight = false;
            this.ContaNETItemCheckEdit1.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
            this.ContaNETItemCheckEdit1.ImageOptions.ImageChecked = ((System.Drawing.Image)(resources.GetObject("ContaNETItemCheckEdit1.ImageOptions.ImageChecked")));
            this.ContaNETItemCheckEdit1.ImageOptions.ImageUnchecked = ((System.Drawing.Image)(resources.GetObject("ContaNETItemCheckEdit1.ImageOptions.ImageUnchecked")));
            this.ContaNETItemCheckEdit1.Name = "ContaNETItemCheckEdit1";
            // 
            // ToolsribbonPage
            // 
            this.ToolsribbonPage.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1,
            this.OptionsribbonPageGroup});
            this.ToolsribbonPage.Name = "ToolsribbonPage";
            this.ToolsribbonPage.Text = "Herramientas";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.Send2ContaNETbarButtonItem);
            this.ribbonPageGroup1.ItemLinks.Add(this.RelaAutomabarButtonItem);
            this.ribbonPageGroup1.ItemLinks.Add(this.reportAsigAutobarButtonItem);
            this.ribbonPageGroup1.ItemLinks.Add(this.AsigManUUIDbarButtonItem);
            this.ribbonPageGroup1.ItemLinks.Add(this.VerXMLbarButtonItem);
            this.ribbonPageGroup1.ItemLinks.Add(this.VerFormatobarButtonItem);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = "Operaciones";
            // 
            // Send2ContaNETbarButtonItem
            // 
            this.Send2ContaNETbarButtonItem.Caption = "Enviar a ContaNET";
            this.Send2ContaNETbarButtonItem.Enabled = false;
            this.Send2ContaNETbarButtonItem.Id = 18;
            this.Send2ContaNETbarButtonItem.ImageOptions.LargeImageIndex = 11;
            this.Send2ContaNETbarButtonItem.Name = "Send2ContaNETbarButtonItem";
            this.Send2ContaNETbarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Send2ContaNETbarButtonItem_ItemClick);
            // 
            // reportAsigAutobarButtonItem
            // 
            this.reportAsigAutobarButtonItem.Caption = "Resultados Asig. Autom...";
            this.reportAsigAutobarButtonItem.Id = 21;
            this.reportAsigAutobarButtonItem.ImageOptions.LargeImageIndex = 15;
            this.reportAsigAutobarButtonItem.Name = "reportAsigAutobarButtonItem";
            this.reportAsigAutobarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.reportAsigAutobarButtonItem_ItemClick);
            // 
            // AsigManUUIDbarButtonItem
            // 
            this.AsigManUUIDbarButtonItem.Caption = "Asignación UUIDs";
            this.AsigManUUIDbarButtonItem.Id = 19;
            this.AsigManUUIDbarButtonItem.ImageOptions.LargeImageIndex = 12;
            this.AsigManUUIDbarButtonItem.Name = "AsigManUUIDbarButtonItem";
            this.AsigManUUIDbarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.AsigManUUIDbarButtonItem_ItemClick);
            // 
            // VerXMLbarButtonItem
            // 
            this.VerXMLbarButtonItem.Caption = "Ver XML";
            this.VerXMLbarButtonItem.Id = 22;
            this.VerXMLbarButtonItem.ImageOptions.LargeImageIndex = 0;
            this.VerXMLbarButtonItem.Name = "VerXMLbarButtonItem";
            this.VerXMLbarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.VerXMLbarButtonItem_ItemClick);
            // 
            // VerFormatobarButtonItem
            // 
            this.VerFormatobarButtonItem.Caption = "Ver Formato";
            this.VerFormatobarButtonItem.Id = 23;
            this.VerFormatobarButtonItem.ImageOptions.LargeImageIndex = 9;
            this.VerFormatobarButtonItem.Name = "VerFormatobarButtonItem";
            this.VerFormatobarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.VerFormatobarButtonItem_ItemClick);
            // 
            // OptionsribbonPageGroup
            // 
            this.OptionsribbonPageGroup.ItemLinks.Add(this.SearchbarButtonItem);
            this.OptionsribbonPageGroup.ItemLinks.Add(this.PrintPreviewbarButtonItem);
            this.OptionsribbonPageGroup.ItemLinks.Add(this.ExcelbarButtonItem);
            this.OptionsribbonPageGroup.Name = "OptionsribbonPageGroup";
            this.OptionsribbonPageGroup.Text = "Opciones";
            // 
            // SearchbarButtonItem
            // 
            this.SearchbarButtonItem.Caption = "Buscar";
            this.SearchbarButtonItem.Id = 13;
            this.SearchbarButtonItem.ImageOptions.LargeImageIndex = 3;
            this.SearchbarButtonItem.Name = "SearchbarButtonItem";
            this.SearchbarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.SearchbarButtonItem_ItemClick);
            // 
            // PrintPreviewbarButtonItem
            // 
            this.PrintPreviewbarButtonItem.Caption = "Vista Previa";
            this.PrintPreviewbarButtonItem.Id = 14;
            this.PrintPreviewbarButtonItem.ImageOptions.LargeImageIndex = 1;
            this.PrintPreviewbarButtonItem.Name = "PrintPreviewbarButtonItem";
            this.PrintPreviewbarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PrintPreviewbarButtonItem_ItemClick);
            // 
            // ExcelbarButtonItem
            // 
            this.ExcelbarButtonItem.Caption = "Exportar a Excel";
            this.ExcelbarButtonItem.Id = 15;
            this.ExcelbarButtonItem.ImageOptions.LargeImageIndex = 2;
            this.ExcelbarButtonItem.Name = "ExcelbarButtonItem";
            this.ExcelbarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ExcelbarButtonItem_ItemClick);
            // 
            // ViewXMLbarButtonItem
            // 
            this.ViewXMLbarButtonItem.Caption = "Ver XML";
            this.ViewXMLbarButtonItem.Id = 11;
            this.ViewXMLbarButtonItem.ImageOptions.LargeImageIndex = 0;
            this.ViewXMLbarButtonItem.Name = "ViewXMLbarButtonItem";
            // 
            // ViewRPTbarButtonItem
            // 
            this.ViewRPTbarButtonItem.Caption = "Ver Formato";
            this.ViewRPTbarButtonItem.Id = 12;
            this.ViewRPTbarButtonItem.ImageOptions.LargeImageIndex = 9;
            this.ViewRPTbarButtonItem.Name = "ViewRPTbarButtonItem";
            // 
            // XMLbarButtonItem
            // 
            this.XMLbarButtonItem.Caption = "Descargar XML";
            this.XMLbarButtonItem.Id = 16;
            this.XMLbarButtonItem.ImageOptions.ImageIndex = 5;
            this.XMLbarButtonItem.Name = "XMLbarButtonItem";
            // 
            // DownloadPDFBarButtonItem
            // 
            this.DownloadPDFBarButtonItem.Caption = "Descargar PDF";
            this.DownloadPDFBarButtonItem.Id = 17;
            this.DownloadPDFBarButtonItem.ImageOptions.ImageIndex = 5;
            this.DownloadPDFBarButtonItem.Name = "DownloadPDFBarButtonItem";
            // 
            // Largeimage
            // 
            this.Largeimage.ImageSize = new System.Drawing.Size(32, 32);
            this.Largeimage.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("Largeimage.ImageStream")));
            this.Largeimage.Images.SetKeyName(0, "xml.png");
            this.Largeimage.Images.SetKeyName(1, "document_print_preview.png");
            this.Largeimage.Images.SetKeyName(2, "excel.png");
            this.Largeimage.Images.SetKeyName(3, "search.png");
            this.Largeimage.Images.SetKeyName(4, "messages-icon.png");
            this.Largeimage.Images.SetKeyName(5, "cancel.png");
            this.Largeimage.Images.SetKeyName(6, "document_cancel.png");
            this.Largeimage.Images.SetKeyName(7, "Apps-file-manager-icon.png");
            this.Largeimage.Images.SetKeyName(8, "calendar_month.png");
            this.Largeimage.Images.SetKeyName(9, "report-icon.png");
            this.Largeimage.Images.SetKeyName(10, "Editing-Compare-icon.png");
            this.Largeimage.Images.SetKeyName(11, "icon-export.png");
            this.Largeimage.Images.SetKeyName(12, "icon_Asignation.png");
            this.Largeimage.Images.SetKeyName(13, "replace_32x32.png");
            this.Largeimage.Images.SetKeyName(14, "report2_32x32.png");
            this.Largeimage.Images.SetKeyName(15, "showtestreport_32x32.png");
            // 
            // ComparebarButtonItem
            // 
            this.ComparebarButtonItem.Caption = "Iniciar Comparación";
            this.ComparebarButtonItem.Id = 9;
            this.ComparebarButtonItem.ImageOptions.LargeImageIndex = 10;
            this.ComparebarButtonItem.Name = "ComparebarButtonItem";
            // 
            // MonthComboBoxEdit
            // 
            this.MonthComboBoxEdit.Location = new System.Drawing.Point(189, 7);
            this.MonthComboBoxEdit.Name = "MonthComboBoxEdit";
            this.MonthComboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.MonthComboBoxEdit.Properties.Items.AddRange(new object[] {
            "Enero",
            "Febrero",
            "Marzo",
            "Abril",
            "Mayo",
            "Junio",
            "Julio",
            "Agosto",
            "Septiembre",
            "Octubre",
            "Noviembre",
            "Diciembre"});
            this.MonthComboBoxEdit.Size = new System.Drawing.Size(100, 20);
            this.MonthComboBoxEdit.TabIndex = 42;
            // 
            // LabelControl2
            // 
            this.LabelControl2.Location = new System.Drawing.Point(160, 10);
            this.LabelControl2.Name = "LabelControl2";
            this.LabelControl2.Size = new System.Drawing.Size(23, 13);
            this.LabelControl2.TabIndex = 41;
            this.LabelControl2.Text = "Mes:";
            // 
            // LabelControl1
            // 
            this.LabelControl1.Location = new System.Drawing.Point(6, 10);
            this.LabelControl1.Name = "LabelControl1";
            this.LabelControl1.Size = new System.Drawing.Size(23, 13);
            this.LabelControl1.TabIndex = 40;
            this.LabelControl1.Text = "Año:";
            // 
            // SearchSimpleButton
            // 
            this.SearchSimpleButton.Location = new System.Drawing.Point(315, 6);
            this.SearchSimpleButton.Name = "SearchSimpleButton";
            this.SearchSimpleButton.Size = new System.Drawing.Size(75, 23);
            this.SearchSimpleButton.TabIndex = 39;
            this.SearchSimpleButton.Text = "Buscar";
            this.SearchSimpleButton.Click += new System.EventHandler(this.SearchSimpleButton_Click);
            // 
            // AnioSpinEdit
            // 
            this.AnioSpinEdit.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.AnioSpinEdit.Location = new System.Drawing.Point(38, 7);
            this.AnioSpinEdit.Name = "AnioSpinEdit";
            this.AnioSpinEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.AnioSpinEdit.Properties.DisplayFormat.FormatString = "{0:F0}";
            this.AnioSpinEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.AnioSpinEdit.Properties.IsFloatValue = false;
            this.AnioSpinEdit.Properties.Mask.EditMask = "F00";
            this.AnioSpinEdit.Size = new System.Drawing.Size(100, 20);
            this.AnioSpinEdit.TabIndex = 38;
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.Controls.Add(this.TodoslabelControl);
            this.panel1.Controls.Add(this.SoloEmpresalabelControl);
            this.panel1.Controls.Add(this.SoloSATlabelControl);
            this.panel1.Controls.Add(this.CorrectoslabelControl);
            this.panel1.Controls.Add(this.ResumenradioGroup);
            this.panel1.Controls.Add(this.panel4);
            this.panel1.Controls.Add(this.panel3);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Location = new System.Drawing.Point(678, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(320, 96);
            this.panel1.TabIndex = 43;
            // 
            // TodoslabelControl
            // 
            this.TodoslabelControl.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.TodoslabelControl.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))));
            this.TodoslabelControl.Appearance.Options.UseFont = true;
            this.TodoslabelControl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.TodoslabelControl.Location = new System.Drawing.Point(234, 71);
            this.TodoslabelControl.Name = "TodoslabelControl";
            this.TodoslabelControl.Size = new System.Drawing.Size(83, 17);
            this.TodoslabelControl.TabIndex = 9;
            this.TodoslabelControl.Text = "0";
            // 
            // SoloEmpresalabelControl
            // 
            this.SoloEmpresalabelControl.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.SoloEmpresalabelControl.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))));
            this.SoloEmpresalabelControl.Appearance.Options.UseFont = true;
            this.SoloEmpresalabelControl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.SoloEmpresalabelControl.Location = new System.Drawing.Point(234, 49);
            this.SoloEmpresalabelControl.Name = "SoloEmpresalabelControl";
            this.SoloEmpresalabelControl.Size = new System.Drawing.Size(83, 17);
            this.SoloEmpresalabelControl.TabIndex = 7;
            this.SoloEmpresalabelControl.Text = "0";
            // 
            // SoloSATlabelControl
            // 
            this.SoloSATlabelControl.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.SoloSATlabelControl.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))));
            this.SoloSATlabelControl.Appearance.Options.UseFont = true;
            this.SoloSATlabelControl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.SoloSATlabelControl.Location = new System.Drawing.Point(234, 27);
            this.SoloSATlabelControl.Name = "SoloSATlabelControl";
            this.SoloSATlabelControl.Size = new System.Drawing.Size(83, 17);
            this.SoloSATlabelControl.TabIndex = 6;
            this.SoloSATlabelControl.Text = "0";
            // 
            // CorrectoslabelControl
            // 
            this.CorrectoslabelControl.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.CorrectoslabelControl.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))));
            this.CorrectoslabelControl.Appearance.Options.UseFont = true;
            this.CorrectoslabelControl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.CorrectoslabelControl.Location = new System.Drawing.Point(234, 3);
            this.CorrectoslabelControl.Name = "CorrectoslabelControl";
            this.CorrectoslabelControl.Size = new System.Drawing.Size(83, 17);
            this.CorrectoslabelControl.TabIndex = 5;
            this.CorrectoslabelControl.Text = "0";
            // 
            // ResumenradioGroup
            // 
            this.ResumenradioGroup.Location = new System.Drawing.Point(24, 0);
            this.ResumenradioGroup.MenuManager = this.RibbonControl;
            this.ResumenradioGroup.Name = "ResumenradioGroup";
            this.ResumenradioGroup.Properties.Columns = 1;
            this.ResumenradioGroup.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Correctos"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Solo los tiene el SAT (AuditaNet)"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Solo los tiene la Empresa (ContaNet)"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Todos")});
            this.ResumenradioGroup.Size = new System.Drawing.Size(205, 96);
            this.ResumenradioGroup.TabIndex = 4;
            this.ResumenradioGroup.SelectedIndexChanged += new System.EventHandler(this.ResumenradioGroup_SelectedIndexChanged);
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.SpringGreen;
            this.panel4.Location = new System.Drawing.Point(7, 29);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(15, 15);
            this.panel4.TabIndex = 2;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.LightSkyBlue;
            this.panel3.Location = new System.Drawing.Point(7, 50);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(15, 15);
            this.panel3.TabIndex = 1;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.White;
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Location = new System.Drawing.Point(7, 9);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(15, 15);
            this.panel2.TabIndex = 0;
            // 
            // OrigenLabelControl
            // 
            this.OrigenLabelControl.Location = new System.Drawing.Point(467, 10);
            this.OrigenLabelControl.Name = "OrigenLabelControl";
            this.OrigenLabelControl.Size = new System.Drawing.Size(0, 13);
            this.OrigenLabelControl.TabIndex = 44;
            // 
            // ClientescheckEdit
            // 
            this.ClientescheckEdit.EditValue = true;
            this.ClientescheckEdit.Location = new System.Drawing.Point(13, 30);
            this.ClientescheckEdit.MenuManager = this.RibbonControl;
            this.ClientescheckEdit.Name = "ClientescheckEdit";
            this.ClientescheckEdit.Properties.Caption = "Clientes";
            this.ClientescheckEdit.Size = new System.Drawing.Size(75, 20);
            this.ClientescheckEdit.TabIndex = 45;
            this.ClientescheckEdit.CheckedChanged += new System.EventHandler(this.OrigencheckEdit_CheckedChanged);
            // 
            // ProveedorescheckEdit
            // 
            this.ProveedorescheckEdit.EditValue = true;
            this.ProveedorescheckEdit.Location = new System.Drawing.Point(94, 30);
            this.ProveedorescheckEdit.MenuManager = this.RibbonControl;
            this.ProveedorescheckEdit.Name = "ProveedorescheckEdit";
            this.ProveedorescheckEdit.Properties.Caption = "Proveedores";
            this.ProveedorescheckEdit.Size = new System.Drawing.Size(89, 20);
            this.ProveedorescheckEdit.TabIndex = 46;
            this.ProveedorescheckEdit.CheckedChanged += new System.EventHandler(this.OrigencheckEdit_CheckedChanged);
            // 
            // NominacheckEdit
            // 
            this.NominacheckEdit.EditValue = true;
            this.NominacheckEdit.Location = new System.Drawing.Point(189, 30);
            this.NominacheckEdit.MenuManager = this.RibbonControl;
            this.NominacheckEdit.Name = "NominacheckEdit";
            this.NominacheckEdit.Properties.Caption = "Nomina";
            this.NominacheckEdit.Size = new System.Drawing.Size(75, 20);
            this.NominacheckEdit.TabIndex = 47;
            this.NominacheckEdit.CheckedChanged += new System.EventHandler(this.OrigencheckEdit_CheckedChanged);
            // 
            // NoEncontradocheckEdit
            // 
            this.NoEncontradocheckEdit.EditValue = true;
            this.NoEncontradocheckEdit.Location = new System.Drawing.Point(259, 30);
            this.NoEncontradocheckEdit.MenuManager = this.RibbonControl;
            this.NoEncontradocheckEdit.Name = "NoEncontradocheckEdit";
            this.NoEncontradocheckEdit.Properties.Caption = "No Encontrado";
            this.NoEncontradocheckEdit.Size = new System.Drawing.Size(95, 20);
            this.NoEncontradocheckEdit.TabIndex = 48;
            this.NoEncontradocheckEdit.CheckedChanged += new System.EventHandler(this.OrigencheckEdit_CheckedChanged);
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl3.Appearance.Options.UseFont = true;
            this.labelControl3.Location = new System.Drawing.Point(12, 56);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(297, 13);
            toolTipTitleItem1.Text = "Filtro Pago Nomina";
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "Filtro de búsqueda que aplica solo para pagos y recibos de nómina.";
            toolTipTitleItem2.LeftIndent = 6;
            toolTipTitleItem2.Text = "Soluciones Ejemplo";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            superToolTip1.Items.Add(toolTipTitleItem2);
            this.labelControl3.SuperTip = superToolTip1;
            this.labelControl3.TabIndex = 50;
            this.labelControl3.Text = "Búsqueda por \"Fecha de pago\" para Pagos y Nomina.";
            // 
            // checkEdit1
            // 
            this.checkEdit1.EditValue = true;
            this.checkEdit1.Location = new System.Drawing.Point(329, 55);
            this.checkEdit1.MenuManager = this.RibbonControl;
            this.checkEdit1.Name = "checkEdit1";
            this.checkEdit1.Properties.Caption = "Fecha Pago";
            this.checkEdit1.Properties.ReadOnly = true;
            this.checkEdit1.Size = new System.Drawing.Size(84, 20);
            this.checkEdit1.TabIndex = 51;
            this.checkEdit1.Visible = false;
            // 
            // CfdiAuditForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1002, 579);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("CfdiAuditForm.IconOptions.Icon")));
            this.Name = "CfdiAuditForm";
            this.Text = "Auditar [ContaNET Pólizas vs AuditaNET]";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.xANR110012_Load);
            ((System.ComponentModel.ISupportInitialize)(this.RibbonControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ClientPanel)).EndInit();
            this.ClientPanel.ResumeLayout(false);
            this.ClientPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GeneralSmallImageCollection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RepositoryItemProgressBar1)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AuditaNetItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ContaNETItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Largeimage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MonthComboBoxEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AnioSpinEdit.Properties)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ResumenradioGroup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ClientescheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ProveedorescheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NominacheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NoEncontradocheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

    }
}
