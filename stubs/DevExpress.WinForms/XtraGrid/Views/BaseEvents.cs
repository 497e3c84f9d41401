// Stand-in for DevExpress WinForms (see README): event arguments, delegates and enums of DevExpress.XtraGrid.Views.Base.
using System;
using System.ComponentModel;
using System.Drawing;
using DevExpress.Data.Filtering;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Views.Base
{
    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);
    public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);
    public delegate void RowCellCustomDrawEventHandler(object sender, RowCellCustomDrawEventArgs e);
    public delegate void RowFilterEventHandler(object sender, RowFilterEventArgs e);
    public delegate void CustomColumnDisplayTextEventHandler(object sender, CustomColumnDisplayTextEventArgs e);
    public delegate void FocusedColumnChangedEventHandler(object sender, FocusedColumnChangedEventArgs e);

    public class CellValueChangedEventArgs : EventArgs
    {
        public CellValueChangedEventArgs(int rowHandle, GridColumn column, object value) { RowHandle = rowHandle; Column = column; Value = value; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public object Value { get; }
    }

    public class FocusedRowChangedEventArgs : EventArgs
    {
        public FocusedRowChangedEventArgs(int prevFocusedRowHandle, int focusedRowHandle) { PrevFocusedRowHandle = prevFocusedRowHandle; FocusedRowHandle = focusedRowHandle; }
        public int PrevFocusedRowHandle { get; }
        public int FocusedRowHandle { get; }
    }

    public class FocusedColumnChangedEventArgs : EventArgs
    {
        public FocusedColumnChangedEventArgs(GridColumn prevFocusedColumn, GridColumn focusedColumn) { PrevFocusedColumn = prevFocusedColumn; FocusedColumn = focusedColumn; }
        public GridColumn PrevFocusedColumn { get; }
        public GridColumn FocusedColumn { get; }
    }

    /// <summary>Raised for each cell as it is drawn; the Appearance set here colours the cell.</summary>
    public class RowCellCustomDrawEventArgs : EventArgs
    {
        public RowCellCustomDrawEventArgs(int rowHandle, GridColumn column, object cellValue, string displayText, AppearanceObject appearance, Rectangle bounds, Graphics graphics)
        {
            RowHandle = rowHandle; Column = column; CellValue = cellValue; DisplayText = displayText; Appearance = appearance; Bounds = bounds; Graphics = graphics;
        }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public object CellValue { get; }
        public string DisplayText { get; set; }
        public AppearanceObject Appearance { get; }
        public Rectangle Bounds { get; }
        public Graphics Graphics { get; }
        public bool Handled { get; set; }
    }

    /// <summary>Lets a handler decide whether a data source row is shown.</summary>
    public class RowFilterEventArgs : EventArgs
    {
        public RowFilterEventArgs(int listSourceRow, bool visible) { ListSourceRow = listSourceRow; Visible = visible; }
        public int ListSourceRow { get; }
        public bool Visible { get; set; }
        public bool Handled { get; set; }
    }

    public class CustomColumnDisplayTextEventArgs : EventArgs
    {
        public CustomColumnDisplayTextEventArgs(GridColumn column, object value, string displayText, int listSourceRowIndex, int groupRowHandle)
        {
            Column = column; Value = value; DisplayText = displayText; ListSourceRowIndex = listSourceRowIndex; GroupRowHandle = groupRowHandle;
        }
        public GridColumn Column { get; }
        public object Value { get; }
        public string DisplayText { get; set; }
        public int ListSourceRowIndex { get; }
        public int GroupRowHandle { get; }
    }

    /// <summary>A column filter given as a criteria string.</summary>
    public class ColumnFilterInfo
    {
        public static readonly ColumnFilterInfo Empty = new ColumnFilterInfo();

        public ColumnFilterInfo() { }
        public ColumnFilterInfo(string filterString) { FilterString = filterString ?? string.Empty; }
        public ColumnFilterInfo(CriteriaOperator filterCriteria) { FilterString = CriteriaOperator.ToString(filterCriteria); }
        public ColumnFilterInfo(string filterString, string displayText) : this(filterString) { DisplayText = displayText; }

        public string FilterString { get; } = string.Empty;
        public string DisplayText { get; set; }
        public CriteriaOperator FilterCriteria { get { return CriteriaOperator.Parse(FilterString); } }
        public bool IsEmpty { get { return string.IsNullOrWhiteSpace(FilterString); } }
    }

    public enum ScrollVisibility { Never, Auto, Horizontal, Vertical, Both }
    public enum ShowFilterPanelMode { Default, ShowAlways, Never }
}
