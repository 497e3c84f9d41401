namespace LORVAVEX.MINETRA.Satelites.ContaNET.WinForms.Forms
{
    partial class ContaNetAuditForm
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ContaNetAuditForm));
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
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ResumenradioGroup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ClientescheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ProveedorescheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NominacheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NoEncontradocheckEdit.Properties)).BeginInit();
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
            this.RibbonControl.MaxItemId = 18;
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
            this.EstatusEmpresagridColumn});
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
            this.UUIDgridColumn.VisibleIndex = 1;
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
            this.SeriegridColumn.VisibleIndex = 2;
            this.SeriegridColumn.Width = 50;
            // 
            // FoliogridColumn
            // 
            this.FoliogridColumn.Caption = "Folio";
            this.FoliogridColumn.FieldName = "Folio";
            this.FoliogridColumn.Name = "FoliogridColumn";
            this.FoliogridColumn.Visible = true;
            this.FoliogridColumn.VisibleIndex = 3;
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
            this.FechaFacturaciongridColumn.VisibleIndex = 4;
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
            this.FechaTimbradogridColumn.VisibleIndex = 5;
            this.FechaTimbradogridColumn.Width = 120;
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
            this.RazonSocialgridColumn.Caption = "RazonSocial";
            this.RazonSocialgridColumn.FieldName = "RazonSocial";
            this.RazonSocialgridColumn.Name = "RazonSocialgridColumn";
            this.RazonSocialgridColumn.Visible = true;
            this.RazonSocialgridColumn.VisibleIndex = 7;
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
            this.TotalgridColumn.VisibleIndex = 8;
            this.TotalgridColumn.Width = 110;
            // 
            // EstatusSATgridColumn
            // 
            this.EstatusSATgridColumn.Caption = "SAT";
            this.EstatusSATgridColumn.FieldName = "EstatusSAT";
            this.EstatusSATgridColumn.Name = "EstatusSATgridColumn";
            this.EstatusSATgridColumn.Visible = true;
            this.EstatusSATgridColumn.VisibleIndex = 9;
            // 
            // EstatusEmpresagridColumn
            // 
            this.EstatusEmpresagridColumn.Caption = "Empresa";
            this.EstatusEmpresagridColumn.FieldName = "EstatusEmpresa";
            this.EstatusEmpresagridColumn.Name = "EstatusEmpresagridColumn";
            this.EstatusEmpresagridColumn.Visible = true;
            this.EstatusEmpresagridColumn.VisibleIndex = 10;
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
            this.panel1.Location = new System.Drawing.Point(732, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(266, 96);
            this.panel1.TabIndex = 43;
            // 
            // TodoslabelControl
            // 
            this.TodoslabelControl.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.TodoslabelControl.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))));
            this.TodoslabelControl.Appearance.Options.UseFont = true;
            this.TodoslabelControl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.TodoslabelControl.Location = new System.Drawing.Point(180, 71);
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
            this.SoloEmpresalabelControl.Location = new System.Drawing.Point(180, 49);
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
            this.SoloSATlabelControl.Location = new System.Drawing.Point(180, 27);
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
            this.CorrectoslabelControl.Location = new System.Drawing.Point(180, 3);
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
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((object)(null)), "Correctos"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((object)(null)), "Solo los tiene el SAT"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((object)(null)), "Solo los tiene la empresa"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((object)(null)), "Todos")});
            this.ResumenradioGroup.Size = new System.Drawing.Size(150, 96);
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
            // ContaNetAuditForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1002, 579);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("xCNR100010.IconOptions.Icon")));
            this.Name = "xCNR100010";
            this.Text = "Auditar [ContaNET Pólizas vs AuditaNET]";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.ContaNetAuditForm_Load);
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
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ResumenradioGroup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ClientescheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ProveedorescheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NominacheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NoEncontradocheckEdit.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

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
        private DevExpress.XtraEditors.LabelControl TodoslabelControl;
        private DevExpress.XtraEditors.LabelControl SoloEmpresalabelControl;
        private DevExpress.XtraEditors.LabelControl SoloSATlabelControl;
        private DevExpress.XtraEditors.LabelControl CorrectoslabelControl;
        private DevExpress.XtraEditors.RadioGroup ResumenradioGroup;
        private DevExpress.XtraEditors.LabelControl OrigenLabelControl;
        private DevExpress.XtraSplashScreen.SplashScreenManager splashScreenManager1;
        private DevExpress.XtraEditors.CheckEdit NominacheckEdit;
        private DevExpress.XtraEditors.CheckEdit ProveedorescheckEdit;
        private DevExpress.XtraEditors.CheckEdit ClientescheckEdit;
        private DevExpress.XtraBars.BarButtonItem DownloadPDFBarButtonItem;
        private DevExpress.XtraEditors.CheckEdit NoEncontradocheckEdit;
    }
}
