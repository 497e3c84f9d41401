/*
 * Event data that passes the group row and item to its base and adds the raising GridControl as
 * Source.
 */
using DevExpress.Data;

namespace DevExpress.Xpf.Grid {
	public class GridCustomSummaryExistEventArgs : CustomSummaryExistEventArgs {
		public GridCustomSummaryExistEventArgs(GridControl source, GroupRowInfo groupRow, object item) : base(groupRow, item) {
			Source = source;
		}
		public GridControl Source { get; private set; }
	}
}
