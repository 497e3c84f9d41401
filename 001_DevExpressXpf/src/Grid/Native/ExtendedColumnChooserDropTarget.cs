/*
 * Handles drops onto the extended column chooser tree. While a grid column header is dragged, it
 * hit-tests the header under the pointer and asks the view model's drag-drop manager for a drop
 * position. It then either highlights that header for an inside drop or shows a popup marker above
 * or below it. Dropping hands the move to the manager, or hides the column when no header is under
 * the pointer. The popup and the highlighted header are shared state, both cleared by
 * DestroyDragAdorner.
 */
using System.Windows;
using System.Windows.Controls.Primitives;
using System.Windows.Controls;
using DevExpress.Xpf.Core;
using DevExpress.Xpf.Core.Native;
namespace DevExpress.Xpf.Grid.Native {
	public class ExtendedColumnChooserDropTarget : IDropTarget {
		readonly ExtendedColumnChooserTreeListView view;
		readonly ExtendedColumnChooserViewModel viewModel;
		Popup dragAdorner;
		IExtendedColumnChooserColumnHeader specificHeader;
		/// <summary>
		/// The first child of the popup's StackPanel, which is the drop marker content, or null
		/// when no popup or marker exists.
		/// </summary>
		protected internal UIElement DragIndicator { get { return dragAdorner == null || !(dragAdorner.Child is StackPanel) || ((StackPanel)dragAdorner.Child).Children == null || ((StackPanel)dragAdorner.Child).Children.Count == 0 ? null : ((StackPanel)dragAdorner.Child).Children[0]; } }
		public ExtendedColumnChooserDropTarget(ExtendedColumnChooserTreeListView view, ExtendedColumnChooserViewModel viewModel) {
			this.view = view;
			this.viewModel = viewModel;
		}
		public void OnDragOver(UIElement source, Point pt) {
			UpdateDragAdorner(source, pt);
			// Called on every drag move so the view can keep scrolling while the pointer is over
			// it; Drop ends this with EndUpdateScrollPosition.
			view.StartUpdateScrollPosition();
		}
		/// <summary>
		/// Each failed step removes any marker: a source that is not a header, no header under the
		/// pointer, or a position the manager rejects.
		/// </summary>
		protected virtual void UpdateDragAdorner(UIElement source, Point pt) {
			var headerElement = source as BaseGridHeader;
			if(headerElement == null) {
				DestroyDragAdorner();
				return;
			}
			var dropTarget = ExtendedColumnChooserHitTestHelper.FindHeaderElement(view, pt);
			if(dropTarget == null) {
				DestroyDragAdorner();
				return;
			}
			var positionNullable = viewModel.DragDropManager.ProcessDrag(headerElement.BaseColumn, dropTarget.BaseColumn, GetOffset(dropTarget, pt), GetHeaderPresenterType(headerElement));
			if(!positionNullable.HasValue) {
				DestroyDragAdorner();
				return;
			}
			var position = positionNullable.Value;
			UpdateDragAdornerCore(dropTarget, pt, position);
		}
		public void Drop(UIElement source, Point pt) {
			ProcessDrop(source, pt);
			view.EndUpdateScrollPosition();
		}
		/// <summary>
		/// Sources that are not headers are ignored; dropping over empty space hides the dragged
		/// column.
		/// </summary>
		protected virtual void ProcessDrop(UIElement source, Point pt) {
			var headerElement = source as BaseGridHeader;
			if(headerElement == null)
				return;
			var dropTarget = ExtendedColumnChooserHitTestHelper.FindHeaderElement(view, pt);
			if(dropTarget == null) {
				HideColumn(headerElement);
				return;
			}
			viewModel.DragDropManager.ProcessDrop(headerElement.BaseColumn, dropTarget.BaseColumn, GetOffset(dropTarget, pt), GetHeaderPresenterType(headerElement));
		}
		protected virtual void HideColumn(BaseGridHeader columnHeader) {
			viewModel.HideColumn(columnHeader.BaseColumn);
		}
		protected virtual HeaderPresenterType GetHeaderPresenterType(BaseGridHeader columnHeader) {
			// Headers shown inside an extended chooser view always count as Headers; other headers
			// use the compatible mapping.
			return BaseGridHeader.GetExtendedColumnChooserView(columnHeader) == null ? GetCompatableHeaderPresenterType(columnHeader) : HeaderPresenterType.Headers;
		}
		/// <summary>
		/// A GridColumn whose owner cannot group it is treated as Headers; otherwise the header's
		/// own presenter type is used.
		/// </summary>
		protected virtual HeaderPresenterType GetCompatableHeaderPresenterType(BaseGridHeader columnHeader) {
			var column = columnHeader.BaseColumn as GridColumn;
			if(column != null)  {
				if(column.OwnerControl != null && column.OwnerControl.DataControlOwner != null && column.OwnerControl.DataControlOwner.CanGroupColumn(column))
					return ColumnBase.GetHeaderPresenterType(columnHeader);
				return HeaderPresenterType.Headers;
			}
			return ColumnBase.GetHeaderPresenterType(columnHeader);
		}
		/// <summary>
		/// Pointer height as a fraction of the header height: header top 100, height 20, pointer Y
		/// 115 gives 0.75. The value is not clamped to 0..1.
		/// </summary>
		double GetOffset(BaseGridHeader columnHeader, Point pt) {
			var relOffset = LayoutHelper.GetRelativeElementRect(columnHeader, view);
			pt = new Point(pt.X - relOffset.Left, pt.Y - relOffset.Top);
			return pt.Y / columnHeader.ActualHeight;
		}
		void UpdateDragAdornerCore(BaseGridHeader headerElement, Point pt, DropPosition position) {
			// Clears any earlier highlight first, so at most one header shows the drag-over state.
			if(specificHeader != null)
				specificHeader.IsDragOver = false;
			// An inside drop shows no line marker; the target header is highlighted instead.
			if(position == DropPosition.Inside) {
				DestroyDragAdorner();
				specificHeader = headerElement as IExtendedColumnChooserColumnHeader;
				if(specificHeader != null)
					specificHeader.IsDragOver = position == DropPosition.Inside;
				return;
			}
			// The popup is created once per drag and only moved afterwards.
			if(dragAdorner == null)
				CreateDragIndicatorAdorner(headerElement);
			UpdatePopupLocation(headerElement, pt, position);
		}
		void CreateDragIndicatorAdorner(BaseGridHeader sourceElement) {
			// The popup holds a StackPanel with a 20-unit margin and the source header's height,
			// wrapping a drop marker built from the header's DropMarkerTemplate.
			var container = new StackPanel() { Margin = new Thickness(20, 20, 20, 0) };
			var content = TemplateHelper.CreateBindedContentPresenter(sourceElement, ExtendedColumnChooserGridColumnHeader.DropMarkerTemplateProperty.Name);
			// Keeps the marker from taking hit tests away from the header under it.
			content.IsHitTestVisible = false;
			var height = sourceElement.RenderSize.Height;
			container.Height = height;
			DataViewBase.SetColumnHeaderDragIndicatorSize(content, height);
			BaseGridHeader.SetDropPlaceOrientation(content, Orientation.Horizontal);
			container.Children.Add(content);
			// Placed relative to the tree view so offsets from GetRelativeElementRect can be used
			// directly.
			dragAdorner = new Popup() {
				AllowsTransparency = true,
				PlacementTarget = view,
				Placement = PlacementMode.Relative,
				IsOpen = true,
				Child = container
			};
		}
		void UpdatePopupLocation(BaseGridHeader sourceElement, Point location, DropPosition position) {
			var relOffset = LayoutHelper.GetRelativeElementRect(sourceElement, view);
			// Before puts the marker on the header's top edge; any other position puts it on the
			// bottom edge.
			dragAdorner.VerticalOffset = position == (DropPosition.Before) ? relOffset.Top : relOffset.Bottom;
			dragAdorner.HorizontalOffset = relOffset.Left;
		}
		public void OnDragLeave() {
			DestroyDragAdorner();
			view.StartUpdateScrollPosition();
		}
		/// <summary>
		/// Can be called repeatedly; it clears the highlight, then closes and drops the popup if
		/// one exists.
		/// </summary>
		protected virtual void DestroyDragAdorner() {
			if(specificHeader != null)
				specificHeader.IsDragOver = false;
			specificHeader = null;
			if(dragAdorner == null)
				return;
			dragAdorner.IsOpen = false;
			dragAdorner = null;
		}
	}
}
