/*
 * Extends the shared drag-and-drop edits for a self-referencing tree list: after the base
 * sort-field copy, the dropped rows get a new parent key taken from the drop target.
 */
using DevExpress.Xpf.Grid;
namespace DevExpress.Xpf.Core.DragDrop.Native {
    class TreeListViewSelfReferenceDataModifier : DataModifierBase<TreeListView> {
        public TreeListViewSelfReferenceDataModifier(TreeListView view)
            : base(view) {
        }
        string ParentFieldName { get { return RootView.ActualParentFieldName(); } }
        string KeyFieldName { get { return RootView.ActualKeyFieldName(); } }
        protected override void SyncItemsHierarchyProperties(DataControlBase grid, int[] unsynchronizedItemsIndexes, int synchronizationTargetItemIndex, DropPosition position, DataModifierActions actions) {
            base.SyncItemsHierarchyProperties(grid, unsynchronizedItemsIndexes, synchronizationTargetItemIndex, position, actions);
            // If either field name is empty, only the sort values are synced.
            if(string.IsNullOrEmpty(ParentFieldName) || string.IsNullOrEmpty(KeyFieldName))
                return;
            // An Inside drop makes the target row the parent, so its key value is used. Other
            // positions make the rows siblings of the target, so its parent value is copied.
            var parent = GetCellValueByListIndex(grid, synchronizationTargetItemIndex, position == DropPosition.Inside ? KeyFieldName : ParentFieldName);
            foreach(var i in unsynchronizedItemsIndexes)
                actions.SetCellValueByListIndex(grid, i, ParentFieldName, parent);
        }
    }
}
