/*
 * Answers the clipboard exporter's questions about a grid: which rows, columns and cells are
 * selected, and what values, display text and formatting they have. Every selection test goes
 * through one of two sources. When ClipboardFormatted is null, it uses a selection provider built
 * in the constructor, plus the view's own row selection in multi-row mode. Otherwise
 * ClipboardFormatted decides alone. Cells that are not selected yield an empty string or a blank
 * formatting. The Raise methods apply default appearance and raise the view's row-copying event.
 * They copy the handler's headers or values back into the cell infos unless the handler cancels.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

using DevExpress.Data;
using DevExpress.Export;
using DevExpress.Utils;
using DevExpress.XtraExport.Helpers;
using DevExpress.XtraPrinting;
using DevExpress.Export.Xl;
using DevExpress.Xpf.Printing;
using DevExpress.Xpf.Grid.Printing;

namespace DevExpress.Xpf.Grid.Printing
{
    public class GridViewClipboardHelper : GridViewExportHelperBase<ColumnWrapper, RowBaseWrapper>, IClipboardGridView<ColumnWrapper, RowBaseWrapper>
    {
        /// <summary>
        /// The provider is given this helper, so it is created only after base construction has
        /// finished.
        /// </summary>
        private GridViewClipboardSelectionProvider provider;
        public GridViewClipboardHelper(TableView view, ExportTarget target = ExportTarget.Xlsx)
            : base(view, target) {
            provider = new GridViewClipboardSelectionProvider(this);
        }

        public DevExpress.Xpf.Grid.Native.IClipboardFormatted ClipboardFormatted { get; set; }

        /// <summary>
        /// Always empty. Group header summaries are emitted through GetGroupFooterSummary instead.
        /// </summary>
        protected override IEnumerable<ISummaryItemEx> GetGroupHeaderSummary() {
            return Enumerable.Empty<ISummaryItemEx>();
        }
        protected override IEnumerable<ISummaryItemEx> GetGroupFooterSummary() {
            var defaultSummary = GetGroupHeaderSummaryCore();
            // Footer summaries are added only when PrintGroupFooters is set. The header summaries
            // from the previous line are always included, and they come first.
            var groupSummary = PrintGroupFooters ? GetGroupFooterSummaryCore() : Enumerable.Empty<ISummaryItemEx>();
            return defaultSummary.Concat(groupSummary);
        }
        public override object GetRowCellValue(int rowHandle, ColumnBase column) {
            if(ClipboardFormatted == null) {
                // In multi-row selection, a selected row counts for every column. Otherwise the
                // provider decides per cell. The || also lets the provider select a cell in a row
                // that is not selected.
                if((View.IsMultiRowSelection && View.IsRowSelected(rowHandle)) || provider.IsCellSelected(rowHandle, column))
                    return View.GetExportValue(rowHandle, column) ?? String.Empty;
            }
            else if(ClipboardFormatted.IsSelect(rowHandle, column, DataControl))
                return View.GetExportValue(rowHandle, column) ?? String.Empty;
            // An unselected cell copies as an empty string. Null export values for selected cells
            // are also turned into an empty string above, so this method never returns null.
            return String.Empty;
        }

        public bool CanCopyToClipboard() {
            return View.ClipboardMode == ClipboardMode.Formatted;
        }
        public XlCellFormatting GetCellAppearance(RowBaseWrapper row, ColumnWrapper col) {
            if(ClipboardFormatted == null)
            {
                // A null row or column skips the selection test and falls through to the blank
                // formatting below.
                if (col != null && row != null && ((View.IsMultiRowSelection && View.IsRowSelected(row.LogicalPosition)) || provider.IsCellSelected(row.LogicalPosition, col.Column)))
                    return AppearanceHelper.GetCellAppearance(row.LogicalPosition, col.Column, View, FormatConditionsCore);
            }
            else
            {
                if (col != null && row != null && ClipboardFormatted.IsSelect(row.LogicalPosition, col.Column, DataControl))
                    return AppearanceHelper.GetCellAppearance(row.LogicalPosition, col.Column, View, FormatConditionsCore);
            }
            // Blank formatting has a fresh font and alignment and no fill. Unselected cells
            // therefore carry no background.
            XlCellFormatting result = new XlCellFormatting();
            result.Font = new XlFont();
            result.Fill = null;
            result.Alignment = new XlCellAlignment();
            return result;
        }

        public string GetRowCellDisplayText(RowBaseWrapper row, string columnName) {
            var rowHandle = row.LogicalPosition;
            if(ClipboardFormatted == null) {
                // The column is looked up by name in Grid.Columns. The display text also comes
                // from Grid, not View.
                if((View.IsMultiRowSelection && View.IsRowSelected(rowHandle)) || provider.IsCellSelected(rowHandle, Grid.Columns[columnName]))
                    return Grid.GetCellDisplayText(rowHandle, columnName);
            }
            else if(ClipboardFormatted.IsSelect(row.LogicalPosition, this.Grid.Columns[columnName], DataControl))
                return Grid.GetCellDisplayText(rowHandle, columnName);
            return String.Empty;
        }

        /// <summary>
        /// Progress reports are ignored.
        /// </summary>
        public void ProgressBarCallBack(int progress) {
        }

        public bool GetAlignGroupSummaryInGroupRow() {
            return View.GroupSummaryDisplayMode == GroupSummaryDisplayMode.AlignByColumns;
        }

        public bool GetShowGroupedColumns() {
            return View.ShowGroupedColumns;
        }

        /// <summary>
        /// HTML drawing is always off for headers and group rows.
        /// </summary>
        public bool AllowHtmlDrawHeaders {
            get { return false; }
        }

        public bool AllowHtmlDrawGroups {
            get { return false; }
        }

        public IEnumerable<RowBaseWrapper> GetSelectedRows() {
            if(ClipboardFormatted == null)
                return provider.GetSelectedRows();
            // ClipboardFormatted returns row handles, so each handle is mapped to its wrapper.
            return ClipboardFormatted.GetSelectedRows(DataControl).Select(x => GetRowByRowHandle(x));
        }
        public override IEnumerable<ColumnWrapper> GetSelectedColumns() {
            if(ClipboardFormatted == null)
                return provider.GetSelectedColumnsList();
            // Null columns are dropped. Each wrapper takes the column's current VisibleIndex.
            return ClipboardFormatted.GetSelectedColumns(DataControl).Where(x => x != null).Select(x => new ColumnWrapper(x, x.VisibleIndex));
        }
        public int GetSelectedCellsCount() {
            if(ClipboardFormatted == null)
                return provider.GetSelectedCellsCountCore(null);
            else
                return ClipboardFormatted.GetSelectedCellsCount(DataControl);
        }

        public bool UseHierarchyIndent(RowBaseWrapper row, ColumnWrapper col) {
            return false;
        }

        public bool RaiseClipboardDataRowCopying(int rowHandle, IEnumerable<ColumnWrapper> selectedColumns, IEnumerable<ClipboardCellInfo> rowInfo) {
            foreach(var item in rowInfo)
                SetDefaultAppearance(item);
            // Event columns come from selectedColumns, not from the cells. UpdateRowInfo then
            // pairs the two sequences again.
            var e = ClipboardRowCopyingEventArgs.CreateRowCopyingArgs(View, rowHandle, selectedColumns.Select(x => x.Column), rowInfo);
            View.RaiseClipboardRowCopying(e);
            if(!e.Cancel)
                UpdateRowInfo<ColumnWrapper>(selectedColumns, rowInfo, e.Values);
            return e.Cancel;
        }
        public bool RaiseClipboardHeaderRowCopying(IEnumerable<ColumnWrapper> selectedColumns, IEnumerable<ClipboardCellInfo> rowInfo) {
            foreach(var item in rowInfo)
                SetDefaultAppearance(item);
            var e = ClipboardRowCopyingEventArgs.CreateHeaderCopyingArgs(View, selectedColumns.Select(x => x.Column), rowInfo);
            View.RaiseClipboardRowCopying(e);
            if(!e.Cancel)
                UpdateHeaderInfo<ColumnWrapper>(selectedColumns, rowInfo, e.Headers);
            return e.Cancel;
        }

        /// <summary>
        /// By default the event is flagged as carrying both row data and summaries.
        /// </summary>
        public bool RaiseClipboardGroupRowCopying(int rowHandle, IEnumerable<ColumnWrapper> selectedColumns, IEnumerable<ClipboardCellInfo> rowInfo, ClipboardInfoType type = ClipboardInfoType.Rows | ClipboardInfoType.Summaries) {
            foreach(var item in rowInfo)
                SetDefaultAppearance(item);
            var e = ClipboardRowCopyingEventArgs.CreateGroupCopyingArgs(View, rowHandle, selectedColumns.Select(x => x.Column), rowInfo, type);
            View.RaiseClipboardRowCopying(e);
            if(!e.Cancel)
                UpdateRowInfo<ColumnWrapper>(selectedColumns, rowInfo, e.Values);
            return e.Cancel;
        }
    }
}
