/*
 * Defines theme-key markup extensions for the filtering UI, plus the one-way converters, behaviors
 * and attached-property helpers that its templates bind through. Each converter only converts
 * forward, and every ConvertBack throws. Each behavior hooks its control's event in OnAttached and
 * unhooks it in OnDetaching. FilterElementHelper's inherited attached properties carry the filter
 * model, filter element and value item down the element tree. A FilterElement takes a model only
 * when the model's runtime type matches the element's. RemoteBindingBehavior copies its own
 * Content value onto the Content attached property of a separate Target object.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using System.Windows.Markup;
using System.Windows.Media;
using DevExpress.Data;
using DevExpress.Data.Filtering;
using DevExpress.Mvvm.UI;
using DevExpress.Mvvm.UI.Interactivity;
using DevExpress.Xpf.Core;
using DevExpress.Xpf.Core.Native;
using DevExpress.Xpf.Core.ServerMode;
using DevExpress.Xpf.Data;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Editors.DateNavigator;
using DevExpress.Xpf.Editors.ExpressionEditor.Native;
using DevExpress.Xpf.Editors.Helpers;
using DevExpress.Xpf.Editors.Popups;
using DevExpress.Xpf.Editors.RangeControl;
using DevExpress.Xpf.Editors.Settings;
using DevExpress.Xpf.Editors.Settings.Extension;
using DevExpress.Xpf.Editors.Themes;
using DevExpress.Xpf.Editors.Validation.Native;
using DevExpress.Xpf.Grid;
using DevExpress.Xpf.Grid.Native;
using DevExpress.Xpf.Utils.Themes;

namespace DevExpress.Xpf.Core.FilteringUI.Themes {
    /// <summary>
    /// Each extension closes the generic ThemeKeyExtensionBase over one key type, so XAML can name
    /// theme keys of that type; none of them adds members.
    /// </summary>
    public class FilterEditorThemeKeyExtension : ThemeKeyExtensionBase<FilterEditorThemeKeys> { }
    public class ExcelStyleFilterElementThemeKeyExtension : ThemeKeyExtensionBase<ExcelStyleFilterElementThemeKeys> { }
    public class CheckedTreeListFilterElementThemeKeyExtension : ThemeKeyExtensionBase<CheckedTreeListFilterElementThemeKeys> { }
    public class FilteringUIThemeKeyExtension : ThemeKeyExtensionBase<FilteringUIThemeKeys> { }
    public class FilteringPanelThemeKeyExtension : ThemeKeyExtensionBase<FilteringPanelThemeKeys> { }
}

namespace DevExpress.Xpf.Core.FilteringUI.Native {


    /// <summary>
    /// Maps a column's filter popup mode to the mode the templates should show, folding Default
    /// into Excel unless the legacy popup is switched on.
    /// </summary>
    public class ColumnFilterPopupModeConverter : IValueConverter {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture) {
            // The as-cast to a nullable yields null for null or for any value that is not a
            // ColumnFilterPopupMode, and that case returns Default.
            var newValue = value as ColumnFilterPopupMode?;
            if(newValue == null)
                return ColumnFilterPopupMode.Default;
            // The && binds tighter than ||, so Excel always maps to Excel, and Default maps to
            // Excel only when UseLegacyColumnFilterPopup is false. For example, Default with the
            // legacy flag set falls through and comes back as Default, as does any other mode.
            if(newValue == ColumnFilterPopupMode.Excel || newValue == ColumnFilterPopupMode.Default && !CompatibilitySettings.UseLegacyColumnFilterPopup)
                return ColumnFilterPopupMode.Excel;
            return newValue;
        }

        /// <summary>
        /// Only used in one-way bindings; a two-way binding would throw here.
        /// </summary>
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) {
            throw new NotImplementedException();
        }
    }

    /// <summary>
    /// Lets XAML use the converter inline; each use gets a new converter instance.
    /// </summary>
    public class ColumnFilterPopupModeConverterExtension : MarkupExtension {
        public override object ProvideValue(IServiceProvider serviceProvider) {
            return new ColumnFilterPopupModeConverter();
        }
    }

    /// <summary>
    /// Turns a brush into an SVG palette that paints every themed brush and color with that one
    /// brush.
    /// </summary>
    public class PaletteForegroundConverter : IValueConverter {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture) {
            // The value is cast directly, so a non-Brush value throws InvalidCastException.
            return new MyWpfSvgPalette((Brush)value);
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) {
            throw new NotImplementedException();
        }

        sealed class MyWpfSvgPalette : WpfSvgPalette {
            readonly Brush _value;
            public MyWpfSvgPalette(Brush value) {
                _value = value;
            }
            /// <summary>
            /// Ignores the style name, state and color, and reports success for every request, so
            /// all palette lookups resolve to the stored brush.
            /// </summary>
            public override bool ReplaceBrush(string styleName, string actualState, string color, out Brush result) {
                result = _value;
                return true;
            }
            /// <summary>
            /// Color requests go through ReplaceBrush first; GetResult then converts the stored
            /// brush into the requested result type T.
            /// </summary>
            protected override bool ReplaceColorCore<T>(string styleName, string actualState, string color, out T result) {
                Brush result2;
                if(!this.ReplaceBrush(styleName, actualState, color, out result2))
                    return base.ReplaceColorCore(styleName, actualState, color, out result);
                result = (T)GetResult<T>(result2);
                return true;
            }
        }
    }

    /// <summary>
    /// Shows the operand menu part only when the candidate items or the current item carry a value
    /// kind other than None.
    /// </summary>
    public class OperandMenuItemsVisibilityConverter : IMultiValueConverter {
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture) {
            // Expects exactly two bound values, the item collection and then the current item; any
            // other count or types collapse the element.
            if (values.Length != 2) return Visibility.Collapsed;
            if (!(values[0] is IEnumerable<OperandMenuItem>) || !(values[1] is OperandMenuItem)) return Visibility.Collapsed;
            
            // For example, if every item in the list has None but the current item does not, the
            // result is still Visible.
            return ((IEnumerable<OperandMenuItem>) values[0]).Any(x => x.ValueDataKind != ValueDataKind.None) || ((OperandMenuItem) values[1]).ValueDataKind != ValueDataKind.None
                ? Visibility.Visible 
                : Visibility.Collapsed;
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture) {
            throw new NotImplementedException();
        }
    }
    [Browsable(false)]
    public class FilterModelItemLocalDateTimeFunctionConverter : IValueConverter {
        /// <summary>
        /// Returns null for anything that is not a FilterModelValueItem, as well as when the item
        /// has no function selected.
        /// </summary>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture) {
            return (value as FilterModelValueItem)?.SelectedDateTimeFunction;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) {
            throw new NotImplementedException();
        }
    }

    [Browsable(false)] 
    public class PriorityValuesConverter : IMultiValueConverter {
        /// <summary>
        /// Picks the first bound value that is not null, or null if all are null. A MultiBinding
        /// can pass DependencyProperty.UnsetValue for an unresolved source; that object is not
        /// null, so it would win over later values.
        /// </summary>
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture) {
            return values.FirstOrDefault(v => v != null);
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture) {
            throw new NotImplementedException();
        }
    }

    /// <summary>
    /// Acts both as a converter and as its own markup extension, since ProvideValue hands back the
    /// same instance.
    /// </summary>
    public class DateTimeFunctionTypeTextConverter : MarkupExtension, IValueConverter {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture) {
            // A value that is not a DateTimeFunctionType becomes null here and is shown with the
            // None text.
            return EditorLocalizer.GetString(GetEditorStringId(value as DateTimeFunctionType?));
        }

        static EditorStringId GetEditorStringId(DateTimeFunctionType? localDateTimeFunctionType) {
            if (localDateTimeFunctionType == null)
                return EditorStringId.ExpEditorNone;
            switch (localDateTimeFunctionType.Value) {
                case DateTimeFunctionType.Clear: return EditorStringId.Clear;
                case DateTimeFunctionType.Today: return EditorStringId.Today;
                case DateTimeFunctionType.Tomorrow: return EditorStringId.Tomorrow;
                case DateTimeFunctionType.Day: return EditorStringId.Day;
                case DateTimeFunctionType.Yesterday: return EditorStringId.Yesterday;
                case DateTimeFunctionType.Now: return EditorStringId.Now;
                case DateTimeFunctionType.Week: return EditorStringId.Week;
                case DateTimeFunctionType.Month: return EditorStringId.Month;
                case DateTimeFunctionType.Quarter: return EditorStringId.Quarter;
                case DateTimeFunctionType.Year: return EditorStringId.Year;
                case DateTimeFunctionType.Next: return EditorStringId.Next;
                case DateTimeFunctionType.Last: return EditorStringId.Last;
                case DateTimeFunctionType.WeekAgo: return EditorStringId.WeekAgo;
                case DateTimeFunctionType.MonthAgo: return EditorStringId.MonthAgo;
                case DateTimeFunctionType.QuarterAgo: return EditorStringId.QuarterAgo;
                case DateTimeFunctionType.YearAgo: return EditorStringId.YearAgo;
                case DateTimeFunctionType.Hour: return EditorStringId.Hour;
                case DateTimeFunctionType.DayAgo: return EditorStringId.DayAgo;
                // A function type with no matching string in the switch throws rather than showing
                // empty text.
                default: throw new ArgumentOutOfRangeException(nameof(localDateTimeFunctionType), localDateTimeFunctionType, null);
            }
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) {
            throw new NotImplementedException();
        }

        public override object ProvideValue(IServiceProvider serviceProvider) {
            return this;
        }
    }

    /// <summary>
    /// On each hyperlink click, advances SelectedItem to the next entry of ItemsSource, wrapping
    /// from the last entry back to the first.
    /// </summary>
    public sealed class HyperlinkToogleBehavior : Behavior<HyperlinkEdit> {
        public static readonly DependencyProperty SelectedItemProperty =
            DependencyProperty.Register("SelectedItem", typeof(object), typeof(HyperlinkToogleBehavior), new PropertyMetadata(null));
        public static readonly DependencyProperty ItemsSourceProperty =
            DependencyProperty.Register("ItemsSource", typeof(IList), typeof(HyperlinkToogleBehavior), new PropertyMetadata(null));

        public object SelectedItem {
            get { return GetValue(SelectedItemProperty); }
            set { SetValue(SelectedItemProperty, value); }
        }

        public IList ItemsSource {
            get { return (IList)GetValue(ItemsSourceProperty); }
            set { SetValue(ItemsSourceProperty, value); }
        }

        protected override void OnAttached() {
            base.OnAttached();
            AssociatedObject.RequestNavigation += OnRequestNavigation;
        }

        protected override void OnDetaching() {
            AssociatedObject.RequestNavigation -= OnRequestNavigation;
            base.OnDetaching();
        }

        void OnRequestNavigation(object sender, HyperlinkEditRequestNavigationEventArgs e) {
            var itemsSource = ItemsSource;
            if(itemsSource == null)
                return;
            // IndexOf uses the list's own equality. A null list or a selected item not found in it
            // leaves the selection unchanged.
            var selectedIndex = itemsSource.IndexOf(SelectedItem);
            if(selectedIndex < 0)
                return;
            // For example, with three items and the third selected (index 2), 3 is not less than
            // 3, so selection wraps to index 0; with index 0 selected it moves to index 1.
            SelectedItem = selectedIndex + 1 < itemsSource.Count
                ? itemsSource[selectedIndex + 1]
                : itemsSource[0];
        }
    }

    public static class FilterEditorHelper {
        /// <summary>
        /// Inherits, so an owner set on a container is visible to every descendant editor without
        /// being set on each one.
        /// </summary>
        public static readonly DependencyProperty InplaceEditorOwnerProperty =
            DependencyProperty.RegisterAttached("InplaceEditorOwner", typeof(InplaceEditorOwnerBase), typeof(FilterEditorHelper),
                new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.Inherits));

        public static InplaceEditorOwnerBase GetInplaceEditorOwner(DependencyObject obj) {
            return (InplaceEditorOwnerBase)obj.GetValue(InplaceEditorOwnerProperty);
        }
        public static void SetInplaceEditorOwner(DependencyObject obj, InplaceEditorOwnerBase value) {
            obj.SetValue(InplaceEditorOwnerProperty, value);
        }

        /// <summary>
        /// The returned action removes the same delegate instance that was added, so callers must
        /// keep it to unsubscribe later. Each QueryParameters event gets its Parameters from the
        /// callback, which receives the event's filter, field name, field type and operator type.
        /// </summary>
        public static Action SubscribeQueryParametersAndGetUnsubscribeAction(this FilterEditorControl filterEditor, Func<CriteriaOperator, string, Type, FilterEditorCriteriaOperatorType, IList<string>> getParameters) {
            EventHandler<QueryParametersEventArgs> onQueryParameters =
                (sender, args) => { args.Parameters = getParameters(args.Filter, args.FieldName, args.FieldType, args.OperatorType); };
            filterEditor.QueryParameters += onQueryParameters;
            return () => { filterEditor.QueryParameters -= onQueryParameters; };
        }

        public static Type GetPropertySelectorColumnType(this LeafNodeModel leafNodeModel, PropertySelectorColumnModel columnModel) {
            return leafNodeModel.GetPropertySelectorColumnModelType(columnModel);
        }
        public static EditSettingsInfo CreateEditSettingsInfo(BaseEditSettings editSettings) {
            return EditSettingsInfo.CreateUserDefined(editSettings);
        }
    }
    /// <summary>
    /// Keeps the tab control and ExcelStyleFilterModel in step. A one-way binding moves the model's
    /// selection into the tabs, and the SelectionChanged handler writes the user's choice back by
    /// index.
    /// </summary>
    public class ExcelStyleTabControlBehavior : Behavior<DXTabControl> {
        protected override void OnAttached() {
            base.OnAttached();
            // The binding path is resolved against the tab control's DataContext, the same object
            // the handler casts to ExcelStyleFilterModel.
            BindingOperations.SetBinding(AssociatedObject, DXTabControl.SelectedItemProperty, new Binding("SelectedFilterModel") { Mode = BindingMode.OneWay });
            AssociatedObject.SelectionChanged += AssociatedObject_SelectionChanged;
        }

        void AssociatedObject_SelectionChanged(object sender, TabControlSelectionChangedEventArgs e) {
            var model = AssociatedObject.DataContext as ExcelStyleFilterModel;
            // With no model or no selected tab, the control is forced back to the tab at index 1.
            if((model == null) || (e.NewSelectedIndex == -1)) {
                AssociatedObject.SelectedIndex = 1;
                return;
            }
            // Assumes tab order matches the order of FilterModels; the tab index is used directly
            // as the list index.
            model.SelectedFilterModel = model.FilterModels[e.NewSelectedIndex];
        }

        protected override void OnDetaching() {
            AssociatedObject.SelectionChanged -= AssociatedObject_SelectionChanged;
            base.OnDetaching();
        }
    }

    /// <summary>
    /// Carries a value from the place the behavior is declared to a different object. Whatever
    /// lands in the behavior's Content is copied to the Content attached property of Target.
    /// </summary>
    public sealed class RemoteBindingBehavior : Behavior<UIElement> {
        /// <summary>
        /// The properties are created in the static constructor, which runs before the static
        /// fields below can be read, so they are ready before any instance uses them.
        /// </summary>
        static RemoteBindingBehavior() {
            Type type = typeof(RemoteBindingBehavior);
            // Content is registered as an attached property, so the same property holds the value
            // on the behavior and on the target object.
            ContentProperty = DependencyProperty.RegisterAttached("Content", typeof(object), type, new PropertyMetadata(new PropertyChangedCallback(OnContentChanged)));
            TargetProperty = DependencyProperty.Register("Target", typeof(DependencyObject), type, new PropertyMetadata((d, e) => {
                ((RemoteBindingBehavior)d).OnTargetChanged((DependencyObject)e.OldValue);
            }));
        }
        /// <summary>
        /// The change callback fires for every object carrying Content, including targets; only a
        /// change on the behavior itself is pushed onward, so writing to a target does not loop
        /// back.
        /// </summary>
        static void OnContentChanged(DependencyObject obj, DependencyPropertyChangedEventArgs args) {
            if(obj is RemoteBindingBehavior)
                ((RemoteBindingBehavior)obj).AssignContentToTarget();
        }
        public static readonly DependencyProperty TargetProperty;
        public static readonly DependencyProperty ContentProperty;
        public static object GetContent(DependencyObject obj) {
            return obj.GetValue(RemoteBindingBehavior.ContentProperty);
        }
        public static void SetContent(DependencyObject obj, object value) {
            obj.SetValue(RemoteBindingBehavior.ContentProperty, value);
        }
        public object Content {
            get { return RemoteBindingBehavior.GetContent(this); }
            set { RemoteBindingBehavior.SetContent(this, value); }
        }
        public DependencyObject Target {
            get { return (DependencyObject)GetValue(RemoteBindingBehavior.TargetProperty); }
            set { SetValue(RemoteBindingBehavior.TargetProperty, value); }
        }
        /// <summary>
        /// The previous target's Content is cleared first, so only the current target holds the
        /// value; the new target then receives the current Content.
        /// </summary>
        void OnTargetChanged(DependencyObject old) {
            ClearSource(old);
            AssignContentToTarget();
        }
        void ClearSource(DependencyObject old) {
            if(old != null)
                RemoteBindingBehavior.SetContent(old, null);
        }
        void AssignContentToTarget() {
            if(Target == null)
                return;
            RemoteBindingBehavior.SetContent(Target, Content);
        }
        /// <summary>
        /// Detaching clears the Content the behavior placed on its current target.
        /// </summary>
        protected override void OnDetaching() {
            base.OnDetaching();
            ClearSource(Target);
        }
    }

    public static class FilterElementHelper {
        /// <summary>
        /// Inherits down the tree, and the change callback runs on every element that receives the
        /// value, but only FilterElement instances act on it.
        /// </summary>
        public static readonly DependencyProperty FilterModelProperty =
            DependencyProperty.RegisterAttached("FilterModel", typeof(FilterModelBase), typeof(FilterElementHelper),
                new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.Inherits, OnFilterModelPropertyChanged));
        /// <summary>
        /// Inherited, so descendants can look up the enclosing filter element.
        /// </summary>
        public static readonly DependencyProperty FilterElementProperty =
            DependencyProperty.RegisterAttached("FilterElement", typeof(FilterElement), typeof(FilterElementHelper),
                new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.Inherits));
        /// <summary>
        /// Inherited, so setting it on a container switches the margin for each TextBlock below it.
        /// </summary>
        public static readonly DependencyProperty ClearTextBlockMarginProperty =
            DependencyProperty.RegisterAttached("ClearTextBlockMargin", typeof(bool), typeof(FilterElementHelper),
                new FrameworkPropertyMetadata(false, FrameworkPropertyMetadataOptions.Inherits, OnTextBlockMarginChanged));
        /// <summary>
        /// Inherited, so templates below can reach the value item they belong to.
        /// </summary>
        public static readonly DependencyProperty ValueItemProperty =
            DependencyProperty.RegisterAttached("ValueItem", typeof(FilterModelValueItem), typeof(FilterElementHelper),
                new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.Inherits));

        static void OnFilterModelPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e) {
            var filterElement = d as FilterElement;
            var filterModel = (FilterModelBase)e.NewValue;
            // An element keeps its current model whenever an inherited model of a different type
            // arrives.
            if(filterElement != null && IsSupportedFilterModel(filterElement, filterModel))
                filterElement.FilterModel = filterModel;
        }

        static void OnTextBlockMarginChanged(DependencyObject d, DependencyPropertyChangedEventArgs e) {
            var textBlock = d as TextBlock;
            if(textBlock == null)
                return;
            // True sets the helper margin to the given zero-valued string; false removes the local
            // value so the theme's margin applies again.
            if((bool)e.NewValue)
                EditorMarginHelper.SetMargin(textBlock, "0,0,0,0,0,0,0,0");
            else
                textBlock.ClearValue(EditorMarginHelper.MarginProperty);
        }

        static bool IsSupportedFilterModel(FilterElement filterElement, FilterModelBase filterModel) {
            // Null is always accepted, so clearing the model on an ancestor also clears it on the
            // element.
            if(filterModel == null)
                return true;
            // The match is exact on the runtime type, so a subclass of the element's
            // FilterModelType is rejected.
            return filterElement.FilterModelType == filterModel.GetType();
        }

        public static FilterModelBase GetFilterModel(DependencyObject obj) {
            return (FilterModelBase)obj.GetValue(FilterModelProperty);
        }
        public static void SetFilterModel(DependencyObject obj, FilterModelBase value) {
            obj.SetValue(FilterModelProperty, value);
        }

        public static FilterElement GetFilterElement(DependencyObject obj) {
            return (FilterElement)obj.GetValue(FilterElementProperty);
        }
        public static void SetFilterElement(DependencyObject obj, FilterElement value) {
            obj.SetValue(FilterElementProperty, value);
        }

        public static void SetClearTextBlockMargin(DependencyObject element, bool value) {
            element.SetValue(ClearTextBlockMarginProperty, value);
        }

        public static bool GetClearTextBlockMargin(DependencyObject element) {
            return (bool)element.GetValue(ClearTextBlockMarginProperty);
        }

        public static FilterModelValueItem GetValueItem(DependencyObject element) {
            return (FilterModelValueItem)element.GetValue(ValueItemProperty);
        }

        public static void SetValueItem(DependencyObject element, FilterModelValueItem value) {
            element.SetValue(ValueItemProperty, value);
        }
    }
}
