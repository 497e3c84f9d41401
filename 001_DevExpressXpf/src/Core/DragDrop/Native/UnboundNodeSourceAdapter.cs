/*
 * Supplies tree-list drag-and-drop with the node collections of an unbound tree: lists are Nodes
 * collections, dropped data is wrapped in a new node, and a node stands for itself.
 */
using System.Collections;
using DevExpress.Xpf.Grid;

namespace DevExpress.Xpf.Core.DragDrop.Native {
    class UnboundNodeSourceAdapter : INodeSourceAdapter {
        public IList ExtractSource(TreeListView view) {
            return view.Nodes;
        }
        public IList ExtractSource(TreeListNode node) {
            return node.Nodes;
        }
        public object GetSourceItemFromData(object data, TreeListView view) {
            return view.CreateNode(data);
        }
        public object GetSourceItemFromNode(TreeListNode node) {
            return node;
        }
    }
}
