/*
 * Lets the user pick Excel files, lists them in a grouped grid and runs an account-statement
 * import on a background thread while progress is written back into the grid. At load the form
 * builds a CLS_MovimientosEstadosCuentaERP_BAL, binds the grid to that object's file table and
 * gives it a CLS_BackgroundCallBack whose GralCallBack event this form handles. Ribbon buttons add
 * files, remove checked rows and start the import, and each is guarded by the shared bEnableEvents
 * flag. During the import, the callback's StepCustom text decides whether to show or hide the
 * splash, set a row's status or message, refresh the grid, or re-enable the buttons.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using DevExpress.XtraTab;
using DevExpress.XtraLayout;
using DevExpress.XtraWizard;
using static LORVAVEX.PROCNASA.GLOBAL;
using LORVAVEX.PROCNASA.BackgroundTask;
using LORVAVEX.MINETRA.Satelites.ConteNET.ContaNetCore.BusinessLayer.EstadosDeCuenta;
using LORVAVEX.PROCNASA.Controls;
using DevExpress.XtraGrid.Views.Grid;
using LORVAVEX.MINETRA.Satelites.ConteNET.ContaNetCore.DataLayer;

namespace LORVAVEX.MINETRA.Satelites.ContaNET.WinForms.Forms.Dalnolio
{
    public class xCNP120010 : LORVAVEX.MINETRA.WinForms.eBookGeneralRibbonForm
    {
        #region Declaraciones
        
        DataTable dtFiles;


        /// <summary>
        /// The same instance is handed to movimientosECERP at load, so steps raised there arrive in
        /// EventCallBackGral.
        /// </summary>
        CLS_BackgroundCallBack Callback;

        /// <summary>
        /// Shown and hidden only from EventCallBackGral, in response to the SHOWSPLASH, HIDESPLASH,
        /// ERROR and FINISHED steps.
        /// </summary>
        CTRL_LoadingSplash LoadingSplash;

        /// <summary>
        /// Owns the file table that the grid shows; AddFile appends to it and Import works through
        /// it.
        /// </summary>
        CLS_MovimientosEstadosCuentaERP_BAL movimientosECERP;

        #endregion

        #region Controles

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraBars.BarButtonItem FilebarButtonItem;
        private DevExpress.XtraBars.BarButtonItem ImportBarButtonItem;
        private DevExpress.XtraBars.Ribbon.RibbonPage generalRibbonPage;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup generalRibbonPageGroup;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraGrid.GridControl ProcessGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView ProcessGridView;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraGrid.Columns.GridColumn NogridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn descriptionGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn statusGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn messageGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn fileGridColumn;
        private System.Windows.Forms.OpenFileDialog FileOpenFileDialog;
        private DevExpress.XtraEditors.Repository.RepositoryItemMarqueeProgressBar StatusRepositoryItemMarqueeProgressBar1;
        private DevExpress.XtraEditors.Repository.RepositoryItemProgressBar StatusRepositoryItemProgressBar;
        private DevExpress.XtraBars.BarButtonItem DeleteBarButtonItem;

        #endregion

        public xCNP120010()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Order matters here: the callback is subscribed and attached before the import object is
        /// used, and CreateFileTable must run before its dtFiles is read as the grid's data source.
        /// A failure is reported in a message box and leaves the form open with whatever was set up
        /// so far.
        /// </summary>
        private void xCNP120010_Load(object sender, EventArgs e)
        {
            try
            {
                this.FormNameBarStaticItem.Caption = this.Name;
                LoadingSplash = new CTRL_LoadingSplash(this, CTRL_LoadingSplash.eLoadingType.Loading);

                Callback = new CLS_BackgroundCallBack();

                Callback.GralCallBack += EventCallBackGral;

                movimientosECERP = new CLS_MovimientosEstadosCuentaERP_BAL()
                 {
                     CallBack = Callback
                 };

                movimientosECERP.CreateFileTable();

                ProcessGridControl.DataSource = movimientosECERP.dtFiles;

                ProgramMessageBarStaticItem.Caption = CONFIG.ProjectName;
            }
            catch (Exception f)
            {
                MessageBox.Show("xCNP120010_Load: " + f.Message, "Información", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Clears bEnableEvents and starts Import on a new thread through RunMethod. This handler
        /// never sets the flag back, so all three buttons stay blocked until the callback reports
        /// ERROR or FINISHED.
        /// </summary>
        private void ImportBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                if (bEnableEvents)
                {
                    bEnableEvents = false;

                    Callback.RunMethod(
                        new System.Threading.Thread(
                            delegate ()
                            {
                                movimientosECERP.Import();
                            }));
                }
            }
            catch (Exception f)
            {
                MessageBox.Show("ImportBarButtonItem_ItemClick: " + f.Message, "Información", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void FilebarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Guarded by bEnableEvents, so a click while files are being added or imported does
            // nothing.
            if (bEnableEvents)
            {
                bEnableEvents = false;

                // A new dialog replaces the one built in InitializeComponent, so the designer's
                // filter, title and file name are not used; this one lets the user select several
                // .xls or .xlsx files.
                FileOpenFileDialog = new OpenFileDialog
                {
                    Title = "Importación de papeles de trabajo",
                    Multiselect = true,
                    CheckFileExists = true,
                    CheckPathExists = true,

                    Filter = "Archivo xls (*.xls)|*.xls;| Archivo xlsx (*.xlsx)|*.xlsx;",
                    DefaultExt = "xls",
                    RestoreDirectory = true
                };
                // The dialog result is not checked; a cancel leaves FileNames empty and leads to
                // the message in the else branch.
                FileOpenFileDialog.ShowDialog();

                if (FileOpenFileDialog.FileNames != null && FileOpenFileDialog.FileNames.Length > 0)
                {
                    try
                    {
                        // If one AddFile throws, the remaining selected files are skipped, but
                        // those added before it stay in the table.
                        foreach (string sFileName in FileOpenFileDialog.FileNames)
                        {
                            movimientosECERP.AddFile(sFileName);
                        }
                    }
                    catch (Exception f)
                    {
                        MessageBox.Show("FilebarButtonItem_ItemClick: " + f.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }

                    // The grid groups by file name, so the groups are expanded to show the newly
                    // added rows.
                    ProcessGridView.ExpandAllGroups();
                }
                else
                {
                    MessageBox.Show("Seleccione un archivo válido", "Información", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }


                // The flag is reset here. An exception from AddFile is shown to the user and
                // does not leave it false.
                bEnableEvents = true;
            }
        }

        /// <summary>
        /// Removes the checked rows from the bound table; with nothing checked it only toggles the
        /// flag off and on.
        /// </summary>
        private void DeleteBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                if (bEnableEvents)
                {
                    bEnableEvents = false;

                    if (ProcessGridView.SelectedRowsCount > 0)
                    {
                        ProcessGridView.DeleteSelectedRows();
                    }
                    bEnableEvents = true;
                }
            }
            catch (Exception f)
            {
                MessageBox.Show("DeleteBarButtonItem_ItemClick: " + f.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #region Eventos

        /// <summary>
        /// Handles every GralCallBack step. A null Response or an unknown StepCustom is ignored,
        /// and exceptions are only written to the console, so a bad step never raises a dialog.
        /// </summary>
        private void EventCallBackGral(object sender, CLS_BackgroundResponse e)
        {
            try
            {
                if (e.Response != null)
                {
                    switch (e.Response.StepCustom)
                    {
                        case "ERROR":

                            // ERROR and FINISHED are the only steps that set bEnableEvents back to
                            // true, ending the lock taken by ImportBarButtonItem_ItemClick.
                            bEnableEvents = true;

                            if (LoadingSplash.Visible)
                            {
                                LoadingSplash.Hide();
                            }

                            if (!string.IsNullOrWhiteSpace(e.Response.MssgError))
                                MessageBox.Show(e.Response.MssgError, "Información", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                            break;

                        case "SHOWSPLASH":
                            LoadingSplash.Show(e.Response.MssgGral, e.Response.MssgDet);
                            break;

                        case "HIDESPLASH":
                            if (LoadingSplash.Visible)
                            {
                                LoadingSplash.Hide();
                            }
                            break;

                        case "PROGRESS":
                            // IntValue is the grid row handle and Obj is converted to an int for
                            // the Status column, which the designer draws with a progress bar. For
                            // example, IntValue 2 and Obj 50 set row 2's bar to 50 and move the
                            // focus to that row.
                            ProcessGridView.SetRowCellValue(e.Response.IntValue, "Status", Convert.ToInt32(e.Response.Obj));
                            ProcessGridView.FocusedRowHandle = e.Response.IntValue;
                            break;

                        case "MESSAGE":

                            // StrValue becomes the text of that row's Message column.
                            ProcessGridView.SetRowCellValue(e.Response.IntValue, "Message", e.Response.StrValue);
                            break;

                        case "UPDATEROW":

                            // Re-reads the bound table and then resizes the columns to fit the new
                            // contents.
                            ProcessGridView.RefreshData();
                            ProcessGridView.BestFitColumns();
                            break;

                        case "FINISHED":

                            bEnableEvents = true;

                            if (LoadingSplash.Visible)
                            {
                                LoadingSplash.Hide();
                            }

                            // The closing message is shown only when MssgGral has visible text.
                            if (!string.IsNullOrWhiteSpace(e.Response.MssgGral))
                                MessageBox.Show(e.Response.MssgGral, "Información", MessageBoxButtons.OK, MessageBoxIcon.Information);

                            break;
                    }
                }
            }
            catch (Exception exe)
            {
                Console.WriteLine(exe.Message);
            }
        }

        #endregion

        #region Diseñador

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the ribbon page with the three buttons and a single grid that fills the client
        /// panel. The grid's columns bind to the No, FileName, Description, Status and Message
        /// fields. It groups by FileName through GroupCount 1 and the ascending sort on that
        /// column, and rows are chosen with check boxes.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(xCNP120010));
            this.generalRibbonPage = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.generalRibbonPageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.FilebarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.DeleteBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.ImportBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.ProcessGridControl = new DevExpress.XtraGrid.GridControl();
            this.ProcessGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.NogridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.fileGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.descriptionGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.statusGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.StatusRepositoryItemProgressBar = new DevExpress.XtraEditors.Repository.RepositoryItemProgressBar();
            this.messageGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.StatusRepositoryItemMarqueeProgressBar1 = new DevExpress.XtraEditors.Repository.RepositoryItemMarqueeProgressBar();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.FileOpenFileDialog = new System.Windows.Forms.OpenFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.RibbonControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ClientPanel)).BeginInit();
            this.ClientPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GeneralSmallImageCollection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RepositoryItemProgressBar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ProcessGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ProcessGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.StatusRepositoryItemProgressBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.StatusRepositoryItemMarqueeProgressBar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            this.SuspendLayout();
            // 
            // RibbonControl
            // 
            this.RibbonControl.ApplicationButtonImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("RibbonControl.ApplicationButtonImageOptions.Image")));
            this.RibbonControl.ExpandCollapseItem.Id = 0;
            this.RibbonControl.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.FilebarButtonItem,
            this.ImportBarButtonItem,
            this.DeleteBarButtonItem});
            this.RibbonControl.MaxItemId = 12;
            this.RibbonControl.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.generalRibbonPage});
            this.RibbonControl.SearchEditItem.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.RibbonControl.SearchEditItem.EditWidth = 150;
            this.RibbonControl.SearchEditItem.Id = -5000;
            this.RibbonControl.SearchEditItem.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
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
            // generalRibbonPage
            // 
            this.generalRibbonPage.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.generalRibbonPageGroup});
            this.generalRibbonPage.Name = "generalRibbonPage";
            this.generalRibbonPage.Text = "General";
            // 
            // generalRibbonPageGroup
            // 
            this.generalRibbonPageGroup.ItemLinks.Add(this.FilebarButtonItem);
            this.generalRibbonPageGroup.ItemLinks.Add(this.DeleteBarButtonItem);
            this.generalRibbonPageGroup.ItemLinks.Add(this.ImportBarButtonItem);
            this.generalRibbonPageGroup.Name = "generalRibbonPageGroup";
            this.generalRibbonPageGroup.Text = "General";
            // 
            // FilebarButtonItem
            // 
            this.FilebarButtonItem.Caption = "Cargar Archivo";
            this.FilebarButtonItem.Id = 9;
            this.FilebarButtonItem.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("FilebarButtonItem.ImageOptions.LargeImage")));
            this.FilebarButtonItem.Name = "FilebarButtonItem";
            this.FilebarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.FilebarButtonItem_ItemClick);
            // 
            // DeleteBarButtonItem
            // 
            this.DeleteBarButtonItem.Caption = "Quitar Archivo";
            this.DeleteBarButtonItem.Id = 11;
            this.DeleteBarButtonItem.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("DeleteBarButtonItem.ImageOptions.Image")));
            this.DeleteBarButtonItem.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("DeleteBarButtonItem.ImageOptions.LargeImage")));
            this.DeleteBarButtonItem.Name = "DeleteBarButtonItem";
            this.DeleteBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.DeleteBarButtonItem_ItemClick);
            // 
            // ImportBarButtonItem
            // 
            this.ImportBarButtonItem.Caption = "Importar";
            this.ImportBarButtonItem.Id = 10;
            this.ImportBarButtonItem.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("ImportBarButtonItem.ImageOptions.LargeImage")));
            this.ImportBarButtonItem.Name = "ImportBarButtonItem";
            this.ImportBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ImportBarButtonItem_ItemClick);
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.ProcessGridControl);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(798, 434);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // ProcessGridControl
            // 
            this.ProcessGridControl.Location = new System.Drawing.Point(12, 12);
            this.ProcessGridControl.MainView = this.ProcessGridView;
            this.ProcessGridControl.MenuManager = this.RibbonControl;
            this.ProcessGridControl.Name = "ProcessGridControl";
            this.ProcessGridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.StatusRepositoryItemMarqueeProgressBar1,
            this.StatusRepositoryItemProgressBar});
            this.ProcessGridControl.Size = new System.Drawing.Size(774, 410);
            this.ProcessGridControl.TabIndex = 5;
            this.ProcessGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.ProcessGridView});
            // 
            // ProcessGridView
            // 
            this.ProcessGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.NogridColumn,
            this.fileGridColumn,
            this.descriptionGridColumn,
            this.statusGridColumn,
            this.messageGridColumn});
            this.ProcessGridView.GridControl = this.ProcessGridControl;
            this.ProcessGridView.GroupCount = 1;
            this.ProcessGridView.Name = "ProcessGridView";
            this.ProcessGridView.OptionsPrint.ExpandAllDetails = true;
            this.ProcessGridView.OptionsSelection.MultiSelect = true;
            this.ProcessGridView.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.ProcessGridView.OptionsView.ShowGroupPanel = false;
            this.ProcessGridView.OptionsView.ShowViewCaption = true;
            this.ProcessGridView.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.fileGridColumn, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.ProcessGridView.ViewCaption = "Importación";
            // 
            // NogridColumn
            // 
            this.NogridColumn.Caption = "No";
            this.NogridColumn.FieldName = "No";
            this.NogridColumn.Name = "NogridColumn";
            this.NogridColumn.Visible = true;
            this.NogridColumn.VisibleIndex = 1;
            // 
            // fileGridColumn
            // 
            this.fileGridColumn.Caption = "Archivo";
            this.fileGridColumn.FieldName = "FileName";
            this.fileGridColumn.Name = "fileGridColumn";
            this.fileGridColumn.Visible = true;
            this.fileGridColumn.VisibleIndex = 1;
            // 
            // descriptionGridColumn
            // 
            this.descriptionGridColumn.Caption = "Descripción";
            this.descriptionGridColumn.FieldName = "Description";
            this.descriptionGridColumn.Name = "descriptionGridColumn";
            this.descriptionGridColumn.Visible = true;
            this.descriptionGridColumn.VisibleIndex = 2;
            // 
            // statusGridColumn
            // 
            this.statusGridColumn.Caption = "Estatus";
            this.statusGridColumn.ColumnEdit = this.StatusRepositoryItemProgressBar;
            this.statusGridColumn.FieldName = "Status";
            this.statusGridColumn.Name = "statusGridColumn";
            this.statusGridColumn.Visible = true;
            this.statusGridColumn.VisibleIndex = 3;
            // 
            // StatusRepositoryItemProgressBar
            // 
            this.StatusRepositoryItemProgressBar.Name = "StatusRepositoryItemProgressBar";
            // 
            // messageGridColumn
            // 
            this.messageGridColumn.Caption = "Mensaje";
            this.messageGridColumn.FieldName = "Message";
            this.messageGridColumn.Name = "messageGridColumn";
            this.messageGridColumn.Visible = true;
            this.messageGridColumn.VisibleIndex = 4;
            // 
            // StatusRepositoryItemMarqueeProgressBar1
            // 
            this.StatusRepositoryItemMarqueeProgressBar1.Name = "StatusRepositoryItemMarqueeProgressBar1";
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(798, 434);
            this.Root.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.ProcessGridControl;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(778, 414);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // FileOpenFileDialog
            // 
            this.FileOpenFileDialog.DefaultExt = "xls";
            this.FileOpenFileDialog.FileName = "openFileDialog1";
            this.FileOpenFileDialog.Filter = "Archivos Excel|*.xls";
            this.FileOpenFileDialog.Multiselect = true;
            this.FileOpenFileDialog.RestoreDirectory = true;
            this.FileOpenFileDialog.Title = "Importación de Papeles de Trabajo";
            // 
            // xCNP120010
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(798, 599);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("xCNP120010.IconOptions.Icon")));
            this.Name = "xCNP120010";
            this.Text = "Importación de Estados de Cuenta";
            this.Load += new System.EventHandler(this.xCNP120010_Load);
            ((System.ComponentModel.ISupportInitialize)(this.RibbonControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ClientPanel)).EndInit();
            this.ClientPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GeneralSmallImageCollection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RepositoryItemProgressBar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ProcessGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ProcessGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.StatusRepositoryItemProgressBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.StatusRepositoryItemMarqueeProgressBar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
