/*
 * Content control with no state of its own; its constructor only ties its default style key to
 * this type.
 */
using System.Windows;
using System.Windows.Controls;

namespace DevExpress.Xpf.Core.FilteringUI.Native {
    public class FilteringPanelBracketPairElement : ContentControl {
        public FilteringPanelBracketPairElement() {
            DefaultStyleKeyHelper.SetDefaultStyleKey(this, typeof(FilteringPanelBracketPairElement));
        }
    }
}
