/*
 * Connects a TreeListView that lists an Excel-style column filter's values to the filter info in
 * its DataContext. Display text and the SearchValue unbound column are produced through the info,
 * node visibility comes from each value's IsVisible flag, and filter changes are pushed back with
 * UpdateValuesFilter. Begin/end notifications from the values list, and for date filters from
 * expand-state updates, become BeginDataUpdate/EndDataUpdate pairs, so the tree refreshes once per
 * batch. OnDetaching undoes the subscriptions and also runs when a date-filter view unloads.
 */
using System;
using DevExpress.Mvvm.UI.Interactivity;
using DevExpress.Xpf.Editors;
using System.Windows;
using DevExpress.Xpf.Grid.TreeList;
using System.Windows.Threading;
using DevExpress.Xpf.Grid.ExcelColumnFilter;
using DevExpress.Data.Native;

namespace DevExpress.Xpf.Grid {
	public class ExcelColumnFilterListBehavior : Behavior<TreeListView> {
		/// <summary>
		/// Kept from attach time so that OnDetaching unsubscribes from the same control it
		/// subscribed to.
		/// </summary>
		DataControlBase DataControl;
		/// <summary>
		/// Copied from the current values list. When true, plain values recompute their visibility
		/// during node filtering instead of reusing the stored IsVisible.
		/// </summary>
		bool ForceCalcVisibility;
		protected override void OnAttached() {
			base.OnAttached();
			this.DataControl = AssociatedObject.DataControl;
			this.DataControl.FilterChanged += AssociatedObject_FilterChanged;
			this.DataControl.ItemsSourceChanged += AssociatedObject_ItemsSourceChanged;
			this.AssociatedObject.CustomNodeFilter += View_CustomNodeFilter;
			SubscribeItemsSourceEvents(AssociatedObject.DataControl.ItemsSource);
			this.AssociatedObject.CustomColumnDisplayText += AssociatedObject_CustomColumnDisplayText;
			this.AssociatedObject.CustomUnboundColumnData += AssociatedObject_CustomUnboundColumnData;
			this.AssociatedObject.EditorInitialized += AssociatedObject_EditorCreated;
			var info = DataControl.DataContext as ExcelColumnFilterInfoBase;
			if(info == null) return;
			// Paired with AssociatedObject_EditorCreated, which forces every created editor back
			// to left alignment.
			if(info.Column.ActualHorizontalContentAlignment != HorizontalAlignment.Left)
				AssociatedObject.AssignEditorSettings = false;
			var dinfo = info as ExcelDateTimeColumnFilterInfo;
			if(dinfo == null) return;
			// Date filters show their values as a tree built from ChildPropertyName. Only these
			// infos hook the expand-state events and Unloaded.
			AssociatedObject.ChildNodesPath = dinfo.ChildPropertyName;
			dinfo.BeginUpdateExpandState += BeginUpdateExpandState;
			dinfo.EndUpdateExpandState += EndUpdateExpandState;
			AssociatedObject.Unloaded += AssociatedObject_Unloaded;
		}
		#region T206303
		void AssociatedObject_Unloaded(object sender, RoutedEventArgs e) {
			// Detaching on Unloaded releases the handlers held by the info and by the values list.
			Detach();
		}
		#endregion
		void AssociatedObject_CustomUnboundColumnData(object sender, TreeListUnboundColumnDataEventArgs e) {
			// Only the SearchValue column is filled. A value's own DisplayValue wins; otherwise
			// the info formats EditValue, with ToString as the default text, or an empty string
			// when EditValue is null.
			if(e.Column.FieldName != "SearchValue") return;
			var val = e.Node.Content as ExcelColumnFilterValue;
			if(val == null) return;
			if(val.DisplayValue != null) {
				e.Value = val.DisplayValue;
				return;
			}
			var filterInfo = DataControl.DataContext as ExcelColumnFilterInfoBase;
			if(filterInfo == null) return;
			e.Value = filterInfo.GetDisplayText(val.EditValue, val.EditValue == null ? string.Empty : val.EditValue.ToString());
		}
		void AssociatedObject_EditorCreated(object sender, EditorInitializedEventArgs e) {
			if(e.Editor != null && e.Editor.HorizontalContentAlignment != HorizontalAlignment.Left) {
				e.Editor.HorizontalContentAlignment = HorizontalAlignment.Left;
			}
		}
		void View_CustomNodeFilter(object sender, TreeListNodeFilterEventArgs e) {
			var val = (e.Node.Content as ExcelColumnFilterValue);
			if(val == null) return;
			if(val is ExcelColumnFilterServiceValueBase) {
				e.Visible = val.IsVisible;
				e.Handled = true;
			} else {
				if(ForceCalcVisibility)
					val.SetIsVisible(e.CalcVisibility());
				e.Visible = val.IsVisible;
				e.Handled = true;
			}
		}
		void AssociatedObject_FilterChanged(object sender, RoutedEventArgs e) {
			var info = (AssociatedObject.DataContext as ExcelColumnFilterInfoBase);
			// After the tree's filter changes, the info updates its values filter.
			if(info != null)
				info.UpdateValuesFilter();
		}

