// Stand-in for the WPF framework that part 001 is a fragment of (see README): signatures only, not run.
namespace DevExpress.Data.Filtering {
    /// <summary>
    /// Members here are in alphabetical order, so their underlying numbers may not match the
    /// library's TreeListFilteringMode; code that casts these values to int or stores them as
    /// numbers sees this stub's numbering.
    /// </summary>
    public enum UniqueDuplicateRule { Duplicate, Unique }
    public enum TreeListFilteringMode { EntireBranch, ParentBranch, Recursive }
    public enum CustomServiceSummaryItemType { DateTimeAvarage, DateTimeMax, DateTimeMin, DuplicateCount, SortedList, UniqueCount }
    public class ActualTemplateSelectorWrapper : global::System.Windows.Controls.DataTemplateSelector {
        public ActualTemplateSelectorWrapper(global::System.Windows.Controls.DataTemplateSelector selector, global::System.Windows.DataTemplate template) { }
    }
    public enum Aggregate { Avg, Count, Custom, Exists, Max, Min, Single, Sum }
    /// <summary>
    /// Every getter here throws NullReferenceException, and the class has no public constructor or
    /// setters. The DevExpress AggregateOperand can be built in code, and its CollectionProperty,
    /// Condition, AggregateType and AggregatedExpression can be both read and assigned.
    /// </summary>
    public class AggregateOperand : global::DevExpress.Data.Filtering.CriteriaOperator {
        public global::DevExpress.Data.Filtering.CriteriaOperator AggregatedExpression { get => throw null; }
        public global::DevExpress.Data.Filtering.Aggregate AggregateType { get => throw null; }
        public global::DevExpress.Data.Filtering.OperandProperty CollectionProperty { get => throw null; }
        public global::DevExpress.Data.Filtering.CriteriaOperator Condition { get => throw null; }
        public string CustomAggregateName { get => throw null; }
        public global::DevExpress.Data.Filtering.CriteriaOperatorCollection CustomAggregateOperands { get => throw null; }
    }
    public class CriteriaOperatorCollection : global::System.Collections.Generic.List<global::DevExpress.Data.Filtering.CriteriaOperator> {
    }
    public class AverageDateTimeCalculator {
        public void AddValue(global::System.DateTime value) { }
        public object GetValue() => throw null;
    }
    /// <summary>
    /// The getters throw NullReferenceException and there is no public constructor. The DevExpress
    /// BetweenOperator is constructed with the tested, begin and end expressions and returns them
    /// from these properties.
    /// </summary>
    public class BetweenOperator : global::DevExpress.Data.Filtering.CriteriaOperator {
        public global::DevExpress.Data.Filtering.CriteriaOperator BeginExpression { get => throw null; }
        public global::DevExpress.Data.Filtering.CriteriaOperator EndExpression { get => throw null; }
        public global::DevExpress.Data.Filtering.CriteriaOperator TestExpression { get => throw null; }
    }
    /// <summary>
    /// There is no public constructor, and the three getters throw NullReferenceException with no
    /// setters. The DevExpress BinaryOperator can be created from two operands and a
    /// BinaryOperatorType, and its LeftOperand, RightOperand and OperatorType can be read and
    /// reassigned.
    /// </summary>
    public class BinaryOperator : global::DevExpress.Data.Filtering.CriteriaOperator {
        public global::DevExpress.Data.Filtering.CriteriaOperator LeftOperand { get => throw null; }
        public global::DevExpress.Data.Filtering.CriteriaOperator RightOperand { get => throw null; }
        public global::DevExpress.Data.Filtering.BinaryOperatorType OperatorType { get => throw null; }
    }
    /// <summary>
    /// Members are listed alphabetically, so Equal is 4 here, while in DevExpress
    /// BinaryOperatorType Equal is the first member, 0. Any code that persists, compares or casts
    /// these values as integers gets different numbers under this stub.
    /// </summary>
    public enum BinaryOperatorType { BitwiseAnd, BitwiseOr, BitwiseXor, Divide, Equal, Greater, GreaterOrEqual, Less, LessOrEqual, Like, Minus, Modulo, Multiply, NotEqual, Plus }
    public class BindingListAdapter {
        public event global::System.EventHandler<ErrorsChangedEventArgs> ErrorsChanged;
    }
    public enum ColumnFilterPopupMode { Default, Excel }
    public class ColumnSortOrder {
    }
    public class ColumnValuesArguments {
    }
    public class Columns {
        public object this[string p0] { get => throw null; set { } }
    }
    public class ComplexColumnInfoCollection {
        public virtual void Add(string p0) { }
    }
    public enum ConditionFilterType { AboveAverage, BelowAverage, Between, BottomValues, Duplicate, Equal, Expression, Greater, GreaterOrEqual, LeastFrequent, Less, LessOrEqual, MostFrequent, NotBetween, NotEqual, TopValues, Unique }
    public struct Counted<T> {
        public Counted(T value, int count) { }
        public T Value { get => throw null; }
        public int Count { get => throw null; }
    }
    public enum CountsIncludeMode { WithCounts }
    /// <summary>
    /// Accept throws NullReferenceException here. In DevExpress, each concrete operator's Accept
    /// calls the visitor's Visit overload for its own type and returns that result, which is how
    /// ICriteriaVisitor implementations walk a criteria tree.
    /// </summary>
    public abstract class CriteriaOperator {
        public virtual T Accept<T>(global::DevExpress.Data.Filtering.ICriteriaVisitor<T> visitor) => throw null;
        /// <summary>
        /// This always throws NullReferenceException and is typed as object. The DevExpress method
        /// looks up a custom function registered under that name and returns it, or null when none
        /// is registered.
        /// </summary>
        public static object GetCustomFunction(string functionName) => throw null;
        /// <summary>
        /// Parse always throws NullReferenceException here. The DevExpress Parse turns a criteria
        /// string into an operator tree and throws a parsing exception on malformed text.
        /// </summary>
        public static global::DevExpress.Data.Filtering.CriteriaOperator Parse(string criteria) => throw null;
        /// <summary>
        /// This throws NullReferenceException on every call. The DevExpress TryParse gives null
        /// instead of throwing when the string cannot be parsed.
        /// </summary>
        public static global::DevExpress.Data.Filtering.CriteriaOperator TryParse(string criteria) => throw null;
        /// <summary>
        /// This throws NullReferenceException here, while DevExpress returns the criteria string
        /// for the given operator tree, so round-tripping with Parse is not possible under this
        /// stub.
        /// </summary>
        public static string ToString(global::DevExpress.Data.Filtering.CriteriaOperator criteria) => throw null;
    }
    public delegate void CustomDisplayTextEventHandler(object sender, global::DevExpress.Data.Filtering.CustomDisplayTextEventArgs e);
    public class CustomDisplayTextEventArgs : global::System.EventArgs {
        public object Value { get => throw null; }
        public string DisplayText { get; set; }
        public bool Handled { get; set; }
    }
    public static class DelegateCommandFactory {
        /// <summary>
        /// Create always throws NullReferenceException here. The DevExpress factory returns a
        /// command whose Execute invokes the given action.
        /// </summary>
        public static global::System.Windows.Input.ICommand Create(global::System.Action execute) => throw null;
    }
    public class DXTreeListFilterHelper : global::DevExpress.Data.Filtering.TreeListFilterHelper {
        public DXTreeListFilterHelper(object p0) { }
    }
    public class DataColumnInfo {
        public string Name { get => throw null; }
        public global::System.Type Type { get => throw null; }
        public int Index { get => throw null; }
        public global::System.Type GetDataType() => throw null;
    }
    public class DataColumnInfoCollection : global::System.Collections.ObjectModel.Collection<global::DevExpress.Data.Filtering.DataColumnInfo> {
        public global::DevExpress.Data.Filtering.DataColumnInfo this[string name] { get => throw null; }
    }
    public class DataColumnSortInfo {
        public DataColumnSortInfo(object p0) { }
    }
    public class DataControllerChangedItemCollection {
        public DataControllerChangedItemCollection(global::DevExpress.Data.DataController p0, global::DevExpress.Data.IDataControllerVisualClient p1) { }
        protected virtual void UpdateRows(int topRowIndexDelta) { }
    }
    public class DataControllerVisibleIndexCollection {
        public DataControllerVisibleIndexCollection(global::DevExpress.Data.DataController controller) { }
        protected void AddVisibleDataRows(global::DevExpress.Data.GroupRowInfo groupRow) { }
        protected virtual void BuildVisibleIndexesEx(global::DevExpress.Data.GroupRowInfo groupRow, bool expandAll, bool expanded) { }
        protected virtual void PutLastGroupsIntoScrollableIndexes(global::System.Collections.Generic.List<global::DevExpress.Data.Filtering.GroupInfoVisibleIndexPair> lastGroups, int tillLevel) { }
        protected global::DevExpress.Data.DataController Controller { get => throw null; }
        protected global::DevExpress.Data.Filtering.GroupRowInfoCollection GroupInfo { get => throw null; }
    }
    public class GroupRowInfoCollection {
        public global::DevExpress.Data.GroupRowInfo this[int index] { get => throw null; }
        public int GetTotalChildrenGroupCount(global::DevExpress.Data.GroupRowInfo groupRow) => throw null;
    }
    public enum DateTimeFunctionType { Clear, Day, DayAgo, Hour, Last, Month, MonthAgo, Next, Now, Quarter, QuarterAgo, Today, Tomorrow, Week, WeekAgo, Year, YearAgo, Yesterday }
    /// <summary>
    /// The constructor ignores the execute action. Execute has an empty body, so nothing runs, and
    /// CanExecute throws NullReferenceException. The DevExpress DelegateCommand invokes the action
    /// on Execute and reports true from CanExecute when no canExecute delegate was supplied.
    /// </summary>
    public class DelegateCommand<T> : global::System.Windows.Input.ICommand {
        public DelegateCommand(global::System.Action<T> execute) { }
        public event global::System.EventHandler CanExecuteChanged;
        public bool CanExecute(object parameter) => throw null;
        public void Execute(object parameter) { }
    }
    public class DisplayCriteriaColumnTraits {
        public DisplayCriteriaColumnTraits(object caption, global::DevExpress.Xpf.Editors.Settings.ColumnFilterMode filterMode, global::DevExpress.Xpf.Editors.Settings.BaseEditSettings editSettings, string roundDateDisplayFormat, global::System.Func<object, string> getDisplayText) { }
    }
    public class DisplayCriteriaHelperClient {
        public DisplayCriteriaHelperClient(global::System.Func<string, global::DevExpress.Data.Filtering.DisplayCriteriaColumnTraits> getColumnTraits, global::System.Func<bool> hasCustomDisplayText, global::System.Func<global::System.Collections.Generic.IEnumerable<global::DevExpress.Data.Filtering.FormatConditionFilter>> getFormatConditionFilters) { }
    }
    public static class DisplayCriteriaHelper {
        public static string GetFilterDisplayText(global::DevExpress.Data.Filtering.CriteriaOperator filter, global::DevExpress.Data.Filtering.DisplayCriteriaHelperClient client, bool useFriendlyDateRangePresentation, global::System.Func<string, string> processText) => throw null;
        public static string GetColumnDisplayText(global::DevExpress.Data.Filtering.DisplayCriteriaHelperClient client, string fieldName, bool roundDateTime, object value) => throw null;
    }
    public static class GridColumnTypeHelper {
        public static global::DevExpress.Xpf.Editors.Settings.BaseEditSettings CreateEditSettings(global::System.Type type) => throw null;
    }
    public static class SplitStringHelper {
        public static string SplitPascalCaseString(string value) => throw null;
    }
    public static class ColumnValuesArgumentsHelper {
        public static global::DevExpress.Data.Filtering.ColumnValuesArguments GetColumnValuesArgs(global::DevExpress.Data.Filtering.CriteriaOperator filter, bool ignoreFilter, bool roundDateTime, bool implyNullLikeEmptyStringWhenFiltering) => throw null;
    }
    public static class DataControlSelectionHelper {
        public static bool AllowUpdateSelectedItems(global::DevExpress.Xpf.DataControlBase dataControl) => throw null;
    }
    public static class TreeListSummarySettings {
        public static bool? GetIsRecursive(global::DevExpress.Xpf.SummaryItemBase summaryItem) => throw null;
    }
    public static class DataBindingHelper {
        public static global::System.Collections.IList ExtractDataSource(object dataSource) => throw null;
        public static global::System.Collections.IList ExtractDataSource(object dataSource, global::DevExpress.Data.Filtering.ItemPropertyNotificationMode mode, bool p2, bool p3, bool isComplexBindingSupported, bool p5) => throw null;
        public static global::System.Collections.IList ExtractDataSourceFromCollectionView(global::System.ComponentModel.ICollectionView view, global::DevExpress.Data.Filtering.ItemPropertyNotificationMode mode) => throw null;
    }
    [global::System.Flags]
    public enum ItemPropertyNotificationMode { False = 0, BindingListItemPropertyChanged = 1, ErrorNotifications = 2 }
    public static class FilterEdtiorDialogShowHelper {
        public static void Show(global::System.Windows.FrameworkElement owner, global::DevExpress.Xpf.FilteringUIContext context, string defaultPropertyName, string caption, global::System.Windows.DataTemplate dialogServiceTemplate, global::System.Windows.DataTemplate filterEditorTemplate, bool p6, bool p7) { }
    }
    public static class AssignableServiceHelper2<TOwner, TService> {
        public static global::System.Windows.DependencyProperty RegisterServiceTemplateProperty(string name) => throw null;
    }
    public static class FilteringUIContextHelper {
        public static global::DevExpress.Data.Filtering.FilteringUILayoutResult Split(global::DevExpress.Xpf.FilteringUIContext context, global::DevExpress.Data.Filtering.CriteriaOperator filter) => throw null;
        public static global::DevExpress.Xpf.UnsubscribeAction SubscribeSettings(global::DevExpress.Xpf.Editors.Settings.BaseEditSettings settings, global::System.EventHandler handler) => throw null;
    }
    public class EditValueChangedEventArgs : global::System.Windows.RoutedEventArgs {
        public object NewValue { get => throw null; }
        public object OldValue { get => throw null; }
    }
    public class EditorLocalizer {
        /// <summary>
        /// GetString throws NullReferenceException and is typed as object. The DevExpress
        /// EditorLocalizer.GetString returns the localized string for the given EditorStringId.
        /// </summary>
        public static object GetString(global::DevExpress.Data.Filtering.EditorStringId p0) => throw null;
        public static dynamic Active { get; set; }
    }
    public class EditorMarginHelper {
        public static void SetMargin(global::System.Windows.Controls.TextBlock p0, string p1) { }
        public static readonly global::System.Windows.DependencyProperty MarginProperty;
    }
    public enum EditorStringId { Clear, CriteriaComparingArrow, Day, DayAgo, ExpEditorNone, FilteringPanelAboveAverage, FilteringPanelAnd, FilteringPanelBelowAverage, FilteringPanelBitWiseAnd, FilteringPanelBitWiseNot, FilteringPanelBitWiseOr, FilteringPanelBitWiseXOr, FilteringPanelBottom, FilteringPanelContains, FilteringPanelDayAfterTomorrow, FilteringPanelDoesNotContain, FilteringPanelDoesNotEndsWith, FilteringPanelDoesNotStartsWith, FilteringPanelEndsWith, FilteringPanelIsAnyOf, FilteringPanelIsApril, FilteringPanelIsAugust, FilteringPanelIsBetweenAnd, FilteringPanelIsDecember, FilteringPanelIsDuplicate, FilteringPanelIsFebruary, FilteringPanelIsJanuary, FilteringPanelIsJuly, FilteringPanelIsJune, FilteringPanelIsLastMonth, FilteringPanelIsLastYear, FilteringPanelIsLike, FilteringPanelIsMarch, FilteringPanelIsMay, FilteringPanelIsNextMonth, FilteringPanelIsNextYear, FilteringPanelIsNoneOf, FilteringPanelIsNotApril, FilteringPanelIsNotAugust, FilteringPanelIsNotBetweenAnd, FilteringPanelIsNotDecember, FilteringPanelIsNotFebruary, FilteringPanelIsNotJanuary, FilteringPanelIsNotJuly, FilteringPanelIsNotJune, FilteringPanelIsNotLastMonth, FilteringPanelIsNotLastYear, FilteringPanelIsNotLike, FilteringPanelIsNotMarch, FilteringPanelIsNotMay, FilteringPanelIsNotNextMonth, FilteringPanelIsNotNextYear, FilteringPanelIsNotNovember, FilteringPanelIsNotNull, FilteringPanelIsNotNullOrEmpty, FilteringPanelIsNotOctober, FilteringPanelIsNotOutlookIntervalBeyondThisYear, FilteringPanelIsNotOutlookIntervalEarlierThisMonth, FilteringPanelIsNotOutlookIntervalEarlierThisWeek, FilteringPanelIsNotOutlookIntervalEarlierThisYear, FilteringPanelIsNotOutlookIntervalLastWeek, FilteringPanelIsNotOutlookIntervalLaterThisMonth, FilteringPanelIsNotOutlookIntervalLaterThisWeek, FilteringPanelIsNotOutlookIntervalLaterThisYear, FilteringPanelIsNotOutlookIntervalNextWeek, FilteringPanelIsNotOutlookIntervalPriorThisYear, FilteringPanelIsNotOutlookIntervalToday, FilteringPanelIsNotOutlookIntervalTomorrow, FilteringPanelIsNotOutlookIntervalYesterday, FilteringPanelIsNotSeptember, FilteringPanelIsNotThisMonth, FilteringPanelIsNotThisWeek, FilteringPanelIsNotThisYear, FilteringPanelIsNovember, FilteringPanelIsNull, FilteringPanelIsNullOrEmpty, FilteringPanelIsOctober, FilteringPanelIsOutlookIntervalBeyondThisYear, FilteringPanelIsOutlookIntervalEarlierThisMonth, FilteringPanelIsOutlookIntervalEarlierThisWeek, FilteringPanelIsOutlookIntervalEarlierThisYear, FilteringPanelIsOutlookIntervalLastWeek, FilteringPanelIsOutlookIntervalLaterThisMonth, FilteringPanelIsOutlookIntervalLaterThisWeek, FilteringPanelIsOutlookIntervalLaterThisYear, FilteringPanelIsOutlookIntervalNextWeek, FilteringPanelIsOutlookIntervalPriorThisYear, FilteringPanelIsOutlookIntervalToday, FilteringPanelIsOutlookIntervalTomorrow, FilteringPanelIsOutlookIntervalYesterday, FilteringPanelIsSeptember, FilteringPanelIsThisMonth, FilteringPanelIsThisWeek, FilteringPanelIsThisYear, FilteringPanelIsUnique, FilteringPanelLastMonth, FilteringPanelLastWeek, FilteringPanelLastYear, FilteringPanelNextMonth, FilteringPanelNextWeek, FilteringPanelNextYear, FilteringPanelNot, FilteringPanelNow, FilteringPanelOr, FilteringPanelStartsWith, FilteringPanelThisMonth, FilteringPanelThisWeek, FilteringPanelThisYear, FilteringPanelToday, FilteringPanelTomorrow, FilteringPanelTop, FilteringPanelTwoMonthsAway, FilteringPanelTwoWeeksAway, FilteringPanelTwoYearsAway, FilteringPanelYearBeforeToday, FilteringPanelYesterday, Hour, Last, Month, MonthAgo, Next, Now, Quarter, QuarterAgo, Today, Tomorrow, Week, WeekAgo, Year, YearAgo, Yesterday }
    public static class Either {
        public static global::DevExpress.Data.Filtering.EitherLeft<T> AsLeft<T>(T value) => throw null;
        public static global::DevExpress.Data.Filtering.EitherRight<T> AsRight<T>(T value) => throw null;
    }
    public struct EitherLeft<T> { }
    public struct EitherRight<T> { }
    public abstract class Either<TLeft, TRight> {
        public TResult Match<TResult>(global::System.Func<TLeft, TResult> left, global::System.Func<TRight, TResult> right) => throw null;
        public void Match(global::System.Action<TLeft> left, global::System.Action<TRight> right) { }
        public static implicit operator Either<TLeft, TRight>(global::DevExpress.Data.Filtering.EitherLeft<TLeft> value) => throw null;
        public static implicit operator Either<TLeft, TRight>(global::DevExpress.Data.Filtering.EitherRight<TRight> value) => throw null;
    }
    public class ErrorsChangedEventArgs {
        public object Index { get; set; }
    }
    public class FieldList {
        public FieldList(object p0) { }
    }
    public class FilterEditorCriteriaOperatorType {
    }
    public static class FilterEditorNavigationPager<T> where T : class {
        public static global::DevExpress.Data.Filtering.NavigationPager<T> Pager(T node, global::System.Func<global::DevExpress.Mvvm.Native.NodeOffsetRecord<T>[]> calculate, double viewportHeight) => throw null;
    }
    public class FilterEditorNodeModelFactory {
        public FilterEditorNodeModelFactory(global::DevExpress.Data.Filtering.FilterEditorNodeModelFactoryOptions options, global::DevExpress.Data.Filtering.NodeTreeListener listener) { }
        public object Factory { get => throw null; }
    }
    public class FilterEditorNodeModelFactoryOptions {
        public FilterEditorNodeModelFactoryOptions(global::DevExpress.Xpf.FilteringUIContext FilteringContext, bool? ShowCounts, global::DevExpress.Data.Filtering.PropertySelectorMode PropertySelectorMode, global::System.Func<dynamic, dynamic, global::DevExpress.Data.Filtering.NodeClientColumnsInfo> QueryFieldsHandler, global::System.Func<dynamic, dynamic, dynamic, dynamic, global::DevExpress.Data.Filtering.NodeOperatorTypeInfo> QueryOperandsHandler, global::System.Func<dynamic, dynamic, dynamic, dynamic, dynamic, global::DevExpress.Data.Filtering.NodeClientColumnsInfo> QueryOperandFieldsHandler, global::System.Func<dynamic, dynamic, dynamic, dynamic, global::DevExpress.Data.Filtering.NodeClientParametersInfo> QueryParametersHandler, global::System.Func<dynamic, dynamic, dynamic, global::DevExpress.Data.Filtering.NodeClientDateTimeFunctionsInfo> QueryDateTimeFunctionsHandler, global::System.Func<dynamic, dynamic, bool> QueryConditionOperationsHandler, global::System.Func<dynamic, global::DevExpress.Data.Filtering.AllowedGroupFilters> QueryGroupTypesHandler, global::System.Func<dynamic, global::DevExpress.Data.Filtering.GroupNodeModelChildMenuOptions> QueryGroupOperationsHandler, global::System.Func<global::DevExpress.Mvvm.Native.OperatorMenuItemsSubstitutionInfo<global::DevExpress.Data.Filtering.FilterEditorOperatorItem>, dynamic, dynamic, global::DevExpress.Mvvm.Native.OperatorMenuItemsSubstitutionInfo<global::DevExpress.Data.Filtering.FilterEditorOperatorItem>> SubstituteOperatorMenuItemsHandler, global::System.Func<global::DevExpress.Xpf.FilterModelBase, global::System.Windows.DataTemplate> TemplateSelector) { }
    }
    public class FilterEditorOperatorItem {
    }
    public class FilterEditorOperatorItemList : global::System.Collections.ObjectModel.Collection<global::DevExpress.Data.Filtering.FilterEditorOperatorItem> {
        public FilterEditorOperatorItemList(global::System.Collections.Generic.IList<global::DevExpress.Data.Filtering.FilterEditorOperatorItem> items) { }
    }
    public class FilterEditorQueryOperatorsEventArgs : global::System.EventArgs {
        public FilterEditorQueryOperatorsEventArgs(global::DevExpress.Data.Filtering.CriteriaOperator filter, string fieldName) { }
        public global::DevExpress.Data.Filtering.FilterEditorOperatorItem DefaultOperator { get; set; }
        public global::DevExpress.Data.Filtering.FilterEditorOperatorItemList Operators { get; set; }
    }
    public static class FilterEditorTreeBuilder {
        public static global::DevExpress.Data.Filtering.GroupNodeModel BuildRoot(global::DevExpress.Xpf.FilteringUIContext context, object factory) => throw null;
    }
    public class FilterHelper {
    }
    public class FilterModelValueItem {
        public dynamic RemoveCommand { get; set; }
        public object SelectedDateTimeFunction { get; set; }
    }
    public class FilterSetInfo {
        public FilterSetInfo(global::System.Action updateCommandsStatus) { }
        public void Reset() { }
        public void ClearFilter() { }
        public global::System.Collections.Generic.IReadOnlyDictionary<string, global::DevExpress.Data.Filtering.CriteriaOperator> Filters { get => throw null; }
        public bool IsFilterCleared { get => throw null; }
        public global::System.Collections.Generic.IEnumerable<global::DevExpress.Xpf.FilterModelBase> Models { get => throw null; }
    }
    public class FilterValuesSortMode {
    }
    public enum FilterValuesThrottleMode { Default }
    public class FilteringColumn {
        public FilteringColumn(string name, global::System.Type type, int index, global::DevExpress.Xpf.Editors.Settings.ColumnFilterMode filterMode, bool allowFiltering, global::System.Func<global::DevExpress.Xpf.Editors.Settings.BaseEditSettings> getEditSettings, global::System.Func<bool> getRoundDateTime, global::System.Func<object, string> getDisplayText, global::System.Func<global::DevExpress.Data.Filtering.FilterRestrictions> getFilterRestrictions, global::System.Func<string> getGroupFields, global::System.Func<global::DevExpress.Data.Filtering.CriteriaOperator, bool, global::DevExpress.Data.Filtering.CountsIncludeMode, global::DevExpress.Data.Filtering.FilterValuesThrottleMode, global::System.Threading.Tasks.Task<global::DevExpress.Mvvm.Native.UniqueValues>> getUniqueValues, global::System.Func<bool> getShowAllFilterValues, global::System.Func<global::System.Collections.Generic.IEnumerable<global::DevExpress.Data.Filtering.SummaryFilterInfo>, object[]> getSummaries, global::System.Func<global::DevExpress.Data.Filtering.PredefinedFilterCollection> getPredefinedFilters) { }
        public string Name { get => throw null; }
        public int VisibleIndex { get => throw null; }
    }
    public class SummaryFilterInfo {
        public global::DevExpress.Data.Filtering.CriteriaOperator Filter { get => throw null; }
        public global::DevExpress.Data.SummaryItemType SummaryType { get => throw null; }
    }
    public class FilterRestrictions {
        public static global::DevExpress.Data.Filtering.FilterRestrictions All() => throw null;
        public global::DevExpress.Data.Filtering.FilterRestrictions Update(object anyOf, object unary, object dateTime, object binary, object between, object customDate, global::DevExpress.Data.Filtering.AllowedDataAnalysisFilters? dataAnalysis) => throw null;
    }
    public enum AllowedDataAnalysisFilters { Empty }
    public enum AllowedGroupFilters { All }
    public class Tree<TLeaf, TNode> {
        public static global::DevExpress.Data.Filtering.Tree<TLeaf, TNode> CreateLeaf(TLeaf leaf) => throw null;
    }
    public class RegisteredFilterModel<T> {
        public T Model { get => throw null; }
        public void Unsubscribe() { }
    }
    public class FilteringUILayoutResult {
        public global::System.Collections.Generic.IEnumerable<string> Columns { get => throw null; }
        public TResult Build<TPart, TResult>(global::System.Collections.Generic.IEnumerable<string> sortedColumns, global::System.Func<string, global::DevExpress.Data.Filtering.CriteriaOperator, TPart> buildPart, global::System.Func<global::System.Collections.Generic.IEnumerable<TPart>, TResult> combine) => throw null;
    }
    public class FilteringContextListener {
        public FilteringContextListener(global::System.Action dataSourceChanged, global::System.Action columnChanged, global::System.Action columnVisibleChanged, global::System.Action relatedFieldsChanged, global::System.Action relatedFieldsVisibleChanged, global::System.Action<string> dataColumnChanged, global::System.Action dataLoadingStateChanged, global::System.Action<string> columnHeaderCaptionChanged, global::System.Action<string> columnHeaderSortOrderChanged, global::System.Action<string> columnDisplayTextChanged, global::System.Action contextMenuCurrentColumnChanged, global::System.Action groupPanelVisibleChanged, global::System.Action<string> groupPanelAllowSortChanged, global::System.Action<string> groupPanelAllowColumnReorderingChanged) { }
        public FilteringContextListener(global::System.Action FilterChanged, global::System.Action FilteringColumnsChanged, global::System.Action QueryFields, global::System.Action QueryFilterCriteria, global::System.Action QueryParameters, global::System.Action<object> QueryCustomValues, global::System.Action FilteringColumnsListChanged, global::System.Action<object> QueryOperands, global::System.Action<object> QueryOperandFields, global::System.Action<object> QueryDateTimeFunctions, global::System.Action QueryConditionOperations, global::System.Action QueryGroupOperations, global::System.Action<object> QueryDefaultFilterOperatorType, global::System.Action<object> QueryDefaultConditionType) { }
        public FilteringContextListener(global::System.Action onHorzScrollOffsetChanged, global::System.Action onActualDataRowCountChanged, global::System.Action onActualColumnCountChanged, global::System.Action onActualDataSourceStateChanged, global::System.Action onViewTypeChanged, global::System.Action<string> onColumnChanged, global::System.Action onCriteriaChanged, global::System.Action<global::DevExpress.Data.Filtering.CriteriaOperator> onCriteriaOperatorChanged, global::System.Action<global::DevExpress.Data.Filtering.CriteriaOperator> onThisFilterCriteriaChanged, global::System.Action<global::DevExpress.Data.Filtering.CriteriaOperator> onTargetFilterCriteriaChanged, global::System.Action setPriorityCriteria, global::System.Action refreshSortOrFilter, global::System.Action<bool> beginInitLayout, global::System.Action<bool> endInitLayout) { }
        public FilteringContextListener(global::System.Action updateFilter, global::System.Action notifyGridPanelCreated, global::System.Action rebindBaseFilterValuesAsync, global::System.Action columnAdded, global::System.Action columnRemoved, global::System.Action<string> notifyEditSettingsChanged, global::System.Action columnUnboundExpressionChanged, global::System.Action<string> notifyRoundDateChanged, global::System.Action<string> notifyGroupFieldsChanged, global::System.Action<string> notifyColumnAddedRemoved, global::System.Action visibleListLoaded, global::System.Action updateCaption, global::System.Action<bool> isFilterEnabledChanged, global::System.Action<bool> allowMRUFilterListChanged) { }
    }
    public class FilteringUIContextClient {
        public FilteringUIContextClient(global::System.Func<global::DevExpress.Data.Filtering.CriteriaOperator> getFilter, global::System.Action<global::DevExpress.Data.Filtering.CriteriaOperator> setFilter, global::System.Func<global::DevExpress.Data.Filtering.CriteriaOperator, global::DevExpress.Data.Filtering.CriteriaOperator> substituteFilter, global::System.Func<string, global::DevExpress.Data.Filtering.FilteringColumn> getColumn, global::System.Func<string, global::DevExpress.Data.Filtering.VisualFilteringColumn> getVisualColumn, global::System.Func<bool, global::System.Collections.Generic.IEnumerable<global::DevExpress.Data.Filtering.Tree<global::DevExpress.Data.Filtering.VisualFilteringColumn, global::DevExpress.Data.Filtering.HeaderAppearanceAccessor>>> getColumnsTree, global::System.Func<global::DevExpress.Data.Filtering.AllowedGroupFilters> getAllowedGroupFilters, global::System.Func<bool> getAllowCustomExpression, global::System.Func<global::System.Collections.Generic.IEnumerable<global::DevExpress.Data.Filtering.FormatConditionFilter>> getFormatConditionFilters, global::System.Func<object, object> getFormatConditionFilterInfo, global::System.Func<int> getMRUFilterListCount, global::System.Action showFilterEditor, global::System.Action clearFilter, global::System.Func<object> getDetailHeaderContent, global::System.Action<bool> setIsFilterEnabled, global::System.Func<bool> getIsFilterEnabled) { }
    }
    public class FormatConditionFilter {
    }
    /// <summary>
    /// Operands and OperatorType throw NullReferenceException and cannot be set. The DevExpress
    /// FunctionOperator is constructed with a function type and operands and exposes both for
    /// reading and writing.
    /// </summary>
    public class FunctionOperator : global::DevExpress.Data.Filtering.CriteriaOperator {
        public global::DevExpress.Data.Filtering.CriteriaOperatorCollection Operands { get => throw null; }
        public global::DevExpress.Data.Filtering.FunctionOperatorType OperatorType { get => throw null; }
    }
    public enum FunctionOperatorType { Abs, Acos, AddDays, AddHours, AddMilliSeconds, AddMinutes, AddMonths, AddSeconds, AddTicks, AddTimeSpan, AddYears, Ascii, Asin, Atn, Atn2, BigMul, Ceiling, Char, CharIndex, Concat, Contains, Cos, Cosh, Custom, CustomNonDeterministic, DateDiffDay, DateDiffHour, DateDiffMilliSecond, DateDiffMinute, DateDiffMonth, DateDiffSecond, DateDiffTick, DateDiffYear, EndsWith, Exp, Floor, GetDate, GetDay, GetDayOfWeek, GetDayOfYear, GetHour, GetMilliSecond, GetMinute, GetMonth, GetSecond, GetTimeOfDay, GetYear, Iif, Insert, IsApril, IsAugust, IsDecember, IsFebruary, IsJanuary, IsJuly, IsJune, IsLastMonth, IsLastYear, IsMarch, IsMay, IsNextMonth, IsNextYear, IsNovember, IsNull, IsNullOrEmpty, IsOctober, IsOutlookIntervalBeyondThisYear, IsOutlookIntervalEarlierThisMonth, IsOutlookIntervalEarlierThisWeek, IsOutlookIntervalEarlierThisYear, IsOutlookIntervalLastWeek, IsOutlookIntervalLaterThisMonth, IsOutlookIntervalLaterThisWeek, IsOutlookIntervalLaterThisYear, IsOutlookIntervalNextWeek, IsOutlookIntervalPriorThisYear, IsOutlookIntervalToday, IsOutlookIntervalTomorrow, IsOutlookIntervalYesterday, IsSameDay, IsSeptember, IsThisMonth, IsThisWeek, IsThisYear, IsYearToDate, Len, LocalDateTimeDayAfterTomorrow, LocalDateTimeLastMonth, LocalDateTimeLastWeek, LocalDateTimeLastYear, LocalDateTimeNextMonth, LocalDateTimeNextWeek, LocalDateTimeNextYear, LocalDateTimeNow, LocalDateTimeThisMonth, LocalDateTimeThisWeek, LocalDateTimeThisYear, LocalDateTimeToday, LocalDateTimeTomorrow, LocalDateTimeTwoMonthsAway, LocalDateTimeTwoWeeksAway, LocalDateTimeTwoYearsAway, LocalDateTimeYearBeforeToday, LocalDateTimeYesterday, Log, Log10, Lower, Max, Min, None, Now, PadLeft, PadRight, Power, Remove, Replace, Reverse, Rnd, Round, Sign, Sin, Sinh, Sqr, StartsWith, Substring, Tan, Tanh, ToDecimal, ToDouble, ToFloat, ToInt, ToLong, ToStr, Today, Trim, Upper, UtcNow }
    public class GridDataController : global::DevExpress.Data.DataController {
        public void RePopulateColumns(bool p0) { }
        protected virtual global::DevExpress.Data.Filtering.FilterHelper CreateFilterHelper() => throw null;
        public bool AllowNotifications { get; set; }
        public global::DevExpress.Data.Filtering.IDataControllerData DataClient { get; set; }
        /// <summary>
        /// This is a plain auto-property that only stores the value. On a DevExpress data
        /// controller, assigning FilterCriteria re-applies the filter to the rows.
        /// </summary>
        public global::DevExpress.Data.Filtering.CriteriaOperator FilterCriteria { get; set; }
        public global::DevExpress.Data.Filtering.FilterHelper FilterHelper { get => throw null; }
        public global::DevExpress.Data.Filtering.IDataControllerSort SortClient { get; set; }
    }
    public class GridDataControllerFilterHelper : global::DevExpress.Data.Filtering.FilterHelper {
        public GridDataControllerFilterHelper(global::DevExpress.Data.DataController controller) { }
        protected global::DevExpress.Data.DataController Controller { get => throw null; }
        public global::System.Collections.Generic.IEnumerable<int> GetRowIndices(global::DevExpress.Data.Filtering.CriteriaOperator filter, bool ignoreFilter) => throw null;
        public global::System.Collections.Generic.IEnumerable<object> GetColumnValues(global::DevExpress.Data.Filtering.DataColumnInfo columnInfo, global::DevExpress.Data.Filtering.ColumnValuesArguments args, bool requireDisplayText) => throw null;
        public global::System.Collections.Generic.IList<object> GetUniqueColumnValues(global::DevExpress.Data.Filtering.DataColumnInfo columnInfo, global::DevExpress.Data.Filtering.ColumnValuesArguments args) => throw null;
        public object GetSummaryValue(string propertyName, global::DevExpress.Data.SummaryItemType summaryType, global::DevExpress.Data.Filtering.ColumnValuesArguments args, bool skipTotalSummary) => throw null;
        public bool IsRequiredDisplayText(global::DevExpress.Data.Filtering.DataColumnInfo columnInfo) => throw null;
    }
    public static class SummaryValueExpressiveCalculator {
        public static object Calculate(global::DevExpress.Data.SummaryItemType summaryType, global::System.Collections.Generic.IEnumerable<object> values, global::System.Type resultType, bool ignoreNulls, object p4, global::System.Action onUnsupported) => throw null;
    }
    public static class SummaryValuesExtensions {
        public static object ApplyCount(this global::System.Collections.Generic.IEnumerable<object> values, global::System.Type resultType) => throw null;
    }
    public class GroupInfoVisibleIndexPair {
    }
    public class GroupNodeModel : global::DevExpress.Xpf.NodeModelBase {
        public global::DevExpress.Data.Filtering.CriteriaOperator BuildEvaluableFilter() => throw null;
        public global::System.Windows.Input.ICommand AddCommand { get => throw null; }
    }
    public class GroupNodeModelChildMenuOptions {
        public GroupNodeModelChildMenuOptions(object p0, object p1, object p2) { }
    }
    /// <summary>
    /// Operands and OperatorType throw NullReferenceException and there is no constructor. The
    /// DevExpress GroupOperator joins its operands with And or Or, and both properties are
    /// settable.
    /// </summary>
    public class GroupOperator : global::DevExpress.Data.Filtering.CriteriaOperator {
        public global::DevExpress.Data.Filtering.CriteriaOperatorCollection Operands { get => throw null; }
        public global::DevExpress.Data.Filtering.GroupOperatorType OperatorType { get => throw null; }
    }
    public enum GroupOperatorType { And, Or }
    public class HeaderAppearance {
        public HeaderAppearance(object header, global::System.Windows.Controls.DataTemplateSelector headerTemplateSelector) { }
        public object Content { get => throw null; }
        public global::System.Windows.Controls.DataTemplateSelector Selector { get => throw null; }
    }
    public class HeaderAppearanceAccessor {
        public HeaderAppearanceAccessor(global::System.Func<global::DevExpress.Data.Filtering.HeaderAppearance> getAppearance) { }
    }
    public enum HighlightedTextCriteria { Contains }
    public class HyperlinkEdit : global::DevExpress.Xpf.BaseEdit {
        public event global::System.EventHandler<global::DevExpress.Data.Filtering.HyperlinkEditRequestNavigationEventArgs> RequestNavigation;
    }
    public class HyperlinkEditRequestNavigationEventArgs {
    }
    public interface IApplyService {
        void Apply();
    }
    public interface IClassicRowKeeper {
    }
    public interface IClientCriteriaVisitor<T> : global::DevExpress.Data.Filtering.ICriteriaVisitor<T> {
        T Visit(global::DevExpress.Data.Filtering.AggregateOperand op);
        T Visit(global::DevExpress.Data.Filtering.JoinOperand op);
        T Visit(global::DevExpress.Data.Filtering.OperandProperty op);
    }
    public interface ICriteriaVisitor<T> {
        T Visit(global::DevExpress.Data.Filtering.BetweenOperator op);
        T Visit(global::DevExpress.Data.Filtering.BinaryOperator op);
        T Visit(global::DevExpress.Data.Filtering.FunctionOperator op);
        T Visit(global::DevExpress.Data.Filtering.GroupOperator op);
        T Visit(global::DevExpress.Data.Filtering.InOperator op);
        T Visit(global::DevExpress.Data.Filtering.OperandValue op);
        T Visit(global::DevExpress.Data.Filtering.UnaryOperator op);
    }
    public interface ICustomFunctionDisplayAttributes {
        string DisplayName { get; }
    }
    public interface IDataControllerData {
        global::DevExpress.Data.Filtering.UnboundColumnInfoCollection GetUnboundColumns();
        object GetUnboundData(int listSourceRow1, global::DevExpress.Data.Filtering.DataColumnInfo column, object value);
        void SetUnboundData(int listSourceRow1, global::DevExpress.Data.Filtering.DataColumnInfo column, object value);
    }
    public interface IDataControllerData2 {
        global::DevExpress.Data.Filtering.ComplexColumnInfoCollection GetComplexColumns();
        global::System.Nullable<bool> IsRowFit(int listSourceRow, bool fit);
        global::System.ComponentModel.PropertyDescriptorCollection PatchPropertyDescriptorCollection(global::System.ComponentModel.PropertyDescriptorCollection collection);
        void SubstituteFilter(global::DevExpress.Data.SubstituteFilterEventArgs args);
        bool CanUseFastProperties { get; }
        bool HasUserFilter { get; }
    }
    public interface IDataControllerSort {
        void AfterGrouping();
        void AfterSorting();
        void BeforeGrouping();
        void BeforeSorting();
        global::DevExpress.Data.Helpers.ExpressiveSortInfo.Row GetCompareRowsMethodInfo();
        string GetDisplayText(int listSourceRow, global::DevExpress.Data.Filtering.DataColumnInfo info, object value, string columnName);
        string[] GetFindByPropertyNames();
        global::DevExpress.Data.Helpers.ExpressiveSortInfo.Cell GetSortCellMethodInfo(global::DevExpress.Data.Filtering.DataColumnInfo dataColumnInfo, global::System.Type baseExtractorType, global::DevExpress.Data.Filtering.ColumnSortOrder order);
        global::DevExpress.Data.Helpers.ExpressiveSortInfo.Cell GetSortGroupCellMethodInfo(global::DevExpress.Data.Filtering.DataColumnInfo dataColumnInfo, global::System.Type baseExtractorType);
        global::System.Nullable<bool> IsEqualGroupValues(int listSourceRow1, int listSourceRow2, object value1, object value2, global::DevExpress.Data.Filtering.DataColumnInfo sortColumn);
        bool RequireDisplayText(global::DevExpress.Data.Filtering.DataColumnInfo column);
        void SubstituteSortInfo(global::DevExpress.Data.Filtering.SubstituteSortInfoEventArgs args);
    }
    public interface IDataProviderOwner {
        bool IsRowFixed(int controllerRow);
        void UpdateRows(global::DevExpress.Data.Filtering.DataControllerChangedItemCollection changedItems);
        bool HasFixedRows { get; }
        bool IsSynchronizedWithCurrentItem { get; }
    }
    public interface IDialogService {
    }
    public interface IFilterStringContainer {
        string FilterString { get; }
    }
    public interface IListAdapter {
    }
    public interface IListServer {
        void Apply(global::DevExpress.Data.Filtering.CriteriaOperator p0, object p1, int p2, object p3, object p4);
        global::System.Collections.IList GetAllFilteredAndSortedRows();
    }
    public interface ISupportTextHighlighting {
        void UpdateHighlightedText(object p0, object p1);
        string HighlightedText { get; }
    }
    public class ImmediateActionsManager {
        public ImmediateActionsManager(global::System.Windows.FrameworkElement owner) { }
        /// <summary>
        /// EnqueueAction stores nothing and ExecuteActions does nothing, so queued actions never
        /// run in this stub. In the library, actions queued on the manager are run when
        /// ExecuteActions is called.
        /// </summary>
        public void EnqueueAction(global::System.Action action) { }
        public void ExecuteActions() { }
    }
    /// <summary>
    /// LeftOperand and Operands throw NullReferenceException here. The DevExpress InOperator holds
    /// the tested expression and the list of candidate values, and both are readable and
    /// assignable.
    /// </summary>
    public class InOperator : global::DevExpress.Data.Filtering.CriteriaOperator {
        public global::DevExpress.Data.Filtering.CriteriaOperator LeftOperand { get => throw null; }
        public global::DevExpress.Data.Filtering.CriteriaOperatorCollection Operands { get => throw null; }
    }
    public class InplaceEditorOwner : global::DevExpress.Xpf.InplaceEditorOwnerBase {
        public InplaceEditorOwner(global::System.Windows.FrameworkElement owner, global::System.Action<global::System.Windows.Input.KeyEventArgs> processKeyDown, global::System.Func<global::System.Windows.Input.MouseButtonEventArgs, bool> performNavigationOnLeftButtonDown, global::System.Action<global::System.Action> enqueueImmediateAction) { }
        public void CommitCurrentCellEditor() { }
        public object ActiveEditor { get => throw null; }
    }
    /// <summary>
    /// This class has no members, while the DevExpress JoinOperand exposes the joined type name,
    /// condition, aggregate type and aggregated expression.
    /// </summary>
    public class JoinOperand : global::DevExpress.Data.Filtering.CriteriaOperator {
    }
    public class LeafNodeModel {
        public virtual global::System.Type GetPropertySelectorColumnModelType(global::DevExpress.Data.Filtering.PropertySelectorColumnModel p0) => throw null;
    }
    public class LikeCustomFunction {
        public static bool IsBinaryCompatibleLikeFunction(global::DevExpress.Data.Filtering.FunctionOperator p0) => throw null;
    }
    public class MoveFocusHelper {
        public static void MoveFocus(object p0, object p1) { }
    }
    public class NavigationNodeClient<T> {
        public NavigationNodeClient(global::System.Func<T, global::System.Collections.Generic.IReadOnlyCollection<global::DevExpress.Mvvm.Native.NavigationPath>> getPaths, global::System.Func<T, T[]> getChildren, global::System.Action<global::DevExpress.Mvvm.Native.TreeNavigationState<T>, bool> setIsFocused) { }
    }
    public class NavigationPager<T> {
        public global::System.Func<T> Down { get => throw null; }
        public global::System.Func<T> Up { get => throw null; }
    }
    public class NewListSourceRowKeeper : global::DevExpress.Data.Filtering.IClassicRowKeeper {
        public NewListSourceRowKeeper(global::DevExpress.Data.DataController controller, global::DevExpress.Data.Filtering.ServerModeExpandedGroupKeeper groupKeeper, object selectionKeeper) { }
    }
    public enum NodeChangeType { Add, ChildNodesUpdated, PropertyChanged, PropertyModelChanged, ReloadCheckState, ReloadChildNodes, ReloadExpandState, Remove }
    public class NodeClientColumnsInfo {
        public NodeClientColumnsInfo(object p0, object p1, object p2) { }
    }
    public class NodeClientDateTimeFunctionsInfo {
        public NodeClientDateTimeFunctionsInfo(object p0, object p1) { }
    }
    public class NodeClientParametersInfo {
        public NodeClientParametersInfo(object p0, object p1) { }
    }
    public class NodeOperatorTypeInfo {
        public NodeOperatorTypeInfo(object p0, object p1, object p2, object p3, object p4) { }
    }
    public class NodeTreeListener {
        public NodeTreeListener(global::System.Action PropertyChanged, global::System.Action<global::DevExpress.Xpf.NodeModelBase> HasBeenAdded, global::System.Action<global::DevExpress.Xpf.NodeModelBase> WillBeRemoved, global::System.Action<global::DevExpress.Xpf.NodeModelBase> WillBeNavigated, global::System.Action<global::DevExpress.Xpf.NodeModelBase> WillBeReplaced) { }
    }
    /// <summary>
    /// PropertyName throws NullReferenceException and has no setter. The DevExpress OperandProperty
    /// is constructed with a property name and returns it here.
    /// </summary>
    public class OperandProperty : global::DevExpress.Data.Filtering.CriteriaOperator {
        public string PropertyName { get => throw null; }
    }
    /// <summary>
    /// Value throws NullReferenceException and cannot be assigned. The DevExpress OperandValue
    /// holds the constant passed to it and exposes it through a read-write Value.
    /// </summary>
    public class OperandValue : global::DevExpress.Data.Filtering.CriteriaOperator {
        public object Value { get => throw null; }
    }
    public struct Option<T> {
        public static Option<T> Empty { get => throw null; }
        public bool HasValue { get => throw null; }
        public void DoIfHasValue(global::System.Action<T> action) { }
        public TResult Match<TResult>(global::System.Func<T, TResult> some, global::System.Func<TResult> none) => throw null;
        public Option<TResult> Apply<TResult>(global::System.Func<T, TResult> selector) => throw null;
    }
    public class PredefinedFilterCollection : global::System.Windows.FreezableCollection<global::System.Windows.Freezable> {
    }
    public class PropertySelectorColumnModel {
    }
    public enum PropertySelectorMode { Flat }
    public class QueryConditionOperationsEventArgs {
        public QueryConditionOperationsEventArgs(object p0, object p1) { }
        public dynamic AllowRemoveCondition { get; set; }
    }
    public class QueryDateTimeFunctionsEventArgs {
        public QueryDateTimeFunctionsEventArgs(object p0, object p1, object p2) { }
        public object DateTimeFunctions { get; set; }
        public object DefaultDateTimeFunction { get; set; }
    }
    public class QueryFieldsEventArgs {
        public QueryFieldsEventArgs(object p0, global::DevExpress.Data.Filtering.FieldList p1, string p2) { }
        public object DefaultField { get; set; }
        public object Fields { get; set; }
        public object ShowSearchPanel { get; set; }
    }
    public class QueryGroupOperationsEventArgs {
        public QueryGroupOperationsEventArgs(object p0, object p1) { }
        public object AllowAddCondition { get; set; }
        public object AllowAddCustomExpression { get; set; }
        public object AllowAddGroup { get; set; }
    }
    public class QueryGroupTypesEventArgs {
        public QueryGroupTypesEventArgs(object p0, object p1) { }
        public virtual dynamic GetActualAllowedGroupFilters() => throw null;
    }
    public class QueryOperandFieldsEventArgs {
        public QueryOperandFieldsEventArgs(object p0, object p1, object p2, object p3, global::DevExpress.Data.Filtering.FieldList p4) { }
        public object DefaultOperandField { get; set; }
        public object OperandFields { get; set; }
        public object ShowSearchPanel { get; set; }
    }
    public class QueryOperandsEventArgs {
        public QueryOperandsEventArgs(object p0, object p1, object p2, object p3, bool p4, object p5) { }
        public bool AllowDateTimeFunctionOperand { get; set; }
        public bool AllowParameterOperand { get; set; }
        public bool AllowPropertyOperand { get; set; }
        public bool AllowValueOperand { get; set; }
        public object DefaultOperand { get; set; }
    }
    public class QueryParametersEventArgs {
        public QueryParametersEventArgs(object p0, object p1, object p2, object p3) { }
        public object DefaultParameter { get; set; }
        public string FieldName { get; set; }
        public global::System.Type FieldType { get; set; }
        public global::DevExpress.Data.Filtering.CriteriaOperator Filter { get; set; }
        public global::DevExpress.Data.Filtering.FilterEditorCriteriaOperatorType OperatorType { get; set; }
        public global::System.Collections.Generic.IList<string> Parameters { get; set; }
    }
    public class ServerModeExpandedGroupKeeper {
        public ServerModeExpandedGroupKeeper(global::DevExpress.Data.DataController controller) { }
    }
    public class ServerModeSelectionAndCurrentKeeper {
        public ServerModeSelectionAndCurrentKeeper(global::DevExpress.Data.DataController controller) { }
        public virtual void Restore() { }
        protected virtual void RestoreCurrentDataRow(ref global::DevExpress.Data.Helpers.SelectedRowInfo currentRow, bool allowIndexOf) { }
        protected global::DevExpress.Data.DataController Controller { get => throw null; }
        protected bool HasSelection { get => throw null; }
    }
    public class ServiceSummaryItem {
        public global::DevExpress.Data.Filtering.CustomServiceSummaryItemType? CustomServiceSummaryItemType { get => throw null; }
        public string FieldName { get => throw null; }
        public bool ShouldUpdateRows { get => throw null; }
    }
    public class StateServerModeDataController : global::DevExpress.Data.DataController {
        public StateServerModeDataController(global::DevExpress.Data.Filtering.IDataProviderOwner owner) { }
        protected virtual global::DevExpress.Data.Filtering.IClassicRowKeeper CreateControllerRowsKeeperCore() => throw null;
        protected global::DevExpress.Data.Filtering.IDataProviderOwner owner { get => throw null; }
    }
    public class SubstituteSortInfoEventArgs {
    }
    public class SummaryDataItem {
    }
    public class SummaryItemTypeHelper {
        public static bool IsDateTime(object p0) => throw null;
    }
    public class TabControlSelectionChangedEventArgs {
        public int NewSelectedIndex { get; set; }
    }
    public class TextInputSettings : global::DevExpress.Data.Filtering.TextInputSettingsBase {
        public TextInputSettings(global::DevExpress.Mvvm.Native.TextEditBase editor) { }
        protected virtual bool CanProcessKeyUpDown(global::System.Windows.Input.KeyEventArgs e) => throw null;
    }
    public class TextInputSettingsBase {
    }
    public class ThemeKeyExtensionBase<T> {
        public object ResourceKey { get; set; }
        public object ThemeName { get; set; }
    }
    public class TreeListDataColumnSortInfo {
    }
    public class TreeListDataControllerBase {
        /// <summary>
        /// The provider argument is dropped, so DataProvider stays null until something assigns it.
        /// Every virtual method below is either empty or throws NullReferenceException.
        /// </summary>
        public TreeListDataControllerBase(global::DevExpress.Data.Filtering.TreeListDataProvider p0) { }
        /// <summary>
        /// BeginUpdate and EndUpdate have empty bodies and leave IsUpdateLocked unchanged, so
        /// update locking has no effect in this stub.
        /// </summary>
        public virtual void BeginUpdate() { }
        public virtual void BeginUpdateCore() { }
        public virtual void CalcSummary(object p0, global::System.Collections.Generic.Dictionary<global::DevExpress.Data.TreeList.TreeListNodeBase, global::DevExpress.Data.Filtering.SummaryDataItem> p1, global::System.Collections.Generic.IEnumerable<global::DevExpress.Xpf.Grid.TreeListNode> p2, object p3) { }
        public virtual bool DoFilterNode(global::DevExpress.Xpf.Grid.TreeListNode p0) => throw null;
        public virtual void DoFilterNodes(global::DevExpress.Data.TreeList.TreeListNodeBase p0) { }
        public virtual void DoRefresh(bool p0) { }
        public virtual void DoSortNodes(global::DevExpress.Data.TreeList.TreeListNodeBase p0) { }
        public virtual void EndSortUpdate() { }
        public virtual void EndUpdate() { }
        public virtual void EndUpdateCore() { }
        public virtual global::DevExpress.Data.TreeList.TreeListNodeBase GetNodeByRowHandle(int p0) => throw null;
        public virtual object GetSummaryValueCore(global::DevExpress.Xpf.Grid.TreeListNode p0, global::DevExpress.Data.Filtering.TreeListSummaryItem p1, global::System.Collections.Generic.Dictionary<global::DevExpress.Data.TreeList.TreeListNodeBase, global::DevExpress.Data.Filtering.SummaryDataItem> p2) => throw null;
        public bool IsUnboundWithExpression(global::DevExpress.Data.Filtering.DataColumnInfo column) => throw null;
        public virtual bool IsValidVisibleIndex(int p0) => throw null;
        public virtual void OnNodeCollectionChanged(global::DevExpress.Xpf.Grid.TreeListNode p0, global::DevExpress.Data.Filtering.NodeChangeType p1, string p2) { }
        public virtual void OnNodeCollectionChanged(global::DevExpress.Xpf.Grid.TreeListNode p0, object p1, object p2, bool p3) { }
        public virtual void ResetCurrentPosition() { }
        public virtual void UpdateDataHelper() { }
        public virtual void UpdateTotalSummary() { }
        public virtual void AfterListChanged(object sender, global::System.ComponentModel.ListChangedEventArgs e) { }
        public virtual bool BeforeListChanged(object sender, global::System.ComponentModel.ListChangedEventArgs e) => throw null;
        protected virtual bool CanCalculateSummaryForItem(global::DevExpress.Data.Filtering.TreeListSummaryItem item) => throw null;
        protected virtual bool CanCalculateSummary(global::DevExpress.Data.Filtering.TreeListSummaryItem item, global::DevExpress.Data.TreeList.TreeListNodeBase node) => throw null;
        protected virtual global::DevExpress.Data.Filtering.TreeListDataHelperBase CreateDataHelper() => throw null;
        protected virtual global::DevExpress.Data.Filtering.TreeListFilterHelper CreateFilterHelper() => throw null;
        protected virtual global::DevExpress.Data.Filtering.TreeListNodesInfo CreateNodesInfo() => throw null;
        protected virtual global::DevExpress.Data.Filtering.TreeListSummaryValue CreateSummaryValue(global::DevExpress.Data.Filtering.TreeListSummaryItem item) => throw null;
        public virtual global::System.Collections.IList ExtractListSource(object dataSource) => throw null;
        protected virtual global::System.Collections.Generic.IEnumerable<global::DevExpress.Data.TreeList.TreeListNodeBase> GetNodeEnumerator(global::DevExpress.Data.TreeList.ITreeListNodeCollection nodes, bool onlyExpanded) => throw null;
        protected virtual global::System.Collections.Generic.IEnumerable<global::DevExpress.Data.TreeList.TreeListNodeBase> GetNodeEnumerator(global::DevExpress.Data.TreeList.TreeListNodeBase node, bool onlyExpanded) => throw null;
        protected virtual global::System.Collections.Generic.IEnumerable<global::DevExpress.Data.TreeList.TreeListNodeBase> GetSelectedNodeEnumerator(global::DevExpress.Data.TreeList.TreeListNodeBase node) => throw null;
        protected virtual global::System.Collections.Generic.IEnumerable<global::DevExpress.Data.Filtering.TreeListSummaryItem> GetSummarySelectionSummary(global::System.Collections.Generic.IEnumerable<global::DevExpress.Data.Filtering.TreeListSummaryItem> summaryItems) => throw null;
        protected virtual bool IsServiceSummaryItem(global::DevExpress.Data.Filtering.TreeListSummaryItem item) => throw null;
        protected virtual bool NotifyOnEndCurrentRowEdit() => throw null;
        protected virtual void OnAfterToggleExpandAllNodes(global::DevExpress.Data.TreeList.TreeListNodeBase parent, bool expand) { }
        protected virtual void OnBeforeToggleExpandAllNodes(global::DevExpress.Data.TreeList.TreeListNodeBase parent, bool expand) { }
        protected virtual void OnCurrentRowCancelled(global::DevExpress.Data.TreeList.TreeListNodeBase node) { }
        protected virtual void OnCurrentRowUpdated(global::DevExpress.Data.TreeList.TreeListNodeBase node) { }
        protected virtual void OnDataHelperDisposing() { }
        protected virtual void OnDataSourceChanged() { }
        protected virtual void OnEndNewNodeEdit(global::DevExpress.Data.Filtering.NodeChangeType changeType) { }
        protected virtual void OnLoaded() { }
        public virtual void OnNodeCollectionChanged(global::DevExpress.Data.TreeList.TreeListNodeBase nodeBase, global::DevExpress.Data.Filtering.NodeChangeType changeType, string changedPropertyName, bool raiseNodeChangedEvent, bool sourceIsUpdated) { }
        public virtual void OnNodeCollectionChanging(global::DevExpress.Data.TreeList.TreeListNodeBase node, global::DevExpress.Data.Filtering.NodeChangeType changeType) { }
        protected virtual void OnNodeExpandedOrCollapsed(global::DevExpress.Data.TreeList.TreeListNodeBase node) { }
        protected virtual bool OnNodeExpandingOrCollapsing(global::DevExpress.Data.TreeList.TreeListNodeBase node) => throw null;
        protected virtual void OnVisibleRowCountChanged() { }
        protected virtual object RaiseAddingNew(global::DevExpress.Data.TreeList.TreeListNodeBase parentNode) => throw null;
        protected virtual void RaiseInitNewNode(global::DevExpress.Data.TreeList.TreeListNodeBase node) { }
        protected virtual void RePopulateColumnsIfNeeded() { }
        public virtual void RestoreFocusState() { }
        public virtual void RestoreNodesState() { }
        protected virtual void ResubscribeToBindingList(global::System.ComponentModel.IBindingList oldValue, global::System.ComponentModel.IBindingList newValue) { }
        public virtual void SaveFocusState() { }
        public virtual void SaveNodesState() { }
        protected virtual void UpdateCurrentControllerRowOnEndCurrentEdit(global::DevExpress.Data.TreeList.TreeListNodeBase currentNode) { }
        protected virtual void UpdateCurrentControllerRow(global::DevExpress.Data.TreeList.TreeListNodeBase node) { }
        protected virtual void UpdateFocusedNode() { }
        protected virtual void UpdateSummaryProperties(global::System.Collections.Generic.IEnumerable<global::DevExpress.Data.Filtering.TreeListSummaryItem> changedItems) { }
        protected virtual void UpdateUnboundColumns() { }
        protected virtual bool CanRaiseAddingNew { get => throw null; }
        public global::DevExpress.Data.Filtering.DataColumnInfoCollection Columns { get => throw null; }
        public dynamic CurrentControllerRow { get; set; }
        public global::DevExpress.Xpf.Grid.TreeListNode CurrentNode { get; set; }
        public global::DevExpress.Data.Filtering.CustomServiceSummaryItemType CustomServiceSummaryItemType { get; set; }
        public dynamic DataHelper { get; set; }
        public object DataProvider { get; set; }
        public object DataSource { get; set; }
        /// <summary>
        /// This is a plain auto-property here. Assigning it re-filters nothing and leaves
        /// IsFiltered and HasFilter as they were.
        /// </summary>
        public global::DevExpress.Data.Filtering.CriteriaOperator FilterCriteria { get; set; }
        public global::DevExpress.Data.Filtering.DXTreeListFilterHelper FilterHelper { get; set; }
        public bool HasFilter { get; set; }
        public bool IsCurrentRowEditing { get; set; }
        public bool IsDisposed { get; set; }
        public bool IsFiltered { get; set; }
        public bool IsNodeCollectionChangedLocked { get; set; }
        public bool IsReady { get; set; }
        public bool IsSelfReferenceMode { get; set; }
        public bool IsSorted { get; set; }
        public bool IsUpdateLocked { get; set; }
        public global::DevExpress.Data.Filtering.ItemPropertyNotificationMode ItemPropertyNotificationMode { get; set; }
        public dynamic NodeSummary { get; set; }
        public global::DevExpress.Data.TreeList.TreeListNodeBase Nodes { get; set; }
        public global::DevExpress.Data.Filtering.TreeListScrollNodesInfo NodesInfo { get; set; }
        public global::DevExpress.Xpf.Grid.TreeListNode RootNode { get; set; }
        public global::DevExpress.Data.Filtering.TreeListDataColumnSortInfoCollection SortInfo { get => throw null; }
        public dynamic SummaryData { get; set; }
        public global::DevExpress.Data.Filtering.TreeListSummaryItemCollection TotalSummary { get => throw null; }
        public global::DevExpress.Data.Filtering.TreeListFilteringMode TreeListFilteringMode { get; set; }
        public global::DevExpress.Data.Filtering.UniqueDuplicateRule UniqueDuplicateRule { get; set; }
    }
    public class TreeListDataHelperBase {
    }
    public class TreeListDataProvider {
        public bool? GetObjectIsChecked(global::DevExpress.Xpf.Grid.TreeListNode node) => throw null;
        public int GetVisibleIndexByNode(global::DevExpress.Data.TreeList.TreeListNodeBase node) => throw null;
        public bool IsRecursiveCheckingAllowed(global::DevExpress.Xpf.Grid.TreeListNode node) => throw null;
        public void OnNodeChanged(global::DevExpress.Xpf.Grid.TreeListNode node, global::DevExpress.Data.Filtering.NodeChangeType changeType) { }
        public void TryRepopulateColumns() { }
        public void UpdateColumnsUnboundTypeIfNeeded() { }
        public void UpdateNodeStateBindings(object node, bool p1) { }
        public void UpdateRow(global::DevExpress.Xpf.Grid.TreeListNode node) { }
        public void UpdateRows() { }
        public void UpdateVisibleItemsItem(object item) { }
        public void CloseActiveEditor() { }
        public void EndCurrentRowEdit() { }
        public bool IsCurrentRowEditing { get => throw null; }
        public int CurrentControllerRow { get => throw null; }
        public global::DevExpress.Data.Filtering.TreeListDataControllerBase Controller { get => throw null; }
        public global::DevExpress.Xpf.Grid.TreeListNode CurrentlyCheckingNode { get; set; }
        public dynamic DataHelper { get => throw null; }
        public bool IsSorting { get => throw null; }
        public object Nodes { get => throw null; }
        public bool SubscribeRowChangedForVisibleRows { get => throw null; }
        public global::DevExpress.Xpf.Grid.TreeListView View { get => throw null; }
        public object VisibleItems { get => throw null; }
        public dynamic rowStates;
        public bool shouldUpdateColumnsUnboundType;
    }
    public class TreeListFilterHelper {
    }
    public class TreeListHierarchicalDataTemplateHelper : global::DevExpress.Data.Filtering.TreeListDataHelperBase {
        public TreeListHierarchicalDataTemplateHelper(object p0, object p1) { }
    }
    public class TreeListNodesInfo {
    }
    public class TreeListNodesState {
        public TreeListNodesState(global::DevExpress.Data.Filtering.TreeListDataProvider p0) { }
        public virtual void LockSaveNodesState() { }
        public virtual void RestoreCurrentFocus() { }
        public virtual void RestoreNodesState(bool p0, object p1) { }
        public virtual void SaveCurrentFocus() { }
        public virtual void SaveCurrentFocus(bool p0) { }
        public virtual void SaveNodesState(bool p0, object p1) { }
        public virtual void UnlockSaveNodesState() { }
        public object FocusedNode { get; set; }
        public object FocusedRow { get; set; }
        public enum StatesToStore { All }
    }
    public class TreeListScrollNodesInfo : global::DevExpress.Data.Filtering.TreeListNodesInfo {
        public TreeListScrollNodesInfo(object p0) { }
        public virtual global::DevExpress.Xpf.Grid.TreeListNode FindVisibleNode(int p0) => throw null;
        public virtual global::DevExpress.Xpf.Grid.TreeListNode GetNodeByVisibleIndex(int p0) => throw null;
        public virtual void SetDirty() { }
        public virtual void SetDirty(bool p0) { }
    }
    public class TreeListSelectionController {
        public TreeListSelectionController(global::DevExpress.Data.Filtering.TreeListDataProvider p0) { }
        public virtual void BeginSelection() { }
        public virtual void CancelSelection() { }
        public virtual void Clear() { }
        public virtual void EndSelection() { }
        public virtual bool GetSelected(global::DevExpress.Xpf.Grid.TreeListNode p0) => throw null;
        public global::System.Collections.Generic.IEnumerable<global::DevExpress.Xpf.Grid.TreeListNode> GetSelectedNodes() => throw null;
        public virtual global::System.Collections.Generic.IEnumerable<global::DevExpress.Xpf.Grid.TreeListNode> GetSelectedNodesCore() => throw null;
        public virtual void SetSelected(global::DevExpress.Xpf.Grid.TreeListNode p0, bool p1) { }
        public int Count { get; set; }
    }
    public class TreeListSelfReferenceDataHelper : global::DevExpress.Data.Filtering.TreeListDataHelperBase {
        public TreeListSelfReferenceDataHelper(object p0, object p1) { }
    }
    public class TreeListSummaryDateTimeAvarage : global::DevExpress.Data.Filtering.TreeListSummaryValue {
        public TreeListSummaryDateTimeAvarage(global::DevExpress.Data.Filtering.TreeListSummaryItem p0) { }
    }
    public class TreeListSummaryDateTimeMax : global::DevExpress.Data.Filtering.TreeListSummaryValue {
        public TreeListSummaryDateTimeMax(global::DevExpress.Data.Filtering.TreeListSummaryItem p0) { }
    }
    public class TreeListSummaryDateTimeMin : global::DevExpress.Data.Filtering.TreeListSummaryValue {
        public TreeListSummaryDateTimeMin(global::DevExpress.Data.Filtering.TreeListSummaryItem p0) { }
    }
    public class TreeListSummaryItem : global::DevExpress.Data.SummaryItem {
        public bool AllowIgnoreNullValues { get; set; }
        public string FieldName { get; set; }
        public bool IsRecursive { get; set; }
        public object Tag { get; set; }
    }
    public class TreeListSummaryItemCollection : global::System.Collections.ObjectModel.Collection<global::DevExpress.Data.Filtering.TreeListSummaryItem> {
        public global::DevExpress.Data.Filtering.TreeListSummaryItem GetSummaryItemByTag(object tag) => throw null;
    }
    public class TreeListDataColumnSortInfoCollection : global::System.Collections.ObjectModel.Collection<global::DevExpress.Data.Filtering.TreeListDataColumnSortInfo> {
        public void ClearAndAddRange(global::DevExpress.Data.Filtering.TreeListDataColumnSortInfo[] items) { }
    }
    public class TreeListSummarySortedList : global::DevExpress.Data.Filtering.TreeListSummaryValue {
        public TreeListSummarySortedList(global::DevExpress.Data.Filtering.TreeListSummaryItem p0) { }
    }
    public class TreeListSummaryUniqueDuplicate : global::DevExpress.Data.Filtering.TreeListSummaryValue {
        public TreeListSummaryUniqueDuplicate(global::DevExpress.Data.Filtering.TreeListSummaryItem p0, object p1) { }
    }
    public class TreeListSummaryValue {
    }
    public class TreeListUnboundDataHelper : global::DevExpress.Data.Filtering.TreeListDataHelperBase {
        public TreeListUnboundDataHelper(object p0) { }
    }
    public class TreeNavigation<T> {
        public TreeNavigation(T root, global::DevExpress.Data.Filtering.NavigationNodeClient<T> client) { }
        public bool IsNavigated(T node) => throw null;
        public void MoveDown() { }
        public void MoveNext() { }
        public void MovePrevious() { }
        public void MoveToFirstIndex() { }
        public void MoveToFirstIndex(T node) { }
        public void MoveToLastIndex() { }
        public void MoveToNearestBranch() { }
        public void MoveUp() { }
        public void Restore() { }
        public global::DevExpress.Mvvm.Native.TreeNavigationState<T> State { get; set; }
    }
    /// <summary>
    /// Operand and OperatorType throw NullReferenceException and cannot be set. The DevExpress
    /// UnaryOperator is constructed from an operator type and an operand, and both are read-write.
    /// </summary>
    public class UnaryOperator : global::DevExpress.Data.Filtering.CriteriaOperator {
        public global::DevExpress.Data.Filtering.CriteriaOperator Operand { get => throw null; }
        public global::DevExpress.Data.Filtering.UnaryOperatorType OperatorType { get => throw null; }
    }
    /// <summary>
    /// Members are alphabetical here, so IsNull is 1 and Plus is 4. In DevExpress
    /// UnaryOperatorType, Plus comes right after BitwiseNot and IsNull is last, so integer casts of
    /// these values differ.
    /// </summary>
    public enum UnaryOperatorType { BitwiseNot, IsNull, Minus, Not, Plus }
    public class UnboundColumnInfo {
        public UnboundColumnInfo(string p0, object p1, bool p2, string p3, bool p4) { }
    }
    public class UnboundColumnInfoCollection {
        public virtual void Add(global::DevExpress.Data.Filtering.UnboundColumnInfo p0) { }
    }
    public class ValueComparer {
        public virtual int Compare(object p0, object p1) => throw null;
    }
    public class VisibleListSourceRowCollection {
        public VisibleListSourceRowCollection(object p0) { }
        public virtual void Init(int[] p0, object p1, string p2, bool p3) { }
        public virtual void SortRows(object p0) { }
        public virtual int[] ToArray() => throw null;
    }
    public class VisualFilteringColumn {
        public VisualFilteringColumn(string fieldName, global::System.Type type, global::DevExpress.Data.Filtering.HeaderAppearanceAccessor headerAppearance, global::System.Func<object, string> getDisplayText) { }
        public global::DevExpress.Data.Filtering.HeaderAppearance GetHeaderAppearance() => throw null;
        public string GetDisplayText(object value) => throw null;
    }
    public class WpfSvgPalette {
        protected T GetResult<T>(global::System.Windows.Media.Brush brush) => throw null;
        public virtual bool ReplaceBrush(string styleName, string actualState, string color, out global::System.Windows.Media.Brush result) => throw null;
        protected virtual bool ReplaceColorCore<T>(string styleName, string actualState, string color, out T result) => throw null;
    }
}
namespace DevExpress.Data.Filtering.Helpers {
    public enum ClauseType { Equals }
}
namespace DevExpress.Xpf.Core {
    public class DXTabControl : global::System.Windows.Controls.ItemsControl {
        public event global::System.EventHandler<global::DevExpress.Data.Filtering.TabControlSelectionChangedEventArgs> SelectionChanged;
        /// <summary>
        /// This is a plain auto-property. Setting it changes no selection and never raises
        /// SelectionChanged, unlike DXTabControl, where a new index selects that tab and fires the
        /// event.
        /// </summary>
        public int SelectedIndex { get; set; }
        /// <summary>
        /// This field is never assigned and is always null here. In the library it is a registered
        /// dependency property, so bindings or SetValue calls through it fail under this stub.
        /// </summary>
        public static readonly global::System.Windows.DependencyProperty SelectedItemProperty;
    }
    public enum DropPosition { After, Append, Before, Inside }
    public static class CompatibilitySettings {
        /// <summary>
        /// These getters throw NullReferenceException, and the class has no setters. In DevExpress,
        /// CompatibilitySettings are static read-write switches that an application usually sets at
        /// startup before any controls are created.
        /// </summary>
        public static bool UseFriendlyDateRangePresentation { get => throw null; }
        public static bool UseLegacyColumnFilterPopup { get => throw null; }
        public static bool UseLegacyFilterPanel { get => throw null; }
    }
}
