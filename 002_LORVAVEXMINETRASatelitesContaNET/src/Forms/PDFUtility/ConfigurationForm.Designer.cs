using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraLayout;
using DevExpress.Utils;
using System.Drawing;
using DevExpress.XtraBars;
using LORVAVEX.MINETRA.WinForms;

namespace LORVAVEX.MINETRA.Satelites.ContaNET.WinForms.Forms.PDFUtility
{
    partial class ConfigurationForm
    {
        #region Annotations
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraGrid.GridControl MarksGridControl;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit PreviewRepositoryItemButtonEdit;
        private LayoutControlItem layoutControlItem1;
        private LayoutViewColumn gridColumn1;
        private LayoutView MarksLayoutView;
        private LayoutViewColumn NamelayoutViewColumn;
        private BarButtonItem NewBarButtonItem;
        private BarButtonItem EditBarButtonItem;
        private BarButtonItem DeleteBarButtonItem;
        private LayoutViewColumn layoutViewColumn1;
        private LayoutViewColumn layoutViewColumn2;
        private LayoutViewColumn layoutViewColumn3;
        private LayoutViewColumn layoutViewColumn4;
        private LayoutViewColumn layoutViewColumn5;
        private LayoutViewColumn layoutViewColumn6;
        private RepositoryItemColorPickEdit TextColorRepositoryItemColorPickEdit;
        private RepositoryItemColorPickEdit RowBackColorRepositoryItemColorPickEdit;
        private RepositoryItemColorPickEdit ColorLineRepositoryItemColorPickEdit;
        private LayoutViewColumn layoutViewColumn7;
        private RepositoryItemColorPickEdit BackgroundColorTextepositoryItemColorPickEdit;
        private LayoutViewColumn layoutViewColumn8;
        private RepositoryItemPictureEdit PreviewRepositoryItemPictureEdit;
        private LayoutViewField layoutViewField_layoutViewColumn8;
        private LayoutViewField layoutViewField_layoutViewColumn7;
        private LayoutViewField layoutViewField_layoutViewColumn1;
        private LayoutViewField layoutViewField_layoutViewColumn1_1;
        private LayoutViewField layoutViewField_layoutViewColumn2;
        private LayoutViewField layoutViewField_layoutViewColumn3;
        private LayoutViewField layoutViewField_layoutViewColumn4;
        private LayoutViewField layoutViewField_layoutViewColumn5;
        private LayoutViewField layoutViewField_layoutViewColumn6;
        private LayoutViewCard layoutViewCard1;
        #endregion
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ConfigurationForm));
            this.components = new System.ComponentModel.Container();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.MarksGridControl = new DevExpress.XtraGrid.GridControl();
            this.MarksLayoutView = new DevExpress.XtraGrid.Views.Layout.LayoutView();
            this.layoutViewColumn8 = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.PreviewRepositoryItemPictureEdit = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.layoutViewColumn7 = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.BackgroundColorTextepositoryItemColorPickEdit = new DevExpress.XtraEditors.Repository.RepositoryItemColorPickEdit();
            this.NamelayoutViewColumn = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.layoutViewColumn1 = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.TextColorRepositoryItemColorPickEdit = new DevExpress.XtraEditors.Repository.RepositoryItemColorPickEdit();
            this.layoutViewColumn2 = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.layoutViewColumn3 = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.layoutViewColumn4 = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.layoutViewColumn5 = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.RowBackColorRepositoryItemColorPickEdit = new DevExpress.XtraEditors.Repository.RepositoryItemColorPickEdit();
            this.layoutViewColumn6 = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.ColorLineRepositoryItemColorPickEdit = new DevExpress.XtraEditors.Repository.RepositoryItemColorPickEdit();
            this.PreviewRepositoryItemButtonEdit = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.NewBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.EditBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.DeleteBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.layoutViewCard1 = new DevExpress.XtraGrid.Views.Layout.LayoutViewCard();
            this.layoutViewField_layoutViewColumn1 = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.layoutViewField_layoutViewColumn1_1 = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.layoutViewField_layoutViewColumn2 = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.layoutViewField_layoutViewColumn3 = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.layoutViewField_layoutViewColumn4 = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.layoutViewField_layoutViewColumn5 = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.layoutViewField_layoutViewColumn6 = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.layoutViewField_layoutViewColumn7 = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.layoutViewField_layoutViewColumn8 = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            ((System.ComponentModel.ISupportInitialize)(this.RibbonControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ClientPanel)).BeginInit();
            this.ClientPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GeneralSmallImageCollection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RepositoryItemProgressBar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MarksGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MarksLayoutView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PreviewRepositoryItemPictureEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BackgroundColorTextepositoryItemColorPickEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextColorRepositoryItemColorPickEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RowBackColorRepositoryItemColorPickEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ColorLineRepositoryItemColorPickEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PreviewRepositoryItemButtonEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewCard1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn1_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn8)).BeginInit();
            this.SuspendLayout();
            // 
            // RibbonControl
            // 
            this.RibbonControl.ApplicationButtonImageOptions.Image = global::LORVAVEX.MINETRA.Satelites.ContaNET.WinForms.Properties.Resources.exit_24_hot;
            // 
            // 
            // 
            this.RibbonControl.ExpandCollapseItem.Id = 0;
            this.RibbonControl.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.NewBarButtonItem,
            this.EditBarButtonItem,
            this.DeleteBarButtonItem});
            this.RibbonControl.MaxItemId = 12;
            this.RibbonControl.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            // 
            // 
            // 
            this.RibbonControl.SearchEditItem.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.RibbonControl.SearchEditItem.EditWidth = 150;
            this.RibbonControl.SearchEditItem.Id = -5000;
            this.RibbonControl.SearchEditItem.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.False;
            this.RibbonControl.Size = new System.Drawing.Size(798, 141);
            this.RibbonControl.Toolbar.ShowCustomizeItem = false;
            // 
            // ClientPanel
            // 
            this.ClientPanel.Controls.Add(this.layoutControl1);
            this.ClientPanel.Location = new System.Drawing.Point(0, 141);
            this.ClientPanel.Size = new System.Drawing.Size(798, 434);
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
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.MarksGridControl);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(798, 434);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // MarksGridControl
            // 
            this.MarksGridControl.Cursor = System.Windows.Forms.Cursors.Default;
            this.MarksGridControl.Location = new System.Drawing.Point(12, 12);
            this.MarksGridControl.MainView = this.MarksLayoutView;
            this.MarksGridControl.MenuManager = this.RibbonControl;
            this.MarksGridControl.Name = "MarksGridControl";
            this.MarksGridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.PreviewRepositoryItemButtonEdit,
            this.TextColorRepositoryItemColorPickEdit,
            this.RowBackColorRepositoryItemColorPickEdit,
            this.ColorLineRepositoryItemColorPickEdit,
            this.BackgroundColorTextepositoryItemColorPickEdit,
            this.PreviewRepositoryItemPictureEdit});
            this.MarksGridControl.Size = new System.Drawing.Size(774, 410);
            this.MarksGridControl.TabIndex = 4;
            this.MarksGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.MarksLayoutView});
            // 
            // MarksLayoutView
            // 
            this.MarksLayoutView.ActiveFilterEnabled = false;
            this.MarksLayoutView.CardMinSize = new System.Drawing.Size(190, 259);
            this.MarksLayoutView.Columns.AddRange(new DevExpress.XtraGrid.Columns.LayoutViewColumn[] {
            this.layoutViewColumn8,
            this.layoutViewColumn7,
            this.NamelayoutViewColumn,
            this.layoutViewColumn1,
            this.layoutViewColumn2,
            this.layoutViewColumn3,
            this.layoutViewColumn4,
            this.layoutViewColumn5,
            this.layoutViewColumn6});
            this.MarksLayoutView.GridControl = this.MarksGridControl;
            this.MarksLayoutView.Name = "MarksLayoutView";
            this.MarksLayoutView.OptionsBehavior.Editable = false;
            this.MarksLayoutView.OptionsBehavior.ReadOnly = true;
            this.MarksLayoutView.OptionsBehavior.ScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Vertical;
            this.MarksLayoutView.OptionsCustomization.AllowFilter = false;
            this.MarksLayoutView.OptionsCustomization.AllowSort = false;
            this.MarksLayoutView.OptionsFilter.AllowFilterEditor = false;
            this.MarksLayoutView.OptionsView.CardsAlignment = DevExpress.XtraGrid.Views.Layout.CardsAlignment.Center;
            this.MarksLayoutView.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.MarksLayoutView.OptionsView.ShowViewCaption = true;
            this.MarksLayoutView.OptionsView.ViewMode = DevExpress.XtraGrid.Views.Layout.LayoutViewMode.SingleRecord;
            this.MarksLayoutView.TemplateCard = this.layoutViewCard1;
            this.MarksLayoutView.ViewCaption = "Lista de Marcas Configuradas";
            this.MarksLayoutView.CustomDrawCardFieldValue += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.MarksLayoutView_CustomDrawCardFieldValue);
            // 
            // layoutViewColumn8
            // 
            this.layoutViewColumn8.AppearanceCell.Options.UseTextOptions = true;
            this.layoutViewColumn8.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.layoutViewColumn8.Caption = "Vista Previa";
            this.layoutViewColumn8.ColumnEdit = this.PreviewRepositoryItemPictureEdit;
            this.layoutViewColumn8.FieldName = "Imagen";
            this.layoutViewColumn8.LayoutViewField = this.layoutViewField_layoutViewColumn8;
            this.layoutViewColumn8.Name = "layoutViewColumn8";
            // 
            // PreviewRepositoryItemPictureEdit
            // 
            this.PreviewRepositoryItemPictureEdit.Name = "PreviewRepositoryItemPictureEdit";
            // 
            // layoutViewColumn7
            // 
            this.layoutViewColumn7.Caption = "Color de Resaltado del texto";
            this.layoutViewColumn7.ColumnEdit = this.BackgroundColorTextepositoryItemColorPickEdit;
            this.layoutViewColumn7.FieldName = "BackgroundColor";
            this.layoutViewColumn7.LayoutViewField = this.layoutViewField_layoutViewColumn7;
            this.layoutViewColumn7.Name = "layoutViewColumn7";
            // 
            // BackgroundColorTextepositoryItemColorPickEdit
            // 
            this.BackgroundColorTextepositoryItemColorPickEdit.AutoHeight = false;
            this.BackgroundColorTextepositoryItemColorPickEdit.AutomaticColor = System.Drawing.Color.Black;
            this.BackgroundColorTextepositoryItemColorPickEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)});
            this.BackgroundColorTextepositoryItemColorPickEdit.ColorAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.BackgroundColorTextepositoryItemColorPickEdit.Name = "BackgroundColorTextepositoryItemColorPickEdit";
            this.BackgroundColorTextepositoryItemColorPickEdit.StoreColorAsInteger = true;
            this.BackgroundColorTextepositoryItemColorPickEdit.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.BackgroundColorTextepositoryItemColorPickEdit_CustomDisplayText);
            // 
            // NamelayoutViewColumn
            // 
            this.NamelayoutViewColumn.AppearanceCell.Options.UseTextOptions = true;
            this.NamelayoutViewColumn.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.NamelayoutViewColumn.Caption = "Nombre";
            this.NamelayoutViewColumn.FieldName = "Name";
            this.NamelayoutViewColumn.LayoutViewField = this.layoutViewField_layoutViewColumn1;
            this.NamelayoutViewColumn.Name = "NamelayoutViewColumn";
            // 
            // layoutViewColumn1
            // 
            this.layoutViewColumn1.Caption = "Color de Texto";
            this.layoutViewColumn1.ColumnEdit = this.TextColorRepositoryItemColorPickEdit;
            this.layoutViewColumn1.FieldName = "TextColor";
            this.layoutViewColumn1.LayoutViewField = this.layoutViewField_layoutViewColumn1_1;
            this.layoutViewColumn1.Name = "layoutViewColumn1";
            // 
            // TextColorRepositoryItemColorPickEdit
            // 
            this.TextColorRepositoryItemColorPickEdit.AutoHeight = false;
            this.TextColorRepositoryItemColorPickEdit.AutomaticColor = System.Drawing.Color.Black;
            this.TextColorRepositoryItemColorPickEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)});
            this.TextColorRepositoryItemColorPickEdit.ColorAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.TextColorRepositoryItemColorPickEdit.Name = "TextColorRepositoryItemColorPickEdit";
            this.TextColorRepositoryItemColorPickEdit.StoreColorAsInteger = true;
            this.TextColorRepositoryItemColorPickEdit.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.TextColorRepositoryItemColorPickEdit_CustomDisplayText);
            // 
            // layoutViewColumn2
            // 
            this.layoutViewColumn2.AppearanceCell.Options.UseTextOptions = true;
            this.layoutViewColumn2.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.layoutViewColumn2.Caption = "Fuente del Texto";
            this.layoutViewColumn2.FieldName = "TextFont";
            this.layoutViewColumn2.LayoutViewField = this.layoutViewField_layoutViewColumn2;
            this.layoutViewColumn2.Name = "layoutViewColumn2";
            // 
            // layoutViewColumn3
            // 
            this.layoutViewColumn3.AppearanceCell.Options.UseTextOptions = true;
            this.layoutViewColumn3.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.layoutViewColumn3.Caption = "Tamaño del Texto";
            this.layoutViewColumn3.FieldName = "TextSize";
            this.layoutViewColumn3.LayoutViewField = this.layoutViewField_layoutViewColumn3;
            this.layoutViewColumn3.Name = "layoutViewColumn3";
            // 
            // layoutViewColumn4
            // 
            this.layoutViewColumn4.AppearanceCell.Options.UseTextOptions = true;
            this.layoutViewColumn4.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.layoutViewColumn4.Caption = "Estilo del Texto";
            this.layoutViewColumn4.FieldName = "TextStyle";
            this.layoutViewColumn4.LayoutViewField = this.layoutViewField_layoutViewColumn4;
            this.layoutViewColumn4.Name = "layoutViewColumn4";
            // 
            // layoutViewColumn5
            // 
            this.layoutViewColumn5.Caption = "Color de Fila";
            this.layoutViewColumn5.ColumnEdit = this.RowBackColorRepositoryItemColorPickEdit;
            this.layoutViewColumn5.FieldName = "BackgroundColorrow";
            this.layoutViewColumn5.LayoutViewField = this.layoutViewField_layoutViewColumn5;
            this.layoutViewColumn5.Name = "layoutViewColumn5";
            // 
            // RowBackColorRepositoryItemColorPickEdit
            // 
            this.RowBackColorRepositoryItemColorPickEdit.AutoHeight = false;
            this.RowBackColorRepositoryItemColorPickEdit.AutomaticColor = System.Drawing.Color.Black;
            this.RowBackColorRepositoryItemColorPickEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)});
            this.RowBackColorRepositoryItemColorPickEdit.ColorAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.RowBackColorRepositoryItemColorPickEdit.Name = "RowBackColorRepositoryItemColorPickEdit";
            this.RowBackColorRepositoryItemColorPickEdit.StoreColorAsInteger = true;
            this.RowBackColorRepositoryItemColorPickEdit.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.RowBackColorRepositoryItemColorPickEdit_CustomDisplayText);
            // 
            // layoutViewColumn6
            // 
            this.layoutViewColumn6.Caption = "Color de Subrayado";
            this.layoutViewColumn6.ColumnEdit = this.ColorLineRepositoryItemColorPickEdit;
            this.layoutViewColumn6.FieldName = "ColorLine";
            this.layoutViewColumn6.LayoutViewField = this.layoutViewField_layoutViewColumn6;
            this.layoutViewColumn6.Name = "layoutViewColumn6";
            // 
            // ColorLineRepositoryItemColorPickEdit
            // 
            this.ColorLineRepositoryItemColorPickEdit.AutoHeight = false;
            this.ColorLineRepositoryItemColorPickEdit.AutomaticColor = System.Drawing.Color.Black;
            this.ColorLineRepositoryItemColorPickEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)});
            this.ColorLineRepositoryItemColorPickEdit.ColorAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ColorLineRepositoryItemColorPickEdit.Name = "ColorLineRepositoryItemColorPickEdit";
            this.ColorLineRepositoryItemColorPickEdit.StoreColorAsInteger = true;
            this.ColorLineRepositoryItemColorPickEdit.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.ColorLineRepositoryItemColorPickEdit_CustomDisplayText);
            // 
            // PreviewRepositoryItemButtonEdit
            // 
            this.PreviewRepositoryItemButtonEdit.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.False;
            this.PreviewRepositoryItemButtonEdit.Appearance.Options.UseTextOptions = true;
            this.PreviewRepositoryItemButtonEdit.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.PreviewRepositoryItemButtonEdit.AutoHeight = false;
            this.PreviewRepositoryItemButtonEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.PreviewRepositoryItemButtonEdit.Name = "PreviewRepositoryItemButtonEdit";
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(798, 434);
            this.Root.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.MarksGridControl;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(778, 414);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1});
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "General";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.NewBarButtonItem);
            this.ribbonPageGroup1.ItemLinks.Add(this.EditBarButtonItem);
            this.ribbonPageGroup1.ItemLinks.Add(this.DeleteBarButtonItem);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = "Opciones";
            // 
            // NewBarButtonItem
            // 
            this.NewBarButtonItem.Caption = "Nuevo";
            this.NewBarButtonItem.Id = 9;
            this.NewBarButtonItem.ImageOptions.Image = global::LORVAVEX.MINETRA.Satelites.ContaNET.WinForms.Properties.Resources._new;
            this.NewBarButtonItem.ImageOptions.LargeImage = global::LORVAVEX.MINETRA.Satelites.ContaNET.WinForms.Properties.Resources._new_32x32;
            this.NewBarButtonItem.Name = "NewBarButtonItem";
            this.NewBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.NewBarButtonItem_ItemClick);
            // 
            // EditBarButtonItem
            // 
            this.EditBarButtonItem.Caption = "Editar";
            this.EditBarButtonItem.Id = 10;
            this.EditBarButtonItem.ImageOptions.Image = global::LORVAVEX.MINETRA.Satelites.ContaNET.WinForms.Properties.Resources.edit_16x16;
            this.EditBarButtonItem.ImageOptions.LargeImage = global::LORVAVEX.MINETRA.Satelites.ContaNET.WinForms.Properties.Resources.edit_32x32;
            this.EditBarButtonItem.Name = "EditBarButtonItem";
            this.EditBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.EditBarButtonItem_ItemClick);
            // 
            // DeleteBarButtonItem
            // 
            this.DeleteBarButtonItem.Caption = "Eliminar";
            this.DeleteBarButtonItem.Id = 11;
            this.DeleteBarButtonItem.ImageOptions.Image = global::LORVAVEX.MINETRA.Satelites.ContaNET.WinForms.Properties.Resources.cancel_16x16;
            this.DeleteBarButtonItem.ImageOptions.LargeImage = global::LORVAVEX.MINETRA.Satelites.ContaNET.WinForms.Properties.Resources.cancel_32x32;
            this.DeleteBarButtonItem.Name = "DeleteBarButtonItem";
            this.DeleteBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.DeleteBarButtonItem_ItemClick);
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "gridColumn1";
            this.gridColumn1.LayoutViewField = null;
            this.gridColumn1.Name = "gridColumn1";
            // 
            // layoutViewCard1
            // 
            this.layoutViewCard1.CustomizationFormText = "TemplateCard";
            this.layoutViewCard1.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.layoutViewCard1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutViewField_layoutViewColumn1,
            this.layoutViewField_layoutViewColumn1_1,
            this.layoutViewField_layoutViewColumn2,
            this.layoutViewField_layoutViewColumn3,
            this.layoutViewField_layoutViewColumn4,
            this.layoutViewField_layoutViewColumn5,
            this.layoutViewField_layoutViewColumn6,
            this.layoutViewField_layoutViewColumn7,
            this.layoutViewField_layoutViewColumn8});
            this.layoutViewCard1.Name = "layoutViewCard1";
            this.layoutViewCard1.OptionsItemText.TextToControlDistance = 5;
            this.layoutViewCard1.Text = "TemplateCard";
            // 
            // layoutViewField_layoutViewColumn1
            // 
            this.layoutViewField_layoutViewColumn1.EditorPreferredWidth = 175;
            this.layoutViewField_layoutViewColumn1.Location = new System.Drawing.Point(0, 0);
            this.layoutViewField_layoutViewColumn1.Name = "layoutViewField_layoutViewColumn1";
            this.layoutViewField_layoutViewColumn1.Size = new System.Drawing.Size(327, 24);
            this.layoutViewField_layoutViewColumn1.TextSize = new System.Drawing.Size(141, 13);
            // 
            // layoutViewField_layoutViewColumn1_1
            // 
            this.layoutViewField_layoutViewColumn1_1.EditorPreferredWidth = 175;
            this.layoutViewField_layoutViewColumn1_1.Location = new System.Drawing.Point(0, 24);
            this.layoutViewField_layoutViewColumn1_1.Name = "layoutViewField_layoutViewColumn1_1";
            this.layoutViewField_layoutViewColumn1_1.Size = new System.Drawing.Size(327, 24);
            this.layoutViewField_layoutViewColumn1_1.TextSize = new System.Drawing.Size(141, 13);
            // 
            // layoutViewField_layoutViewColumn2
            // 
            this.layoutViewField_layoutViewColumn2.EditorPreferredWidth = 175;
            this.layoutViewField_layoutViewColumn2.Location = new System.Drawing.Point(0, 48);
            this.layoutViewField_layoutViewColumn2.Name = "layoutViewField_layoutViewColumn2";
            this.layoutViewField_layoutViewColumn2.Size = new System.Drawing.Size(327, 24);
            this.layoutViewField_layoutViewColumn2.TextSize = new System.Drawing.Size(141, 13);
            // 
            // layoutViewField_layoutViewColumn3
            // 
            this.layoutViewField_layoutViewColumn3.EditorPreferredWidth = 175;
            this.layoutViewField_layoutViewColumn3.Location = new System.Drawing.Point(0, 72);
            this.layoutViewField_layoutViewColumn3.Name = "layoutViewField_layoutViewColumn3";
            this.layoutViewField_layoutViewColumn3.Size = new System.Drawing.Size(327, 24);
            this.layoutViewField_layoutViewColumn3.TextSize = new System.Drawing.Size(141, 13);
            // 
            // layoutViewField_layoutViewColumn4
            // 
            this.layoutViewField_layoutViewColumn4.EditorPreferredWidth = 175;
            this.layoutViewField_layoutViewColumn4.Location = new System.Drawing.Point(0, 96);
            this.layoutViewField_layoutViewColumn4.Name = "layoutViewField_layoutViewColumn4";
            this.layoutViewField_layoutViewColumn4.Size = new System.Drawing.Size(327, 24);
            this.layoutViewField_layoutViewColumn4.TextSize = new System.Drawing.Size(141, 13);
            // 
            // layoutViewField_layoutViewColumn5
            // 
            this.layoutViewField_layoutViewColumn5.EditorPreferredWidth = 175;
            this.layoutViewField_layoutViewColumn5.Location = new System.Drawing.Point(0, 144);
            this.layoutViewField_layoutViewColumn5.Name = "layoutViewField_layoutViewColumn5";
            this.layoutViewField_layoutViewColumn5.Size = new System.Drawing.Size(327, 24);
            this.layoutViewField_layoutViewColumn5.TextSize = new System.Drawing.Size(141, 13);
            // 
            // layoutViewField_layoutViewColumn6
            // 
            this.layoutViewField_layoutViewColumn6.EditorPreferredWidth = 175;
            this.layoutViewField_layoutViewColumn6.Location = new System.Drawing.Point(0, 168);
            this.layoutViewField_layoutViewColumn6.Name = "layoutViewField_layoutViewColumn6";
            this.layoutViewField_layoutViewColumn6.Size = new System.Drawing.Size(327, 24);
            this.layoutViewField_layoutViewColumn6.TextSize = new System.Drawing.Size(141, 13);
            // 
            // layoutViewField_layoutViewColumn7
            // 
            this.layoutViewField_layoutViewColumn7.EditorPreferredWidth = 175;
            this.layoutViewField_layoutViewColumn7.Location = new System.Drawing.Point(0, 120);
            this.layoutViewField_layoutViewColumn7.Name = "layoutViewField_layoutViewColumn7";
            this.layoutViewField_layoutViewColumn7.Size = new System.Drawing.Size(327, 24);
            this.layoutViewField_layoutViewColumn7.TextSize = new System.Drawing.Size(141, 13);
            // 
            // layoutViewField_layoutViewColumn8
            // 
            this.layoutViewField_layoutViewColumn8.AllowHtmlStringInCaption = true;
            this.layoutViewField_layoutViewColumn8.EditorPreferredWidth = 256;
            this.layoutViewField_layoutViewColumn8.Location = new System.Drawing.Point(0, 192);
            this.layoutViewField_layoutViewColumn8.Name = "layoutViewField_layoutViewColumn8";
            this.layoutViewField_layoutViewColumn8.Size = new System.Drawing.Size(327, 28);
            this.layoutViewField_layoutViewColumn8.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutViewField_layoutViewColumn8.TextSize = new System.Drawing.Size(60, 13);
            this.layoutViewField_layoutViewColumn8.TextToControlDistance = 5;
            // 
            // ConfigurationForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(798, 599);
            this.IconOptions.Icon = global::LORVAVEX.MINETRA.Satelites.ContaNET.WinForms.Properties.Resources.MinetraBasic;
            this.Name = "ConfigurationForm";
            this.Text = "Listado de marcas diseñadas";
            this.Load += new System.EventHandler(this.ConfigurationForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.RibbonControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ClientPanel)).EndInit();
            this.ClientPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GeneralSmallImageCollection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RepositoryItemProgressBar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.MarksGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MarksLayoutView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PreviewRepositoryItemPictureEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BackgroundColorTextepositoryItemColorPickEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextColorRepositoryItemColorPickEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RowBackColorRepositoryItemColorPickEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ColorLineRepositoryItemColorPickEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PreviewRepositoryItemButtonEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewCard1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn1_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn8)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();


        }
        #endregion
    }
}
