/*
 * Adapts the shared summary helper to the grid's group summaries. Items come from GroupSummary on
 * the view's DataControl, which must be a GridControl. The editor uses the group title and the
 * Group editor type. Existence checks go to the data provider's group-footer collection. Items
 * shown in a group column footer are left out, and that setting also counts in equality.
 */
using DevExpress.Data.Summary;
using DevExpress.Xpf.Core;

namespace DevExpress.Xpf.Grid {
	public class GridGroupSummaryHelper : GridSummaryHelper {
		public GridGroupSummaryHelper(DataViewBase view) : base(view) { }
		protected override ISummaryItemOwner SummaryItems {
			get { return ((GridControl)view.DataControl).GroupSummary; }
		}
		protected override string GetEditorTitle() {
			return view.GetLocalizedString(GridControlStringId.SummaryEditorGroupTitle);
		}
		protected internal override bool CanUseSummaryItem(ISummaryItem item) {
			// Any item with a group column footer set is rejected before other checks run. The
			// cast needs every item to implement IGroupFooterSummaryItem.
			if(!string.IsNullOrEmpty(((IGroupFooterSummaryItem)item).ShowInGroupColumnFooter)) return false;
			if(view is IGroupSummaryDisplayMode && item.SummaryType == DevExpress.Data.SummaryItemType.Count) {
				var viewWithDisplayMode = view as IGroupSummaryDisplayMode;
				// In Default display mode a Count item is accepted only when its field name is
				// empty. Other modes fall back to the base rules.
				if(viewWithDisplayMode.GroupSummaryDisplayMode == GroupSummaryDisplayMode.Default)
					return item.FieldName == "";
				return base.CanUseSummaryItem(item);
			}
			return base.CanUseSummaryItem(item);
		}
		public override FloatingContainer ShowSummaryEditor() {
			return ShowSummaryEditor(SummaryEditorType.Group);
		}
		public override bool IsSummaryItemExists(ISummaryItem item) {
			return view.DataProviderBase.IsSummaryItemExists(SummaryItemCollectionType.GroupFooter, (SummaryItemBase)item);
		}
		protected override bool AreItemsEqual(SummaryItemBase item1, SummaryItemBase item2) {
			return base.AreItemsEqual(item1, item2) && ((IGroupFooterSummaryItem)item1).ShowInGroupColumnFooter == ((IGroupFooterSummaryItem)item2).ShowInGroupColumnFooter;
		}
	}
}
