/*
 * Inverts DoubleToVisibilityConverter: a Visible base result becomes Collapsed, and any other base
 * result, including Hidden, becomes Visible.
 */
using System;
using System.Globalization;
using System.Windows;
namespace DevExpress.Xpf.Grid {
	public class DoubleToVisibilityInverseConverter : DoubleToVisibilityConverter {
		public override object Convert(object value, Type targetType, object parameter, CultureInfo culture) {
			return (((Visibility)base.Convert(value, targetType, parameter, culture)) == Visibility.Visible ? Visibility.Collapsed : Visibility.Visible);
		}
	}
}
