/*
 * Builds a per-row table from grid columns to ClipboardValueInfo, pairing the column at each index
 * with the row cell at the same index and passing along the view so values can become display
 * text. The table is filled once in the public constructor and read through the column indexer or
 * by FieldName through GetValueByName. Each ClipboardValueInfo turns a value into text: null gives
 * an empty string, no view gives ToString, and otherwise either a group summary text or the view's
 * column display text.
 */
using System.Collections.Generic;
using System.Linq;
using DevExpress.Xpf.Grid.Native;
using DevExpress.XtraExport.Helpers;

namespace DevExpress.Xpf.Grid.Printing {
    public class ClipboardValueInfoCollection : ClipboardItemInfoCollectionBase<ColumnBase, ClipboardValueInfo> {
        int rowHandleCore;
        IEnumerable<ClipboardCellInfo> rowInfoCore;
        IEnumerable<ColumnBase> selectedColumnsCore;
        /// <summary>
        /// Handed to every ClipboardValueInfo created here; it stays null in Empty.
        /// </summary>
        DataViewBase viewCore;
        protected ClipboardValueInfoCollection() {
            itemsInfo = new Dictionary<ColumnBase, ClipboardValueInfo>();
        }
        public ClipboardValueInfoCollection(DataViewBase view, int rowHandle, IEnumerable<ColumnBase> selectedColumns, IEnumerable<ClipboardCellInfo> rowInfo) {
            this.rowInfoCore = rowInfo;
            this.rowHandleCore = rowHandle;
            this.selectedColumnsCore = selectedColumns;
            this.viewCore = view;
            this.itemsInfo = CreateValuesInfo();
        }
        public ClipboardValueInfo this[ColumnBase column]
        {
            get
            {
                if (column == null || this.itemsInfo == null) {
                    return null;
                }
                ClipboardValueInfo cellInfo;
                this.itemsInfo.TryGetValue(column, out cellInfo);
                return cellInfo;
            }
        }
        ClipboardValueInfo CreateValueInfo(int rowHandle, ColumnBase col, ClipboardCellInfo cellInfo) {
            ClipboardValueInfo valueInfo = null;
            if (col != null) {
                valueInfo = new ClipboardValueInfo(viewCore, col, rowHandle, cellInfo);
            }
            return valueInfo;
        }
        Dictionary<ColumnBase, ClipboardValueInfo> CreateValuesInfo() {
            Dictionary<ColumnBase, ClipboardValueInfo> result = new Dictionary<ColumnBase, ClipboardValueInfo>();
            // Every row cell needs a column at the same index, or ElementAt throws; extra columns
            // beyond the cell count are ignored.
            for (int i = 0; i < rowInfoCore.Count(); i++) {
                var col = selectedColumnsCore.ElementAt(i);
                // Add throws on a repeated column, so each column may be selected at most once.
                result.Add(
                    col,
                    CreateValueInfo(rowHandleCore, selectedColumnsCore.ElementAt(i), rowInfoCore.ElementAt(i))
                );
            }
            return result;
        }
        protected override ClipboardValueInfo GetValueByName(string name) {
            // Matching is exact, case-sensitive string equality on FieldName; no match gives null.
            var key = itemsInfo.Keys.FirstOrDefault(x => x.FieldName == name);
            if (key != null)
                return itemsInfo[key];
            return null;
        }
        public static readonly ClipboardValueInfoCollection Empty = new ClipboardValueInfoCollection();
    }
    public class ClipboardValueInfo : ClipboardInfoBase {
        /// <summary>
        /// Null in the parameterless Empty instance, where GetDisplayValueText falls back to
        /// ToString.
        /// </summary>
        DataViewBase viewCore;
        protected ClipboardValueInfo() { }
        protected ClipboardValueInfo(ClipboardValueInfo other) : base(other) {
            this.Column = other.Column;
        }
        public ClipboardValueInfo(DataViewBase view, ColumnBase gridColumn, int rowHandle, ClipboardCellInfo rowInfo) : base(rowHandle, rowInfo) {
            this.viewCore = view;
            this.Column = gridColumn;
        }
        protected override string GetDisplayValueText(object value) {
            if (value == null)
                return string.Empty;
            if (viewCore == null)
                return value.ToString();
            return GetDisplayValueTextCore(value);
        }
        string GetDisplayValueTextCore(object value) {
            // A negative handle is handled as a group row. The Select is lazy and never
            // enumerated; result only marks that at least one group summary exists. Summary text
            // is returned only when a summary has this column's FieldName: with summaries on
            // "Price", a "Price" column at handle -1 gets summary text, while a "Name" column
            // falls through.
            if (rowHandleCore < 0) {
                var result = viewCore.DataProviderBase.GroupSummaryCore.Count > 0 ? viewCore.DataProviderBase.GroupSummaryCore.Select((x, i) => viewCore.DataControl.GetGroupSummaryValue(rowHandleCore, i)) : null;
                if (result != null) {
                    var item = viewCore.DataProviderBase.GroupSummaryCore.FirstOrDefault(x => x.FieldName == this.Column.FieldName);
                    if (item != null) {
                        return viewCore.GetGroupSummaryTextValues(this.Column, rowHandleCore, false).TextSource;
                    }
                }
            }
            // Data rows and group rows without a matching summary get the view's formatted text
            // for this column.
            return viewCore.GetColumnDisplayText(value, Column, rowHandleCore);
        }
        public ColumnBase Column { get; private set; }
        public static readonly ClipboardValueInfo Empty = new ClipboardValueInfo();
    }
}
