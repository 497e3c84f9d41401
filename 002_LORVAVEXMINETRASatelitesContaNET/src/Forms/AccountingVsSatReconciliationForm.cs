// ContaNET: the form "Conciliación contabilidad vs SAT" (xCNR110010), which the first commit opens (CN16) but does
// not hold: for a year and month, the period's AuditaNET CFDIs against the UUIDs of its pólizas, one row per UUID
// marked as in both, only SAT or only accounting, exportable to Excel.
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using LORVAVEX.MINETRA.Satelites.ConteNET.ContaNetCore.DataLayer;
using LORVAVEX.MINETRA.WinForms.Common.Classes;

namespace LORVAVEX.MINETRA.Satelites.ContaNET.WinForms.Forms
{
    /// <summary>
    /// Loads and shows a month's reconciliation between CFDIs and póliza lines. On load the year
    /// and month editors are set to today. The search button checks them, calls Conciliar and binds
    /// the returned table to the grid, whose column FieldNames must match the table's column names.
    /// Conciliar works entirely in memory and returns one status per row. The row style handler
    /// colours rows by that ESTATUS text, and the Excel button exports whatever the grid currently
    /// holds.
    /// </summary>
    public class AccountingVsSatReconciliationForm : MINETRA.WinForms.eBookGeneralRibbonForm
    {
        public AccountingVsSatReconciliationForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Joins the CFDIs of the month with the UUIDs of the month's pólizas. A UUID on several póliza lines
        /// shows its first line.
        /// </summary>
        private DataTable Conciliar(int anio, int mes)
        {
            CLS_CargarFacturas_DAL dal = new CLS_CargarFacturas_DAL();
            string connectionString = PROCNASA.GLOBAL.CONFIG.SystemConnectionString;
            // A quoted, comma-separated list of CFDI origins, passed unchanged to both CFDI loads
            // so that the extra CFDIs come from the same origins as the month's.
            string origen = "'Clientes','Proveedores','Recibos de Nómina'";
            DataTable facturas = dal.CargardtFacturas(anio, mes, false, origen, connectionString);
            DataTable polizas = dal.CargardtPolizas(anio, mes, connectionString);
            // The CFDIs of other months that the period's pólizas hold are looked up by UUID.
            DataTable otras = polizas.Clone();
            // Single quotes in a UUID are doubled because Select takes a filter expression, so
            // otras keeps only póliza lines whose CFDI is not among the month's. Example: a March
            // póliza citing a February CFDI lands in otras, and that CFDI is appended to facturas,
            // so it later shows as En ambos instead of Solo contabilidad.
            foreach (DataRow poliza in polizas.Rows)
                if (facturas.Select(string.Format("UUID = '{0}'", Convert.ToString(poliza["UUID"]).Replace("'", "''"))).Length == 0)
                    otras.ImportRow(poliza);
            foreach (DataRow factura in dal.CargarFacturasUUID(otras, false, origen, connectionString).Rows)
                facturas.ImportRow(factura);

            // The column order here is the order of the values in both Rows.Add calls below;
            // changing a column means changing both calls and the grid column with the same
            // FieldName.
            DataTable conciliacion = new DataTable("Conciliacion");
            conciliacion.Columns.Add("ESTATUS", typeof(string));
            conciliacion.Columns.Add("UUID", typeof(string));
            conciliacion.Columns.Add("ORIGEN", typeof(string));
            conciliacion.Columns.Add("TIPOCOMPROBANTE", typeof(string));
            conciliacion.Columns.Add("SERIE", typeof(string));
            conciliacion.Columns.Add("FOLIO", typeof(string));
            conciliacion.Columns.Add("RFC", typeof(string));
            conciliacion.Columns.Add("RAZONSOCIAL", typeof(string));
            conciliacion.Columns.Add("FECHAFACTURACION", typeof(DateTime));
            conciliacion.Columns.Add("TOTAL", typeof(decimal));
            conciliacion.Columns.Add("ESTATUSSAT", typeof(string));
            conciliacion.Columns.Add("POLIZA", typeof(string));
            conciliacion.Columns.Add("PARTIDA", typeof(string));
            conciliacion.Columns.Add("FECHAPOLIZA", typeof(DateTime));
            conciliacion.Columns.Add("TOTALPOLIZA", typeof(decimal));

            // Each CFDI yields exactly one row. This loop must run before the póliza loop, which
            // relies on these rows to recognise UUIDs that are already matched.
            foreach (DataRow factura in facturas.Rows)
            {
                // The UUID comparison ignores case, and FirstOrDefault takes the first matching
                // póliza line in table order. With no match the null-conditional reads leave the
                // four póliza columns empty.
                DataRow poliza = polizas.Rows.Cast<DataRow>().FirstOrDefault(p => string.Equals(Convert.ToString(p["UUID"]), Convert.ToString(factura["UUID"]), StringComparison.OrdinalIgnoreCase));
                conciliacion.Rows.Add(poliza == null ? "Solo SAT" : "En ambos", factura["UUID"], factura["ORIGEN"], factura["TIPOCOMPROBANTE"], factura["SERIE"],
                    factura["FOLIO"], factura["RFC"], factura["RAZONSOCIAL"], factura["FECHAFACTURACION"], factura["TOTAL"], factura["ESTATUSSAT"],
                    poliza?["POLIZA"], poliza?["PARTIDA"], poliza?["FECHA"], poliza?["TOTAL"]);
            }
            // A póliza line is added only when its UUID is not yet in the result, whether it came
            // from a CFDI row or from an earlier line. Example: UUID X on two lines with no CFDI
            // gives one Solo contabilidad row showing the first line.
            foreach (DataRow poliza in polizas.Rows)
            {
                if (conciliacion.Select(string.Format("UUID = '{0}'", Convert.ToString(poliza["UUID"]).Replace("'", "''"))).Length == 0)
                {
                    // Only UUID, RFC and the póliza fields are known here, and the CFDI columns
                    // stay empty, so these rows add nothing to the Total SAT footer sum.
                    conciliacion.Rows.Add("Solo contabilidad", poliza["UUID"], null, null, null, null, poliza["RFC"], null, null, null, null,
                        poliza["POLIZA"], poliza["PARTIDA"], poliza["FECHA"], poliza["TOTAL"]);
                }
            }
            return conciliacion;
        }

