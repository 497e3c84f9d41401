/*
 * Turns a left-button click on a filter-list cell into the tree's space-key action. Mouse down
 * captures the pointer on the cell under it. Mouse moves track whether the pointer is still inside
 * that cell. Release acts only if the pointer is inside the same cell and row, and it then focuses
 * the row and calls TreeListViewRowNavigation.OnSpace.
 */
namespace DevExpress.Xpf.Grid {
	using DevExpress.Xpf.Grid.TreeList;
	using DevExpress.Mvvm.UI.Interactivity;
	using System.Windows.Input;
	using System.Windows;
	public class ExcelColumnFilterMouseClickBehavior : Behavior<TreeListView> {
		/// <summary>
		/// The row handle recorded at mouse down is compared again at release.
		/// </summary>
		int currentRowHandle = int.MinValue;
		FrameworkElement cellElement;
		bool isPressed;
		protected override void OnAttached() {
			base.OnAttached();
			AssociatedObject.MouseLeftButtonDown += AssociatedObject_MouseLeftButtonDown;
			AssociatedObject.MouseLeftButtonUp += AssociatedObject_MouseLeftButtonUp;
			AssociatedObject.MouseMove += AssociatedObject_MouseMove;
		}

		protected override void OnDetaching() {
			AssociatedObject.MouseLeftButtonDown -= AssociatedObject_MouseLeftButtonDown;
			AssociatedObject.MouseLeftButtonUp -= AssociatedObject_MouseLeftButtonUp;
			AssociatedObject.MouseMove -= AssociatedObject_MouseMove;
			base.OnDetaching();
		}
		void UpdateIsPressed() {
			var p = Mouse.PrimaryDevice.GetPosition(cellElement);
			// Tests the position in the cell's own coordinates. For a 100 by 20 cell, (50, 25)
			// gives false; moving back to (50, 10) gives true again.
			isPressed = p.X >= 0 && p.X <= cellElement.ActualWidth &&
				p.Y >= 0 && p.Y <= cellElement.ActualHeight;
		}
		void ReleaseState() {
			cellElement = null;
			isPressed = false;
		}
		void AssociatedObject_MouseLeftButtonDown(object sender, MouseButtonEventArgs e) {
			currentRowHandle = AssociatedObject.GetRowHandleByMouseEventArgs(e);
			if(currentRowHandle == GridControl.InvalidRowHandle) return;
			cellElement = AssociatedObject.GetCellElementByMouseEventArgs(e);
			if(cellElement == null) return;
			// Marking the press handled stops the routed event from reaching further handlers.
			e.Handled = true;
			cellElement.CaptureMouse();
			isPressed = true;
		}

		void AssociatedObject_MouseMove(object sender, MouseEventArgs e) {
			if(cellElement == null || !cellElement.IsMouseCaptured) return;
			e.Handled = true;
			UpdateIsPressed();
		}

		void AssociatedObject_MouseLeftButtonUp(object sender, MouseButtonEventArgs e) {
			if(cellElement == null || !cellElement.IsMouseCaptured) return;
			cellElement.ReleaseMouseCapture();
			if(!isPressed) {
				ReleaseState();
				return;
			}
			var element = AssociatedObject.GetCellElementByMouseEventArgs(e);
			// Releasing over a different cell cancels the click.
			if(cellElement != element) {
				ReleaseState();
				return;
			}
			ReleaseState();
			if(currentRowHandle != AssociatedObject.GetRowHandleByMouseEventArgs(e))
				return;
			// The row is focused before OnSpace, so the space action applies to the clicked row.
			if(AssociatedObject.FocusedRowHandle != currentRowHandle)
				AssociatedObject.FocusedRowHandle = currentRowHandle;
			var treeListNavigation = AssociatedObject.Navigation as TreeListViewRowNavigation;
			if(treeListNavigation == null)
				return;
			e.Handled = true;
			treeListNavigation.OnSpace();
		}
	}
}
