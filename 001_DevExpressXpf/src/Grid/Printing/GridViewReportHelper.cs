/*
 * Adapts a TableView to the export library's grid-view interfaces for report output.
 * GridViewReportHelper and BandedGridViewReportHelper subclass library helpers and supply columns,
 * bands and summaries taken from the view. The small wrapper classes answer behavior, option,
 * appearance and extra-sheet queries with values read from the view or fixed defaults.
 * GridReportHelper.GetSource chooses which object serves as the report's data source, depending on
 * how the view's data provider is set up.
 */
using DevExpress.Export.Xl;
using DevExpress.Printing.DataAwareExport.Export.Utils;
using DevExpress.XtraExport.Controls.Helpers;
using DevExpress.XtraExport.Helpers;
using DevExpress.XtraPrinting;
using System.Collections.Generic;
using System.Linq;

namespace DevExpress.Xpf.Grid.Printing {
	public class GridViewReportHelper<TCol, TRow> : GridViewExportHelperBase<TCol, TRow> where TCol : ColumnWrapper where TRow : RowBaseWrapper {
		public GridViewReportHelper(TableView view, ExportTarget target)
			: base(view, target) { }
		protected override IEnumerable<ISummaryItemEx> GetGroupFooterSummary() {
			// Group footer summaries are reported only while PrintGroupFooters is set; otherwise
			// an empty sequence is returned, so no footer summaries appear.
			return PrintGroupFooters ? GetGroupFooterSummaryCore() : Enumerable.Empty<ISummaryItemEx>();
		}
		protected override IEnumerable<ISummaryItemEx> GetGroupHeaderSummary() {
			return GetGroupHeaderSummaryCore();
		}
		protected override List<TCol> GetPrintableColumns(IEnumerable<ColumnBase> processedColumns) {
			IEnumerable<ColumnBase> actualColumns = processedColumns.Cast<ColumnBase>();
			// Each column's position in processedColumns is passed to CreateColumnCore as its
			// index, so the resulting list keeps the incoming order.
			return actualColumns.Select((column, index) => CreateColumnCore(column, index)).ToList();
		}
	}
	public class BandedGridViewReportHelper<TCol, TRow> : AdvBandedGridViewExportHelper<TCol, TRow>, IAdvancedBandedGridView<TCol, TRow> where TCol : ColumnWrapper where TRow : RowBaseWrapper {
		List<TCol> groupedColumns;
		List<TCol> bands;
		public BandedGridViewReportHelper(TableView view, ExportTarget target)
			: base(view, target) {
			// Grouped columns and bands are computed once here and cached; GetGroupedColumns and
			// GetAllColumns return these lists, so view changes made after construction are not
			// seen.
			this.groupedColumns = GetPrintableGroupedColumns();
			this.bands = GetPrintableBands();
		}
		IAdvBandedOptionsView IAdvancedBandedGridView<TCol, TRow>.AdvBandedOptionsView {
			get { return new BandedGridOptionsViewWrapper<TCol, TRow>(this); }
		}
		/// <summary>
		/// The band list, not a flat column list, answers the request for all columns.
		/// </summary>
		public override IEnumerable<TCol> GetAllColumns() {
			return bands;
		}
		public override IEnumerable<TCol> GetGroupedColumns() {
			return groupedColumns;
		}
		/// <summary>
		/// None of the three custom banded row patterns is supplied; each getter returns null.
		/// </summary>
		BandedAreaRowPattern IAdvancedBandedGridView<TCol, TRow>.CustomBandedRowPattern {
			get { return null; }
		}
		BandedAreaRowPattern IAdvancedBandedGridView<TCol, TRow>.CustomBandedFooterRowPattern {
			get { return null; }
		}
		BandedAreaRowPattern IAdvancedBandedGridView<TCol, TRow>.CustomBandedGroupFooterRowPattern {
			get { return null; }
		}
	}
	class BandedGridOptionsViewWrapper<TCol, TRow> : GridOptionsViewWrapper<TCol, TRow>, IAdvBandedOptionsView where TCol : ColumnWrapper where TRow : IRowBase {
		public BandedGridOptionsViewWrapper(DataViewExportHelperBase<TCol, TRow> helper)
			: base(helper) { }
		/// <summary>
		/// Mirrors the helper's ShowBandsPanel setting.
		/// </summary>
		public bool ShowBands { get { return helper.ShowBandsPanel; } }
	}
	class GridOptionsBehaviorWrapper : IGridOptionsBehavior {
		DataViewBase view;
		/// <summary>
		/// Cached after the first lookup on a TableView; it stays null for any other view, so that
		/// lookup repeats on every read.
		/// </summary>
		bool? alignGroupSummaryInGroupRow;
		public GridOptionsBehaviorWrapper(DataViewBase view) {
			this.view = view;
		}
		bool IGridOptionsBehavior.ReadOnly {
			get { return !view.AllowEditing; }
		}
		bool IGridOptionsBehavior.AlignGroupSummaryInGroupRow {
			get {
				if(alignGroupSummaryInGroupRow == null) {
					TableView tableView = view as TableView;
					if(tableView != null)
						alignGroupSummaryInGroupRow = tableView.PrintGroupSummaryDisplayMode == GroupSummaryDisplayMode.AlignByColumns;
				}
				// A view that is not a TableView reads as false.
				return alignGroupSummaryInGroupRow ?? false;
			}
		}
	}
	class GridAppearancePrintWrapper : IGridViewAppearancePrint {
		/// <summary>
		/// Each getter builds a fresh default XlCellFormatting, so every row kind gets default
		/// formatting.
		/// </summary>
		XlCellFormatting IGridViewAppearance.AppearanceEvenRow { get { return new XlCellFormatting(); } }
		XlCellFormatting IGridViewAppearance.AppearanceOddRow { get { return new XlCellFormatting(); } }
		XlCellFormatting IGridViewAppearance.AppearanceGroupRow { get { return new XlCellFormatting(); } }
		XlCellFormatting IGridViewAppearance.AppearanceFooter { get { return new XlCellFormatting(); } }
		XlCellFormatting IGridViewAppearance.AppearanceGroupFooter { get { return new XlCellFormatting(); } }
		XlCellFormatting IGridViewAppearance.AppearanceRow { get { return new XlCellFormatting(); } }
		XlCellFormatting IGridViewAppearance.AppearanceHeader { get { return new XlCellFormatting(); } }
	}
	class AdditionalSheetInfoWrapper : IAdditionalSheetInfo {
		/// <summary>
		/// The extra sheet always has this fixed name and is created hidden.
		/// </summary>
		public string Name { get { return "Additional Data"; } }
		public XlSheetVisibleState VisibleState { get { return XlSheetVisibleState.Hidden; } }
	}
	public static class GridReportHelper {
		/// <summary>
		/// Checks run in order: no provider gives null, then async server mode, then server mode
		/// (collection-view wrapper or IListServer wrapper), then a DataTable, then an ITypedList,
		/// and finally the raw DataSource.
		/// </summary>
		public static object GetSource(TableView view) {
			if(view.DataProviderBase == null)
				return null;
			if(view.DataProviderBase.IsAsyncServerMode)
				return new AsyncServerModeItemsSourceWrapper(view);
			if(view.DataProviderBase.IsServerMode) {
				if(view.DataProviderBase.IsICollectionView)
					return new CollectionViewItemsSourceWrapper(view);
				return new ServerModeItemsSourceWrapper(view);
			}
			// A DataTable is handed over directly with no wrapping.
			if(view.DataProviderBase.DataSource is System.Data.DataTable)
				return view.DataProviderBase.DataSource;
			// This test looks at the data controller's DataSource, not the provider's DataSource
			// used by the other branches.
			if(view.DataProviderBase.DataController.DataSource is System.ComponentModel.ITypedList)
				return view.DataProviderBase.DataController.DataSource;
			return view.DataProviderBase.DataSource;
		}
	}
}
