namespace LORVAVEX.MINETRA.Satelites.ContaNET.WinForms.Forms
{
    partial class AuxiliarFoliosReportForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        internal DevExpress.Utils.ImageCollection LargeImageCollection;
        private DevExpress.XtraBars.BarButtonItem ExportbarButtonItem;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private DevExpress.XtraGrid.GridControl ReportgridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView ReportgridView;
        private DevExpress.XtraBars.BarButtonItem CopiarbarButtonItem;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup OperacionesPolribbonPageGroup;
        private DevExpress.XtraEditors.GroupControl groupControlCopiarUUID;
        internal DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit FolioPolizaDestinotextEdit;
        private DevExpress.XtraEditors.SimpleButton simpleButtonCancelarAsignar;
        private DevExpress.XtraEditors.SimpleButton CopiarsimpleButton;
        private DevExpress.XtraEditors.TextEdit FolioPolizaOrigentextEdit;
        internal DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem CopiarOplayoutControlItem;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraBars.BarButtonItem EliminarCopiabarButtonItem;
        private DevExpress.XtraEditors.GroupControl groupControlEliminarCopiaUUID;
        private DevExpress.XtraEditors.SimpleButton CerrarEliminarsimpleButton;
        private DevExpress.XtraEditors.SimpleButton EliminarCopiasimpleButton;
        private DevExpress.XtraEditors.TextEdit FolioParaEliminarUUIDtextEdit;
        internal DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraLayout.LayoutControlItem EliminarCopialayoutControlItem;
        private DevExpress.XtraEditors.CheckEdit EliminarTodocheckEdit;
        private DevExpress.XtraEditors.SimpleButton SelectUUIDsACopiarsimpleButton;
        internal DevExpress.XtraEditors.LabelControl TotalDeUUIDslabelControl;
        internal DevExpress.XtraEditors.LabelControl labelControl3;
        internal DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit FolioPartidaDestinotextEdit;
        private DevExpress.XtraEditors.TextEdit PartidaParaEliminarUUIDtextEdit;
        private DevExpress.XtraEditors.TextEdit FolioPartidaOrigentextEdit;
        internal DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.CheckEdit IncluirPartidacheckEdit;
        private DevExpress.XtraSplashScreen.SplashScreenManager splashScreenManager1;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AuxiliarFoliosReportForm));
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ExportbarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.OperacionesPolribbonPageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.CopiarbarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.EliminarCopiabarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.LargeImageCollection = new DevExpress.Utils.ImageCollection(this.components);
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.ReportgridControl = new DevExpress.XtraGrid.GridControl();
            this.ReportgridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.groupControlCopiarUUID = new DevExpress.XtraEditors.GroupControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.FolioPartidaDestinotextEdit = new DevExpress.XtraEditors.TextEdit();
            this.SelectUUIDsACopiarsimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.TotalDeUUIDslabelControl = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.FolioPolizaDestinotextEdit = new DevExpress.XtraEditors.TextEdit();
            this.simpleButtonCancelarAsignar = new DevExpress.XtraEditors.SimpleButton();
            this.CopiarsimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.FolioPartidaOrigentextEdit = new DevExpress.XtraEditors.TextEdit();
            this.FolioPolizaOrigentextEdit = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.groupControlEliminarCopiaUUID = new DevExpress.XtraEditors.GroupControl();
            this.IncluirPartidacheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.CerrarEliminarsimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.EliminarCopiasimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.PartidaParaEliminarUUIDtextEdit = new DevExpress.XtraEditors.TextEdit();
            this.FolioParaEliminarUUIDtextEdit = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.EliminarTodocheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.CopiarOplayoutControlItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.EliminarCopialayoutControlItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.splashScreenManager1 = new DevExpress.XtraSplashScreen.SplashScreenManager(this, typeof(LORVAVEX.MINETRA.WinForms.WaitForm1), true, true);
            ((System.ComponentModel.ISupportInitialize)(this.RibbonControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ClientPanel)).BeginInit();
            this.ClientPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GeneralSmallImageCollection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RepositoryItemProgressBar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LargeImageCollection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ReportgridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ReportgridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlCopiarUUID)).BeginInit();
            this.groupControlCopiarUUID.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FolioPartidaDestinotextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FolioPolizaDestinotextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FolioPartidaOrigentextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FolioPolizaOrigentextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlEliminarCopiaUUID)).BeginInit();
            this.groupControlEliminarCopiaUUID.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.IncluirPartidacheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PartidaParaEliminarUUIDtextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FolioParaEliminarUUIDtextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EliminarTodocheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CopiarOplayoutControlItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EliminarCopialayoutControlItem)).BeginInit();
            this.SuspendLayout();
            // 
            // RibbonControl
            // 
            this.RibbonControl.ExpandCollapseItem.Id = 0;
            this.RibbonControl.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ExportbarButtonItem,
            this.CopiarbarButtonItem,
            this.EliminarCopiabarButtonItem});
            this.RibbonControl.LargeImages = this.LargeImageCollection;
            this.RibbonControl.MaxItemId = 13;
            // 
            // RibbonControl.Toolbar
            // 
            this.RibbonControl.Toolbar.ShowCustomizeItem = false;
            this.RibbonControl.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.RibbonControl.Size = new System.Drawing.Size(780, 130);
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
            this.OperacionesPolribbonPageGroup});
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "Herramientas";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.ExportbarButtonItem);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = "Opciones";
            // 
            // ExportbarButtonItem
            // 
            this.ExportbarButtonItem.Caption = "Exportar a Excel";
            this.ExportbarButtonItem.Id = 10;
            this.ExportbarButtonItem.ImageOptions.LargeImageIndex = 8;
            this.ExportbarButtonItem.Name = "ExportbarButtonItem";
            this.ExportbarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ValidatebarButtonItem_ItemClick);
            // 
            // OperacionesPolribbonPageGroup
            // 
            this.OperacionesPolribbonPageGroup.ItemLinks.Add(this.CopiarbarButtonItem);
            this.OperacionesPolribbonPageGroup.ItemLinks.Add(this.EliminarCopiabarButtonItem);
            this.OperacionesPolribbonPageGroup.Name = "OperacionesPolribbonPageGroup";
            this.OperacionesPolribbonPageGroup.Text = "Operaciones";
            // 
            // CopiarbarButtonItem
            // 
            this.CopiarbarButtonItem.Caption = "Copiar UUIDs";
            this.CopiarbarButtonItem.Id = 11;
            this.CopiarbarButtonItem.ImageOptions.LargeImageIndex = 9;
            this.CopiarbarButtonItem.Name = "CopiarbarButtonItem";
            this.CopiarbarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.CopiarbarButtonItem_ItemClick);
            // 
            // EliminarCopiabarButtonItem
            // 
            this.EliminarCopiabarButtonItem.Caption = "Eliminar Copia";
            this.EliminarCopiabarButtonItem.Id = 12;
            this.EliminarCopiabarButtonItem.ImageOptions.LargeImageIndex = 10;
            this.EliminarCopiabarButtonItem.Name = "EliminarCopiabarButtonItem";
            this.EliminarCopiabarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.EliminarCopiabarButtonItem_ItemClick);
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
            this.LargeImageCollection.Images.SetKeyName(8, "exporttoxls_32x32.png");
            this.LargeImageCollection.Images.SetKeyName(9, "icon-copiar.png");
            this.LargeImageCollection.Images.SetKeyName(10, "icon-eliminarcopia.png");
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // ReportgridControl
            // 
            this.ReportgridControl.Location = new System.Drawing.Point(12, 186);
            this.ReportgridControl.MainView = this.ReportgridView;
            this.ReportgridControl.MenuManager = this.RibbonControl;
            this.ReportgridControl.Name = "ReportgridControl";
            this.ReportgridControl.Size = new System.Drawing.Size(756, 220);
            this.ReportgridControl.TabIndex = 0;
            this.ReportgridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.ReportgridView});
            // 
            // ReportgridView
            // 
            this.ReportgridView.GridControl = this.ReportgridControl;
            this.ReportgridView.Name = "ReportgridView";
            this.ReportgridView.OptionsBehavior.ReadOnly = true;
            this.ReportgridView.OptionsView.ShowFooter = true;
            // 
            // groupControlCopiarUUID
            // 
            this.groupControlCopiarUUID.Controls.Add(this.labelControl5);
            this.groupControlCopiarUUID.Controls.Add(this.FolioPartidaDestinotextEdit);
            this.groupControlCopiarUUID.Controls.Add(this.SelectUUIDsACopiarsimpleButton);
            this.groupControlCopiarUUID.Controls.Add(this.TotalDeUUIDslabelControl);
            this.groupControlCopiarUUID.Controls.Add(this.labelControl3);
            this.groupControlCopiarUUID.Controls.Add(this.labelControl2);
            this.groupControlCopiarUUID.Controls.Add(this.FolioPolizaDestinotextEdit);
            this.groupControlCopiarUUID.Controls.Add(this.simpleButtonCancelarAsignar);
            this.groupControlCopiarUUID.Controls.Add(this.CopiarsimpleButton);
            this.groupControlCopiarUUID.Controls.Add(this.FolioPartidaOrigentextEdit);
            this.groupControlCopiarUUID.Controls.Add(this.FolioPolizaOrigentextEdit);
            this.groupControlCopiarUUID.Controls.Add(this.labelControl1);
            this.groupControlCopiarUUID.Location = new System.Drawing.Point(12, 12);
            this.groupControlCopiarUUID.Name = "groupControlCopiarUUID";
            this.groupControlCopiarUUID.Size = new System.Drawing.Size(756, 87);
            this.groupControlCopiarUUID.TabIndex = 26;
            this.groupControlCopiarUUID.Text = "Copia de UUID(s)";
            this.groupControlCopiarUUID.Visible = false;
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl5.Appearance.Options.UseFont = true;
            this.labelControl5.Location = new System.Drawing.Point(302, 57);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(102, 13);
            this.labelControl5.TabIndex = 28;
            this.labelControl5.Text = "Folio Partida Destino:";
            // 
            // FolioPartidaDestinotextEdit
            // 
            this.FolioPartidaDestinotextEdit.Location = new System.Drawing.Point(407, 54);
            this.FolioPartidaDestinotextEdit.Name = "FolioPartidaDestinotextEdit";
            this.FolioPartidaDestinotextEdit.Size = new System.Drawing.Size(100, 20);
            this.FolioPartidaDestinotextEdit.TabIndex = 27;
            this.FolioPartidaDestinotextEdit.DoubleClick += new System.EventHandler(this.FolioPartidaDestinotextEdit_DoubleClick);
            this.FolioPartidaDestinotextEdit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FolioPartidaDestinotextEdit_KeyDown);
            this.FolioPartidaDestinotextEdit.Enter += new System.EventHandler(this.FolioPartidaDestinotextEdit_Enter);
            this.FolioPartidaDestinotextEdit.Leave += new System.EventHandler(this.FolioPartidaDestinotextEdit_Leave);
            // 
            // SelectUUIDsACopiarsimpleButton
            // 
            this.SelectUUIDsACopiarsimpleButton.Location = new System.Drawing.Point(180, 52);
            this.SelectUUIDsACopiarsimpleButton.Name = "SelectUUIDsACopiarsimpleButton";
            this.SelectUUIDsACopiarsimpleButton.Size = new System.Drawing.Size(75, 23);
            this.SelectUUIDsACopiarsimpleButton.TabIndex = 26;
            this.SelectUUIDsACopiarsimpleButton.Text = "Seleccion";
            this.SelectUUIDsACopiarsimpleButton.Click += new System.EventHandler(this.SelectUUIDsACopiarsimpleButton_Click);
            // 
            // TotalDeUUIDslabelControl
            // 
            this.TotalDeUUIDslabelControl.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TotalDeUUIDslabelControl.Appearance.Options.UseFont = true;
            this.TotalDeUUIDslabelControl.Location = new System.Drawing.Point(136, 57);
            this.TotalDeUUIDslabelControl.Name = "TotalDeUUIDslabelControl";
            this.TotalDeUUIDslabelControl.Size = new System.Drawing.Size(24, 13);
            this.TotalDeUUIDslabelControl.TabIndex = 25;
            this.TotalDeUUIDslabelControl.Text = "Error";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl3.Appearance.Options.UseFont = true;
            this.labelControl3.Location = new System.Drawing.Point(8, 57);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(122, 13);
            this.labelControl3.TabIndex = 24;
            this.labelControl3.Text = "Total de UUIDs a Copiar: ";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Location = new System.Drawing.Point(302, 29);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(95, 13);
            this.labelControl2.TabIndex = 23;
            this.labelControl2.Text = "Folio Póliza Destino:";
            // 
            // FolioPolizaDestinotextEdit
            // 
            this.FolioPolizaDestinotextEdit.Location = new System.Drawing.Point(407, 26);
            this.FolioPolizaDestinotextEdit.Name = "FolioPolizaDestinotextEdit";
            this.FolioPolizaDestinotextEdit.Size = new System.Drawing.Size(100, 20);
            this.FolioPolizaDestinotextEdit.TabIndex = 22;
            this.FolioPolizaDestinotextEdit.DoubleClick += new System.EventHandler(this.FolioPolizaDestinotextEdit_DoubleClick);
            this.FolioPolizaDestinotextEdit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FolioPolizaDestinotextEdit_KeyDown);
            this.FolioPolizaDestinotextEdit.Enter += new System.EventHandler(this.FolioPolizaDestinotextEdit_Enter);
            this.FolioPolizaDestinotextEdit.Leave += new System.EventHandler(this.FolioPolizaDestinotextEdit_Leave);
            // 
            // simpleButtonCancelarAsignar
            // 
            this.simpleButtonCancelarAsignar.Location = new System.Drawing.Point(603, 24);
            this.simpleButtonCancelarAsignar.Name = "simpleButtonCancelarAsignar";
            this.simpleButtonCancelarAsignar.Size = new System.Drawing.Size(76, 23);
            this.simpleButtonCancelarAsignar.TabIndex = 21;
            this.simpleButtonCancelarAsignar.Text = "Cerrar";
            this.simpleButtonCancelarAsignar.Click += new System.EventHandler(this.simpleButtonCancelarAsignar_Click);
            // 
            // CopiarsimpleButton
            // 
            this.CopiarsimpleButton.Location = new System.Drawing.Point(522, 24);
            this.CopiarsimpleButton.Name = "CopiarsimpleButton";
            this.CopiarsimpleButton.Size = new System.Drawing.Size(75, 23);
            this.CopiarsimpleButton.TabIndex = 20;
            this.CopiarsimpleButton.Text = "Copiar";
            this.CopiarsimpleButton.Click += new System.EventHandler(this.CopiarsimpleButton_Click);
            // 
            // FolioPartidaOrigentextEdit
            // 
            this.FolioPartidaOrigentextEdit.Location = new System.Drawing.Point(651, 62);
            this.FolioPartidaOrigentextEdit.Name = "FolioPartidaOrigentextEdit";
            this.FolioPartidaOrigentextEdit.Size = new System.Drawing.Size(100, 20);
            this.FolioPartidaOrigentextEdit.TabIndex = 19;
            this.FolioPartidaOrigentextEdit.Visible = false;
            // 
            // FolioPolizaOrigentextEdit
            // 
            this.FolioPolizaOrigentextEdit.Location = new System.Drawing.Point(105, 26);
            this.FolioPolizaOrigentextEdit.Name = "FolioPolizaOrigentextEdit";
            this.FolioPolizaOrigentextEdit.Size = new System.Drawing.Size(100, 20);
            this.FolioPolizaOrigentextEdit.TabIndex = 19;
            this.FolioPolizaOrigentextEdit.DoubleClick += new System.EventHandler(this.FolioPolizaOrigentextEdit_DoubleClick);
            this.FolioPolizaOrigentextEdit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FolioPolizaOrigentextEdit_KeyDown);
            this.FolioPolizaOrigentextEdit.Enter += new System.EventHandler(this.FolioPolizaOrigentextEdit_Enter);
            this.FolioPolizaOrigentextEdit.Leave += new System.EventHandler(this.FolioPolizaOrigentextEdit_Leave);
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Location = new System.Drawing.Point(8, 29);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(91, 13);
            this.labelControl1.TabIndex = 18;
            this.labelControl1.Text = "Folio Póliza Origen:";
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.groupControlEliminarCopiaUUID);
            this.layoutControl1.Controls.Add(this.ReportgridControl);
            this.layoutControl1.Controls.Add(this.groupControlCopiarUUID);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsView.UseDefaultDragAndDropRendering = false;
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(780, 418);
            this.layoutControl1.TabIndex = 27;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // groupControlEliminarCopiaUUID
            // 
            this.groupControlEliminarCopiaUUID.Controls.Add(this.IncluirPartidacheckEdit);
            this.groupControlEliminarCopiaUUID.Controls.Add(this.labelControl6);
            this.groupControlEliminarCopiaUUID.Controls.Add(this.CerrarEliminarsimpleButton);
            this.groupControlEliminarCopiaUUID.Controls.Add(this.EliminarCopiasimpleButton);
            this.groupControlEliminarCopiaUUID.Controls.Add(this.PartidaParaEliminarUUIDtextEdit);
            this.groupControlEliminarCopiaUUID.Controls.Add(this.FolioParaEliminarUUIDtextEdit);
            this.groupControlEliminarCopiaUUID.Controls.Add(this.labelControl4);
            this.groupControlEliminarCopiaUUID.Controls.Add(this.EliminarTodocheckEdit);
            this.groupControlEliminarCopiaUUID.Location = new System.Drawing.Point(12, 103);
            this.groupControlEliminarCopiaUUID.Name = "groupControlEliminarCopiaUUID";
            this.groupControlEliminarCopiaUUID.Size = new System.Drawing.Size(756, 79);
            this.groupControlEliminarCopiaUUID.TabIndex = 27;
            this.groupControlEliminarCopiaUUID.Text = "Eliminar Copia de UUID(s)";
            this.groupControlEliminarCopiaUUID.Visible = false;
            // 
            // IncluirPartidacheckEdit
            // 
            this.IncluirPartidacheckEdit.Location = new System.Drawing.Point(211, 52);
            this.IncluirPartidacheckEdit.MenuManager = this.RibbonControl;
            this.IncluirPartidacheckEdit.Name = "IncluirPartidacheckEdit";
            this.IncluirPartidacheckEdit.Properties.Caption = "Excluir Partida";
            this.IncluirPartidacheckEdit.Size = new System.Drawing.Size(178, 19);
            this.IncluirPartidacheckEdit.TabIndex = 30;
            this.IncluirPartidacheckEdit.CheckedChanged += new System.EventHandler(this.IncluirPartidacheckEdit_CheckedChanged);
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl6.Appearance.Options.UseFont = true;
            this.labelControl6.Location = new System.Drawing.Point(8, 55);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(63, 13);
            this.labelControl6.TabIndex = 29;
            this.labelControl6.Text = "Folio Partida:";
            // 
            // CerrarEliminarsimpleButton
            // 
            this.CerrarEliminarsimpleButton.Location = new System.Drawing.Point(521, 25);
            this.CerrarEliminarsimpleButton.Name = "CerrarEliminarsimpleButton";
            this.CerrarEliminarsimpleButton.Size = new System.Drawing.Size(76, 23);
            this.CerrarEliminarsimpleButton.TabIndex = 21;
            this.CerrarEliminarsimpleButton.Text = "Cerrar";
            this.CerrarEliminarsimpleButton.Click += new System.EventHandler(this.CerrarEliminarsimpleButton_Click);
            // 
            // EliminarCopiasimpleButton
            // 
            this.EliminarCopiasimpleButton.Location = new System.Drawing.Point(430, 25);
            this.EliminarCopiasimpleButton.Name = "EliminarCopiasimpleButton";
            this.EliminarCopiasimpleButton.Size = new System.Drawing.Size(85, 23);
            this.EliminarCopiasimpleButton.TabIndex = 20;
            this.EliminarCopiasimpleButton.Text = "Eliminar Copias";
            this.EliminarCopiasimpleButton.Click += new System.EventHandler(this.EliminarCopiasimpleButton_Click);
            // 
            // PartidaParaEliminarUUIDtextEdit
            // 
            this.PartidaParaEliminarUUIDtextEdit.Location = new System.Drawing.Point(105, 52);
            this.PartidaParaEliminarUUIDtextEdit.Name = "PartidaParaEliminarUUIDtextEdit";
            this.PartidaParaEliminarUUIDtextEdit.Size = new System.Drawing.Size(100, 20);
            this.PartidaParaEliminarUUIDtextEdit.TabIndex = 19;
            this.PartidaParaEliminarUUIDtextEdit.DoubleClick += new System.EventHandler(this.PartidaParaEliminarUUIDtextEdit_DoubleClick);
            this.PartidaParaEliminarUUIDtextEdit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.PartidaParaEliminarUUIDtextEdit_KeyDown);
            this.PartidaParaEliminarUUIDtextEdit.Enter += new System.EventHandler(this.PartidaParaEliminarUUIDtextEdit_Enter);
            this.PartidaParaEliminarUUIDtextEdit.Leave += new System.EventHandler(this.PartidaParaEliminarUUIDtextEdit_Leave);
            // 
            // FolioParaEliminarUUIDtextEdit
            // 
            this.FolioParaEliminarUUIDtextEdit.Location = new System.Drawing.Point(105, 26);
            this.FolioParaEliminarUUIDtextEdit.Name = "FolioParaEliminarUUIDtextEdit";
            this.FolioParaEliminarUUIDtextEdit.Size = new System.Drawing.Size(135, 20);
            this.FolioParaEliminarUUIDtextEdit.TabIndex = 19;
            this.FolioParaEliminarUUIDtextEdit.DoubleClick += new System.EventHandler(this.FolioParaEliminarUUIDtextEdit_DoubleClick);
            this.FolioParaEliminarUUIDtextEdit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FolioParaEliminarUUIDtextEdit_KeyDown);
            this.FolioParaEliminarUUIDtextEdit.Enter += new System.EventHandler(this.FolioParaEliminarUUIDtextEdit_Enter);
            this.FolioParaEliminarUUIDtextEdit.Leave += new System.EventHandler(this.FolioParaEliminarUUIDtextEdit_Leave);
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl4.Appearance.Options.UseFont = true;
            this.labelControl4.Location = new System.Drawing.Point(8, 29);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(56, 13);
            this.labelControl4.TabIndex = 18;
            this.labelControl4.Text = "Folio Póliza:";
            // 
            // EliminarTodocheckEdit
            // 
            this.EliminarTodocheckEdit.Location = new System.Drawing.Point(246, 27);
            this.EliminarTodocheckEdit.MenuManager = this.RibbonControl;
            this.EliminarTodocheckEdit.Name = "EliminarTodocheckEdit";
            this.EliminarTodocheckEdit.Properties.Caption = "Eliminar todas las copias de UUID";
            this.EliminarTodocheckEdit.Size = new System.Drawing.Size(178, 19);
            this.EliminarTodocheckEdit.TabIndex = 28;
            this.EliminarTodocheckEdit.CheckedChanged += new System.EventHandler(this.EliminarTodocheckEdit_CheckedChanged);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.CopiarOplayoutControlItem,
            this.layoutControlItem2,
            this.EliminarCopialayoutControlItem});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(780, 418);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // CopiarOplayoutControlItem
            // 
            this.CopiarOplayoutControlItem.Control = this.groupControlCopiarUUID;
            this.CopiarOplayoutControlItem.Location = new System.Drawing.Point(0, 0);
            this.CopiarOplayoutControlItem.Name = "CopiarOplayoutControlItem";
            this.CopiarOplayoutControlItem.Size = new System.Drawing.Size(760, 91);
            this.CopiarOplayoutControlItem.TextSize = new System.Drawing.Size(0, 0);
            this.CopiarOplayoutControlItem.TextVisible = false;
            this.CopiarOplayoutControlItem.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.ReportgridControl;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 174);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(760, 224);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // EliminarCopialayoutControlItem
            // 
            this.EliminarCopialayoutControlItem.Control = this.groupControlEliminarCopiaUUID;
            this.EliminarCopialayoutControlItem.Location = new System.Drawing.Point(0, 91);
            this.EliminarCopialayoutControlItem.Name = "EliminarCopialayoutControlItem";
            this.EliminarCopialayoutControlItem.Size = new System.Drawing.Size(760, 83);
            this.EliminarCopialayoutControlItem.TextSize = new System.Drawing.Size(0, 0);
            this.EliminarCopialayoutControlItem.TextVisible = false;
            this.EliminarCopialayoutControlItem.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // splashScreenManager1
            // 
            this.splashScreenManager1.ClosingDelay = 500;
            // 
            // AuxiliarFoliosReportForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(780, 579);
            this.Name = "AuxiliarFoliosReportForm";
            this.Text = "Reportes";
            this.Load += new System.EventHandler(this.AuxiliarFoliosReportForm_Load);
            this.Validated += new System.EventHandler(this.AuxiliarFoliosReportForm_Validated);
            ((System.ComponentModel.ISupportInitialize)(this.RibbonControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ClientPanel)).EndInit();
            this.ClientPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GeneralSmallImageCollection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RepositoryItemProgressBar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LargeImageCollection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ReportgridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ReportgridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlCopiarUUID)).EndInit();
            this.groupControlCopiarUUID.ResumeLayout(false);
            this.groupControlCopiarUUID.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FolioPartidaDestinotextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FolioPolizaDestinotextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FolioPartidaOrigentextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FolioPolizaOrigentextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControlEliminarCopiaUUID)).EndInit();
            this.groupControlEliminarCopiaUUID.ResumeLayout(false);
            this.groupControlEliminarCopiaUUID.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.IncluirPartidacheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PartidaParaEliminarUUIDtextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FolioParaEliminarUUIDtextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EliminarTodocheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CopiarOplayoutControlItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EliminarCopialayoutControlItem)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
