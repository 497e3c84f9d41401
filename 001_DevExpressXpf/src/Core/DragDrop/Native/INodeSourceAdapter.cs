/*
 * Maps TreeListView data back to its source: a list from a view or a node, and an item from a node
 * or from a data object within a view.
 */
using System.Collections;
using DevExpress.Xpf.Core.DragDrop;
using DevExpress.Xpf.Grid;

namespace DevExpress.Xpf.Core.DragDrop.Native {
	interface INodeSourceAdapter {
		IList ExtractSource(TreeListView view);
		IList ExtractSource(TreeListNode node);
		object GetSourceItemFromNode(TreeListNode node);
		object GetSourceItemFromData(object data, TreeListView view);
	}
}
