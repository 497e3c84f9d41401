// Stand-in for the WPF framework that part 001 is a fragment of (see README): signatures only, not run.
namespace DevExpress.Xpf.Core.Filtering { internal static class NamespaceAnchor { } }
namespace DevExpress.Xpf.Core.FilteringUI.Internal { internal static class NamespaceAnchor { } }
namespace DevExpress.Xpf.Core.Internal { internal static class NamespaceAnchor { } }
namespace DevExpress.Xpf.Core.Serialization { internal static class NamespaceAnchor { } }
namespace DevExpress.Xpf.Core.ServerMode { internal static class NamespaceAnchor { } }
namespace DevExpress.Xpf.Core.ConditionalFormatting {
    public abstract class Format : global::System.Windows.Freezable {
        public static readonly global::System.Windows.DependencyProperty BackgroundProperty;
        public static readonly global::System.Windows.DependencyProperty FontFamilyProperty;
        public static readonly global::System.Windows.DependencyProperty FontSizeProperty;
        public static readonly global::System.Windows.DependencyProperty FontStyleProperty;
        public static readonly global::System.Windows.DependencyProperty FontWeightProperty;
        public static readonly global::System.Windows.DependencyProperty ForegroundProperty;
    }
}
namespace DevExpress.Xpf.Core.DragDrop {
    public class DropPointer {
        public global::DevExpress.Xpf.Core.DropPosition Position { get => throw null; }
        public global::DevExpress.Xpf.Core.DragDrop.RowPointer RowPointer { get => throw null; }
    }
    public interface IDataModifier {
        void Insert(object[] objects, global::DevExpress.Xpf.Core.DragDrop.DropPointer pointer);
        void Move(global::DevExpress.Xpf.Core.DragDrop.RowPointer[] rowPointers, global::DevExpress.Xpf.Core.DragDrop.DropPointer pointer);
        void Remove(global::DevExpress.Xpf.Core.DragDrop.RowPointer[] rowPointers);
    }
    public class RowPointer {
        public RowPointer(int p0, int[] p1) { }
        public int Handle { get => throw null; }
        public int[] Path { get; set; }
    }
}
namespace DevExpress.Xpf.Core.Native {
    public enum AutoCompleteEditGridThemeKeys { PopupContentTemplate }
    public static class ListExtensions {
        public static void InsertMultiple(this global::System.Collections.IList list, object[] items, int index) { }
        public static void RemoveMultiple(this global::System.Collections.IList list, int[] indexes) { }
    }
    public class AutoCompleteEditThemeKeyExtension {
        public object ResourceKey { get; set; }
        public object ThemeName { get; set; }
    }
    public class AutoFilterRowControl : global::System.Windows.Controls.Control {
    }
    public class AutoSuggestEdit : global::DevExpress.Xpf.Editors.Helpers.PopupBaseEdit {
        public virtual void ClosePopup() { }
        public virtual bool IsPropertySet(object p0) => throw null;
        public bool IsReadOnly { get; set; }
    }
    public class AutoSuggestEditPropertyProvider {
        public bool ClosePopupOnClick { get; set; }
        public global::DevExpress.Xpf.Core.Native.SelectionEventMode SelectionEventMode { get; set; }
    }
    public class AutoSuggestEditStyleSettings {
        public virtual void ApplyToEdit(global::DevExpress.Xpf.BaseEdit p0) { }
        public global::DevExpress.Xpf.Core.Native.AutoCompleteEditGridThemeKeys AutoCompleteEditGridThemeKeys { get; set; }
    }
    public class BandHeaderControl : global::DevExpress.Xpf.BaseGridHeader {
        protected virtual global::DevExpress.Xpf.Core.Native.DragDropElementHelper CreateDragDropHelper() => throw null;
        protected virtual global::DevExpress.Xpf.Core.Native.IDragElement CreateDragElement(global::System.Windows.Point offset) => throw null;
        protected virtual global::System.Windows.FrameworkElement GetDragDropTopVisual() => throw null;
        protected virtual void OnGridColumnChanged(global::DevExpress.Xpf.BaseColumn oldValue) { }
        public dynamic DragDropHelper { get; set; }
        public object DraggedColumn { get; set; }
        public dynamic ExtendedColumnChooserHeaderElementCloneHelper { get; set; }
    }
    public enum Bars { BarManager, Native }
    public class CalendarFilterModel : global::DevExpress.Xpf.FilterModelBase {
        public CalendarFilterModel(global::DevExpress.Xpf.FilterModelClient p0) { }
    }
    public class CellsControl {
        public CellsControl(global::DevExpress.Xpf.Core.Native.RowControl p0, global::System.Func<global::DevExpress.Xpf.Core.Native.RowData, global::System.Collections.Generic.IList<global::DevExpress.Xpf.Core.Native.GridColumnData>> p1, global::System.Func<global::DevExpress.Xpf.BandsLayoutBase, global::System.Collections.Generic.IList<global::DevExpress.Xpf.BandBase>> p2) { }
        protected virtual void UpdateElementWidth(global::System.Windows.FrameworkElement element, global::DevExpress.Xpf.GridCellData cellData) { }
        public object View { get; set; }
    }
    public class CheckBoxFilterModel : global::DevExpress.Xpf.FilterModelBase {
        public CheckBoxFilterModel(global::DevExpress.Xpf.FilterModelClient p0) { }
    }
    public class CheckedListFilterModel : global::DevExpress.Xpf.FilterModelBase {
        public CheckedListFilterModel(global::DevExpress.Xpf.FilterModelClient p0) { }
        public bool SelectAllWhenFilterIsNull { get; set; }
    }
    public class ColumnsRowDataBase {
        public dynamic FixedNoneContentWidth { get; set; }
        public int Level { get; set; }
    }
    public class DXGridDataController {
    }
    public class DataControlAutomationPeerBase : global::System.Windows.Automation.Peers.FrameworkElementAutomationPeer {
        /// <summary>
        /// This stub passes only owner to the base class and drops dataControl, so the DataControl
        /// property throws. The library keeps the control and returns it from DataControl.
        /// </summary>
        public DataControlAutomationPeerBase(global::DevExpress.Xpf.DataControlBase dataControl, global::System.Windows.FrameworkElement owner) : base(owner) { }
        protected global::System.Collections.Generic.List<global::System.Windows.Automation.Peers.AutomationPeer> GetUIChildrenCore(global::System.Windows.UIElement owner) => throw null;
        public virtual global::System.Windows.Automation.Peers.AutomationPeer CreatePeerCore(global::System.Windows.DependencyObject obj) => throw null;
        protected global::DevExpress.Xpf.DataControlBase DataControl { get => throw null; }
    }
    public enum DateTimeFilterTreeType { DevDefaultRange }
    public class DesignTimeDataSource {
        public DesignTimeDataSource(global::System.Type p0, int p1, bool p2, object p3, global::System.Collections.Generic.IEnumerable<global::DevExpress.Xpf.Core.Native.DesignTimePropertyInfo> p4, object p5) { }
        protected virtual global::DevExpress.Xpf.Core.Native.DXGridDataController CreateDataController() => throw null;
    }
    public class DesignTimePropertyInfo {
    }
    public class DragDropElementHelper {
    }
    public class ExtendedColumnChooserDragDropElementHelper : global::DevExpress.Xpf.Core.Native.DragDropElementHelper {
        public ExtendedColumnChooserDragDropElementHelper(object p0, bool p1) { }
    }
    public class ExtendedColumnChooserGridColumnHeader {
        public static bool GetIsDragOver(object p0) => throw null;
        public static void SetIsDragOver(object p0, bool p1) { }
        public static readonly global::System.Windows.DependencyProperty DropMarkerTemplateProperty;
        public class DropMarkerHelper {
            public DropMarkerHelper(object p0) { }
            public virtual void Update(global::System.Nullable<global::DevExpress.Xpf.Core.DropPosition> p0, global::System.Windows.DataTemplate p1) { }
            public DropMarkerHelper() { }
        }
    }
    public class ExtendedColumnChooserHitTestHelper {
        public static dynamic FindHeaderElement(global::DevExpress.Xpf.ExtendedColumnChooserTreeListView p0, global::System.Windows.Point p1) => throw null;
    }
    public class FilterCellContentPresenter : global::System.Windows.Controls.ContentPresenter {
        public global::DevExpress.Xpf.Grid.ColumnBase Column { get; set; }
    }
    public class FilterCriteriaControl : global::System.Windows.Controls.Control {
        public global::DevExpress.Xpf.Grid.ColumnBase Column { get; set; }
    }
    public class FilterPanelControl : global::DevExpress.Xpf.Core.Native.FilterPanelControlBase {
        public global::DevExpress.Xpf.DataViewBase View { get; set; }
    }
    public class FilterPanelControlBase : global::System.Windows.Controls.Control {
    }
    public class FocusedRowHandleChangedEventArgs {
    }
    public class GridColumnData {
    }
    public class GridRow : global::System.Windows.Controls.Control {
    }
    public class GridRowAutomationPeer : global::System.Windows.Automation.Peers.AutomationPeer {
        /// <summary>
        /// The constructor ignores rowHandle and grid in this stub, and RowHandle and DataControl
        /// throw. The library keeps both and reports them through these properties.
        /// </summary>
        public GridRowAutomationPeer(int rowHandle, global::DevExpress.Xpf.GridControl grid) { }
        protected int RowHandle { get => throw null; }
        protected global::DevExpress.Xpf.DataControlBase DataControl { get => throw null; }
        protected override string GetAcceleratorKeyCore() => throw null;
        protected override string GetAccessKeyCore() => throw null;
        protected override global::System.Windows.Automation.Peers.AutomationControlType GetAutomationControlTypeCore() => throw null;
        protected override string GetAutomationIdCore() => throw null;
        protected override global::System.Windows.Rect GetBoundingRectangleCore() => throw null;
        protected override global::System.Collections.Generic.List<global::System.Windows.Automation.Peers.AutomationPeer> GetChildrenCore() => throw null;
        protected override string GetClassNameCore() => throw null;
        protected override global::System.Windows.Point GetClickablePointCore() => throw null;
        protected override string GetHelpTextCore() => throw null;
        protected override string GetItemStatusCore() => throw null;
        protected override string GetItemTypeCore() => throw null;
        protected override global::System.Windows.Automation.Peers.AutomationPeer GetLabeledByCore() => throw null;
        protected override string GetNameCore() => throw null;
        protected override global::System.Windows.Automation.Peers.AutomationOrientation GetOrientationCore() => throw null;
        public override object GetPattern(global::System.Windows.Automation.Peers.PatternInterface patternInterface) => throw null;
        protected override bool HasKeyboardFocusCore() => throw null;
        protected override bool IsContentElementCore() => throw null;
        protected override bool IsControlElementCore() => throw null;
        protected override bool IsEnabledCore() => throw null;
        protected override bool IsKeyboardFocusableCore() => throw null;
        protected override bool IsOffscreenCore() => throw null;
        protected override bool IsPasswordCore() => throw null;
        protected override bool IsRequiredForFormCore() => throw null;
        protected override void SetFocusCore() { }
    }
    public interface IDragElement {
    }
    public interface IExtendedColumnChooserColumnHeader {
        global::DevExpress.Xpf.DataViewBase GridView { get; }
        bool IsDragOver { get; set; }
    }
    public interface ISupportDragDropColumnHeader {
    }
    public class IgnoreDependencyPropertiesConsistencyCheckerAttribute : global::System.Attribute {
        public IgnoreDependencyPropertiesConsistencyCheckerAttribute(params object[] a) { }
    }
    public class LayoutHelper {
        public static dynamic FindParentObject<TM0>(global::System.Windows.FrameworkElement p0) => throw null;
        public static object FindRoot(object p0, bool p1) => throw null;
        public static dynamic GetRelativeElementRect(global::DevExpress.Xpf.BaseGridHeader p0, global::DevExpress.Xpf.ExtendedColumnChooserTreeListView p1) => throw null;
        public static global::System.Windows.FrameworkElement GetTopLevelVisual(global::System.Windows.FrameworkElement p0) => throw null;
    }
    public class LazyValue<T> {
        /// <summary>
        /// LazyValue ignores create in this stub, and Value and Loaded throw. The library calls
        /// create once, on the first read of Value, and caches the result. Loaded tells whether
        /// that first read has happened.
        /// </summary>
        public LazyValue(global::System.Func<T> create) { }
        public bool Loaded { get => throw null; }
        public T Value { get => throw null; }
    }
    public class Locker {
        /// <summary>
        /// Both methods have empty bodies in this stub, so action never runs. The library runs
        /// action only while the locker is not locked. DoLockedActionIfNotLocked also holds the
        /// lock for the duration of the call.
        /// </summary>
        public void DoLockedActionIfNotLocked(global::System.Action action) { }
        public void DoIfNotLocked(global::System.Action action) { }
        public global::System.IDisposable Lock() => throw null;
        public bool IsLocked { get => throw null; }
    }
    public class NodeBase<T> {
        public virtual object GetDisplayText() => throw null;
        public virtual dynamic UseCustomTemplate() => throw null;
        public object IsVisible { get; set; }
    }
    public class NodeValueInfo {
    }
    public class NullDataProviderOwner {
    }
    public class ObservableCollectionCore<T> {
        public virtual int IndexOf(T p0) => throw null;
        public virtual void Remove(T p0) { }
        protected virtual void BaseOnCollectionChanged(global::System.Collections.Specialized.NotifyCollectionChangedEventArgs e) { }
    }
    public class OperandMenuItem {
        public dynamic ValueDataKind { get; set; }
    }
    public class RowControl : global::System.Windows.Controls.Control {
        public RowControl(global::DevExpress.Xpf.Core.Native.RowData p0) { }
        protected virtual global::DevExpress.Xpf.Core.Native.CellsControl CreateCellsControl(global::System.Func<global::DevExpress.Xpf.Core.Native.RowData, global::System.Collections.Generic.IList<global::DevExpress.Xpf.Core.Native.GridColumnData>> getCellDataFunc, global::System.Func<global::DevExpress.Xpf.BandsLayoutBase, global::System.Collections.Generic.IList<global::DevExpress.Xpf.BandBase>> getBandsFunc) => throw null;
        internal virtual global::DevExpress.Xpf.Core.Native.RowMarginControl CreateRowMarginControl(global::DevExpress.Xpf.Core.Native.RowData rowData) => throw null;
    }
    public class RowData {
        public void UpdateData() { }
        public int Level { get; set; }
        public object Row { get; set; }
        public dynamic RowHandle { get; set; }
        public static int RowLevel { get; set; }
    }
    public class RowMarginControl : global::System.Windows.Controls.Control {
        public RowMarginControl(global::DevExpress.Xpf.Core.Native.RowData p0) { }
        protected virtual int ActualRowLevel { get => throw null; }
    }
    public class SelectionEventMode {
    }
    public class SelectorWrapper {
        public SelectorWrapper(global::DevExpress.Xpf.DataControlBase p0) { }
        public static void SetSelectorWrapper(global::DevExpress.Xpf.GridControl p0, object p1) { }
        public virtual void ClearEditor() { }
        public virtual global::System.Collections.IEnumerable GetSelectedItems() => throw null;
        public virtual void NotifyMouseDown(object sender, global::System.Windows.Input.MouseButtonEventArgs e) { }
        public virtual void NotifyMouseUp(object sender, global::System.Windows.Input.MouseButtonEventArgs e) { }
        public virtual bool ProcessKeyDown(global::System.Windows.Input.KeyEventArgs e) => throw null;
        public virtual bool ProcessPreviewKeyDown(global::System.Windows.Input.KeyEventArgs e) => throw null;
        public virtual void SetupEditor() { }
        public virtual void SyncValuesWithOwnerEdit(bool resetTotals) { }
        public virtual void SyncWithOwnerEdit(bool syncDataSource) { }
        public virtual object SelectedItem { get => throw null; }
        public dynamic ActualPropertyProvider { get; set; }
        public bool PostPopupValue { get; set; }
        public global::DevExpress.Xpf.GridControl Selector { get; set; }
    }
    public class SingleLogicalChildEnumerator : global::System.Collections.IEnumerator {
        /// <summary>
        /// The constructor ignores child in this stub, and MoveNext and Current throw. The library
        /// enumerates exactly one item, the given child.
        /// </summary>
        public SingleLogicalChildEnumerator(object child) { }
        public object Current => throw null;
        public bool MoveNext() => throw null;
        public void Reset() { }
    }
    public class StateGridDataController : global::DevExpress.Xpf.Core.Native.DXGridDataController {
        public StateGridDataController(global::DevExpress.Xpf.Core.Native.NullDataProviderOwner p0) { }
    }
    public enum StringFilterTreeType { FirstLetter }
    public class TemplateHelper {
        public static dynamic CreateBindedContentPresenter(global::DevExpress.Xpf.BaseGridHeader p0, object p1) => throw null;
    }
    public class ThemeHelper {
        public static object GetEditorThemeName(global::System.Windows.FrameworkElement p0) => throw null;
    }
    public class TreeListViewBehavior : global::DevExpress.Xpf.Grid.Native.DataViewBehavior {
        public TreeListViewBehavior(global::DevExpress.Xpf.Grid.TreeListView view) { }
        protected global::DevExpress.Xpf.Grid.TreeListView TreeListView { get => throw null; }
        public static global::System.Windows.FrameworkElement CreateElement(global::System.Func<global::System.Windows.FrameworkElement> createLightweight, global::System.Func<global::System.Windows.FrameworkElement> createDefault, global::DevExpress.Xpf.Grid.UseLightweightTemplates useLightweightTemplates) => throw null;
        protected internal virtual void UpdateFixedNoneContentWidth(global::DevExpress.Xpf.Core.Native.ColumnsRowDataBase rowData) { }
    }
    public static class RightToLeftHelper {
        public static bool IsLeftKey(global::System.Windows.Input.Key key, bool isRightToLeft) => throw null;
    }
    public enum ValueDataKind { LocalDateTimeFunction, None, Parameter, Property, Value }
}
