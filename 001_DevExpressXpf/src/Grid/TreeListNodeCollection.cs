/*
 * Holds the child nodes of one tree-list node and prepares each node as it is added: it sets the
 * checked state in unbound mode and passes the owner's item template down. Before a node is
 * removed, any row edit open on that node is closed. Depth-first searches through expanded
 * branches find the first and last visible descendant. The non-generic ITreeListNodeCollection
 * members cast their arguments to TreeListNode and pass them to the typed members inherited from
 * the base collection, which also supplies the minID and maxID fields.
 */
using DevExpress.Data;
using DevExpress.Data.Selection;
using DevExpress.Xpf.Grid;
using System;
using System.Collections;
using System.Collections.Generic;
namespace DevExpress.Xpf.Grid
{
    public class TreeListNodeCollection : DevExpress.Data.TreeList.TreeListNodeCollectionBase<TreeListNode>, DevExpress.Data.TreeList.ITreeListNodeCollection, IEnumerable
    {
        public TreeListNodeCollection(TreeListNode owner) : base(owner) { }
        protected internal TreeListNode Owner { get { return OwnerCore; } }
        /// <summary>
        /// Base setup runs first. Checked state is set up only when the node's controller exists
        /// and is in unbound mode. A null owner or an owner without an ItemTemplate leaves the
        /// node's templates untouched. Otherwise the owner's ItemTemplate becomes both the node's
        /// Template and its ItemTemplate, so it reaches grandchildren too.
        /// </summary>
        protected override void InitializeNode(TreeListNode currentNode, TreeListNode owner) {
            base.InitializeNode(currentNode, owner);
            if (currentNode.Controller != null && currentNode.Controller.IsUnboundMode)
                currentNode.InitIsChecked();
            if (owner != null && owner.ItemTemplate != null) {
                currentNode.Template = owner.ItemTemplate;
                currentNode.ItemTemplate = owner.ItemTemplate;
            }
        }
        /// <summary>
        /// The node is read before base removal so its row edit can still be found and finished
        /// while it is part of the tree.
        /// </summary>
        protected override void RemoveItem(int index) {
            TreeListNode node = this[index];
            EnsureNotEditing(node);
            base.RemoveItem(index);
        }
        /// <summary>
        /// Acts only when all of these hold: a data provider exists, a row is being edited, that
        /// row is this node's row handle, and the handle is not InvalidRow. The editor is closed
        /// before the row edit is ended.
        /// </summary>
        void EnsureNotEditing(TreeListNode node) {
            if (node.DataProvider != null && node.DataProvider.IsCurrentRowEditing &&
                node.DataProvider.CurrentControllerRow == node.RowHandle && node.RowHandle != DataControllerBase.InvalidRow) {
                node.DataProvider.CloseActiveEditor();
                node.DataProvider.EndCurrentRowEdit();
            }
        }
        /// <summary>
        /// A visible child is returned at once, and its children are not searched. A hidden child
        /// that is expanded is searched recursively. A hidden child that is collapsed is skipped.
        /// For example, with children [A hidden and expanded with visible child A1, B visible], the
        /// result is A1. An empty collection, or one with nothing found, gives null.
        /// </summary>
        protected internal TreeListNode GetFirstVisible() {
            for (int i = 0; i < Count; i++) {
                TreeListNode child = null;
                if (this[i].IsVisible)
                    return this[i];
                if (this[i].IsExpanded)
                    child = this[i].Nodes.GetFirstVisible();
                if (child != null)
                    return child;
            }
            return null;
        }
        /// <summary>
        /// Mirrors GetFirstVisible but scans from the last child backward and recurses with
        /// GetLastVisible. In the same example, the result is B.
        /// </summary>
        protected internal TreeListNode GetLastVisible() {
            for (int i = Count - 1; i >= 0; i--) {
                TreeListNode child = null;
                if (this[i].IsVisible)
                    return this[i];
                if (this[i].IsExpanded)
                    child = this[i].Nodes.GetLastVisible();
                if (child != null)
                    return child;
            }
            return null;
        }
        /// <summary>
        /// A node that is not a TreeListNode fails the cast with InvalidCastException, as in the
        /// other forwarding members below.
        /// </summary>
        void DevExpress.Data.TreeList.ITreeListNodeCollection.Add(DevExpress.Data.TreeList.TreeListNodeBase node) {
            Add((TreeListNode)node);
        }
        void DevExpress.Data.TreeList.ITreeListNodeCollection.AddInternal(DevExpress.Data.TreeList.TreeListNodeBase node) {
            AddInternal((TreeListNode)node);
        }
        void DevExpress.Data.TreeList.ITreeListNodeCollection.Clear() {
            Clear();
        }
        int DevExpress.Data.TreeList.ITreeListNodeCollection.IndexOf(DevExpress.Data.TreeList.TreeListNodeBase node) {
            return IndexOf((TreeListNode)node);
        }
        void DevExpress.Data.TreeList.ITreeListNodeCollection.Insert(int index, DevExpress.Data.TreeList.TreeListNodeBase node) {
            Insert(index, (TreeListNode)node);
        }
        void DevExpress.Data.TreeList.ITreeListNodeCollection.Remove(DevExpress.Data.TreeList.TreeListNodeBase node) {
            Remove((TreeListNode)node);
        }
        void DevExpress.Data.TreeList.ITreeListNodeCollection.RemoveInternal(DevExpress.Data.TreeList.TreeListNodeBase node) {
            RemoveInternal((TreeListNode)node);
        }
        void DevExpress.Data.TreeList.ITreeListNodeCollection.SortNodes(IComparer<DevExpress.Data.TreeList.TreeListNodeBase> comparer) {
            SortNodes((IComparer<TreeListNode>)comparer);
        }
        DevExpress.Data.TreeList.TreeListNodeBase DevExpress.Data.TreeList.ITreeListNodeCollection.this[int index] {
            get { return this[index]; }
        }
        int DevExpress.Data.TreeList.ITreeListNodeCollection.Count {
            get { return Count; }
        }
        DevExpress.Data.TreeList.TreeListNodeBase DevExpress.Data.TreeList.ITreeListNodeCollection.FindNodeById(int id) {
            return FindNodeById(id);
        }
        void DevExpress.Data.TreeList.ITreeListNodeCollection.OnNodeIdChanged(DevExpress.Data.TreeList.TreeListNodeBase node, int oldId, int newId) {
            OnNodeIdChanged((TreeListNode)node, oldId, newId);
        }
        void DevExpress.Data.TreeList.ITreeListNodeCollection.UpdateIndices() {
            UpdateIndices();
        }
        int DevExpress.Data.TreeList.ITreeListNodeCollection.MinID {
            get { return minID; }
        }
        int DevExpress.Data.TreeList.ITreeListNodeCollection.MaxID {
            get { return maxID; }
        }
    }
}
