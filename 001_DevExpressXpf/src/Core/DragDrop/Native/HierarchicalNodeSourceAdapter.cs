/*
 * Supplies tree-list drag-and-drop with the lists behind a hierarchical binding: the root
 * ItemsSource cast to IList, and for a node its own ItemsSource or else its children. Data objects
 * and node contents are used as they are.
 */
using System.Collections;
using DevExpress.Xpf.Grid;
using DevExpress.Xpf.Grid.TreeList;

namespace DevExpress.Xpf.Core.DragDrop.Native {
    class HierarchicalNodeSourceAdapter : INodeSourceAdapter {
        public IList ExtractSource(TreeListView view) {
            return (IList)view.DataControl.ItemsSource;
        }
        public IList ExtractSource(TreeListNode node) {
            if (node.ItemsSource != null) return node.ItemsSource;
            // Yields null when the provider's helper is not a TreeListHierarchicalDataHelper or
            // the children are not an IList.
            var helper = node.DataProvider?.DataHelper as TreeListHierarchicalDataHelper;
            return helper?.GetChildrenCore(node.Content) as IList;
        }
        public object GetSourceItemFromData(object data, TreeListView view) {
            return data;
        }
        public object GetSourceItemFromNode(TreeListNode node) {
            return node.Content;
        }
    }
}
