/*
 * Adapts the generic clipboard paste helper to a TreeListView by wrapping tree nodes as rows.
 * Update targets are found by their visible index, counted from the start row. Appended rows are
 * new nodes, added as children of the start node when PasteAsChildNodes is set and as its siblings
 * otherwise.
 */
using DevExpress.Export;
using DevExpress.Xpf.Grid.Printing;
using DevExpress.Xpf.Grid.TreeList;
using DevExpress.XtraExport.Helpers;

namespace DevExpress.Xpf.Grid.Native {
	public class ClipboardPasteTreeListHelper<TCol, TRow> : ClipboardPasteHelperBase<TCol, TRow> where TCol : ColumnWrapper where TRow : TreeListNodeWrapper {
		TreeListView TreeListView { get { return TableView as TreeListView; } }
		public ClipboardPasteTreeListHelper(ITableView view) : base(view) {
		}
		protected override TRow CreateRow(int rowHandle) {
			var node = TreeListView.GetNodeByRowHandle(rowHandle);
			// Outside Update mode, the new-item row handle with no node yet gets a freshly added
			// node.
			if (PasteMode != PasteMode.Update && rowHandle == DataControlBase.NewItemRowHandle && node == null)
				node = TreeListView.AddNewNode();
			return CreateRow(node);
		}
		TRow CreateRow(TreeListNode node) {
			return new TreeListNodeWrapper(new TreeListNodeObject(node)) as TRow;
		}
		protected override void SetRowHandle(TRow row, int rowHandle) {
		}
		public override TRow GetUpdateRow(int clipboardRowPosition, TRow startRow) {
			int startRowVisibleIndex = TreeListView.TreeListDataProvider.GetVisibleIndexByNode(startRow.Node);
			// With the start at visible index 4 and position 2, the target is the node at visible
			// index 6.
			var node = TreeListView.GetNodeByVisibleIndex(startRowVisibleIndex + clipboardRowPosition);
			// A start node that isn't visible works only as a new-item row, and then only when no
			// node exists at the computed index; the start node itself is then reused.
			if (startRowVisibleIndex == -1) {
				 if(startRow.Node.RowHandle == DataControlBase.NewItemRowHandle && node == null) {
					node = startRow.Node;
				} else {
					return default(TRow);
				}
			}
			return
				node != null
				? CreateRow(node)
				: default(TRow);
		}
		public override TRow GetAppendRow(int clipboardRowPosition, TRow startRow) {
			TreeListNode node;
			// With no start node, the new node is added at the root.
			if (startRow == null || startRow.Node == null)
				node = TreeListView.AddNewNode();
			else
				node = TreeListView.AddNewNode(TreeListView.PasteAsChildNodes ? startRow.Node : startRow.Node.ParentNode);
			return node != null ? CreateRow(node) : default(TRow);
		}
	}
}
