// ContaNET: the dialog that resolves the movements found more than once in the PDF statements, which the PDF marking
// forms open after each search but the first commit does not hold. The user ticks the valid hit of each movement; then,
// as BankStatementMarkingForm.Resolve does, each valid hit gives its row Encontrado, OrdenDeBusqueda and Pagina and the
// mark texts are numbered, and CLOSEFORMRESOLVE goes through the caller's callback.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using LORVAVEX.MINETRA.Satelites.ConteNET.ContaNetCore.BusinessLayer.PDFUtility;
using LORVAVEX.MINETRA.Satelites.ConteNET.ContaNetCore.EntityLayer.PDFUtility;
using LORVAVEX.MINETRA.WinForms;

namespace LORVAVEX.MINETRA.Satelites.ContaNET.WinForms.Forms.PDFUtility
{
    public class PdfDuplicateResolverForm : eBookGeneralRibbonForm
    {
        private DataTable dtCandidates;
        /// <summary>The search results shown in dtCandidates, row for row.</summary>
        private List<CLS_PDFSearchResult_Info> Candidates;
        private bool Resolved;

        public PdfDuplicateResolverForm()
        {
            InitializeComponent();
        }

        public List<CLS_PDFSearchResult_Info> ListSearchResultInfo { get; set; }

        public List<CLS_MarkingConfiguration_Info> ListMarkingConfigurationInfo { get; set; }

        public DataTable DataTableDuplicates { get; set; }

        public DataTable DataTableWorkPaper { get; set; }

        /// <summary>The caller's background callback (a PROCNASA or an EVRERA one).</summary>
        public object CallBack { get; set; }

        public CLS_PDFUtility.PDFTypeMarking TypeMarking { get; set; }

        public CLS_PDFUtility.PDFSortType TypeSort { get; set; }

        public string FieldName { get; set; }

        public CLS_MarkingPDF MarkingPDFBAL { get; set; }

        /// <summary>The PDF file searched.</summary>
        public string FileName { get; set; }

        #region Events
        private void PdfDuplicateResolverForm_Load(object sender, EventArgs e)
        {
            try
            {
                bEnableEvents = false;
                FormNameBarStaticItem.Caption = this.Name;
                List<int> ids = DataTableDuplicates == null ? new List<int>() : DataTableDuplicates.Rows.Cast<DataRow>().Select(x => Convert.ToInt32(x["No"])).ToList();
                Candidates = (ListSearchResultInfo ?? new List<CLS_PDFSearchResult_Info>()).Where(x => ids.Contains(x.Id)).OrderBy(x => x.Id).ThenBy(x => x.Order).ToList();
                dtCandidates = new DataTable();
                dtCandidates.Columns.Add("No", typeof(int));
                dtCandidates.Columns.Add("Archivo", typeof(string));
                dtCandidates.Columns.Add("Pagina", typeof(int));
                dtCandidates.Columns.Add("Orden", typeof(int));
                dtCandidates.Columns.Add("Texto", typeof(string));
                dtCandidates.Columns.Add("Valido", typeof(bool));
                foreach (CLS_PDFSearchResult_Info result in Candidates)
                    dtCandidates.Rows.Add(result.Id, Path.GetFileName(result.FileName ?? FileName), result.Page, result.Order, result.Text, result.ItIsValid);
                DuplicatesGridControl.DataSource = DataTableDuplicates;
                CandidatesGridControl.DataSource = dtCandidates;
                foreach (DevExpress.XtraGrid.Columns.GridColumn column in CandidatesGridView.Columns)
                    column.OptionsColumn.ReadOnly = column.FieldName != "Valido";
                DuplicatesGridView.OptionsBehavior.Editable = false;
                DuplicatesGridView.BestFitColumns();
                CandidatesGridView.BestFitColumns();
                bEnableEvents = true;
            }
            catch (Exception ex)
            {
                bEnableEvents = true;
                MessageBox.Show("PdfDuplicateResolverForm_Load: " + ex.Message, "Información", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void PdfDuplicateResolverForm_Shown(object sender, EventArgs e)
        {
            // The marking forms open the dialog after every search: with nothing repeated it only applies the results.
            if (Candidates != null && Candidates.Count == 0)
                Accept();
        }

        private void CandidatesGridView_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            // One valid hit per movement: ticking one clears the others of the same movement.
            if (!bEnableEvents || e.Column.FieldName != "Valido" || !Convert.ToBoolean(e.Value))
                return;
            bEnableEvents = false;
            DataRow ticked = CandidatesGridView.GetDataRow(e.RowHandle);
            foreach (DataRow row in dtCandidates.Rows)
                if (row != ticked && Convert.ToInt32(row["No"]) == Convert.ToInt32(ticked["No"]))
                    row["Valido"] = false;
            bEnableEvents = true;
        }

        private void AcceptBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            CandidatesGridView.CloseEditor();
            for (int i = 0; i < Candidates.Count; i++)
                Candidates[i].ItIsValid = Convert.ToBoolean(dtCandidates.Rows[i]["Valido"]);
            Accept();
        }

        private void PdfDuplicateResolverForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closed by the user: the hits found once still go to the report.
            if (!Resolved)
                Apply();
        }
        #endregion

