/*
 * Obsolete WPF control for the apply and clear buttons at the bottom of a column filter popup. It
 * exposes the two commands and the clear button's caption as dependency properties for its
 * template to bind.
 */
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Markup;
using DevExpress.Xpf.Core;

namespace DevExpress.Xpf.Grid {
    [System.Obsolete("This class is obsolete. Use the ExcelStyleFilterElementThemeKeys.PopupBottomAreaTemplate template to customize the popup's bottom content.")]
    [EditorBrowsable(EditorBrowsableState.Never), Browsable(false)]
    [DXToolboxBrowsable(false)]
    public class ColumnFilteringUIButtonsControl : Control {
        public static readonly DependencyProperty ApplyFilterCommandProperty;
        public static readonly DependencyProperty ClearFilterCommandProperty;
        public static readonly DependencyProperty ClearFilterButtonCaptionProperty;
        /// <summary>
        /// Registers the three properties with plain metadata, so each starts as null. It also
        /// overrides DefaultStyleKey so that the theme style keyed by this type, not by Control,
        /// supplies the template.
        /// </summary>
        static ColumnFilteringUIButtonsControl() {
            Type ownerType = typeof(ColumnFilteringUIButtonsControl);
            ClearFilterCommandProperty = DependencyProperty.Register("ClearFilterCommand", typeof(ICommand), ownerType, new PropertyMetadata());
            ApplyFilterCommandProperty = DependencyProperty.Register("ApplyFilterCommand", typeof(ICommand), ownerType, new PropertyMetadata());
            ClearFilterButtonCaptionProperty = DependencyProperty.Register("ClearFilterButtonCaption", typeof(string), ownerType, new PropertyMetadata());
            DefaultStyleKeyProperty.OverrideMetadata(ownerType, new FrameworkPropertyMetadata(ownerType));
        }
        /// <summary>
        /// These CLR wrappers only read and write the dependency property values; bindings and
        /// styles set the properties without calling them.
        /// </summary>
        public ICommand ApplyFilterCommand { get { return (ICommand)GetValue(ApplyFilterCommandProperty); } set { SetValue(ApplyFilterCommandProperty, value); } }
        public ICommand ClearFilterCommand { get { return (ICommand)GetValue(ClearFilterCommandProperty); } set { SetValue(ClearFilterCommandProperty, value); } }
        public string ClearFilterButtonCaption { get { return (string)GetValue(ClearFilterButtonCaptionProperty); } set { SetValue(ClearFilterButtonCaptionProperty, value); } }
    }
}