		void SubscribeItemsSourceEvents(object itemsSource) {
			var list = itemsSource as ExcelColumnFilterValuesListBase;
			if(list != null) {
				list.BeginSelection += beginSelection;
				list.EndSelection += endSelection;
				ForceCalcVisibility = list.ForceCalcVisibility;
			}
		}

		void UnSubscribeItemsSourceEvents(object itemsSource) {
			var list = itemsSource as ExcelColumnFilterValuesListBase;
			if(list != null) {
				list.BeginSelection -= beginSelection;
				list.EndSelection -= endSelection;
				// Reset here so that a later items source that is not a values list does not
				// inherit the old setting.
				ForceCalcVisibility = false;
			}
		}

		void AssociatedObject_ItemsSourceChanged(object sender, ItemsSourceChangedEventArgs e) {
			UnSubscribeItemsSourceEvents(e.OldItemsSource);
			SubscribeItemsSourceEvents(e.NewItemsSource);
		}
		void AssociatedObject_CustomColumnDisplayText(object sender, TreeListCustomColumnDisplayTextEventArgs e) {
			var info = (AssociatedObject.DataContext as ExcelColumnFilterInfoBase);
			if(info == null) return;
			e.DisplayText = info.GetDisplayText(e.Value, e.DisplayText);
		}

		void beginSelection(object sender, EventArgs e) {
			// The null check covers notifications that arrive after detaching; each Begin must be
			// matched by the list's end event.
			if(AssociatedObject == null) return;
			AssociatedObject.DataControl.BeginDataUpdate();
		}
		void endSelection(object sender, EventArgs e) {
			if(AssociatedObject == null) return;
			AssociatedObject.DataControl.EndDataUpdate();
		}

		void BeginUpdateExpandState(object sender, EventArgs e) {
			if(AssociatedObject == null) return;
			AssociatedObject.DataControl.BeginDataUpdate();
		}
		void EndUpdateExpandState(object sender, EventArgs e) {
			if(AssociatedObject == null) return;
			// Node states are saved before EndDataUpdate closes the batch.
			AssociatedObject.SaveNodesState();
			AssociatedObject.DataControl.EndDataUpdate();
		}
		protected override void OnDetaching() {
			AssociatedObject.Unloaded -= AssociatedObject_Unloaded;
			AssociatedObject.EditorInitialized -= AssociatedObject_EditorCreated;
			AssociatedObject.CustomNodeFilter -= View_CustomNodeFilter;
			DataControl.FilterChanged -= AssociatedObject_FilterChanged;
			DataControl.ItemsSourceChanged -= AssociatedObject_ItemsSourceChanged;
			AssociatedObject.CustomColumnDisplayText -= AssociatedObject_CustomColumnDisplayText;
			AssociatedObject.CustomUnboundColumnData -= AssociatedObject_CustomUnboundColumnData;
			UnSubscribeItemsSourceEvents(DataControl.ItemsSource);
			var dinfo = DataControl.DataContext as ExcelDateTimeColumnFilterInfo;
			if(dinfo != null) {
				dinfo.BeginUpdateExpandState -= BeginUpdateExpandState;
				dinfo.EndUpdateExpandState -= EndUpdateExpandState;
			}
			DataControl = null;
			base.OnDetaching();
		}
	}
}
