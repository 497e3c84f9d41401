/*
 * Adapts a GridControl to act as the popup selector of an AutoSuggestEdit. SetupEditor binds the
 * grid to the editor's items, forces row navigation and row selection, copies two popup settings,
 * hooks mouse and focus events and registers itself on the grid. ClearEditor removes the same
 * handlers, clears the selection and unregisters, so the two calls work as a pair. While the
 * wrapper is active, arrow and page keys move the grid's focused row, focus changes set
 * PostPopupValue, and a mouse release on a data row can close the popup.
 */
using System.Collections;
using System.Windows;
using System.Windows.Data;
using System.Windows.Input;
using DevExpress.Xpf.Core.Native;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Editors.Helpers;
using DevExpress.Xpf.Editors.Native;
using DevExpress.Xpf.Editors.Popups;

namespace DevExpress.Xpf.Grid.AutoComplete.Native {
	public class AutoCompleteGridWrapper : SelectorWrapper {
		/// <summary>
		/// Throws InvalidCastException if the wrapped selector is not a GridControl.
		/// </summary>
		GridControl Grid { get { return (GridControl)Selector; } }
		public override object SelectedItem { get { return Grid.SelectedItem; } }
		SelectionEventMode SelectionEventMode { get; set; }
		bool ClosePopupOnClick { get; set; }
		public AutoSuggestEdit OwnerEdit { get { return (AutoSuggestEdit)BaseEdit.GetOwnerEdit(Grid); } }
		AutoSuggestEditPropertyProvider PropertyProvider { get { return (AutoSuggestEditPropertyProvider)ActualPropertyProvider.GetProperties(OwnerEdit); } }
		public AutoCompleteGridWrapper(DataControlBase element) : base(element) { }
		public override void SyncWithOwnerEdit(bool syncDataSource) { }
		public override void SyncValuesWithOwnerEdit(bool resetTotals) { }
		/// <summary>
		/// Returns false when there is no owner, the owner is read-only or Alt is held. Otherwise
		/// it returns true for every key, although only Up, Down, PageUp and PageDown are marked
		/// handled and move the focused row.
		/// </summary>
		public override bool ProcessPreviewKeyDown(KeyEventArgs e) {
			if (OwnerEdit == null || OwnerEdit.IsReadOnly)
				return false;
			var modifiers = ModifierKeysHelper.GetKeyboardModifiers(e);
			if (ModifierKeysHelper.IsAltPressed(modifiers))
				return false;
			Key key = e.Key;
			// WPF reports some keys as Key.System and puts the real key in SystemKey; taking that
			// key lets those presses reach the cases below.
			if (e.Key == Key.System)
				key = e.SystemKey;
			switch (key) {
				case Key.Up:
					e.Handled = true;
					Grid.DataView.MovePrevRow();
					break;
				case Key.Down:
					e.Handled = true;
					Grid.DataView.MoveNextRow();
					break;
				case Key.PageDown:
					e.Handled = true;
					Grid.DataView.MoveNextPage();
					break;
				case Key.PageUp:
					e.Handled = true;
					Grid.DataView.MovePrevPage();
					break;
				case Key.Enter:
					break;
			}
			return true;
		}
		/// <summary>
		/// Reports a key as processed only if an earlier handler, such as the preview step, already
		/// marked it handled.
		/// </summary>
		public override bool ProcessKeyDown(KeyEventArgs e) { return e.Handled; }
		public override IEnumerable GetSelectedItems() { return Grid.SelectedItems; }
		public override void SetupEditor() {
			// An explicitly set ItemsSource is left alone; otherwise the grid follows the owner
			// edit's ItemsSource through a binding.
			if (!Grid.IsPropertySet(DataControlBase.ItemsSourceProperty))
				Grid.SetBinding(DataControlBase.ItemsSourceProperty, new Binding { Path = new PropertyPath("ItemsSource"), Source = OwnerEdit });
			Grid.DataView.NavigationStyle = GridViewNavigationStyle.Row;
			Grid.SelectionMode = MultiSelectMode.Row;
			// Both settings are copied once here, so later changes in the provider take effect
			// only after SetupEditor runs again.
			SelectionEventMode = PropertyProvider.SelectionEventMode;
			ClosePopupOnClick = PropertyProvider.ClosePopupOnClick;
			Grid.MouseDown += NotifyMouseDown;
			Grid.MouseUp += NotifyMouseUp;
			Grid.View.FocusedRowHandleChanged += ViewOnFocusedRowHandleChanged;
			SelectorWrapper.SetSelectorWrapper(Grid, this);
		}
		void ViewOnFocusedRowHandleChanged(object sender, FocusedRowHandleChangedEventArgs e) {
			// PostPopupValue becomes true exactly when the grid has a selected item after the
			// focus moves.
			PostPopupValue = Grid.SelectedItem != null;
		}
		public override void NotifyMouseDown(object sender, MouseButtonEventArgs e) {
		}
		public override void NotifyMouseUp(object sender, MouseButtonEventArgs e) {
			// The check passes whenever the left button is up at release time, so releases of
			// other buttons pass too. A release on a group row or on one of the excluded handles
			// never closes the popup.
			if (e.LeftButton != MouseButtonState.Released)
				return;
			int rowHandle = Grid.View.GetRowHandleByMouseEventArgs(e);
			if (IsDataRowRowHandle(rowHandle))
				if (ClosePopupOnClick)
					OwnerEdit.ClosePopup();
		}
		public override void ClearEditor() {
			Grid.MouseDown -= NotifyMouseDown;
			Grid.MouseUp -= NotifyMouseUp;
			Grid.View.FocusedRowHandleChanged -= ViewOnFocusedRowHandleChanged;
			// SetCurrentValue clears the selection without replacing a binding on SelectedItem.
			Grid.SetCurrentValue(DataControlBase.SelectedItemProperty, null);
			SelectorWrapper.SetSelectorWrapper(Grid, null);
		}
		bool IsDataRowRowHandle(int rowHandle) {
			// Rejects group rows and the three negative handles listed below; a handle such as 0
			// or 5 counts as a data row.
			if (Grid.IsGroupRowHandle(rowHandle))
				return false;
			return rowHandle != int.MinValue && rowHandle != -2147483647 && rowHandle != -2147483645;
		}
	}
}
