/*
 * Applies the shared drag-and-drop list edits to a grid view without changes.
 */
using DevExpress.Xpf.Grid;

namespace DevExpress.Xpf.Core.DragDrop.Native {
    class GridViewDataModifier : DataModifierBase<GridViewBase> {
        public GridViewDataModifier(GridViewBase view)
            : base(view) {
        }
    }
}
