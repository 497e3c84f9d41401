// Stand-in for the WPF framework that part 001 is a fragment of (see README): signatures only, not run.
namespace DevExpress.Mvvm.POCO { internal static class NamespaceAnchor { } }
namespace DevExpress.Mvvm.UI { internal static class NamespaceAnchor { } }
namespace DevExpress.Mvvm.Xpf { internal static class NamespaceAnchor { } }
namespace DevExpress.Mvvm {
    public abstract class BindableBase : global::System.ComponentModel.INotifyPropertyChanged {
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// GetValue throws in this stub. DevExpress returns the value stored under the calling
        /// property's name, or default(T) when none has been set.
        /// </summary>
        protected T GetValue<T>([global::System.Runtime.CompilerServices.CallerMemberName] string propertyName = null) => throw null;
        /// <summary>
        /// SetValue throws here. The library stores the value, raises PropertyChanged and returns
        /// true. If the new value equals the stored one, it returns false without raising the
        /// event.
        /// </summary>
        protected bool SetValue<T>(T value, [global::System.Runtime.CompilerServices.CallerMemberName] string propertyName = null) => throw null;
        /// <summary>
        /// RaisePropertyChanged has an empty body in this stub, so PropertyChanged is never raised.
        /// The library raises it for the given property name.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) { }
    }
    public class DelegateCommand : global::System.Windows.Input.ICommand {
        public DelegateCommand(global::System.Action execute) { }
        public DelegateCommand(global::System.Action execute, bool useCommandManager) { }
        /// <summary>
        /// The constructors ignore their delegates in this stub. DevExpress keeps the execute
        /// action and the optional canExecute predicate.
        /// </summary>
        public DelegateCommand(global::System.Action execute, global::System.Func<bool> canExecute) { }
        public event global::System.EventHandler CanExecuteChanged;
        /// <summary>
        /// CanExecute throws here. The library returns the result of the canExecute predicate, or
        /// true when no predicate was given.
        /// </summary>
        public bool CanExecute(object parameter) => throw null;
        /// <summary>
        /// Execute does nothing in this stub. The library invokes the execute action.
        /// </summary>
        public void Execute(object parameter) { }
        /// <summary>
        /// RaiseCanExecuteChanged is empty here. The library raises CanExecuteChanged so that bound
        /// controls query CanExecute again.
        /// </summary>
        public void RaiseCanExecuteChanged() { }
    }
    public class ExtendedColumnChooserColumn {
        public ExtendedColumnChooserColumn(global::DevExpress.Mvvm.IBandsOwner p0, global::DevExpress.Xpf.BandBase p1, bool p2) { }
        public static dynamic Factory(global::DevExpress.Mvvm.IBandsOwner p0, global::DevExpress.Xpf.Grid.ColumnBase p1, bool p2, ref global::DevExpress.Xpf.UnsubscribeAction p3) => throw null;
        public virtual void UpdateAllowHide(bool p0) { }
        public virtual object UpdateFixed() => throw null;
        public object IsGrouped { get; set; }
        public global::DevExpress.Xpf.GridColumn Source { get; set; }
    }
    public class ExtendedColumnChooserDragDropManagerBands : global::DevExpress.Mvvm.ExtendedColumnChooserDragDropManagerBase {
        public ExtendedColumnChooserDragDropManagerBands(global::DevExpress.Xpf.DataControlBase p0) { }
    }
    public class ExtendedColumnChooserDragDropManagerBase {
        public virtual object ProcessDrag(object p0, object p1, double p2, global::DevExpress.Xpf.HeaderPresenterType p3) => throw null;
        public virtual void ProcessDrop(object p0, object p1, double p2, global::DevExpress.Xpf.HeaderPresenterType p3) { }
    }
    public class ExtendedColumnChooserDragDropManagerColumns : global::DevExpress.Mvvm.ExtendedColumnChooserDragDropManagerBase {
        public ExtendedColumnChooserDragDropManagerColumns(global::DevExpress.Xpf.DataControlBase p0) { }
    }
    public interface IBandsOwner {
        global::System.Collections.Generic.IEnumerable<global::DevExpress.Xpf.BandBase> BandsCore { get; }
    }
    public interface IColumnCollection : global::System.Collections.IList, global::System.Collections.Specialized.INotifyCollectionChanged {
        bool IsLockUpdate { get; }
        global::DevExpress.Xpf.Grid.ColumnBase this[string fieldName] { get; }
    }
}
namespace DevExpress.Mvvm.Native {
    public enum AllowedExcelStyleFilterTypes { PredefinedFilters, UniqueValues }
    public class CardViewHitInfo : global::DevExpress.Mvvm.Native.IDataViewHitInfo {
        public bool InRow { get => throw null; }
        public bool IsDataArea { get => throw null; }
        public int RowHandle { get => throw null; }
    }
    public class CheckedTreeListFilterModel : global::DevExpress.Xpf.FilterModelBase {
        public CheckedTreeListFilterModel(global::DevExpress.Xpf.FilterModelClient p0) { }
        public global::DevExpress.Xpf.Core.Native.DateTimeFilterTreeType DateTimeFilterTreeType { get; set; }
        public bool ImplyEmptyStringLikeBlank { get; set; }
        public dynamic SearchString { get; set; }
        public bool SelectAllWhenFilterIsNull { get; set; }
        public bool ShowSearchPanel { get; set; }
        public global::DevExpress.Xpf.Core.Native.StringFilterTreeType StringFilterTreeType { get; set; }
    }
    public class ColumnFilteringUIDataContext {
        public global::DevExpress.Xpf.FilteringUIContext Context { get => throw null; }
        public global::System.Func<global::DevExpress.Mvvm.Native.UniqueValues, global::DevExpress.Mvvm.Native.UniqueValues> GetUniqueValuesForValuesTab { get => throw null; }
        public bool IncludeFilteredOut { get => throw null; }
        public string PropertyName { get => throw null; }
    }
    public class ColumnWaitIndicator {
        public global::DevExpress.Mvvm.Native.WaitIndicatorItem DataContext { get; set; }
    }
    public class DragDropInfoVisualSource {
        public DragDropInfoVisualSource(global::System.Windows.FrameworkElement p0, object p1, object p2) { }
    }
    public class DragInfo {
        public DragInfo(object[] p0, object p1, global::DevExpress.Mvvm.Native.DragDropInfoVisualSource p2) { }
    }
    public class DropInfo {
        public DropInfo(global::DevExpress.Mvvm.Native.DragDropInfoVisualSource p0) { }
        public DropInfo(global::DevExpress.Xpf.Core.DragDrop.RowPointer p0, object p1, global::DevExpress.Mvvm.Native.DragDropInfoVisualSource p2, global::System.Nullable<global::DevExpress.Xpf.Core.DropPosition> p3) { }
    }
    public class ExcelStyleFilterElementOperatorItem {
    }
    public class ExcelStyleFilterElementOperatorItemList : global::System.Collections.ObjectModel.Collection<global::DevExpress.Mvvm.Native.ExcelStyleFilterElementOperatorItem> {
        public ExcelStyleFilterElementOperatorItemList(global::System.Collections.Generic.IList<global::DevExpress.Mvvm.Native.ExcelStyleFilterElementOperatorItem> items) { }
    }
    public class ExcelStyleFilterElementQueryOperatorsEventArgs {
        public ExcelStyleFilterElementQueryOperatorsEventArgs(string p0) { }
        public dynamic DefaultOperator { get; set; }
        public global::DevExpress.Mvvm.Native.ExcelStyleFilterElementOperatorItemList Operators { get; set; }
    }
    public enum ExcelStyleFilterType { PredefinedFilters }
    public class GridCard : global::System.Windows.Controls.Control {
    }
    public class MouseHelper : global::DevExpress.Mvvm.Native.IMouseHelper {
        public global::System.Windows.Point GetAbsoluteMousePosition() => throw null;
    }
    public interface IDataViewHitInfo {
        bool InRow { get; }
        bool IsDataArea { get; }
        int RowHandle { get; }
    }
    public interface IDragDropInfoFactory {
    }
    public interface IImmutableStack<T> {
        T Peek();
        global::DevExpress.Mvvm.Native.IImmutableStack<T> Pop();
        bool IsEmpty { get; }
    }
    public interface IMouseHelper {
        global::System.Windows.Point GetAbsoluteMousePosition();
    }
    public interface INavigationService {
        global::System.Collections.Generic.IReadOnlyCollection<global::DevExpress.Mvvm.Native.NavigationPath> GetPaths();
        void SetIsFocused(global::DevExpress.Mvvm.Native.NavigationPath path, bool isFocused);
    }
    public interface ITableViewHitInfo : global::DevExpress.Mvvm.Native.IDataViewHitInfo {
        bool IsRowIndicator { get; }
    }
    public class Interaction {
        public static global::System.Collections.Generic.IList<global::DevExpress.Mvvm.UI.Interactivity.Behavior> GetBehaviors(global::System.Windows.DependencyObject element) => throw null;
    }
    public static class MayBe {
        /// <summary>
        /// With throws in this stub. The library returns evaluator(o), or default(TResult) when o
        /// is null.
        /// </summary>
        public static TResult With<TInput, TResult>(this TInput o, global::System.Func<TInput, TResult> evaluator) where TInput : class => throw null;
        /// <summary>
        /// Return throws here. The library calls failureValue() when o is null and evaluator(o)
        /// otherwise.
        /// </summary>
        public static TResult Return<TInput, TResult>(this TInput o, global::System.Func<TInput, TResult> evaluator, global::System.Func<TResult> failureValue) where TInput : class => throw null;
        /// <summary>
        /// Do throws here. The library calls action only when o is not null and returns o in both
        /// cases.
        /// </summary>
        public static TInput Do<TInput>(this TInput o, global::System.Action<TInput> action) where TInput : class => throw null;
    }
    public static class LinqExtensions {
        /// <summary>
        /// Yield throws in this stub. The library returns a sequence holding item as its only
        /// element.
        /// </summary>
        public static global::System.Collections.Generic.IEnumerable<T> Yield<T>(this T item) => throw null;
        public static T[] YieldToArray<T>(this T item) => throw null;
        public static global::System.Collections.Generic.IEnumerable<T> YieldIfNotNull<T>(this T item) where T : class => throw null;
        public static global::System.Collections.ObjectModel.ReadOnlyCollection<T> ToReadOnlyCollection<T>(this global::System.Collections.Generic.IEnumerable<T> source) => throw null;
        public static global::DevExpress.Mvvm.Native.IImmutableStack<T> ToImmutableStack<T>(this global::System.Collections.Generic.IEnumerable<T> source) => throw null;
        public static global::System.Collections.Generic.IEnumerable<TResult> SelectWhile<T, TResult>(this global::System.Collections.Generic.IEnumerable<T> source, global::System.Func<T, global::DevExpress.Data.Filtering.Option<TResult>> selector) => throw null;
        public static global::System.Collections.Generic.IEnumerable<T> InsertDelimiter<T>(this global::System.Collections.Generic.IEnumerable<T> source, global::System.Func<T> getDelimiter) => throw null;
        /// <summary>
        /// ForEach has an empty body here and never calls action. The library calls it once for
        /// each element of source, in order.
        /// </summary>
        public static void ForEach<T>(this global::System.Collections.Generic.IEnumerable<T> source, global::System.Action<T> action) { }
        public static global::DevExpress.Data.Filtering.Option<T> AsOption<T>(this T value) => throw null;
        public static global::DevExpress.Mvvm.Native.StateValue<T, TState> WithState<T, TState>(this T value, TState state) => throw null;
        public static global::DevExpress.Mvvm.Native.StateValue<TResult, TState> SelectUntil<T, TItem, TState, TResult>(this global::DevExpress.Mvvm.Native.StateValue<global::System.Collections.Generic.IEnumerable<T>, TState> source, global::System.Func<T, TState, global::DevExpress.Mvvm.Native.StateValue<TItem, TState>> selector, global::System.Func<TState, bool> stop, global::System.Func<global::System.Collections.Generic.IEnumerable<TItem>, TResult> getResult) => throw null;
    }
    public static class EmptyArray<T> {
        /// <summary>
        /// Instance is never assigned in this stub and so stays null. The library holds a shared
        /// zero-length array of T.
        /// </summary>
        public static readonly T[] Instance;
    }
    public struct StateValue<T, TState> {
        public T Value { get => throw null; }
        public TState State { get => throw null; }
    }
    public class NavigationPath {
        public NavigationPath() { }
        public NavigationPath(int[] value) { }
        public int[] Value { get => throw null; }
    }
    public class NodeOffsetRecord<T> {
        public NodeOffsetRecord(T node, double offset) { }
    }
    public class OperatorMenuItemsSubstitutionInfo<T> {
        public OperatorMenuItemsSubstitutionInfo(global::System.Collections.Generic.IList<T> list, T defaultItem) { }
        public T DefaultItem { get => throw null; }
        public global::System.Collections.Generic.IList<T> List { get => throw null; }
    }
    public class ServiceBase : global::DevExpress.Mvvm.UI.Interactivity.Behavior<global::System.Windows.FrameworkElement> {
        protected virtual bool AllowAttachInDesignMode { get => throw null; }
        public global::System.Windows.UIElement AssociatedObject { get; set; }
    }
    public class SortInfoCollectionBase : global::System.Collections.ObjectModel.Collection<global::DevExpress.Xpf.GridSortInfo> {
    }
    public class TableViewHitInfo : global::DevExpress.Mvvm.Native.ITableViewHitInfo {
        public bool InRow { get => throw null; }
        public bool IsDataArea { get => throw null; }
        public int RowHandle { get => throw null; }
        public bool IsRowIndicator { get => throw null; }
    }
    public class TextEditBase : global::DevExpress.Xpf.BaseEdit {
        public static readonly global::System.Windows.DependencyProperty EditValueProperty;
        public static readonly global::System.Windows.DependencyProperty NullTextForegroundProperty;
    }
    public class TreeListViewHitInfo : global::DevExpress.Mvvm.Native.TableViewHitInfo {
        public bool InNodeCheckbox { get => throw null; }
        public bool InNodeExpandButton { get => throw null; }
        public bool InNodeIndent { get => throw null; }
    }
    public class TreeNavigationState<T> {
        public TreeNavigationState(T node, global::DevExpress.Mvvm.Native.NavigationPath path) { }
        public T Node { get => throw null; }
        public global::DevExpress.Mvvm.Native.NavigationPath Path { get => throw null; }
    }
    public class UniqueValues {
        public static UniqueValues FromCountedValues(global::System.Collections.ObjectModel.ReadOnlyCollection<global::DevExpress.Data.Filtering.Counted<object>> values) => throw null;
        public static UniqueValues FromValues(global::System.Collections.Generic.IList<object> values) => throw null;
    }
    public class WaitIndicatorItem {
    }
}
namespace DevExpress.Mvvm.UI.Interactivity {
    public abstract class Behavior : global::System.Windows.DependencyObject {
    }
    public class Behavior<T> : global::DevExpress.Mvvm.UI.Interactivity.Behavior where T : global::System.Windows.DependencyObject {
        public virtual void Detach() { }
        protected virtual void OnAttached() { }
        protected virtual void OnDetaching() { }
        public T AssociatedObject { get; set; }
    }
    public class ClosePopupEventArgs : global::System.EventArgs {
        public global::DevExpress.Xpf.Editors.Settings.PopupCloseMode CloseMode { get => throw null; }
    }
    public class ComboBoxEdit : global::DevExpress.Xpf.Editors.Settings.LookUpEditBase {
        public static readonly global::System.Windows.DependencyProperty EditValueProperty;
    }
    public class EditorInitializedEventArgs {
        public dynamic Editor { get; set; }
    }
    public class ExcelColumnFilterHeaderButton : global::System.Windows.Controls.Button {
        public bool IsSelected { get; set; }
    }
    public class ExcelColumnFilterInfoBase {
        public event global::System.EventHandler<global::System.ComponentModel.PropertyChangedEventArgs> PropertyChanged;
        public virtual object GetDisplayText(object p0, object p1) => throw null;
        public virtual void UpdateValuesFilter() { }
        public global::DevExpress.Xpf.Grid.ColumnBase Column { get; set; }
        public global::DevExpress.Mvvm.UI.Interactivity.ExcelColumnFilterType FilterType { get; set; }
    }
    public class ExcelColumnFilterType {
    }
    public class ExcelColumnFilterValuesListBase {
        public event global::System.EventHandler BeginSelection;
        public event global::System.EventHandler EndSelection;
        public bool ForceCalcVisibility { get; set; }
    }
    public class ExcelDateTimeColumnFilterInfo : global::DevExpress.Mvvm.UI.Interactivity.ExcelColumnFilterInfoBase {
        public event global::System.EventHandler BeginUpdateExpandState;
        public event global::System.EventHandler EndUpdateExpandState;
        public string ChildPropertyName { get => throw null; }
    }
    public class ItemsSourceChangedEventArgs {
        public object NewItemsSource { get; set; }
        public object OldItemsSource { get; set; }
    }
    public class LayoutTreeHelper {
        public static global::System.Collections.Generic.IEnumerable<global::System.Windows.DependencyObject> GetVisualChildren(global::System.Windows.DependencyObject element) => throw null;
        public static global::System.Collections.Generic.IEnumerable<global::System.Windows.DependencyObject> GetVisualParents(global::System.Windows.DependencyObject element) => throw null;
    }
    public class TreeListUnboundColumnDataEventArgs {
        public global::DevExpress.Xpf.Grid.ColumnBase Column { get; set; }
        public global::DevExpress.Xpf.Grid.TreeListNode Node { get; set; }
        public object Value { get; set; }
    }
    public class TreeListViewRowNavigation {
        public virtual void OnSpace() { }
    }
}
namespace DevExpress.Mvvm.UI.Native {
    public class DependencyPropertyRegistrator<T> where T : global::System.Windows.DependencyObject {
        /// <summary>
        /// Every member of this registrator throws in this stub. The library registers each
        /// dependency property on T, returns it through the out parameters, and returns the
        /// registrator itself so that calls can be chained.
        /// </summary>
        public static global::DevExpress.Mvvm.UI.Native.DependencyPropertyRegistrator<T> New() => throw null;
        public global::DevExpress.Mvvm.UI.Native.DependencyPropertyRegistrator<T> Register<TProperty>(global::System.Linq.Expressions.Expression<global::System.Func<T, TProperty>> property, out global::System.Windows.DependencyProperty dependencyProperty, TProperty defaultValue) => throw null;
        public global::DevExpress.Mvvm.UI.Native.DependencyPropertyRegistrator<T> Register<TProperty>(global::System.Linq.Expressions.Expression<global::System.Func<T, TProperty>> property, out global::System.Windows.DependencyProperty dependencyProperty, TProperty defaultValue, global::System.Action<T> changed) => throw null;
        public global::DevExpress.Mvvm.UI.Native.DependencyPropertyRegistrator<T> Register<TProperty>(global::System.Linq.Expressions.Expression<global::System.Func<T, TProperty>> property, out global::System.Windows.DependencyProperty dependencyProperty, TProperty defaultValue, global::System.Action<T, global::System.Windows.DependencyPropertyChangedEventArgs> changed) => throw null;
        public global::DevExpress.Mvvm.UI.Native.DependencyPropertyRegistrator<T> Register<TProperty>(global::System.Linq.Expressions.Expression<global::System.Func<T, TProperty>> property, out global::System.Windows.DependencyProperty dependencyProperty, TProperty defaultValue, global::System.Windows.FrameworkPropertyMetadataOptions options) => throw null;
        public global::DevExpress.Mvvm.UI.Native.DependencyPropertyRegistrator<T> RegisterReadOnly<TProperty>(global::System.Linq.Expressions.Expression<global::System.Func<T, TProperty>> property, out global::System.Windows.DependencyPropertyKey dependencyPropertyKey, out global::System.Windows.DependencyProperty dependencyProperty, TProperty defaultValue) => throw null;
        public global::DevExpress.Mvvm.UI.Native.DependencyPropertyRegistrator<T> RegisterReadOnly<TProperty>(global::System.Linq.Expressions.Expression<global::System.Func<T, TProperty>> property, out global::System.Windows.DependencyPropertyKey dependencyPropertyKey, out global::System.Windows.DependencyProperty dependencyProperty, TProperty defaultValue, global::System.Action<T> changed) => throw null;
        public global::DevExpress.Mvvm.UI.Native.DependencyPropertyRegistrator<T> RegisterReadOnly<TProperty>(global::System.Linq.Expressions.Expression<global::System.Func<T, TProperty>> property, out global::System.Windows.DependencyPropertyKey dependencyPropertyKey, out global::System.Windows.DependencyProperty dependencyProperty, TProperty defaultValue, global::System.Action<T, global::System.Windows.DependencyPropertyChangedEventArgs> changed) => throw null;
        public global::DevExpress.Mvvm.UI.Native.DependencyPropertyRegistrator<T> RegisterReadOnly<TProperty>(global::System.Linq.Expressions.Expression<global::System.Func<T, TProperty>> property, out global::System.Windows.DependencyPropertyKey dependencyPropertyKey, out global::System.Windows.DependencyProperty dependencyProperty, TProperty defaultValue, global::System.Action<T, TProperty, TProperty> changed) => throw null;
        public global::DevExpress.Mvvm.UI.Native.DependencyPropertyRegistrator<T> RegisterAttachedReadOnly<TOwner, TProperty>(global::System.Linq.Expressions.Expression<global::System.Func<TOwner, TProperty>> getter, out global::System.Windows.DependencyPropertyKey dependencyPropertyKey, out global::System.Windows.DependencyProperty dependencyProperty, TProperty defaultValue) => throw null;
        public global::DevExpress.Mvvm.UI.Native.DependencyPropertyRegistrator<T> AddOwner<TProperty>(global::System.Linq.Expressions.Expression<global::System.Func<T, TProperty>> property, out global::System.Windows.DependencyProperty dependencyProperty, global::System.Windows.DependencyProperty sourceProperty, TProperty defaultValue, global::System.Action<T> changed) => throw null;
        public global::DevExpress.Mvvm.UI.Native.DependencyPropertyRegistrator<T> AddOwner<TProperty>(global::System.Linq.Expressions.Expression<global::System.Func<T, TProperty>> property, out global::System.Windows.DependencyProperty dependencyProperty, global::System.Windows.DependencyProperty sourceProperty, TProperty defaultValue, global::System.Action<T, global::System.Windows.DependencyPropertyChangedEventArgs> changed, global::System.Windows.FrameworkPropertyMetadataOptions options = global::System.Windows.FrameworkPropertyMetadataOptions.None) => throw null;
        public global::DevExpress.Mvvm.UI.Native.DependencyPropertyRegistrator<T> OverrideDefaultStyleKey() => throw null;
        public global::DevExpress.Mvvm.UI.Native.DependencyPropertyRegistrator<T> OverrideMetadata(global::System.Windows.DependencyProperty property, global::System.Action<T> changed) => throw null;
    }
}
