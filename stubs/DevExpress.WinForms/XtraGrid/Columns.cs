// Stand-in for DevExpress WinForms (see README): grid columns, their collection and sort info.
using System;
using System.Collections;
using System.Collections.Generic;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Layout;

namespace DevExpress.XtraGrid.Columns
{
    /// <summary>A column of a ColumnView: which field it shows, how, and whether it is visible.</summary>
    public class GridColumn
    {
        private string fieldName = string.Empty;
        private int visibleIndex = -1;
        private RepositoryItem columnEdit;
        private ColumnFilterInfo filterInfo = ColumnFilterInfo.Empty;
        private int groupIndex = -1;
        private ColumnSortOrder sortOrder = ColumnSortOrder.None;

        public GridColumn()
        {
            Summary = new GridColumnSummaryItemCollection();
            DisplayFormat = new FormatInfo();
            OptionsColumn = new OptionsColumn();
            OptionsEditForm = new OptionsColumnEditForm();
            OptionsFilter = new OptionsColumnFilter();
            AppearanceCell = new AppearanceObject();
            AppearanceHeader = new AppearanceObject();
        }

        public ColumnView View { get; internal set; }
        public string Name { get; set; } = string.Empty;
        public string Caption { get; set; } = string.Empty;
        public object Tag { get; set; }
        public string ToolTip { get; set; }
        public int Width { get; set; } = 75;
        public int MinWidth { get; set; } = 20;
        public int MaxWidth { get; set; }
        public UnboundColumnType UnboundType { get; set; }
        public FormatInfo DisplayFormat { get; }
        public OptionsColumn OptionsColumn { get; }
        public OptionsColumnEditForm OptionsEditForm { get; }
        public OptionsColumnFilter OptionsFilter { get; }
        public AppearanceObject AppearanceCell { get; }
        public AppearanceObject AppearanceHeader { get; }
        public GridColumnSummaryItemCollection Summary { get; }

        public string FieldName
        {
            get { return fieldName; }
            set { fieldName = value ?? string.Empty; View?.OnColumnsChanged(true); }
        }

        public RepositoryItem ColumnEdit
        {
            get { return columnEdit; }
            set { columnEdit = value; View?.OnColumnsChanged(false); }
        }

        /// <summary>Position among the visible columns; -1 when hidden.</summary>
        public int VisibleIndex
        {
            get { return visibleIndex; }
            set
            {
                // The setter turns every negative value into -1 and stores any other value as
                // given, whereas DevExpress moves the column to that position, so a value past the
                // last visible column puts it last and the visible columns stay numbered one after
                // another.
                visibleIndex = value < 0 ? -1 : value;
                View?.OnColumnsChanged(false);
            }
        }

        public bool Visible
        {
            get { return visibleIndex >= 0; }
            set
            {
                if (value == Visible) return;
                if (value) VisibleIndex = View == null ? 0 : View.NextVisibleIndex();
                else VisibleIndex = -1;
            }
        }

        /// <summary>A criteria on this column, combined with the view's filter.</summary>
        public ColumnFilterInfo FilterInfo
        {
            get { return filterInfo; }
            set { filterInfo = value ?? ColumnFilterInfo.Empty; View?.OnFilterChanged(); }
        }

        public int GroupIndex
        {
            get { return groupIndex; }
            set { groupIndex = value; View?.OnSortChanged(); }
        }

        public ColumnSortOrder SortOrder
        {
            get { return sortOrder; }
            set { sortOrder = value; View?.OnSortChanged(); }
        }


        public void Group() { if (groupIndex < 0) GroupIndex = View == null ? 0 : View.NextGroupIndex(); }
        public void UnGroup() { GroupIndex = -1; }
        public string GetCaption() { return string.IsNullOrEmpty(Caption) ? Views.Base.ColumnView.SplitCaption(FieldName) : Caption; }
        public void BestFit() { View?.BestFitColumn(this); }
        public override string ToString() { return GetCaption(); }
    }

    public class OptionsColumn
    {
        public bool AllowEdit { get; set; } = true;
        public bool ReadOnly { get; set; }
        public bool AllowFocus { get; set; } = true;
        public bool FixedWidth { get; set; }
        public bool AllowSort { get; set; } = true;
        public bool ShowCaption { get; set; } = true;
    }

    public class OptionsColumnEditForm
    {
        public string Caption { get; set; }
        public bool Visible { get; set; } = true;
    }

