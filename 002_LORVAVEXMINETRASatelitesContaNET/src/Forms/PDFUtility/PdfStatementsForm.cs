// ContaNET: the dialog of PDF statement files of the marking forms, which the first commit opens but does not hold.
// One row per statement of the report (account, movements): the user attaches or changes its PDF, picks the search
// template and views it; opened again after marking (AfterMarked), it shows the marked copies.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Columns;
using LORVAVEX.MINETRA.Satelites.ConteNET.ContaNetCore.EntityLayer.PDFUtility;
using LORVAVEX.MINETRA.WinForms;

namespace LORVAVEX.MINETRA.Satelites.ContaNET.WinForms.Forms.PDFUtility
{
    /// <summary>
    /// Dialog that lists the rows of DataTableFiles in a grid, with a PDF viewer in a right-hand
    /// split panel that stays collapsed until a file is viewed. The caller must set DataTableFiles,
    /// SearchTemplates and AfterMarked before the form loads, because the Load handler reads them
    /// only once.
    /// </summary>
    public class PdfStatementsForm : eBookGeneralRibbonForm
    {
        public PdfStatementsForm()
        {
            InitializeComponent();
        }

        /// <summary>The statement files, shared with the marking business object.</summary>
        public DataTable DataTableFiles { get; set; }

        /// <summary>Names of the search templates.</summary>
        public List<string> SearchTemplates { get; set; }

        /// <summary>Fields of the work paper.</summary>
        public List<CLS_PDFUtility.Field> Fields { get; set; }

        /// <summary>Opened again after the statements were marked.</summary>
        public bool AfterMarked { get; set; }

