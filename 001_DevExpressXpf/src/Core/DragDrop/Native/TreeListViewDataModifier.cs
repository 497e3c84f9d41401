/*
 * Forwards insert, move and remove requests to an inner modifier that matches how the tree list is
 * bound. Before each operation the derivation mode is recomputed from the view. A change of mode
 * builds a new inner modifier from the view and copies the selector and sort-sync flag into it.
 */
using System.Collections.Generic;
using DevExpress.Utils;
using DevExpress.Xpf.Grid;

namespace DevExpress.Xpf.Core.DragDrop.Native {
    class TreeListViewDataModifier : IDataControlModifier, IDataModifier {
        readonly TreeListView view;
        IDataControlModifier innerModifier;
        DragDropTreeDerivationMode? derivationMode;

        /// <summary>
        /// This setter rebuilds the inner modifier only when the mode actually changes. The first
        /// assignment from the constructor always creates one.
        /// </summary>
        DragDropTreeDerivationMode? DerivationMode {
            get { return derivationMode; }
            set {
                if(derivationMode != value) {
                    derivationMode = value;
                    UpdateInnerModifier();
                }
            }
        }
        bool allowSortInfoSync = true;
        /// <summary>
        /// Changing this flag rebuilds the inner modifier so that the new value reaches it.
        /// </summary>
        public bool AllowSortInfoSync {
            get { return allowSortInfoSync; }
            set {
                if(allowSortInfoSync != value) {
                    allowSortInfoSync = value;
                    UpdateInnerModifier();
                }
            }
        }
        DataControlItemsSelector selector = new DataControlItemsSelector();
        /// <summary>
        /// Assigning a new selector is not pushed to an existing inner modifier. It is copied only
        /// when the inner modifier is next rebuilt.
        /// </summary>
        public DataControlItemsSelector Selector {
            get { return selector; }
            set { selector = value; }
        }

        public TreeListViewDataModifier(TreeListView view) {
            Guard.ArgumentNotNull(view, "view");
            this.view = view;
            InvalidateDataModifierMode();
        }

        void UpdateInnerModifier() {
            if(DerivationMode != null) {
                innerModifier = view.CreateDataModifier(DerivationMode.Value);
                innerModifier.Selector = Selector;
                innerModifier.AllowSortInfoSync = AllowSortInfoSync;
            }
            else {
                innerModifier = null;
            }
        }

        void InvalidateDataModifierMode() {
            DerivationMode = GetDragDropTreeDerivationMode(view);
        }

        /// <summary>
        /// With no ItemsSource the tree is unbound. Otherwise the view's TreeDerivationMode picks
        /// the self-reference or the hierarchical mode.
        /// </summary>
        static DragDropTreeDerivationMode GetDragDropTreeDerivationMode(TreeListView view) {
            if(view.DataControl.ItemsSource == null)
                return DragDropTreeDerivationMode.Unbound;
            return (view.TreeDerivationMode == TreeDerivationMode.Selfreference ? DragDropTreeDerivationMode.SelfReference : DragDropTreeDerivationMode.Hierarchical);
        }

        /// <summary>
        /// The mode is refreshed first, because the ItemsSource or derivation mode may have changed
        /// since the last operation.
        /// </summary>
        public void Insert(object[] objects, DropPointer pointer) {
            InvalidateDataModifierMode();
            innerModifier.Insert(objects, pointer);
        }
        public void Move(RowPointer[] rowPointers, DropPointer pointer) {
            InvalidateDataModifierMode();
            innerModifier.Move(rowPointers, pointer);
        }
        public void Remove(RowPointer[] rowPointers) {
            InvalidateDataModifierMode();
            innerModifier.Remove(rowPointers);
        }
    }
}
