/*
 * Declares three content controls for the leaf, group and custom-expression rows of the filter
 * editor. Each one only overrides its default style key in a static constructor, so all of its
 * appearance comes from a theme style keyed on its own type.
 */
using System.Windows;
using System.Windows.Controls;
using DevExpress.Mvvm.UI.Native;
using DevExpress.Xpf.Core.FilteringUI.Native;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Editors.Settings;
using DevExpress.Xpf.Grid;

namespace DevExpress.Xpf.Core.FilteringUI {
    public class FilterEditorLeafControl : ContentControl {
        static FilterEditorLeafControl() {
            DependencyPropertyRegistrator<FilterEditorLeafControl>.New()
               .OverrideDefaultStyleKey();
        }
    }

    public class FilterEditorGroupControl : ContentControl {
        static FilterEditorGroupControl() {
            DependencyPropertyRegistrator<FilterEditorGroupControl>.New()
                .OverrideDefaultStyleKey();
        }
    }

    public class FilterEditorCustomExpressionControl : ContentControl {
        static FilterEditorCustomExpressionControl() {
            DependencyPropertyRegistrator<FilterEditorCustomExpressionControl>.New()
                .OverrideDefaultStyleKey();
        }
    }
}
