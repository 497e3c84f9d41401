/*
 * Content control that derives a read-only ActualPadding from its Padding and its integer Level:
 * left and right are copied unchanged, while top and bottom are multiplied by Level.
 * UpdateActualPadding runs in the constructor and again whenever Level or Padding changes, so
 * ActualPadding stays in step with both.
 */
using System.Windows;
using System.Windows.Controls;
using DevExpress.Mvvm.UI.Native;

namespace DevExpress.Xpf.Core.FilteringUI.Native {
    public class FilteringPanelBracketElement : ContentControl {
        public static readonly DependencyProperty LevelProperty;
        static readonly DependencyPropertyKey ActualPaddingPropertyKey;
        public static readonly DependencyProperty ActualPaddingProperty;

        public int Level { get { return (int)GetValue(LevelProperty); } set { SetValue(LevelProperty, value); } }
        public Thickness ActualPadding { get { return (Thickness)GetValue(ActualPaddingProperty); } private set { SetValue(ActualPaddingPropertyKey, value); } }

        static FilteringPanelBracketElement() {
            var registrator = DependencyPropertyRegistrator<FilteringPanelBracketElement>.New()
                .Register(d => d.Level, out LevelProperty, 1, d => d.UpdateActualPadding())
                .RegisterReadOnly(d => d.ActualPadding, out ActualPaddingPropertyKey, out ActualPaddingProperty, new Thickness())
                .OverrideMetadata(PaddingProperty, d => d.UpdateActualPadding());
        }
        public FilteringPanelBracketElement() {
            // Change callbacks fire only when a value changes, so this call sets ActualPadding for
            // the default Level of 1 and the initial Padding.
            UpdateActualPadding();
            DefaultStyleKeyHelper.SetDefaultStyleKey(this, typeof(FilteringPanelBracketElement));
        }

        void UpdateActualPadding() {
            var level = Level;
            // For example, Padding (4,2,4,3) with Level 3 gives ActualPadding (4,6,4,9), and Level
            // 0 sets top and bottom to zero.
            ActualPadding = new Thickness(Padding.Left, Padding.Top * level, Padding.Right, Padding.Bottom * level);
        }
    }
}