        #region Methods
        private void Accept()
        {
            Apply();
            LORVAVEX.PROCNASA.BackgroundTask.CLS_BackgroundCallBack procnasaCallBack = CallBack as LORVAVEX.PROCNASA.BackgroundTask.CLS_BackgroundCallBack;
            LORVAVEX.EVRERA.BackgroundTask.CLS_BackgroundCallBack evreraCallBack = CallBack as LORVAVEX.EVRERA.BackgroundTask.CLS_BackgroundCallBack;
            if (procnasaCallBack != null)
                procnasaCallBack.FireEvent(new LORVAVEX.PROCNASA.BackgroundTask.CLS_BackgroundResponseInfo() { StepCustom = "CLOSEFORMRESOLVE" });
            if (evreraCallBack != null)
                evreraCallBack.FireEvent(new LORVAVEX.EVRERA.BackgroundTask.CLS_BackgroundResponseInfo() { StepCustom = "CLOSEFORMRESOLVE" });
            Close();
        }

        /// <summary>Numbers the valid hits in reading order (across the files, or again from 1 in each file), then
        /// gives each row with a valid hit its page, search order and mark: the mark's prefix and the search order,
        /// or for Personalizado the row's FieldName value and its number among the rows of that value.</summary>
        private void Apply()
        {
            try
            {
                Resolved = true;
                List<string> files = MarkingPDFBAL == null || MarkingPDFBAL.dtFiles == null ? new List<string>()
                    : MarkingPDFBAL.dtFiles.Rows.Cast<DataRow>().Select(x => Convert.ToString(x["FilePath"])).ToList();
                int order = 0;
                string file = null;
                foreach (CLS_PDFSearchResult_Info result in ListSearchResultInfo.Where(x => x.ItIsValid).OrderBy(x => files.IndexOf(x.FileName)).ThenBy(x => x.Page).ThenBy(x => x.Top))
                {
                    if (TypeSort == CLS_PDFUtility.PDFSortType.ReiniciarPorArchivo && result.FileName != file)
                        order = 0;
                    file = result.FileName;
                    result.Order = ++order;
                }
                List<DataRow> found = new List<DataRow>();
                foreach (DataRow row in DataTableWorkPaper.Rows)
                {
                    CLS_PDFSearchResult_Info result = ListSearchResultInfo.Find(x => x.Id == Convert.ToInt32(row["No"]) && x.ItIsValid);
                    if (result == null)
                        continue;
                    row["Encontrado"] = true;
                    row["OrdenDeBusqueda"] = result.Order;
                    row["Pagina"] = result.Page;
                    found.Add(row);
                    if (TypeMarking != CLS_PDFUtility.PDFTypeMarking.Custom)
                        SetMark(row, Prefix(row) + result.Order);
                }
                if (TypeMarking == CLS_PDFUtility.PDFTypeMarking.Custom && DataTableWorkPaper.Columns.Contains(FieldName ?? ""))
                    foreach (IGrouping<string, DataRow> group in found.GroupBy(x => Convert.ToString(x[FieldName])))
                    {
                        int number = 1;
                        foreach (DataRow row in group.OrderBy(x => Convert.ToInt32(x["OrdenDeBusqueda"])))
                            SetMark(row, string.Format("{0} {1}", group.Key, number++));
                    }
            }
            catch (Exception ex)
            {
                MessageBox.Show("PdfDuplicateResolverForm: " + ex.Message, "Información", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private string Prefix(DataRow row)
        {
            CLS_MarkingConfiguration_Info mark = ListMarkingConfigurationInfo == null ? null : ListMarkingConfigurationInfo.Find(x => x.Id == Convert.ToInt32(row["No"]));
            return mark == null ? string.Empty : mark.Prefix;
        }

        private void SetMark(DataRow row, string text)
        {
            row["MarcaEnPDF"] = text;
            CLS_MarkingConfiguration_Info mark = ListMarkingConfigurationInfo == null ? null : ListMarkingConfigurationInfo.Find(x => x.Id == Convert.ToInt32(row["No"]));
            if (mark != null)
                mark.Text = text;
        }
        #endregion

        #region Designer
        private IContainer components = null;
        private DevExpress.XtraBars.Ribbon.RibbonPage GeneralRibbonPage;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup GeneralRibbonPageGroup;
        private BarButtonItem AcceptBarButtonItem;
        private DevExpress.XtraEditors.SplitContainerControl MainSplitContainerControl;
        private DevExpress.XtraGrid.GridControl DuplicatesGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView DuplicatesGridView;
        private DevExpress.XtraGrid.GridControl CandidatesGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView CandidatesGridView;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
            GeneralRibbonPage = new DevExpress.XtraBars.Ribbon.RibbonPage();
            GeneralRibbonPageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            AcceptBarButtonItem = new BarButtonItem();
            MainSplitContainerControl = new DevExpress.XtraEditors.SplitContainerControl();
            DuplicatesGridControl = new DevExpress.XtraGrid.GridControl();
            DuplicatesGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            CandidatesGridControl = new DevExpress.XtraGrid.GridControl();
            CandidatesGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            SuspendLayout();
            // 
            // RibbonControl
            // 
            RibbonControl.Items.AddRange(new BarItem[] { AcceptBarButtonItem });
            RibbonControl.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] { GeneralRibbonPage });
            // 
            // GeneralRibbonPage
            // 
            GeneralRibbonPage.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] { GeneralRibbonPageGroup });
            GeneralRibbonPage.Name = "GeneralRibbonPage";
            GeneralRibbonPage.Text = "General";
            // 
            // GeneralRibbonPageGroup
            // 
            GeneralRibbonPageGroup.ItemLinks.Add(AcceptBarButtonItem);
            GeneralRibbonPageGroup.Name = "GeneralRibbonPageGroup";
            GeneralRibbonPageGroup.Text = "Procesos";
            // 
            // AcceptBarButtonItem
            // 
            AcceptBarButtonItem.Caption = "Aplicar Selección";
            AcceptBarButtonItem.Name = "AcceptBarButtonItem";
            AcceptBarButtonItem.ItemClick += AcceptBarButtonItem_ItemClick;
            // 
            // DuplicatesGridControl
            // 
            DuplicatesGridControl.Dock = DockStyle.Fill;
            DuplicatesGridControl.MainView = DuplicatesGridView;
            DuplicatesGridControl.Name = "DuplicatesGridControl";
            DuplicatesGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { DuplicatesGridView });
            DuplicatesGridView.GridControl = DuplicatesGridControl;
            DuplicatesGridView.Name = "DuplicatesGridView";
            DuplicatesGridView.OptionsView.ColumnAutoWidth = false;
            DuplicatesGridView.OptionsView.ShowGroupPanel = false;
            DuplicatesGridView.OptionsView.ShowViewCaption = true;
            DuplicatesGridView.ViewCaption = "Movimientos encontrados más de una vez";
            // 
            // CandidatesGridControl
            // 
            CandidatesGridControl.Dock = DockStyle.Fill;
            CandidatesGridControl.MainView = CandidatesGridView;
            CandidatesGridControl.Name = "CandidatesGridControl";
            CandidatesGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { CandidatesGridView });
            CandidatesGridView.GridControl = CandidatesGridControl;
            CandidatesGridView.Name = "CandidatesGridView";
            CandidatesGridView.OptionsView.ColumnAutoWidth = false;
            CandidatesGridView.OptionsView.ShowGroupPanel = false;
            CandidatesGridView.OptionsView.ShowViewCaption = true;
            CandidatesGridView.ViewCaption = "Coincidencias en el PDF (marque la válida de cada movimiento)";
            CandidatesGridView.CellValueChanged += CandidatesGridView_CellValueChanged;
            // 
            // MainSplitContainerControl
            // 
            MainSplitContainerControl.Dock = DockStyle.Fill;
            MainSplitContainerControl.Horizontal = false;
            MainSplitContainerControl.Name = "MainSplitContainerControl";
            MainSplitContainerControl.Panel1.Controls.Add(DuplicatesGridControl);
            MainSplitContainerControl.Panel2.Controls.Add(CandidatesGridControl);
            MainSplitContainerControl.SplitterPosition = 220;
            // 
            // ClientPanel
            // 
            ClientPanel.Controls.Add(MainSplitContainerControl);
            // 
            // PdfDuplicateResolverForm
            // 
            ClientSize = new System.Drawing.Size(1000, 600);
            Name = "PdfDuplicateResolverForm";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Resolver Duplicados";
            Load += PdfDuplicateResolverForm_Load;
            Shown += PdfDuplicateResolverForm_Shown;
            FormClosing += PdfDuplicateResolverForm_FormClosing;
            ResumeLayout(false);
        }
        #endregion
    }
}
