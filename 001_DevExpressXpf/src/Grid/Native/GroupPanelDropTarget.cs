/*
 * Decides whether a column header dragged over the group panel may be dropped, and then groups or
 * merge-groups the column at the drop index. In merged grouping mode, the pointer's position
 * relative to the drag indicator chooses Before or After, and that choice drives the indicator
 * placement, the self-merge check and the final move. UpdateIndicator stores the indicator
 * element, and SetCanGroupMergeState later flags it on each drop check.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
namespace DevExpress.Xpf.Grid.Native {
    public class GroupPanelDropTarget : ColumnHeaderDropTargetBase {
        /// <summary>
        /// When this is false, GetDropIndexFromDragSource sends every drop to the end of the panel.
        /// </summary>
        bool mouseOverTargetPanel;
        public GroupPanelDropTarget(Panel panel, bool mouseOverTargetPanel)
            : base(panel) {
            this.mouseOverTargetPanel = mouseOverTargetPanel;
        }
        protected override bool DenyDropIfGroupingIsNotAllowed(HeaderPresenterType sourceType) {
            return true;
        }
        /// <summary>
        /// True only if the view hides grouped columns and this is its last visible column.
        /// CanDropCore then refuses to group such a column while it is not yet grouped.
        /// </summary>
        bool IsLastVisibleColumn(ColumnBase sourceColumn) {
            return sourceColumn.View != null && !sourceColumn.View.ShowGroupedColumnsCore && sourceColumn.View.IsLastVisibleColumn(sourceColumn);
        }
        protected override bool CanDropCore(int dropIndex, ColumnBase sourceColumn, HeaderPresenterType headerPresenterType) {
            if(sourceColumn.GroupIndexCore < 0 && IsLastVisibleColumn(sourceColumn))
                return false;
            UIElement indicator = DragIndicator;
            if(indicator != null) {
                // The indicator is styled as a group panel item only in Always merge mode and only
                // past the first slot.
                bool merge = GridViewCore != null && GridViewCore.MergedGroupingMode == MergedGroupingMode.Always;
                BaseGridHeader.SetIsGroupPanel(indicator, merge ? dropIndex != 0 : false);
            }
            SetCanGroupMergeState();
            // A grouped column that is the panel's only child cannot be dropped back onto it.
            if(ChildrenCount == 1 && sourceColumn.GroupIndexCore >= 0)
                return false;
            if(IsSelfGroup(sourceColumn, dropIndex))
                return false;
            if(IsSelfMergeGroup(sourceColumn, dropIndex))
                return false;
            return true;
        }
        protected override int GetVisibleIndex(DependencyObject obj, bool useVisibleIndexCorrection) {
            // DropIndexCorrection is 0 here, so the legacy path returns the actual visible index
            // unchanged.
            if(UseLegacyColumnVisibleIndexes) return BaseColumn.GetActualVisibleIndex(obj) - DropIndexCorrection;
            return BaseColumn.GetVisibleIndex(obj);
        }
        protected override int DropIndexCorrection { get { return 0; } }
        protected override IList GetColumnsCollection(ColumnBase sourceColumn) {
            return sourceColumn.View.DataControl.ColumnsCore;
        }
        protected override DataViewBase GetViewForDrop(UIElement source) {
            return ((BaseGridColumnHeader)source).GridView;
        }
        protected override int GetDropIndexFromDragSource(UIElement element, Point pt) {
            BaseGridColumnHeader header = (BaseGridColumnHeader)element;
            // Headers from a grid other than this panel's grid always drop at index 0.
            if(header.GridView.DataControl.GetOriginationDataControl() != Grid)
                return 0;
            if(!mouseOverTargetPanel)
                return ChildrenCount;
            return base.GetDropIndexFromDragSource(element, pt);
        }
        protected override void MoveColumnTo(UIElement source, int dropIndex) {
            if(!IsMergeGrouping) {
                base.MoveColumnTo(source, dropIndex);
            } else {
                // At the end slot there is no following header to measure, so the merge position
                // is fixed to After.
                if(dropIndex == ChildrenCount) {
                    base.MoveColumnToGroupMerge(source, dropIndex, MergeGroupPosition.After);
                } else {
                    MergeGroupPosition position = CalcMergeGroupPosition(dropIndex);
                    base.MoveColumnToGroupMerge(source, dropIndex, position);
                }
            }
        }
        /// <summary>
        /// A drop counts as a no-op when the column's merge flag already matches the current mode:
        /// merged in merge mode, unmerged otherwise.
        /// </summary>
        bool IsSelfGroupCore(GridColumn gridColumn) {
            if(IsMergeGrouping) {
                return gridColumn.MergeWithPreviousGroup;
            } else {
                return !gridColumn.MergeWithPreviousGroup;
            }
        }
        /// <summary>
        /// Detects drops that would leave a grouped column where it already is. For example, a
        /// column with GroupIndex 2 dropped at 2 is checked against its own merge flag. Dropped at
        /// 3, it is checked against its own flag if the panel has 3 children, or against the merge
        /// flag of the grouped sort entry at index 3 if there are more.
        /// </summary>
        bool IsSelfGroup(ColumnBase sourceColumn, int dropIndex) {
            GridColumn gridColumn = sourceColumn as GridColumn;
            if(gridColumn == null || !gridColumn.IsGrouped) return false;
            if(gridColumn.GroupIndex == dropIndex) {
                return IsSelfGroupCore(gridColumn);
            }
            if(dropIndex == gridColumn.GroupIndex + 1) {
                if(ChildrenCount == gridColumn.GroupIndex + 1) {
                    return IsSelfGroupCore(gridColumn);
                } else if(ChildrenCount > gridColumn.GroupIndex + 1 && GridView.SortInfoCore != null && GridView.SortInfoCore.Count > gridColumn.GroupIndex + 1) {
                    GridSortInfo info = GridView.SortInfoCore[gridColumn.GroupIndex + 1];
                    if(info.IsGrouped) {
                        if(IsMergeGrouping) {
                            return info.MergeWithPreviousGroup;
                        } else {
                            return !info.MergeWithPreviousGroup;
                        }
                    }
                }
            }
            return false;
        }
        /// <summary>
        /// In merge mode, merging After the slot right behind its own group, or Before its own
        /// slot, would merge the column with itself. For example, GroupIndexCore 1 with dropIndex 2
        /// and After returns true.
        /// </summary>
        bool IsSelfMergeGroup(ColumnBase sourceColumn, int dropIndex) {
            GridColumn gridColumn = sourceColumn as GridColumn;
            if(gridColumn == null || !gridColumn.IsGrouped) return false;
            if(!IsMergeGrouping) return false;
            switch(CalcMergeGroupPosition(dropIndex)) {
                case MergeGroupPosition.After:
                    return  dropIndex == sourceColumn.GroupIndexCore + 1;
                case MergeGroupPosition.Before:
                    return dropIndex == sourceColumn.GroupIndexCore;
                case MergeGroupPosition.None:
                default:
                    return false;
            }
        }
        DependencyObject GroupIndicatorDragDrop { get; set; }
        GridViewBase GridViewCore { get { return GridView as GridViewBase; } }
        /// <summary>
        /// Design time always turns merge grouping off.
        /// </summary>
        bool IsMergeGrouping { get { return GridViewCore != null ? !GridViewCore.IsDesignTime && GridViewCore.IsMergedGroupingCore() : false; } }
        /// <summary>
        /// Converts the view's last mouse position from scroll content coordinates into the adorned
        /// element's space and clamps X at 0. Without those elements it returns the raw position.
        /// </summary>
        Point GetCorrectLastMousePosition() {
            if(GridView != null && GridView.RootView != null && GridView.RootView.ScrollContentPresenter != null && AdornableElement != null) {
                Point pt = GridView.RootView.ScrollContentPresenter.TransformToVisual(AdornableElement).Transform(GridView.ViewBehavior.LastMousePosition);
                pt.X = Math.Max(pt.X, 0);
                return pt;
            }
            return GridView.ViewBehavior.LastMousePosition;
        }
        /// <summary>
        /// Index 0 is measured from the first header. Higher indexes are measured from the previous
        /// header with the flag set. Example: an indicator X of 40.2 rounds up to 41, and a pointer
        /// at X 45 gives Before, while a pointer at X 30 gives After.
        /// </summary>
        MergeGroupPosition CalcMergeGroupPosition(int index) {
            Point point;
            if(index <= 0) {
                point = GetLocationDragIndicator(index, false);
            } else {
                point = GetLocationDragIndicator(index - 1, true);
            }
            if(Math.Ceiling(point.X) <= GetCorrectLastMousePosition().X)
                return MergeGroupPosition.Before;
            return MergeGroupPosition.After;
        }
        protected override void UpdateDragAdornerLocation(int headerIndex) {
            Point point = GetLocationDragIndicator(headerIndex, false);
            // For inner slots in merge mode, the indicator moves to the previous header's position
            // when the pointer is left of the slot, matching CalcMergeGroupPosition.
            if(ChildrenCount > 0 && headerIndex < ChildrenCount && headerIndex > 0 && IsMergeGrouping) {
                if(Math.Ceiling(point.X) > GetCorrectLastMousePosition().X) {
                    point = GetLocationDragIndicator(headerIndex - 1, true);
                }
            }
            UpdatePopupLocation(CorrectDragIndicatorLocation(point));
        }
        protected override Point CorrectDragIndicatorLocation(Point point) {
            if(IsMergeGrouping) {
                if(Math.Ceiling(point.X) > GetCorrectLastMousePosition().X) {
                    // Shifts the indicator 2 pixels left when it lies to the right of the pointer.
                    point.X -= 2;
                }
            }
            return base.CorrectDragIndicatorLocation(point);
        }
        protected override void UpdateIndicator(DependencyObject element, UIElement uiElement) {
            GroupIndicatorDragDrop = element;
            SetCanGroupMergeState();
        }
        void SetCanGroupMergeState() {
            if(GridViewCore == null || GroupIndicatorDragDrop == null) return;
            // An empty panel never shows the merge state.
            bool state = ChildrenCount == 0 ? false : GridViewCore.IsMergedGroupingCore();
            BaseGridHeader.SetCanGroupMergeState(GroupIndicatorDragDrop, state);
        }
    }
}
