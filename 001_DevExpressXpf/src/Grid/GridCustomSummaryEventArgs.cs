/*
 * Custom summary event data that carries the GridControl raising it as Source.
 */
using DevExpress.Data;

namespace DevExpress.Xpf.Grid {
	public class GridCustomSummaryEventArgs : CustomSummaryEventArgs {
		public GridCustomSummaryEventArgs(GridControl source) {
			Source = source;
		}
		public GridControl Source { get; private set; }
	}
}