        private void xCNR110010_Load(object sender, EventArgs e)
        {
            FormNameBarStaticItem.Caption = Name;
            // The spin editor starts at 0 in the designer, so setting the current year here keeps
            // a first search from failing the year check.
            AnioSpinEdit.EditValue = DateTime.Now.Year;
            // Month items are zero-based: in March, Month is 3 and index 2 selects Marzo, and the
            // search adds 1 back.
            MonthComboBoxEdit.SelectedIndex = DateTime.Now.Month - 1;
        }

        private void SearchSimpleButton_Click(object sender, EventArgs e)
        {
            // bEnableEvents stays cleared for the whole search and is restored in finally, so a
            // click while a search runs is ignored.
            if (!bEnableEvents)
                return;
            bEnableEvents = false;
            Cursor = Cursors.WaitCursor;
            try
            {
                // Validation failures are thrown, so the catch below shows them as an information
                // message and the grid keeps its previous data.
                if (Convert.ToInt32(AnioSpinEdit.EditValue) < 2011)
                    throw new Exception("Debe establecer un año superior al 2010");
                if (MonthComboBoxEdit.SelectedIndex < 0)
                    throw new Exception("Debe establecer un mes");

                SetProgramMessage("Conciliando comprobantes y pólizas...");
                gridControl1.DataSource = Conciliar(Convert.ToInt32(AnioSpinEdit.EditValue), MonthComboBoxEdit.SelectedIndex + 1);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Información", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            finally
            {
                SetProgramMessage("");
                bEnableEvents = true;
                Cursor = Cursors.Default;
            }
        }

        private void ExcelbarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // DataRowCount counts the data rows the view shows, so an unloaded grid, or one
                // filtered down to nothing, gets a message instead of an export.
                if (gridView1.DataRowCount == 0)
                    throw new Exception("No se han cargado datos para exportar");
                CLS_Excel.ExportAndOpenExcelFile(gridControl1);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Información", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Same colours as the audits: LightSkyBlue when only the accounting has the UUID, SpringGreen when only
        /// the SAT has it.
        /// </summary>
        private void gridView1_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            if (e.RowHandle >= 0)
            {
                string estatus = Convert.ToString(gridView1.GetRowCellValue(e.RowHandle, EstatusgridColumn));
                // The texts must match exactly what Conciliar writes. En ambos rows keep the
                // default colour.
                if (estatus == "Solo contabilidad")
                    e.Appearance.BackColor = Color.LightSkyBlue;
                else if (estatus == "Solo SAT")
                    e.Appearance.BackColor = Color.SpringGreen;
            }
        }

