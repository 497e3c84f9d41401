/*
 * Keeps one header button of an Excel-style column filter in step with the filter info's
 * FilterType. The button is selected when the info's FilterType equals this behavior's FilterType.
 * A click writes that value back, and the resulting PropertyChanged lets every button attached to
 * the same info update its selection.
 */
using System.Windows;
using DevExpress.Mvvm.UI.Interactivity;
using DevExpress.Xpf.Grid.ExcelColumnFilter;
using System.ComponentModel;

namespace DevExpress.Xpf.Grid {
	[System.ComponentModel.Browsable(false)]
	public class ExcelColumnFilterButtonHeaderBehavior : Behavior<ExcelColumnFilterHeaderButton> {
		ExcelColumnFilterInfoBase info;
		public ExcelColumnFilterType FilterType { get; set; }
		protected override void OnAttached() {
			info = AssociatedObject.DataContext as ExcelColumnFilterInfoBase;
			// Without an ExcelColumnFilterInfoBase DataContext, nothing is subscribed, and
			// OnDetaching then returns early as well.
			if(info == null)
				return;
			info.PropertyChanged += Info_PropertyChanged;
			AssociatedObject.Click += AssociatedObject_Click;
			UpdateIsSelected();
		}

		void Info_PropertyChanged(object sender, PropertyChangedEventArgs e) {
			if(e.PropertyName != "FilterType")
				return;
			UpdateIsSelected();
		}
		void UpdateIsSelected() {
			AssociatedObject.IsSelected = info.FilterType == FilterType;
		}
		void AssociatedObject_Click(object sender, RoutedEventArgs e) {
			if(info == null)
				return;
			info.FilterType = FilterType;
		}

		protected override void OnDetaching() {
			if(info == null)
				return;
			AssociatedObject.Click -= AssociatedObject_Click;
			info.PropertyChanged -= Info_PropertyChanged;
			info = null;
			base.OnDetaching();
		}
	}
}
