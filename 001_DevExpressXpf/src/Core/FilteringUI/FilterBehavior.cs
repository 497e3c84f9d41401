/*
 * Connects filtering UI to a FrameworkElement by wrapping ItemsSource in a private grid data
 * controller. That controller answers the unique-value, count and summary queries that the
 * FilteringUIContext built in CreateContext sends through its client callbacks. OnAttached sets
 * the context on the associated object for FilterElement to read. Filter state lives in
 * FilterCriteria and FilterString, which a locker keeps mirrored; each criteria change refreshes
 * the context, FilterDisplayText and ActualFilterCriteria. ActualFilterCriteria is null while
 * filtering is disabled and otherwise has external filters substituted. Fields supply captions,
 * edit settings, filter modes and unbound expressions, and two events let callers replace display
 * text and unique-value lists.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Markup;
using DevExpress.Data;
using DevExpress.Data.Filtering;
using DevExpress.Data.Helpers;
using DevExpress.Mvvm;
using DevExpress.Mvvm.UI.Interactivity;
using DevExpress.Mvvm.Native;
using DevExpress.Xpf.Core.FilteringUI.Native;
using DevExpress.Xpf.Core.Native;
using DevExpress.Xpf.Data;
using DevExpress.Xpf.Editors.Settings;
using DevExpress.Xpf.Grid;
using DevExpress.Xpf.Utils;
using DevExpress.Xpf.Core.FilteringUI.Themes;
using DevExpress.Mvvm.UI.Native;
using System.Windows.Input;
using System.Windows.Controls;
using System.Threading.Tasks;

namespace DevExpress.Xpf.Core.FilteringUI {
    /// <summary>
    /// Elements declared as XAML content of the behavior are added to the read-only Fields
    /// collection.
    /// </summary>
    [ContentProperty("Fields")]
    public class FilterBehavior : Behavior<FrameworkElement> {
        /// <summary>
        /// Accepts a data source, a Type, a PropertyDescriptorCollection or an ICollectionView;
        /// every change goes through GetExtractedSource and becomes the data controller's
        /// DataSource.
        /// </summary>
        public static readonly DependencyProperty ItemsSourceProperty = DependencyProperty.Register(
            "ItemsSource",
            typeof(object),
            typeof(FilterBehavior),
            new PropertyMetadata(null, (d, e) => ((FilterBehavior)d).OnItemsSourceChanged()));
        public object ItemsSource {
            get { return (object)GetValue(ItemsSourceProperty); }
            set { SetValue(ItemsSourceProperty, value); }
        }

        /// <summary>
        /// Setting this parses the text into FilterCriteria, and criteria changes write their text
        /// form back here, with the locker stopping the round trip from recursing.
        /// </summary>
        public static readonly DependencyProperty FilterStringProperty = DependencyProperty.Register(
            "FilterString",
            typeof(string),
            typeof(FilterBehavior),
            new PropertyMetadata(null, (d, e) => ((FilterBehavior)d).OnFilterStringChanged()));
        public string FilterString {
            get { return (string)GetValue(FilterStringProperty); }
            set { SetValue(FilterStringProperty, value); }
        }

        /// <summary>
        /// The filter the user builds; each change notifies the context, rebuilds the display text,
        /// mirrors into FilterString and recomputes ActualFilterCriteria, in that order.
        /// </summary>
        public static readonly DependencyProperty FilterCriteriaProperty = DependencyProperty.Register(
            "FilterCriteria",
            typeof(CriteriaOperator),
            typeof(FilterBehavior),
            new PropertyMetadata(null, (d, e) => ((FilterBehavior)d).OnFilterCriteriaChanged()));
        public CriteriaOperator FilterCriteria {
            get { return (CriteriaOperator)GetValue(FilterCriteriaProperty); }
            set { SetValue(FilterCriteriaProperty, value); }
        }
        /// <summary>
        /// Only UpdateFilterDisplayText writes this, from the current FilterCriteria.
        /// </summary>
        static readonly DependencyPropertyKey FilterDisplayTextPropertyKey = DependencyProperty.RegisterReadOnly(
            "FilterDisplayText",
            typeof(string),
            typeof(FilterBehavior),
            new PropertyMetadata(null));
        public static readonly DependencyProperty FilterDisplayTextProperty = FilterDisplayTextPropertyKey.DependencyProperty;
        public string FilterDisplayText {
            get { return (string)GetValue(FilterDisplayTextProperty); }
            private set { SetValue(FilterDisplayTextPropertyKey, value); }
        }



        /// <summary>
        /// The criteria meant for the data, derived in UpdateActualFilterCriteria; each change
        /// raises ActualFilterCriteriaChanged.
        /// </summary>
        static readonly DependencyPropertyKey ActualFilterCriteriaPropertyKey = DependencyProperty.RegisterReadOnly(
            "ActualFilterCriteria",
            typeof(CriteriaOperator),
            typeof(FilterBehavior),
            new PropertyMetadata(null, (d, e) => ((FilterBehavior)d).OnActualFilterCriteriaChanged()));
        public static readonly DependencyProperty ActualFilterCriteriaProperty = ActualFilterCriteriaPropertyKey.DependencyProperty;
        public CriteriaOperator ActualFilterCriteria {
            get { return (CriteriaOperator)GetValue(ActualFilterCriteriaProperty); }
            private set { SetValue(ActualFilterCriteriaPropertyKey, value); }
        }
        /// <summary>
        /// Turning this off sets ActualFilterCriteria to null but leaves FilterCriteria untouched,
        /// so turning it back on restores the same filter.
        /// </summary>
        public static readonly DependencyProperty IsFilterEnabledProperty = DependencyProperty.Register(
            "IsFilterEnabled",
            typeof(bool),
            typeof(FilterBehavior),
            new PropertyMetadata(true, (d, e) => ((FilterBehavior)d).UpdateActualFilterCriteria()));
        public bool IsFilterEnabled {
            get { return (bool)GetValue(IsFilterEnabledProperty); }
            set { SetValue(IsFilterEnabledProperty, value); }
        }

        /// <summary>
        /// Used only as the fallback for fields whose own ShowAllFilterValues is null.
        /// </summary>
        public static readonly DependencyProperty ShowAllFilterValuesProperty = DependencyProperty.Register(
            "ShowAllFilterValues",
            typeof(bool),
            typeof(FilterBehavior),
            new PropertyMetadata(false));
        public bool ShowAllFilterValues {
            get { return (bool)GetValue(ShowAllFilterValuesProperty); }
            set { SetValue(ShowAllFilterValuesProperty, value); }
        }

        /// <summary>
        /// Assigned once in the constructor with this behavior as owner.
        /// </summary>
        static readonly DependencyPropertyKey FieldsPropertyKey = DependencyProperty.RegisterReadOnly(
            "Fields",
            typeof(FilterFieldCollection),
            typeof(FilterBehavior),
            new PropertyMetadata(null));
        public static readonly DependencyProperty FieldsProperty = FieldsPropertyKey.DependencyProperty;
        public FilterFieldCollection Fields {
            get { return (FilterFieldCollection)GetValue(FieldsProperty); }
            private set { SetValue(FieldsPropertyKey, value); }
        }

        /// <summary>
        /// When this is null, ShowFilterEditor looks up a theme resource from the associated object
        /// instead.
        /// </summary>
        public static readonly DependencyProperty FilterEditorDialogServiceTemplateProperty = AssignableServiceHelper2<FilterBehavior, IDialogService>.RegisterServiceTemplateProperty("FilterEditorDialogServiceTemplate");
        public DataTemplate FilterEditorDialogServiceTemplate {
            get { return (DataTemplate)GetValue(FilterEditorDialogServiceTemplateProperty); }
            set { SetValue(FilterEditorDialogServiceTemplateProperty, value); }
        }


        /// <summary>
        /// Same fallback as the dialog service template: null means the theme's filter editor
        /// template is used.
        /// </summary>
        public static readonly DependencyProperty FilterEditorTemplateProperty = DependencyProperty.Register(
            "FilterEditorTemplate",
            typeof(DataTemplate),
            typeof(FilterBehavior),
            new PropertyMetadata(null));
        public DataTemplate FilterEditorTemplate {
            get { return (DataTemplate)GetValue(FilterEditorTemplateProperty); }
            set { SetValue(FilterEditorTemplateProperty, value); }
        }



        /// <summary>
        /// Defaults to 10. The callback runs only on later changes, after the constructor has
        /// created FilteringContext, and it just forwards the new count to the context.
        /// </summary>
        public static readonly DependencyProperty MRUFilterListCountProperty = DependencyProperty.Register(
            "MRUFilterListCount",
            typeof(int),
            typeof(FilterBehavior),
            new PropertyMetadata(10, (d, e) => ((FilterBehavior)d).FilteringContext.NotifyMRUFilterListCountChanged()));
        public int MRUFilterListCount {
            get { return (int)GetValue(MRUFilterListCountProperty); }
            set { SetValue(MRUFilterListCountProperty, value); }
        }

        /// <summary>
        /// Grid data controller with notifications off that holds the source rows, columns and
        /// filter helper used for value queries.
        /// </summary>
        class BehaviorDataController : GridDataController {
            public BehaviorDataController() {
                AllowNotifications = false;
            }

            /// <summary>
            /// FilterHelper below casts to this type, so the cast depends on this override.
            /// </summary>
            protected override FilterHelper CreateFilterHelper() {
                return new DXGridDataControllerFilterHelper(this);
            }
        }

        BehaviorDataController DataController { get; }
        DXGridDataControllerFilterHelper FilterHelper { get { return (DXGridDataControllerFilterHelper)DataController.FilterHelper; } }
        public FilteringUIContext FilteringContext { get; }

        public event EventHandler<CustomValueDisplayTextEventArgs> CustomValueDisplayText;
        public event EventHandler<CustomUniqueValuesEventArgs> CustomUniqueValues;
        public event EventHandler ActualFilterCriteriaChanged;

        /// <summary>
        /// Held while FilterCriteria and FilterString are copied into each other, so the change
        /// handler of the side being written does not write back.
        /// </summary>
        Locker syncFilterCriteriaAndFilterStringLocker = new Locker();

        /// <summary>
        /// Supplies the controller's column setup from Fields: unbound columns from expressions and
        /// complex columns from dotted paths; other members pass data through unchanged.
        /// </summary>
        class DataClient : IDataControllerData2, IDataControllerData {
            readonly FilterBehavior behavior;
            public DataClient(FilterBehavior behavior) {
                this.behavior = behavior;
            }

            /// <summary>
            /// Each field with both a FieldName and an UnboundExpression becomes an Object-typed
            /// unbound column built from that expression; a field missing either is skipped.
            /// </summary>
            UnboundColumnInfoCollection IDataControllerData.GetUnboundColumns() {
                var collection = new UnboundColumnInfoCollection();
                foreach (var i in behavior.Fields) {
                    if (!String.IsNullOrEmpty(i.FieldName) && !String.IsNullOrEmpty(i.UnboundExpression)) {
                        collection.Add(new UnboundColumnInfo(i.FieldName, UnboundColumnType.Object, true, i.UnboundExpression, false));
                    }
                }
                return collection;
            }

            /// <summary>
            /// Returns the value it is given unchanged.
            /// </summary>
            object IDataControllerData.GetUnboundData(int listSourceRow1, DataColumnInfo column, object value) {
                return value;
            }


            /// <summary>
            /// Writing unbound data through this client always throws.
            /// </summary>
            void IDataControllerData.SetUnboundData(int listSourceRow1, DataColumnInfo column, object value) {
                throw new NotSupportedException();
            }

            /// <summary>
            /// Dotted field names that are not already controller columns are registered as complex
            /// columns, per IsComplextField.
            /// </summary>
            ComplexColumnInfoCollection IDataControllerData2.GetComplexColumns() {
                var collection = new ComplexColumnInfoCollection();
                foreach (var i in behavior.Fields) {
                    if (behavior.IsComplextField(i)) {
                        collection.Add(i.FieldName);
                    }
                }
                return collection;
            }

            bool IDataControllerData2.HasUserFilter {
                get { return false; }
            }

            bool IDataControllerData2.CanUseFastProperties {
                get { return true; }
            }

            /// <summary>
            /// Keeps the controller's own fit decision, so this client adds no row filtering of its
            /// own.
            /// </summary>
            bool? IDataControllerData2.IsRowFit(int listSourceRow, bool fit) {
                return fit;
            }

            PropertyDescriptorCollection IDataControllerData2.PatchPropertyDescriptorCollection(PropertyDescriptorCollection collection) {
                return collection;
            }

            void IDataControllerData2.SubstituteFilter(DevExpress.Data.SubstituteFilterEventArgs args) {

            }

        }

        /// <summary>
        /// Only the display-text members do work; every grouping and sorting hook throws
        /// NotSupportedException, so the client serves display-text requests only.
        /// </summary>
        class SortClient : IDataControllerSort {
            readonly Func<DataColumnInfo, bool> requireDisplayText;
            readonly Func<DataColumnInfo, object, string> getDisplayText;
            public SortClient(Func<DataColumnInfo, bool> requireDisplayText, Func<DataColumnInfo, object, string> getDisplayText) {
                this.requireDisplayText = requireDisplayText;
                this.getDisplayText = getDisplayText;
            }
            /// <summary>
            /// Ignores the row index and column name and passes just the column info and value to
            /// the supplied delegate.
            /// </summary>
            string IDataControllerSort.GetDisplayText(int listSourceRow, DataColumnInfo info, object value, string columnName) {
                return getDisplayText(info, value);
            }

            bool IDataControllerSort.RequireDisplayText(DataColumnInfo column) {
                return requireDisplayText(column);
            }

            /// <summary>
            /// Returns an empty array, so no find-by property names are reported.
            /// </summary>
            string[] IDataControllerSort.GetFindByPropertyNames() {
                return new string[0];
            }

            void IDataControllerSort.AfterGrouping() {
                throw new NotSupportedException();
            }

            void IDataControllerSort.AfterSorting() {
                throw new NotSupportedException();
            }

            void IDataControllerSort.BeforeGrouping() {
                throw new NotSupportedException();
            }

            void IDataControllerSort.BeforeSorting() {
                throw new NotSupportedException();
            }

            DevExpress.Data.Helpers.ExpressiveSortInfo.Row IDataControllerSort.GetCompareRowsMethodInfo() {
                throw new NotSupportedException();
            }

            DevExpress.Data.Helpers.ExpressiveSortInfo.Cell IDataControllerSort.GetSortCellMethodInfo(
                DataColumnInfo dataColumnInfo,
                Type baseExtractorType,
                ColumnSortOrder order) {
                throw new NotSupportedException();
            }

            DevExpress.Data.Helpers.ExpressiveSortInfo.Cell IDataControllerSort.GetSortGroupCellMethodInfo(
                DataColumnInfo dataColumnInfo,
                Type baseExtractorType) {
                throw new NotSupportedException();
            }

            bool? IDataControllerSort.IsEqualGroupValues(int listSourceRow1, int listSourceRow2, object value1, object value2, DataColumnInfo sortColumn) {
                throw new NotSupportedException();
            }

            void IDataControllerSort.SubstituteSortInfo(SubstituteSortInfoEventArgs args) {
                throw new NotSupportedException();
            }

        }

        /// <summary>
        /// DataController is created first because the sort client's delegate and the context
        /// callbacks use it. Those callbacks only capture Fields and read it when invoked, so
        /// building the context before Fields is assigned does not touch the collection.
        /// </summary>
        public FilterBehavior() {
            DataController = new BehaviorDataController() {
                SortClient = new SortClient(
                    _ => true,
                    (dataColumnInfo, value) => GetDisplayText(value, GetActualEditSettingsProvider(dataColumnInfo, () => Fields[dataColumnInfo.Name])(), dataColumnInfo.Name)),
                DataClient = new DataClient(this)
            };

            FilteringContext = CreateContext();

            Fields = new FilterFieldCollection(this);

            // The command parameter is passed to ShowFilterEditor as the default property name.
            ShowFilterEditorCommand = new DelegateCommand<string>(ShowFilterEditor);
        }



        public ICommand ShowFilterEditorCommand { get; }

        /// <summary>
        /// Explicit template properties win; otherwise theme resources are looked up from
        /// AssociatedObject, so this needs the behavior to be attached when either template is
        /// unset. The caption is fixed text.
        /// </summary>
        public void ShowFilterEditor(string defaultPropertyName) {
            var associatedObject = AssociatedObject;
            var filteringContext = FilteringContext;
            var defaultPropertyName_ = defaultPropertyName;
            var caption = "Filter Editor";
            var filterEditorDialogServiceTemplate = FilterEditorDialogServiceTemplate ?? (DataTemplate)AssociatedObject.TryFindResource(new FilterEditorThemeKeyExtension() { ResourceKey = FilterEditorThemeKeys.FilterEditorDialogServiceTemplate });
            var filterEditorTemplate = FilterEditorTemplate ?? (DataTemplate)AssociatedObject.TryFindResource(new FilterEditorThemeKeyExtension() { ResourceKey = FilterEditorThemeKeys.FilterEditorTemplate });
            FilterEdtiorDialogShowHelper.Show(associatedObject, filteringContext, defaultPropertyName_, caption, filterEditorDialogServiceTemplate, filterEditorTemplate, false, true);
        }

        /// <summary>
        /// The context is set on the associated element first, then each field refreshes its
        /// edit-settings inheritance.
        /// </summary>
        protected override void OnAttached() {
            base.OnAttached();
            FilterElement.SetContext(AssociatedObject, FilteringContext);
            foreach (var i in Fields) {
                i.UpdateEditSettingsInheritance();
            }
        }
        /// <summary>
        /// The reverse of OnAttached: the context value is cleared from the element before base
        /// detaching, and field inheritance is cleared afterwards.
        /// </summary>
        protected override void OnDetaching() {
            AssociatedObject.ClearValue(FilterElement.ContextProperty);
            base.OnDetaching();
            foreach (var i in Fields) {
                i.ClearEditSettingsInheritance();
            }
        }

        /// <summary>
        /// Re-populating columns makes the controller call GetUnboundColumns and GetComplexColumns
        /// again, so a changed expression takes effect before the context is told.
        /// </summary>
        internal void OnColumnUnboundChanged() {
            DataController.RePopulateColumns(false);
            FilteringContext.NotifyColumnUnboundChanged();
        }

        /// <summary>
        /// For example, "Address.City" with no column of that exact name counts as complex, "Name"
        /// does not, and a null FieldName never does.
        /// </summary>
        internal bool IsComplextField(FilterField field) {
            if (field.FieldName == null)
                return false;
            return field.FieldName.Contains(".") && DataController.Columns[field.FieldName] == null;
        }

        /// <summary>
        /// Detaches the handler from the list that is currently subscribed; null when no list is
        /// subscribed.
        /// </summary>
        UnsubscribeAction unsubscribeListChanged;
        /// <summary>
        /// The controller gets the new source before the context is notified, so the context reads
        /// the new columns and values.
        /// </summary>
        void OnItemsSourceChanged() {
            var extractedSource = GetExtractedSource();
            DataController.DataSource = extractedSource;
            FilteringContext.NotifyItemsSourceChanged();

            // The old list is unsubscribed on every change, including a change to null, so a
            // replaced list no longer reaches the context.
            unsubscribeListChanged?.Invoke();
            unsubscribeListChanged = null;
            if (ItemsSource != null) {
                // Only IBindingList sources forward ListChanged to the context; other sources give
                // no row-change updates.
                if (extractedSource is IBindingList bindingList) {
                    var handler = new ListChangedEventHandler((o, e) => { FilteringContext.NotifyListChanged(e); });
                    bindingList.ListChanged += handler;
                    unsubscribeListChanged = new UnsubscribeAction(() => { bindingList.ListChanged -= handler; });
                }
            }
        }

        /// <summary>
        /// A Type or PropertyDescriptorCollection yields an empty TypedList, which gives the
        /// controller a schema with no rows; a collection view has its underlying source extracted,
        /// and anything else is handed to the generic extractor.
        /// </summary>
        IList GetExtractedSource() {
            if (ItemsSource is Type) {
                return new TypedList(TypeDescriptor.GetProperties((Type)ItemsSource));
            }
            if (ItemsSource is PropertyDescriptorCollection) {
                return new TypedList((PropertyDescriptorCollection)ItemsSource);
            }
            if (ItemsSource is ICollectionView) {
                return DataBindingHelper.ExtractDataSourceFromCollectionView((ICollectionView)ItemsSource, ItemPropertyNotificationMode.False);
            }
            return DataBindingHelper.ExtractDataSource(ItemsSource);
        }

        /// <summary>
        /// Empty list that reports a fixed property set, so the controller can build columns from a
        /// schema alone.
        /// </summary>
        class TypedList : ArrayList, ITypedList {
            readonly PropertyDescriptorCollection properties;
            public TypedList(PropertyDescriptorCollection properties) {
                this.properties = properties;
            }
            PropertyDescriptorCollection ITypedList.GetItemProperties(PropertyDescriptor[] listAccessors) {
                return properties;
            }
            string ITypedList.GetListName(PropertyDescriptor[] listAccessors) {
                return null;
            }
        }



        /// <summary>
        /// Example: setting FilterString to "[Age] &gt; 5" locks the locker and parses it into
        /// FilterCriteria; this handler then skips the write-back, so the user's exact text is
        /// kept. Setting FilterCriteria directly finds the locker free and regenerates
        /// FilterString.
        /// </summary>
        void OnFilterCriteriaChanged() {
            FilteringContext.SetFilterAndNotifyFilterChanged();
            UpdateFilterDisplayText();
            syncFilterCriteriaAndFilterStringLocker.DoLockedActionIfNotLocked(() => FilterString = CriteriaOperator.ToString(FilterCriteria));
            UpdateActualFilterCriteria();
        }

        /// <summary>
        /// External filters are substituted into FilterCriteria by the context; when
        /// IsFilterEnabled is false the result is null regardless of FilterCriteria.
        /// </summary>
        internal void UpdateActualFilterCriteria() {
            ActualFilterCriteria = IsFilterEnabled ? FilteringContext.SubstituteExternalFilters(FilterCriteria) : null;
        }

        void OnActualFilterCriteriaChanged() {
            ActualFilterCriteriaChanged?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Parses only when the change did not come from the criteria handler's write-back, which
        /// is running under the locker.
        /// </summary>
        void OnFilterStringChanged() {
            syncFilterCriteriaAndFilterStringLocker.DoLockedActionIfNotLocked(() => FilterCriteria = CriteriaOperator.Parse(FilterString));
        }

        /// <summary>
        /// Built from FilterCriteria, not ActualFilterCriteria, so the text describes the user's
        /// filter even while filtering is disabled.
        /// </summary>
        internal void UpdateFilterDisplayText() {
            var client = CreateDisplayCriteriaHelperClient();
            FilterDisplayText = DisplayCriteriaHelper.GetFilterDisplayText(FilterCriteria, client, CompatibilitySettings.UseFriendlyDateRangePresentation, x => x);
        }

        /// <summary>
        /// For each column name this resolves the field and column, which can be missing. It uses
        /// the field's caption and settings when present and otherwise Value mode and the default
        /// settings for the column type, or object when there is no column.
        /// </summary>
        DisplayCriteriaHelperClient CreateDisplayCriteriaHelperClient() {
            return new DisplayCriteriaHelperClient(
                name => {
                    var columnInfo = DataController.Columns[name];
                    var field = Fields[name];
                    var editSettings = GetActualEditSettingsProvider(columnInfo, () => field)();
                    return new DisplayCriteriaColumnTraits(
                        field?.Caption,
                        field?.FilterMode ?? ColumnFilterMode.Value,
                        editSettings,
                        field?.RoundDateDisplayFormat,
                        val => GetDisplayText(val, editSettings, name));
                },
                () => CustomValueDisplayText != null,
                Enumerable.Empty<FormatConditionFilter>);
        }

        /// <summary>
        /// Handlers may replace DisplayText on the args; whatever the args hold after the handlers
        /// run is returned.
        /// </summary>
        string GetDisplayText(object val, BaseEditSettings actualEditSettings, string fieldName) {
            var defaultText = actualEditSettings.GetDisplayTextFromEditor(val);
            var args = new CustomValueDisplayTextEventArgs(val, defaultText, fieldName);
            CustomValueDisplayText?.Invoke(this, args);
            return args.DisplayText;
        }

        /// <summary>
        /// The default settings are created once per call, from the column type or object when the
        /// column is null. The returned function re-reads the field each time, so EditSettings
        /// assigned later still take effect.
        /// </summary>
        static Func<BaseEditSettings> GetActualEditSettingsProvider(DataColumnInfo dataColumnInfo, Func<FilterField> getField) {
            var defaultSettings = GridColumnTypeHelper.CreateEditSettings(dataColumnInfo?.Type ?? typeof(object));
            return () => getField()?.EditSettings ?? defaultSettings;
        }

        /// <summary>
        /// RoundDateTime defaults to true when the field or its setting is missing.
        /// </summary>
        string GetDisplayText(FilterField field, object value) {
            return DisplayCriteriaHelper.GetColumnDisplayText(CreateDisplayCriteriaHelperClient(), field?.FieldName, field?.RoundDateTime ?? true, value);
        }

        /// <summary>
        /// Wires the context client to this behavior: criteria get/set, column lookup, the header
        /// tree, MRU count, editor display, clearing and enabling all call back into the properties
        /// and Fields.
        /// </summary>
        FilteringUIContext CreateContext() {
            // Without a Caption the header comes from FieldName split at capitals, so a field
            // named OrderDate without one is labelled from its name.
            Func<FilterField, HeaderAppearance> getHeaderAppearance = field => new HeaderAppearance(
                field.Caption
                    ?? SplitStringHelper.SplitPascalCaseString(field.FieldName),
                field.CaptionTemplate.With(x => new ActualTemplateSelectorWrapper(null, x)));
            // Null when the field has no matching controller column.
            Func<FilterField, Type> getFieldType = field => DataController.Columns[field.FieldName]?.Type;
            Func<FilterField, VisualFilteringColumn> getVisualColumn =
                field => new VisualFilteringColumn(
                    field.FieldName,
                    getFieldType(field),
                    new HeaderAppearanceAccessor(() => getHeaderAppearance(field)),
                    x => GetDisplayText(field, x));
            // Returns null for names with no controller column. The field is looked up again on
            // each callback, so caption, settings and group fields follow later edits, but
            // filterMode is read once when the column is created.
            Func<string, FilteringColumn> getFilteringColumn = name => {
                var dataColumnInfo = DataController.Columns[name];
                if (dataColumnInfo == null) {
                    return null;
                }
                Func<FilterField> getField = () => Fields[name];
                Func<bool> getRoundDateTime = () => getField()?.RoundDateTime ?? true;
                Func<BaseEditSettings> getActualEditSettings = GetActualEditSettingsProvider(dataColumnInfo, getField);
                var filterMode = getField()?.FilterMode ?? ColumnFilterMode.Value;
                return new FilteringColumn(
                    name,
                    dataColumnInfo.Type,
                    dataColumnInfo.Index,
                    filterMode,
                    true,
                    getActualEditSettings,
                    getRoundDateTime,
                    value => GetDisplayText(getField(), value),
                    () => {
                        // Starts from every restriction, passes null for each other filter kind
                        // and sets data-analysis filters to empty.
                        var allFilters = FilterRestrictions.All();
                        return allFilters.Update(anyOf: null, unary: null, dateTime: null, binary: null, between: null, customDate: null, dataAnalysis: AllowedDataAnalysisFilters.Empty);
                    },
                    () => getField()?.GroupFields,
                    (CriteriaOperator filter, bool forceIsColumnFiltered, CountsIncludeMode countsIncludeMode, FilterValuesThrottleMode throttleMode) => {
                        var uniqueValuesFilter = FilteringContext.SubstituteExternalFilters(filter);
                        var args = ColumnValuesArgumentsHelper.GetColumnValuesArgs(uniqueValuesFilter, false, getRoundDateTime(), true);
                        var customUniqueValues = new CustomUniqueValuesEventArgs(name, filter);
                        CustomUniqueValues?.Invoke(this, customUniqueValues);
                        if (customUniqueValues.Values != null) {
                            return Task.FromResult(UniqueValues.FromValues(customUniqueValues.Values));
                        }
                        if (customUniqueValues.CountedValues != null) {
                            return Task.FromResult(UniqueValues.FromCountedValues(customUniqueValues.CountedValues.Select(x => new Counted<object>(x.Value, x.Count)).ToReadOnlyCollection()));
                        }
                        if (countsIncludeMode == CountsIncludeMode.WithCounts) {
                            ReadOnlyCollection<Counted<object>> countedValues = FilterHelper.GetUniqueColumnValuesWithCounts(name, args);
                            return Task.FromResult(UniqueValues.FromCountedValues(countedValues));
                        } else {
                            var values = FilterHelper.GetUniqueColumnValues(dataColumnInfo, args);
                            return Task.FromResult(UniqueValues.FromValues(values));
                        }
                    },
                    () => getField()?.ShowAllFilterValues ?? ShowAllFilterValues,
                    summaries => {
                        return summaries.Select(x => {
                            var args = ColumnValuesArgumentsHelper.GetColumnValuesArgs(FilteringContext.SubstituteExternalFilters(x.Filter), true, true, true);
                            return FilterHelper.GetSummaryValue(name, x.SummaryType, args, skipTotalSummary: true);
                        }).ToArray();
                    },
                    () => getField()?.PredefinedFilters);
            };

            // Clearing resets the data controller's filter as well as FilterCriteria; the editor
            // opens with no default property, and the enable callback writes IsFilterEnabled.
            var client = new FilteringUIContextClient(
                () => FilterCriteria,
                filter => FilterCriteria = filter,
                filter => FilteringContext.SubstituteExternalFilters(filter),
                getFilteringColumn,
                name => Fields[name].With(getVisualColumn),
                _ => Fields.Select(field => Tree<VisualFilteringColumn, HeaderAppearanceAccessor>.CreateLeaf(getVisualColumn(field))),
                () => AllowedGroupFilters.All,
                () => true,
                Enumerable.Empty<FormatConditionFilter>,
                filterInfo => null,
                () => MRUFilterListCount,
                () => ShowFilterEditor(null),
                () => { DataController.FilterCriteria = null; FilterCriteria = null; },
                () => null,
                isFilterEnabled => IsFilterEnabled = isFilterEnabled,
                () => true);
            return new FilteringUIContext(client);
        }
    }
}
