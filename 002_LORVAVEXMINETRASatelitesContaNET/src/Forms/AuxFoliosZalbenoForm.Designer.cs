namespace LORVAVEX.MINETRA.Satelites.ContaNET.WinForms.Forms
{
    partial class AuxFoliosZalbenoForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AuxFoliosZalbenoForm));
            this.SATbarButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.txtPolizaNoTramite = new System.Windows.Forms.TextBox();
            this.lblNoTramite = new DevExpress.XtraEditors.LabelControl();
            this.textBoxRFC = new System.Windows.Forms.TextBox();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtPolizaNoOrden = new System.Windows.Forms.TextBox();
            this.cmbPolizaTipoSolicitud = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblNoOrden = new DevExpress.XtraEditors.LabelControl();
            this.lblTipoSolicitud = new DevExpress.XtraEditors.LabelControl();
            this.AñolookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.MeslookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.LabelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.LabelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.InformacionmemoEdit = new DevExpress.XtraEditors.MemoEdit();
            this.splashScreenManager1 = new DevExpress.XtraSplashScreen.SplashScreenManager(this, typeof(WaitForm1), true, true);
            ((System.ComponentModel.ISupportInitialize)(this.RibbonControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ClientPanel)).BeginInit();
            this.ClientPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GeneralSmallImageCollection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RepositoryItemProgressBar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPolizaTipoSolicitud.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AñolookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MeslookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.InformacionmemoEdit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // RibbonControl
            // 
            this.RibbonControl.ExpandCollapseItem.Id = 0;
            this.RibbonControl.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.SATbarButtonItem1});
            this.RibbonControl.MaxItemId = 10;
            this.RibbonControl.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.RibbonControl.Size = new System.Drawing.Size(780, 131);
            this.RibbonControl.Toolbar.ShowCustomizeItem = false;
            // 
            // ClientPanel
            // 
            this.ClientPanel.Controls.Add(this.InformacionmemoEdit);
            this.ClientPanel.Location = new System.Drawing.Point(0, 131);
            this.ClientPanel.Size = new System.Drawing.Size(780, 417);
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
            // SATbarButtonItem1
            // 
            this.SATbarButtonItem1.Caption = "Generar Archivo xml SAT";
            this.SATbarButtonItem1.Id = 9;
            this.SATbarButtonItem1.LargeGlyph = global::LORVAVEX.MINETRA.Satelites.ContaNET.WinForms.Properties.Resources.Drive_USB_Connected;
            this.SATbarButtonItem1.Name = "SATbarButtonItem1";
            this.SATbarButtonItem1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.SATbarButtonItem1_ItemClick);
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
            this.ribbonPageGroup1.ItemLinks.Add(this.SATbarButtonItem1);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = "Opciones";
            // 
            // groupControl2
            // 
            this.groupControl2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControl2.Controls.Add(this.txtPolizaNoTramite);
            this.groupControl2.Controls.Add(this.lblNoTramite);
            this.groupControl2.Controls.Add(this.textBoxRFC);
            this.groupControl2.Controls.Add(this.labelControl1);
            this.groupControl2.Controls.Add(this.txtPolizaNoOrden);
            this.groupControl2.Controls.Add(this.cmbPolizaTipoSolicitud);
            this.groupControl2.Controls.Add(this.lblNoOrden);
            this.groupControl2.Controls.Add(this.lblTipoSolicitud);
            this.groupControl2.Controls.Add(this.AñolookUpEdit);
            this.groupControl2.Controls.Add(this.MeslookUpEdit);
            this.groupControl2.Controls.Add(this.LabelControl5);
            this.groupControl2.Controls.Add(this.LabelControl4);
            this.groupControl2.Location = new System.Drawing.Point(0, 131);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(778, 112);
            this.groupControl2.TabIndex = 23;
            this.groupControl2.Text = "Parámetros de busqueda";
            // 
            // txtPolizaNoTramite
            // 
            this.txtPolizaNoTramite.Location = new System.Drawing.Point(371, 81);
            this.txtPolizaNoTramite.Name = "txtPolizaNoTramite";
            this.txtPolizaNoTramite.Size = new System.Drawing.Size(100, 21);
            this.txtPolizaNoTramite.TabIndex = 5;
            this.txtPolizaNoTramite.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPolizaNoTramite_KeyPress);
            // 
            // lblNoTramite
            // 
            this.lblNoTramite.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNoTramite.Location = new System.Drawing.Point(305, 84);
            this.lblNoTramite.Name = "lblNoTramite";
            this.lblNoTramite.Size = new System.Drawing.Size(60, 13);
            this.lblNoTramite.TabIndex = 36;
            this.lblNoTramite.Text = "No. Tramite:";
            // 
            // textBoxRFC
            // 
            this.textBoxRFC.Location = new System.Drawing.Point(47, 27);
            this.textBoxRFC.Name = "textBoxRFC";
            this.textBoxRFC.ReadOnly = true;
            this.textBoxRFC.Size = new System.Drawing.Size(174, 21);
            this.textBoxRFC.TabIndex = 35;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl1.Location = new System.Drawing.Point(17, 30);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(24, 13);
            this.labelControl1.TabIndex = 34;
            this.labelControl1.Text = "RFC:";
            // 
            // txtPolizaNoOrden
            // 
            this.txtPolizaNoOrden.Location = new System.Drawing.Point(371, 54);
            this.txtPolizaNoOrden.Name = "txtPolizaNoOrden";
            this.txtPolizaNoOrden.Size = new System.Drawing.Size(100, 21);
            this.txtPolizaNoOrden.TabIndex = 4;
            this.txtPolizaNoOrden.Tag = "";
            this.txtPolizaNoOrden.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPolizaNoOrden_KeyPress);
            // 
            // cmbPolizaTipoSolicitud
            // 
            this.cmbPolizaTipoSolicitud.EditValue = "AF - Acto de Fiscalización";
            this.cmbPolizaTipoSolicitud.Location = new System.Drawing.Point(371, 27);
            this.cmbPolizaTipoSolicitud.Name = "cmbPolizaTipoSolicitud";
            this.cmbPolizaTipoSolicitud.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbPolizaTipoSolicitud.Properties.Items.AddRange(new object[] {
            "AF - Acto de Fiscalización ",
            "FC - Fiscalización Compulsa ",
            "DE - Devolución",
            "CO - Compensación "});
            this.cmbPolizaTipoSolicitud.Size = new System.Drawing.Size(153, 20);
            this.cmbPolizaTipoSolicitud.TabIndex = 3;
            // 
            // lblNoOrden
            // 
            this.lblNoOrden.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNoOrden.Location = new System.Drawing.Point(305, 57);
            this.lblNoOrden.Name = "lblNoOrden";
            this.lblNoOrden.Size = new System.Drawing.Size(54, 13);
            this.lblNoOrden.TabIndex = 31;
            this.lblNoOrden.Text = "No. Orden:";
            // 
            // lblTipoSolicitud
            // 
            this.lblTipoSolicitud.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTipoSolicitud.Location = new System.Drawing.Point(305, 30);
            this.lblTipoSolicitud.Name = "lblTipoSolicitud";
            this.lblTipoSolicitud.Size = new System.Drawing.Size(66, 13);
            this.lblTipoSolicitud.TabIndex = 30;
            this.lblTipoSolicitud.Text = "Tipo Solicitud:";
            // 
            // AñolookUpEdit
            // 
            this.AñolookUpEdit.Location = new System.Drawing.Point(92, 82);
            this.AñolookUpEdit.Name = "AñolookUpEdit";
            this.AñolookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.AñolookUpEdit.Properties.NullText = "[Seleccionar año]";
            this.AñolookUpEdit.Size = new System.Drawing.Size(129, 20);
            this.AñolookUpEdit.TabIndex = 2;
            // 
            // MeslookUpEdit
            // 
            this.MeslookUpEdit.Location = new System.Drawing.Point(92, 56);
            this.MeslookUpEdit.Name = "MeslookUpEdit";
            this.MeslookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.MeslookUpEdit.Properties.NullText = "[Seleccionar Mes]";
            this.MeslookUpEdit.Size = new System.Drawing.Size(129, 20);
            this.MeslookUpEdit.TabIndex = 1;
            // 
            // LabelControl5
            // 
            this.LabelControl5.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelControl5.Location = new System.Drawing.Point(20, 58);
            this.LabelControl5.Name = "LabelControl5";
            this.LabelControl5.Size = new System.Drawing.Size(65, 13);
            this.LabelControl5.TabIndex = 18;
            this.LabelControl5.Text = "Mes Periodo :";
            // 
            // LabelControl4
            // 
            this.LabelControl4.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelControl4.Location = new System.Drawing.Point(21, 84);
            this.LabelControl4.Name = "LabelControl4";
            this.LabelControl4.Size = new System.Drawing.Size(65, 13);
            this.LabelControl4.TabIndex = 17;
            this.LabelControl4.Text = "Año Periodo :";
            // 
            // InformacionmemoEdit
            // 
            this.InformacionmemoEdit.Location = new System.Drawing.Point(0, 118);
            this.InformacionmemoEdit.Name = "InformacionmemoEdit";
            this.InformacionmemoEdit.Size = new System.Drawing.Size(775, 296);
            this.InformacionmemoEdit.TabIndex = 1;
            // 
            // AuxFoliosZalbenoForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(780, 579);
            this.Controls.Add(this.groupControl2);
            this.Name = "AuxFoliosZalbenoForm";
            this.Text = "Reporte de Auxiliar de Folios Zalbeno";
            this.Load += new System.EventHandler(this.AuxFoliosZalbenoForm_Load);
            this.Controls.SetChildIndex(this.RibbonControl, 0);
            this.Controls.SetChildIndex(this.ClientPanel, 0);
            this.Controls.SetChildIndex(this.groupControl2, 0);
            ((System.ComponentModel.ISupportInitialize)(this.RibbonControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ClientPanel)).EndInit();
            this.ClientPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GeneralSmallImageCollection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RepositoryItemProgressBar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.groupControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPolizaTipoSolicitud.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AñolookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MeslookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.InformacionmemoEdit.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraBars.BarButtonItem SATbarButtonItem1;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private System.Windows.Forms.TextBox txtPolizaNoOrden;
        private DevExpress.XtraEditors.ComboBoxEdit cmbPolizaTipoSolicitud;
        internal DevExpress.XtraEditors.LabelControl lblNoOrden;
        internal DevExpress.XtraEditors.LabelControl lblTipoSolicitud;
        private DevExpress.XtraEditors.LookUpEdit AñolookUpEdit;
        private DevExpress.XtraEditors.LookUpEdit MeslookUpEdit;
        internal DevExpress.XtraEditors.LabelControl LabelControl5;
        internal DevExpress.XtraEditors.LabelControl LabelControl4;
        private DevExpress.XtraEditors.MemoEdit InformacionmemoEdit;
        private System.Windows.Forms.TextBox textBoxRFC;
        internal DevExpress.XtraEditors.LabelControl labelControl1;
        private System.Windows.Forms.TextBox txtPolizaNoTramite;
        internal DevExpress.XtraEditors.LabelControl lblNoTramite;
        private DevExpress.XtraSplashScreen.SplashScreenManager splashScreenManager1;
    }
}
