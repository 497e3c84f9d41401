/*
 * Content control that stores an ElementType dependency property, defaulting to Property. It also
 * has two internal plain fields, a column name and a callback that takes the element and a
 * FilteringUIContext. This class never reads or invokes either field.
 */
using System.Windows;
using System.Windows.Controls;
using DevExpress.Mvvm.UI.Native;

namespace DevExpress.Xpf.Core.FilteringUI.Native {
    public class FilteringPanelContentElement : ContentControl {
        public static readonly DependencyProperty ElementTypeProperty;

        /// <summary>
        /// These are plain fields rather than dependency properties, so changing them raises no
        /// change notification and styles cannot bind to them.
        /// </summary>
        internal string ColumnName;
        internal System.Action<FilteringPanelContentElement, FilteringUIContext> UpdateContent;
        
        public FilteringPanelContentElementType ElementType { get { return (FilteringPanelContentElementType)GetValue(ElementTypeProperty); } set { SetValue(ElementTypeProperty, value); } }

        static FilteringPanelContentElement() {
            var registrator = DependencyPropertyRegistrator<FilteringPanelContentElement>.New()
                .Register(d => d.ElementType, out ElementTypeProperty, FilteringPanelContentElementType.Property);
        }
        public FilteringPanelContentElement() {
            DefaultStyleKeyHelper.SetDefaultStyleKey(this, typeof(FilteringPanelContentElement));
        }
    }
}
