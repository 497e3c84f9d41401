namespace LORVAVEX.MINETRA.Satelites.ContaNET.WinForms.Forms
{
    partial class ElectronicAccountingImportForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ElectronicAccountingImportForm));
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ImportbarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.ToolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.LargeImageCollection = new DevExpress.Utils.ImageCollection(this.components);
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.PolizassimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.BalanzasimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.CatalogosimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.PolizasbuttonEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.BalanzabuttonEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.CatalogobuttonEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.AniolookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.MeslookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.RfctextEdit = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem7 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem6 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem8 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.memoEdit1 = new DevExpress.XtraEditors.MemoEdit();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem9 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.RibbonControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ClientPanel)).BeginInit();
            this.ClientPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GeneralSmallImageCollection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RepositoryItemProgressBar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LargeImageCollection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PolizasbuttonEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BalanzabuttonEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CatalogobuttonEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AniolookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MeslookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RfctextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem9)).BeginInit();
            this.SuspendLayout();
            // 
            // RibbonControl
            // 
            this.RibbonControl.ExpandCollapseItem.Id = 0;
            this.RibbonControl.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ImportbarButtonItem});
            this.RibbonControl.LargeImages = this.LargeImageCollection;
            this.RibbonControl.MaxItemId = 10;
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
            this.ribbonPageGroup1});
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "Herramientas";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.ImportbarButtonItem);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = "Opciones";
            // 
            // ImportbarButtonItem
            // 
            this.ImportbarButtonItem.Caption = "Importar Archivo TXT";
            this.ImportbarButtonItem.Id = 9;
            this.ImportbarButtonItem.ImageOptions.LargeImageIndex = 8;
            this.ImportbarButtonItem.Name = "ImportbarButtonItem";
            this.ImportbarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ImportbarButtonItem_ItemClick);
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
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.PolizassimpleButton);
            this.layoutControl1.Controls.Add(this.BalanzasimpleButton);
            this.layoutControl1.Controls.Add(this.CatalogosimpleButton);
            this.layoutControl1.Controls.Add(this.PolizasbuttonEdit);
            this.layoutControl1.Controls.Add(this.BalanzabuttonEdit);
            this.layoutControl1.Controls.Add(this.CatalogobuttonEdit);
            this.layoutControl1.Controls.Add(this.AniolookUpEdit);
            this.layoutControl1.Controls.Add(this.MeslookUpEdit);
            this.layoutControl1.Controls.Add(this.RfctextEdit);
            this.layoutControl1.Controls.Add(this.memoEdit1);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsView.UseDefaultDragAndDropRendering = false;
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(780, 418);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // PolizassimpleButton
            // 
            this.PolizassimpleButton.Location = new System.Drawing.Point(655, 94);
            this.PolizassimpleButton.Name = "PolizassimpleButton";
            this.PolizassimpleButton.Size = new System.Drawing.Size(113, 22);
            this.PolizassimpleButton.StyleController = this.layoutControl1;
            this.PolizassimpleButton.TabIndex = 12;
            this.PolizassimpleButton.Text = "Ejemplo";
            this.PolizassimpleButton.Click += new System.EventHandler(this.PolizassimpleButton_Click);
            // 
            // BalanzasimpleButton
            // 
            this.BalanzasimpleButton.Location = new System.Drawing.Point(655, 146);
            this.BalanzasimpleButton.Name = "BalanzasimpleButton";
            this.BalanzasimpleButton.Size = new System.Drawing.Size(113, 22);
            this.BalanzasimpleButton.StyleController = this.layoutControl1;
            this.BalanzasimpleButton.TabIndex = 11;
            this.BalanzasimpleButton.Text = "Ejemplo";
            this.BalanzasimpleButton.Click += new System.EventHandler(this.BalanzasimpleButton_Click);
            // 
            // CatalogosimpleButton
            // 
            this.CatalogosimpleButton.Location = new System.Drawing.Point(655, 120);
            this.CatalogosimpleButton.Name = "CatalogosimpleButton";
            this.CatalogosimpleButton.Size = new System.Drawing.Size(113, 22);
            this.CatalogosimpleButton.StyleController = this.layoutControl1;
            this.CatalogosimpleButton.TabIndex = 10;
            this.CatalogosimpleButton.Text = "Ejemplo";
            this.CatalogosimpleButton.Click += new System.EventHandler(this.CatalogosimpleButton_Click);
            // 
            // PolizasbuttonEdit
            // 
            this.PolizasbuttonEdit.Location = new System.Drawing.Point(189, 94);
            this.PolizasbuttonEdit.MenuManager = this.RibbonControl;
            this.PolizasbuttonEdit.Name = "PolizasbuttonEdit";
            this.PolizasbuttonEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.PolizasbuttonEdit.Size = new System.Drawing.Size(434, 20);
            this.PolizasbuttonEdit.StyleController = this.layoutControl1;
            this.PolizasbuttonEdit.TabIndex = 9;
            this.PolizasbuttonEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.PolizasbuttonEdit_ButtonClick);
            // 
            // BalanzabuttonEdit
            // 
            this.BalanzabuttonEdit.Location = new System.Drawing.Point(189, 144);
            this.BalanzabuttonEdit.MenuManager = this.RibbonControl;
            this.BalanzabuttonEdit.Name = "BalanzabuttonEdit";
            this.BalanzabuttonEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.BalanzabuttonEdit.Size = new System.Drawing.Size(434, 20);
            this.BalanzabuttonEdit.StyleController = this.layoutControl1;
            this.BalanzabuttonEdit.TabIndex = 8;
            this.BalanzabuttonEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.BalanzabuttonEdit_ButtonClick);
            // 
            // CatalogobuttonEdit
            // 
            this.CatalogobuttonEdit.Location = new System.Drawing.Point(189, 120);
            this.CatalogobuttonEdit.MenuManager = this.RibbonControl;
            this.CatalogobuttonEdit.Name = "CatalogobuttonEdit";
            this.CatalogobuttonEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.CatalogobuttonEdit.Size = new System.Drawing.Size(434, 20);
            this.CatalogobuttonEdit.StyleController = this.layoutControl1;
            this.CatalogobuttonEdit.TabIndex = 7;
            this.CatalogobuttonEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.CatalogobuttonEdit_ButtonClick);
            // 
            // AniolookUpEdit
            // 
            this.AniolookUpEdit.Location = new System.Drawing.Point(189, 36);
            this.AniolookUpEdit.MenuManager = this.RibbonControl;
            this.AniolookUpEdit.Name = "AniolookUpEdit";
            this.AniolookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.AniolookUpEdit.Size = new System.Drawing.Size(194, 20);
            this.AniolookUpEdit.StyleController = this.layoutControl1;
            this.AniolookUpEdit.TabIndex = 6;
            // 
            // MeslookUpEdit
            // 
            this.MeslookUpEdit.Location = new System.Drawing.Point(189, 60);
            this.MeslookUpEdit.MenuManager = this.RibbonControl;
            this.MeslookUpEdit.Name = "MeslookUpEdit";
            this.MeslookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.MeslookUpEdit.Size = new System.Drawing.Size(194, 20);
            this.MeslookUpEdit.StyleController = this.layoutControl1;
            this.MeslookUpEdit.TabIndex = 5;
            this.MeslookUpEdit.EditValueChanged += new System.EventHandler(this.MeslookUpEdit_EditValueChanged);
            // 
            // RfctextEdit
            // 
            this.RfctextEdit.Location = new System.Drawing.Point(189, 12);
            this.RfctextEdit.MenuManager = this.RibbonControl;
            this.RfctextEdit.Name = "RfctextEdit";
            this.RfctextEdit.Size = new System.Drawing.Size(194, 20);
            this.RfctextEdit.StyleController = this.layoutControl1;
            this.RfctextEdit.TabIndex = 4;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2,
            this.layoutControlItem1,
            this.layoutControlItem3,
            this.layoutControlItem4,
            this.layoutControlItem5,
            this.emptySpaceItem2,
            this.emptySpaceItem3,
            this.emptySpaceItem4,
            this.emptySpaceItem1,
            this.layoutControlItem7,
            this.layoutControlItem8,
            this.emptySpaceItem7,
            this.emptySpaceItem6,
            this.emptySpaceItem5,
            this.layoutControlItem6,
            this.layoutControlItem9,
            this.emptySpaceItem8,
            this.layoutControlItem10,
            this.emptySpaceItem9});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(780, 418);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.MeslookUpEdit;
            this.layoutControlItem2.CustomizationFormText = "Mes Periodo :";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(375, 24);
            this.layoutControlItem2.Text = "Mes Periodo :";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(174, 13);
            this.layoutControlItem2.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.RfctextEdit;
            this.layoutControlItem1.CustomizationFormText = "RFC Contribuyente :";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(375, 24);
            this.layoutControlItem1.Text = "RFC Contribuyente :";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(174, 13);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.AniolookUpEdit;
            this.layoutControlItem3.CustomizationFormText = "Añoo Periodo :";
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(375, 24);
            this.layoutControlItem3.Text = "Año Periodo :";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(174, 13);
            this.layoutControlItem3.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.CatalogobuttonEdit;
            this.layoutControlItem4.CustomizationFormText = "Archivo XLS Catálogo Cuentas :";
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 108);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(615, 24);
            this.layoutControlItem4.Text = "Archivo XLS Catálogo Cuentas :";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(174, 13);
            this.layoutControlItem4.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.BalanzabuttonEdit;
            this.layoutControlItem5.CustomizationFormText = "Archivo XLS Balanza Comprobación :";
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 132);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(615, 28);
            this.layoutControlItem5.Text = "Archivo XLS Balanza Comprobación :";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(174, 13);
            this.layoutControlItem5.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 357);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(760, 41);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.CustomizationFormText = "emptySpaceItem3";
            this.emptySpaceItem3.Location = new System.Drawing.Point(375, 24);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(385, 24);
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            this.emptySpaceItem3.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.CustomizationFormText = "emptySpaceItem4";
            this.emptySpaceItem4.Location = new System.Drawing.Point(375, 48);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(385, 24);
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            this.emptySpaceItem4.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(375, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(385, 24);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.CatalogosimpleButton;
            this.layoutControlItem7.CustomizationFormText = "layoutControlItem7";
            this.layoutControlItem7.Location = new System.Drawing.Point(643, 108);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(117, 26);
            this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem7.TextVisible = false;
            this.layoutControlItem7.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.BalanzasimpleButton;
            this.layoutControlItem8.CustomizationFormText = "layoutControlItem8";
            this.layoutControlItem8.Location = new System.Drawing.Point(643, 134);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(117, 26);
            this.layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem8.TextVisible = false;
            this.layoutControlItem8.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // emptySpaceItem7
            // 
            this.emptySpaceItem7.AllowHotTrack = false;
            this.emptySpaceItem7.CustomizationFormText = "emptySpaceItem7";
            this.emptySpaceItem7.Location = new System.Drawing.Point(615, 108);
            this.emptySpaceItem7.Name = "emptySpaceItem7";
            this.emptySpaceItem7.Size = new System.Drawing.Size(28, 24);
            this.emptySpaceItem7.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem6
            // 
            this.emptySpaceItem6.AllowHotTrack = false;
            this.emptySpaceItem6.CustomizationFormText = "emptySpaceItem6";
            this.emptySpaceItem6.Location = new System.Drawing.Point(615, 132);
            this.emptySpaceItem6.Name = "emptySpaceItem6";
            this.emptySpaceItem6.Size = new System.Drawing.Size(28, 28);
            this.emptySpaceItem6.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem5
            // 
            this.emptySpaceItem5.AllowHotTrack = false;
            this.emptySpaceItem5.CustomizationFormText = "emptySpaceItem5";
            this.emptySpaceItem5.Location = new System.Drawing.Point(0, 72);
            this.emptySpaceItem5.Name = "emptySpaceItem5";
            this.emptySpaceItem5.Size = new System.Drawing.Size(760, 10);
            this.emptySpaceItem5.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.PolizasbuttonEdit;
            this.layoutControlItem6.CustomizationFormText = "Archivo TXT de Pólizas :";
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 82);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(615, 26);
            this.layoutControlItem6.Text = "Archivo TXT de Pólizas :";
            this.layoutControlItem6.TextSize = new System.Drawing.Size(174, 13);
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.PolizassimpleButton;
            this.layoutControlItem9.CustomizationFormText = "layoutControlItem9";
            this.layoutControlItem9.Location = new System.Drawing.Point(643, 82);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(117, 26);
            this.layoutControlItem9.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem9.TextVisible = false;
            // 
            // emptySpaceItem8
            // 
            this.emptySpaceItem8.AllowHotTrack = false;
            this.emptySpaceItem8.Location = new System.Drawing.Point(615, 82);
            this.emptySpaceItem8.Name = "emptySpaceItem8";
            this.emptySpaceItem8.Size = new System.Drawing.Size(28, 26);
            this.emptySpaceItem8.TextSize = new System.Drawing.Size(0, 0);
            // 
            // memoEdit1
            // 
            this.memoEdit1.Location = new System.Drawing.Point(12, 212);
            this.memoEdit1.MenuManager = this.RibbonControl;
            this.memoEdit1.Name = "memoEdit1";
            this.memoEdit1.Properties.ReadOnly = true;
            this.memoEdit1.Size = new System.Drawing.Size(756, 153);
            this.memoEdit1.StyleController = this.layoutControl1;
            this.memoEdit1.TabIndex = 13;
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.memoEdit1;
            this.layoutControlItem10.Location = new System.Drawing.Point(0, 184);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(760, 173);
            this.layoutControlItem10.Text = "Resultado Archivo TXT de [Pólizas]";
            this.layoutControlItem10.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem10.TextSize = new System.Drawing.Size(174, 13);
            // 
            // emptySpaceItem9
            // 
            this.emptySpaceItem9.AllowHotTrack = false;
            this.emptySpaceItem9.Location = new System.Drawing.Point(0, 160);
            this.emptySpaceItem9.Name = "emptySpaceItem9";
            this.emptySpaceItem9.Size = new System.Drawing.Size(760, 24);
            this.emptySpaceItem9.TextSize = new System.Drawing.Size(0, 0);
            // 
            // ElectronicAccountingImportForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(780, 579);
            this.Name = "xCNC110011";
            this.Text = "Contabilidad electronica";
            this.Load += new System.EventHandler(this.ElectronicAccountingImportForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.RibbonControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ClientPanel)).EndInit();
            this.ClientPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GeneralSmallImageCollection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RepositoryItemProgressBar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LargeImageCollection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PolizasbuttonEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BalanzabuttonEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CatalogobuttonEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AniolookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MeslookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RfctextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem9)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.BarButtonItem ImportbarButtonItem;
        internal System.Windows.Forms.ToolTip ToolTip1;
        internal DevExpress.Utils.ImageCollection LargeImageCollection;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.ButtonEdit PolizasbuttonEdit;
        private DevExpress.XtraEditors.ButtonEdit BalanzabuttonEdit;
        private DevExpress.XtraEditors.ButtonEdit CatalogobuttonEdit;
        private DevExpress.XtraEditors.LookUpEdit AniolookUpEdit;
        private DevExpress.XtraEditors.LookUpEdit MeslookUpEdit;
        private DevExpress.XtraEditors.TextEdit RfctextEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraEditors.SimpleButton PolizassimpleButton;
        private DevExpress.XtraEditors.SimpleButton BalanzasimpleButton;
        private DevExpress.XtraEditors.SimpleButton CatalogosimpleButton;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem7;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem8;
        private DevExpress.XtraEditors.MemoEdit memoEdit1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem9;
    }
}