        #region Diseño del formulario

        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn EstatusgridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn UUIDgridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn OrigengridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn TipoComprobantegridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn SeriegridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn FoliogridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn RFCgridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn RazonSocialgridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn FechaFacturaciongridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn TotalgridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn EstatusSATgridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn PolizagridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn PartidagridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn FechaPolizagridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn TotalPolizagridColumn;
        private DevExpress.XtraBars.Ribbon.RibbonPage ToolsribbonPage;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup OptionsribbonPageGroup;
        private DevExpress.XtraBars.BarButtonItem ExcelbarButtonItem;
        private DevExpress.XtraEditors.ComboBoxEdit MonthComboBoxEdit;
        private DevExpress.XtraEditors.LabelControl LabelControl2;
        private DevExpress.XtraEditors.LabelControl LabelControl1;
        private DevExpress.XtraEditors.SimpleButton SearchSimpleButton;
        private DevExpress.XtraEditors.SpinEdit AnioSpinEdit;

        /// <summary>
        /// Footer summaries count the ESTATUS values as UUIDs and sum the SAT total. The grid is
        /// read-only.
        /// </summary>
        private void InitializeComponent()
        {
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.EstatusgridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.UUIDgridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.OrigengridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TipoComprobantegridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SeriegridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.FoliogridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RFCgridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RazonSocialgridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.FechaFacturaciongridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TotalgridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.EstatusSATgridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PolizagridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PartidagridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.FechaPolizagridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TotalPolizagridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ToolsribbonPage = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.OptionsribbonPageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ExcelbarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.MonthComboBoxEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.LabelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.LabelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.SearchSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.AnioSpinEdit = new DevExpress.XtraEditors.SpinEdit();
            ((System.ComponentModel.ISupportInitialize)(this.RibbonControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ClientPanel)).BeginInit();
            this.ClientPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MonthComboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AnioSpinEdit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // RibbonControl
            // 
            this.RibbonControl.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ExcelbarButtonItem});
            this.RibbonControl.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ToolsribbonPage});
            // 
            // ClientPanel
            // 
            this.ClientPanel.Controls.Add(this.MonthComboBoxEdit);
            this.ClientPanel.Controls.Add(this.LabelControl2);
            this.ClientPanel.Controls.Add(this.LabelControl1);
            this.ClientPanel.Controls.Add(this.SearchSimpleButton);
            this.ClientPanel.Controls.Add(this.AnioSpinEdit);
            this.ClientPanel.Controls.Add(this.gridControl1);
            // 
            // gridControl1
            // 
            this.gridControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControl1.Location = new System.Drawing.Point(0, 36);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(1002, 378);
            this.gridControl1.TabIndex = 0;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.EstatusgridColumn,
            this.UUIDgridColumn,
            this.OrigengridColumn,
            this.TipoComprobantegridColumn,
            this.SeriegridColumn,
            this.FoliogridColumn,
            this.RFCgridColumn,
            this.RazonSocialgridColumn,
            this.FechaFacturaciongridColumn,
            this.TotalgridColumn,
            this.EstatusSATgridColumn,
            this.PolizagridColumn,
            this.PartidagridColumn,
            this.FechaPolizagridColumn,
            this.TotalPolizagridColumn});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsBehavior.ReadOnly = true;
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gridView1_RowStyle);
            // 
            // EstatusgridColumn
            // 
            this.EstatusgridColumn.Caption = "Estatus";
            this.EstatusgridColumn.FieldName = "ESTATUS";
            this.EstatusgridColumn.Name = "EstatusgridColumn";
            this.EstatusgridColumn.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "ESTATUS", "{0:N0} UUIDs")});
            this.EstatusgridColumn.Visible = true;
            this.EstatusgridColumn.VisibleIndex = 0;
            this.EstatusgridColumn.Width = 110;
            // 
            // UUIDgridColumn
            // 
            this.UUIDgridColumn.Caption = "UUID";
            this.UUIDgridColumn.FieldName = "UUID";
            this.UUIDgridColumn.Name = "UUIDgridColumn";
            this.UUIDgridColumn.Visible = true;
            this.UUIDgridColumn.VisibleIndex = 1;
            this.UUIDgridColumn.Width = 240;
            // 
            // OrigengridColumn
            // 
            this.OrigengridColumn.Caption = "Origen";
            this.OrigengridColumn.FieldName = "ORIGEN";
            this.OrigengridColumn.Name = "OrigengridColumn";
            this.OrigengridColumn.Visible = true;
            this.OrigengridColumn.VisibleIndex = 2;
            // 
            // TipoComprobantegridColumn
            // 
            this.TipoComprobantegridColumn.Caption = "Tipo";
            this.TipoComprobantegridColumn.FieldName = "TIPOCOMPROBANTE";
            this.TipoComprobantegridColumn.Name = "TipoComprobantegridColumn";
            this.TipoComprobantegridColumn.Visible = true;
            this.TipoComprobantegridColumn.VisibleIndex = 3;
            this.TipoComprobantegridColumn.Width = 40;
            // 
            // SeriegridColumn
            // 
            this.SeriegridColumn.Caption = "Serie";
            this.SeriegridColumn.FieldName = "SERIE";
            this.SeriegridColumn.Name = "SeriegridColumn";
            this.SeriegridColumn.Visible = true;
            this.SeriegridColumn.VisibleIndex = 4;
            this.SeriegridColumn.Width = 50;
            // 
            // FoliogridColumn
            // 
            this.FoliogridColumn.Caption = "Folio";
            this.FoliogridColumn.FieldName = "FOLIO";
            this.FoliogridColumn.Name = "FoliogridColumn";
            this.FoliogridColumn.Visible = true;
            this.FoliogridColumn.VisibleIndex = 5;
            this.FoliogridColumn.Width = 50;
            // 
            // RFCgridColumn
            // 
            this.RFCgridColumn.Caption = "RFC";
            this.RFCgridColumn.FieldName = "RFC";
            this.RFCgridColumn.Name = "RFCgridColumn";
            this.RFCgridColumn.Visible = true;
            this.RFCgridColumn.VisibleIndex = 6;
            // 
            // RazonSocialgridColumn
            // 
            this.RazonSocialgridColumn.Caption = "Razón Social";
            this.RazonSocialgridColumn.FieldName = "RAZONSOCIAL";
            this.RazonSocialgridColumn.Name = "RazonSocialgridColumn";
            this.RazonSocialgridColumn.Visible = true;
            this.RazonSocialgridColumn.VisibleIndex = 7;
            this.RazonSocialgridColumn.Width = 200;
            // 
            // FechaFacturaciongridColumn
            // 
            this.FechaFacturaciongridColumn.Caption = "Fecha Emisión";
            this.FechaFacturaciongridColumn.DisplayFormat.FormatString = "d";
            this.FechaFacturaciongridColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.FechaFacturaciongridColumn.FieldName = "FECHAFACTURACION";
            this.FechaFacturaciongridColumn.Name = "FechaFacturaciongridColumn";
            this.FechaFacturaciongridColumn.Visible = true;
            this.FechaFacturaciongridColumn.VisibleIndex = 8;
            // 
            // TotalgridColumn
            // 
            this.TotalgridColumn.Caption = "Total SAT";
            this.TotalgridColumn.DisplayFormat.FormatString = "c2";
            this.TotalgridColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.TotalgridColumn.FieldName = "TOTAL";
            this.TotalgridColumn.Name = "TotalgridColumn";
            this.TotalgridColumn.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "TOTAL", "{0:c2}")});
            this.TotalgridColumn.Visible = true;
            this.TotalgridColumn.VisibleIndex = 9;
            // 
            // EstatusSATgridColumn
            // 
            this.EstatusSATgridColumn.Caption = "Estatus SAT";
            this.EstatusSATgridColumn.FieldName = "ESTATUSSAT";
            this.EstatusSATgridColumn.Name = "EstatusSATgridColumn";
            this.EstatusSATgridColumn.Visible = true;
            this.EstatusSATgridColumn.VisibleIndex = 10;
            // 
            // PolizagridColumn
            // 
            this.PolizagridColumn.Caption = "Póliza";
            this.PolizagridColumn.FieldName = "POLIZA";
            this.PolizagridColumn.Name = "PolizagridColumn";
            this.PolizagridColumn.Visible = true;
            this.PolizagridColumn.VisibleIndex = 11;
            // 
            // PartidagridColumn
            // 
            this.PartidagridColumn.Caption = "Partida";
            this.PartidagridColumn.FieldName = "PARTIDA";
            this.PartidagridColumn.Name = "PartidagridColumn";
            this.PartidagridColumn.Visible = true;
            this.PartidagridColumn.VisibleIndex = 12;
            this.PartidagridColumn.Width = 50;
            // 
            // FechaPolizagridColumn
            // 
            this.FechaPolizagridColumn.Caption = "Fecha Póliza";
            this.FechaPolizagridColumn.DisplayFormat.FormatString = "d";
            this.FechaPolizagridColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.FechaPolizagridColumn.FieldName = "FECHAPOLIZA";
            this.FechaPolizagridColumn.Name = "FechaPolizagridColumn";
            this.FechaPolizagridColumn.Visible = true;
            this.FechaPolizagridColumn.VisibleIndex = 13;
            // 
            // TotalPolizagridColumn
            // 
            this.TotalPolizagridColumn.Caption = "Total Póliza";
            this.TotalPolizagridColumn.DisplayFormat.FormatString = "c2";
            this.TotalPolizagridColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.TotalPolizagridColumn.FieldName = "TOTALPOLIZA";
            this.TotalPolizagridColumn.Name = "TotalPolizagridColumn";
            this.TotalPolizagridColumn.Visible = true;
            this.TotalPolizagridColumn.VisibleIndex = 14;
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
            this.OptionsribbonPageGroup.ItemLinks.Add(this.ExcelbarButtonItem);
            this.OptionsribbonPageGroup.Name = "OptionsribbonPageGroup";
            this.OptionsribbonPageGroup.Text = "Opciones";
            // 
            // ExcelbarButtonItem
            // 
            this.ExcelbarButtonItem.Caption = "Exportar a Excel";
            this.ExcelbarButtonItem.Id = 1;
            this.ExcelbarButtonItem.Name = "ExcelbarButtonItem";
            this.ExcelbarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ExcelbarButtonItem_ItemClick);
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
            // AccountingVsSatReconciliationForm
            // 
            this.ClientSize = new System.Drawing.Size(1002, 600);
            this.Name = "xCNR110010";
            this.Text = "Conciliación contabilidad vs SAT";
            this.Load += new System.EventHandler(this.xCNR110010_Load);
            ((System.ComponentModel.ISupportInitialize)(this.RibbonControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ClientPanel)).EndInit();
            this.ClientPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MonthComboBoxEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AnioSpinEdit.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
