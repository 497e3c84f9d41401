/*
 * Content control that stores a delete flag and a delete command as dependency properties for its
 * style and bindings to use. AllowDelete starts false and DeleteCommand starts null. The class
 * never checks the flag or executes the command itself; it only stores them.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using DevExpress.Mvvm.UI.Native;

namespace DevExpress.Xpf.Core.FilteringUI.Native {
    public class FilteringPanelDeleteButtonElement : ContentControl {
        public static readonly DependencyProperty AllowDeleteProperty;
        public static readonly DependencyProperty DeleteCommandProperty;

        public bool AllowDelete {
            get { return (bool)GetValue(AllowDeleteProperty); }
            set { SetValue(AllowDeleteProperty, value); }
        }
        public ICommand DeleteCommand {
            get { return (ICommand)GetValue(DeleteCommandProperty); }
            set { SetValue(DeleteCommandProperty, value); }
        }

        static FilteringPanelDeleteButtonElement() {
            var registrator = DependencyPropertyRegistrator<FilteringPanelDeleteButtonElement>.New()
                .Register(d => d.AllowDelete, out AllowDeleteProperty, false)
                .Register(d => d.DeleteCommand, out DeleteCommandProperty, (ICommand)null);
        }
        public FilteringPanelDeleteButtonElement() {
            DefaultStyleKeyHelper.SetDefaultStyleKey(this, typeof(FilteringPanelDeleteButtonElement));
        }
    }
}
