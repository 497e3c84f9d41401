/*
 * Turns a detail level into one of two configured values, converted to the binding's target type.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Data;
namespace DevExpress.Xpf.Grid {
	public class DetailLevelToObjectConverter : IValueConverter {
		public object NotDetailValue { get; set; }
		public object DetailValue { get; set; }
		public object Convert(object value, Type targetType, object parameter, CultureInfo culture) {
			// Only a boxed int above zero, e.g. 2, picks DetailValue; zero, negatives, null or any
			// other type pick NotDetailValue. The chosen value then goes through the target type's
			// TypeConverter with the invariant culture.
			return TypeDescriptor.GetConverter(targetType).ConvertFrom(null, CultureInfo.InvariantCulture, value is int && (int)value > 0 ? DetailValue : NotDetailValue);
		}
		public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) {
			throw new NotImplementedException();
		}
	}
}
