namespace LORVAVEX.MINETRA.Satelites.ContaNET.WinForms.Forms
{
    partial class xCNC170010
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(xCNC170010));
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.AceptarbarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.VistaPreviabarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.BuscarbarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.ExportExcelbarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.ExportarPDFbarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.ToolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.LargeImageCollection = new DevExpress.Utils.ImageCollection(this.components);
            this.LargeImage = new DevExpress.Utils.ImageCollection(this.components);
            this.ParamGridControl = new DevExpress.XtraGrid.GridControl();
            this.ParametrosGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.GC_Parametro = new DevExpress.XtraGrid.Columns.GridColumn();
            this.GC_Descripcion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RepositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.RibbonControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ClientPanel)).BeginInit();
            this.ClientPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GeneralSmallImageCollection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RepositoryItemProgressBar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LargeImageCollection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LargeImage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ParamGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ParametrosGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RepositoryItemCheckEdit1)).BeginInit();
            this.SuspendLayout();
            // 
            // RibbonControl
            // 
            this.RibbonControl.ExpandCollapseItem.Id = 0;
            this.RibbonControl.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.AceptarbarButtonItem,
            this.VistaPreviabarButtonItem,
            this.BuscarbarButtonItem,
            this.ExportExcelbarButtonItem,
            this.ExportarPDFbarButtonItem});
            this.RibbonControl.LargeImages = this.LargeImage;
            this.RibbonControl.MaxItemId = 14;
            this.RibbonControl.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.RibbonControl.Size = new System.Drawing.Size(467, 131);
            this.RibbonControl.Toolbar.ShowCustomizeItem = false;
            // 
            // ClientPanel
            // 
            this.ClientPanel.Controls.Add(this.ParamGridControl);
            this.ClientPanel.Location = new System.Drawing.Point(0, 131);
            this.ClientPanel.Size = new System.Drawing.Size(467, 417);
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
            this.ribbonPage1.Text = "Parámetros";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.AceptarbarButtonItem);
            this.ribbonPageGroup1.ItemLinks.Add(this.VistaPreviabarButtonItem);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = "Opciones";
            // 
            // AceptarbarButtonItem
            // 
            this.AceptarbarButtonItem.Caption = "Aceptar";
            this.AceptarbarButtonItem.Id = 9;
            this.AceptarbarButtonItem.LargeImageIndex = 4;
            this.AceptarbarButtonItem.Name = "AceptarbarButtonItem";
            this.AceptarbarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.AceptarbarButtonItem_ItemClick);
            // 
            // VistaPreviabarButtonItem
            // 
            this.VistaPreviabarButtonItem.Caption = "Vista Previa";
            this.VistaPreviabarButtonItem.Id = 10;
            this.VistaPreviabarButtonItem.LargeImageIndex = 0;
            this.VistaPreviabarButtonItem.Name = "VistaPreviabarButtonItem";
            this.VistaPreviabarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.VistaPreviabarButtonItem_ItemClick);
            // 
            // ribbonPageGroup2
            // 
            this.ribbonPageGroup2.ItemLinks.Add(this.BuscarbarButtonItem);
            this.ribbonPageGroup2.ItemLinks.Add(this.ExportExcelbarButtonItem);
            this.ribbonPageGroup2.ItemLinks.Add(this.ExportarPDFbarButtonItem);
            this.ribbonPageGroup2.Name = "ribbonPageGroup2";
            this.ribbonPageGroup2.Text = "Herramientas";
            // 
            // BuscarbarButtonItem
            // 
            this.BuscarbarButtonItem.Caption = "Buscar";
            this.BuscarbarButtonItem.Id = 11;
            this.BuscarbarButtonItem.LargeImageIndex = 23;
            this.BuscarbarButtonItem.Name = "BuscarbarButtonItem";
            this.BuscarbarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BuscarbarButtonItem_ItemClick);
            // 
            // ExportExcelbarButtonItem
            // 
            this.ExportExcelbarButtonItem.Caption = "Exportar a Excel";
            this.ExportExcelbarButtonItem.Id = 12;
            this.ExportExcelbarButtonItem.LargeImageIndex = 17;
            this.ExportExcelbarButtonItem.Name = "ExportExcelbarButtonItem";
            this.ExportExcelbarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ExportExcelbarButtonItem_ItemClick);
            // 
            // ExportarPDFbarButtonItem
            // 
            this.ExportarPDFbarButtonItem.Caption = "Exportar PDF";
            this.ExportarPDFbarButtonItem.Id = 13;
            this.ExportarPDFbarButtonItem.LargeImageIndex = 22;
            this.ExportarPDFbarButtonItem.Name = "ExportarPDFbarButtonItem";
            this.ExportarPDFbarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ExportarPDFbarButtonItem_ItemClick);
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
            this.LargeImageCollection.Images.SetKeyName(7, "SpreadSheet Check.png");
            this.LargeImageCollection.Images.SetKeyName(8, "1422680481_application-vnd.ms-excel.png");
            // 
            // LargeImage
            // 
            this.LargeImage.ImageSize = new System.Drawing.Size(32, 32);
            this.LargeImage.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("LargeImage.ImageStream")));
            this.LargeImage.Images.SetKeyName(0, "Documents Search_32x32.png");
            this.LargeImage.Images.SetKeyName(1, "Documents Delete_32x32.png");
            this.LargeImage.Images.SetKeyName(2, "Mail Send Recieve 2_32x32.png");
            this.LargeImage.Images.SetKeyName(3, "SpreadSheet Progress_32x32.png");
            this.LargeImage.Images.SetKeyName(4, "Symbol Check_32x32.png");
            this.LargeImage.Images.SetKeyName(5, "Symbol Up 2.png");
            this.LargeImage.Images.SetKeyName(6, "XML Data 1_32x32.png");
            this.LargeImage.Images.SetKeyName(7, "Copy.png");
            this.LargeImage.Images.SetKeyName(8, "Table Row Add Before.png");
            this.LargeImage.Images.SetKeyName(9, "iconoxml.jpg");
            this.LargeImage.Images.SetKeyName(10, "exit_32_hot.png");
            this.LargeImage.Images.SetKeyName(11, "Help.png");
            this.LargeImage.Images.SetKeyName(12, "Printing-and-Publishing.png");
            this.LargeImage.Images.SetKeyName(13, "Filter.png");
            this.LargeImage.Images.SetKeyName(14, "Printer 2.png");
            this.LargeImage.Images.SetKeyName(15, "1373486328_Microsoft Office 2007 Word.png");
            this.LargeImage.Images.SetKeyName(16, "Calender New.png");
            this.LargeImage.Images.SetKeyName(17, "Excel.png");
            this.LargeImage.Images.SetKeyName(18, "Printer.png");
            this.LargeImage.Images.SetKeyName(19, "Search.png");
            this.LargeImage.Images.SetKeyName(20, "1383960032_Word_alt_1.png");
            this.LargeImage.Images.SetKeyName(21, "1383959910_application-xml.png");
            this.LargeImage.Images.SetKeyName(22, "1383959951_ACP_PDF 2_file_document.png");
            this.LargeImage.Images.SetKeyName(23, "1372127946_xmag.png");
            this.LargeImage.Images.SetKeyName(24, "1372119855_interact.png");
            this.LargeImage.Images.SetKeyName(25, "Excel.png");
            this.LargeImage.Images.SetKeyName(26, "Printer.png");
            this.LargeImage.Images.SetKeyName(27, "Search.png");
            this.LargeImage.Images.SetKeyName(28, "guardata-01.png");
            // 
            // ParamGridControl
            // 
            this.ParamGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ParamGridControl.Location = new System.Drawing.Point(0, 0);
            this.ParamGridControl.MainView = this.ParametrosGridView;
            this.ParamGridControl.Name = "ParamGridControl";
            this.ParamGridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.RepositoryItemCheckEdit1});
            this.ParamGridControl.Size = new System.Drawing.Size(467, 417);
            this.ParamGridControl.TabIndex = 3;
            this.ParamGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.ParametrosGridView});
            // 
            // ParametrosGridView
            // 
            this.ParametrosGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.GC_Parametro,
            this.GC_Descripcion});
            this.ParametrosGridView.GridControl = this.ParamGridControl;
            this.ParametrosGridView.Name = "ParametrosGridView";
            this.ParametrosGridView.OptionsBehavior.Editable = false;
            this.ParametrosGridView.OptionsBehavior.ReadOnly = true;
            this.ParametrosGridView.OptionsPrint.AutoWidth = false;
            this.ParametrosGridView.OptionsView.ShowFooter = true;
            this.ParametrosGridView.OptionsView.ShowViewCaption = true;
            this.ParametrosGridView.ViewCaption = " ";
            // 
            // GC_Parametro
            // 
            this.GC_Parametro.Caption = "Parámetro";
            this.GC_Parametro.FieldName = "Parameter";
            this.GC_Parametro.Name = "GC_Parametro";
            this.GC_Parametro.OptionsColumn.AllowEdit = false;
            this.GC_Parametro.OptionsColumn.ReadOnly = true;
            this.GC_Parametro.Visible = true;
            this.GC_Parametro.VisibleIndex = 0;
            // 
            // GC_Descripcion
            // 
            this.GC_Descripcion.Caption = "Descripción";
            this.GC_Descripcion.FieldName = "Description";
            this.GC_Descripcion.Name = "GC_Descripcion";
            this.GC_Descripcion.OptionsColumn.AllowEdit = false;
            this.GC_Descripcion.OptionsColumn.ReadOnly = true;
            this.GC_Descripcion.Visible = true;
            this.GC_Descripcion.VisibleIndex = 1;
            // 
            // RepositoryItemCheckEdit1
            // 
            this.RepositoryItemCheckEdit1.AutoHeight = false;
            this.RepositoryItemCheckEdit1.Name = "RepositoryItemCheckEdit1";
            // 
            // xCNC170010
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(467, 579);
            this.Name = "xCNC170010";
            this.Text = "Parámetros ContaNet";
            this.Load += new System.EventHandler(this.xCNC110010_Load);
            ((System.ComponentModel.ISupportInitialize)(this.RibbonControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ClientPanel)).EndInit();
            this.ClientPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GeneralSmallImageCollection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RepositoryItemProgressBar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LargeImageCollection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LargeImage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ParamGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ParametrosGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RepositoryItemCheckEdit1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.BarButtonItem AceptarbarButtonItem;
        internal System.Windows.Forms.ToolTip ToolTip1;
        internal DevExpress.Utils.ImageCollection LargeImageCollection;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
        private DevExpress.XtraBars.BarButtonItem VistaPreviabarButtonItem;
        private DevExpress.XtraBars.BarButtonItem BuscarbarButtonItem;
        private DevExpress.XtraBars.BarButtonItem ExportExcelbarButtonItem;
        private DevExpress.XtraBars.BarButtonItem ExportarPDFbarButtonItem;
        internal DevExpress.Utils.ImageCollection LargeImage;
        internal DevExpress.XtraGrid.GridControl ParamGridControl;
        internal DevExpress.XtraGrid.Views.Grid.GridView ParametrosGridView;
        internal DevExpress.XtraGrid.Columns.GridColumn GC_Parametro;
        internal DevExpress.XtraGrid.Columns.GridColumn GC_Descripcion;
        internal DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit RepositoryItemCheckEdit1;

    }
}
