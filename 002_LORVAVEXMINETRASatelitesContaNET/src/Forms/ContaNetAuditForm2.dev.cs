/*
 * Reconciles, for one year and month, the accounting policies in the system database against the
 * invoices read from an AuditaNET database, and lets the user slice the result through a summary
 * grid. When no AuditaNET project is configured or found, the result comes from a reporting stored
 * procedure instead. A search click captures the year, month and permitted origin list, then runs
 * LoadCFDIs on a worker thread. That method calls Conciliar to merge and label the rows, and
 * CreateDataSetForUserControl turns them into header and detail counts for the docked summary
 * control. Progress, grid binding, the splash and errors come back as CLS_BackgroundCallBack steps
 * handled by EventCallBackGral. Double-clicking a summary row builds a row filter with
 * FilterGridByID and keeps it in ActualFilter, which the origin check boxes then AND with their
 * own OR filter.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using System.Collections;
using LORVAVEX.PROCNASA.Controls;
using LORVAVEX.PROCNASA.BackgroundTask;
using LORVAVEX.PROCNASA.DataAccess;
//Generales
using static LORVAVEX.PROCNASA.GLOBAL;
using LORVAVEX.PROCNASA.Classes;
using LORVAVEX.MINETRA.Satelites.Facturak.EntityLayer;
using LORVAVEX.MINETRA.Satelites.Facturak.BusinessLayer;
// Database Layers
using LORVAVEX.MINETRA.Satelites.ConteNET.ContaNetCore.DataLayer;
using LORVAVEX.MINETRA.Satelites.ConteNET.ContaNetCore.EntityLayer;
using LORVAVEX.MINETRA.Satelites.ConteNET.ContaNetCore.BusinessLayer;
// Project Help Function
using LORVAVEX.MINETRA.CoreFoundation.Chk_Net.BusinessLayer;
using LORVAVEX.MINETRA.CoreFoundation.CHK_NET.EntityObjects;
using LORVAVEX.MINETRA.WinForms.Common.Classes;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;

namespace LORVAVEX.MINETRA.Satelites.ContaNET.WinForms.Forms
{
    /// <summary>
    /// Ribbon form for the ContaNET-versus-AuditaNET audit. The shared bEnableEvents flag works as
    /// a re-entrancy guard: handlers check it, clear it while they work and set it again when they
    /// finish.
    /// </summary>
    public class ContaNetAuditForm2 : MINETRA.WinForms.eBookGeneralRibbonForm
    {

        #region *** REGION DE VARIABLES GLOBALES ***

        /// <summary>
        /// ActualFilter keeps the last filter built from the summary grid, so
        /// OrigencheckEdit_CheckedChanged can AND it with the origin filter. Empty means no extra
        /// condition.
        /// </summary>
        string 
            ListaUUIDs      = string.Empty, 
            ActualFilter    = string.Empty;

        /// <summary>
        /// Created by the Load handler. The worker thread reports each step through it and
        /// EventCallBackGral reacts on the form, so it must exist before a search starts.
        /// </summary>
        private PROCNASA.BackgroundTask.CLS_BackgroundCallBack CallBack;
        /// <summary>
        /// Shown on the WAITGRID step and hidden on NOWAITGRID and FINALLY. It is also created in
        /// the Load handler.
        /// </summary>
        private PROCNASA.Controls.CTRL_LoadingSplash Splash;
        /// <summary>
        /// Summary control created in the constructor and placed in a dock panel by
        /// LoadGridDockPanel. Its Source is the header table of the DataSet from
        /// CreateDataSetForUserControl.
        /// </summary>
        private UserControls.ResumeGridUserControl ResumeUserControl1;
        /// <summary>
        /// View whose RowFilter is replaced by a summary double-click or by the SETFILTER step. It
        /// is reassigned to the grid's current DataView on each double-click and by GETDATAVIEW.
        /// </summary>
        DataView dtRadioOption = new DataView();

        // Tipos de factura con sus colores
        private Dictionary<string, Color> TypesWithColors = new Dictionary<string, Color>(9) 
        { 
            { "Facturas Contabilizadas", Color.SpringGreen }, 
            { "Facturas de <> No Contabilizadas", Color.Orange }, 
            { "Pólizas de <> Sin Facturas", Color.Cyan },
            { "Total de Facturas", Color.Yellow },
            { "Facturas Contabilizadas en Periodos Posteriores", Color.Silver },
            { "Mostrar Todo", Color.Transparent } 
        };

        public bool m_IsCancelledVisible
        {
            get; set;
        }

        public int SesionId
        {
            get; set;
        }

        #endregion



        /// <summary>
        /// Wires the closing and summary double-click handlers and normalises the grid's field
        /// names before any data is bound.
        /// </summary>
        public ContaNetAuditForm2()
        {
            InitializeComponent();

            // Not on screen until LoadGridDockPanel adds it to a dock panel during Shown.
            ResumeUserControl1 = new UserControls.ResumeGridUserControl();
            FormClosing += new FormClosingEventHandler(ContaNetAuditForm2_FormClosing);
            ResumeUserControl1.ResumenGridControl.MouseDoubleClick += new MouseEventHandler(GridControlMouseDoubleClick);

            // Upper-cases and trims every column field name and each column summary's field name,
            // so they match the upper-case column names of the tables Conciliar builds. For
            // example, the designer's 'IdgMaestra' becomes 'IDGMAESTRA'.
            foreach (GridColumn gridColumn in gridView1.Columns)
            {
                gridColumn.FieldName = gridColumn.FieldName.ToUpper().Trim();

                foreach (GridColumnSummaryItem summaryItem in gridColumn.Summary)
                {
                    summaryItem.FieldName = summaryItem.FieldName.ToUpper().Trim();
                }
            }

            // Group summaries also refer to columns by field name, so they get the same
            // normalisation.
            foreach (GridGroupSummaryItem groupSummaryItem in gridView1.GroupSummary)
            {
                groupSummaryItem.FieldName = groupSummaryItem.FieldName.ToUpper().Trim();
            }

            // The preview field name is upper-cased like the column names.
            gridView1.PreviewFieldName = gridView1.PreviewFieldName.ToUpper();

        }

        #region FUNCIONES

        /// <summary>
        /// Sets the year editor and month combo from the current date. The combo's items run Enero
        /// to Diciembre, so index Month - 1 selects the current month; month 4, for example,
        /// selects index 3.
        /// </summary>
        private void LoadActualDate()
        {
            AnioSpinEdit.EditValue = DateTime.Now.Year;
            MonthComboBoxEdit.SelectedIndex = DateTime.Now.Month - 1;
            bEnableEvents = true;
            bEnableEvents = false;
        }

        /// <summary>
        /// Returns the reconciled rows for anio and mes. If the general configuration names an
        /// AuditaNET project that exists in the project file, invoices from that project's database
        /// and policies from the system database are merged in memory into a 16-column table.
        /// Otherwise the result is whatever the reporting stored procedure returns on the system
        /// connection. Every exception, including a missing project file, is rethrown with the
        /// method name as prefix and the original as inner exception.
        /// </summary>
        private DataTable Conciliar(int anio, int mes, string _origen, bool PorFechaTimbrado)
        {
            const string METHOD_NAME = "Conciliar";
            
            try
            {
                // Obtener la configuración de ContaNET
                var gralConfigBAL = new MINETRA.Satelites.ConteNET.ContaNetCore.BusinessLayer.CLS_GeneralConfigBAL();
                var ConfigInfo = gralConfigBAL.GetEntityObject();

                // Obtener la configuración de AuditaNET
                CLS_ProjectInfo audinetInfo = null;

                // An id of 0 or less skips the project lookup. audinetInfo then stays null and
                // control goes to the stored-procedure branch below.
                if (ConfigInfo.IdProyectoAuditaNET > 0)
                {
                    List<CLS_ProjectInfo> proyectos = new CLS_Project().DeserializeProjects();

                    // A null list means the project file could not be read; this case aborts
                    // instead of falling back to the stored procedure.
                    if (proyectos == null)
                    {
                        throw new Exception("No se encontró el archivo de configuración de proyectos (Projects.sys).");
                    }

                    proyectos.Select(p => new { p.Id, p.ConfigurationName })
                        .ToList();

                    // Find returns null when no project has that id, which also sends control to
                    // the stored-procedure branch.
                    audinetInfo = proyectos.Find(p => p.Id == ConfigInfo.IdProyectoAuditaNET);
                }


                // In the merge branch, policies come from this system connection and invoices from
                // the AuditaNET connection built below.
                string dbConnectionString = PROCNASA.GLOBAL.CONFIG.SystemConnectionString;

                if (audinetInfo != null)
                {
                    DataTable dataSource = new DataTable();

                    // Obtener cadena de conexión de AuditaNET
                    string auditaNetConnStr = SqlHelper.BuildSQLConnectionString(
                        audinetInfo.EbookServer,      //server
                        audinetInfo.EbookUser,        //user
                        audinetInfo.EbookPassword,    //password
                        audinetInfo.EbookDatabase     //database
                        );

                    //1. Obtiene los datos de ContaNET (SQLSERVER)
                    var accessSQLSERVER             = new CLS_CargarFacturas_DAL();
                    // Invoices are loaded with the origin list and the date-basis flag. Policies
                    // are loaded for the same year and month only.
                    DataTable dtFacturasContaNET    = accessSQLSERVER.CargardtFacturas(anio, mes, PorFechaTimbrado, _origen, auditaNetConnStr);
                    DataTable dtPolizasContaNET     = accessSQLSERVER.CargardtPolizas(anio, mes, dbConnectionString);

                    // Crear tabla para almacenar las facturas que cumplen la condición
                    var dtFinalRelateds = dtFacturasContaNET.Clone();
                    // dtFinalRelateds (same schema, no rows) collects invoices that have a policy.
                    // This table collects the UUIDs of invoices that have none.
                    DataTable dtRelatedsRecordsNotFound = new DataTable();
                    dtRelatedsRecordsNotFound.Columns.Add("UUID", typeof(string));

                    // An invoice matching k policy rows is copied k times. A UUID posted in two
                    // policy rows therefore appears twice in dtFinalRelateds.
                    foreach (DataRow dr in dtFacturasContaNET.Rows)
                    {
                        var strUUID = dr["UUID"].ToString();
                        // Buscar facturas en dtPolizasContaNET con el mismo UUID
                        var filasCondicionales = dtPolizasContaNET.Select($"UUID = '{strUUID}'");

                        if (filasCondicionales.Length > 0)
                        {
                            // Hay al menos una fila con el mismo UUID, agregar a la tabla final
                            foreach (DataRow facturaEncontrada in filasCondicionales)
                            {
                                var newRow = dtFinalRelateds.NewRow();
                                newRow.ItemArray = dr.ItemArray;
                                dtFinalRelateds.Rows.Add(newRow);
                            }
                        }
                        else
                        {
                            var record = dtRelatedsRecordsNotFound.NewRow();
                            record["UUID"] = strUUID;
                            dtRelatedsRecordsNotFound.Rows.Add(record);
                        }
                    }

                    // Holds the UUIDs that appear in policies but in no invoice of the period;
                    // step 3 looks these up in AuditaNET.
                    DataTable dtPolizasRecordsFound = new DataTable();
                    dtPolizasRecordsFound.Columns.Add("UUID", typeof(string));
                    // UUIDs de pólizas que no se encontraron en las facturas
                    foreach (DataRow drProveedoresUUID in dtPolizasContaNET.Rows)
                    {
                        var sUuid = drProveedoresUUID["UUID"].ToString();
                        var filasCondicionales = dtFacturasContaNET.Select($"UUID = '{sUuid}'");

                        if (filasCondicionales.Length == 0)
                        {
                            var registro = dtPolizasRecordsFound.NewRow();
                            registro["UUID"] = sUuid;
                            dtPolizasRecordsFound.Rows.Add(registro);
                        }
                    }

                    // 2. Obtenemos los UUIDs que están enlistados a una póliza
                    var poliAudinet = new CLS_CargarFacturas_DAL();
                    // The unmatched invoice UUIDs are sent to the system database as a table. Each
                    // UUID in the returned table pulls its invoice rows into dtFinalRelateds
                    // below.
                    DataTable dtFacturasPolizass = poliAudinet.Cargar_Polizas_UUID(dtRelatedsRecordsNotFound, dbConnectionString);

                    // Copies pass through a clone of the invoice table first, keeping the invoice
                    // column layout, and then go into dtFinalRelateds.
                    var dtFacturasContaNET2 = dtFacturasContaNET.Clone();
                    foreach (DataRow drProveedoresUUID in dtFacturasPolizass.Rows)
                    {
                        var sUuid = drProveedoresUUID["UUID"].ToString();
                        // Buscar facturas en dtFacturasContaNET con el mismo UUID
                        var filasCondicionales = dtFacturasContaNET
                            .Select($"UUID = '{sUuid}'");

                        foreach (var factura in filasCondicionales)
                        {
                            var newRow = dtFacturasContaNET2.NewRow();
                            newRow.ItemArray = factura.ItemArray;
                            dtFacturasContaNET2.Rows.Add(newRow);
                        }
                    }

                    foreach (DataRow dr in dtFacturasContaNET2.Rows)
                    {
                        var newRow = dtFinalRelateds.NewRow();
                        newRow.ItemArray = dr.ItemArray;
                        dtFinalRelateds.Rows.Add(newRow);
                    }

                    // Returned rows whose UUID is missing from the policy table are appended to it
                    // by position, so the returned columns must line up with dtPolizasContaNET's.
                    // This lets the join in step 4 and the posting-date lookup further down treat
                    // them as posted.
                    foreach (DataRow dr in dtFacturasPolizass.Rows)
                    {
                        var sUUID = dr.Field<string>("UUID");
                        // Buscar facturas en dtPolizasContaNET con el mismo UUID
                        var filasCondicionales = dtPolizasContaNET
                           .Select($"UUID = '{sUUID}'");

                        if (filasCondicionales.Length == 0)  //no existe
                        {
                            var newRow = dtPolizasContaNET.NewRow();
                            newRow.ItemArray = dr.ItemArray;
                            dtPolizasContaNET.Rows.Add(newRow);
                        }
                    }

                    //3. Obtener los datos de AuditaNET
                    var appvouchers = new CLS_CargarFacturas_DAL();
                    // Policy-only UUIDs are fetched from AuditaNET with the same date basis and
                    // origins, and every returned row is appended to dtFinalRelateds.
                    var polFilds = appvouchers.CargarFacturasUUID(dtPolizasRecordsFound, PorFechaTimbrado, _origen,
                        auditaNetConnStr);

                    foreach (DataRow polizaProveedorUUID in polFilds.Rows)
                    {
                        var newRow = dtFinalRelateds.NewRow();
                        newRow.ItemArray = polizaProveedorUUID.ItemArray;
                        dtFinalRelateds.Rows.Add(newRow);
                    }

                    //4. Cruzar los datos entre póliza y facturas finales (En dado caso de que estuviera cancelada)
                    var applyChanges = from facturaRow in dtFacturasContaNET.AsEnumerable()
                                       join polizaRow in dtPolizasContaNET.AsEnumerable()
                                       on facturaRow.Field<string>("UUID") equals polizaRow.Field<string>("UUID")
                                       select new { FacturaRow = facturaRow, PolizaRow = polizaRow };

                    // Only the values CANCELADO and VIGENTE are copied onto the invoice row; any
                    // other policy status leaves the invoice's ESTATUSEMPRESA as loaded. When a
                    // UUID has several policy rows, the last joined pair decides.
                    foreach (var applyItem in applyChanges)
                    {
                        if (applyItem.PolizaRow.Field<string>("ESTATUSEMPRESA") == "CANCELADO")
                        {
                            applyItem.FacturaRow.SetField("ESTATUSEMPRESA", "CANCELADO");

                        }
                        else if (applyItem.PolizaRow.Field<string>("ESTATUSEMPRESA") == "VIGENTE")
                        {
                            applyItem.FacturaRow.SetField("ESTATUSEMPRESA", "VIGENTE");
                        }
                    }

                    // Rows from steps 1 and 2 were copied from the invoice table, so only rows
                    // brought in by step 3 can be missing from it. Select also sees rows added
                    // earlier in this loop, so a UUID repeated in dtFinalRelateds is added once.
                    foreach (DataRow polizaProveedorUUID in dtFinalRelateds.Rows)
                    {
                        var sUUID = polizaProveedorUUID.Field<string>("UUID");
                        // Buscar facturas en dtFacturasContaNET con el mismo UUID
                        var filasCondicionales = dtFacturasContaNET.Select($"UUID = '{sUUID}'");

                        //Validar si no existe en dtFacturasContaNET
                        if (filasCondicionales.Length == 0)  //no existe
                        {
                            var newRow = dtFacturasContaNET.NewRow();
                            newRow.ItemArray = polizaProveedorUUID.ItemArray;
                            dtFacturasContaNET.Rows.Add(newRow);
                        }
                    }

                    // Crear la tabla para comparación
                    dataSource.Columns.Add("IDGMAESTRA", typeof(Int32));
                    // The returned table has a fixed 16-column schema, independent of the loaded
                    // invoice table. Its last three columns are filled from poliElements after all
                    // invoice rows are in.
                    dataSource.Columns.Add("UUID", typeof(string));
                    dataSource.Columns.Add("ORIGEN", typeof(string));
                    dataSource.Columns.Add("TIPOCOMPROBANTE", typeof(string));
                    dataSource.Columns.Add("SERIE", typeof(string));
                    dataSource.Columns.Add("FOLIO", typeof(string));
                    dataSource.Columns.Add("RFC", typeof(string));
                    dataSource.Columns.Add("RAZONSOCIAL", typeof(string));
                    dataSource.Columns.Add("FECHATIMBRADO", typeof(DateTime));
                    dataSource.Columns.Add("FECHAFACTURACION", typeof(DateTime));
                    dataSource.Columns.Add("TOTAL", typeof(decimal));
                    dataSource.Columns.Add("ESTATUSSAT", typeof(string));
                    dataSource.Columns.Add("ESTATUSEMPRESA", typeof(string));
                    dataSource.Columns.Add("FECHACONTABILIZACION", typeof(DateTime));
                    dataSource.Columns.Add("PERIODOFACTURA", typeof(string));
                    dataSource.Columns.Add("PERIODOPOLIZA", typeof(string));

                    //5. Integrar los datos de PROVEEDORES en la tabla
                    foreach (DataRow drFacturasProveedores in dtFacturasContaNET.Rows)
                    {
                        // IDGMAESTRA and TOTAL go through Convert, which throws on DBNull and
                        // aborts the whole reconciliation through the outer catch. The text fields
                        // turn null into an empty string.
                        var intIdGMaestra = Convert.ToInt32(drFacturasProveedores["IDGMAESTRA"]);
                        var strUUID = drFacturasProveedores["UUID"].ToString();
                        var strOrigen = drFacturasProveedores["ORIGEN"].ToString();
                        var strTipoComprobante = drFacturasProveedores["TIPOCOMPROBANTE"].ToString();
                        var strSerie = drFacturasProveedores["SERIE"].ToString();
                        var strFolio = drFacturasProveedores["FOLIO"].ToString();
                        var strRFC = drFacturasProveedores["RFC"].ToString();
                        var strRazonSocial = drFacturasProveedores["RAZONSOCIAL"].ToString();

                        DateTime? fechaTimbrado1 = null;
                        DateTime? fechaFacturacion1 = null;

                        // Empty or unreadable dates become null here instead of failing, and empty
                        // status strings are stored as null.
                        if (DateTime.TryParse(drFacturasProveedores["FECHATIMBRADO"].ToString(), out DateTime fechaTimbrado1Aux))
                        {
                            fechaTimbrado1 = fechaTimbrado1Aux;
                        }

                        if (DateTime.TryParse(drFacturasProveedores["FECHAFACTURACION"].ToString(), out DateTime fechaFacturacion1Aux))
                        {
                            fechaFacturacion1 = fechaFacturacion1Aux;
                        }

                        var dbTotal = Convert.ToDecimal(drFacturasProveedores["TOTAL"]);
                        var strEstatusSAT = drFacturasProveedores["ESTATUSSAT"].ToString() == "" ? null : drFacturasProveedores["ESTATUSSAT"].ToString();
                        var strEstatusEmpresa = drFacturasProveedores["ESTATUSEMPRESA"].ToString() == "" ? null : drFacturasProveedores["ESTATUSEMPRESA"].ToString();

                        // These start empty and are set from poliElements once every invoice row
                        // has been added.
                        DateTime? fechaContabilizacion = null;
                        var strPeriodoFactura = "";
                        var strPeriodoPoliza = "";

                        dataSource.Rows.Add(
                            intIdGMaestra, //int ID
                            strUUID, //string UUID
                            strOrigen, //string Origen
                            strTipoComprobante, //string TipoComprobante
                            strSerie, //string Serie
                            strFolio, //string Folio
                            strRFC, //string RFC
                            strRazonSocial, //string RazonSocial
                            fechaTimbrado1, //DateTime FechaTimbrado1
                            fechaFacturacion1, //DateTime 
                            dbTotal, //decimal Total
                            strEstatusSAT, //string Estatus SAT
                            strEstatusEmpresa,  //string Estatus Empresa
                            fechaContabilizacion,
                            strPeriodoFactura,
                            strPeriodoPoliza
                            );

                    }

                    // Side table holding, per invoice UUID, the two invoice dates, the posting
                    // date and both period labels; it is read back by UUID below.
                    DataTable poliElements = new DataTable();
                    poliElements.Columns.Add("UUID", typeof(string));
                    poliElements.Columns.Add("FECHATIMBRADO", typeof(DateTime));
                    poliElements.Columns.Add("FECHAFACTURACION", typeof(DateTime));
                    poliElements.Columns.Add("FECHACONTABILIZACION", typeof(DateTime));
                    poliElements.Columns.Add("PERIODOFACTURA", typeof(string));
                    poliElements.Columns.Add("PERIODOPOLIZA", typeof(string));

                    foreach (DataRow factura in dtFacturasContaNET.Rows)
                    {
                        var sUUID = factura["UUID"].ToString();
                        // DateTime.Parse here, unlike TryParse above, throws on an empty or
                        // unreadable date and aborts the method through the outer catch.
                        var _fechaTimbrado = DateTime.Parse(factura["FECHATIMBRADO"].ToString());
                        var _fechaFacturacion = DateTime.Parse(factura["FECHAFACTURACION"].ToString());

                        if (PorFechaTimbrado || !PorFechaTimbrado)
                        {
                            // Buscar el comprobante en las pólizas relacionadas
                            var poliza = dtPolizasContaNET.Select($"UUID = '{sUUID}'");

                            // Pólizas
                            var fechaContabilizado = DateTime.MinValue;
                            var periodoPolizaRozon = string.Empty;

                            // When several policy rows share the UUID, only the first supplies the
                            // posting date. DateTime.MinValue stays as the marker for no policy.
                            if (poliza.Length > 0)
                            {
                                // Only the month number is compared with mes, and the year is not
                                // checked. With mes 3, a policy dated in month 3 is ACTUAL and one
                                // dated in month 5 is POSTERIOR.
                                fechaContabilizado = DateTime.Parse(poliza[0]["FECHA"].ToString());

                                periodoPolizaRozon = fechaContabilizado.Month == mes ? "ACTUAL" : "POSTERIOR";
                            }
                            else
                            {
                                periodoPolizaRozon = "NO CONTABILIZADO";
                            }

                            // Facturas
                            var periodoFactRozon = "";

                            // The invoice period follows the same month-only rule, using the
                            // timbrado or billing date as chosen by PorFechaTimbrado. Any other
                            // month is labelled ANTERIOR.
                            if (PorFechaTimbrado)
                            {
                                periodoFactRozon = _fechaTimbrado.Month == mes ? "ACTUAL" : "ANTERIOR";
                            }
                            else
                            {
                                periodoFactRozon = _fechaFacturacion.Month == mes ? "ACTUAL" : "ANTERIOR";
                            }

                            poliElements.Rows.Add(
                               sUUID, // System.String (UUID)
                            _fechaTimbrado, // System.DateTime (FECHATIMBRADO)
                            _fechaFacturacion, // System.DateTime (FECHAFACTURACION)
                            fechaContabilizado, //System.DateTime (FECHA)
                            periodoFactRozon, //System.String (PERIODOFACT)
                            periodoPolizaRozon //System.String (PERIODOPOL)
                          );
                        }
                    }

                    // Takes the first poliElements match for each UUID. If the invoice table holds
                    // a UUID twice, both dataSource rows take the values of its first occurrence.
                    foreach (DataRow drPolizaContaNet in dataSource.Rows)
                    {
                        var uuidContanet = drPolizaContaNet["UUID"].ToString();
                        var poliElementRows = poliElements.Select($"UUID = '{uuidContanet}'");

                        if (poliElementRows.Length > 0)
                        {
                            var d = DateTime.Parse(poliElementRows[0]["FECHACONTABILIZACION"].ToString());
                            drPolizaContaNet["FECHACONTABILIZACION"] = d == DateTime.MinValue ? DBNull.Value : (object)d;

                            var periodoFactura = poliElementRows[0]["PERIODOFACTURA"].ToString();
                            var periodoPoliza = poliElementRows[0]["PERIODOPOLIZA"].ToString();

                            drPolizaContaNet["FECHACONTABILIZACION"] = d;
                            drPolizaContaNet["PERIODOFACTURA"] = periodoFactura;
                            drPolizaContaNet["PERIODOPOLIZA"] = periodoPoliza;
                        }
                    }

                    return dataSource;
                }

                // Fallback when no AuditaNET project is configured or found. The stored procedure
                // gets the same period, the origin list and the date basis as 1 or 0, and its
                // table is returned as is.
                Hashtable parameters = new Hashtable();
                parameters.Add("@ANIO", anio);
                parameters.Add("@MES", mes);
                parameters.Add("@PORFECHATIMBRADO", PorFechaTimbrado ? 1 : 0);
                parameters.Add("@ORIGEN", _origen);

                return SqlHelper.GetTableFromStoredProcedure("usp_RPT_Contanet_Auditoria_ContaNETvsAuditaNET", parameters,
                    PROCNASA.GLOBAL.CONFIG.SystemConnectionString, 900);

            }
            catch (Exception ex)
            {
                throw new Exception($"{METHOD_NAME}: {ex.Message}", ex);
            }
        }

        /// <summary>
        /// Runs on the worker thread started by SearchSimpleButton_Click. It reports status, clears
        /// and blocks the grid, reconciles, builds the summary on the UI thread, then binds the
        /// result and releases the grid. The step order matters: WAITGRID clears bEnableEvents and
        /// shows the splash, and NOWAITGRID or FINALLY undo that. Errors become a SHOWMSSG step
        /// instead of escaping the thread, and FINALLY fires after both success and failure.
        /// </summary>
        private void LoadCFDIs(int anio, int mes, string _origen, string TipoFecha)
        {
            try
            {
                CallBack.FireEvent(new PROCNASA.BackgroundTask.CLS_BackgroundResponseInfo
                {
                    StepCustom = "PROGRAMMESSAGE",
                    MssgGral = "Obteniendo los datos de comprobantes..."
                });

                // Binding null first empties the grid, so rows from a previous search do not stay
                // visible while waiting.
                CallBack.FireEvent(new PROCNASA.BackgroundTask.CLS_BackgroundResponseInfo
                {
                    StepCustom = "LOADGRID",
                    TableValue = null
                });

                CallBack.FireEvent(new PROCNASA.BackgroundTask.CLS_BackgroundResponseInfo
                {
                    StepCustom = "WAITGRID",
                    StrValue = "Obteniendo los datos de comprobantes..."
                });

                // Only the exact text 'Fecha de Timbrado' selects timbrado dates. Any other text,
                // including the value the search button passes, uses billing dates.
                var auditanetTable = Conciliar(anio, mes, _origen, TipoFecha == "Fecha de Timbrado");

                // Invoke runs this block on the UI thread and waits for it, because the block
                // touches the summary control and gridView1's columns.
                this.Invoke(new MethodInvoker(() =>
                {
                    // Tables[0] is the header table; the detail rows stay reachable through its
                    // Detalle relation.
                    ResumeUserControl1.Source = CreateDataSetForUserControl(auditanetTable, anio, mes).Tables[0];
                    ResumeUserControl1.LoadGridData();

                    if (auditanetTable != null && auditanetTable.Columns.Count > 0)
                    {
                        // Each result column is renamed in place to upper case without trailing
                        // spaces. Any column the grid lacks gets a hidden grid column of the same
                        // name.
                        foreach (DataColumn dataColumn in auditanetTable.Columns)
                        {
                            dataColumn.ColumnName = dataColumn.ColumnName.ToUpper().TrimEnd();

                            if (gridView1.Columns.ColumnByFieldName(dataColumn.ColumnName.ToUpper().Trim()) == null)
                            {
                                GridColumn gridColumn = new GridColumn();
                                gridColumn.FieldName = dataColumn.ColumnName;
                                gridColumn.Caption = dataColumn.Caption;
                                gridColumn.Visible = false;
                                gridView1.Columns.Add(gridColumn);
                            }
                        }
                    }
                }));

                // The table is bound after the block above has upper-cased its column names, so
                // they match the grid's upper-cased field names.
                CallBack.FireEvent(new PROCNASA.BackgroundTask.CLS_BackgroundResponseInfo
                {
                    StepCustom = "LOADGRID",
                    TableValue = auditanetTable
                });

                CallBack.FireEvent(new PROCNASA.BackgroundTask.CLS_BackgroundResponseInfo
                {
                    StepCustom = "NOWAITGRID"
                });

            }
            catch (Exception ex)
            {
                // When reconciliation fails, the message carries the 'Conciliar: ' prefix added
                // there.
                CallBack.FireEvent(new PROCNASA.BackgroundTask.CLS_BackgroundResponseInfo
                {
                    StepCustom = "SHOWMSSG",
                    MssgGral = ex.Message
                });
            }
            finally
            {
                CallBack.FireEvent(new PROCNASA.BackgroundTask.CLS_BackgroundResponseInfo
                {
                    StepCustom = "FINALLY",
                    MssgGral = string.Empty
                });
            }
        }

        /// <summary>
        /// Applies AuditaNET permissions. Positions 0, 1 and 5 of the permission object gate the
        /// Clientes, Proveedores and Nómina boxes, and each allowed origin is appended to
        /// OrigenLabelControl as a quoted, comma-separated list that becomes the search's origin
        /// argument. With 0 and 5 allowed and 1 denied, the text becomes 'Clientes','Recibos de
        /// Nómina' and the Proveedores box is unchecked and disabled. A null permission object
        /// changes nothing, and errors only show a message box.
        /// </summary>
        private void LoadUserPermissions()
        {
            try
            {
                PROCNASA.Classes.CLS_PERMISOS p = new Facturak.BusinessLayer.CLS_PermissionBAL().GetUserPermissionsOverAuditaNet();
                if (p != null)
                {
                    if (!p[0])
                    {
                        ClientescheckEdit.Checked = false;
                        ClientescheckEdit.Enabled = false;
                    }
                    if (!p[1])
                    {
                        ProveedorescheckEdit.Checked = false;
                        ProveedorescheckEdit.Enabled = false;
                    }
                    if (!p[5])
                    {
                        NominacheckEdit.Checked = false;
                        NominacheckEdit.Enabled = false;
                    }
                    // The text is appended to, never reset, so it relies on starting empty. The
                    // label is hidden by the Load handler and only stores this list.
                    if (p[0])
                    {
                        OrigenLabelControl.Text += (OrigenLabelControl.Text != string.Empty ? ",'Clientes'" : "'Clientes'");
                    }

                    if (p[1])
                    {
                        OrigenLabelControl.Text += (OrigenLabelControl.Text != string.Empty ? ",'Proveedores'" : "'Proveedores'");
                    }
                    if (p[5])
                    {
                        OrigenLabelControl.Text += (OrigenLabelControl.Text != string.Empty ? ",'Recibos de Nómina'" : "'Recibos de Nómina'");
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show($"LoadUserPermissions: {ex.Message}");
            }
        }

        /// <summary>
        /// Returns a table with the same schema holding only rows whose ORIGEN matches a checked
        /// box, appended in the order Clientes, Proveedores, Recibos de Nómina, Indefinido. Rows
        /// with any other origin are dropped, and with no box checked the result has no rows.
        /// </summary>
        private DataTable GetComprobantesFiltrados(DataTable dtComprobantes)
        {
            DataTable dtFiltered = dtComprobantes.Clone();
            if (ClientescheckEdit.Checked)
            {
                DataRow[] filteredRows1 = dtComprobantes.Select("ORIGEN = 'Clientes'");
                if ((filteredRows1 != null) && (filteredRows1.Length > 0))
                    filteredRows1.CopyToDataTable(dtFiltered, LoadOption.PreserveChanges);
            }
            if (ProveedorescheckEdit.Checked)
            {
                DataRow[] filteredRows2 = dtComprobantes.Select("ORIGEN = 'Proveedores'");
                if ((filteredRows2 != null) && (filteredRows2.Length > 0))
                    filteredRows2.CopyToDataTable(dtFiltered, LoadOption.PreserveChanges);
            }
            if (NominacheckEdit.Checked)
            {
                DataRow[] filteredRows3 = dtComprobantes.Select("ORIGEN = 'Recibos de Nómina'");
                if ((filteredRows3 != null) && (filteredRows3.Length > 0))
                    filteredRows3.CopyToDataTable(dtFiltered, LoadOption.PreserveChanges);
            }
            if (NoEncontradocheckEdit.Checked)
            {
                DataRow[] filteredRows = dtComprobantes.Select("ORIGEN = 'Indefinido'");
                if ((filteredRows != null) && (filteredRows.Length > 0))
                    filteredRows.CopyToDataTable(dtFiltered, LoadOption.PreserveChanges);
            }
            return dtFiltered;
        }

        /// <summary>
        /// Puts the summary control in a dock panel 540 wide, with close and maximise buttons
        /// hidden and fade animation off. It must run after the dock layout is restored in Shown.
        /// If the saved layout already recreated a panel, the control goes into the first panel;
        /// otherwise a new floating panel is created and docked left.
        /// </summary>
        private void LoadGridDockPanel()
        {
            GridDockManager.DockingOptions.HidePanelsImmediately = DevExpress.XtraBars.Docking.Helpers.HidePanelsImmediatelyMode.OnRestoreLayout;
            GridDockManager.DockingOptions.ShowCloseButton = false;
            GridDockManager.DockingOptions.ShowMaximizeButton = false;
            GridDockManager.DockModeVS2005FadeFramesCount = 0;
            GridDockManager.DockModeVS2005FadeSpeed = 0;

            ResumeUserControl1.Dock = DockStyle.Fill;
            if (GridDockManager.Panels.Count == 0)
            {
                DevExpress.XtraBars.Docking.DockPanel panelResume = GridDockManager.AddPanel(DevExpress.XtraBars.Docking.DockingStyle.Float);
                panelResume.Text = "Tabla de Resumen";
                panelResume.DockTo(DevExpress.XtraBars.Docking.DockingStyle.Left);
                panelResume.Width = 540;
                panelResume.Controls.Add(ResumeUserControl1);
            }
            else
            {
                ResumeUserControl1.Width = 540;
                GridDockManager.Panels[0].Controls.Add(ResumeUserControl1);
            }
        }

        #endregion

        /// <summary>
        /// Maps 1 to 12 to Spanish month names in the same order as MonthComboBoxEdit's items.
        /// Anything else, such as 0 or 13, yields an empty string.
        /// </summary>
        private string NameOfTheMonth(int NumberOfMonth)
        {
            string str = string.Empty;
            switch (NumberOfMonth)
            {
                case 1: str = "Enero"; break;
                case 2: str = "Febrero"; break;
                case 3: str = "Marzo"; break;
                case 4: str = "Abril"; break;
                case 5: str = "Mayo"; break;
                case 6: str = "Junio"; break;
                case 7: str = "Julio"; break;
                case 8: str = "Agosto"; break;
                case 9: str = "Septiembre"; break;
                case 10: str = "Octubre"; break;
                case 11: str = "Noviembre"; break;
                case 12: str = "Diciembre"; break;
                default: str = string.Empty; break;
            }
            return str;
        }

        /// <summary>
        /// Counts UUID values over the rows matching Filter with DataTable.Compute. A null or empty
        /// table returns 0 without evaluating the filter, and an empty filter counts over all rows.
        /// A bad filter expression or an unknown column makes Compute throw.
        /// </summary>
        private int GetTotalByFilter(DataTable dt, string Filter)
        {
            int TotalNeto = 0;
            if (dt != null)
            {
                if (dt.Rows.Count > 0)
                {
                    TotalNeto = Convert.ToInt32(dt.Compute("count(UUID)", Filter));
                }
            }
            return TotalNeto;
        }

        /// <summary>
        /// Header totals that come straight from the data: ID 2 counts unposted rows, ID 3 counts
        /// rows labelled SIN FACTURA and ID 6 counts all rows. IDs 1, 4 and 5 return 0 here and are
        /// later overwritten with the sum of their detail rows; any other ID stays 0.
        /// </summary>
        private int GetTotalNeto(DataTable table, int ID)
        {
            if (ID == 2)
            {
                return GetTotalByFilter(table, "PERIODOPOLIZA = 'NO CONTABILIZADO'");
            }
            else if (ID == 3)
            {
                return GetTotalByFilter(table, "PERIODOFACTURA = 'SIN FACTURA'");
            }
            else if (ID == 6)//Total de Facturas
            {
                return GetTotalByFilter(table, "");
            }
            return 0;
        }

        /// <summary>
        /// Builds the two-table summary: one header row per TypesWithColors entry, holding its
        /// colour and total, and detail rows that split header groups 1, 4 and 5 by month. Each
        /// detail row stores its month range and a RANGOANIOMESFP string that FilterGridByID parses
        /// later. The Detalle relation links details to headers by IDENCABEZADO. With a null or
        /// empty table only header rows are produced, all with total 0, which is how Shown draws an
        /// empty summary.
        /// </summary>
        private DataSet CreateDataSetForUserControl(DataTable table, int ActualYear, int ActualMonth)
        {
            try
            {
                DataSet ds = new DataSet("dsResumen");
                DataTable dtHeader = new DataTable("dtResumenEncabezado");
                dtHeader.Columns.Add(new DataColumn
                {
                    ColumnName = "IDENCABEZADO",
                    DataType = typeof(int),
                    AutoIncrement = true,
                    AutoIncrementStep = 1,
                    AutoIncrementSeed = 1
                });
                dtHeader.Columns.Add(new DataColumn { ColumnName = "TIPO", DataType = typeof(string) });
                dtHeader.Columns.Add(new DataColumn { ColumnName = "COLOR", DataType = typeof(Color) });
                dtHeader.Columns.Add(new DataColumn { ColumnName = "TOTALNETO", DataType = typeof(int) });

                DataTable dtDetail = new DataTable("dtResumenDetalle");
                dtDetail.Columns.Add(new DataColumn
                {
                    ColumnName = "IDDETALLE",
                    DataType = typeof(int),
                    AutoIncrement = true,
                    AutoIncrementStep = 1,
                    AutoIncrementSeed = 1
                });
                dtDetail.Columns.Add(new DataColumn { ColumnName = "IDENCABEZADO", DataType = typeof(int) });
                dtDetail.Columns.Add(new DataColumn { ColumnName = "DESCRIPCION", DataType = typeof(string) });
                dtDetail.Columns.Add(new DataColumn { ColumnName = "TOTAL", DataType = typeof(int) });
                dtDetail.Columns.Add(new DataColumn { ColumnName = "FECHAINICIAL", DataType = typeof(DateTime) });
                dtDetail.Columns.Add(new DataColumn { ColumnName = "FECHAFINAL", DataType = typeof(DateTime) });
                dtDetail.Columns.Add(new DataColumn { ColumnName = "RANGOANIOMESFP", DataType = typeof(string) });

                // NewRow already assigns the next auto-increment value, so AIID runs 1, 2, 3 and
                // on in the order the dictionary yields its six entries. GetTotalNeto, the detail
                // rows and FilterGridByID all rely on this numbering. Labels containing <> get the
                // selected month's name; with month 3, 'Facturas de <> No Contabilizadas' becomes
                // 'Facturas de Marzo No Contabilizadas'.
                foreach (var kvp in TypesWithColors)
                {
                    DataRow dr = dtHeader.NewRow();

                    int AIID = Convert.ToInt32(dr["IDENCABEZADO"]);

                    dr["TIPO"] = kvp.Key.Contains("<>") ? kvp.Key.Replace("<>", NameOfTheMonth(ActualMonth)) : kvp.Key;
                    dr["COLOR"] = kvp.Value;
                    dr["TOTALNETO"] = GetTotalNeto(table, AIID);

                    dtHeader.Rows.Add(dr);
                }

                if (table != null && table.Rows.Count > 0)
                {
                    DataRow dr;

                    //Facturas con Polizas del mes actual
                    DataRow[] rows1 = table.Select("PERIODOPOLIZA = 'ACTUAL'");
                    // Group 1 gets one detail row per distinct billing year and month among rows
                    // posted in the selected month, each counting the posted rows billed in that
                    // month. The key joins year and month number with a space and is split apart
                    // again below; rows with a blank billing date are left out.
                    if (rows1.Length > 0)
                    {
                        
                        List<string> lstPeriodoFacturas = new List<string>();
                        foreach (DataRow row in rows1)
                        {
                            if (!string.IsNullOrWhiteSpace(row["FECHAFACTURACION"].ToString()))
                            {
                                DateTime fechaFacturacion = Convert.ToDateTime(row["FECHAFACTURACION"]);
                                string dateP = $"{fechaFacturacion.Year} {fechaFacturacion.Month}"; //Concatenación de Año y Mes
                                if (!lstPeriodoFacturas.Contains(dateP))
                                {
                                    lstPeriodoFacturas.Add(dateP);
                                }
                            }
                        }

                        if (lstPeriodoFacturas.Count > 0)
                        {
                            foreach (string dateP in lstPeriodoFacturas)
                            {
                                // Agregar row
                                string[] strCompleteDate = dateP.Split(new string[] { " " }, StringSplitOptions.RemoveEmptyEntries);
                                int xAnio = Convert.ToInt32(strCompleteDate[0]);
                                int xMes = Convert.ToInt32(strCompleteDate[1]);
                                // The range runs from midnight on the first day to the last second
                                // of the month: the last day, plus one day, minus one second. For
                                // a 30-day month the end is 23:59:59 on day 30.
                                DateTime ini = new DateTime(xAnio, xMes, 1);
                                DateTime fin = new DateTime(xAnio, xMes, DateTime.DaysInMonth(xAnio, xMes));
                                fin = fin.AddDays(1);
                                fin = fin.AddSeconds(-1);

                                dr = dtDetail.NewRow();
                                dr["IDENCABEZADO"] = 1;
                                dr["DESCRIPCION"] = $"Pólizas de {NameOfTheMonth(ActualMonth)} de Facturas de {NameOfTheMonth(xMes)}";
                                // Dates are written in the sortable 's' form (yyyy-MM-ddTHH:mm:ss)
                                // inside quotes, and the filter converts them to the DateTime
                                // column type.
                                dr["TOTAL"] = GetTotalByFilter(table, $"FECHAFACTURACION >= '{ini.ToString("s")}' AND FECHAFACTURACION <= '{fin.ToString("s")}' AND PERIODOPOLIZA = 'ACTUAL'");
                                dr["FECHAINICIAL"] = ini;
                                dr["FECHAFINAL"] = fin;
                                // Billing year and month come first, then the selected year and
                                // month; FilterGridByID case 1 reads them in that order.
                                dr["RANGOANIOMESFP"] = $"{xAnio} {xMes} {ActualYear} {ActualMonth}";
                                dtDetail.Rows.Add(dr);
                            }
                        }
                    }

                    // FACTURAS
                    dr = dtDetail.NewRow();
                    // Group 4 always gets a row for the selected month, counting every row
                    // labelled ACTUAL and spanning the whole month, even when the count is 0.
                    dr["IDENCABEZADO"] = 4;
                    dr["DESCRIPCION"] = $"Facturas de {NameOfTheMonth(ActualMonth)}";
                    dr["TOTAL"] = GetTotalByFilter(table, "PERIODOFACTURA = 'ACTUAL'");
                    dr["FECHAINICIAL"] = new DateTime(ActualYear, ActualMonth, 1);
                    var ii = new DateTime(ActualYear, ActualMonth, DateTime.DaysInMonth(ActualYear, ActualMonth));
                    ii = ii.AddDays(1);
                    dr["FECHAFINAL"] = ii.AddSeconds(-1);
                    dr["RANGOANIOMESFP"] = $"{ActualYear} {ActualMonth} {ActualYear} {ActualMonth}";
                    dtDetail.Rows.Add(dr);

                    //Facturas de otros meses
                    DataRow[] rows2 = table.Select("PERIODOFACTURA = 'ANTERIOR'");
                    // Further group 4 rows: one per distinct billing month among rows labelled
                    // ANTERIOR, each counting only those ANTERIOR rows billed in that month.
                    if (rows2.Length > 0)
                    {
                        List<string> lstPeriodoFacturas = new List<string>();
                        foreach (DataRow row in rows2)
                        {
                            if (!string.IsNullOrWhiteSpace(row["FECHAFACTURACION"].ToString()))
                            {
                                DateTime fechaFacturacion = Convert.ToDateTime(row["FECHAFACTURACION"]);
                                string dateP = $"{fechaFacturacion.Year} {fechaFacturacion.Month}"; //Concatenación de Año y Mes
                                if (!lstPeriodoFacturas.Contains(dateP))
                                {
                                    lstPeriodoFacturas.Add(dateP);
                                }
                            }
                        }

                        if (lstPeriodoFacturas.Count > 0)
                        {
                            foreach (string dateP in lstPeriodoFacturas)
                            {
                                // Agregar row
                                string[] strCompleteDate = dateP.Split(new string[] { " " }, StringSplitOptions.RemoveEmptyEntries);
                                int xAnio = Convert.ToInt32(strCompleteDate[0]);
                                int xMes = Convert.ToInt32(strCompleteDate[1]);
                                DateTime ini = new DateTime(xAnio, xMes, 1);
                                DateTime fin = new DateTime(xAnio, xMes, DateTime.DaysInMonth(xAnio, xMes));
                                fin = fin.AddDays(1);
                                fin = fin.AddSeconds(-1);
                                dr = dtDetail.NewRow();
                                dr["IDENCABEZADO"] = 4;
                                dr["DESCRIPCION"] = $"Facturas de {NameOfTheMonth(xMes)}";
                                dr["TOTAL"] = GetTotalByFilter(table, $"FECHAFACTURACION >= '{ini.ToString("s")}' AND FECHAFACTURACION <='{fin.ToString("s")}' AND PERIODOFACTURA = 'ANTERIOR'");
                                dr["FECHAINICIAL"] = ini;
                                dr["FECHAFINAL"] = fin;
                                dr["RANGOANIOMESFP"] = $"{xAnio} {xMes} {ActualYear} {ActualMonth}";
                                dtDetail.Rows.Add(dr);
                            }
                        }
                    }

                    //Polizas de Otros Meses
                    DataRow[] rows3 = table.Select("PERIODOPOLIZA = 'POSTERIOR'");
                    // Group 5 gets one row per distinct posting month among rows labelled
                    // POSTERIOR, counted by FECHACONTABILIZACION. Rows with an empty posting date
                    // are not grouped.
                    if (rows3.Length > 0)
                    {
                        List<string> lstPeriodoPolizas = new List<string>();
                        foreach (DataRow row in rows3)
                        {
                            if (!string.IsNullOrWhiteSpace(row["FECHACONTABILIZACION"].ToString()))
                            {
                                DateTime fechaContabilizacion = Convert.ToDateTime(row["FECHACONTABILIZACION"]);
                                string dateP = $"{fechaContabilizacion.Year} {fechaContabilizacion.Month}"; //Concatenación de Año y Mes
                                if (!lstPeriodoPolizas.Contains(dateP))
                                {
                                    lstPeriodoPolizas.Add(dateP);
                                }
                            }
                        }

                        if (lstPeriodoPolizas.Count > 0)
                        {
                            foreach (string dateP in lstPeriodoPolizas)
                            {
                                // Agregar row
                                string[] strCompleteDate = dateP.Split(new string[] { " " }, StringSplitOptions.RemoveEmptyEntries);
                                int xAnio = Convert.ToInt32(strCompleteDate[0]);
                                int xMes = Convert.ToInt32(strCompleteDate[1]);
                                DateTime ini = new DateTime(xAnio, xMes, 1);
                                DateTime fin = new DateTime(xAnio, xMes, DateTime.DaysInMonth(xAnio, xMes));
                                fin = fin.AddDays(1);
                                fin = fin.AddSeconds(-1);
                                dr = dtDetail.NewRow();
                                dr["IDENCABEZADO"] = 5;
                                dr["DESCRIPCION"] = $"Pólizas de {NameOfTheMonth(xMes)} de Facturas de {NameOfTheMonth(ActualMonth)}";
                                dr["TOTAL"] = GetTotalByFilter(table, $"FECHACONTABILIZACION >= '{ini.ToString("s")}' AND FECHACONTABILIZACION <= '{fin.ToString("s")}' AND PERIODOPOLIZA = 'POSTERIOR'");
                                dr["FECHAINICIAL"] = ini;
                                dr["FECHAFINAL"] = fin;
                                // Here the selected year and month come first and the posting year
                                // and month last, the reverse of group 1. FilterGridByID case 5
                                // uses FECHAINICIAL and FECHAFINAL instead of this string.
                                dr["RANGOANIOMESFP"] = $"{ActualYear} {ActualMonth} {xAnio} {xMes}";
                                dtDetail.Rows.Add(dr);
                            }
                        }
                    }
                }

                // Sumar los totales
                if (dtDetail != null)
                {
                    if (dtDetail.Rows.Count > 0)
                    {
                        // Headers 1, 4 and 5 take the sum of their detail totals, and a SUM over
                        // no matching rows yields DBNull, which is stored as 0. This runs only
                        // when some detail row exists, so with no data those headers keep
                        // GetTotalNeto's 0.
                        int[] lstIDS = new int[3] { 1, 4, 5 };
                        foreach (int idX in lstIDS)
                        {
                            object totalS = dtDetail.Compute("SUM(TOTAL)", $"IDENCABEZADO = {idX}");
                            dtHeader.Select($"IDENCABEZADO = {idX}")[0]["TOTALNETO"] = totalS == DBNull.Value ? 0 : totalS;
                        }
                    }
                }

                ds.Tables.Add(dtHeader);
                ds.Tables.Add(dtDetail);

                DataRelation relDetalle;
                // The final false creates the relation without constraints, so headers 2, 3 and 6
                // may stand without any detail row.
                relDetalle = new DataRelation("Detalle", ds.Tables[0].Columns["IDENCABEZADO"],
                    ds.Tables[1].Columns["IDENCABEZADO"], false);

                ds.Relations.Add(relDetalle);
                return ds;
            }
            catch(Exception ex)
            {
              throw new Exception($"CreataDataSetForUserControl: {ex.Message}", ex);
            }
        }

        /// <summary>
        /// Turns a summary row into a DataView RowFilter for the main grid. Header rows
        /// (IsHeaderTable true) filter on the period labels alone. Detail rows add a date range,
        /// taken from FECHAINICIAL and FECHAFINAL or, for group 1, parsed from AuxiliarDates. ID 6
        /// and unknown IDs return an empty filter, which shows every row.
        /// </summary>
        private string FilterGridByID(int ID, DateTime InitialDate, DateTime FinalDate, string AuxiliarDates, bool IsHeaderTable)
        {
            try
            {
                string[] tFacts = new string[3] { "ANTERIOR", "ACTUAL", "SIN FACTURA" };
                string[] tPolis = new string[3] { "POSTERIOR", "ACTUAL", "NO CONTABILIZADO" };
                string sFilter = string.Empty;

                // RANGOANIOMESFP
                string[] aux = AuxiliarDates.Split(new string[] { " " }, StringSplitOptions.RemoveEmptyEntries);

                DateTime dt = InitialDate;
                DateTime dtf = FinalDate;

                switch (ID)
                {
                    case 1:
                        if (IsHeaderTable)
                        {
                            sFilter = $"PERIODOPOLIZA = '{tPolis[1]}'";
                        }
                        else
                        {
                            // AuxiliarDates holds billing year, billing month, posting year,
                            // posting month, as written by group 1's detail rows. With months 2
                            // and 4, the filter keeps posted rows billed in month 2 and posted in
                            // month 4, each range ending at its month's last second.
                            int fpy = Convert.ToInt32(aux[0]);
                            int ppy = Convert.ToInt32(aux[2]);

                            int fpm = Convert.ToInt32(aux[1]);
                            int ppm = Convert.ToInt32(aux[3]);

                            DateTime dt8 = new DateTime(fpy, fpm, 1);
                            DateTime fin = new DateTime(fpy, fpm, DateTime.DaysInMonth(fpy, fpm));
                            fin = fin.AddDays(1);
                            DateTime dt9 = fin.AddSeconds(-1);

                            DateTime dt10 = new DateTime(ppy, ppm, 1);
                            DateTime fin1 = new DateTime(ppy, ppm, DateTime.DaysInMonth(ppy, ppm));
                            fin1 = fin1.AddDays(1);
                            DateTime dt11 = fin1.AddSeconds(-1);

                            sFilter = $"PERIODOPOLIZA <> '{tPolis[2]}' AND (FECHACONTABILIZACION >= '{dt10.ToString("s")}' AND FECHACONTABILIZACION <= '{dt11.ToString("s")}'" +
                            $" AND FECHAFACTURACION >= '{dt8.ToString("s")}' AND FECHAFACTURACION <= '{dt9.ToString("s")}')";
                        }

                        break;
                    case 2:
                        sFilter = $"PERIODOPOLIZA = '{tPolis[2]}'";
                        break;
                    case 3:
                        sFilter = $"PERIODOFACTURA = '{tFacts[2]}'";
                        break;
                    case 4:
                        if (IsHeaderTable)
                        {
                            // The header of group 4 shows everything except SIN FACTURA, covering
                            // both ACTUAL and ANTERIOR rows, in line with its total summed from
                            // those detail rows.
                            sFilter = $"PERIODOFACTURA <> '{tFacts[2]}'";
                        }
                        else
                        {
                            sFilter = $"PERIODOFACTURA <> '{tFacts[2]}' AND (FECHAFACTURACION >= '{dt.ToString("s")}' AND FECHAFACTURACION <= '{dtf.ToString("s")}')";
                        }
                        break;
                    case 5:
                        if (IsHeaderTable)
                        {
                            sFilter = $"PERIODOPOLIZA = '{tPolis[0]}'";
                        }
                        else
                        {
                            sFilter = $"PERIODOPOLIZA = '{tPolis[0]}' AND (FECHACONTABILIZACION >= '{dt.ToString("s")}' AND FECHACONTABILIZACION <= '{dtf.ToString("s")}')";
                        }
                        break;
                    // Group 6 clears the filter, so every row is shown.
                    case 6:
                        sFilter = "";
                        break;
                    default:
                        sFilter = "";
                        break;
                }

                return sFilter;
            }
            catch (Exception ex)
            {
                throw new Exception($"FilterGridByID: {ex.Message}", ex);
            }
        }

        #region EVENTOS

        /// <summary>
        /// Runs before Shown and is guarded by bEnableEvents. It creates the splash and the
        /// background callback and subscribes EventCallBackGral, which every later search depends
        /// on. The origin label is hidden because it only stores the origin list, and the finally
        /// block re-enables events and clears the status text even after an error.
        /// </summary>
        private void ContaNetAuditForm2_Load(object sender, EventArgs e)
        {
            if (bEnableEvents)
            {
                bEnableEvents = false;
                try
                {
                    Splash = new CTRL_LoadingSplash(this, CTRL_LoadingSplash.eLoadingType.SyncMethod, DevExpress.Utils.HorzAlignment.Default);
                    FormNameBarStaticItem.Caption = this.Name;
                    SetProgramMessage("Cargando información");
                    OrigenLabelControl.Visible = false;
                    CallBack = new PROCNASA.BackgroundTask.CLS_BackgroundCallBack();
                    CallBack.GralCallBack += new EventHandler<PROCNASA.BackgroundTask.CLS_BackgroundResponse>(this.EventCallBackGral);
                }
                catch (Exception ex)
                {
                    MessageBox.Show($"ContaNetAuditForm2_Load: {ex.Message} {Environment.NewLine} {ex.StackTrace}", "Error.", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                finally
                {
                    bEnableEvents = true;
                    SetProgramMessage("");
                }
            }
        }

        /// <summary>
        /// Order matters here. Date and permissions are set first, then the saved layouts are
        /// restored, then the dock panel is built so it can reuse a restored panel, and finally an
        /// empty summary for the current month is drawn.
        /// </summary>
        private void ContaNetAuditForm2_Shown(object sender, EventArgs e)
        {
            try
            {
                LoadActualDate();
                // LoadActualDate leaves bEnableEvents false, so boxes unchecked here do not run
                // the filter logic; the finally block turns events back on.
                LoadUserPermissions();

                // Layout keys join a prefix with the form Name, and FormClosing saves under the
                // same keys.
                CLS_ControlsLayouts.RestoreLayout(this.Name, "gridView1", "DG" + this.Name, gridView1);
                CLS_ControlsLayouts.RestoreLayout(this.Name, "GridDockManager", "GDM" + this.Name, GridDockManager);

                LoadGridDockPanel();

                ResumeUserControl1.Source = CreateDataSetForUserControl(null, DateTime.Now.Year, DateTime.Now.Month).Tables[0];
                ResumeUserControl1.LoadGridData();
            }
            catch (Exception ex)
            {
                MessageBox.Show($"ContaNetAuditForm2_Shown: {ex.Message} {Environment.NewLine} {ex.StackTrace}", "Error.", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                bEnableEvents = true;
                SetProgramMessage("");
            }
        }

        /// <summary>
        /// Shared CheckedChanged handler for the four origin boxes. It rebuilds an OR filter from
        /// the checked origins and ANDs it with ActualFilter. With Clientes and Nómina checked and
        /// ActualFilter PERIODOPOLIZA = 'NO CONTABILIZADO', the result is (Origen = 'Clientes' Or
        /// Origen = 'Recibos de Nómina') AND (PERIODOPOLIZA = 'NO CONTABILIZADO'). It does nothing
        /// while bEnableEvents is false or before data is bound.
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
                        // The grid's DataSource is cast to DataView; if the cast throws, the empty
                        // catch drops the error and finally still restores the flag and cursor.
                        DataView dataView = (DataView)gridView1.DataSource;

                        if (dataView != null)
                        {
                            if (dataView.Table.Rows.Count > 0)
                            {
                                string sFilterRadio = string.Empty;

                                sFilterRadio = ClientescheckEdit.Checked ? "Origen = 'Clientes'" : "";
                                sFilterRadio += ProveedorescheckEdit.Checked ? (string.IsNullOrEmpty(sFilterRadio) ? "Origen = 'Proveedores'" : " Or Origen = 'Proveedores'") : "";
                                sFilterRadio += NominacheckEdit.Checked ? (string.IsNullOrEmpty(sFilterRadio) ? "Origen = 'Recibos de Nómina'" : " Or Origen = 'Recibos de Nómina'") : "";
                                sFilterRadio += NoEncontradocheckEdit.Checked ? (string.IsNullOrEmpty(sFilterRadio) ? "Origen = 'Indefinido'" : " Or Origen = 'Indefinido'") : "";
                                // With no box checked, this condition keeps the filter from being
                                // empty, since an empty RowFilter would show every row.
                                sFilterRadio += string.IsNullOrEmpty(sFilterRadio) ? "Origen = ''" : "";

                                string sFilterAux = string.IsNullOrWhiteSpace(ActualFilter) ? sFilterRadio : $"({sFilterRadio})";
                                sFilterAux += string.IsNullOrWhiteSpace(sFilterAux) ? (string.IsNullOrWhiteSpace(ActualFilter) ? "" : $"({ActualFilter})") : (string.IsNullOrWhiteSpace(ActualFilter) ? "" : $" AND ({ActualFilter})");

                                dataView.RowFilter = sFilterAux;
                            }
                        }
                    }

                }
            }
            catch
            { }
            finally
            {
                bEnableEvents = true;
                Cursor = Cursors.Default;
            }
        }
        #endregion

        #region EVENTOS-ASINCRONOS

        /// <summary>
        /// Validates the inputs on the UI thread, copies them into locals and hands LoadCFDIs to
        /// the callback object on a new thread, so the worker never reads the controls. A year
        /// below 2011, such as 2010, is rejected with a message. The month number is the combo
        /// index plus one, the origin list comes from the hidden label, and the date basis is fixed
        /// to billing dates.
        /// </summary>
        private void SearchSimpleButton_Click(object sender, EventArgs e)
        {
            if (bEnableEvents)
            {
                try
                {
                    if (Convert.ToInt32(AnioSpinEdit.EditValue) < 2011)
                        throw new Exception("Debe establecer un año superior al 2010");

                    if (string.IsNullOrEmpty(MonthComboBoxEdit.SelectedItem.ToString()))
                        throw new Exception("Debe establecer un mes");

                    int _anio = Convert.ToInt32(AnioSpinEdit.EditValue);
                    int _mes = MonthComboBoxEdit.SelectedIndex + 1;

                    string _origen = OrigenLabelControl.Text;
                    string tipoFecha = "Fecha de Facturación";
                    // The thread is created here but not started and is handed to RunMethod;
                    // CallBack must already exist from the Load handler.
                    CallBack.RunMethod(new Thread(() =>
                    {
                        LoadCFDIs(_anio, _mes, _origen, tipoFecha);
                    }));
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message + Environment.NewLine + ex.StackTrace, "Información",
                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }
        #endregion

        #region EVENTOS-CALLBACK

        /// <summary>
        /// Dispatches the worker's steps by StepCustom. LOADGRID binds a table, WAITGRID and
        /// NOWAITGRID block and release the form with the splash, and PROGRAMMESSAGE and SHOWMSSG
        /// show text. GETDATAVIEW and SETFILTER work on dtRadioOption, ERROR shows StrValue, and
        /// FINALLY restores the cursor, splash, status and bEnableEvents. Unknown steps and null
        /// responses are ignored.
        /// </summary>
        private void EventCallBackGral(object sender, PROCNASA.BackgroundTask.CLS_BackgroundResponse e)
        {
            if (e.Response != null)
            {
                switch (e.Response.StepCustom)
                {
                    case "LOADGRID":
                        // Binding null clears the grid, which LoadCFDIs does before reconciling.
                        gridControl1.DataSource = e.Response.TableValue;
                        break;

                    case "WAITGRID":
                        // Events stay disabled while the splash is shown, so check-box changes do
                        // nothing until NOWAITGRID or FINALLY arrives.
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
                        MessageBox.Show(e.Response.MssgGral, "Información",
                            MessageBoxButtons.OK, MessageBoxIcon.Information);
                        break;

                    case "GETDATAVIEW":
                        dtRadioOption = (DataView)e.Response.Obj;
                        break;

                    // Builds the same origin filter as OrigencheckEdit_CheckedChanged but ANDs it
                    // with the text in StrValue. It applies the result to dtRadioOption, which
                    // must already hold a view from GETDATAVIEW or a double-click.
                    case "SETFILTER":
                        string viewStr = string.Empty;
                        viewStr = ClientescheckEdit.Checked ? "Origen = 'Clientes'" : "";
                        viewStr += ProveedorescheckEdit.Checked ? (string.IsNullOrEmpty(viewStr) ? "Origen = 'Proveedores'" : " Or Origen = 'Proveedores'") : "";
                        viewStr += NominacheckEdit.Checked ? (string.IsNullOrEmpty(viewStr) ? "Origen = 'Recibos de Nómina'" : " Or Origen = 'Recibos de Nómina'") : "";
                        viewStr += NoEncontradocheckEdit.Checked ? (string.IsNullOrEmpty(viewStr) ? "Origen = 'Indefinido'" : " Or Origen = 'Indefinido'") : "";
                        viewStr += string.IsNullOrEmpty(viewStr) ? "Origen = ''" : "";

                        string finalString = string.IsNullOrWhiteSpace(e.Response.StrValue) ? viewStr : $"({viewStr})";
                        finalString += string.IsNullOrWhiteSpace(finalString) ? (string.IsNullOrWhiteSpace(e.Response.StrValue) ? "" : $"({e.Response.StrValue})") : (string.IsNullOrWhiteSpace(e.Response.StrValue) ? "" : $" AND ({e.Response.StrValue})");
                        dtRadioOption.RowFilter = finalString;
                        break;
                    case "ERROR":
                        MessageBox.Show(e.Response.StrValue, "Información",
                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                        break;
                    // LoadCFDIs sends this step in every case, so the form becomes usable again
                    // even after an error.
                    case "FINALLY":
                        bEnableEvents = true;
                        Splash.Hide();
                        Cursor = Cursors.Default;
                        SetProgramMessage("");
                        break;
                }
            }
        }

        #endregion

        /// <summary>
        /// Toggles the main grid's find panel.
        /// </summary>
        private void SearchbarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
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

        /// <summary>
        /// Passes the main grid to the shared Excel export helper.
        /// </summary>
        private void ExcelbarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            MINETRA.WinForms.Common.Classes.CLS_Excel.ExportAndOpenExcelFile(gridControl1);
        }

        /// <summary>
        /// Saves the grid and dock layouts under the keys restored in Shown, after resetting the
        /// row colour set by a summary double-click to transparent. Errors are discarded, so
        /// closing is never blocked by a failed save.
        /// </summary>
        private void ContaNetAuditForm2_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                gridView1.Appearance.Row.BackColor = Color.Transparent;
                CLS_ControlsLayouts.SaveLayout(this.Name, "gridView1", "DG" + this.Name, gridView1);
                CLS_ControlsLayouts.SaveLayout(this.Name, "GridDockManager", "GDM" + this.Name, GridDockManager);
            }
            catch
            { }
            finally
            {
                SetProgramMessage(string.Empty);
            }
        }

        /// <summary>
        /// Handles a left double-click on the summary grid. A hit on a detail edge filters by the
        /// focused detail row, a hit on a row indicator or group button filters by the focused
        /// header row, and other spots are ignored. The new filter replaces the main view's
        /// RowFilter outright, dropping the origin condition until a box changes. It is also kept
        /// in ActualFilter for that later combination, and the header's colour tints the main grid
        /// rows.
        /// </summary>
        private void GridControlMouseDoubleClick(object sender, MouseEventArgs e)
        {
            try
            {
                if (e.Button == MouseButtons.Left)
                {
                    string sFilter = string.Empty;
                    Color bgColor = Color.Transparent;

                    Point mousePoint = e.Location;
                    GridHitInfo hitInfo = ResumeUserControl1.ResumenENCGridView.CalcHitInfo(mousePoint);

                    if (hitInfo.HitTest == GridHitTest.RowDetailEdge)
                    {
                        // Change the DataFilter based on row selected in detailed
                        var viewD = ResumeUserControl1.ResumenENCGridView.GetDetailView(ResumeUserControl1.ResumenENCGridView.FocusedRowHandle, 0);

                        // The detail view belongs to the focused master row through relation index
                        // 0, the Detalle relation of the header table.
                        int detailRowHandle = ((DevExpress.XtraGrid.Views.Base.ColumnView)viewD).FocusedRowHandle;
                        DataRow selectedDetailRow = ((DevExpress.XtraGrid.Views.Base.ColumnView)viewD).GetDataRow(detailRowHandle);
                        if (selectedDetailRow != null)
                        {
                            int DetailID = Convert.ToInt32(selectedDetailRow["IDENCABEZADO"]);

                            // The colour comes from the header row with the detail's IDENCABEZADO,
                            // so a detail row tints with its group's colour.
                            bgColor = (Color)((DataTable)ResumeUserControl1.ResumenGridControl.DataSource).Select($"IDENCABEZADO = {DetailID}")?[0]["COLOR"];

                            DateTime initialDate = Convert.ToDateTime(selectedDetailRow["FECHAINICIAL"]);
                            DateTime finalDate = Convert.ToDateTime(selectedDetailRow["FECHAFINAL"]);

                            string AuxStrDates = Convert.ToString(selectedDetailRow["RANGOANIOMESFP"]);

                            sFilter = FilterGridByID(DetailID, initialDate, finalDate, AuxStrDates, false);

                            ActualFilter = sFilter;
                        }
                    }
                    else if (hitInfo.HitTest == GridHitTest.RowIndicator || hitInfo.HitTest == GridHitTest.RowGroupButton)
                    {
                        var focusedRow = ((DevExpress.XtraGrid.Views.Base.ColumnView)(ResumeUserControl1.ResumenENCGridView)).GetFocusedDataRow();

                        if (focusedRow != null)
                        {
                            int HeaderID = Convert.ToInt32(focusedRow["IDENCABEZADO"]);
                            bgColor = (Color)((DataTable)ResumeUserControl1.ResumenGridControl.DataSource).Select($"IDENCABEZADO = {HeaderID}")?[0]["COLOR"];

                            // Header filters ignore the dates and the auxiliary string, so the
                            // current time serves for both dates.
                            DateTime initialDate = DateTime.Now;
                            DateTime finalDate = DateTime.Now;

                            sFilter = FilterGridByID(HeaderID, initialDate, finalDate, string.Empty, true);

                            ActualFilter = sFilter;
                        }
                    }
                    else
                    {
                        return;
                    }

                    if (gridView1.DataSource != null)
                    {
                        // The grid's current DataView becomes dtRadioOption, so later SETFILTER
                        // steps act on the same view.
                        dtRadioOption = (DataView)gridView1.DataSource;
                        dtRadioOption.RowFilter = sFilter;

                        gridView1.Appearance.Row.BackColor = bgColor;

                        gridView1.MoveFirst();
                        gridView1.ExpandAllGroups();
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors are rethrown with the method name as prefix; the handler has no other
                // recovery.
                throw new Exception($"GridControlMouseDoubleClick: {ex.Message}", ex);
            }
        }

        #region DISEÑADOR

        /// <summary>
        /// Designer-created controls. The four check edits share one CheckedChanged handler, and
        /// the last three grid columns start hidden because they are never made visible.
        /// </summary>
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
        private DevExpress.XtraBars.Ribbon.RibbonPage ToolsribbonPage;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup OptionsribbonPageGroup;
        private DevExpress.Utils.ImageCollection Largeimage;
        private DevExpress.XtraBars.BarButtonItem ComparebarButtonItem;
        private DevExpress.XtraBars.BarButtonItem ViewXMLbarButtonItem;
        private DevExpress.XtraBars.BarButtonItem ViewRPTbarButtonItem;
        private DevExpress.XtraBars.BarButtonItem SearchbarButtonItem;
        private DevExpress.XtraBars.BarButtonItem PrintPreviewbarButtonItem;
        private DevExpress.XtraBars.BarButtonItem ExcelbarButtonItem;
        internal DevExpress.XtraEditors.ComboBoxEdit MonthComboBoxEdit;
        internal DevExpress.XtraEditors.LabelControl LabelControl2;
        internal DevExpress.XtraEditors.LabelControl LabelControl1;
        internal DevExpress.XtraEditors.SimpleButton SearchSimpleButton;
        internal DevExpress.XtraEditors.SpinEdit AnioSpinEdit;
        private DevExpress.XtraBars.BarButtonItem XMLbarButtonItem;
        private DevExpress.XtraGrid.Columns.GridColumn IdgMaestragridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn FechaTimbradogridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn RFCgridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn RazonSocialgridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn EstatusEmpresagridColumn;
        private DevExpress.XtraEditors.LabelControl OrigenLabelControl;
        private DevExpress.XtraSplashScreen.SplashScreenManager splashScreenManager1;
        private DevExpress.XtraEditors.CheckEdit NominacheckEdit;
        private DevExpress.XtraEditors.CheckEdit ProveedorescheckEdit;
        private DevExpress.XtraEditors.CheckEdit ClientescheckEdit;
        private DevExpress.XtraBars.BarButtonItem DownloadPDFBarButtonItem;
        private DevExpress.XtraEditors.CheckEdit NoEncontradocheckEdit;
        private DevExpress.XtraGrid.Columns.GridColumn FechaContabilizacionGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn PeriodoFacturaGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn PeriodoPolizaGridColumn;
        /// <summary>
        /// Hosts the summary panel; its layout is saved and restored with the 'GDM' key prefix.
        /// </summary>
        private DevExpress.XtraBars.Docking.DockManager GridDockManager;

        /// <summary>
        /// Disposes the component container along with the form.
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
        /// Builds the ribbon with search, preview and Excel buttons, the year spinner (starting at
        /// 0 until LoadActualDate), the month combo and the four origin boxes, all checked by
        /// default. The grid gets 16 columns, grouped and sorted by Origen and TipoComprobante,
        /// with count and sum summaries. The method also creates the dock manager, sets the form
        /// Name used in the layout keys, and hooks Load and Shown.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ContaNetAuditForm2));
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
            this.FechaContabilizacionGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PeriodoFacturaGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PeriodoPolizaGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ToolsribbonPage = new DevExpress.XtraBars.Ribbon.RibbonPage();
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
            this.OrigenLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.ClientescheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.ProveedorescheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.NominacheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.NoEncontradocheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.GridDockManager = new DevExpress.XtraBars.Docking.DockManager(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.RibbonControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ClientPanel)).BeginInit();
            this.ClientPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GeneralSmallImageCollection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RepositoryItemProgressBar1)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Largeimage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MonthComboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AnioSpinEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ClientescheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ProveedorescheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NominacheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NoEncontradocheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridDockManager)).BeginInit();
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
            this.DownloadPDFBarButtonItem});
            this.RibbonControl.LargeImages = this.Largeimage;
            this.RibbonControl.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.RibbonControl.MaxItemId = 18;
            this.RibbonControl.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ToolsribbonPage});
            this.RibbonControl.SearchEditItem.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.RibbonControl.SearchEditItem.EditWidth = 150;
            this.RibbonControl.SearchEditItem.Id = -5000;
            this.RibbonControl.SearchEditItem.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            this.RibbonControl.Size = new System.Drawing.Size(1169, 160);
            this.RibbonControl.Toolbar.ShowCustomizeItem = false;
            // 
            // ClientPanel
            // 
            this.ClientPanel.Controls.Add(this.NoEncontradocheckEdit);
            this.ClientPanel.Controls.Add(this.NominacheckEdit);
            this.ClientPanel.Controls.Add(this.ProveedorescheckEdit);
            this.ClientPanel.Controls.Add(this.ClientescheckEdit);
            this.ClientPanel.Controls.Add(this.OrigenLabelControl);
            this.ClientPanel.Controls.Add(this.MonthComboBoxEdit);
            this.ClientPanel.Controls.Add(this.LabelControl2);
            this.ClientPanel.Controls.Add(this.LabelControl1);
            this.ClientPanel.Controls.Add(this.SearchSimpleButton);
            this.ClientPanel.Controls.Add(this.AnioSpinEdit);
            this.ClientPanel.Controls.Add(this.tabControl1);
            this.ClientPanel.Location = new System.Drawing.Point(0, 160);
            this.ClientPanel.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.ClientPanel.Size = new System.Drawing.Size(1169, 514);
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
            // tabControl1
            // 
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Location = new System.Drawing.Point(0, 43);
            this.tabControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(1169, 469);
            this.tabControl1.TabIndex = 34;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.gridControl1);
            this.tabPage1.Location = new System.Drawing.Point(4, 25);
            this.tabPage1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tabPage1.Size = new System.Drawing.Size(1161, 440);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "TODOS";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // gridControl1
            // 
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gridControl1.Location = new System.Drawing.Point(3, 4);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(1155, 432);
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
            this.FechaContabilizacionGridColumn,
            this.PeriodoFacturaGridColumn,
            this.PeriodoPolizaGridColumn});
            this.gridView1.DetailHeight = 431;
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
            // 
            // IdgMaestragridColumn
            // 
            this.IdgMaestragridColumn.Caption = "Id";
            this.IdgMaestragridColumn.FieldName = "IdgMaestra";
            this.IdgMaestragridColumn.MinWidth = 23;
            this.IdgMaestragridColumn.Name = "IdgMaestragridColumn";
            this.IdgMaestragridColumn.Visible = true;
            this.IdgMaestragridColumn.VisibleIndex = 0;
            this.IdgMaestragridColumn.Width = 87;
            // 
            // UUIDgridColumn
            // 
            this.UUIDgridColumn.Caption = "UUID";
            this.UUIDgridColumn.FieldName = "UUID";
            this.UUIDgridColumn.MinWidth = 23;
            this.UUIDgridColumn.Name = "UUIDgridColumn";
            this.UUIDgridColumn.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "UUID", "{0:N0} Comprobantes")});
            this.UUIDgridColumn.Visible = true;
            this.UUIDgridColumn.VisibleIndex = 1;
            this.UUIDgridColumn.Width = 210;
            // 
            // OrigengridColumn
            // 
            this.OrigengridColumn.Caption = "Origen";
            this.OrigengridColumn.FieldName = "Origen";
            this.OrigengridColumn.MinWidth = 23;
            this.OrigengridColumn.Name = "OrigengridColumn";
            this.OrigengridColumn.Visible = true;
            this.OrigengridColumn.VisibleIndex = 0;
            this.OrigengridColumn.Width = 87;
            // 
            // TipoComprobantegridColumn
            // 
            this.TipoComprobantegridColumn.Caption = "TipoComprobante";
            this.TipoComprobantegridColumn.FieldName = "TipoComprobante";
            this.TipoComprobantegridColumn.MinWidth = 23;
            this.TipoComprobantegridColumn.Name = "TipoComprobantegridColumn";
            this.TipoComprobantegridColumn.Visible = true;
            this.TipoComprobantegridColumn.VisibleIndex = 0;
            this.TipoComprobantegridColumn.Width = 87;
            // 
            // SeriegridColumn
            // 
            this.SeriegridColumn.Caption = "Serie";
            this.SeriegridColumn.FieldName = "Serie";
            this.SeriegridColumn.MinWidth = 23;
            this.SeriegridColumn.Name = "SeriegridColumn";
            this.SeriegridColumn.Visible = true;
            this.SeriegridColumn.VisibleIndex = 2;
            this.SeriegridColumn.Width = 58;
            // 
            // FoliogridColumn
            // 
            this.FoliogridColumn.Caption = "Folio";
            this.FoliogridColumn.FieldName = "Folio";
            this.FoliogridColumn.MinWidth = 23;
            this.FoliogridColumn.Name = "FoliogridColumn";
            this.FoliogridColumn.Visible = true;
            this.FoliogridColumn.VisibleIndex = 3;
            this.FoliogridColumn.Width = 58;
            // 
            // FechaFacturaciongridColumn
            // 
            this.FechaFacturaciongridColumn.Caption = "FechaEmisión";
            this.FechaFacturaciongridColumn.DisplayFormat.FormatString = "G";
            this.FechaFacturaciongridColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.FechaFacturaciongridColumn.FieldName = "FechaFacturacion";
            this.FechaFacturaciongridColumn.MinWidth = 23;
            this.FechaFacturaciongridColumn.Name = "FechaFacturaciongridColumn";
            this.FechaFacturaciongridColumn.Visible = true;
            this.FechaFacturaciongridColumn.VisibleIndex = 4;
            this.FechaFacturaciongridColumn.Width = 140;
            // 
            // FechaTimbradogridColumn
            // 
            this.FechaTimbradogridColumn.Caption = "FechaTimbrado";
            this.FechaTimbradogridColumn.DisplayFormat.FormatString = "G";
            this.FechaTimbradogridColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.FechaTimbradogridColumn.FieldName = "FechaTimbrado";
            this.FechaTimbradogridColumn.MinWidth = 23;
            this.FechaTimbradogridColumn.Name = "FechaTimbradogridColumn";
            this.FechaTimbradogridColumn.Visible = true;
            this.FechaTimbradogridColumn.VisibleIndex = 5;
            this.FechaTimbradogridColumn.Width = 140;
            // 
            // RFCgridColumn
            // 
            this.RFCgridColumn.Caption = "RFC";
            this.RFCgridColumn.FieldName = "RFC";
            this.RFCgridColumn.MinWidth = 23;
            this.RFCgridColumn.Name = "RFCgridColumn";
            this.RFCgridColumn.Visible = true;
            this.RFCgridColumn.VisibleIndex = 6;
            this.RFCgridColumn.Width = 87;
            // 
            // RazonSocialgridColumn
            // 
            this.RazonSocialgridColumn.Caption = "RazonSocial";
            this.RazonSocialgridColumn.FieldName = "RazonSocial";
            this.RazonSocialgridColumn.MinWidth = 23;
            this.RazonSocialgridColumn.Name = "RazonSocialgridColumn";
            this.RazonSocialgridColumn.Visible = true;
            this.RazonSocialgridColumn.VisibleIndex = 7;
            this.RazonSocialgridColumn.Width = 315;
            // 
            // TotalgridColumn
            // 
            this.TotalgridColumn.Caption = "Total";
            this.TotalgridColumn.DisplayFormat.FormatString = "c2";
            this.TotalgridColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.TotalgridColumn.FieldName = "Total";
            this.TotalgridColumn.MinWidth = 23;
            this.TotalgridColumn.Name = "TotalgridColumn";
            this.TotalgridColumn.OptionsColumn.ReadOnly = true;
            this.TotalgridColumn.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Total", "{0:c2}"),
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "Total", "Total Comprobantes: {0}")});
            this.TotalgridColumn.Visible = true;
            this.TotalgridColumn.VisibleIndex = 8;
            this.TotalgridColumn.Width = 128;
            // 
            // EstatusSATgridColumn
            // 
            this.EstatusSATgridColumn.Caption = "SAT";
            this.EstatusSATgridColumn.FieldName = "EstatusSAT";
            this.EstatusSATgridColumn.MinWidth = 23;
            this.EstatusSATgridColumn.Name = "EstatusSATgridColumn";
            this.EstatusSATgridColumn.Visible = true;
            this.EstatusSATgridColumn.VisibleIndex = 9;
            this.EstatusSATgridColumn.Width = 87;
            // 
            // EstatusEmpresagridColumn
            // 
            this.EstatusEmpresagridColumn.Caption = "Empresa";
            this.EstatusEmpresagridColumn.FieldName = "EstatusEmpresa";
            this.EstatusEmpresagridColumn.MinWidth = 23;
            this.EstatusEmpresagridColumn.Name = "EstatusEmpresagridColumn";
            this.EstatusEmpresagridColumn.Visible = true;
            this.EstatusEmpresagridColumn.VisibleIndex = 10;
            this.EstatusEmpresagridColumn.Width = 87;
            // 
            // FechaContabilizacionGridColumn
            // 
            this.FechaContabilizacionGridColumn.Caption = "Fecha de Contabilización";
            this.FechaContabilizacionGridColumn.FieldName = "FECHACONTABILIZACION";
            this.FechaContabilizacionGridColumn.MinWidth = 25;
            this.FechaContabilizacionGridColumn.Name = "FechaContabilizacionGridColumn";
            this.FechaContabilizacionGridColumn.Width = 94;
            // 
            // PeriodoFacturaGridColumn
            // 
            this.PeriodoFacturaGridColumn.Caption = "Período de la Factura";
            this.PeriodoFacturaGridColumn.FieldName = "PERIODOFACTURA";
            this.PeriodoFacturaGridColumn.MinWidth = 25;
            this.PeriodoFacturaGridColumn.Name = "PeriodoFacturaGridColumn";
            this.PeriodoFacturaGridColumn.Width = 94;
            // 
            // PeriodoPolizaGridColumn
            // 
            this.PeriodoPolizaGridColumn.Caption = "Período de la Poliza";
            this.PeriodoPolizaGridColumn.FieldName = "PERIODOPOLIZA";
            this.PeriodoPolizaGridColumn.MinWidth = 25;
            this.PeriodoPolizaGridColumn.Name = "PeriodoPolizaGridColumn";
            this.PeriodoPolizaGridColumn.Width = 94;
            // 
            // ToolsribbonPage
            // 
            this.ToolsribbonPage.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.OptionsribbonPageGroup});
            this.ToolsribbonPage.Name = "ToolsribbonPage";
            this.ToolsribbonPage.Text = "Herramientas";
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
            this.MonthComboBoxEdit.Location = new System.Drawing.Point(220, 9);
            this.MonthComboBoxEdit.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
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
            this.MonthComboBoxEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.MonthComboBoxEdit.Size = new System.Drawing.Size(117, 22);
            this.MonthComboBoxEdit.TabIndex = 42;
            // 
            // LabelControl2
            // 
            this.LabelControl2.Location = new System.Drawing.Point(187, 12);
            this.LabelControl2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.LabelControl2.Name = "LabelControl2";
            this.LabelControl2.Size = new System.Drawing.Size(28, 16);
            this.LabelControl2.TabIndex = 41;
            this.LabelControl2.Text = "Mes:";
            // 
            // LabelControl1
            // 
            this.LabelControl1.Location = new System.Drawing.Point(7, 12);
            this.LabelControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.LabelControl1.Name = "LabelControl1";
            this.LabelControl1.Size = new System.Drawing.Size(27, 16);
            this.LabelControl1.TabIndex = 40;
            this.LabelControl1.Text = "Año:";
            // 
            // SearchSimpleButton
            // 
            this.SearchSimpleButton.Location = new System.Drawing.Point(367, 7);
            this.SearchSimpleButton.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.SearchSimpleButton.Name = "SearchSimpleButton";
            this.SearchSimpleButton.Size = new System.Drawing.Size(87, 28);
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
            this.AnioSpinEdit.Location = new System.Drawing.Point(44, 9);
            this.AnioSpinEdit.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.AnioSpinEdit.Name = "AnioSpinEdit";
            this.AnioSpinEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.AnioSpinEdit.Properties.DisplayFormat.FormatString = "{0:F0}";
            this.AnioSpinEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.AnioSpinEdit.Properties.IsFloatValue = false;
            this.AnioSpinEdit.Properties.Mask.EditMask = "F00";
            this.AnioSpinEdit.Size = new System.Drawing.Size(117, 22);
            this.AnioSpinEdit.TabIndex = 38;
            // 
            // OrigenLabelControl
            // 
            this.OrigenLabelControl.Location = new System.Drawing.Point(545, 12);
            this.OrigenLabelControl.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.OrigenLabelControl.Name = "OrigenLabelControl";
            this.OrigenLabelControl.Size = new System.Drawing.Size(0, 16);
            this.OrigenLabelControl.TabIndex = 44;
            // 
            // ClientescheckEdit
            // 
            this.ClientescheckEdit.EditValue = true;
            this.ClientescheckEdit.Location = new System.Drawing.Point(521, 10);
            this.ClientescheckEdit.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ClientescheckEdit.MenuManager = this.RibbonControl;
            this.ClientescheckEdit.Name = "ClientescheckEdit";
            this.ClientescheckEdit.Properties.Caption = "Clientes";
            this.ClientescheckEdit.Size = new System.Drawing.Size(87, 20);
            this.ClientescheckEdit.TabIndex = 45;
            this.ClientescheckEdit.CheckedChanged += new System.EventHandler(this.OrigencheckEdit_CheckedChanged);
            // 
            // ProveedorescheckEdit
            // 
            this.ProveedorescheckEdit.EditValue = true;
            this.ProveedorescheckEdit.Location = new System.Drawing.Point(616, 10);
            this.ProveedorescheckEdit.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ProveedorescheckEdit.MenuManager = this.RibbonControl;
            this.ProveedorescheckEdit.Name = "ProveedorescheckEdit";
            this.ProveedorescheckEdit.Properties.Caption = "Proveedores";
            this.ProveedorescheckEdit.Size = new System.Drawing.Size(104, 20);
            this.ProveedorescheckEdit.TabIndex = 46;
            this.ProveedorescheckEdit.CheckedChanged += new System.EventHandler(this.OrigencheckEdit_CheckedChanged);
            // 
            // NominacheckEdit
            // 
            this.NominacheckEdit.EditValue = true;
            this.NominacheckEdit.Location = new System.Drawing.Point(726, 10);
            this.NominacheckEdit.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.NominacheckEdit.MenuManager = this.RibbonControl;
            this.NominacheckEdit.Name = "NominacheckEdit";
            this.NominacheckEdit.Properties.Caption = "Nomina";
            this.NominacheckEdit.Size = new System.Drawing.Size(87, 20);
            this.NominacheckEdit.TabIndex = 47;
            this.NominacheckEdit.CheckedChanged += new System.EventHandler(this.OrigencheckEdit_CheckedChanged);
            // 
            // NoEncontradocheckEdit
            // 
            this.NoEncontradocheckEdit.EditValue = true;
            this.NoEncontradocheckEdit.Location = new System.Drawing.Point(808, 10);
            this.NoEncontradocheckEdit.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.NoEncontradocheckEdit.MenuManager = this.RibbonControl;
            this.NoEncontradocheckEdit.Name = "NoEncontradocheckEdit";
            this.NoEncontradocheckEdit.Properties.Caption = "No Encontrado";
            this.NoEncontradocheckEdit.Size = new System.Drawing.Size(111, 20);
            this.NoEncontradocheckEdit.TabIndex = 48;
            this.NoEncontradocheckEdit.CheckedChanged += new System.EventHandler(this.OrigencheckEdit_CheckedChanged);
            // 
            // GridDockManager
            // 
            this.GridDockManager.Form = this;
            this.GridDockManager.TopZIndexControls.AddRange(new string[] {
            "DevExpress.XtraBars.BarDockControl",
            "DevExpress.XtraBars.StandaloneBarDockControl",
            "System.Windows.Forms.MenuStrip",
            "System.Windows.Forms.StatusStrip",
            "System.Windows.Forms.StatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonStatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonControl",
            "DevExpress.XtraBars.Navigation.OfficeNavigationBar",
            "DevExpress.XtraBars.Navigation.TileNavPane",
            "DevExpress.XtraBars.TabFormControl",
            "DevExpress.XtraBars.FluentDesignSystem.FluentDesignFormControl",
            "DevExpress.XtraBars.ToolbarForm.ToolbarFormControl"});
            // 
            // ContaNetAuditForm2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1169, 713);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("xCNR100012.IconOptions.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.Name = "xCNR100012";
            this.Text = "Auditar [ContaNET Pólizas vs AuditaNET]";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.ContaNetAuditForm2_Load);
            this.Shown += new System.EventHandler(this.ContaNetAuditForm2_Shown);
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
            ((System.ComponentModel.ISupportInitialize)(this.Largeimage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MonthComboBoxEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AnioSpinEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ClientescheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ProveedorescheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NominacheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NoEncontradocheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridDockManager)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
