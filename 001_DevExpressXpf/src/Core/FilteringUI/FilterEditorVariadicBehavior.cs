/*
 * Handles add and remove keys inside a filter editor element while no in-place editor cell is
 * being edited. The add key runs the bound AddCommand. The remove key runs the remove command of
 * the focused cell's value item. The event is marked handled only when one of these branches runs.
 */
using System.Linq;
using System.Windows;
using System.Windows.Input;
using DevExpress.Data.Filtering;
using DevExpress.Mvvm.UI;
using DevExpress.Mvvm.UI.Interactivity;
using DevExpress.Mvvm.UI.Native;
using DevExpress.Xpf.Editors.Helpers;

namespace DevExpress.Xpf.Core.FilteringUI {
    public sealed class FilterEditorVariadicBehavior : Behavior<UIElement> {
        public static readonly DependencyProperty AddCommandProperty;

        static FilterEditorVariadicBehavior() {
            AddCommandProperty = DependencyProperty.Register(
                "AddCommand",
                typeof(ICommand),
                typeof(FilterEditorVariadicBehavior));
        }

        public ICommand AddCommand {
            get { return (ICommand)GetValue(AddCommandProperty); }
            set { SetValue(AddCommandProperty, value); }
        }

        /// <summary>
        /// KeyDown is subscribed here and unsubscribed in OnDetaching, so that a detached behavior
        /// stops reacting to keys.
        /// </summary>
        protected override void OnAttached() {
            base.OnAttached();
            AssociatedObject.KeyDown += OnKeyDown;
        }

        protected override void OnDetaching() {
            base.OnDetaching();
            AssociatedObject.KeyDown -= OnKeyDown;
        }

        void OnKeyDown(object sender, KeyEventArgs e) {
            var cell = GetNavigatedCell();
            // While the focused cell is active, its editor receives the keys unchanged. When no
            // cell is focused, the keys are still processed here.
            if(cell?.IsActive ?? false) return;
            var key = e.Key;
            var modifier = ModifierKeysHelper.GetKeyboardModifiers(e);
            if(CommandButtonHelper.IsAddKey(key, modifier)) {
                // The add key is marked handled even when no command is bound.
                AddCommand?.Execute(null);
                e.Handled = true;
            } else if(CommandButtonHelper.IsRemoveKey(key,modifier)) {
                var command = (cell?.DataContext as FilterModelValueItem)?.RemoveCommand;
                // When the focused cell has no value item or remove command, the event stays
                // unhandled and continues to route.
                if(command == null) return;
                command.Execute(null);
                e.Handled = true;
            }
        }

        /// <summary>
        /// The cell is the first InplaceEditorCell among the yielded visual children whose
        /// navigation focus flag is set. Before the behavior is attached, there is none.
        /// </summary>
        InplaceEditorCell GetNavigatedCell() {
            if(AssociatedObject == null) return null;
            return LayoutTreeHelper
                .GetVisualChildren(AssociatedObject)
                .OfType<InplaceEditorCell>()
                .FirstOrDefault(FilterEditorNavigation.GetIsFocused);
        }
    }
}
