/*
 * Derives from Control rather than ContentControl and holds a single OperatorType dependency
 * property. The class has no content of its own, so how it looks is left to the default style
 * keyed to this type.
 */
using System.Windows;
using System.Windows.Controls;
using DevExpress.Mvvm.UI.Native;

namespace DevExpress.Xpf.Core.FilteringUI.Native {
    public class FilteringPanelOperatorElement : Control {
        public static readonly DependencyProperty OperatorTypeProperty;

        public FilteringPanelOperator OperatorType {
            get { return (FilteringPanelOperator)GetValue(OperatorTypeProperty); }
            set { SetValue(OperatorTypeProperty, value); }
        }

        static FilteringPanelOperatorElement() {
            var registrator = DependencyPropertyRegistrator<FilteringPanelOperatorElement>.New()
                .Register(d => d.OperatorType, out OperatorTypeProperty, FilteringPanelOperator.Equal);
        }
        public FilteringPanelOperatorElement() {
            DefaultStyleKeyHelper.SetDefaultStyleKey(this, typeof(FilteringPanelOperatorElement));
        }
    }
}
