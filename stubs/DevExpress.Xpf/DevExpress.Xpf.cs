// Stand-in for the WPF framework that part 001 is a fragment of (see README): signatures only, not run.
[assembly: global::System.Runtime.CompilerServices.InternalsVisibleTo("DevExpressXpf.Fragment")]
namespace DevExpress.Xpf.Bars.Automation { internal static class NamespaceAnchor { } }
namespace DevExpress.Xpf.Collections { internal static class NamespaceAnchor { } }
namespace DevExpress.Xpf.Utils { internal static class NamespaceAnchor { } }
namespace DevExpress.Xpf.Utils.Themes { internal static class NamespaceAnchor { } }
namespace DevExpress.Xpf {
    public enum MergedGroupingMode { Always }
    public class ItemsSourceChangedEventArgs : global::System.EventArgs {
        public object OldItemsSource { get => throw null; }
        public object NewItemsSource { get => throw null; }
    }
    public class BandBase : global::DevExpress.Xpf.BaseColumn, global::DevExpress.Mvvm.IBandsOwner {
        public global::System.Collections.Generic.IEnumerable<global::DevExpress.Xpf.BandBase> BandsCore { get; set; }
        public virtual bool IsServiceColumn() => throw null;
        public global::System.Collections.IList ColumnsCore { get; set; }
        public string Name { get; set; }
        public object ParentBand { get; set; }
        public bool Visible { get; set; }
    }
    public class BandsLayoutBase : global::System.Windows.DependencyObject, global::DevExpress.Mvvm.IBandsOwner {
        public global::System.Collections.Generic.IEnumerable<global::DevExpress.Xpf.BandBase> BandsCore { get => throw null; }
        public static readonly global::System.Windows.DependencyProperty FixedNoneVisibleBandsProperty;
    }
    public static class DependencyObjectExtensions {
        public static global::System.Collections.Generic.IEnumerable<global::System.Windows.DependencyObject> VisualChildren(this global::System.Windows.DependencyObject element) => throw null;
        public static global::DevExpress.Xpf.UnsubscribeAction AddPropertyChanged(this global::System.Windows.DependencyObject source, global::System.EventHandler handler, params global::System.Windows.DependencyProperty[] properties) => throw null;
    }
    public class BaseColumn : global::System.Windows.FrameworkContentElement {
        public static int GetActualVisibleIndex(global::System.Windows.DependencyObject p0) => throw null;
        public static int GetVisibleIndex(global::System.Windows.DependencyObject p0) => throw null;
        public bool CanStartDragSingleColumn { get; set; }
        public static readonly global::System.Windows.DependencyProperty FixedProperty;
        public bool Visible { get; set; }
    }
    public class BaseEdit : global::System.Windows.Controls.Control, global::DevExpress.Xpf.IBaseEdit {
        public bool ShowEditorButtons { get; set; }
        /// <summary>
        /// In this stub SelectAll does nothing, whereas the DevExpress editor selects all of the
        /// text in its edit box.
        /// </summary>
        public void SelectAll() { }
        /// <summary>
        /// Nothing in this stub ever raises EditValueChanged, while the DevExpress editor raises it
        /// each time its EditValue changes.
        /// </summary>
        public event global::System.EventHandler<global::DevExpress.Data.Filtering.EditValueChangedEventArgs> EditValueChanged;
        public virtual void DoValidate() { }
        public static global::DevExpress.Xpf.BaseEdit GetOwnerEdit(global::System.Windows.DependencyObject element) => throw null;
        public global::DevExpress.Data.Filtering.CustomDisplayTextEventHandler CustomDisplayText { get; set; }
        public global::DevExpress.Xpf.Editors.Settings.EditMode EditMode { get; set; }
        public void ForceInitialize(bool callOnApplyTemplate) { }
        /// <summary>
        /// EditValue is a plain auto-property here, so setting it notifies nothing; in DevExpress
        /// it is backed by a dependency property, supports bindings and raises EditValueChanged.
        /// </summary>
        public object EditValue { get; set; }
        /// <summary>
        /// These static readonly DependencyProperty fields are never assigned in this stub, so they
        /// stay null, unlike DevExpress, which registers a real DependencyProperty for each one.
        /// </summary>
        public static readonly global::System.Windows.DependencyProperty EditValuePostDelayProperty;
        public static readonly global::System.Windows.DependencyProperty EditValuePostModeProperty;
        public bool HasValidationError { get; set; }
        public static readonly global::System.Windows.DependencyProperty NullTextProperty;
        public static object[] OwnerEditProperty { get; set; }
        public static readonly global::System.Windows.DependencyProperty ShowNullTextProperty;
    }
    public class BaseGridColumnHeader : global::System.Windows.Controls.Control {
        public global::DevExpress.Xpf.DataViewBase GridView { get => throw null; }
    }
    public class BaseGridHeader : global::System.Windows.Controls.Control {
        public static dynamic GetExtendedColumnChooserView(object p0) => throw null;
        public static global::DevExpress.Xpf.BaseColumn GetGridColumn(object p0) => throw null;
        public static void SetCanGroupMergeState(global::System.Windows.DependencyObject p0, bool p1) { }
        public static void SetDropPlaceOrientation(object p0, global::System.Windows.Controls.Orientation p1) { }
        public static void SetIsGroupPanel(global::System.Windows.UIElement p0, bool p1) { }
        public global::DevExpress.Xpf.BaseColumn BaseColumn { get; set; }
        public object DraggedColumn { get; set; }
        public global::DevExpress.Xpf.DataViewBase GridView { get => throw null; }
    }
    public class BinaryFilterModel {
    }
    public class CardView : global::DevExpress.Xpf.GridViewBase {
        public virtual global::DevExpress.Mvvm.Native.CardViewHitInfo CalcHitInfo(global::System.Windows.DependencyObject p0) => throw null;
        /// <summary>
        /// CollapseCard, ExpandCard and the other card and row movement methods have empty bodies
        /// here, so card expansion and focus never change; the DevExpress CardView really
        /// collapses, expands and moves between cards.
        /// </summary>
        public virtual void CollapseCard(object p0) { }
        public virtual void CollapseFocusedRow() { }
        public virtual void ExpandCard(object p0) { }
        public virtual void ExpandFocusedRow() { }
        public virtual bool IsCardExpanded(object p0) => throw null;
        public virtual bool IsExpandableRowFocused() => throw null;
        public virtual void MoveNextColumnCard() { }
        public virtual void MoveNextRowCard() { }
        public virtual void MovePrevColumnCard() { }
        public virtual void MovePrevRow() { }
        public virtual void MovePrevRowCard() { }
        public global::System.Windows.Thickness CardMargin { get; set; }
        public global::System.Windows.Controls.Orientation Orientation { get; set; }
        public double SeparatorThickness { get; set; }
    }
    public class ColumnHeaderDropTargetBase {
        public ColumnHeaderDropTargetBase(global::System.Windows.Controls.Panel panel) { }
        public global::System.Windows.Point GetLocationDragIndicator(int index, bool isLast) => throw null;
        protected void MoveColumnToGroupMerge(global::System.Windows.UIElement source, int dropIndex, global::DevExpress.Xpf.MergeGroupPosition position) { }
        public void UpdatePopupLocation(global::System.Windows.Point point) { }
        protected virtual bool CanDropCore(int dropIndex, global::DevExpress.Xpf.Grid.ColumnBase sourceColumn, global::DevExpress.Xpf.HeaderPresenterType headerPresenterType) => throw null;
        protected virtual global::System.Windows.Point CorrectDragIndicatorLocation(global::System.Windows.Point point) => throw null;
        protected virtual bool DenyDropIfGroupingIsNotAllowed(global::DevExpress.Xpf.HeaderPresenterType sourceType) => throw null;
        protected virtual global::System.Collections.IList GetColumnsCollection(global::DevExpress.Xpf.Grid.ColumnBase sourceColumn) => throw null;
        protected virtual int GetDropIndexFromDragSource(global::System.Windows.UIElement element, global::System.Windows.Point pt) => throw null;
        protected virtual global::DevExpress.Xpf.DataViewBase GetViewForDrop(global::System.Windows.UIElement source) => throw null;
        protected virtual int GetVisibleIndex(global::System.Windows.DependencyObject obj, bool useVisibleIndexCorrection) => throw null;
        protected virtual void MoveColumnTo(global::System.Windows.UIElement source, int dropIndex) { }
        protected virtual void UpdateDragAdornerLocation(int headerIndex) { }
        protected virtual void UpdateIndicator(global::System.Windows.DependencyObject element, global::System.Windows.UIElement uiElement) { }
        protected virtual int DropIndexCorrection { get => throw null; }
        protected global::System.Windows.FrameworkElement AdornableElement { get => throw null; }
        protected int ChildrenCount { get => throw null; }
        protected global::System.Windows.UIElement DragIndicator { get => throw null; }
        protected global::DevExpress.Xpf.DataViewBase GridView { get => throw null; }
        protected global::DevExpress.Xpf.DataControlBase Grid { get => throw null; }
        protected global::DevExpress.Xpf.MergedGroupingMode MergedGroupingMode { get => throw null; }
        protected bool UseLegacyColumnVisibleIndexes { get => throw null; }
    }
    public class ConstantFilterModel {
    }
    public class DXToolboxBrowsableAttribute : global::System.Attribute {
        public DXToolboxBrowsableAttribute(params object[] a) { }
    }
    public class DataProviderBase {
        public global::DevExpress.Data.DataController DataController { get => throw null; }
        public object DataSource { get => throw null; }
        public object GetCellValueByListIndex(int listIndex, string fieldName) => throw null;
        public object GetGroupRowValue(int rowHandle, global::DevExpress.Xpf.Grid.ColumnBase column) => throw null;
        public int GetListIndexByRowHandle(int rowHandle) => throw null;
        public object GetRowByListIndex(int listIndex) => throw null;
        public int GetRowHandleByListIndex(int listIndex) => throw null;
        public int GetRowLevelByControllerRow(int controllerRow) => throw null;
        public global::System.Collections.Generic.IList<global::DevExpress.Xpf.SummaryItemBase> GroupSummaryCore { get => throw null; }
        public bool IsAsyncServerMode { get => throw null; }
        public bool IsICollectionView { get => throw null; }
        public bool IsServerMode { get => throw null; }
        public bool IsSummaryItemExists(global::DevExpress.Data.Summary.SummaryItemCollectionType collectionType, global::DevExpress.Xpf.SummaryItemBase item) => throw null;
        public int ListSourceRowCount { get => throw null; }
        public dynamic Selection { get => throw null; }
        public void SetCellValueByListIndex(int listIndex, string fieldName, object value) { }
    }
    public class DataControlBase : global::System.Windows.Controls.Control {
        public event global::System.EventHandler<global::System.Windows.RoutedEventArgs> FilterChanged;
        public event global::System.EventHandler<ItemsSourceChangedEventArgs> ItemsSourceChanged;
        public event global::System.EventHandler<global::System.ComponentModel.PropertyChangedEventArgs> PropertyChanged;
        /// <summary>
        /// BeginDataUpdate and EndDataUpdate do nothing in this stub, whereas DevExpress defers
        /// grid refreshes between the two calls and applies them when the last EndDataUpdate runs.
        /// </summary>
        public virtual void AcceptChanges() { }
        public virtual void BeginDataUpdate() { }
        public void BeginRestoreOffset(global::System.Func<int> getVisibleIndex) { }
        public virtual void EndDataUpdate() { }
        public virtual void EndRestoreOffset() { }
        public virtual global::DevExpress.Xpf.DataViewBase FindTargetView(object p0) => throw null;
        public static global::DevExpress.Xpf.DataViewBase GetActiveView(global::System.Windows.DependencyObject element) => throw null;
        public virtual bool GetAllowInitiallyFocusedRow() => throw null;
        public virtual string GetCellDisplayText(int p0, string p1) => throw null;
        public virtual object GetColumnFilterCriteria(string p0) => throw null;
        public virtual global::System.Collections.IList GetDragDropItemsSource() => throw null;
        public virtual object GetGroupSummaryValue(int p0, object p1) => throw null;
        public virtual global::DevExpress.Xpf.DataControlBase GetMasterGridCore() => throw null;
        public virtual int GetMasterRowHandleInternal() => throw null;
        public virtual object GetOriginationDataControl() => throw null;
        public virtual dynamic GetPropertyChangeDependency(string p0) => throw null;
        public virtual int[] GetRecursiveSelectedRowHandles() => throw null;
        public virtual object GetRow(int p0) => throw null;
        public virtual int GetRowVisibleIndexByHandleCore(int p0) => throw null;
        public virtual bool IsGroupRowHandleCore(int p0) => throw null;
        public virtual void NotifyFilteringContext(global::System.ComponentModel.ListChangedEventArgs p0) { }
        public virtual void OnDataSourceExtracted(global::DevExpress.Data.Filtering.BindingListAdapter p0) { }
        public virtual void RaiseVisibleRowCountChanged() { }
        /// <summary>
        /// RefreshData is empty here, whereas DevExpress reloads the rows from the data source.
        /// </summary>
        public virtual void RefreshData() { }
        public virtual void ResetSelectedItems(object[] p0) { }
        public virtual void SetCellValueCore(object p0, object p1, object p2) { }
        public virtual void UpdateCurrentCellValue() { }
        public bool ActualAllowComplexPropertyUpdates { get; set; }
        public dynamic ActualSortInfo { get; set; }
        public global::DevExpress.Xpf.BandsLayoutBase BandsLayoutCore { get => throw null; }
        public global::DevExpress.Mvvm.IColumnCollection ColumnsCore { get => throw null; }
        public dynamic CurrentColumn { get; set; }
        public object CurrentItem { get; set; }
        public dynamic CurrentItemChangedLocker { get; set; }
        public global::DevExpress.Xpf.DataProviderBase DataProviderBase { get => throw null; }
        public global::DevExpress.Xpf.DataViewBase DataView { get; set; }
        public string FilterString { get; set; }
        public static readonly global::System.Windows.DependencyProperty FilterStringProperty;
        /// <summary>
        /// InvalidRowHandle and NewItemRowHandle are settable statics that default to 0 in this
        /// stub; in DevExpress they are fixed constants, and neither of them is 0.
        /// </summary>
        public static int InvalidRowHandle { get; set; }
        public bool IsGroupedCore { get; set; }
        public bool IsSelectionInitialized { get; set; }
        public static readonly global::System.Windows.DependencyProperty ItemsSourceProperty;
        public static int NewItemRowHandle { get; set; }
        public object RequiresReset { get; set; }
        public bool RestoreStateOnSourceChange { get; set; }
        public object SelectedItem { get; set; }
        public static readonly global::System.Windows.DependencyProperty SelectedItemProperty;
        public object SelectedItems { get; set; }
        public bool ShowLoadingPanel { get; set; }
        public static readonly global::System.Windows.DependencyProperty ShowLoadingPanelProperty;
        public global::DevExpress.Mvvm.Native.SortInfoCollectionBase SortInfoCore { get; set; }
        public dynamic VisibleRowCount { get; set; }
        public global::DevExpress.Xpf.DataViewBase viewCore { get; set; }
        public object ItemsSource { get; set; }
    }
    public class DataViewBase : global::System.Windows.Controls.Control {
        /// <summary>
        /// FocusedRowHandleChanged is never raised in this stub, while DevExpress raises it
        /// whenever the focused row changes.
        /// </summary>
        public event global::System.EventHandler<global::DevExpress.Xpf.Core.Native.FocusedRowHandleChangedEventArgs> FocusedRowHandleChanged;
        public event global::System.EventHandler<global::System.ComponentModel.PropertyChangedEventArgs> PropertyChanged;
        public virtual void BeginSelectionCore() { }
        public virtual void ClearSelectionCore() { }
        public virtual void CommitEditing() { }
        public virtual void EndSelectionCore() { }
        public global::DevExpress.Xpf.GridSummaryCalculationMode GetActualCalculationMode(global::DevExpress.Xpf.SummaryItemBase item) => throw null;
        public bool IsColumnFilterLoaded { get; set; }
        public virtual string GetColumnDisplayText(object p0, global::DevExpress.Xpf.Grid.ColumnBase p1, object p2) => throw null;
        public virtual string GetExportValue(int p0, global::DevExpress.Xpf.Grid.ColumnBase p1) => throw null;
        public virtual dynamic GetGroupSummaryTextValues(global::DevExpress.Xpf.Grid.ColumnBase p0, object p1, bool p2) => throw null;
        public virtual global::DevExpress.Xpf.Grid.TreeListNode GetNodeByRowHandle(object p0) => throw null;
        public virtual global::System.Windows.FrameworkElement GetRowElementByRowHandle(object p0) => throw null;
        public virtual int GetRowHandleByMouseEventArgs(global::System.Windows.Input.MouseButtonEventArgs p0) => throw null;
        public virtual object GetRowValue(global::DevExpress.Xpf.Data.RowHandle p0) => throw null;
        public virtual void HideSearchPanel() { }
        public virtual bool IsColumnVisibleInHeaders(global::DevExpress.Xpf.BaseColumn p0) => throw null;
        public bool IsLastVisibleColumn(global::DevExpress.Xpf.BaseColumn column) => throw null;
        public global::DevExpress.Mvvm.Native.SortInfoCollectionBase SortInfoCore { get => throw null; }
        public global::DevExpress.Xpf.Grid.Native.DataViewBehavior ViewBehavior { get => throw null; }
        public global::DevExpress.Xpf.DataProviderBase DataProviderBase { get => throw null; }
        public virtual bool IsRowSelected(int p0) => throw null;
        /// <summary>
        /// MoveNextPage, MoveNextRow, MovePrevPage and MovePrevRow have empty bodies here, so
        /// FocusedRowHandle keeps its value; in DevExpress these methods move focus through the
        /// rows.
        /// </summary>
        public virtual void MoveNextPage() { }
        public virtual void MoveNextRow() { }
        public virtual void MovePrevPage() { }
        public virtual void MovePrevRow() { }
        public virtual void RaiseClipboardNodeCopying(object p0) { }
        public virtual void RaiseClipboardRowCopying(object p0) { }
        public virtual void SelectRowCore(object p0) { }
        public static void SetColumnHeaderDragIndicatorSize(object p0, object p1) { }
        /// <summary>
        /// ShowSearchPanel and HideSearchPanel do nothing in this stub, so ActualShowSearchPanel
        /// changes only when it is set directly; in DevExpress these methods open and close the
        /// search panel.
        /// </summary>
        public virtual void ShowSearchPanel(bool p0) { }
        public virtual void UpdateFocusedRowData() { }
        public void UpdateRowDataByRowHandle(int rowHandle, global::System.Action<global::DevExpress.Xpf.Core.Native.RowData> update) { }
        public bool ActualShowSearchPanel { get; set; }
        public bool AllowEditing { get; set; }
        public bool AllowSortedDataDragDrop { get; set; }
        public dynamic ClipboardMode { get; set; }
        public global::System.Collections.Generic.IEnumerable<global::DevExpress.Xpf.Grid.ColumnBase> ColumnsCore { get; set; }
        public global::DevExpress.Xpf.DataControlBase DataControl { get; set; }
        /// <summary>
        /// FocusedRowHandle is a plain auto-property here, so setting it moves no focus and raises
        /// no FocusedRowHandleChanged, unlike the DevExpress dependency property.
        /// </summary>
        public int FocusedRowHandle { get; set; }
        public dynamic FocusedView { get; set; }
        public dynamic GroupSummaryDisplayMode { get; set; }
        public bool HasValidationError { get; set; }
        public bool IsEditing { get; set; }
        public bool IsMultiCellSelection { get; set; }
        public bool IsMultiRowSelection { get; set; }
        public bool IsMultiSelection { get; set; }
        public global::DevExpress.Xpf.LocalizationDescriptor LocalizationDescriptor { get; set; }
        public global::DevExpress.Xpf.GridViewNavigationStyle NavigationStyle { get; set; }
        public object PrintNodeFooterStyle { get; set; }
        public object PrintNodeFooterTemplate { get; set; }
        public global::DevExpress.Xpf.DataViewBase RootView { get; set; }
        public global::System.Windows.FrameworkElement ScrollContentPresenter { get; set; }
        public string SearchString { get; set; }
        public static readonly global::System.Windows.DependencyProperty SearchStringProperty;
        public bool ShowEmptyText { get; set; }
        public static readonly global::System.Windows.DependencyProperty ShowEmptyTextProperty;
        public bool ShowGroupedColumns { get; set; }
        public bool ShowGroupedColumnsCore { get; set; }
        public global::System.Collections.Generic.IList<global::DevExpress.Xpf.Grid.ColumnBase> VisibleColumnsCore { get => throw null; }
    }
    public class DatePeriodsFilterModel : global::DevExpress.Xpf.FilterModelBase {
        public DatePeriodsFilterModel(global::DevExpress.Xpf.FilterModelClient p0) { }
    }
    public static class DefaultStyleKeyHelper {
        /// <summary>
        /// SetDefaultStyleKey is empty in this stub, so the element's DefaultStyleKey stays as it
        /// was; the DevExpress helper assigns the key that is passed in.
        /// </summary>
        public static void SetDefaultStyleKey(this global::System.Windows.FrameworkElement element, global::System.Type key) { }
    }
    public class DependencyPropertyRegistrator<T> : global::DevExpress.Mvvm.UI.Native.DependencyPropertyRegistrator<T> where T : global::System.Windows.DependencyObject {
    }
    public class DoubleToVisibilityConverter : global::System.Windows.Data.IValueConverter {
        public virtual object Convert(object value, global::System.Type targetType, object parameter, global::System.Globalization.CultureInfo culture) => throw null;
        public virtual object ConvertBack(object value, global::System.Type targetType, object parameter, global::System.Globalization.CultureInfo culture) => throw null;
    }
    public class EditGridCellData : global::DevExpress.Xpf.GridCellData {
        public global::DevExpress.Xpf.Core.Native.RowData RowData { get; set; }
    }
    public class EditSettingsInfo {
        public static global::DevExpress.Xpf.EditSettingsInfo CreateUserDefined(global::DevExpress.Xpf.Editors.Settings.BaseEditSettings p0) => throw null;
        public bool IsUserDefined { get; set; }
        public global::DevExpress.Xpf.Editors.Settings.BaseEditSettings Settings { get => throw null; }
    }
    public class ExcelColumnFilterServiceValueBase : global::DevExpress.Xpf.ExcelColumnFilterValue {
    }
    public class ExcelColumnFilterValue {
        public virtual void SetIsVisible(object p0) { }
        public object DisplayValue { get; set; }
        public object EditValue { get; set; }
        public object IsVisible { get; set; }
    }
    public class ExcelStyleFilterModel : global::DevExpress.Xpf.FilterModelBase {
        public ExcelStyleFilterModel(global::DevExpress.Xpf.FilterModelClient p0, global::System.Delegate p1, global::System.Delegate p2, global::System.Func<global::DevExpress.Xpf.FilterModelBase, global::System.Windows.DataTemplate> p3) { }
        public global::DevExpress.Mvvm.Native.AllowedExcelStyleFilterTypes AllowedFilterTypes { get; set; }
        public global::DevExpress.Mvvm.Native.ExcelStyleFilterType DefaultFilterType { get; set; }
        public global::System.Collections.IList FilterModels { get; set; }
        public object SelectedFilterModel { get; set; }
    }
    public class ExtendedColumnChooserTreeListView : global::DevExpress.Xpf.Grid.TreeListView {
        public void EndUpdateScrollPosition() { }
        public void StartUpdateScrollPosition() { }
        public global::DevExpress.Xpf.DataControlBase OriginalDataControl { get => throw null; }
    }
    public class FilterImageProvider {
        public static object GetImage(string p0) => throw null;
    }
    public abstract class FilterModelBase {
        public bool AllowLiveDataShaping { get; set; }
        public global::DevExpress.Data.Filtering.FilterValuesSortMode FilterValuesSortMode { get; set; }
        public bool ShowAllLookUpFilterValues { get; set; }
        public bool? ShowCounts { get; set; }
        public string Column { get => throw null; }
        public void Update(global::DevExpress.Data.Filtering.CriteriaOperator filter) { }
    }
    public class FilterModelClient {
        public global::DevExpress.Xpf.FilterModelClient Update(object column, global::System.Func<global::DevExpress.Data.Filtering.CountsIncludeMode, global::System.Threading.Tasks.Task<global::DevExpress.Mvvm.Native.UniqueValues>> getUniqueValues, global::System.Func<object, global::DevExpress.Data.Filtering.CriteriaOperator, global::DevExpress.Data.Filtering.CountsIncludeMode, object, global::System.Threading.Tasks.Task<global::DevExpress.Mvvm.Native.UniqueValues>> getGroupUniqueValues) => throw null;
        public global::System.Func<global::DevExpress.Data.Filtering.CountsIncludeMode, global::System.Threading.Tasks.Task<global::DevExpress.Mvvm.Native.UniqueValues>> GetUniqueValues { get => throw null; }
        public global::System.Func<object, global::DevExpress.Data.Filtering.CriteriaOperator, global::DevExpress.Data.Filtering.CountsIncludeMode, object, global::System.Threading.Tasks.Task<global::DevExpress.Mvvm.Native.UniqueValues>> GetGroupUniqueValues { get => throw null; }
    }
    public class FilteringUIContext {
        public FilteringUIContext(global::DevExpress.Data.Filtering.FilteringUIContextClient client) { }
        public void ApplyFilters(global::System.Collections.Generic.IEnumerable<global::System.Collections.Generic.KeyValuePair<string, global::DevExpress.Data.Filtering.CriteriaOperator>> filters) { }
        public void ClearFilter() { }
        public global::DevExpress.Data.Filtering.RegisteredFilterModel<T> CreateAndRegisterModel<T>(string fieldName, global::System.Func<global::DevExpress.Xpf.FilterModelClient, T> createModel, global::System.Func<global::DevExpress.Data.Filtering.FilterSetInfo> getFilterSetInfo) where T : global::DevExpress.Xpf.FilterModelBase => throw null;
        public void DeleteColumnFilter(string fieldName) { }
        public global::DevExpress.Data.Filtering.AllowedGroupFilters GetAllowedGroupFilters() => throw null;
        public global::DevExpress.Data.Filtering.FilteringColumn GetColumn(string fieldName) => throw null;
        public global::DevExpress.Data.Filtering.CriteriaOperator GetFilter(string fieldName) => throw null;
        public global::DevExpress.Data.Filtering.VisualFilteringColumn GetVisualColumn(string fieldName) => throw null;
        public void NotifyColumnAddedRemoved(string fieldName) { }
        public void NotifyColumnUnboundChanged() { }
        public void NotifyEditSettingsChanged(string fieldName) { }
        public void NotifyGroupFieldsChanged(string fieldName) { }
        public void NotifyItemsSourceChanged() { }
        public void NotifyListChanged(global::System.ComponentModel.ListChangedEventArgs e) { }
        public void NotifyMRUFilterListCountChanged() { }
        public void NotifyRoundDateChanged(string fieldName) { }
        public global::DevExpress.Xpf.UnsubscribeAction RegisterListener(global::DevExpress.Data.Filtering.FilteringContextListener listener) => throw null;
        public void SetFilterAndNotifyFilterChanged() { }
        public void ShowFilterEditor() { }
        public void IsFilterEnabled(bool isFilterEnabled) { }
        public global::DevExpress.Data.Filtering.CriteriaOperator SubstituteExternalFilters(global::DevExpress.Data.Filtering.CriteriaOperator filter) => throw null;
        public bool AllowCustomExpressionInFilterEditor { get => throw null; }
        public global::System.Action DeleteComplexFilter { get => throw null; }
        public object DetailHeaderContent { get => throw null; }
        public global::DevExpress.Data.Filtering.CriteriaOperator Filter { get; set; }
        public global::System.Collections.ObjectModel.ReadOnlyObservableCollection<global::DevExpress.Data.Filtering.CriteriaOperator> MRUFilters { get => throw null; }
    }
    public class FormatConditionFilterModel : global::DevExpress.Xpf.FilterModelBase {
        public FormatConditionFilterModel(global::DevExpress.Xpf.FilterModelClient p0) { }
    }
    public class GridCellData {
        public global::DevExpress.Xpf.Core.Native.RowData RowData { get; set; }
    }
    public class GridColumn : global::DevExpress.Xpf.Grid.ColumnBase {
        public int GroupIndex { get; set; }
        public bool IsGrouped { get; set; }
        public static readonly global::System.Windows.DependencyProperty IsGroupedProperty;
        public bool MergeWithPreviousGroup { get; set; }
        public dynamic OwnerControl { get; set; }
    }
    public class GridControl : global::DevExpress.Xpf.DataControlBase {
        public global::DevExpress.Xpf.DataControlBase GetDetail(int rowHandle, object p1) => throw null;
        public global::DevExpress.Xpf.Grid.GridColumnCollection Columns { get => throw null; }
        public virtual bool IsGroupRowHandle(int p0) => throw null;
        public virtual bool IsPropertySet(object p0) => throw null;
        public virtual object UngroupBy(global::DevExpress.Xpf.GridColumn p0) => throw null;
        public global::DevExpress.Xpf.DataViewBase DataView { get; set; }
        public global::DevExpress.Data.Summary.ISummaryItemOwner GroupSummary { get; set; }
        public static int InvalidRowHandle { get; set; }
        public object SelectedItem { get; set; }
        public global::System.Collections.IEnumerable SelectedItems { get; set; }
        public object SelectionMode { get; set; }
        public global::DevExpress.Xpf.DataViewBase View { get; set; }
    }
    public class GridDropTargetFactoryBase {
        public virtual bool IsCompatibleDataControl(object p0, object p1) => throw null;
        protected virtual global::DevExpress.Xpf.IDropTarget CreateDropTarget(global::System.Windows.UIElement dropTargetElement) => throw null;
        public virtual bool IsCompatibleDropTargetFactory(global::System.Windows.UIElement dropTargetElement, global::DevExpress.Xpf.BaseGridHeader sourceHeader) => throw null;
    }
    public class GridSortInfo {
        public string FieldName { get => throw null; }
        public global::System.ComponentModel.ListSortDirection SortOrder { get => throw null; }
        public bool IsGrouped { get => throw null; }
        public bool MergeWithPreviousGroup { get => throw null; }
    }
    public class GridViewBase : global::DevExpress.Xpf.DataViewBase {
        public virtual bool IsMergedGroupingCore() => throw null;
        public bool IsDesignTime { get; set; }
        public dynamic MergedGroupingMode { get; set; }
        public static readonly global::System.Windows.DependencyProperty ShowGroupedColumnsProperty;
    }
    public enum GridViewNavigationStyle { None, Row }
    public class GridViewRowNavigationBase {
        public GridViewRowNavigationBase(global::DevExpress.Xpf.CardView p0) { }
        public virtual bool ShouldCollapseRow() => throw null;
        public virtual bool ShouldExpandRow() => throw null;
        public virtual void OnDown() { }
        public virtual void OnLeft(bool isCtrlPressed) { }
        public virtual void OnRight(bool isCtrlPressed) { }
        public virtual void OnUp(bool isCtrlPressed) { }
        public global::DevExpress.Xpf.CardView View { get; set; }
    }
    public enum GroupSummaryDisplayMode { AlignByColumns, Default }
    public enum HeaderPosition { Left, Right }
    public enum HeaderPresenterType { ColumnChooser, Headers }
    public interface IBaseEdit {
        void SelectAll();
        void ForceInitialize(bool callOnApplyTemplate);
        global::DevExpress.Xpf.Editors.Settings.EditMode EditMode { get; }
        bool ShowEditorButtons { get; set; }
    }
    public interface IDropTarget {
    }
    public interface ITableView {
        void RaiseClipboardRowCellValuePasting(global::DevExpress.Xpf.Editors.Settings.ClipboardRowCellValuePastingEventArgs p0);
        void RaiseClipboardRowPasting(global::DevExpress.Xpf.Editors.Settings.ClipboardRowPastingEventArgs p0);
        void SelectCells(object p0, object p1, object p2, object p3);
        global::DevExpress.Export.PasteMode ActualPasteMode { get; }
        global::DevExpress.Xpf.DataViewBase ViewBase { get; }
    }
    public class InplaceEditorOwnerBase {
        public bool EditorWasClosed { get; set; }
    }
    public class LocalizationDescriptor {
        public virtual string GetValue(string p0) => throw null;
    }
    public enum MergeGroupPosition { After, Before, None }
    public class MultiFilterModel : global::DevExpress.Xpf.FilterModelBase {
    }
    public class MultiFilterModelFactory {
        public static global::DevExpress.Xpf.FilterModelBase CreateMultiElementModel(global::DevExpress.Xpf.FilterModelClient p0, object p1, global::System.Func<global::DevExpress.Xpf.FilterModelBase, global::System.Windows.DataTemplate> p2) => throw null;
    }
    public enum MultiSelectMode { Cell, None, Row }
    public enum NavigatorButtonType { Append, EditForm, First, Last, Next, NextPage, Prev, PrevPage, Remove }
    public enum NewItemRowPosition { Bottom, None }
    public abstract class NodeModelBase {
        public global::DevExpress.Mvvm.Native.INavigationService GetNavigationService() => throw null;
        public global::System.Collections.Generic.IEnumerable<global::DevExpress.Xpf.NodeModelBase> GetChildren() => throw null;
        public global::DevExpress.Data.Filtering.GroupNodeModel GetParent(global::DevExpress.Data.Filtering.GroupNodeModel root) => throw null;
        public T Match<T>(global::System.Func<global::DevExpress.Data.Filtering.GroupNodeModel, T> group, global::System.Func<global::DevExpress.Xpf.NodeModelBase, T> other) => throw null;
        public T Match<T>(global::System.Func<global::DevExpress.Xpf.NodeModelBase, T> leaf, global::System.Func<global::DevExpress.Xpf.NodeModelBase, T> group, global::System.Func<global::DevExpress.Xpf.NodeModelBase, T> customExpression) => throw null;
        public global::System.Windows.Input.ICommand RemoveCommand { get => throw null; }
    }
    public class PredefinedFiltersModel : global::DevExpress.Xpf.FilterModelBase {
        public PredefinedFiltersModel(global::DevExpress.Xpf.FilterModelClient p0) { }
    }
    public class PredefinedFormatConditionFilterModel {
        public static bool IsConstant(object p0) => throw null;
        public object ConditionType { get; set; }
    }
    public enum GridSummaryCalculationMode { AllRows, SelectedRows }
    public class SummaryItemBase : global::System.Windows.DependencyObject {
        public string GetGroupColumnDisplayText(global::System.Globalization.CultureInfo culture, object p1, object p2, object p3) => throw null;
        public bool IgnoreNullValues { get; set; }
        public string FieldName { get; set; }
        public global::DevExpress.Data.SummaryItemType SummaryType { get; set; }
    }
    public class TableView : global::DevExpress.Xpf.GridViewBase, global::DevExpress.Xpf.ITableView {
        public global::DevExpress.Xpf.DataViewBase ViewBase { get; set; }
        public global::DevExpress.Export.PasteMode ActualPasteMode { get; set; }
        public void RaiseClipboardRowCellValuePasting(global::DevExpress.Xpf.Editors.Settings.ClipboardRowCellValuePastingEventArgs p0) { }
        public void RaiseClipboardRowPasting(global::DevExpress.Xpf.Editors.Settings.ClipboardRowPastingEventArgs p0) { }
        public void SelectCells(object p0, object p1, object p2, object p3) { }
        /// <summary>
        /// AddNewRow does nothing in this stub, whereas the DevExpress TableView adds a new row to
        /// the grid and focuses it.
        /// </summary>
        public virtual void AddNewRow() { }
        public virtual global::DevExpress.Mvvm.Native.TableViewHitInfo CalcHitInfo(global::System.Windows.DependencyObject p0) => throw null;
        public dynamic ActualNewItemRowPosition { get; set; }
        public global::DevExpress.Xpf.DataProviderBase DataProviderBase { get => throw null; }
        /// <summary>
        /// These DependencyProperty fields are never assigned here and stay null; DevExpress
        /// registers them as real dependency properties.
        /// </summary>
        public static readonly global::System.Windows.DependencyProperty FixedLeftVisibleColumnsProperty;
        public static readonly global::System.Windows.DependencyProperty FixedNoneVisibleColumnsProperty;
        public static readonly global::System.Windows.DependencyProperty FixedRightVisibleColumnsProperty;
        public dynamic NewItemRowPosition { get; set; }
        public dynamic PrintGroupSummaryDisplayMode { get; set; }
        public static readonly global::System.Windows.DependencyProperty ShowBandsPanelProperty;
    }
    public enum TableViewSelectMode { Cell, Row }
    public class TernaryFilterModel {
    }
    public enum TreeDerivationMode { ChildNodesSelector, HierarchicalDataTemplate, Selfreference }
    public class TreeListCustomColumnDisplayTextEventArgs {
        public object DisplayText { get; set; }
        public dynamic Node { get; set; }
        public object Value { get; set; }
    }
    public class TreeListHierarchicalDataHelper : global::DevExpress.Data.Filtering.TreeListDataHelperBase {
        public TreeListHierarchicalDataHelper(object p0, object p1) { }
        public virtual object GetChildrenCore(object p0) => throw null;
    }
    public class TreeListNodeFilterEventArgs {
        public virtual object CalcVisibility() => throw null;
        public bool Handled { get; set; }
        public global::DevExpress.Xpf.Grid.TreeListNode Node { get; set; }
        public object Visible { get; set; }
    }
    public delegate void UnsubscribeAction();
    public class VariadicFilterModel {
    }
}
namespace DevExpress.Xpf.Bars {
    public interface IPopupControl {
        void ShowPopup(global::System.Windows.UIElement placementTarget);
        void ClosePopup();
        bool IsPopupOpen { get; }
    }
    public static class BarManager {
        public static global::DevExpress.Xpf.Bars.IPopupControl GetDXContextMenu(global::System.Windows.UIElement element) => throw null;
    }
}
namespace DevExpress.Xpf.Data {
    public class RowHandle {
        /// <summary>
        /// The constructor ignores its argument, so Value stays 0 until it is set directly; the
        /// DevExpress RowHandle keeps the handle it is given.
        /// </summary>
        public RowHandle(int p0) { }
        public int Value { get; set; }
    }
}
namespace DevExpress.Xpf.Bars.Native {
    public static class LogicalTreeWrapper {
        public static void SetRoot(global::System.Windows.DependencyObject element, global::System.Windows.FrameworkElement root) { }
    }
}
