/*
 * Decides whether one navigator button is shown. The binding parameter names the button and the
 * bound value is the set of displayed buttons. The result is Visible when that button's flag is
 * set and Collapsed otherwise, and converting back is not supported.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;
namespace DevExpress.Xpf.Grid {
	public class DisplayedNavigationConverter : IValueConverter {
		public object Convert(object value, Type targetType, object parameter, CultureInfo culture) {
			// The parameter is parsed by name through its ToString, so a null parameter or a name
			// that is not a NavigatorButtonType member throws here.
			NavigatorButtonType buttonType = (NavigatorButtonType)Enum.Parse(typeof(NavigatorButtonType), parameter.ToString());
			// The bound value must be a boxed NavigatorButtonType and is treated as a combination
			// of flags.
			NavigatorButtonType displayedNavigationButtons = (NavigatorButtonType)value;
			// Each case tests only its own flag: for a value holding Next and Prev, the parameter
			// Next yields Visible and Last yields Collapsed. Parsed members not listed below throw
			// NotImplementedException.
			switch (buttonType) {
				case NavigatorButtonType.Last:
					return ((displayedNavigationButtons & NavigatorButtonType.Last) == NavigatorButtonType.Last ? Visibility.Visible : Visibility.Collapsed);
				case NavigatorButtonType.Next:
					return ((displayedNavigationButtons & NavigatorButtonType.Next) == NavigatorButtonType.Next ? Visibility.Visible : Visibility.Collapsed);
				case NavigatorButtonType.NextPage:
					return ((displayedNavigationButtons & NavigatorButtonType.NextPage) == NavigatorButtonType.NextPage ? Visibility.Visible : Visibility.Collapsed);
				case NavigatorButtonType.First:
					return ((displayedNavigationButtons & NavigatorButtonType.First) == NavigatorButtonType.First ? Visibility.Visible : Visibility.Collapsed);
				case NavigatorButtonType.Prev:
					return ((displayedNavigationButtons & NavigatorButtonType.Prev) == NavigatorButtonType.Prev ? Visibility.Visible : Visibility.Collapsed);
				case NavigatorButtonType.PrevPage:
					return ((displayedNavigationButtons & NavigatorButtonType.PrevPage) == NavigatorButtonType.PrevPage ? Visibility.Visible : Visibility.Collapsed);
				case NavigatorButtonType.EditForm:
					return ((displayedNavigationButtons & NavigatorButtonType.EditForm) == NavigatorButtonType.EditForm ? Visibility.Visible : Visibility.Collapsed);
				case NavigatorButtonType.Remove:
					return ((displayedNavigationButtons & NavigatorButtonType.Remove) == NavigatorButtonType.Remove ? Visibility.Visible : Visibility.Collapsed);
				case NavigatorButtonType.Append:
					return ((displayedNavigationButtons & NavigatorButtonType.Append) == NavigatorButtonType.Append ? Visibility.Visible : Visibility.Collapsed);
				default: throw new NotImplementedException();
			}
		}
		public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) {
			throw new NotImplementedException();
		}
	}
}
