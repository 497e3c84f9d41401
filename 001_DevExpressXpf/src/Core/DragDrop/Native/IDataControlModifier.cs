/*
 * Extends IDataModifier with a settable items selector and a flag for syncing sort info.
 */
using DevExpress.Xpf.Core.DragDrop;

namespace DevExpress.Xpf.Core.DragDrop.Native {
	interface IDataControlModifier : IDataModifier {
		DataControlItemsSelector Selector { get; set; }
		bool AllowSortInfoSync { get; set; }
	}

}
