namespace LORVAVEX.MINETRA.Satelites.ContaNET.WinForms.Forms
{
    partial class SatXmlExportForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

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

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SatXmlExportForm));
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.SATbarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.openDirectoryOutXMLbarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.LargeImageCollection = new DevExpress.Utils.ImageCollection(this.components);
            this.LabelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.LabelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.CuentascheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.AuxcheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.GenerarPolizacheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.BalanzaXMLcheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.CatalogoXMLcheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.txtPolizaTipoSolicitud = new System.Windows.Forms.TextBox();
            this.cmbPolizaTipoSolicitud = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblNoOrden = new DevExpress.XtraEditors.LabelControl();
            this.lblTipoSolicitud = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.BalanzaFechaModdateEdit = new DevExpress.XtraEditors.DateEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.BalanzaTipoEnviocomboBoxEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.AñolookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.MeslookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.groupControl3 = new DevExpress.XtraEditors.GroupControl();
            this.InformacionmemoEdit = new DevExpress.XtraEditors.MemoEdit();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.RibbonControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ClientPanel)).BeginInit();
            this.ClientPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GeneralSmallImageCollection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RepositoryItemProgressBar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LargeImageCollection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CuentascheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AuxcheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GenerarPolizacheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BalanzaXMLcheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CatalogoXMLcheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPolizaTipoSolicitud.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BalanzaFechaModdateEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BalanzaFechaModdateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BalanzaTipoEnviocomboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AñolookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MeslookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).BeginInit();
            this.groupControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.InformacionmemoEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // RibbonControl
            // 
            this.RibbonControl.ApplicationButtonImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("RibbonControl.ApplicationButtonImageOptions.Image")));
            this.RibbonControl.ExpandCollapseItem.Id = 0;
            this.RibbonControl.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.SATbarButtonItem,
            this.openDirectoryOutXMLbarButtonItem});
            this.RibbonControl.LargeImages = this.LargeImageCollection;
            this.RibbonControl.MaxItemId = 12;
            this.RibbonControl.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            // 
            // 
            // 
            this.RibbonControl.SearchEditItem.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.RibbonControl.SearchEditItem.EditWidth = 150;
            this.RibbonControl.SearchEditItem.Id = -5000;
            this.RibbonControl.SearchEditItem.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            this.RibbonControl.Size = new System.Drawing.Size(780, 130);
            // 
            // 
            // 
            this.RibbonControl.Toolbar.ShowCustomizeItem = false;
            // 
            // ClientPanel
            // 
            this.ClientPanel.Controls.Add(this.groupControl3);
            this.ClientPanel.Controls.Add(this.groupControl2);
            this.ClientPanel.Controls.Add(this.groupControl1);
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
            this.ribbonPageGroup1.ItemLinks.Add(this.SATbarButtonItem);
            this.ribbonPageGroup1.ItemLinks.Add(this.openDirectoryOutXMLbarButtonItem);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = "Opciones";
            // 
            // SATbarButtonItem
            // 
            this.SATbarButtonItem.Caption = "Generar Archivo xml SAT";
            this.SATbarButtonItem.Id = 10;
            this.SATbarButtonItem.ImageOptions.LargeImageIndex = 4;
            this.SATbarButtonItem.Name = "SATbarButtonItem";
            this.SATbarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.SATbarButtonItem_ItemClick);
            // 
            // openDirectoryOutXMLbarButtonItem
            // 
            this.openDirectoryOutXMLbarButtonItem.Caption = "Abrir Directorio Salida XML";
            this.openDirectoryOutXMLbarButtonItem.Id = 11;
            this.openDirectoryOutXMLbarButtonItem.ImageOptions.LargeImageIndex = 7;
            this.openDirectoryOutXMLbarButtonItem.Name = "openDirectoryOutXMLbarButtonItem";
            this.openDirectoryOutXMLbarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.openDirectoryOutXMLbarButtonItem_ItemClick);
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
            this.LargeImageCollection.Images.SetKeyName(7, "open2_32x32.png");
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
            // groupControl1
            // 
            this.groupControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControl1.Controls.Add(this.CuentascheckEdit);
            this.groupControl1.Controls.Add(this.AuxcheckEdit);
            this.groupControl1.Controls.Add(this.GenerarPolizacheckEdit);
            this.groupControl1.Controls.Add(this.BalanzaXMLcheckEdit);
            this.groupControl1.Controls.Add(this.CatalogoXMLcheckEdit);
            this.groupControl1.Location = new System.Drawing.Point(1, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(779, 67);
            this.groupControl1.TabIndex = 21;
            this.groupControl1.Text = "¿Qué desea generar?";
            // 
            // CuentascheckEdit
            // 
            this.CuentascheckEdit.Location = new System.Drawing.Point(490, 33);
            this.CuentascheckEdit.Name = "CuentascheckEdit";
            this.CuentascheckEdit.Properties.Caption = "Auxiliar de cuentas";
            this.CuentascheckEdit.Size = new System.Drawing.Size(113, 19);
            this.CuentascheckEdit.TabIndex = 1;
            this.CuentascheckEdit.CheckedChanged += new System.EventHandler(this.CuentascheckEdit_CheckedChanged);
            // 
            // AuxcheckEdit
            // 
            this.AuxcheckEdit.Location = new System.Drawing.Point(644, 33);
            this.AuxcheckEdit.Name = "AuxcheckEdit";
            this.AuxcheckEdit.Properties.Caption = "Auxiliar de folios";
            this.AuxcheckEdit.Size = new System.Drawing.Size(113, 19);
            this.AuxcheckEdit.TabIndex = 1;
            this.AuxcheckEdit.CheckedChanged += new System.EventHandler(this.AuxcheckEdit_CheckedChanged);
            // 
            // GenerarPolizacheckEdit
            // 
            this.GenerarPolizacheckEdit.Location = new System.Drawing.Point(332, 33);
            this.GenerarPolizacheckEdit.Name = "GenerarPolizacheckEdit";
            this.GenerarPolizacheckEdit.Properties.Caption = "Generar Póliza";
            this.GenerarPolizacheckEdit.Size = new System.Drawing.Size(113, 19);
            this.GenerarPolizacheckEdit.TabIndex = 0;
            this.GenerarPolizacheckEdit.CheckedChanged += new System.EventHandler(this.GenerarPolizacheckEdit_CheckedChanged);
            // 
            // BalanzaXMLcheckEdit
            // 
            this.BalanzaXMLcheckEdit.Location = new System.Drawing.Point(181, 33);
            this.BalanzaXMLcheckEdit.Name = "BalanzaXMLcheckEdit";
            this.BalanzaXMLcheckEdit.Properties.Caption = "Generar Balanza";
            this.BalanzaXMLcheckEdit.Size = new System.Drawing.Size(110, 19);
            this.BalanzaXMLcheckEdit.TabIndex = 0;
            this.BalanzaXMLcheckEdit.CheckedChanged += new System.EventHandler(this.BalanzaXMLcheckEdit_CheckedChanged);
            // 
            // CatalogoXMLcheckEdit
            // 
            this.CatalogoXMLcheckEdit.Location = new System.Drawing.Point(24, 33);
            this.CatalogoXMLcheckEdit.MenuManager = this.RibbonControl;
            this.CatalogoXMLcheckEdit.Name = "CatalogoXMLcheckEdit";
            this.CatalogoXMLcheckEdit.Properties.Caption = "Generar Catálogo";
            this.CatalogoXMLcheckEdit.Size = new System.Drawing.Size(118, 19);
            this.CatalogoXMLcheckEdit.TabIndex = 0;
            // 
            // groupControl2
            // 
            this.groupControl2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControl2.Controls.Add(this.txtPolizaTipoSolicitud);
            this.groupControl2.Controls.Add(this.cmbPolizaTipoSolicitud);
            this.groupControl2.Controls.Add(this.lblNoOrden);
            this.groupControl2.Controls.Add(this.lblTipoSolicitud);
            this.groupControl2.Controls.Add(this.labelControl2);
            this.groupControl2.Controls.Add(this.BalanzaFechaModdateEdit);
            this.groupControl2.Controls.Add(this.labelControl1);
            this.groupControl2.Controls.Add(this.BalanzaTipoEnviocomboBoxEdit);
            this.groupControl2.Controls.Add(this.AñolookUpEdit);
            this.groupControl2.Controls.Add(this.MeslookUpEdit);
            this.groupControl2.Controls.Add(this.LabelControl5);
            this.groupControl2.Controls.Add(this.LabelControl4);
            this.groupControl2.Location = new System.Drawing.Point(1, 67);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(778, 80);
            this.groupControl2.TabIndex = 22;
            this.groupControl2.Text = "Parámetros de busqueda";
            // 
            // txtPolizaTipoSolicitud
            // 
            this.txtPolizaTipoSolicitud.Location = new System.Drawing.Point(628, 50);
            this.txtPolizaTipoSolicitud.MaxLength = 13;
            this.txtPolizaTipoSolicitud.Name = "txtPolizaTipoSolicitud";
            this.txtPolizaTipoSolicitud.Size = new System.Drawing.Size(100, 21);
            this.txtPolizaTipoSolicitud.TabIndex = 33;
            this.txtPolizaTipoSolicitud.Visible = false;
            this.txtPolizaTipoSolicitud.Validating += new System.ComponentModel.CancelEventHandler(this.txtPolizaTipoSolicitud_Validating);
            // 
            // cmbPolizaTipoSolicitud
            // 
            this.cmbPolizaTipoSolicitud.EditValue = "AF";
            this.cmbPolizaTipoSolicitud.Location = new System.Drawing.Point(628, 24);
            this.cmbPolizaTipoSolicitud.MenuManager = this.RibbonControl;
            this.cmbPolizaTipoSolicitud.Name = "cmbPolizaTipoSolicitud";
            this.cmbPolizaTipoSolicitud.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbPolizaTipoSolicitud.Properties.Items.AddRange(new object[] {
            "AF",
            "FC",
            "DE",
            "CO"});
            this.cmbPolizaTipoSolicitud.Size = new System.Drawing.Size(100, 20);
            this.cmbPolizaTipoSolicitud.TabIndex = 32;
            this.cmbPolizaTipoSolicitud.Visible = false;
            this.cmbPolizaTipoSolicitud.SelectedIndexChanged += new System.EventHandler(this.cmbPolizaTipoSolicitud_SelectedIndexChanged);
            // 
            // lblNoOrden
            // 
            this.lblNoOrden.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNoOrden.Appearance.Options.UseFont = true;
            this.lblNoOrden.Location = new System.Drawing.Point(492, 53);
            this.lblNoOrden.Name = "lblNoOrden";
            this.lblNoOrden.Size = new System.Drawing.Size(91, 13);
            this.lblNoOrden.TabIndex = 31;
            this.lblNoOrden.Text = "Poliza - No. Orden:";
            this.lblNoOrden.Visible = false;
            // 
            // lblTipoSolicitud
            // 
            this.lblTipoSolicitud.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTipoSolicitud.Appearance.Options.UseFont = true;
            this.lblTipoSolicitud.Location = new System.Drawing.Point(492, 27);
            this.lblTipoSolicitud.Name = "lblTipoSolicitud";
            this.lblTipoSolicitud.Size = new System.Drawing.Size(108, 13);
            this.lblTipoSolicitud.TabIndex = 30;
            this.lblTipoSolicitud.Text = "Polizas - Tipo Solicitud:";
            this.lblTipoSolicitud.Visible = false;
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Location = new System.Drawing.Point(252, 53);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(100, 13);
            this.labelControl2.TabIndex = 29;
            this.labelControl2.Text = "Balanza-Fecha Mod :";
            this.labelControl2.Visible = false;
            // 
            // BalanzaFechaModdateEdit
            // 
            this.BalanzaFechaModdateEdit.EditValue = null;
            this.BalanzaFechaModdateEdit.Location = new System.Drawing.Point(371, 50);
            this.BalanzaFechaModdateEdit.MenuManager = this.RibbonControl;
            this.BalanzaFechaModdateEdit.Name = "BalanzaFechaModdateEdit";
            this.BalanzaFechaModdateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.BalanzaFechaModdateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.BalanzaFechaModdateEdit.Size = new System.Drawing.Size(100, 20);
            this.BalanzaFechaModdateEdit.TabIndex = 28;
            this.BalanzaFechaModdateEdit.Visible = false;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Location = new System.Drawing.Point(254, 27);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(97, 13);
            this.labelControl1.TabIndex = 27;
            this.labelControl1.Text = "Balanza-Tipo envio :";
            this.labelControl1.Visible = false;
            // 
            // BalanzaTipoEnviocomboBoxEdit
            // 
            this.BalanzaTipoEnviocomboBoxEdit.Location = new System.Drawing.Point(371, 24);
            this.BalanzaTipoEnviocomboBoxEdit.MenuManager = this.RibbonControl;
            this.BalanzaTipoEnviocomboBoxEdit.Name = "BalanzaTipoEnviocomboBoxEdit";
            this.BalanzaTipoEnviocomboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.BalanzaTipoEnviocomboBoxEdit.Properties.Items.AddRange(new object[] {
            "N",
            "C"});
            this.BalanzaTipoEnviocomboBoxEdit.Size = new System.Drawing.Size(100, 20);
            this.BalanzaTipoEnviocomboBoxEdit.TabIndex = 26;
            this.BalanzaTipoEnviocomboBoxEdit.Visible = false;
            this.BalanzaTipoEnviocomboBoxEdit.EditValueChanged += new System.EventHandler(this.BalanzaTipoEnviocomboBoxEdit_EditValueChanged);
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
            this.groupControl3.Controls.Add(this.InformacionmemoEdit);
            this.groupControl3.Location = new System.Drawing.Point(1, 146);
            this.groupControl3.Name = "groupControl3";
            this.groupControl3.Size = new System.Drawing.Size(779, 272);
            this.groupControl3.TabIndex = 23;
            this.groupControl3.Text = "Información generación de archivos";
            // 
            // InformacionmemoEdit
            // 
            this.InformacionmemoEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.InformacionmemoEdit.Location = new System.Drawing.Point(2, 20);
            this.InformacionmemoEdit.MenuManager = this.RibbonControl;
            this.InformacionmemoEdit.Name = "InformacionmemoEdit";
            this.InformacionmemoEdit.Size = new System.Drawing.Size(775, 250);
            this.InformacionmemoEdit.TabIndex = 0;
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // SatXmlExportForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(780, 579);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("xCNC130010.IconOptions.Icon")));
            this.Name = "xCNC130010";
            this.Text = "Generar Archivo XML";
            this.Load += new System.EventHandler(this.SatXmlExportForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.RibbonControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ClientPanel)).EndInit();
            this.ClientPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GeneralSmallImageCollection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RepositoryItemProgressBar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LargeImageCollection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.CuentascheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AuxcheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GenerarPolizacheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BalanzaXMLcheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CatalogoXMLcheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.groupControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPolizaTipoSolicitud.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BalanzaFechaModdateEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BalanzaFechaModdateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BalanzaTipoEnviocomboBoxEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AñolookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MeslookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).EndInit();
            this.groupControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.InformacionmemoEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        internal DevExpress.Utils.ImageCollection LargeImageCollection;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.BarButtonItem SATbarButtonItem;
        internal DevExpress.XtraEditors.LabelControl LabelControl5;
        internal DevExpress.XtraEditors.LabelControl LabelControl4;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.CheckEdit GenerarPolizacheckEdit;
        private DevExpress.XtraEditors.CheckEdit BalanzaXMLcheckEdit;
        private DevExpress.XtraEditors.CheckEdit CatalogoXMLcheckEdit;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.LookUpEdit MeslookUpEdit;
        private DevExpress.XtraEditors.LookUpEdit AñolookUpEdit;
        internal DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.DateEdit BalanzaFechaModdateEdit;
        internal DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.ComboBoxEdit BalanzaTipoEnviocomboBoxEdit;
        private DevExpress.XtraEditors.GroupControl groupControl3;
        private DevExpress.XtraEditors.MemoEdit InformacionmemoEdit;
        private DevExpress.XtraEditors.CheckEdit AuxcheckEdit;
        private DevExpress.XtraEditors.CheckEdit CuentascheckEdit;
        internal DevExpress.XtraEditors.LabelControl lblNoOrden;
        internal DevExpress.XtraEditors.LabelControl lblTipoSolicitud;
        private System.Windows.Forms.TextBox txtPolizaTipoSolicitud;
        private DevExpress.XtraEditors.ComboBoxEdit cmbPolizaTipoSolicitud;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private DevExpress.XtraBars.BarButtonItem openDirectoryOutXMLbarButtonItem;

    }
}