        #region Events
        /// <summary>
        /// Fills the template combo, binds the grid to the shared table and switches to read-only
        /// mode when AfterMarked is set. A null SearchTemplates leaves the combo empty. Any
        /// exception is shown in a message box instead of escaping the form.
        /// </summary>
        private void PdfStatementsForm_Load(object sender, EventArgs e)
        {
            try
            {
                FormNameBarStaticItem.Caption = this.Name;
                TemplateRepositoryItemComboBox.Items.AddRange(SearchTemplates ?? new List<string>());
                FilesGridControl.DataSource = DataTableFiles;
                // After marking the dialog lists the marked copies only: the files can't be changed there.
                MarkedFileGridColumn.Visible = AfterMarked;
                // Only the three buttons that edit files are switched off, so View stays usable in
                // both modes.
                AddBarButtonItem.Enabled = ChangeBarButtonItem.Enabled = RemoveBarButtonItem.Enabled = !AfterMarked;
                FilesGridView.OptionsBehavior.Editable = !AfterMarked;
                if (AfterMarked)
                    Text = "Estados de cuenta marcados";
                FilesGridView.BestFitColumns();
                // The resize handler is called directly so the splitter starts at half width on
                // first display, before any real resize happens.
                PdfStatementsForm_Resize(this, EventArgs.Empty);
            }
            catch (Exception ex)
            {
                MessageBox.Show("PdfStatementsForm_Load: " + ex.Message, "Información", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Uses the multi-select dialog, and a cancelled dialog returns an empty array, so no row
        /// is added. Each new row gets the path and, if at least one template exists, the first
        /// template. It gets no NumeroCuenta, which is how Remove later recognises it as
        /// hand-added.
        /// </summary>
        private void AddBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Statements that the report does not list by account (CN14's movements have no account column).
            foreach (string fileName in ChoosePDF(true))
            {
                DataRow row = DataTableFiles.NewRow();
                row["FilePath"] = fileName;
                if (SearchTemplates != null && SearchTemplates.Count > 0)
                    row["Plantilla"] = SearchTemplates[0];
                DataTableFiles.Rows.Add(row);
            }
        }

        /// <summary>
        /// Uses the single-select dialog and keeps only the first name. Cancelling leaves the
        /// current path unchanged.
        /// </summary>
        private void ChangeBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            DataRow row = FocusedStatement();
            if (row == null)
                return;
            string[] fileNames = ChoosePDF(false);
            if (fileNames.Length > 0)
                row["FilePath"] = fileNames[0];
        }

        private void RemoveBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            DataRow row = FocusedStatement();
            if (row == null)
                return;
            // A statement of the report keeps its row without a PDF; one added by hand goes.
            if (string.IsNullOrEmpty(Convert.ToString(row["NumeroCuenta"])))
                row.Delete();
            else
                row["FilePath"] = string.Empty;
        }

        private void ViewBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                DataRow row = FocusedStatement();
                if (row == null)
                    return;
                // After marking, the viewer opens the marked copy instead of the original file.
                string fileName = Convert.ToString(row[AfterMarked ? "ArchivoMarcado" : "FilePath"]);
                if (string.IsNullOrWhiteSpace(fileName))
                {
                    MessageBox.Show("El estado de cuenta no tiene archivo PDF", "Información", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                // A missing or unreadable file throws here, and the catch below reports it.
                StatementPdfViewer.LoadDocument(fileName);
                // Opens the viewer panel, which the designer starts collapsed.
                MainSplitContainerControl.Collapsed = false;
            }
            catch (Exception ex)
            {
                MessageBox.Show("ViewBarButtonItem_ItemClick: " + ex.Message, "Información", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void PdfStatementsForm_Resize(object sender, EventArgs e)
        {
            // Puts the splitter at half the control width, for example a width of 1100 gives 550.
            MainSplitContainerControl.SplitterPosition = Convert.ToInt32(MainSplitContainerControl.Width / 2);
        }
        #endregion

        #region Methods
        /// <summary>
        /// Returns the focused grid row, or null after asking the user to pick one. Callers simply
        /// return on null, so they show no second message.
        /// </summary>
        private DataRow FocusedStatement()
        {
            DataRow row = FilesGridView.GetFocusedDataRow();
            if (row == null)
                MessageBox.Show("Seleccione un estado de cuenta", "Información", MessageBoxButtons.OK, MessageBoxIcon.Information);
            return row;
        }

        /// <summary>
        /// Never returns null: a cancelled dialog gives an empty array, which callers iterate or
        /// check by Length. The using block disposes the dialog after it closes.
        /// </summary>
        private string[] ChoosePDF(bool multiselect)
        {
            using (OpenFileDialog open = new OpenFileDialog { Filter = "Archivo PDF (*.pdf)|*.pdf", Multiselect = multiselect, RestoreDirectory = true, Title = "Seleccione el Estado de Cuenta (PDF)" })
                return open.ShowDialog() == DialogResult.OK ? open.FileNames : new string[0];
        }
        #endregion

        #region Designer
        private IContainer components = null;
        private DevExpress.XtraBars.Ribbon.RibbonPage GeneralRibbonPage;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup FilesRibbonPageGroup;
        private BarButtonItem AddBarButtonItem;
        private BarButtonItem ChangeBarButtonItem;
        private BarButtonItem RemoveBarButtonItem;
        private BarButtonItem ViewBarButtonItem;
        private DevExpress.XtraEditors.SplitContainerControl MainSplitContainerControl;
        private DevExpress.XtraGrid.GridControl FilesGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView FilesGridView;
        private GridColumn AccountGridColumn;
        private GridColumn MovementsGridColumn;
        private GridColumn FileGridColumn;
        private GridColumn TemplateGridColumn;
        private GridColumn MarkedFileGridColumn;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox TemplateRepositoryItemComboBox;
        private DevExpress.XtraPdfViewer.PdfViewer StatementPdfViewer;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Binds the grid columns by FieldName to NumeroCuenta, Movimientos, FilePath, Plantilla
        /// and ArchivoMarcado, so the bound table must contain all five columns. Only Plantilla is
        /// editable, through a combo with typing disabled, so only listed templates can be picked.
        /// The marked-file column's visibility set here is overridden in Load.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            GeneralRibbonPage = new DevExpress.XtraBars.Ribbon.RibbonPage();
            FilesRibbonPageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            AddBarButtonItem = new BarButtonItem();
            ChangeBarButtonItem = new BarButtonItem();
            RemoveBarButtonItem = new BarButtonItem();
            ViewBarButtonItem = new BarButtonItem();
            MainSplitContainerControl = new DevExpress.XtraEditors.SplitContainerControl();
            FilesGridControl = new DevExpress.XtraGrid.GridControl();
            FilesGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            AccountGridColumn = new GridColumn();
            MovementsGridColumn = new GridColumn();
            FileGridColumn = new GridColumn();
            TemplateGridColumn = new GridColumn();
            MarkedFileGridColumn = new GridColumn();
            TemplateRepositoryItemComboBox = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            StatementPdfViewer = new DevExpress.XtraPdfViewer.PdfViewer();
            SuspendLayout();
            // 
            // RibbonControl
            // 
            RibbonControl.Items.AddRange(new BarItem[] { AddBarButtonItem, ChangeBarButtonItem, RemoveBarButtonItem, ViewBarButtonItem });
            RibbonControl.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] { GeneralRibbonPage });
            // 
            // GeneralRibbonPage
            // 
            GeneralRibbonPage.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] { FilesRibbonPageGroup });
            GeneralRibbonPage.Name = "GeneralRibbonPage";
            GeneralRibbonPage.Text = "General";
            // 
            // FilesRibbonPageGroup
            // 
            FilesRibbonPageGroup.ItemLinks.Add(AddBarButtonItem);
            FilesRibbonPageGroup.ItemLinks.Add(ChangeBarButtonItem);
            FilesRibbonPageGroup.ItemLinks.Add(RemoveBarButtonItem);
            FilesRibbonPageGroup.ItemLinks.Add(ViewBarButtonItem);
            FilesRibbonPageGroup.Name = "FilesRibbonPageGroup";
            FilesRibbonPageGroup.Text = "Archivos PDF";
            // 
            // bar button items
            // 
            AddBarButtonItem.Caption = "Agregar PDF";
            AddBarButtonItem.Name = "AddBarButtonItem";
            AddBarButtonItem.ItemClick += AddBarButtonItem_ItemClick;
            ChangeBarButtonItem.Caption = "Asignar PDF";
            ChangeBarButtonItem.Name = "ChangeBarButtonItem";
            ChangeBarButtonItem.ItemClick += ChangeBarButtonItem_ItemClick;
            RemoveBarButtonItem.Caption = "Quitar PDF";
            RemoveBarButtonItem.Name = "RemoveBarButtonItem";
            RemoveBarButtonItem.ItemClick += RemoveBarButtonItem_ItemClick;
            ViewBarButtonItem.Caption = "Ver PDF";
            ViewBarButtonItem.Name = "ViewBarButtonItem";
            ViewBarButtonItem.ItemClick += ViewBarButtonItem_ItemClick;
            // 
            // FilesGridControl
            // 
            FilesGridControl.Dock = DockStyle.Fill;
            FilesGridControl.MainView = FilesGridView;
            FilesGridControl.MenuManager = RibbonControl;
            FilesGridControl.Name = "FilesGridControl";
            FilesGridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { TemplateRepositoryItemComboBox });
            FilesGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { FilesGridView });
            // 
            // FilesGridView
            // 
            FilesGridView.Columns.AddRange(new GridColumn[] { AccountGridColumn, MovementsGridColumn, FileGridColumn, TemplateGridColumn, MarkedFileGridColumn });
            FilesGridView.GridControl = FilesGridControl;
            FilesGridView.Name = "FilesGridView";
            FilesGridView.OptionsView.ColumnAutoWidth = false;
            FilesGridView.OptionsView.ShowGroupPanel = false;
            FilesGridView.OptionsView.ShowViewCaption = true;
            FilesGridView.ViewCaption = "Estados de Cuenta";
            // 
            // grid columns
            // 
            AccountGridColumn.Caption = "Número de Cuenta";
            AccountGridColumn.FieldName = "NumeroCuenta";
            AccountGridColumn.Name = "AccountGridColumn";
            AccountGridColumn.OptionsColumn.ReadOnly = true;
            AccountGridColumn.Visible = true;
            AccountGridColumn.VisibleIndex = 0;
            MovementsGridColumn.Caption = "Movimientos";
            MovementsGridColumn.FieldName = "Movimientos";
            MovementsGridColumn.Name = "MovementsGridColumn";
            MovementsGridColumn.OptionsColumn.ReadOnly = true;
            MovementsGridColumn.Visible = true;
            MovementsGridColumn.VisibleIndex = 1;
            FileGridColumn.Caption = "Archivo PDF";
            FileGridColumn.FieldName = "FilePath";
            FileGridColumn.Name = "FileGridColumn";
            FileGridColumn.OptionsColumn.ReadOnly = true;
            FileGridColumn.Visible = true;
            FileGridColumn.VisibleIndex = 2;
            TemplateGridColumn.Caption = "Plantilla de Búsqueda";
            TemplateGridColumn.ColumnEdit = TemplateRepositoryItemComboBox;
            TemplateGridColumn.FieldName = "Plantilla";
            TemplateGridColumn.Name = "TemplateGridColumn";
            TemplateGridColumn.Visible = true;
            TemplateGridColumn.VisibleIndex = 3;
            MarkedFileGridColumn.Caption = "PDF Marcado";
            MarkedFileGridColumn.FieldName = "ArchivoMarcado";
            MarkedFileGridColumn.Name = "MarkedFileGridColumn";
            MarkedFileGridColumn.OptionsColumn.ReadOnly = true;
            MarkedFileGridColumn.Visible = true;
            MarkedFileGridColumn.VisibleIndex = 4;
            // 
            // TemplateRepositoryItemComboBox
            // 
            TemplateRepositoryItemComboBox.Name = "TemplateRepositoryItemComboBox";
            TemplateRepositoryItemComboBox.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // StatementPdfViewer
            // 
            StatementPdfViewer.Dock = DockStyle.Fill;
            StatementPdfViewer.Name = "StatementPdfViewer";
            // 
            // MainSplitContainerControl
            // 
            MainSplitContainerControl.CollapsePanel = DevExpress.XtraEditors.SplitCollapsePanel.Panel2;
            MainSplitContainerControl.Dock = DockStyle.Fill;
            MainSplitContainerControl.Name = "MainSplitContainerControl";
            MainSplitContainerControl.Panel1.Controls.Add(FilesGridControl);
            MainSplitContainerControl.Panel2.Controls.Add(StatementPdfViewer);
            MainSplitContainerControl.Collapsed = true;
            // 
            // ClientPanel
            // 
            ClientPanel.Controls.Add(MainSplitContainerControl);
            // 
            // PdfStatementsForm
            // 
            ClientSize = new System.Drawing.Size(1100, 640);
            Name = "PdfStatementsForm";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Estados de cuenta PDF";
            Load += PdfStatementsForm_Load;
            Resize += PdfStatementsForm_Resize;
            ResumeLayout(false);
        }
        #endregion
    }
}
