/*
 * Lists the data-dependent entities of a TreeListView. These are the base provider's entries, plus
 * entries for the tree-list controller's total summaries and sort settings and for the view's
 * check-box and expand-state field names. The constructor keeps the view typed as TreeListView so
 * that these tree-list members can be read.
 */
using System.Collections.Generic;
using System.Linq;
using DevExpress.Xpf.Data;
using DevExpress.Xpf.Grid.TreeList;
using DevExpress.Data.Helpers;
using DevExpress.Mvvm.Native;
using DevExpress.Data;

namespace DevExpress.Xpf.Grid.Core.Native {
	class TreeListViewDataDependentEntityProvider : DataDependentEntityProviderBase {
		readonly TreeListView treeListView;
		public TreeListViewDataDependentEntityProvider(TreeListView view) : base(view) {
			this.treeListView = view;
		}
		public override IEnumerable<DataDependentEntityInfo> GetDataDependentEntityInfo() {
			var treeListDataController = treeListView.TreeListDataProvider?.Controller;
			// With no controller the result is empty, and the base provider's entries are dropped
			// as well.
			if (treeListDataController == null) {
				return Enumerable.Empty<DataDependentEntityInfo>();
			}
			return base.GetDataDependentEntityInfo().
				Concat(GetSummaryDataDependentEntityInfo(treeListDataController.TotalSummary,
								(SummaryItem summaryItem) => new DataDependentEntity().AddTotalSummary(summaryItem))).
				Concat(GetSortingDataDependentEntityInfo(treeListDataController.SortInfo.ToArray(), 0)).
				Concat(new DataDependentEntityInfo(treeListView.IsCheckBoxEnabledFieldName.Yield(),
						new DataDependentEntity().Update(allColumns: null, allTotalSummaryItems: null, allGroupSummaryItems: null,
						isAutoFilterCriteriaDependent: null, isGroupedColumnsDependent: null, isFilterCriteriaDependent: null,
						hasGroupSummaries: null, hasTotalSummaries: true, hasGroupSortings: null), isEditValue: false).Yield()).
				Concat(new DataDependentEntityInfo(treeListView.ExpandStateFieldName.Yield(),
						new DataDependentEntity().Update(allColumns: null, allTotalSummaryItems: null, allGroupSummaryItems: null,
						isAutoFilterCriteriaDependent: null, isGroupedColumnsDependent: null, isFilterCriteriaDependent: null,
						hasGroupSummaries: null, hasTotalSummaries: null, hasGroupSortings: true), isEditValue: false).Yield());
		}
	}
}
