/*
 * Builds drag and drop descriptors for grid-family views from the element under the pointer. Each
 * public entry point turns the sender into a view-specific hit info through CalcHitInfoOverride.
 * The base class then rejects editing states and non-data rows before it resolves the target view,
 * row handles, row objects and a visual source. The row, tree list and card subclasses differ only
 * in how hit info is computed and which parts of a row are excluded. The card variant also moves a
 * pointer that lands between cards onto a nearby card.
 */
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using DevExpress.Mvvm.Native;
using DevExpress.Utils;
using DevExpress.Xpf.Grid;
using DevExpress.Xpf.Grid.Native;
using DevExpress.Xpf.Grid.TreeList;

namespace DevExpress.Xpf.Core.DragDrop.Native {
    abstract class DataViewDragDropInfoFactory<T> : IDragDropInfoFactory where T : class, IDataViewHitInfo {
        /// <summary>
        /// This holds the root of the master-detail hierarchy rather than the view passed in, so
        /// target-view lookups and detail paths always start from the top.
        /// </summary>
        readonly DataViewBase rootView;

        public DataViewDragDropInfoFactory(DataViewBase view) {
            Guard.ArgumentNotNull(view, "view");
            rootView = view.RootView;
        }
        /// <summary>
        /// Dragging is refused while the root view has a validation error or the root or focused
        /// view is editing. When the sender is not a DependencyObject, the hit info is null and
        /// With returns null without calling the overload.
        /// </summary>
        public DragInfo CreateDragInfo(object sender) {
            if(rootView.HasValidationError || rootView.IsEditing || rootView.FocusedView.IsEditing) return null;
            return CalcHitInfo(sender).With(x => CreateDragInfo(x, sender));
        }
        protected virtual DragInfo CreateDragInfo(T hitInfo, object source) {
            if(!InsideDataRow(hitInfo)) return null;
            DataViewBase view = rootView.DataControl.FindTargetView(source);
            if(view == null || view.DataControl == null) return null;
            DataControlBase detail = view.DataControl;
            int[] rowHandles = null;
            // With no navigation, only the row under the pointer is dragged. Otherwise every
            // selected row across details is dragged, and an empty selection cancels the drag.
            if(detail.viewCore.NavigationStyle == GridViewNavigationStyle.None) {
                rowHandles = new int[] { hitInfo.RowHandle };
            } else {
                rowHandles = detail.GetRecursiveSelectedRowHandles();
                if(rowHandles == null || rowHandles.Length == 0) return null;
            }
            // Null rows are dropped here but not from rowPointers, so the two arrays can differ in
            // length.
            object[] selectedItems = GetSelectedItems(detail, rowHandles);
            // All pointers share one path, because every handle comes from the same detail
            // control.
            RowPointer[] rowPointers = rowHandles.Select(x => new RowPointer(x, GetDetailPath(detail))).ToArray();
            DragDropInfoVisualSource visualSource = CreateDragDropInfoVisualSource(view.GetRowElementByRowHandle(hitInfo.RowHandle), source, view);
            return new DragInfo(selectedItems, rowPointers, visualSource);
        }        
        /// <summary>
        /// A row qualifies only when the pointer is inside it and its handle is neither the fixed
        /// constant below, the new-item row nor the invalid handle.
        /// </summary>
        bool InsideDataRow(T hitInfo) {
            if(!hitInfo.InRow) return false;
            int rowHandle = hitInfo.RowHandle;
            return rowHandle != -2147483645 &&
                rowHandle != DataControlBase.NewItemRowHandle &&
                rowHandle != DataControlBase.InvalidRowHandle;
        }
        int[] GetDetailPath(DataControlBase detail) {
            return MasterDetailPathHelper.GetPath(rootView.DataControl, detail);
        }
        object[] GetSelectedItems(DataControlBase dataControl, System.Collections.Generic.IEnumerable<int> selectedRowHandles) {
            return selectedRowHandles.Select(x => dataControl.GetRow(x)).Where(y => y != null).ToArray();
        }

