namespace LORVAVEX.MINETRA.Satelites.ContaNET.WinForms.Forms
{
    partial class xCNC230010
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(xCNC230010));
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.SearchbarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPageGroup3 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.AuditaNET2ContaNETbarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.Export2ExcelbarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.LargeImageCollection = new DevExpress.Utils.ImageCollection(this.components);
            this.LabelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.LabelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.groupControlParametrosBusqueda = new DevExpress.XtraEditors.GroupControl();
            this.AñolookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.MeslookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.groupControl3 = new DevExpress.XtraEditors.GroupControl();
            this.gridControlAuditaNETvsContaNET = new DevExpress.XtraGrid.GridControl();
            this.gridViewAuditaNETvsContaNET = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ModuloOrigengridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.MesgridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.AniogridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.UUIDgridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.AuditaNETgridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.AuditaNETItemCheckEdit = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.ContaNETgridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ContaNETItemCheckEdit = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.TipoComprobantegridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.FoliogridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SeriegridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RFCgridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.FechagridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TotalgridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCalcEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.splashScreenManager1 = new DevExpress.XtraSplashScreen.SplashScreenManager(this, typeof(WaitForm1), true, true);
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.EstatusgridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.RibbonControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ClientPanel)).BeginInit();
            this.ClientPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GeneralSmallImageCollection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RepositoryItemProgressBar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LargeImageCollection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlParametrosBusqueda)).BeginInit();
            this.groupControlParametrosBusqueda.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AñolookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MeslookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).BeginInit();
            this.groupControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlAuditaNETvsContaNET)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewAuditaNETvsContaNET)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AuditaNETItemCheckEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ContaNETItemCheckEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // RibbonControl
            // 
            this.RibbonControl.ExpandCollapseItem.Id = 0;
            this.RibbonControl.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.SearchbarButtonItem,
            this.Export2ExcelbarButtonItem,
            this.AuditaNET2ContaNETbarButtonItem});
            this.RibbonControl.LargeImages = this.LargeImageCollection;
            this.RibbonControl.MaxItemId = 18;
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
            this.ribbonPageGroup3,
            this.ribbonPageGroup2});
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "Herramientas";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.SearchbarButtonItem);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = "Opciones de consulta";
            // 
            // SearchbarButtonItem
            // 
            this.SearchbarButtonItem.Caption = "Comp. AuditaNET vs ContaNET";
            this.SearchbarButtonItem.Id = 10;
            this.SearchbarButtonItem.ImageOptions.LargeImageIndex = 7;
            this.SearchbarButtonItem.Name = "SearchbarButtonItem";
            this.SearchbarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.SearchbarButtonItem_ItemClick);
            // 
            // ribbonPageGroup3
            // 
            this.ribbonPageGroup3.ItemLinks.Add(this.AuditaNET2ContaNETbarButtonItem);
            this.ribbonPageGroup3.Name = "ribbonPageGroup3";
            this.ribbonPageGroup3.Text = "Operaciones";
            // 
            // AuditaNET2ContaNETbarButtonItem
            // 
            this.AuditaNET2ContaNETbarButtonItem.Caption = "AuditaNET --> ContaNET";
            this.AuditaNET2ContaNETbarButtonItem.Id = 17;
            this.AuditaNET2ContaNETbarButtonItem.ImageOptions.LargeImageIndex = 9;
            this.AuditaNET2ContaNETbarButtonItem.Name = "AuditaNET2ContaNETbarButtonItem";
            this.AuditaNET2ContaNETbarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.AuditaNET2ContaNETbarButtonItem_ItemClick);
            // 
            // ribbonPageGroup2
            // 
            this.ribbonPageGroup2.ItemLinks.Add(this.Export2ExcelbarButtonItem);
            this.ribbonPageGroup2.Name = "ribbonPageGroup2";
            this.ribbonPageGroup2.Text = "Herramientas";
            // 
            // Export2ExcelbarButtonItem
            // 
            this.Export2ExcelbarButtonItem.Caption = "Exportar a Excel";
            this.Export2ExcelbarButtonItem.Id = 16;
            this.Export2ExcelbarButtonItem.ImageOptions.LargeImageIndex = 8;
            this.Export2ExcelbarButtonItem.Name = "Export2ExcelbarButtonItem";
            this.Export2ExcelbarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Export2ExcelbarButtonItem_ItemClick);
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
            this.LargeImageCollection.Images.SetKeyName(7, "icon-comparacion.png");
            this.LargeImageCollection.Images.SetKeyName(8, "exporttoxls_32x32.png");
            this.LargeImageCollection.Images.SetKeyName(9, "icon-export.png");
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
            // groupControlParametrosBusqueda
            // 
            this.groupControlParametrosBusqueda.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.groupControlParametrosBusqueda.Controls.Add(this.AñolookUpEdit);
            this.groupControlParametrosBusqueda.Controls.Add(this.MeslookUpEdit);
            this.groupControlParametrosBusqueda.Controls.Add(this.LabelControl5);
            this.groupControlParametrosBusqueda.Controls.Add(this.LabelControl4);
            this.groupControlParametrosBusqueda.Location = new System.Drawing.Point(12, 12);
            this.groupControlParametrosBusqueda.Name = "groupControlParametrosBusqueda";
            this.groupControlParametrosBusqueda.Size = new System.Drawing.Size(376, 81);
            this.groupControlParametrosBusqueda.TabIndex = 22;
            this.groupControlParametrosBusqueda.Text = "Parámetros de Busqueda";
            // 
            // AñolookUpEdit
            // 
            this.AñolookUpEdit.Location = new System.Drawing.Point(88, 50);
            this.AñolookUpEdit.MenuManager = this.RibbonControl;
            this.AñolookUpEdit.Name = "AñolookUpEdit";
            this.AñolookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.AñolookUpEdit.Properties.NullText = "[Seleccionar año]";
            this.AñolookUpEdit.Size = new System.Drawing.Size(129, 20);
            this.AñolookUpEdit.TabIndex = 24;
            // 
            // MeslookUpEdit
            // 
            this.MeslookUpEdit.Location = new System.Drawing.Point(88, 24);
            this.MeslookUpEdit.MenuManager = this.RibbonControl;
            this.MeslookUpEdit.Name = "MeslookUpEdit";
            this.MeslookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.MeslookUpEdit.Properties.NullText = "[Seleccionar Mes]";
            this.MeslookUpEdit.Size = new System.Drawing.Size(129, 20);
            this.MeslookUpEdit.TabIndex = 23;
            // 
            // groupControl3
            // 
            this.groupControl3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControl3.Controls.Add(this.gridControlAuditaNETvsContaNET);
            this.groupControl3.Location = new System.Drawing.Point(12, 97);
            this.groupControl3.Name = "groupControl3";
            this.groupControl3.Size = new System.Drawing.Size(756, 309);
            this.groupControl3.TabIndex = 23;
            this.groupControl3.Text = "UUIDs AuditaNET vs ContaNET";
            // 
            // gridControlAuditaNETvsContaNET
            // 
            this.gridControlAuditaNETvsContaNET.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlAuditaNETvsContaNET.Location = new System.Drawing.Point(2, 20);
            this.gridControlAuditaNETvsContaNET.MainView = this.gridViewAuditaNETvsContaNET;
            this.gridControlAuditaNETvsContaNET.MenuManager = this.RibbonControl;
            this.gridControlAuditaNETvsContaNET.Name = "gridControlAuditaNETvsContaNET";
            this.gridControlAuditaNETvsContaNET.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.AuditaNETItemCheckEdit,
            this.repositoryItemCalcEdit1,
            this.ContaNETItemCheckEdit});
            this.gridControlAuditaNETvsContaNET.Size = new System.Drawing.Size(752, 287);
            this.gridControlAuditaNETvsContaNET.TabIndex = 0;
            this.gridControlAuditaNETvsContaNET.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewAuditaNETvsContaNET});
            // 
            // gridViewAuditaNETvsContaNET
            // 
            this.gridViewAuditaNETvsContaNET.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.ModuloOrigengridColumn,
            this.MesgridColumn,
            this.AniogridColumn,
            this.UUIDgridColumn,
            this.AuditaNETgridColumn,
            this.ContaNETgridColumn,
            this.TipoComprobantegridColumn,
            this.FoliogridColumn,
            this.SeriegridColumn,
            this.RFCgridColumn,
            this.FechagridColumn,
            this.TotalgridColumn,
            this.EstatusgridColumn});
            this.gridViewAuditaNETvsContaNET.GridControl = this.gridControlAuditaNETvsContaNET;
            this.gridViewAuditaNETvsContaNET.Name = "gridViewAuditaNETvsContaNET";
            this.gridViewAuditaNETvsContaNET.OptionsView.ShowFooter = true;
            // 
            // ModuloOrigengridColumn
            // 
            this.ModuloOrigengridColumn.Caption = "Origen";
            this.ModuloOrigengridColumn.FieldName = "ORIGEN";
            this.ModuloOrigengridColumn.Name = "ModuloOrigengridColumn";
            this.ModuloOrigengridColumn.OptionsColumn.AllowEdit = false;
            this.ModuloOrigengridColumn.Visible = true;
            this.ModuloOrigengridColumn.VisibleIndex = 6;
            // 
            // MesgridColumn
            // 
            this.MesgridColumn.Caption = "Mes Periodo";
            this.MesgridColumn.FieldName = "PERIODO";
            this.MesgridColumn.Name = "MesgridColumn";
            this.MesgridColumn.OptionsColumn.AllowEdit = false;
            this.MesgridColumn.Visible = true;
            this.MesgridColumn.VisibleIndex = 0;
            // 
            // AniogridColumn
            // 
            this.AniogridColumn.Caption = "Año Periodo";
            this.AniogridColumn.FieldName = "EJERCICIO";
            this.AniogridColumn.Name = "AniogridColumn";
            this.AniogridColumn.OptionsColumn.AllowEdit = false;
            this.AniogridColumn.Visible = true;
            this.AniogridColumn.VisibleIndex = 1;
            // 
            // UUIDgridColumn
            // 
            this.UUIDgridColumn.Caption = "UUID";
            this.UUIDgridColumn.FieldName = "UUID";
            this.UUIDgridColumn.Name = "UUIDgridColumn";
            this.UUIDgridColumn.OptionsColumn.AllowEdit = false;
            this.UUIDgridColumn.Visible = true;
            this.UUIDgridColumn.VisibleIndex = 2;
            // 
            // AuditaNETgridColumn
            // 
            this.AuditaNETgridColumn.Caption = "¿AuditaNET?";
            this.AuditaNETgridColumn.ColumnEdit = this.AuditaNETItemCheckEdit;
            this.AuditaNETgridColumn.FieldName = "AUDITANET";
            this.AuditaNETgridColumn.Name = "AuditaNETgridColumn";
            this.AuditaNETgridColumn.OptionsColumn.AllowEdit = false;
            this.AuditaNETgridColumn.Visible = true;
            this.AuditaNETgridColumn.VisibleIndex = 10;
            // 
            // AuditaNETItemCheckEdit
            // 
            this.AuditaNETItemCheckEdit.AutoHeight = false;
            this.AuditaNETItemCheckEdit.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
            this.AuditaNETItemCheckEdit.ImageOptions.ImageChecked = ((System.Drawing.Image)(resources.GetObject("AuditaNETItemCheckEdit.ImageOptions.ImageChecked")));
            this.AuditaNETItemCheckEdit.ImageOptions.ImageUnchecked = ((System.Drawing.Image)(resources.GetObject("AuditaNETItemCheckEdit.ImageOptions.ImageUnchecked")));
            this.AuditaNETItemCheckEdit.Name = "AuditaNETItemCheckEdit";
            // 
            // ContaNETgridColumn
            // 
            this.ContaNETgridColumn.Caption = "¿ContaNET?";
            this.ContaNETgridColumn.ColumnEdit = this.ContaNETItemCheckEdit;
            this.ContaNETgridColumn.FieldName = "CONTANET";
            this.ContaNETgridColumn.Name = "ContaNETgridColumn";
            this.ContaNETgridColumn.OptionsColumn.AllowEdit = false;
            this.ContaNETgridColumn.Visible = true;
            this.ContaNETgridColumn.VisibleIndex = 11;
            // 
            // ContaNETItemCheckEdit
            // 
            this.ContaNETItemCheckEdit.AutoHeight = false;
            this.ContaNETItemCheckEdit.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
            this.ContaNETItemCheckEdit.ImageOptions.ImageChecked = ((System.Drawing.Image)(resources.GetObject("ContaNETItemCheckEdit.ImageOptions.ImageChecked")));
            this.ContaNETItemCheckEdit.ImageOptions.ImageUnchecked = ((System.Drawing.Image)(resources.GetObject("ContaNETItemCheckEdit.ImageOptions.ImageUnchecked")));
            this.ContaNETItemCheckEdit.Name = "ContaNETItemCheckEdit";
            // 
            // TipoComprobantegridColumn
            // 
            this.TipoComprobantegridColumn.Caption = "Tipo de Comprobante";
            this.TipoComprobantegridColumn.FieldName = "TIPOCOMPROBANTE";
            this.TipoComprobantegridColumn.Name = "TipoComprobantegridColumn";
            this.TipoComprobantegridColumn.OptionsColumn.AllowEdit = false;
            this.TipoComprobantegridColumn.Visible = true;
            this.TipoComprobantegridColumn.VisibleIndex = 7;
            // 
            // FoliogridColumn
            // 
            this.FoliogridColumn.Caption = "Folio";
            this.FoliogridColumn.FieldName = "FOLIO";
            this.FoliogridColumn.Name = "FoliogridColumn";
            this.FoliogridColumn.OptionsColumn.AllowEdit = false;
            this.FoliogridColumn.Visible = true;
            this.FoliogridColumn.VisibleIndex = 4;
            // 
            // SeriegridColumn
            // 
            this.SeriegridColumn.Caption = "Serie";
            this.SeriegridColumn.FieldName = "SERIE";
            this.SeriegridColumn.Name = "SeriegridColumn";
            this.SeriegridColumn.OptionsColumn.AllowEdit = false;
            this.SeriegridColumn.Visible = true;
            this.SeriegridColumn.VisibleIndex = 3;
            // 
            // RFCgridColumn
            // 
            this.RFCgridColumn.Caption = "RFC Comprobante";
            this.RFCgridColumn.FieldName = "RFC";
            this.RFCgridColumn.Name = "RFCgridColumn";
            this.RFCgridColumn.OptionsColumn.AllowEdit = false;
            this.RFCgridColumn.Visible = true;
            this.RFCgridColumn.VisibleIndex = 5;
            // 
            // FechagridColumn
            // 
            this.FechagridColumn.Caption = "Fecha Timbrado";
            this.FechagridColumn.FieldName = "FECHA";
            this.FechagridColumn.Name = "FechagridColumn";
            this.FechagridColumn.OptionsColumn.AllowEdit = false;
            this.FechagridColumn.Visible = true;
            this.FechagridColumn.VisibleIndex = 8;
            // 
            // TotalgridColumn
            // 
            this.TotalgridColumn.Caption = "Total Comprobante";
            this.TotalgridColumn.FieldName = "TOTAL";
            this.TotalgridColumn.Name = "TotalgridColumn";
            this.TotalgridColumn.OptionsColumn.AllowEdit = false;
            this.TotalgridColumn.Visible = true;
            this.TotalgridColumn.VisibleIndex = 9;
            // 
            // repositoryItemCalcEdit1
            // 
            this.repositoryItemCalcEdit1.AutoHeight = false;
            this.repositoryItemCalcEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCalcEdit1.Name = "repositoryItemCalcEdit1";
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // splashScreenManager1
            // 
            this.splashScreenManager1.ClosingDelay = 500;
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.groupControl3);
            this.layoutControl1.Controls.Add(this.groupControlParametrosBusqueda);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsView.UseDefaultDragAndDropRendering = false;
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(780, 418);
            this.layoutControl1.TabIndex = 24;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.emptySpaceItem1});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(780, 418);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.groupControlParametrosBusqueda;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(380, 85);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.groupControl3;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 85);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(760, 313);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(380, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(380, 85);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // EstatusgridColumn
            // 
            this.EstatusgridColumn.Caption = "Estatus";
            this.EstatusgridColumn.FieldName = "Estatus";
            this.EstatusgridColumn.Name = "EstatusgridColumn";
            this.EstatusgridColumn.OptionsColumn.AllowEdit = false;
            this.EstatusgridColumn.Visible = true;
            this.EstatusgridColumn.VisibleIndex = 12;
            // 
            // xCNC230010
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(780, 579);
            this.Name = "xCNC230010";
            this.Text = "Compulsa AuditaNET vs ContaNET";
            this.Load += new System.EventHandler(this.xCNC230010_Load);
            ((System.ComponentModel.ISupportInitialize)(this.RibbonControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ClientPanel)).EndInit();
            this.ClientPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GeneralSmallImageCollection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RepositoryItemProgressBar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LargeImageCollection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlParametrosBusqueda)).EndInit();
            this.groupControlParametrosBusqueda.ResumeLayout(false);
            this.groupControlParametrosBusqueda.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AñolookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MeslookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).EndInit();
            this.groupControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlAuditaNETvsContaNET)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewAuditaNETvsContaNET)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AuditaNETItemCheckEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ContaNETItemCheckEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        internal DevExpress.Utils.ImageCollection LargeImageCollection;
        private DevExpress.XtraBars.BarButtonItem SearchbarButtonItem;
        internal DevExpress.XtraEditors.LabelControl LabelControl5;
        internal DevExpress.XtraEditors.LabelControl LabelControl4;
        private DevExpress.XtraEditors.GroupControl groupControlParametrosBusqueda;
        private DevExpress.XtraEditors.LookUpEdit MeslookUpEdit;
        private DevExpress.XtraEditors.LookUpEdit AñolookUpEdit;
        private DevExpress.XtraEditors.GroupControl groupControl3;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private DevExpress.XtraGrid.GridControl gridControlAuditaNETvsContaNET;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewAuditaNETvsContaNET;
        private DevExpress.XtraGrid.Columns.GridColumn ModuloOrigengridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn MesgridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn AniogridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn UUIDgridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn AuditaNETgridColumn;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit AuditaNETItemCheckEdit;
        private DevExpress.XtraGrid.Columns.GridColumn ContaNETgridColumn;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit ContaNETItemCheckEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit1;
        private DevExpress.XtraBars.BarButtonItem Export2ExcelbarButtonItem;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
        private DevExpress.XtraGrid.Columns.GridColumn TipoComprobantegridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn FoliogridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn SeriegridColumn;
        private DevExpress.XtraBars.BarButtonItem AuditaNET2ContaNETbarButtonItem;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup3;
        private DevExpress.XtraGrid.Columns.GridColumn RFCgridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn FechagridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn TotalgridColumn;
        private DevExpress.XtraSplashScreen.SplashScreenManager splashScreenManager1;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraGrid.Columns.GridColumn EstatusgridColumn;
    }
}
