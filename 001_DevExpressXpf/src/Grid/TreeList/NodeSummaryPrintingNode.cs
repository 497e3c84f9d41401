/*
 * Builds the printable footer row for a tree-list node's summary. When printing asks for the
 * detail, the node's summary row data is created and bound to the parent container. Each summary
 * cell then gets a print width, its text and the footer style. The row is finally rendered with
 * the view's node footer template.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Text;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Grid.Printing;
using DevExpress.Xpf.Printing;
using DevExpress.XtraPrinting.DataNodes;

namespace DevExpress.Xpf.Grid.TreeList {
	public class NodeSummaryPrintingNode : GridDetailPrintingNode, IVisualDetailNode {
		protected TreeListSummaryRowNode SummaryRowNode { get { return rowNode as TreeListSummaryRowNode; } }
		protected readonly NodeContainer parentContainer;
		protected internal TreeListPrintingDataTreeBuilder TreeBuilder { get { return base.TreeBuilder as TreeListPrintingDataTreeBuilder; } }
		public NodeSummaryPrintingNode(NodeContainer parentContainer, RowNode rowNode, TreeListPrintingDataTreeBuilder treeBuilder, IDataNode parent, int index)
			: base(parentContainer, rowNode, treeBuilder, parent, index) {
			this.parentContainer = parentContainer;
		}
		/// <summary>
		/// The order matters: row data must be assigned before the print summary info is computed,
		/// because that step reads its cell data and summary values.
		/// </summary>
		RowViewInfo IVisualDetailNode.GetDetail(bool allowContentReuse) {
			var summaryRowData = (GroupSummaryRowData)SummaryRowNode.CreateRowData();
			summaryRowData.AssignFromInternal(null, parentContainer, SummaryRowNode, true);
			UpdatePrintSummaryInfo(summaryRowData);
			return CreateRowElement(summaryRowData, TreeBuilder.View.PrintNodeFooterTemplate);
		}
		private void UpdatePrintSummaryInfo(GroupSummaryRowData rowData) {
			foreach(GridGroupSummaryColumnData dataSummary in rowData.FixedNoneGroupSummaryData) {
				double columnWidth = GridPrintingHelper.GetPrintCellInfo(rowData.GetCellDataByColumn(dataSummary.Column)).PrintColumnWidth;
				string text = GetNodeSummaryText(dataSummary);
				// A column with no right-hand sibling is the last in its band, so its summary cell
				// is flagged to merge to the right.
				bool hasMergeRight = !dataSummary.Column.HasRightSibling;
				var info = new PrintGroupSummaryInfo(columnWidth, text, TreeBuilder.View.PrintNodeFooterStyle, hasMergeRight);
				GridPrintingHelper.SetPrintGroupSummaryInfo(dataSummary, info);
			}
		}
		private string GetNodeSummaryText(GridGroupSummaryColumnData dataSummary) {
			TreeListView view = dataSummary.View as TreeListView;
			// This branch runs if at least one summary item on the column uses a calculation mode
			// other than AllRows.
			if(dataSummary.Column.GroupSummariesCore.Any(x => dataSummary.Column.View.GetActualCalculationMode(x) != GridSummaryCalculationMode.AllRows)) {
				var result = new StringBuilder();
				foreach(SummaryItemBase item in dataSummary.Column.GroupSummariesCore) {
					// Only items whose mode is AllRows reach the builder; each value is fetched
					// per node through the row handle.
					if(dataSummary.Column.View.GetActualCalculationMode(item) != GridSummaryCalculationMode.AllRows) {
						continue;
					}
					// The separator goes before every item except the first, so two items give
					// "A\nB" with no trailing newline.
					if(result.Length > 0) {
						result.Append(Environment.NewLine);
					}
					result.Append(GetNodeSummaryTextCore(item, dataSummary.Column, view.GetNodeSummaryValue(dataSummary.GroupRowData.RowHandle.Value, item)));
				}
				return result.ToString();
			}
			// When every item uses AllRows, the precomputed summary value's text is used as is.
			return dataSummary.Value.ToString();
		}
		private string GetNodeSummaryTextCore(SummaryItemBase item, ColumnBase column, object value) {
			// The text is formatted with the current culture, the column's summary display name
			// and its display format.
			return item.GetGroupColumnDisplayText(CultureInfo.CurrentCulture, ColumnBase.GetSummaryDisplayName(column, item), value, GroupRowData.GetColumnDisplayFormat(column));
		}
	}
}