        public DropInfo CreateDropInfo(object sender, DragInfo activeDragInfo) {
            return CalcHitInfo(sender).With(x => CreateDropInfo(x, sender, activeDragInfo));
        }
        /// <summary>
        /// A drop over the empty data area is accepted only when no drag from this factory is
        /// active. A drop onto a sorted control, when no drag is active and sorted drag and drop is
        /// off, is also turned into a whole-area drop, because a row position would not hold under
        /// sorting.
        /// </summary>
        protected virtual DropInfo CreateDropInfo(T hitInfo, object source, DragInfo activeDragInfo) {
            if(hitInfo.IsDataArea) {
                if(activeDragInfo != null)
                    return null;
                return CreateDataAreaDropInfo(source);
            }
            if(!InsideDataRow(hitInfo)) return null;
            DataViewBase view = rootView.DataControl.FindTargetView(source);
            if(view == null || view.DataControl == null) return null;
            if(activeDragInfo == null && view.DataControl.ActualSortInfo.Count > 0 && !view.AllowSortedDataDragDrop)
                return CreateDataAreaDropInfo(source);
            int rowHandle = hitInfo.RowHandle;
            RowPointer rowPointer = new RowPointer(rowHandle, GetDetailPath(view.DataControl));
            object row = null;
            DropPosition? position = null;
            // For a group row, the drop goes inside the group and has no row object. For a data
            // row, the row value is fetched and the position is left unset.
            if(view.DataControl.IsGroupRowHandleCore(rowHandle)) {
                position = DropPosition.Inside;
            } else {
                row = view.GetRowValue(new DevExpress.Xpf.Data.RowHandle(rowHandle));
            }
            DragDropInfoVisualSource visualSource = CreateDragDropInfoVisualSource(view.GetRowElementByRowHandle(hitInfo.RowHandle), source, view);
            return new DropInfo(rowPointer, row, visualSource, position);
        }        
        /// <summary>
        /// An area drop carries no row pointer, and it uses the root view's scroll content
        /// presenter as the visual element.
        /// </summary>
        DropInfo CreateDataAreaDropInfo(object source) {
            return new DropInfo(CreateDragDropInfoVisualSource(rootView.ScrollContentPresenter, source, rootView));
        }

        T CalcHitInfo(object obj) {
            if(!(obj is DependencyObject))
                return null;
            return CalcHitInfoOverride((DependencyObject)obj);
        }
        protected abstract T CalcHitInfoOverride(DependencyObject obj);
        /// <summary>
        /// The visual source records which data control the drag or drop originated from.
        /// </summary>
        protected DragDropInfoVisualSource CreateDragDropInfoVisualSource(FrameworkElement element, object originalSource, DataViewBase actualView) {
            return new DragDropInfoVisualSource(element, originalSource, actualView.DataControl.GetOriginationDataControl());
        }
    }

    /// <summary>
    /// This adds a check to both drag and drop: any hit on the row indicator returns null before
    /// the base logic runs.
    /// </summary>
    abstract class RowDragDropInfoFactory<T> : DataViewDragDropInfoFactory<T> where T: class, ITableViewHitInfo {
        readonly ITableView view;
        public RowDragDropInfoFactory(ITableView view) : base(view.ViewBase) {
            this.view = view;
        }

        protected override DragInfo CreateDragInfo(T hitInfo, object source) {
            if(InsideRowServiceArea(hitInfo))
                return null;
            return base.CreateDragInfo(hitInfo, source);
        }
        protected override DropInfo CreateDropInfo(T hitInfo, object source, DragInfo activeDragInfo) {
            if(InsideRowServiceArea(hitInfo))
                return null;
            return base.CreateDropInfo(hitInfo, source, activeDragInfo);
        }
        protected virtual bool InsideRowServiceArea(T hitInfo) {
            return hitInfo.IsRowIndicator;
        }
    }

