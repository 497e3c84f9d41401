/*
 * Supplies a tree list view's data to a formatted clipboard copy. For each node and column it
 * returns a value, display text and cell formatting only for selected cells, and empty text or
 * plain formatting otherwise. When ClipboardFormatted is null, selection comes from the view's row
 * selection and a provider built in the constructor over the shared nodesProvider. Otherwise it
 * comes from ClipboardFormatted's IsSelect and its selected rows, columns and counts. The three
 * Raise methods apply default appearance to each copied row, raise the view's node-copying event,
 * and write back edited values or headers unless the handler cancels.
 */
using DevExpress.XtraExport.Helpers;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using DevExpress.Export.Xl;
using DevExpress.Xpf.Grid.Native;
using DevExpress.Xpf.Grid.Printing;
using DevExpress.Xpf.Grid.Printing.NewApi;

namespace DevExpress.Xpf.Grid.TreeList {
    public class TreeListViewClipboardHelper : TreeListViewExportHelperBase, IClipboardGridView<ColumnWrapper, TreeListNodeWrapper> {
        /// <summary>
        /// Built once in the constructor over the base class's nodesProvider, so both read the same
        /// node list; ResetNodesProvider resets that shared state.
        /// </summary>
        TreeListViewClipboardSelectionProvider provider;
        /// <summary>
        /// When set, it replaces the view's own selection as the source of which rows, columns and
        /// cells are copied.
        /// </summary>
        public IClipboardFormatted ClipboardFormatted { get; set; }
        public TreeListViewClipboardHelper(TreeListView view, DevExpress.XtraPrinting.ExportTarget target = DevExpress.XtraPrinting.ExportTarget.Xlsx)
            : base(view, target) {
            provider = new TreeListViewClipboardSelectionProvider(view, nodesProvider);
        }
        public override object GetRowCellValue(int rowHandle, ColumnBase column) {
            if(ClipboardFormatted == null) {
                // A cell counts as selected when its whole row is selected in multi-row mode or
                // the provider reports that cell; && binds tighter than ||, so the single-cell
                // check applies in either mode.
                if(View.IsMultiRowSelection && View.IsRowSelected(rowHandle) || provider.IsCellSelected(rowHandle, column))
                    return View.GetExportValue(rowHandle, column) ?? string.Empty;
            } else {
                if(ClipboardFormatted.IsSelect(rowHandle, column, DataControl))
                    return View.GetExportValue(rowHandle, column) ?? string.Empty;
            }
            return string.Empty;
        }
        protected internal void ResetNodesProvider() {
            nodesProvider.Reset();
        }
        public bool CanCopyToClipboard() {
            // Only Formatted clipboard mode reports that this helper can copy.
            return View.ClipboardMode == ClipboardMode.Formatted;
        }
        public XlCellFormatting GetCellAppearance(TreeListNodeWrapper row, ColumnWrapper col) {
            if(ClipboardFormatted == null) {
                if(col != null && row != null && (View.IsMultiRowSelection && View.IsRowSelected(row.LogicalPosition) || provider.IsCellSelected(row.LogicalPosition, col.Column)))
                    return AppearanceHelper.GetCellAppearance(row.LogicalPosition, col.Column, View, FormatConditionsCore);
            } else {
                if(col != null && row != null && ClipboardFormatted.IsSelect(row.LogicalPosition, col.Column, DataControl))
                    return AppearanceHelper.GetCellAppearance(row.LogicalPosition, col.Column, View, FormatConditionsCore);
            }
            // Unselected cells, and calls with a null row or column, get a plain format with an
            // empty font, default alignment and no fill.
            return new XlCellFormatting() { Font = new XlFont(), Fill = null, Alignment = new XlCellAlignment() };
        }
        public string GetRowCellDisplayText(TreeListNodeWrapper row, string columnName) {
            int rowHandle = row.LogicalPosition;
            if(ClipboardFormatted == null) {
                // The column is looked up by name in the control's columns, so columnName must
                // match a column there.
                if(View.IsMultiRowSelection && View.IsRowSelected(rowHandle) || provider.IsCellSelected(rowHandle, DataControl.ColumnsCore[columnName]))
                    return DataControl.GetCellDisplayText(rowHandle, columnName);
            } else {
                if(ClipboardFormatted.IsSelect(row.LogicalPosition, DataControl.ColumnsCore[columnName], DataControl))
                    return DataControl.GetCellDisplayText(rowHandle, columnName);
            }
            return string.Empty;
        }
        public IEnumerable<TreeListNodeWrapper> GetSelectedRows() {
            if(ClipboardFormatted == null)
                return provider.GetSelectedRows();
            // Row handles from ClipboardFormatted are turned into nodes through the view and
            // wrapped for the export code.
            return ClipboardFormatted.GetSelectedRows(DataControl).Select(x => new TreeListNodeWrapper(new TreeListNodeObject(View.GetNodeByRowHandle(x))));
        }
        public override IEnumerable<ColumnWrapper> GetSelectedColumns() {
            if(ClipboardFormatted == null)
                return provider.GetSelectedColumnsList();
            // Each column is wrapped with its current visible index.
            return ClipboardFormatted.GetSelectedColumns(DataControl).Select(x => new ColumnWrapper(x, x.VisibleIndex));
        }
        public int GetSelectedCellsCount() {
            if(ClipboardFormatted == null)
                return provider.GetSelectedCellsCountCore(null);
            return ClipboardFormatted.GetSelectedCellsCount(DataControl);
        }
        /// <summary>
        /// Progress is not reported during clipboard copies.
        /// </summary>
        public void ProgressBarCallBack(int progress) {
        }
        public bool GetAlignGroupSummaryInGroupRow() {
            return false;
        }
        public bool GetShowGroupedColumns() {
            return false;
        }
        public bool AllowHtmlDrawHeaders { get { return false; } }
        public bool AllowHtmlDrawGroups { get { return false; } }
        public virtual bool UseHierarchyIndent(TreeListNodeWrapper row, ColumnWrapper col) {
            // Only the first visible column (VisibleIndex 0) gets the hierarchy indent; col is
            // read without a check, so callers must pass a column.
            return row != null && col.VisibleIndex == 0;
        }
        public bool RaiseClipboardDataRowCopying(int rowHandle, IEnumerable<ColumnWrapper> selectedColumns, IEnumerable<ClipboardCellInfo> rowInfo) {
            // Defaults are applied before the event so handlers see, and may change, a fully
            // formatted row.
            foreach(var info in rowInfo)
                SetDefaultAppearance(info);
            var eventArgs = ClipboardRowCopyingEventArgs.CreateRowCopyingArgs(View, rowHandle, selectedColumns.Select(x => x.Column), rowInfo);
            View.RaiseClipboardNodeCopying(eventArgs);
            // Edited values are written back only when the handler did not cancel; a true return
            // tells the caller to skip this row.
            if(!eventArgs.Cancel)
                UpdateRowInfo(selectedColumns, rowInfo, eventArgs.Values);
            return eventArgs.Cancel;
        }
        public bool RaiseClipboardHeaderRowCopying(IEnumerable<ColumnWrapper> selectedColumns, IEnumerable<ClipboardCellInfo> rowInfo) {
            foreach(var info in rowInfo)
                SetDefaultAppearance(info);
            var eventArgs = ClipboardRowCopyingEventArgs.CreateHeaderCopyingArgs(View, selectedColumns.Select(x => x.Column), rowInfo);
            View.RaiseClipboardNodeCopying(eventArgs);
            // Header text changed by the handler replaces the copied header cells.
            if(!eventArgs.Cancel)
                UpdateHeaderInfo(selectedColumns, rowInfo, eventArgs.Headers);
            return eventArgs.Cancel;
        }
        public bool RaiseClipboardGroupRowCopying(int rowHandle, IEnumerable<ColumnWrapper> selectedColumns, IEnumerable<ClipboardCellInfo> rowInfo, ClipboardInfoType type = ClipboardInfoType.All) {
            foreach(var info in rowInfo)
                SetDefaultAppearance(info);
            // type limits which information the group row carries and defaults to All.
            var eventArgs = ClipboardRowCopyingEventArgs.CreateGroupCopyingArgs(View, rowHandle, selectedColumns.Select(x => x.Column), rowInfo, type);
            View.RaiseClipboardNodeCopying(eventArgs);
            if(!eventArgs.Cancel)
                UpdateRowInfo(selectedColumns, rowInfo, eventArgs.Values);
            return eventArgs.Cancel;
        }
    }
}
