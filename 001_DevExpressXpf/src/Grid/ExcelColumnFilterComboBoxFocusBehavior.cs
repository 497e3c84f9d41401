/*
 * Manages focus for a ComboBoxEdit in the Excel-style column filter. While the popup is open,
 * keyboard focus leaving the popup content cancels the popup. After any close, focus returns to
 * the BaseEdit that owns the combo box's parent. The focus handler is added on each open and
 * removed on closing, so repeated opens do not stack handlers.
 */
using DevExpress.Mvvm.UI.Interactivity;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Editors.Helpers;
using System.Windows;
using System.Windows.Controls.Primitives;
namespace DevExpress.Xpf.Grid {
	public class ExcelColumnFilterComboBoxFocusBehavior : Behavior<ComboBoxEdit> {
		protected override void OnAttached() {
			base.OnAttached();
			AssociatedObject.PopupClosed += AssociatedObject_PopupClosed;
			AssociatedObject.PopupOpened += AssociatedObject_PopupOpened;
			AssociatedObject.PopupClosing += AssociatedObject_PopupClosing;
		}

		void AssociatedObject_PopupOpened(object sender, RoutedEventArgs e) {
			UIElement popup = ((Popup)PopupBaseEditHelper.GetPopup(AssociatedObject)).Child;
			popup.IsKeyboardFocusWithinChanged += Popup_IsKeyboardFocusWithinChanged;
		}

		void Popup_IsKeyboardFocusWithinChanged(object sender, DependencyPropertyChangedEventArgs e) {
			// Only losing focus matters; focus moving within or into the popup is ignored.
			if((bool)e.NewValue)
				return;
			// The check avoids cancelling a popup that is already closing.
			if(AssociatedObject.IsPopupOpen)
				AssociatedObject.CancelPopup();
		}
		protected override void OnDetaching() {
			AssociatedObject.PopupClosed -= AssociatedObject_PopupClosed;
			AssociatedObject.PopupOpened -= AssociatedObject_PopupOpened;
			AssociatedObject.PopupClosing -= AssociatedObject_PopupClosing;
			base.OnDetaching();
		}
		void AssociatedObject_PopupClosing(object sender, ClosePopupEventArgs e) {
			((Popup)PopupBaseEditHelper.GetPopup(AssociatedObject)).Child.IsKeyboardFocusWithinChanged -= Popup_IsKeyboardFocusWithinChanged;
		}

		/// <summary>
		/// Walks from the combo box's logical parent to its owning BaseEdit; if either is missing,
		/// focus stays where it is.
		/// </summary>
		void RestoreFocus() {
			FrameworkElement content = AssociatedObject.Parent as FrameworkElement;
			if(content == null)
				return;
			BaseEdit ownerEdit = BaseEdit.GetOwnerEdit(content);
			if(ownerEdit == null)
				return;
			ownerEdit.Focus();
		}
		void AssociatedObject_PopupClosed(object sender, ClosePopupEventArgs e) {
			RestoreFocus();
		}
	}
}