    class TableViewDragDropInfoFactory : RowDragDropInfoFactory<TableViewHitInfo> {
        readonly TableView view;
        public TableViewDragDropInfoFactory(TableView view) : base(view) {
            this.view = view;
        }

        protected override TableViewHitInfo CalcHitInfoOverride(DependencyObject obj) {
            return view.CalcHitInfo(obj);
        }
    }

    class TreeListViewDragDropInfoFactory : RowDragDropInfoFactory<TreeListViewHitInfo> {
        readonly TreeListView view;
        public TreeListViewDragDropInfoFactory(TreeListView view) : base(view) {
            this.view = view;
        }

        /// <summary>
        /// Besides the row indicator, hits on the node indent, check box or expand button are
        /// treated as service areas and cannot start or receive a drag.
        /// </summary>
        protected override bool InsideRowServiceArea(TreeListViewHitInfo hitInfo) {
            return hitInfo.InNodeIndent || hitInfo.InNodeCheckbox || hitInfo.InNodeExpandButton || base.InsideRowServiceArea(hitInfo);
        }
        protected override TreeListViewHitInfo CalcHitInfoOverride(DependencyObject obj) {
            return view.CalcTreeListHitInfo(obj);
        }
    }

    class CardViewDragDropInfoFactory : DataViewDragDropInfoFactory<CardViewHitInfo> {
        readonly CardView view;

        /// <summary>
        /// The mouse helper is settable, so the screen-position source can be replaced.
        /// </summary>
        IMouseHelper mouseHelperCore = new MouseHelper();
        public IMouseHelper MouseHelper { get { return mouseHelperCore; } set { mouseHelperCore = value; } }

        public CardViewDragDropInfoFactory(CardView view) : base(view) {
            this.view = view;
        }
        protected override CardViewHitInfo CalcHitInfoOverride(DependencyObject obj) {
            CardViewHitInfo hitInfo = view.CalcHitInfo(obj);
            // A data-area hit here means the pointer is in the space between cards. A rectangle
            // the size of that gap is placed at the local pointer position, and the first visible
            // card it touches supplies the hit info instead.
            if(hitInfo.IsDataArea) {
                Visual visualObj = obj as Visual;
                if(visualObj != null) {
                    Point absoluteMousePosition = MouseHelper.GetAbsoluteMousePosition();
                    Point localMousePosition = visualObj.PointFromScreen(absoluteMousePosition);
                    var card = FindElementInRect<GridCard>(visualObj, new Rect(localMousePosition, GetSizeOfSpaceBetweenCards()));
                    if(card != null) return CalcHitInfoOverride(card);
                }
            }
            return hitInfo;
        }
        /// <summary>
        /// The filter keeps the first visible T and stops the walk. A hidden T is skipped along
        /// with its children, and any other element lets the walk continue. The result callback
        /// never stops the walk on its own.
        /// </summary>
        T FindElementInRect<T>(Visual root, Rect rect) where T : FrameworkElement {
            T result = null;
            VisualTreeHelper.HitTest(root,
                x => {
                    if(x is T && ((T)x).IsVisible)
                        result = (T)x;
                    return result != null ?
                        HitTestFilterBehavior.Stop :
                        x is T ? HitTestFilterBehavior.ContinueSkipSelfAndChildren : HitTestFilterBehavior.Continue;
                },
                x => HitTestResultBehavior.Continue,
                new GeometryHitTestParameters(new RectangleGeometry(rect)));
            return result;
        }
        /// <summary>
        /// The gap is both margins in each direction, plus the separator thickness along the
        /// orientation axis. For example, a margin of 5 on every side, a separator of 2 and
        /// horizontal orientation give a 12×10 size.
        /// </summary>
        Size GetSizeOfSpaceBetweenCards() {
            Thickness margin = view.CardMargin;
            double thickness = view.SeparatorThickness;
            double width = margin.Left + margin.Right;
            double height = margin.Top + margin.Bottom;
            if(view.Orientation == Orientation.Horizontal) {
                width += thickness;
            } else {
                height += thickness;
            }
            return new Size(width, height);
        }
    }
}
