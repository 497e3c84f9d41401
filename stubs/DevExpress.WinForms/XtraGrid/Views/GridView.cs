// Stand-in for DevExpress WinForms (see README): GridView (rows, groups, summaries, styles, master-detail) and its event types.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data.Filtering;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.XtraGrid.Views.Grid
{
    public delegate void RowStyleEventHandler(object sender, RowStyleEventArgs e);
    public delegate void RowCellStyleEventHandler(object sender, RowCellStyleEventArgs e);
    public delegate void CustomRowCellEditEventHandler(object sender, CustomRowCellEditEventArgs e);
    public delegate void CustomMasterRowEventHandler(object sender, CustomMasterRowEventArgs e);

    public class RowStyleEventArgs : EventArgs
    {
        public RowStyleEventArgs(int rowHandle, AppearanceObject appearance) { RowHandle = rowHandle; Appearance = appearance; }
        public int RowHandle { get; }
        public AppearanceObject Appearance { get; }
    }

    public class RowCellStyleEventArgs : EventArgs
    {
        public RowCellStyleEventArgs(int rowHandle, GridColumn column, object cellValue, AppearanceObject appearance)
        {
            RowHandle = rowHandle; Column = column; CellValue = cellValue; Appearance = appearance;
        }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public object CellValue { get; }
        public AppearanceObject Appearance { get; }
    }

    public class CustomRowCellEditEventArgs : EventArgs
    {
        public CustomRowCellEditEventArgs(int rowHandle, GridColumn column, object cellValue, RepositoryItem repositoryItem)
        {
            RowHandle = rowHandle; Column = column; CellValue = cellValue; RepositoryItem = repositoryItem;
        }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public object CellValue { get; }
        public RepositoryItem RepositoryItem { get; set; }
    }

    public class CustomMasterRowEventArgs : EventArgs
    {
        public CustomMasterRowEventArgs(int rowHandle, int relationIndex) { RowHandle = rowHandle; RelationIndex = relationIndex; }
        public int RowHandle { get; }
        public int RelationIndex { get; }
    }

    public enum DrawFocusRectStyle { None, CellFocus, RowFocus, RowFullFocus }
    public enum GridMultiSelectMode { RowSelect, CellSelect, CheckBoxRowSelect }

    public class GridOptionsView
    {
        public bool ShowGroupPanel { get; set; } = true;
        public bool ShowFooter { get; set; }
        public bool ColumnAutoWidth { get; set; } = true;
        public bool ShowViewCaption { get; set; }
        public bool RowAutoHeight { get; set; }
        public bool ShowPreview { get; set; }
        public bool ShowGroupedColumns { get; set; }
        public bool ShowIndicator { get; set; } = true;
        public bool ShowColumnHeaders { get; set; } = true;
        public ShowFilterPanelMode ShowFilterPanelMode { get; set; }
    }

    public class GridOptionsSelection
    {
        public bool MultiSelect { get; set; }
        public GridMultiSelectMode MultiSelectMode { get; set; }
        public string CheckBoxSelectorField { get; set; } = string.Empty;
        public bool EnableAppearanceFocusedCell { get; set; } = true;
        public bool EnableAppearanceFocusedRow { get; set; } = true;
        public DefaultBoolean EnableAppearanceHotTrackedRow { get; set; }
        public bool ResetSelectionClickOutsideCheckboxSelector { get; set; }
        public DefaultBoolean ShowCheckBoxSelectorInColumnHeader { get; set; }
        public DefaultBoolean ShowCheckBoxSelectorInPrintExport { get; set; }
    }

    public class GridOptionsDetail
    {
        public bool ShowDetailTabs { get; set; } = true;
        public bool AllowExpandEmptyDetails { get; set; }
        public bool EnableMasterViewMode { get; set; } = true;
    }

    /// <summary>A table view of rows and columns with groups, footer totals, styles and master-detail.</summary>
    public class GridView : ColumnView
    {
        private int groupCount;
        private readonly Dictionary<int, GridView> expandedDetails = new Dictionary<int, GridView>();

        public GridView()
        {
            OptionsView = new GridOptionsView();
            OptionsDetail = new GridOptionsDetail();
            GroupSummary = new GridGroupSummaryItemCollection();
        }

        public GridView(GridControl grid) : this() { GridControl = grid; }

        public GridOptionsView OptionsView { get; }
        public GridOptionsDetail OptionsDetail { get; }
        public GridGroupSummaryItemCollection GroupSummary { get; }
        public string PreviewFieldName { get; set; } = string.Empty;
        public int DetailHeight { get; set; } = 350;
        public DevExpress.XtraTab.TabHeaderLocation DetailTabHeaderLocation { get; set; }
        public DrawFocusRectStyle FocusRectStyle { get; set; }
        public Rectangle CustomizationFormBounds { get; set; }

        public event RowStyleEventHandler RowStyle;
        public event RowCellStyleEventHandler RowCellStyle;
        public event RowCellCustomDrawEventHandler CustomDrawCell;
        public event CustomRowCellEditEventHandler CustomRowCellEdit;
        public event CustomRowCellEditEventHandler CustomRowCellEditForEditing;
        public event CustomMasterRowEventHandler MasterRowExpanded;
        public event CustomMasterRowEventHandler MasterRowCollapsed;
        public event CustomMasterRowEventHandler MasterRowExpanding;

        internal override void CopyEventsFrom(BaseView pattern)
        {
            base.CopyEventsFrom(pattern);
            if (pattern is GridView p)
            {
                RowStyle = p.RowStyle; RowCellStyle = p.RowCellStyle; CustomDrawCell = p.CustomDrawCell;
                CustomRowCellEdit = p.CustomRowCellEdit; CustomRowCellEditForEditing = p.CustomRowCellEditForEditing;
                MasterRowExpanded = p.MasterRowExpanded; MasterRowCollapsed = p.MasterRowCollapsed;
            }
        }

        /// <summary>The first GroupCount sort columns group the rows (or columns with a GroupIndex).</summary>
        public int GroupCount
        {
            get { return GetGroupColumns().Count; }
            set { groupCount = Math.Max(0, value); OnSortChanged(); }
        }

        internal override bool ShowGroupedColumns { get { return OptionsView.ShowGroupedColumns; } }

        internal override List<GridColumn> GetGroupColumns()
        {
            var result = Columns.Cast<GridColumn>().Where(c => c.GroupIndex >= 0).OrderBy(c => c.GroupIndex).ToList();
            for (int i = 0; i < groupCount && i < SortInfo.Count; i++)
                if (SortInfo[i].Column != null && !result.Contains(SortInfo[i].Column)) result.Add(SortInfo[i].Column);
            return result;
        }

        /// <summary>Text of a group row: "Column: value (summary, summary)".</summary>
        public string GetGroupRowDisplayText(int rowHandle)
        {
            EnsureRows();
            var g = GetGroup(rowHandle);
            if (g == null) return string.Empty;
            string text = g.Column.GetCaption() + ": " + GetDisplayText(g.Column, g.Value, -1, rowHandle);
            var parts = new List<string>();
            foreach (GridSummaryItem s in GroupSummary)
            {
                object v = s.Calculate(GroupValues(g, s.FieldName));
                parts.Add(s.GetDisplayText(v));
            }
            if (parts.Count == 0) parts.Add(g.RowCount.ToString());
            return text + " (" + string.Join(", ", parts) + ")";
        }

        internal override RepositoryItem OnCustomRowCellEdit(int rowHandle, GridColumn column, RepositoryItem item)
        {
            if (CustomRowCellEditForEditing != null || CustomRowCellEdit != null)
            {
                var args = new CustomRowCellEditEventArgs(rowHandle, column, GetRowCellValue(rowHandle, column), item);
                CustomRowCellEdit?.Invoke(this, args);
                CustomRowCellEditForEditing?.Invoke(this, args);
                return args.RepositoryItem;
            }
            return item;
        }

        /// <summary>Applies Appearance.Row, format rules, RowStyle, RowCellStyle and CustomDrawCell to a displayed cell.</summary>
        internal override void StyleCell(int rowHandle, GridColumn column, DataGridViewCellStyle style, object value, string text)
        {
            var appearance = new AppearanceObject();
            Copy(Appearance.Row, appearance);
            foreach (var rule in FormatRules)
            {
                if (rule?.Rule == null || !rule.Enabled || string.IsNullOrWhiteSpace(rule.Rule.Expression)) continue;
                if (!rule.ApplyToRow && rule.Column != null && rule.Column != column && rule.ColumnApplyTo != column) continue;
                if (RuleFits(rule.Rule.Expression, rowHandle)) Copy(rule.Rule.Appearance, appearance);
            }
            RowStyle?.Invoke(this, new RowStyleEventArgs(rowHandle, appearance));
            if (column != null)
            {
                RowCellStyle?.Invoke(this, new RowCellStyleEventArgs(rowHandle, column, value, appearance));
                CustomDrawCell?.Invoke(this, new RowCellCustomDrawEventArgs(rowHandle, column, value, text, appearance, Rectangle.Empty, null));
            }
            if (!appearance.BackColor.IsEmpty) style.BackColor = appearance.BackColor;
            if (!appearance.ForeColor.IsEmpty) style.ForeColor = appearance.ForeColor;
            if (appearance.Font != null && appearance.Font != Control.DefaultFont) style.Font = appearance.Font;
        }

        private readonly Dictionary<string, CriteriaOperator> ruleCache = new Dictionary<string, CriteriaOperator>();

        private bool RuleFits(string expression, int rowHandle)
        {
            try
            {
                if (!ruleCache.TryGetValue(expression, out var criteria)) ruleCache[expression] = criteria = CriteriaOperator.Parse(expression);
                object item = GetRow(rowHandle);
                return criteria != null && criteria.Fit(f => GetItemValue(item, f));
            }
            catch (FormatException) { return false; }
        }

        private static void Copy(AppearanceObject from, AppearanceObject to)
        {
            if (from == null) return;
            if (!from.BackColor.IsEmpty) to.BackColor = from.BackColor;
            if (!from.BackColor2.IsEmpty) to.BackColor2 = from.BackColor2;
            if (!from.ForeColor.IsEmpty) to.ForeColor = from.ForeColor;
        }

        internal override GridSurface CreateSurface() { return new GridSurface(this); }

        // ------------------------------------------------------------------ hit testing

        /// <summary>What is under a point given in GridControl client coordinates.</summary>
        public GridHitInfo CalcHitInfo(Point pt) { return surface == null ? new GridHitInfo() : surface.CalcHitInfo(pt); }
        public GridHitInfo CalcHitInfo(int x, int y) { return CalcHitInfo(new Point(x, y)); }

        // ------------------------------------------------------------------ master-detail

        /// <summary>The data relations of the rows that have a level node in the grid's level tree.</summary>
        internal List<string> GetRelationNames()
        {
            var result = new List<string>();
            if (!OptionsDetail.EnableMasterViewMode) return result;
            // Relations are found only when DataSource is a DataView, through its table's child
            // relations, so any other source gets no details in this stub. DevExpress also builds
            // details from list properties of business objects.
            if (DataSource is DataView dv)
                foreach (DataRelation r in dv.Table.ChildRelations) result.Add(r.RelationName);
            return result;
        }

        internal bool HasDetails { get { return !IsDetailView && GridControl != null && GridControl.LevelTree.Nodes.Count > 0 && GetRelationNames().Count > 0; } }

        public string GetRelationName(int rowHandle, int relationIndex) { var n = GetRelationNames(); return relationIndex >= 0 && relationIndex < n.Count ? n[relationIndex] : null; }
        public bool GetMasterRowExpanded(int rowHandle) { return expandedDetails.ContainsKey(rowHandle); }

        /// <summary>Shows the detail rows of a master row (raises MasterRowExpanded).</summary>
        public void ExpandMasterRow(int rowHandle) { ExpandMasterRow(rowHandle, 0); }

        public void ExpandMasterRow(int rowHandle, int relationIndex)
        {
            if (!IsDataRow(rowHandle) || expandedDetails.ContainsKey(rowHandle)) return;
            string relation = GetRelationName(rowHandle, relationIndex);
            if (relation == null) return;
            var drv = GetRow(rowHandle) as DataRowView;
            if (drv == null) return;
            // MasterRowExpanding is raised here with plain row and relation arguments and cannot
            // stop the expansion. In DevExpress this event's arguments carry an Allow flag that a
            // handler can clear to cancel it.
            MasterRowExpanding?.Invoke(this, new CustomMasterRowEventArgs(rowHandle, relationIndex));
            // This stub closes every other expanded master row before it opens a new one.
            // DevExpress by default lets several master rows stay expanded at once.
            foreach (var h in expandedDetails.Keys.ToList()) CollapseMasterRow(h);
            GridView template = FindTemplate(relation);
            var detail = new GridView();
            detail.CopyFrom(template);
            detail.ParentView = this;
            detail.SourceRowHandle = rowHandle;
            detail.SetGridControl(GridControl);
            detail.DetailDataSource = drv.CreateChildView(relation);
            detail.OnDataSourceChanged();
            expandedDetails[rowHandle] = detail;
            if (FocusedRowHandle != rowHandle) FocusedRowHandle = rowHandle;
            (surface as GridSurface)?.ShowDetail(detail);
            MasterRowExpanded?.Invoke(this, new CustomMasterRowEventArgs(rowHandle, relationIndex));
            detail.surface?.RebuildColumns();
        }

        public void CollapseMasterRow(int rowHandle)
        {
            if (!expandedDetails.TryGetValue(rowHandle, out var detail)) return;
            expandedDetails.Remove(rowHandle);
            surface?.ShowDetail(null);
            detail.Dispose();
            // The relation index is always 0 here, whichever relation was expanded. DevExpress
            // reports the relation of the detail that was collapsed.
            MasterRowCollapsed?.Invoke(this, new CustomMasterRowEventArgs(rowHandle, 0));
        }

        public void CollapseAllDetails() { foreach (var h in expandedDetails.Keys.ToList()) CollapseMasterRow(h); }

        /// <summary>The detail view shown for an expanded master row; null when the row is collapsed.</summary>
        public BaseView GetDetailView(int rowHandle, int relationIndex)
        {
            // relationIndex is ignored in this stub: any expanded detail of the row is returned.
            // DevExpress returns only the detail opened for the given relation.
            return expandedDetails.TryGetValue(rowHandle, out var detail) ? detail : null;
        }

        private GridView FindTemplate(string relation)
        {
            if (GridControl == null) return null;
            var node = GridControl.LevelTree.Nodes[relation];
            if (node == null && GridControl.LevelTree.Nodes.Count > 0) node = GridControl.LevelTree.Nodes[0];
            return node?.LevelTemplate as GridView;
        }

        /// <summary>Copies the columns, options and handlers of a pattern view (DevExpress clones the level template for each detail).</summary>
        internal void CopyFrom(GridView template)
        {
            if (template == null) return;
            Name = template.Name;
            OptionsBehavior.Editable = template.OptionsBehavior.Editable;
            OptionsBehavior.ReadOnly = template.OptionsBehavior.ReadOnly;
            OptionsBehavior.AutoPopulateColumns = template.OptionsBehavior.AutoPopulateColumns;
            OptionsBehavior.EditorShowMode = template.OptionsBehavior.EditorShowMode;
            OptionsSelection.MultiSelect = template.OptionsSelection.MultiSelect;
            OptionsSelection.MultiSelectMode = template.OptionsSelection.MultiSelectMode;
            OptionsSelection.CheckBoxSelectorField = template.OptionsSelection.CheckBoxSelectorField;
            OptionsView.ShowFooter = template.OptionsView.ShowFooter;
            OptionsView.ColumnAutoWidth = template.OptionsView.ColumnAutoWidth;
            OptionsView.ShowGroupPanel = template.OptionsView.ShowGroupPanel;
            foreach (GridColumn c in template.Columns)
            {
                var copy = new GridColumn
                {
                    FieldName = c.FieldName, Caption = c.Caption, Name = c.Name, Width = c.Width, ColumnEdit = c.ColumnEdit,
                    UnboundType = c.UnboundType, VisibleIndex = c.VisibleIndex,
                };
                copy.DisplayFormat.FormatType = c.DisplayFormat.FormatType;
                copy.DisplayFormat.FormatString = c.DisplayFormat.FormatString;
                copy.OptionsColumn.AllowEdit = c.OptionsColumn.AllowEdit;
                copy.OptionsColumn.ReadOnly = c.OptionsColumn.ReadOnly;
                copy.OptionsColumn.AllowFocus = c.OptionsColumn.AllowFocus;
                foreach (GridSummaryItem s in c.Summary) copy.Summary.Add(new GridColumnSummaryItem(s.SummaryType, s.FieldName, s.DisplayFormat));
                Columns.Add(copy);
            }
            foreach (var rule in template.FormatRules) FormatRules.Add(rule);
            CopyEventsFrom(template);
        }

        internal override void OnDataSourceChanged()
        {
            CollapseAllDetails();
            base.OnDataSourceChanged();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) foreach (var d in expandedDetails.Values.ToList()) d.Dispose();
            base.Dispose(disposing);
        }
    }
}

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    public enum GridHitTest
    {
        None, Column, ColumnEdge, ColumnButton, ColumnFilterButton, ColumnPanel, RowCell, RowIndicator, RowGroupButton,
        Row, RowPreview, RowDetail, RowDetailEdge, RowDetailIndicator, EmptyRow, GroupPanel, GroupPanelColumn, Footer,
        CellButton, RowGroupCheckSelector, RowEdge, FilterPanel, VScrollBar, HScrollBar,
    }

    /// <summary>What lies under a point of the grid: row, column and part.</summary>
    public class GridHitInfo
    {
        public GridHitInfo() { }
        internal GridHitInfo(Point hitPoint, GridHitTest hitTest, int rowHandle, GridColumn column, BaseView view)
        {
            HitPoint = hitPoint; HitTest = hitTest; RowHandle = rowHandle; Column = column; View = view;
        }
        public Point HitPoint { get; }
        public GridHitTest HitTest { get; } = GridHitTest.None;
        public int RowHandle { get; } = GridControl.InvalidRowHandle;
        public GridColumn Column { get; }
        public BaseView View { get; }
        public bool InRowCell { get { return HitTest == GridHitTest.RowCell || HitTest == GridHitTest.CellButton; } }
        public bool InRow { get { return RowHandle != GridControl.InvalidRowHandle && (InRowCell || HitTest == GridHitTest.Row || HitTest == GridHitTest.RowIndicator || HitTest == GridHitTest.RowGroupButton || HitTest == GridHitTest.RowPreview); } }
        public bool InColumn { get { return HitTest == GridHitTest.Column || HitTest == GridHitTest.ColumnEdge; } }
        public bool IsValid { get { return HitTest != GridHitTest.None; } }
    }
}
