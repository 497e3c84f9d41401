// Stand-in for DevExpress WinForms (see README): the XtraGrid control, its level tree, view collection and summaries.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid
{
    /// <summary>Hosts a view (GridView, LayoutView...) that shows the DataSource.</summary>
    public class GridControl : UserControl, ISupportInitialize
    {
        public const int InvalidRowHandle = int.MinValue;
        public const int NewItemRowHandle = int.MinValue + 1;

        private object dataSource;
        private string dataMember = string.Empty;
        private BaseView mainView;
        private int initCount;

        public GridControl()
        {
            ViewCollection = new ViewRepositoryCollection(this);
            LevelTree = new GridLevelTree(this);
            RepositoryItems = new RepositoryItemCollection();
            EmbeddedNavigator = new ControlNavigator();
            Size = new Size(400, 200);
        }

        public ViewRepositoryCollection ViewCollection { get; }
        public GridLevelTree LevelTree { get; }
        public RepositoryItemCollection RepositoryItems { get; }
        public ControlNavigator EmbeddedNavigator { get; }
        public object MenuManager { get; set; }

        /// <summary>DataTable, DataView, DataSet (with DataMember) or any IList.</summary>
        [DefaultValue(null)]
        public object DataSource
        {
            get { return dataSource; }
            set
            {
                // Set from a worker thread, the assignment is marshalled to the UI thread with
                // Invoke, and RefreshDataSource does the same. The DevExpress control does no such
                // marshalling and does not support cross-thread calls.
                if (InvokeRequired) { Invoke(new Action(() => DataSource = value)); return; }
                dataSource = value;
                OnDataSourceChanged();
            }
        }

        public string DataMember
        {
            get { return dataMember; }
            set { dataMember = value ?? string.Empty; OnDataSourceChanged(); }
        }

        /// <summary>The view that displays the data; a GridView is created on demand.</summary>
        public BaseView MainView
        {
            get { return mainView; }
            set
            {
                if (mainView == value) return;
                if (mainView != null) mainView.DetachSurface();
                mainView = value;
                if (mainView != null)
                {
                    mainView.SetGridControl(this);
                    if (!ViewCollection.Contains(mainView)) ViewCollection.Add(mainView);
                    mainView.AttachSurface(this);
                    mainView.OnDataSourceChanged();
                }
            }
        }

        public BaseView DefaultView
        {
            get
            {
                if (mainView == null) MainView = new GridView();
                return mainView;
            }
        }


        internal void OnDataSourceChanged()
        {
            if (initCount > 0) return;
            DefaultView.OnDataSourceChanged();
        }

        public void RefreshDataSource()
        {
            if (InvokeRequired) { Invoke(new Action(RefreshDataSource)); return; }
            (mainView as ColumnView)?.RefreshDataSource();
        }

        public override void Refresh()
        {
            if (!enabling) mainView?.RefreshData();
            base.Refresh();
        }

        private bool enabling;

        /// <summary>Mono repaints a control whose Enabled changes (a modal window disables its owner) through Refresh: that repaint re-reads no rows.</summary>
        protected override void OnEnabledChanged(EventArgs e)
        {
            enabling = true;
            try { base.OnEnabledChanged(e); }
            finally { enabling = false; }
        }

        public void BeginInit() { initCount++; }

        public void EndInit()
        {
            if (initCount > 0) initCount--;
            if (initCount == 0 && mainView != null) mainView.OnDataSourceChanged();
        }

        /// <summary>
        /// BeginUpdate shares BeginInit's counter. While the count is above zero, DataSource and
        /// DataMember changes do not reload the view, and EndUpdate reloads the main view once the
        /// count is back to zero. In DevExpress, BeginUpdate and EndUpdate only suspend and resume
        /// redrawing.
        /// </summary>
        public void BeginUpdate() { initCount++; }
        public void EndUpdate() { EndInit(); }

        /// <summary>Writes the main view (visible columns, rows in view order) to an .xlsx file.</summary>
        public void ExportToXlsx(string filePath) { ExportToXlsx(filePath, new DevExpress.XtraPrinting.XlsxExportOptions()); }
        public void ExportToXlsx(string filePath, DevExpress.XtraPrinting.XlsxExportOptions options) { ((ColumnView)DefaultView).ExportToXlsx(filePath, options); }
        public void ExportToXls(string filePath) { ((ColumnView)DefaultView).ExportToXls(filePath); }
        public void ExportToPdf(string filePath) { ((ColumnView)DefaultView).ExportToPdf(filePath); }
        public void ShowPrintPreview() { ((ColumnView)DefaultView).ShowPrintPreview(); }

        internal void RaiseMouseDown(MouseEventArgs e) { OnMouseDown(e); }
        internal void RaiseMouseUp(MouseEventArgs e) { OnMouseUp(e); }
        internal void RaiseMouseDoubleClick(MouseEventArgs e) { OnMouseDoubleClick(e); OnDoubleClick(e); }
        internal void RaiseKeyDown(KeyEventArgs e) { OnKeyDown(e); }
        internal void RaiseKeyUp(KeyEventArgs e) { OnKeyUp(e); }
        internal void RaiseKeyPress(KeyPressEventArgs e) { OnKeyPress(e); }

        protected override void Dispose(bool disposing)
        {
            if (disposing) mainView?.DetachSurface();
            base.Dispose(disposing);
        }
    }

    /// <summary>The grid's navigator bar (settings only).</summary>
    public class ControlNavigator
    {
        public Padding Margin { get; set; }
        public bool Visible { get; set; }
    }

    /// <summary>The views that belong to a grid (main and detail templates).</summary>
    public class ViewRepositoryCollection : CollectionBase
    {
        private readonly GridControl owner;
        internal ViewRepositoryCollection(GridControl owner) { this.owner = owner; }
        public BaseView this[int index] { get { return (BaseView)List[index]; } }
        public int Add(BaseView view) { view.SetGridControl(owner); return List.Add(view); }
        public void AddRange(BaseView[] views) { foreach (var v in views) if (!Contains(v)) Add(v); }
        public bool Contains(BaseView view) { return List.Contains(view); }
        public void Remove(BaseView view) { List.Remove(view); }
    }

    /// <summary>A level of the master-detail tree: which view shows which relation.</summary>
    public class GridLevelNode
    {
        public GridLevelNode() { Nodes = new GridLevelNodeCollection(this); }
        public BaseView LevelTemplate { get; set; }
        public string RelationName { get; set; }
        public GridLevelNodeCollection Nodes { get; }
        public GridLevelNode Parent { get; internal set; }
    }

    public class GridLevelTree : GridLevelNode
    {
        internal GridLevelTree(GridControl grid) { Grid = grid; }
        internal GridControl Grid { get; }
    }

    public class GridLevelNodeCollection : CollectionBase
    {
        private readonly GridLevelNode owner;
        internal GridLevelNodeCollection(GridLevelNode owner) { this.owner = owner; }
        public GridLevelNode this[int index] { get { return (GridLevelNode)List[index]; } }
        public GridLevelNode this[string relationName]
        {
            get
            {
                foreach (GridLevelNode n in List) if (n.RelationName == relationName) return n;
                return null;
            }
        }
        public int Add(GridLevelNode node) { node.Parent = owner; return List.Add(node); }
        public GridLevelNode Add(string relationName, BaseView template)
        {
            var node = new GridLevelNode { RelationName = relationName, LevelTemplate = template };
            Add(node);
            return node;
        }
        public void AddRange(GridLevelNode[] nodes) { foreach (var n in nodes) Add(n); }
    }

    /// <summary>A total computed over the view's rows (Sum, Count, Min, Max, Average).</summary>
    public class GridSummaryItem
    {
        private string displayFormat = string.Empty;

        public GridSummaryItem() { }
        public GridSummaryItem(SummaryItemType summaryType, string fieldName, string displayFormat)
        {
            SummaryType = summaryType;
            FieldName = fieldName;
            DisplayFormat = displayFormat;
        }

        public SummaryItemType SummaryType { get; set; }
        public string FieldName { get; set; } = string.Empty;
        public string DisplayFormat { get { return displayFormat; } set { displayFormat = value ?? string.Empty; } }
        public object Tag { get; set; }

        /// <summary>The value computed on the last refresh of the view.</summary>
        public object SummaryValue { get; internal set; }

        /// <summary>Applies DisplayFormat ("{0:N0} Comprobantes", "C2"...) to a computed value.</summary>
        public string GetDisplayText(object value)
        {
            if (value == null) return string.Empty;
            string fmt = DisplayFormat;
            if (string.IsNullOrEmpty(fmt)) return SummaryType == SummaryItemType.Count ? Convert.ToString(value) : string.Format("{0:N2}", value);
            if (fmt.Contains("{")) { try { return string.Format(fmt, value); } catch (FormatException) { return Convert.ToString(value); } }
            return value is IFormattable f ? f.ToString(fmt, null) : Convert.ToString(value);
        }

        /// <summary>Sums, counts... the field over the given row values.</summary>
        internal object Calculate(IEnumerable<object> values)
        {
            int count = 0; decimal sum = 0; object min = null, max = null;
            foreach (var v in values)
            {
                if (SummaryType == SummaryItemType.Count) { count++; continue; }
                if (v == null || v == DBNull.Value) continue;
                count++;
                if (SummaryType == SummaryItemType.Sum || SummaryType == SummaryItemType.Average)
                {
                    try { sum += Convert.ToDecimal(v); } catch (FormatException) { } catch (InvalidCastException) { }
                }
                if (min == null || DevExpress.Data.Filtering.CriteriaValues.Compare(v, min) < 0) min = v;
                if (max == null || DevExpress.Data.Filtering.CriteriaValues.Compare(v, max) > 0) max = v;
            }
            switch (SummaryType)
            {
                case SummaryItemType.Count: return count;
                case SummaryItemType.Sum: return sum;
                case SummaryItemType.Average: return count == 0 ? (object)null : sum / count;
                case SummaryItemType.Min: return min;
                case SummaryItemType.Max: return max;
                default: return null;
            }
        }
    }

    /// <summary>A column footer total.</summary>
    public class GridColumnSummaryItem : GridSummaryItem
    {
        public GridColumnSummaryItem() { }
        public GridColumnSummaryItem(SummaryItemType summaryType) { SummaryType = summaryType; }
        public GridColumnSummaryItem(SummaryItemType summaryType, string fieldName, string displayFormat) : base(summaryType, fieldName, displayFormat) { }
        public GridColumnSummaryItem(SummaryItemType summaryType, string fieldName, string displayFormat, object tag) : base(summaryType, fieldName, displayFormat) { Tag = tag; }
    }

    /// <summary>A total shown in each group row.</summary>
    public class GridGroupSummaryItem : GridSummaryItem
    {
        public GridGroupSummaryItem() { }
        public GridGroupSummaryItem(SummaryItemType summaryType, string fieldName, GridColumn showInGroupColumnFooter)
        {
            SummaryType = summaryType; FieldName = fieldName; ShowInGroupColumnFooter = showInGroupColumnFooter;
        }
        public GridGroupSummaryItem(SummaryItemType summaryType, string fieldName, GridColumn showInGroupColumnFooter, string displayFormat)
            : base(summaryType, fieldName, displayFormat)
        {
            ShowInGroupColumnFooter = showInGroupColumnFooter;
        }
        public GridColumn ShowInGroupColumnFooter { get; set; }
    }

    /// <summary>Summary items of a column footer (castable to CollectionBase).</summary>
    public class GridColumnSummaryItemCollection : CollectionBase, IEnumerable<GridSummaryItem>
    {
        internal event EventHandler Changed;
        public GridSummaryItem this[int index] { get { return (GridSummaryItem)List[index]; } }
        public GridColumnSummaryItem Add(SummaryItemType summaryType, string fieldName, string displayFormat)
        {
            var item = new GridColumnSummaryItem(summaryType, fieldName, displayFormat);
            Add(item);
            return item;
        }
        public GridColumnSummaryItem Add(SummaryItemType summaryType) { var item = new GridColumnSummaryItem(summaryType); Add(item); return item; }
        public int Add(GridSummaryItem item) { return List.Add(item); }
        public void AddRange(GridSummaryItem[] items) { foreach (var i in items) Add(i); }
        public void Remove(GridSummaryItem item) { List.Remove(item); }
        protected override void OnInsertComplete(int index, object value) { Changed?.Invoke(this, EventArgs.Empty); }
        protected override void OnRemoveComplete(int index, object value) { Changed?.Invoke(this, EventArgs.Empty); }
        protected override void OnClearComplete() { Changed?.Invoke(this, EventArgs.Empty); }
        IEnumerator<GridSummaryItem> IEnumerable<GridSummaryItem>.GetEnumerator() { foreach (GridSummaryItem i in List) yield return i; }
    }

    /// <summary>Summary items shown in group rows (castable to CollectionBase, enumerable for LINQ).</summary>
    public class GridGroupSummaryItemCollection : CollectionBase, IEnumerable<GridSummaryItem>
    {
        public GridSummaryItem this[int index] { get { return (GridSummaryItem)List[index]; } }
        public GridGroupSummaryItem Add(SummaryItemType summaryType, string fieldName, GridColumn showInGroupColumnFooter)
        {
            var item = new GridGroupSummaryItem(summaryType, fieldName, showInGroupColumnFooter);
            Add(item);
            return item;
        }
        public GridGroupSummaryItem Add(SummaryItemType summaryType, string fieldName, GridColumn showInGroupColumnFooter, string displayFormat)
        {
            var item = new GridGroupSummaryItem(summaryType, fieldName, showInGroupColumnFooter, displayFormat);
            Add(item);
            return item;
        }
        public int Add(GridSummaryItem item) { return List.Add(item); }
        public void AddRange(GridSummaryItem[] items) { foreach (var i in items) Add(i); }
        public void Remove(GridSummaryItem item) { List.Remove(item); }
        IEnumerator<GridSummaryItem> IEnumerable<GridSummaryItem>.GetEnumerator() { foreach (GridSummaryItem i in List) yield return i; }
    }

    /// <summary>A conditional style: when Rule's expression holds for a row, its appearance is applied.</summary>
    public class GridFormatRule
    {
        public DevExpress.XtraEditors.FormatConditionRuleExpression Rule { get; set; }
        public bool ApplyToRow { get; set; }
        public GridColumn Column { get; set; }
        public GridColumn ColumnApplyTo { get; set; }
        public string Name { get; set; }
        public bool Enabled { get; set; } = true;
    }

    public class GridFormatRuleCollection : List<GridFormatRule> { }
}
