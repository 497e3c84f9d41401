/*
 * Edits a tree list's node sources for drag and drop by inserting new data, moving existing rows
 * and removing rows. Row pointers are turned into TreeListNode objects, and an INodeSourceAdapter
 * maps nodes and data to items in the IList that holds them. Each operation wraps its edits in
 * BeginDataUpdate and EndDataUpdate on a DataModifierActions object. The affected objects are
 * selected only when EndDataUpdate returns true.
 */
using System;
using System.Collections;
using System.Linq;
using DevExpress.Data.TreeList;
using DevExpress.Utils;
using DevExpress.Xpf.Grid;

namespace DevExpress.Xpf.Core.DragDrop.Native {
    class TreeListViewNodeDataModifier : IDataControlModifier, IDataModifier {
        readonly TreeListView view;
        readonly INodeSourceAdapter nodeAdapter;
        protected TreeListView View { get { return view; } }
        DataControlBase DataControl { get { return View.DataControl; } }
        INodeSourceAdapter NodeAdapter { get { return nodeAdapter; } }
        DataControlItemsSelector selector = new DataControlItemsSelector();
        public DataControlItemsSelector Selector { get { return selector; } set { selector = value; } }
        bool allowSortInfoSync = true;
        public bool AllowSortInfoSync { get { return allowSortInfoSync; } set { allowSortInfoSync = value; } }