    public class OptionsColumnFilter
    {
        public bool AllowFilter { get; set; } = true;
    }

    /// <summary>The columns of a view, indexed by position or by field name.</summary>
    public class GridColumnCollection : CollectionBase, IEnumerable<GridColumn>
    {
        private readonly ColumnView view;
        public GridColumnCollection(ColumnView view) { this.view = view; }

        public GridColumn this[int index] { get { return (GridColumn)List[index]; } }

        /// <summary>The column bound to the field (or named so); null when absent.</summary>
        public GridColumn this[string fieldName] { get { return ColumnByFieldName(fieldName) ?? ColumnByName(fieldName); } }

        public GridColumn ColumnByFieldName(string fieldName)
        {
            foreach (GridColumn c in List) if (string.Equals(c.FieldName, fieldName, StringComparison.Ordinal)) return c;
            foreach (GridColumn c in List) if (string.Equals(c.FieldName, fieldName, StringComparison.OrdinalIgnoreCase)) return c;
            return null;
        }

        public GridColumn ColumnByName(string columnName)
        {
            foreach (GridColumn c in List) if (c.Name == columnName) return c;
            return null;
        }

        public virtual GridColumn Add() { var c = new GridColumn(); Add(c); return c; }
        public GridColumn AddField(string fieldName) { var c = view.CreateColumn(); c.FieldName = fieldName; Add(c); return c; }
        public GridColumn AddVisible(string fieldName) { var c = AddField(fieldName); c.Visible = true; return c; }
        public GridColumn AddVisible(string fieldName, string caption) { var c = AddVisible(fieldName); c.Caption = caption; return c; }
        public int Add(GridColumn column) { return List.Add(column); }
        public void AddRange(GridColumn[] columns) { foreach (var c in columns) Add(c); }
        public void Remove(GridColumn column) { List.Remove(column); }
        public int IndexOf(GridColumn column) { return List.IndexOf(column); }
        public bool Contains(GridColumn column) { return List.Contains(column); }

        protected override void OnInsertComplete(int index, object value)
        {
            var c = (GridColumn)value;
            c.View = view;
            view?.OnColumnsChanged(true);
        }

        protected override void OnRemoveComplete(int index, object value) { ((GridColumn)value).View = null; view?.OnColumnsChanged(true); }

        protected override void OnClear() { foreach (GridColumn c in List) c.View = null; }
        protected override void OnClearComplete() { view?.OnColumnsChanged(true); }

        IEnumerator<GridColumn> IEnumerable<GridColumn>.GetEnumerator() { foreach (GridColumn c in List) yield return c; }
    }

    public class GridColumnSortInfo
    {
        public GridColumnSortInfo() { }
        public GridColumnSortInfo(GridColumn column, ColumnSortOrder sortOrder) { Column = column; SortOrder = sortOrder; }
        public GridColumn Column { get; set; }
        public ColumnSortOrder SortOrder { get; set; }
    }

    public class GridColumnSortInfoCollection : CollectionBase
    {
        private readonly ColumnView view;
        public GridColumnSortInfoCollection(ColumnView view) { this.view = view; }
        public GridColumnSortInfo this[int index] { get { return (GridColumnSortInfo)List[index]; } }
        public int Add(GridColumnSortInfo info) { return List.Add(info); }
        public GridColumnSortInfo Add(GridColumn column, ColumnSortOrder sortOrder) { var i = new GridColumnSortInfo(column, sortOrder); Add(i); return i; }
        public void AddRange(GridColumnSortInfo[] infos) { foreach (var i in infos) List.Add(i); }
        public void Insert(int index, GridColumnSortInfo info) { List.Insert(index, info); }
        protected override void OnInsertComplete(int index, object value) { view?.OnSortChanged(); }
        protected override void OnRemoveComplete(int index, object value) { view?.OnSortChanged(); }
        protected override void OnClearComplete() { view?.OnSortChanged(); }
    }

    /// <summary>A column of a LayoutView, placed on the card through its LayoutViewField.</summary>
    public class LayoutViewColumn : GridColumn
    {
        private LayoutViewField layoutViewField;

        /// <summary>The card field of the column; a column placed on the card is shown (the designer sets no VisibleIndex for it).</summary>
        public LayoutViewField LayoutViewField
        {
            get { return layoutViewField; }
            set { layoutViewField = value; if (value != null) Visible = true; }
        }
    }

    /// <summary>A column of a TileView.</summary>
    public class TileViewColumn : GridColumn
    {
    }
}
