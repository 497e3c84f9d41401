/*
 * Content control holding one boolean dependency property, AddExtraPadding, which defaults to
 * false. The class applies no padding itself, so any visible effect must come from the default
 * style found through the key set in its constructor.
 */
using System.Windows;
using System.Windows.Controls;
using DevExpress.Mvvm.UI.Native;

namespace DevExpress.Xpf.Core.FilteringUI.Native {
    public class FilteringPanelElementPadding : ContentControl {
        public static readonly DependencyProperty AddExtraPaddingProperty;
        public bool AddExtraPadding {
            get { return (bool)GetValue(AddExtraPaddingProperty); }
            set { SetValue(AddExtraPaddingProperty, value); }
        }

        static FilteringPanelElementPadding() {
            var registrator = DependencyPropertyRegistrator<FilteringPanelElementPadding>.New()
                .Register(d => d.AddExtraPadding, out AddExtraPaddingProperty, false);
        }
        public FilteringPanelElementPadding() {
            DefaultStyleKeyHelper.SetDefaultStyleKey(this, typeof(FilteringPanelElementPadding));
        }
    }
}
