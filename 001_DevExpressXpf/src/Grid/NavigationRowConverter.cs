/*
 * Formats the localized NavigationRecord text with a position and a row count, taken from a data
 * view passed as the first binding value.
 */
using System;
using System.Globalization;
using System.Windows.Data;
namespace DevExpress.Xpf.Grid {
	public class NavigationRowConverter : IMultiValueConverter {
		public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture) {
			if(values == null || values.Length == 0 || values[0] == null) return null;
			DataViewBase view = values[0] as DataViewBase;
			TableView tableView = view as TableView;
			if(view != null && view.DataControl != null) {
				LocalizationDescriptor descriptor = view.LocalizationDescriptor;
				String navigationRecordText = descriptor.GetValue("NavigationRecord");
				int itemsCount = view.DataControl.VisibleRowCount;
				// A new-item row at the bottom is left out of the count, e.g. 11 visible rows give
				// 10.
				if(tableView != null && tableView.ActualNewItemRowPosition == NewItemRowPosition.Bottom && itemsCount > 0)
					itemsCount--;
				int focusedRowHandle = view.FocusedRowHandle;
				// For these focused handles, or with no rows, position 0 is shown.
				if(focusedRowHandle == int.MinValue || focusedRowHandle == -2147483645 || itemsCount == 0)
					return String.Format(navigationRecordText, 0, itemsCount);
				// For this handle both numbers are one past the count, e.g. 10 rows give 11 and
				// 11.
				if(focusedRowHandle == -2147483647)
					return String.Format(navigationRecordText, itemsCount + 1, itemsCount + 1);
				int focusedRowIndex = view.DataControl.GetRowVisibleIndexByHandleCore(focusedRowHandle);
				// Visible indexes start at 0, so index 4 shows as position 5.
				return String.Format(navigationRecordText, focusedRowIndex + 1, itemsCount);
			}
			return null;
		}
		public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture) {
			throw new NotImplementedException();
		}
	}
}
