/*
 * Backs a column chooser with a list of column models built from a data control's bands and
 * columns, plus the columns kept out of the chooser. The models are rebuilt from scratch when the
 * column collection changes or a column's ShowInColumnChooser changes. They are refreshed in place
 * when fixed state, grouping or view settings that affect header visibility change. Every handler
 * is recorded in one of three detach chains, for the data control, the bands and the columns, so a
 * rebuild can drop the previous handlers and Dispose can release them all. Refreshes are skipped
 * while the column collection is locked for update.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using DevExpress.Xpf.Core.FilteringUI;
using DevExpress.Xpf.Grid.Native;
using DevExpress.Xpf.Grid.TreeList;
using DevExpress.Mvvm;

namespace DevExpress.Xpf.Grid {
	public class ExtendedColumnChooserViewModel : BindableBase, IDisposable {
		/// <summary>
		/// Each chain is invoked and then reset to null, so detaching twice does nothing.
		/// </summary>
		UnsubscribeAction unsubscribeDataControl;
		UnsubscribeAction unsubscribeBands;
		UnsubscribeAction unsubscribeColumns;
		/// <summary>
		/// Band layout seen at the last SubscribeBands call; the bands detach action clears it.
		/// </summary>
		BandsLayoutBase CachedBandsLayout;
		public ExtendedColumnChooserViewModel(DataControlBase dataControl) {
			// With a null control the model stays empty, with no columns, no drag-drop manager and
			// no handlers, and Dispose then has nothing to detach.
			if (dataControl == null) return;
			DataControl = dataControl;
			Initialize();
			SubscribeDataControl();
			// UpdateColumnsAllowHide walks Columns, so it can only run after Initialize has filled
			// them.
			UpdateColumnsAllowHide();
		}
		/// <summary>
		/// Band handlers are detached and reattached for the current BandsLayoutCore, the column
		/// models are rebuilt, and a new drag-drop manager for banded or plain mode replaces the
		/// old one.
		/// </summary>
		void Initialize() {
			UnsubscribeBands();
			HasBands = DataControl.BandsLayoutCore != null;
			SubscribeBands();
			FillColumnsCollection(DataControl.BandsLayoutCore, DataControl.ColumnsCore);
			DragDropManager = CreateDragDropManager(DataControl);
		}
		void ColumnsCore_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e) {
			Initialize();
		}
		void SubscribeDataControl() {
			DataControl.ColumnsCore.CollectionChanged += ColumnsCore_CollectionChanged;
			// The detach action also clears DataControl, so it runs together with the removal of
			// the collection handler.
			unsubscribeDataControl += () => {
				DataControl.ColumnsCore.CollectionChanged -= ColumnsCore_CollectionChanged;
				DataControl = null;
			};
			// When DataView is not of the tested type, the ?. yields null, and adding null to a
			// delegate chain leaves the chain unchanged.
			unsubscribeDataControl += (DataControl.DataView as GridViewBase)?.AddPropertyChanged(UpdateColumnsAllowHide, GridViewBase.ShowGroupedColumnsProperty);
			unsubscribeDataControl += (DataControl.DataView as TableView)?.AddPropertyChanged(UpdateColumnsAllowHide,
				TableView.FixedNoneVisibleColumnsProperty, TableView.FixedLeftVisibleColumnsProperty, TableView.FixedRightVisibleColumnsProperty, TableView.ShowBandsPanelProperty);
			unsubscribeDataControl += (DataControl.DataView as TreeListView)?.AddPropertyChanged(UpdateColumnsAllowHide,
				TreeListView.FixedNoneVisibleColumnsProperty, TreeListView.FixedLeftVisibleColumnsProperty, TreeListView.FixedRightVisibleColumnsProperty, TreeListView.ShowBandsPanelProperty);
		}
		void UnsubscribeDataControl() {
			unsubscribeDataControl?.Invoke();
			unsubscribeDataControl = null;
		}
		void SubscribeBands() {
			// Without bands nothing is attached and unsubscribeBands stays null.
			if (!HasBands)
				return;
			CachedBandsLayout = DataControl.BandsLayoutCore;
			unsubscribeBands = () => {
				CachedBandsLayout = null;
			};
			unsubscribeBands += CachedBandsLayout.AddPropertyChanged(UpdateColumnsAllowHide, BandsLayoutBase.FixedNoneVisibleBandsProperty);
		}
		void UnsubscribeBands() {
			unsubscribeBands?.Invoke();
			unsubscribeBands = null;
		}
		void DoIfColumnsNotLocked(Action action) {
			// With no DataControl the lock test is false and the action still runs.
			if (DataControl?.ColumnsCore.IsLockUpdate == true) return;
			action();
		}
		void UpdateColumnsAllowHide(object sender, EventArgs e) {
			DoIfColumnsNotLocked(UpdateColumnsAllowHide);
		}
		ExtendedColumnChooserDragDropManagerBase CreateDragDropManager(DataControlBase dataControl) {
			if(HasBands)
				return new ExtendedColumnChooserDragDropManagerBands(dataControl);
			return new ExtendedColumnChooserDragDropManagerColumns(dataControl);
		}
		/// <summary>
		/// Walks the band tree depth first: each non-service band gets a model, then its own
		/// columns, then its child bands, so a band is listed before its contents. All models share
		/// the top-level owner as root.
		/// </summary>
		void FillBands(List<ExtendedColumnChooserColumn> columns, List<ColumnBase> excludedColumns, IBandsOwner owner, IBandsOwner rootBand) {
			foreach (BandBase band in owner.BandsCore) {
				if (band.IsServiceColumn()) continue;
				var column = new ExtendedColumnChooserColumn(rootBand, band, IsColumnVisibleInHeaders(band));
				SubscribeColumn(band);
				columns.Add(column);
				FillColumns(columns, excludedColumns, band, band.ColumnsCore);
				FillBands(columns, excludedColumns, band, rootBand);
			}
		}
		void FillColumnsCollection(IBandsOwner bandsOwner, IColumnCollection columns) {
			// Old column handlers are detached first because SubscribeColumn and the column model
			// factory add to this same chain. In banded mode only columns inside bands are added;
			// the plain columns collection is used only without bands.
			UnsubscribeColumns();
			var excludedColumns = new List<ColumnBase>();
			var newColumns = new List<ExtendedColumnChooserColumn>();
			IBandsOwner rootBand = null;
			if (bandsOwner != null) {
				rootBand = bandsOwner;
				FillBands(newColumns, excludedColumns, bandsOwner, rootBand);
			} else {
				FillColumns(newColumns, excludedColumns, rootBand, columns);
			}
			Columns = newColumns;
			ExcludedColumns = excludedColumns;
			// Added after the handlers attached during the fill, so detaching also clears both
			// lists.
			unsubscribeColumns += () => {
				Columns = null;
				ExcludedColumns = null;
			};
		}
		void FillColumns(List<ExtendedColumnChooserColumn> newColumns, List<ColumnBase> excludedColumns, IBandsOwner rootBand, System.Collections.IList columns) {
			foreach (var column in columns.OfType<ColumnBase>()) {
				if (column.IsServiceColumn())
					continue;
				// Columns hidden from the chooser still get handlers, so turning
				// ShowInColumnChooser back on triggers a rebuild.
				SubscribeColumn(column);
				if (!column.ShowInColumnChooser)
					excludedColumns.Add(column);
				else {
					// The factory may append its own detach actions to unsubscribeColumns through
					// the ref parameter.
					var columnModel = ExtendedColumnChooserColumn.Factory(rootBand, column, IsColumnVisibleInHeaders(column), ref unsubscribeColumns);
					UpdateColumnIsGrouped(columnModel);
					newColumns.Add(columnModel);
				}
			}
		}
		void UpdateColumnFixed(object sender, EventArgs e) {
			DoIfColumnsNotLocked(() => {
				// Refreshes fixed state on every model, not just the sender, then raises the event
				// once.
				Columns.ForEach(column => column.UpdateFixed());
				RaiseOnFixedChanged();
			});
		}
		void UpdateColumnIsGrouped(ExtendedColumnChooserColumn columnModel) {
			DoIfColumnsNotLocked(() => {
				// Only GridColumn sources carry a grouped state; other models keep their current
				// IsGrouped.
				if (columnModel.Source is GridColumn)
					columnModel.IsGrouped = ((GridColumn)columnModel.Source).IsGrouped;
			});
		}
		void UpdateColumnsAllowHide() {
			Columns.ForEach(column => {
				column.UpdateAllowHide(IsColumnVisibleInHeaders(column.Source));
				UpdateColumnIsGrouped(column);
			});
		}
		bool IsColumnVisibleInHeaders(BaseColumn baseColumn) {
			BandBase bColumn = baseColumn as BandBase;
			// A band counts as visible in headers when it is nested or, at top level, when Visible
			// is set; other columns ask the view.
			return bColumn != null ? bColumn.ParentBand != null || bColumn.Visible : DataControl.DataView.IsColumnVisibleInHeaders(baseColumn);
		}
		void SubscribeColumn(BaseColumn baseColumn) {
			if (baseColumn == null) return;
			// The three results are combined into one delegate; a null from a failed cast is
			// dropped by the addition.
			unsubscribeColumns += baseColumn.AddPropertyChanged(UpdateColumnFixed, BaseColumn.FixedProperty)
				+ (baseColumn as ColumnBase)?.AddPropertyChanged(ShowInColumnChooserChanged, ColumnBase.ShowInColumnChooserProperty)
				+ (baseColumn as GridColumn)?.AddPropertyChanged(UpdateColumnsAllowHide, GridColumn.IsGroupedProperty);
		}
		void UnsubscribeColumns() {
			unsubscribeColumns?.Invoke();
			unsubscribeColumns = null;
		}
		void ShowInColumnChooserChanged(object sender, EventArgs e) {
			// Changing ShowInColumnChooser moves a column between Columns and ExcludedColumns, so
			// the lists are rebuilt.
			Initialize();
		}
		public void Dispose() {
			UnsubscribeDataControl();
			UnsubscribeBands();
			HasBands = false;
			DragDropManager = null;
			// Detached last; this also clears Columns and ExcludedColumns.
			UnsubscribeColumns();
		}
		public List<ColumnBase> ExcludedColumns {
			get { return GetValue<List<ColumnBase>>(); }
			private set { SetValue(value); }
		}
		public List<ExtendedColumnChooserColumn> Columns {
			get { return GetValue<List<ExtendedColumnChooserColumn>>(); }
			private set { SetValue(value); }
		}
		public bool HasBands {
			get { return GetValue<bool>(); }
			private set { SetValue(value); }
		}
		public ExtendedColumnChooserDragDropManagerBase DragDropManager {
			get { return GetValue<ExtendedColumnChooserDragDropManagerBase>(); }
			private set { SetValue(value); }
		}
		public DataControlBase DataControl {
			get { return GetValue<DataControlBase>(); }
			private set { SetValue(value); }
		}
		public event EventHandler ColumnsFixedStateChanged;
		void RaiseOnFixedChanged() {
			ColumnsFixedStateChanged?.Invoke(this, EventArgs.Empty);
		}
		public virtual void HideColumn(BaseColumn column) {
			bool isGrouped = (column as GridColumn)?.IsGrouped == true;
			var gridColumn = (column as GridColumn);
			// A grouped GridColumn is left visible when its owner reports that it cannot group it.
			if(isGrouped && gridColumn.OwnerControl != null && gridColumn.OwnerControl.DataControlOwner != null && !gridColumn.OwnerControl.DataControlOwner.CanGroupColumn(gridColumn)) {
				return;
			}
			// A column that is not grouped is hidden only if it is not the last visible one and
			// can be dragged on its own.
			if(!isGrouped) {
				if(DataControl.DataView.IsLastVisibleColumn(column))
					return;
				if(!column.CanStartDragSingleColumn)
					return;
			}
			column.Visible = false;
			// A grouped column is also ungrouped, but only when the control is a GridControl.
			if(isGrouped)
				(DataControl as GridControl)?.UngroupBy(gridColumn);
		}
	}
}
