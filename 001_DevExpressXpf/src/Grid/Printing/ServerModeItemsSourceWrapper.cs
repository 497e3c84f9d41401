/*
 * Copies server-mode grid data into a plain List<object> that a report can read. Each wrapper's
 * FillList clears the list, reloads all filtered and sorted rows from its server source, and sets
 * IsFilled only after loading, so ShouldRefill is true before the first fill and during a reload.
 * The IListServer variant works on a clone of the grid's data source and first applies the
 * report's filter string to it.
 */
using DevExpress.Data;
using DevExpress.Data.Filtering;
using System;
using System.Collections.Generic;
using System.Linq;

namespace DevExpress.Xpf.Grid.Printing {
	public abstract class ServerModeItemsSourceWrapperBase : List<Object> {
		bool isFilled;
		public bool IsFilled { get { return isFilled; } set { isFilled = value; } }
		public bool ShouldRefill { get { return !IsFilled; } }
		protected CriteriaOperator GetReportFilter(IServiceProvider servProvider) {
			// Direct cast: a service provider that does not implement IFilterStringContainer
			// throws InvalidCastException here.
			IFilterStringContainer filterProvider = (IFilterStringContainer)servProvider;
			string filterString = filterProvider.FilterString;
			if(filterString == null)
				return null;
			CriteriaOperator filter = null;
			// Any parse failure is swallowed and yields null, the same result as having no filter
			// string.
			try {
				filter = CriteriaOperator.Parse(filterString);
			}
			catch { }
			return filter;
		}
	}
	public class CollectionViewItemsSourceWrapper : ServerModeItemsSourceWrapperBase, IListAdapter {
		readonly DevExpress.Data.Linq.ICollectionViewHelper Server;
		public CollectionViewItemsSourceWrapper(TableView view) {
			this.Server = view.DataProviderBase.DataController.DataSource as DevExpress.Data.Linq.ICollectionViewHelper;
		}
		public void FillList(IServiceProvider servProvider) {
			// Reset before loading so that if reading rows throws, ShouldRefill stays true.
			IsFilled = false;
			Clear();
			AddRange(Server.GetAllFilteredAndSortedRows().Cast<object>());
			IsFilled = true;
		}
	}
	public class ServerModeItemsSourceWrapper : ServerModeItemsSourceWrapperBase, IListAdapter {
		readonly IListServer Server;
		public ServerModeItemsSourceWrapper(TableView view) {
			// Works on a DXClone of the grid's source, so the filter applied in FillList changes
			// the copy rather than the grid's own server.
			DevExpress.Data.Helpers.IDXCloneable cloneable = view.DataProviderBase.DataController.DataSource as DevExpress.Data.Helpers.IDXCloneable;
			this.Server = cloneable.DXClone() as IListServer;
		}
		public void FillList(IServiceProvider servProvider) {
			IsFilled = false;
			Clear();
			CriteriaOperator report_filter = GetReportFilter(servProvider);
			// A null report_filter, from a missing or unparsable filter string, is passed through
			// as is.
			Server.Apply(report_filter, null, 0, null, null);
			AddRange(Server.GetAllFilteredAndSortedRows().Cast<object>());
			IsFilled = true;
		}
	}
}
