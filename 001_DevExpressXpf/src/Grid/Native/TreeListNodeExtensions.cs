/*
 * Changes a tree list node's expanded state only when it differs from the requested value.
 */
namespace DevExpress.Xpf.Grid.Native {
    public static class TreeListNodeExtensions {
        public static void SetNodeExpanded(this TreeListNode node, bool expanded) {
            if(node.IsExpanded == expanded)
                return;
            node.ChangedExpandedInternal(expanded);
        }
    }
}
