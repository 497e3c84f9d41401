namespace LORVAVEX.MINETRA.Satelites.ContaNET.WinForms.Forms
{
    partial class AssignUuidsForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AssignUuidsForm));
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.DesasignarbarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.PolizasReportbarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.LargeImageCollection = new DevExpress.Utils.ImageCollection(this.components);
            this.groupControl3 = new DevExpress.XtraEditors.GroupControl();
            this.gridControlUUIDsSinAsignar = new DevExpress.XtraGrid.GridControl();
            this.gridViewUUIDsSinAsignar = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnAnioPeriodo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnMesPeriodo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnFecha = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnSerie = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnUUID_CFDI = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnCompNalRFC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnCompNalMontoTot = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnNumDocPolAsigna = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnFolio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.OrigengridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TipoComprobantegridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.InfoOrigengridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnNumUnIdenPol = new DevExpress.XtraGrid.Columns.GridColumn();
            this.FolioPartidagridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.AnioPolizagridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.MesPolizagridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CONCEPTOgridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.FECHAPOLIZAgridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CONCEPTOPARTIDAgridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DESCCTAgridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CARGOSgridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CREDITOSgridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.splashScreenManager1 = new DevExpress.XtraSplashScreen.SplashScreenManager(this, typeof(WaitForm1), true, true);
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.RibbonControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ClientPanel)).BeginInit();
            this.ClientPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GeneralSmallImageCollection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RepositoryItemProgressBar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LargeImageCollection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).BeginInit();
            this.groupControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlUUIDsSinAsignar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewUUIDsSinAsignar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // RibbonControl
            // 
            this.RibbonControl.ExpandCollapseItem.Id = 0;
            this.RibbonControl.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.DesasignarbarButtonItem,
            this.PolizasReportbarButtonItem});
            this.RibbonControl.LargeImages = this.LargeImageCollection;
            this.RibbonControl.MaxItemId = 17;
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
            this.ribbonPageGroup2,
            this.ribbonPageGroup1});
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "Herramientas";
            // 
            // ribbonPageGroup2
            // 
            this.ribbonPageGroup2.ItemLinks.Add(this.DesasignarbarButtonItem);
            this.ribbonPageGroup2.Name = "ribbonPageGroup2";
            this.ribbonPageGroup2.Text = "Operaciones";
            // 
            // DesasignarbarButtonItem
            // 
            this.DesasignarbarButtonItem.Caption = "Desasignar";
            this.DesasignarbarButtonItem.Id = 13;
            this.DesasignarbarButtonItem.ImageOptions.LargeImageIndex = 11;
            this.DesasignarbarButtonItem.Name = "DesasignarbarButtonItem";
            this.DesasignarbarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.DesasignarbarButtonItem_ItemClick);
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.PolizasReportbarButtonItem);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = "Opciones de consulta";
            this.ribbonPageGroup1.Visible = false;
            // 
            // PolizasReportbarButtonItem
            // 
            this.PolizasReportbarButtonItem.Caption = "Reporte de Pólizas";
            this.PolizasReportbarButtonItem.Id = 14;
            this.PolizasReportbarButtonItem.ImageOptions.LargeImageIndex = 12;
            this.PolizasReportbarButtonItem.Name = "PolizasReportbarButtonItem";
            this.PolizasReportbarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PolizasReportbarButtonItem_ItemClick);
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
            this.LargeImageCollection.Images.SetKeyName(8, "lookup&reference_32x32.png");
            this.LargeImageCollection.Images.SetKeyName(9, "download_32x32.png");
            this.LargeImageCollection.Images.SetKeyName(10, "converttorange_32x32.png");
            this.LargeImageCollection.Images.SetKeyName(11, "deletesheetrows_32x32.png");
            this.LargeImageCollection.Images.SetKeyName(12, "report2_32x32.png");
            // 
            // groupControl3
            // 
            this.groupControl3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControl3.Controls.Add(this.gridControlUUIDsSinAsignar);
            this.groupControl3.Location = new System.Drawing.Point(12, 12);
            this.groupControl3.Name = "groupControl3";
            this.groupControl3.Size = new System.Drawing.Size(756, 394);
            this.groupControl3.TabIndex = 23;
            this.groupControl3.Text = "UUIDs en Minetra";
            // 
            // gridControlUUIDsSinAsignar
            // 
            this.gridControlUUIDsSinAsignar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlUUIDsSinAsignar.Location = new System.Drawing.Point(2, 20);
            this.gridControlUUIDsSinAsignar.MainView = this.gridViewUUIDsSinAsignar;
            this.gridControlUUIDsSinAsignar.MenuManager = this.RibbonControl;
            this.gridControlUUIDsSinAsignar.Name = "gridControlUUIDsSinAsignar";
            this.gridControlUUIDsSinAsignar.Size = new System.Drawing.Size(752, 372);
            this.gridControlUUIDsSinAsignar.TabIndex = 0;
            this.gridControlUUIDsSinAsignar.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewUUIDsSinAsignar});
            // 
            // gridViewUUIDsSinAsignar
            // 
            this.gridViewUUIDsSinAsignar.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnId,
            this.gridColumnAnioPeriodo,
            this.gridColumnMesPeriodo,
            this.gridColumnFecha,
            this.gridColumnSerie,
            this.gridColumnUUID_CFDI,
            this.gridColumnCompNalRFC,
            this.gridColumnCompNalMontoTot,
            this.gridColumnNumDocPolAsigna,
            this.gridColumnFolio,
            this.OrigengridColumn,
            this.TipoComprobantegridColumn,
            this.InfoOrigengridColumn,
            this.gridColumnNumUnIdenPol,
            this.FolioPartidagridColumn,
            this.AnioPolizagridColumn,
            this.MesPolizagridColumn,
            this.CONCEPTOgridColumn,
            this.FECHAPOLIZAgridColumn,
            this.CONCEPTOPARTIDAgridColumn,
            this.DESCCTAgridColumn,
            this.CARGOSgridColumn,
            this.CREDITOSgridColumn});
            this.gridViewUUIDsSinAsignar.GridControl = this.gridControlUUIDsSinAsignar;
            this.gridViewUUIDsSinAsignar.GroupCount = 1;
            this.gridViewUUIDsSinAsignar.Name = "gridViewUUIDsSinAsignar";
            this.gridViewUUIDsSinAsignar.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewUUIDsSinAsignar.OptionsView.ShowFooter = true;
            this.gridViewUUIDsSinAsignar.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumnUUID_CFDI, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gridViewUUIDsSinAsignar.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gridViewUUIDsSinAsignar_RowStyle);
            // 
            // gridColumnId
            // 
            this.gridColumnId.Caption = "Id";
            this.gridColumnId.FieldName = "NUM_DOC";
            this.gridColumnId.Name = "gridColumnId";
            this.gridColumnId.OptionsColumn.AllowEdit = false;
            this.gridColumnId.OptionsColumn.AllowFocus = false;
            this.gridColumnId.OptionsColumn.ReadOnly = true;
            this.gridColumnId.Visible = true;
            this.gridColumnId.VisibleIndex = 0;
            this.gridColumnId.Width = 66;
            // 
            // gridColumnAnioPeriodo
            // 
            this.gridColumnAnioPeriodo.Caption = "Año Periodo";
            this.gridColumnAnioPeriodo.FieldName = "AnioPeriodo";
            this.gridColumnAnioPeriodo.Name = "gridColumnAnioPeriodo";
            this.gridColumnAnioPeriodo.OptionsColumn.AllowEdit = false;
            this.gridColumnAnioPeriodo.OptionsColumn.ReadOnly = true;
            // 
            // gridColumnMesPeriodo
            // 
            this.gridColumnMesPeriodo.Caption = "Mes Periodo";
            this.gridColumnMesPeriodo.FieldName = "MesPeriodo";
            this.gridColumnMesPeriodo.Name = "gridColumnMesPeriodo";
            this.gridColumnMesPeriodo.OptionsColumn.AllowEdit = false;
            this.gridColumnMesPeriodo.OptionsColumn.ReadOnly = true;
            // 
            // gridColumnFecha
            // 
            this.gridColumnFecha.Caption = "Fecha";
            this.gridColumnFecha.FieldName = "Fecha";
            this.gridColumnFecha.Name = "gridColumnFecha";
            this.gridColumnFecha.OptionsColumn.AllowEdit = false;
            this.gridColumnFecha.OptionsColumn.ReadOnly = true;
            this.gridColumnFecha.Visible = true;
            this.gridColumnFecha.VisibleIndex = 2;
            this.gridColumnFecha.Width = 65;
            // 
            // gridColumnSerie
            // 
            this.gridColumnSerie.Caption = "Serie";
            this.gridColumnSerie.FieldName = "Serie";
            this.gridColumnSerie.Name = "gridColumnSerie";
            this.gridColumnSerie.OptionsColumn.AllowEdit = false;
            this.gridColumnSerie.Visible = true;
            this.gridColumnSerie.VisibleIndex = 3;
            this.gridColumnSerie.Width = 65;
            // 
            // gridColumnUUID_CFDI
            // 
            this.gridColumnUUID_CFDI.Caption = "UUID";
            this.gridColumnUUID_CFDI.FieldName = "UUID_CFDI";
            this.gridColumnUUID_CFDI.Name = "gridColumnUUID_CFDI";
            this.gridColumnUUID_CFDI.OptionsColumn.AllowEdit = false;
            this.gridColumnUUID_CFDI.OptionsColumn.ReadOnly = true;
            this.gridColumnUUID_CFDI.Visible = true;
            this.gridColumnUUID_CFDI.VisibleIndex = 11;
            // 
            // gridColumnCompNalRFC
            // 
            this.gridColumnCompNalRFC.Caption = "RFC";
            this.gridColumnCompNalRFC.FieldName = "CompNalRFC";
            this.gridColumnCompNalRFC.Name = "gridColumnCompNalRFC";
            this.gridColumnCompNalRFC.OptionsColumn.AllowEdit = false;
            this.gridColumnCompNalRFC.OptionsColumn.ReadOnly = true;
            this.gridColumnCompNalRFC.Visible = true;
            this.gridColumnCompNalRFC.VisibleIndex = 5;
            this.gridColumnCompNalRFC.Width = 65;
            // 
            // gridColumnCompNalMontoTot
            // 
            this.gridColumnCompNalMontoTot.Caption = "Monto Total";
            this.gridColumnCompNalMontoTot.FieldName = "CompNalMontoTot";
            this.gridColumnCompNalMontoTot.Name = "gridColumnCompNalMontoTot";
            this.gridColumnCompNalMontoTot.OptionsColumn.AllowEdit = false;
            this.gridColumnCompNalMontoTot.OptionsColumn.ReadOnly = true;
            this.gridColumnCompNalMontoTot.Visible = true;
            this.gridColumnCompNalMontoTot.VisibleIndex = 6;
            this.gridColumnCompNalMontoTot.Width = 65;
            // 
            // gridColumnNumDocPolAsigna
            // 
            this.gridColumnNumDocPolAsigna.Caption = "NumDocPolAsigna";
            this.gridColumnNumDocPolAsigna.FieldName = "NumDocPolAsigna";
            this.gridColumnNumDocPolAsigna.Name = "gridColumnNumDocPolAsigna";
            this.gridColumnNumDocPolAsigna.OptionsColumn.AllowEdit = false;
            // 
            // gridColumnFolio
            // 
            this.gridColumnFolio.Caption = "Folio";
            this.gridColumnFolio.FieldName = "Folio";
            this.gridColumnFolio.Name = "gridColumnFolio";
            this.gridColumnFolio.OptionsColumn.AllowEdit = false;
            this.gridColumnFolio.Visible = true;
            this.gridColumnFolio.VisibleIndex = 4;
            this.gridColumnFolio.Width = 65;
            // 
            // OrigengridColumn
            // 
            this.OrigengridColumn.Caption = "Origen Comprobante";
            this.OrigengridColumn.FieldName = "OrigenDoc";
            this.OrigengridColumn.Name = "OrigengridColumn";
            this.OrigengridColumn.OptionsColumn.AllowEdit = false;
            this.OrigengridColumn.Visible = true;
            this.OrigengridColumn.VisibleIndex = 7;
            this.OrigengridColumn.Width = 65;
            // 
            // TipoComprobantegridColumn
            // 
            this.TipoComprobantegridColumn.Caption = "Tipo Comprobante";
            this.TipoComprobantegridColumn.FieldName = "TipoDoc";
            this.TipoComprobantegridColumn.Name = "TipoComprobantegridColumn";
            this.TipoComprobantegridColumn.OptionsColumn.AllowEdit = false;
            this.TipoComprobantegridColumn.Visible = true;
            this.TipoComprobantegridColumn.VisibleIndex = 8;
            this.TipoComprobantegridColumn.Width = 79;
            // 
            // InfoOrigengridColumn
            // 
            this.InfoOrigengridColumn.Caption = "Origen de información";
            this.InfoOrigengridColumn.FieldName = "OrigenInfo";
            this.InfoOrigengridColumn.Name = "InfoOrigengridColumn";
            this.InfoOrigengridColumn.OptionsColumn.AllowEdit = false;
            this.InfoOrigengridColumn.Visible = true;
            this.InfoOrigengridColumn.VisibleIndex = 1;
            this.InfoOrigengridColumn.Width = 71;
            // 
            // gridColumnNumUnIdenPol
            // 
            this.gridColumnNumUnIdenPol.Caption = "Id Poliza";
            this.gridColumnNumUnIdenPol.FieldName = "NumUnIdenPol";
            this.gridColumnNumUnIdenPol.Name = "gridColumnNumUnIdenPol";
            this.gridColumnNumUnIdenPol.OptionsColumn.AllowEdit = false;
            this.gridColumnNumUnIdenPol.OptionsColumn.ReadOnly = true;
            this.gridColumnNumUnIdenPol.Visible = true;
            this.gridColumnNumUnIdenPol.VisibleIndex = 9;
            this.gridColumnNumUnIdenPol.Width = 65;
            // 
            // FolioPartidagridColumn
            // 
            this.FolioPartidagridColumn.Caption = "Partida";
            this.FolioPartidagridColumn.FieldName = "NumUnIdenParti";
            this.FolioPartidagridColumn.Name = "FolioPartidagridColumn";
            this.FolioPartidagridColumn.OptionsColumn.AllowEdit = false;
            this.FolioPartidagridColumn.Visible = true;
            this.FolioPartidagridColumn.VisibleIndex = 10;
            this.FolioPartidagridColumn.Width = 65;
            // 
            // AnioPolizagridColumn
            // 
            this.AnioPolizagridColumn.Caption = "Año Poliza";
            this.AnioPolizagridColumn.FieldName = "AnioPoliza";
            this.AnioPolizagridColumn.Name = "AnioPolizagridColumn";
            // 
            // MesPolizagridColumn
            // 
            this.MesPolizagridColumn.Caption = "Mes Poliza";
            this.MesPolizagridColumn.FieldName = "MesPoliza";
            this.MesPolizagridColumn.Name = "MesPolizagridColumn";
            // 
            // CONCEPTOgridColumn
            // 
            this.CONCEPTOgridColumn.Caption = "Concepto Póliza";
            this.CONCEPTOgridColumn.FieldName = "CONCEPTO";
            this.CONCEPTOgridColumn.Name = "CONCEPTOgridColumn";
            this.CONCEPTOgridColumn.OptionsColumn.AllowEdit = false;
            this.CONCEPTOgridColumn.Visible = true;
            this.CONCEPTOgridColumn.VisibleIndex = 11;
            // 
            // FECHAPOLIZAgridColumn
            // 
            this.FECHAPOLIZAgridColumn.Caption = "Fecha Póliza";
            this.FECHAPOLIZAgridColumn.FieldName = "FECHAPOLIZA";
            this.FECHAPOLIZAgridColumn.Name = "FECHAPOLIZAgridColumn";
            this.FECHAPOLIZAgridColumn.OptionsColumn.AllowEdit = false;
            this.FECHAPOLIZAgridColumn.Visible = true;
            this.FECHAPOLIZAgridColumn.VisibleIndex = 12;
            // 
            // CONCEPTOPARTIDAgridColumn
            // 
            this.CONCEPTOPARTIDAgridColumn.Caption = "Concepto Partida";
            this.CONCEPTOPARTIDAgridColumn.FieldName = "CONCEPTOPARTIDA";
            this.CONCEPTOPARTIDAgridColumn.Name = "CONCEPTOPARTIDAgridColumn";
            this.CONCEPTOPARTIDAgridColumn.OptionsColumn.AllowEdit = false;
            this.CONCEPTOPARTIDAgridColumn.Visible = true;
            this.CONCEPTOPARTIDAgridColumn.VisibleIndex = 13;
            // 
            // DESCCTAgridColumn
            // 
            this.DESCCTAgridColumn.Caption = "Desc. Cuenta";
            this.DESCCTAgridColumn.FieldName = "DESCCTA";
            this.DESCCTAgridColumn.Name = "DESCCTAgridColumn";
            this.DESCCTAgridColumn.OptionsColumn.AllowEdit = false;
            this.DESCCTAgridColumn.Visible = true;
            this.DESCCTAgridColumn.VisibleIndex = 14;
            // 
            // CARGOSgridColumn
            // 
            this.CARGOSgridColumn.Caption = "Cargos";
            this.CARGOSgridColumn.FieldName = "CARGOS";
            this.CARGOSgridColumn.Name = "CARGOSgridColumn";
            this.CARGOSgridColumn.OptionsColumn.AllowEdit = false;
            this.CARGOSgridColumn.Visible = true;
            this.CARGOSgridColumn.VisibleIndex = 15;
            // 
            // CREDITOSgridColumn
            // 
            this.CREDITOSgridColumn.Caption = "Creditos";
            this.CREDITOSgridColumn.FieldName = "CREDITOS";
            this.CREDITOSgridColumn.Name = "CREDITOSgridColumn";
            this.CREDITOSgridColumn.OptionsColumn.AllowEdit = false;
            this.CREDITOSgridColumn.Visible = true;
            this.CREDITOSgridColumn.VisibleIndex = 16;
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
            this.layoutControlItem1});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(780, 418);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.groupControl3;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(760, 398);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // AssignUuidsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(780, 579);
            this.Name = "xCNC280010";
            this.Text = "Asignar UUIDs";
            this.Load += new System.EventHandler(this.AssignUuidsForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.RibbonControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ClientPanel)).EndInit();
            this.ClientPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GeneralSmallImageCollection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RepositoryItemProgressBar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LargeImageCollection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).EndInit();
            this.groupControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlUUIDsSinAsignar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewUUIDsSinAsignar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        internal DevExpress.Utils.ImageCollection LargeImageCollection;
        private DevExpress.XtraEditors.GroupControl groupControl3;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private DevExpress.XtraGrid.GridControl gridControlUUIDsSinAsignar;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewUUIDsSinAsignar;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnId;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnAnioPeriodo;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnMesPeriodo;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnFecha;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnNumUnIdenPol;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnUUID_CFDI;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnCompNalRFC;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnCompNalMontoTot;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnNumDocPolAsigna;
        private DevExpress.XtraBars.BarButtonItem DesasignarbarButtonItem;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
        private DevExpress.XtraBars.BarButtonItem PolizasReportbarButtonItem;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnSerie;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnFolio;
        private DevExpress.XtraGrid.Columns.GridColumn OrigengridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn TipoComprobantegridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn InfoOrigengridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn FolioPartidagridColumn;
        private DevExpress.XtraSplashScreen.SplashScreenManager splashScreenManager1;
        private DevExpress.XtraGrid.Columns.GridColumn AnioPolizagridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn MesPolizagridColumn;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraGrid.Columns.GridColumn CONCEPTOgridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn FECHAPOLIZAgridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn CONCEPTOPARTIDAgridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn DESCCTAgridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn CARGOSgridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn CREDITOSgridColumn;
    }
}