        public TreeListViewNodeDataModifier(TreeListView view, INodeSourceAdapter nodeAdapter) {
            Guard.ArgumentNotNull(view, "view");
            Guard.ArgumentNotNull(nodeAdapter, "nodeAdapter");
            this.view = view;
            this.nodeAdapter = nodeAdapter;
        }
        public virtual void Insert(object[] objects, DropPointer pointer) {
            Insert(objects, pointer, new DataModifierActions());
        }
        /// <summary>
        /// The dropped data objects are converted to source items before they are inserted, but the
        /// original objects are the ones queued for selection.
        /// </summary>
        protected void Insert(object[] objects, DropPointer pointer, DataModifierActions actions) {
            actions.BeginDataUpdate(DataControl, true);
            IList source = GetNodeSource(pointer);
            int insertIndex = GetInsertIndex(source, pointer);
            actions.InsertMultiple(source, objects.Select(obj => NodeAdapter.GetSourceItemFromData(obj, this.view)).ToArray(), insertIndex);
            if(actions.EndDataUpdate(DataControl, true)) {
                Selector.EnqueueSelection(DataControl, objects);
            }
        }
        /// <summary>
        /// Append targets the view's root source, while Before and After target the anchor node's
        /// parent source. Inside targets the anchor node's own children. Any other position throws.
        /// </summary>
        IList GetNodeSource(DropPointer pointer) {
            switch(pointer.Position) {
                case DropPosition.Append:
                    return NodeAdapter.ExtractSource(View);
                case DropPosition.Before:
                case DropPosition.After:
                    return NodeAdapter.ExtractSource(GetNode(pointer).GetParentNodeInternal());
                case DropPosition.Inside:
                    return NodeAdapter.ExtractSource(GetNode(pointer));
                default:
                    throw new InvalidOperationException();
            }
        }
        /// <summary>
        /// Append adds at the end and Inside adds as the first child. Before and After take the
        /// anchor's index in the list, adjusted for the position by the sort processor.
        /// </summary>
        int GetInsertIndex(IList source, DropPointer pointer) {
            switch(pointer.Position) {
                case DropPosition.Append:
                    return source.Count;
                case DropPosition.Before:
                case DropPosition.After:
                    object anchor = NodeAdapter.GetSourceItemFromNode(GetNode(pointer));
                    return DataModifierSortProcessor.CoerceInsertIndex(source.IndexOf(anchor), DataControl, pointer.Position);
                case DropPosition.Inside:
                    return 0;
                default:
                    throw new InvalidOperationException();
            }
        }
        public virtual void Move(RowPointer[] rowPointers, DropPointer pointer) {
            Move(rowPointers, pointer, new DataModifierActions());
        }
        /// <summary>
        /// The target node, the nodes to move, the list and the insert index are all resolved
        /// before any removal, so every row-handle lookup sees the tree as it was before the move.
        /// </summary>
        protected void Move(RowPointer[] rowPointers, DropPointer pointer, DataModifierActions actions) {
            actions.BeginDataUpdate(DataControl, true);
            TreeListNode synchronizationTargetNode = GetSynchronizationTargetNode(pointer);
            TreeListNode[] nodes = MapRowPointersToNodes(rowPointers);
            var objects = nodes.Select(x => x.Content).ToArray();
            IList source = GetNodeSource(pointer);
            int insertIndex = GetInsertIndex(source, pointer);
            // Moved items that sit earlier in the same list shift the target left once they are
            // removed. For example, moving A and B from [A,B,C,D] with Append gives index 4, minus
            // 2, so the result is [C,D,A,B].
            insertIndex -= nodes.Select(node => NodeAdapter.GetSourceItemFromNode(node)).Select(nodeSourceItem => source.IndexOf(nodeSourceItem))
                .Where(sourceItemIndex => sourceItemIndex > -1 && sourceItemIndex < insertIndex).Count();
            Remove(actions, nodes);
            actions.InsertMultiple(source, nodes.Select(node => NodeAdapter.GetSourceItemFromNode(node)).ToArray(), insertIndex);
            SyncItemsHierarchyProperties(actions, objects, synchronizationTargetNode, pointer.Position);
            if(actions.EndDataUpdate(DataControl, true)) {
                Selector.EnqueueSelection(DataControl, objects);
            }
        }
        TreeListNode GetSynchronizationTargetNode(DropPointer pointer) {
            if(pointer.Position == DropPosition.Before || pointer.Position == DropPosition.After) {
                return GetNode(pointer);
            }
            return null;
        }
        /// <summary>
        /// Only Before and After drops have a target node. The sync action reads field values from
        /// that node and writes them onto each moved object, so the moved objects take the target's
        /// field values.
        /// </summary>
        void SyncItemsHierarchyProperties(DataModifierActions actions, object[] unsynchronizedObjects, TreeListNode synchronizationTargetNode, DropPosition position) {
            if(synchronizationTargetNode == null) {
                return;
            }
            DataModifierSortProcessor.CreateSyncSortInfoAction<object>(this, DataControl, position).Invoke(unsynchronizedObjects,
                fieldName => GetCellValueByNode(View, synchronizationTargetNode, fieldName),
                (obj, fieldName, fieldValue) => actions.SetCellValueByObject(View, obj, fieldName, fieldValue)
            );
        }
        static object GetCellValueByNode(TreeListView view, TreeListNode node, string fieldName) {
            return view.TreeListDataProvider.DataHelper.GetValue(node, fieldName);
        }
        public virtual void Remove(RowPointer[] rowPointers) {
            Remove(rowPointers, new DataModifierActions());
        }
        protected void Remove(RowPointer[] rowPointers, DataModifierActions actions) {
            actions.BeginDataUpdate(DataControl, true);
            Remove(actions, MapRowPointersToNodes(rowPointers));
            actions.EndDataUpdate(DataControl, true);
        }
        /// <summary>
        /// Each node is removed from the source of its own parent, so nodes from different branches
        /// can be removed in one call.
        /// </summary>
        void Remove(DataModifierActions actions, System.Collections.Generic.IEnumerable<TreeListNode> nodes) {
            foreach(TreeListNode node in nodes) {
                actions.Remove(NodeAdapter.ExtractSource(node.GetParentNodeInternal()), NodeAdapter.GetSourceItemFromNode(node));
            }
        }
        TreeListNode[] MapRowPointersToNodes(RowPointer[] rowPointers) {
            return rowPointers.Select(rowPointer => GetNode(rowPointer)).ToArray();
        }
        TreeListNode GetNode(RowPointer rowPointer) {
            return view.GetNodeByRowHandle(rowPointer.Handle);
        }
        TreeListNode GetNode(DropPointer pointer) {
            return GetNode(pointer.RowPointer);
        }
    }
}
