/*
 * A WPF content control that also carries an optional count and a flag to show it; the static
 * constructor registers both as dependency properties and keys the default style to this type, so
 * the style chosen for the class supplies its look.
 */
using System.Windows;
using System.Windows.Controls;

namespace DevExpress.Xpf.Core.FilteringUI {
    public class ValueCountContentControl : ContentControl {
        public static readonly DependencyProperty CountProperty;
        public static readonly DependencyProperty ShowCountProperty;
        static ValueCountContentControl() {
            var ownerType = typeof(ValueCountContentControl);
            // Count defaults to null, meaning no count, and has no change callback.
            CountProperty = DependencyProperty.Register("Count", typeof(int?), ownerType, new PropertyMetadata((PropertyChangedCallback)null));
            // ShowCount starts true, so a count is shown unless it is turned off.
            ShowCountProperty = DependencyProperty.Register("ShowCount", typeof(bool), ownerType, new PropertyMetadata(true));
            DefaultStyleKeyProperty.OverrideMetadata(ownerType, new FrameworkPropertyMetadata(ownerType));
        }
        public int? Count {
            get { return (int?)GetValue(CountProperty); }
            set { SetValue(CountProperty, value); }
        }
        public bool ShowCount {
            get { return (bool)GetValue(ShowCountProperty); }
            set { SetValue(ShowCountProperty, value); }
        }
    }
}
