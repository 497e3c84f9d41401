/*
 * Lists three drag-drop tree derivation modes: SelfReference, Hierarchical and Unbound.
 */
namespace DevExpress.Xpf.Core.DragDrop.Native {
	enum DragDropTreeDerivationMode {
		SelfReference,
		Hierarchical,
		Unbound,
	}
}
