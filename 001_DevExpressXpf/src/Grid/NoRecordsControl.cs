/*
 * Decides whether the empty-grid message shows by listening to property changes on the bound
 * DataControl and on its current view. On each relevant change it recomputes two values: the
 * public NoRecords flag, announced through PropertyChanged, and the control's own Visibility.
 * Setting DataControl moves the subscription from the old control to the new one. It then re-hooks
 * the view before both updates run, because the visibility check reads the cached view field.
 */
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;

namespace DevExpress.Xpf.Grid {
	public class NoRecordsControl : Control, INotifyPropertyChanged {
		public static readonly DependencyProperty DataControlProperty;
		public static readonly DependencyProperty NoRecordsFoundTextProperty;
		public static readonly DependencyProperty NoRecordsTextProperty;
		/// <summary>
		/// Cached view whose PropertyChanged is subscribed. It is kept so the handler can be
		/// detached when the DataControl or its View changes.
		/// </summary>
		DataViewBase view;
		static NoRecordsControl() {
			DependencyPropertyRegistrator<NoRecordsControl>.New().
				Register(d => d.DataControl, out DataControlProperty, default(DataControlBase), (d, e) => d.OnDataControlChanged(e.OldValue)).
				Register(d => d.NoRecordsFoundText, out NoRecordsFoundTextProperty, default(string)).
				Register(d => d.NoRecordsText, out NoRecordsTextProperty, default(string)).
				OverrideDefaultStyleKey();
		}
		public DataControlBase DataControl {
			get { return (DataControlBase)GetValue(DataControlProperty); }
			set { SetValue(DataControlProperty, value); }
		}
		public string NoRecordsFoundText {
			get { return (string)GetValue(NoRecordsFoundTextProperty); }
			set { SetValue(NoRecordsFoundTextProperty, value); }
		}
		public string NoRecordsText {
			get { return (string)GetValue(NoRecordsTextProperty); }
			set { SetValue(NoRecordsTextProperty, value); }
		}
		public bool NoRecords { get; private set; }
		void OnDataControlChanged(object oldValue) {
			var prevDataControl = oldValue as DataControlBase;
			if(prevDataControl != null)
				prevDataControl.PropertyChanged -= DataControl_PropertyChanged;
			if(DataControl != null)
				DataControl.PropertyChanged += DataControl_PropertyChanged;
			OnViewChanged();
			VisibilityUpdate();
			NoRecordsUpdate();
		}
		void OnViewChanged() {
			if(view != null)
				view.PropertyChanged -= View_PropertyChanged;
			if(DataControl != null)
				view = DataControl.viewCore;
			else
				view = null;
			if(view != null)
				view.PropertyChanged += View_PropertyChanged;
		}
		private void View_PropertyChanged(object sender, PropertyChangedEventArgs e) {
			if(e.PropertyName == DataViewBase.ShowEmptyTextProperty.Name)
				VisibilityUpdate();
			if(e.PropertyName == DataViewBase.SearchStringProperty.Name) {
				NoRecordsUpdate();
				VisibilityUpdate();
			}
		}
		void DataControl_PropertyChanged(object sender, PropertyChangedEventArgs e) {
			// A new View first moves the view subscription, and the same change then reaches the
			// updates below.
			if(e.PropertyName == "View") OnViewChanged();
			if(e.PropertyName == "VisibleRowCount" || e.PropertyName == DataControlBase.ItemsSourceProperty.Name
				|| e.PropertyName == "View" || e.PropertyName == DataControlBase.FilterStringProperty.Name
				|| e.PropertyName == DataControlBase.ShowLoadingPanelProperty.Name) {
				NoRecordsUpdate();
				VisibilityUpdate();
			}
		}
		void NoRecordsUpdate() {
			if(DataControl != null && DataControl.DataProviderBase != null && DataControl.DataView != null){
				// While a filter or search string is set, NoRecords is false even if the source is
				// empty. For example, zero source rows plus the search text "a" gives false.
				if(!string.IsNullOrEmpty(DataControl.FilterString) || !string.IsNullOrEmpty(DataControl.DataView.SearchString)) {
					NoRecords = false;
				} else {
					// With no filter or search, NoRecords is true when ItemsSource is null or the
					// data provider reports zero source rows.
					NoRecords = DataControl.ItemsSource == null || DataControl.DataProviderBase.ListSourceRowCount == 0;
				}
			}
			else {
				// NoRecords is also false while the control, its provider or its view is missing.
				// The notification is raised in every case.
				NoRecords = false;
			}
			RaisePropertyChanged("NoRecords");
		}
		/// <summary>
		/// Collapses the control when there is no control or view, when ShowEmptyText is off, or
		/// when the loading panel shows. Otherwise the visible row count decides.
		/// </summary>
		void VisibilityUpdate() {
			if(DataControl == null || DataControl == null || view == null || !view.ShowEmptyText || DataControl.ShowLoadingPanel)
				Visibility = Visibility.Collapsed;
			else {
				var rowCount = DataControl.VisibleRowCount;
				var tableView = DataControl.DataView as TableView;
				// A TableView with the new item row at the bottom shows the control at exactly one
				// visible row and hides it at zero. Every other case needs zero rows.
				if (tableView != null)
					Visibility = tableView.NewItemRowPosition == NewItemRowPosition.Bottom ? (rowCount == 1 ? Visibility.Visible : Visibility.Collapsed) : (rowCount == 0 ? Visibility.Visible : Visibility.Collapsed);
				else
					Visibility = rowCount == 0 ? Visibility.Visible : Visibility.Collapsed;
			}
		}
		#region [INotifyPropertyChanged implementation]
		public event PropertyChangedEventHandler PropertyChanged;
		#endregion
		protected void RaisePropertyChanged(string p){
			if(PropertyChanged != null)
				PropertyChanged(this, new PropertyChangedEventArgs(p));
		}
	}
}
