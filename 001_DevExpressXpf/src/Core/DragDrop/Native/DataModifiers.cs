/*
 * Performs the list edits behind drag-and-drop on a grid and its master-detail children: removing,
 * moving and inserting rows. Each row pointer is resolved by its path to a detail control, and its
 * row handle is turned into a list index; the indexes are then grouped per control. Every affected
 * items source is checked first, so a read-only source stops the whole edit and a null one throws.
 * Writes go through an overridable DataModifierActions inside one Begin/EndDataUpdate bracket on
 * the root control. Dropped rows then take sort values from the drop target, and
 * DataControlItemsSelector selects them.
 */
using DevExpress.Xpf.Core.Native;
using DevExpress.Xpf.Grid;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace DevExpress.Xpf.Core.DragDrop.Native {
    abstract class DataModifierBase<T> : IDataControlModifier, IDataModifier
        where T : DataViewBase {
        const string NotSupportedSourceError =
            "A built-in drag-and-drop data modification cannot work correctly because the GridControl's data source cannot be converted to an IList object.";
        readonly T rootView;
        public T RootView { get { return rootView; } }
        /// <summary>
        /// Receives the inserted objects after a successful update and selects them in the target
        /// control.
        /// </summary>
        public DataControlItemsSelector Selector { get; set; } = new DataControlItemsSelector();
        /// <summary>
        /// Read by DataModifierSortProcessor; when false, moved or inserted rows keep their own
        /// sort field values.
        /// </summary>
        public bool AllowSortInfoSync { get; set; } = true;
        public DataModifierBase(T view) {
            DevExpress.Utils.Guard.ArgumentNotNull(view, "view");
            rootView = view;
            AllowSortInfoSync = true;
        }
        public virtual void Remove(RowPointer[] rowPointers) {
            Remove(rowPointers, new DataModifierActions());
        }
        /// <summary>
        /// Groups are verified before BeginDataUpdate, so a single read-only source leaves every
        /// control untouched.
        /// </summary>
        protected void Remove(RowPointer[] rowPointers, DataModifierActions actions) {
            IList<IGrouping<DataControlBase, int>> listIndexGroups = GroupListIndexesByDataControl(rowPointers);
            if(!VerifyItemsSource(listIndexGroups))
                return;
            actions.BeginDataUpdate(RootView.DataControl, false);
            foreach(var group in listIndexGroups)
                actions.RemoveMultiple(GetItemsSource(group.Key), group.ToArray());
            actions.EndDataUpdate(RootView.DataControl, false);
        }
        public virtual void Move(RowPointer[] rowPointers, DropPointer pointer) {
            Move(rowPointers, pointer, new DataModifierActions());
        }
        protected void Move(RowPointer[] rowPointers, DropPointer pointer, DataModifierActions actions) {
            DataControlBase targetDataControl = GetDataControl(pointer.RowPointer);
            IList targetListSource = GetItemsSource(targetDataControl);
            // The target source is checked before the dragged rows, so a read-only target aborts
            // with no change.
            if(!VerifyItemsSource(targetListSource))
                return;
            IList<IGrouping<DataControlBase, int>> listIndexGroups =
                GroupListIndexesByDataControl(rowPointers);
            if(!VerifyItemsSource(listIndexGroups))
                return;
            actions.BeginDataUpdate(RootView.DataControl, false);
            // Both indexes are taken before anything is removed, so they refer to the list as it
            // stood at drop time.
            int targetListIndex = GetListIndexByRowHandle(targetDataControl, pointer.RowPointer.Handle);
            int insertIndex = GetInsertIndex(targetDataControl, pointer.RowPointer.Handle, pointer.Position);
            var targetListIndexGroup = listIndexGroups.FirstOrDefault(x => x.Key == targetDataControl);
            // Rows dragged within the target control are removed first. The insert index drops by
            // the number of them that sat above it: dragging list indexes 1 and 2 to insert index
            // 5 gives 3, the same slot once they are gone.
            if(targetListIndexGroup != null) {
                listIndexGroups.Remove(targetListIndexGroup);
                listIndexGroups.Insert(0, targetListIndexGroup);
                insertIndex -= targetListIndexGroup.Count(i => i < insertIndex);
            }
            IList<object[]> insertedStack = new List<object[]>();
            // Tracks where the drop-target row currently sits as rows are removed and inserted, so
            // sort values are read from that row.
            int syncTargetListIndex = targetListIndex;
            foreach(var group in listIndexGroups) {
                DataControlBase sourceDataControl = group.Key;
                IList sourceListSource = GetItemsSource(sourceDataControl);
                int[] listIndexes = group.ToArray();
                // For rows from the target control, sort and parent values are copied while the
                // list indexes still point at the dragged rows, before they are removed.
                if(sourceDataControl == targetDataControl)
                    SyncItemsHierarchyProperties(targetDataControl, listIndexes, targetListIndex, pointer.Position, actions);
                // Objects are read before RemoveMultiple, since the indexes no longer point at
                // them afterwards.
                object[] objects = listIndexes.Select(index => CloneDragRowIfNeeded(sourceDataControl.DataProviderBase.GetRowByListIndex(index), sourceDataControl)).ToArray();
                actions.RemoveMultiple(sourceListSource, listIndexes);
                if(sourceDataControl == targetDataControl)
                    syncTargetListIndex -= listIndexes.Count(i => i < syncTargetListIndex);
                actions.AcceptChanges(RootView.DataControl);
                actions.InsertMultiple(targetListSource, objects, insertIndex);
                // Inserting at or above the target row pushes it down by the inserted count; a
                // target at 4 with three objects inserted at index 3 gives 7.
                if(syncTargetListIndex >= insertIndex)
                    syncTargetListIndex += objects.Length;
                // Rows from another control are synced only after insertion, at their new indexes
                // from insertIndex to insertIndex plus count minus one.
                if(sourceDataControl != targetDataControl)
                    SyncItemsHierarchyProperties(targetDataControl, Enumerable.Range(insertIndex, objects.Length).ToArray(), syncTargetListIndex, pointer.Position, actions);
                insertedStack.Add(objects);
            }
            // Selection of all moved objects is queued only when EndDataUpdate reports success;
            // the base actions always return true.
            if(actions.EndDataUpdate(RootView.DataControl, false))
                Selector.EnqueueSelection(targetDataControl, insertedStack.SelectMany(x => x).ToArray());
        }
        public virtual void Insert(object[] objects, DropPointer pointer) {
            Insert(objects, pointer, new DataModifierActions());
        }
        protected void Insert(object[] objects, DropPointer pointer, DataModifierActions actions) {
            DataControlBase dataControl = GetDataControl(pointer.RowPointer);
            IList listSource = GetItemsSource(dataControl);
            if(!VerifyItemsSource(listSource))
                return;
            object[] objectsClone = objects.Select(row => CloneDragRowIfNeeded(row, dataControl)).ToArray();
            actions.BeginDataUpdate(RootView.DataControl, false);
            int insertIndex = GetInsertIndex(dataControl, pointer.RowPointer.Handle, pointer.Position);
            // int.MinValue marks a drop with no target row, so the objects are inserted without
            // copying any field values.
            if(pointer.RowPointer.Handle != int.MinValue) {
                int targetRowIndex = GetListIndexByRowHandle(dataControl, pointer.RowPointer.Handle);
                // This is the same shift as in Move: the target row moves down when the new
                // objects go in at or above it.
                if(targetRowIndex >= insertIndex)
                    targetRowIndex += objectsClone.Length;
                actions.InsertMultiple(listSource, objectsClone, insertIndex);
                SyncItemsHierarchyProperties(dataControl, Enumerable.Range(insertIndex, objectsClone.Length).ToArray(), targetRowIndex, pointer.Position, actions);
            } else
                actions.InsertMultiple(listSource, objectsClone, insertIndex);
            if(actions.EndDataUpdate(RootView.DataControl, false))
                Selector.EnqueueSelection(dataControl, objectsClone);
        }
        /// <summary>
        /// Copies every sort field value of the row at synchronizationTargetItemIndex onto each
        /// index in unsynchronizedItemsIndexes, through actions. Overrides add further fields.
        /// </summary>
        protected virtual void SyncItemsHierarchyProperties(DataControlBase dataControl, int[] unsynchronizedItemsIndexes, int synchronizationTargetItemIndex, DropPosition position, DataModifierActions actions) {
            DataModifierSortProcessor.CreateSyncSortInfoAction<int>(this, dataControl, position)(
                unsynchronizedItemsIndexes,
                fieldName => GetCellValueByListIndex(dataControl, synchronizationTargetItemIndex, fieldName),
                (index, fieldName, fieldValue) => actions.SetCellValueByListIndex(dataControl, index, fieldName, fieldValue)
            );
        }
        /// <summary>
        /// Walks the pointer's path from the root view's control; an empty path yields the root
        /// itself.
        /// </summary>
        DataControlBase GetDataControl(RowPointer pointer) {
            return MasterDetailPathHelper.GetDetail(RootView.DataControl, pointer.Path);
        }
        IList<IGrouping<DataControlBase, int>> GroupListIndexesByDataControl(RowPointer[] rowPointers) {
            // Sorting by row handle keeps each group's list indexes in view order. ToList yields a
            // mutable list that Move can reorder.
            return rowPointers.Select(rp => new { DataControl = GetDataControl(rp), RowHandle = rp.Handle }).OrderBy(x => x.RowHandle)
                .GroupBy(x => x.DataControl, x => GetListIndexByRowHandle(x.DataControl, x.RowHandle)).ToList();
        }
        /// <summary>
        /// Append inserts at the end of the list source. Other positions start from the target's
        /// list index, adjusted for sort direction.
        /// </summary>
        static int GetInsertIndex(DataControlBase dataControl, int rowHandle, DropPosition position) {
            if(position == DropPosition.Append)
                return GetListSourceRowCount(dataControl);
            return DataModifierSortProcessor.CoerceInsertIndex(GetListIndexByRowHandle(dataControl, rowHandle), dataControl, position);
        }
        static int GetListIndexByRowHandle(DataControlBase dataControl, int rowHandle) {
            return dataControl.DataProviderBase.GetListIndexByRowHandle(rowHandle);
        }
        /// <summary>
        /// A DataRowView from a DataView source becomes a new detached DataRow of the same table,
        /// holding a shallow copy of the values. Any other row is returned as is.
        /// </summary>
        static object CloneDragRowIfNeeded(object row, DataControlBase dataControl) {
            var dataRow = row as System.Data.DataRowView;
            if(dataRow != null) {
                var dataView = (dataControl.ItemsSource as System.Data.DataView);
                if(dataView != null) {
                    var newDataRow = dataView.Table.NewRow();
                    newDataRow.ItemArray = (dataRow.Row.ItemArray.Clone()) as object[];
                    return newDataRow;
                }
            }
            return row;
        }
        static int GetListSourceRowCount(DataControlBase dataControl) {
            return dataControl.DataProviderBase.ListSourceRowCount;
        }
        protected static object GetCellValueByListIndex(DataControlBase dataControl, int listIndex, string fieldName) {
            return dataControl.DataProviderBase.GetCellValueByListIndex(listIndex, fieldName);
        }
        static IList GetItemsSource(DataControlBase dataControl) {
            return dataControl.GetDragDropItemsSource();
        }
        static bool VerifyItemsSource(IList<IGrouping<DataControlBase, int>> listIndexGroups) {
            // All stops at the first read-only source and returns false; a null source throws
            // instead.
            return listIndexGroups.Select(group => GetItemsSource(group.Key)).All(itemsSource => VerifyItemsSource(itemsSource));
        }
        static bool VerifyItemsSource(IList itemsSource) {
            // A null source throws, while a read-only one only makes callers return without
            // editing.
            if(itemsSource == null)
                throw new NotSupportedException(NotSupportedSourceError);
            return !itemsSource.IsReadOnly;
        }
    }
    /// <summary>
    /// Wraps each data-control and list write in a virtual method, so a subclass can intercept or
    /// redirect the edits that DataModifierBase makes.
    /// </summary>
    class DataModifierActions {
        public virtual void BeginDataUpdate(DataControlBase dataControl, bool refreshData) {
            dataControl.BeginDataUpdate();
        }
        public virtual bool EndDataUpdate(DataControlBase dataControl, bool refreshData) {
            dataControl.EndDataUpdate();
            // When refreshData is true the data is reloaded; otherwise pending changes are
            // accepted. Returning true lets the caller queue selection.
            if(refreshData)
                dataControl.RefreshData();
            else
                dataControl.AcceptChanges();
            return true;
        }
        public virtual void AcceptChanges(DataControlBase dataControl) {
            dataControl.AcceptChanges();
        }
        public virtual void InsertMultiple(IList list, object[] objects, int index) {
            list.InsertMultiple(objects, index);
        }
        public virtual void RemoveMultiple(IList list, int[] listIndexes) {
            list.RemoveMultiple(listIndexes);
        }
        public virtual void Remove(IList list, object item) {
            list.Remove(item);
        }
        public virtual void SetCellValueByListIndex(DataControlBase dataControl, int listIndex, string fieldName, object val) {
            dataControl.DataProviderBase.SetCellValueByListIndex(listIndex, fieldName, val);
        }
        public virtual void SetCellValueByObject(TreeListView view, object obj, string fieldName, object fieldValue) {
            view.TreeListDataProvider.DataHelper.SetValue(obj, fieldName, fieldValue);
        }
    }
    /// <summary>
    /// Queues selection requests. With IsImmediate true each request is processed at once;
    /// otherwise the caller must call ProcessSelectionQueue.
    /// </summary>
    class DataControlItemsSelector {
        List<SelectionTask> selectionTasks = new List<SelectionTask>();
        public bool IsImmediate { get; set; } = true;
        public void EnqueueSelection(DataControlBase dataControl, object[] objects) {
            selectionTasks.Add(new SelectionTask(dataControl, objects));
            if(IsImmediate)
                ProcessSelectionQueue();
        }
        public void ProcessSelectionQueue() {
            // Requests for the same control are merged, so several moved groups end up selected
            // together.
            var groups = selectionTasks.GroupBy(x => x.DataControl, y => y.Items);
            foreach(var group in groups) {
                var dataControl = group.Key;
                var objects = group.SelectMany(x => x).ToArray();
                // A control with no merged objects keeps its selection. Otherwise multi-row
                // selection is reset to all the objects, single selection takes the first one, and
                // the first also becomes current.
                if(objects.Any()) {
                    object obj = objects.First();
                    if(dataControl.DataView.IsMultiRowSelection)
                        dataControl.ResetSelectedItems(objects);
                    else
                        dataControl.SelectedItem = obj;
                    dataControl.CurrentItem = obj;
                }
            }
            // Clearing the queue afterwards means each request is applied once.
            selectionTasks.Clear();
        }
        class SelectionTask {
            public DataControlBase DataControl { get; private set; }
            public object[] Items { get; private set; }
            public SelectionTask(DataControlBase dataControl, object[] items) {
                DataControl = dataControl;
                Items = items;
            }
        }
    }
}
