/*
 * Walks a tree of nodes in depth-first pre-order, using an explicit stack instead of recursion. It
 * starts either from one node or from a collection of root nodes. With visibleOnly set, the
 * children of collapsed nodes are not pushed. The iterator is its own enumerable: GetEnumerator
 * returns this same instance, so every enumeration shares one position.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows;
using DevExpress.Xpf.Data;
namespace DevExpress.Xpf.Grid {
    public class TreeListNodeIterator : IEnumerator<TreeListNode>, IEnumerable<TreeListNode> {
        /// <summary>
        /// The start node itself is yielded first. Its siblings are never visited.
        /// </summary>
        public TreeListNodeIterator(TreeListNode startNode, bool visibleOnly) {
            this.startNode = startNode;
            this.visibleOnly = visibleOnly;
        }
        public TreeListNodeIterator(TreeListNode startNode) : this(startNode, false) { }
        /// <summary>
        /// Each node in the collection is yielded in order, each followed by its subtree.
        /// </summary>
        public TreeListNodeIterator(TreeListNodeCollection startNodes, bool visibleOnly) {
            this.startNodes = startNodes;
            this.visibleOnly = visibleOnly;
        }
        public TreeListNodeIterator(TreeListNodeCollection startNodes) : this(startNodes, false) { }
        [System.ComponentModel.Description("Gets a node currently being processed by the TreeListNodeIterator object.")]
        public TreeListNode Current { get { return current; } }
        /// <summary>
        /// On the first call, current is set to startNode. If there is no startNode, the roots are
        /// pushed and the top one is popped. Each later call pushes the children of current, then
        /// pops the next node. For example, with R having children C1 and C2, and C1 having child
        /// D, the order is R, C1, D, C2. Returns false once the stack is empty.
        /// </summary>
        public bool MoveNext() {
            if(current == null) {
                current = startNode;
                if(current == null && startNodes != null) {
                    TraverseChildNodes(startNodes);
                    UpdateCurrent();
                }
            } else {
                if(!visibleOnly || current.IsExpanded) {
                    if(current.HasChildren)
                        TraverseChildNodes(current.Nodes);
                }
                UpdateCurrent();
            }
            return current != null;
        }
        public void Reset() {
            stack.Clear();
            current = null;
        }
        Stack<TreeListNode> stack = new Stack<TreeListNode>();
        #region private
        /// <summary>
        /// Children are pushed last-to-first so the first child sits on top and is popped next.
        /// </summary>
        void TraverseChildNodes(TreeListNodeCollection nodes) {
            for(int i = nodes.Count, j = 0; j < i; j++) {
                TreeListNode child = nodes[i - 1 - j];
                stack.Push(child);
            }
        }
        void UpdateCurrent() {
            current = stack.Count > 0 ? stack.Pop() : null;
        }
        private TreeListNode startNode;
        private TreeListNodeCollection startNodes;
        private bool visibleOnly;
        private TreeListNode current;
        #endregion
        #region IEnumerator Members
        object IEnumerator.Current { get { return Current; } }
        /// <summary>
        /// Disposing resets the iterator, so it can be used again after a foreach ends.
        /// </summary>
        void IDisposable.Dispose() { Reset(); }
        #endregion
        #region IEnumerable<TreeListNode> Members
        IEnumerator<TreeListNode> IEnumerable<TreeListNode>.GetEnumerator() {
            return this;
        }
        #endregion
        #region IEnumerable Members
        IEnumerator IEnumerable.GetEnumerator() {
            return this;
        }
        #endregion
    }
}
