/*
 * Creates drop targets for column drags onto the extended column chooser's tree list view. A
 * target is made only when the element is an ExtendedColumnChooserTreeListView whose DataContext
 * is an ExtendedColumnChooserViewModel. Compatibility compares the view's original data control
 * with the dragged header's data control.
 */
using System.Windows;
using System.Windows.Markup;
using DevExpress.Xpf.Grid.Native;
using DevExpress.Xpf.Core;

namespace DevExpress.Xpf.Grid {
    public class ExtendedColumnChooserDropTargetFactory : GridDropTargetFactoryBase {
        /// <summary>
        /// Sealed, so subclasses cannot change which elements yield a target; any other element
        /// gives null.
        /// </summary>
        protected sealed override IDropTarget CreateDropTarget(UIElement dropTargetElement) {
            var view = dropTargetElement as ExtendedColumnChooserTreeListView;
            if(view == null) return null;
            var viewModel = view.DataContext as ExtendedColumnChooserViewModel;
            if(viewModel == null) return null;
            return new ExtendedColumnChooserDropTarget(view, viewModel);
        }
        public override bool IsCompatibleDropTargetFactory(UIElement dropTargetElement, BaseGridHeader sourceHeader) {
            var view = dropTargetElement as ExtendedColumnChooserTreeListView;
            if(view == null) return false;
            return IsCompatibleDataControl(view.OriginalDataControl, sourceHeader.GridView.DataControl);
        }
    }
}
