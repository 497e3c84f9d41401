/*
 * Control that holds three dependency properties: Text, which defaults to an empty string rather
 * than null; ElementType, which defaults to Standard; and AddExtraPadding, which defaults to true.
 * It draws nothing itself, and the default style keyed to this type is what presents these values.
 */
using System.Windows;
using System.Windows.Controls;
using DevExpress.Mvvm.UI.Native;

namespace DevExpress.Xpf.Core.FilteringUI.Native {
    public class FilteringPanelTextElement : Control {
        public static readonly DependencyProperty TextProperty;
        public static readonly DependencyProperty ElementTypeProperty;
        public static readonly DependencyProperty AddExtraPaddingProperty;

        public string Text { get { return (string)GetValue(TextProperty); } set { SetValue(TextProperty, value); } }
        public FilteringPanelTextElementType ElementType { get { return (FilteringPanelTextElementType)GetValue(ElementTypeProperty); } set { SetValue(ElementTypeProperty, value); } }
        public bool AddExtraPadding { get { return (bool)GetValue(AddExtraPaddingProperty); } set { SetValue(AddExtraPaddingProperty, value); } }
        
        static FilteringPanelTextElement() {
            var registrator = DependencyPropertyRegistrator<FilteringPanelTextElement>.New()
                .Register(d => d.Text, out TextProperty, string.Empty)
                .Register(d => d.ElementType, out ElementTypeProperty, FilteringPanelTextElementType.Standard)
                .Register(d => d.AddExtraPadding, out AddExtraPaddingProperty, true);
        }
        public FilteringPanelTextElement() {
            DefaultStyleKeyHelper.SetDefaultStyleKey(this, typeof(FilteringPanelTextElement));
        }
    }
}
