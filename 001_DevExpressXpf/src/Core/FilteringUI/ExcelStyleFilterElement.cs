/*
 * Builds an ExcelStyleFilterModel for a WPF filter element and keeps it in step with the element's
 * dependency properties. CreateFilterModel gives the model two callbacks, so when the model asks
 * for unique values or operators the element raises ProcessUniqueValuesForValuesTab or
 * QueryOperators and returns whatever handlers left in the event args. AllowedFilterTypes and
 * DefaultFilterType changes are pushed into an existing model. Template changes rebuild the
 * read-only ActualTemplateSelector, which picks a template by the type of model it receives.
 */
namespace DevExpress.Xpf.Core.FilteringUI {
    using DevExpress.Mvvm.Native;
    using DevExpress.Xpf.Core;
    using System;
    using System.Collections.Generic;
    using System.Windows;
    using System.Windows.Controls;

    public class ExcelStyleFilterElement : FilterElement {
        /// <summary>
        /// The default combines both flags, so predefined filters and unique values are both
        /// allowed unless narrowed.
        /// </summary>
        public static readonly DependencyProperty AllowedFilterTypesProperty = DependencyProperty.Register("AllowedFilterTypes", typeof(AllowedExcelStyleFilterTypes), typeof(ExcelStyleFilterElement), new PropertyMetadata(AllowedExcelStyleFilterTypes.PredefinedFilters | AllowedExcelStyleFilterTypes.UniqueValues, (d, e) => ((ExcelStyleFilterElement)d).OnAllowedFilterTypesPropertyChanged()));
        public static readonly DependencyProperty DefaultFilterTypeProperty = DependencyProperty.Register("DefaultFilterType", typeof(ExcelStyleFilterType), typeof(ExcelStyleFilterElement), new PropertyMetadata(ExcelStyleFilterType.PredefinedFilters, (d, e) => ((ExcelStyleFilterElement)d).OnDefaultFilterTypePropertyChanged()));
        public static readonly DependencyProperty FilterRulesTemplateProperty = DependencyProperty.Register("FilterRulesTemplate", typeof(DataTemplate), typeof(ExcelStyleFilterElement), new PropertyMetadata((object)null, (d, e) => ((ExcelStyleFilterElement)d).UpdateTemplateSelector()));
        public static readonly DependencyProperty FilterValuesTemplateProperty = DependencyProperty.Register("FilterValuesTemplate", typeof(DataTemplate), typeof(ExcelStyleFilterElement), new PropertyMetadata((object)null, (d, e) => ((ExcelStyleFilterElement)d).UpdateTemplateSelector()));
        /// <summary>
        /// Read-only to outside code: the public field allows binding, while the private key below
        /// is needed to set it.
        /// </summary>
        public static readonly DependencyProperty ActualTemplateSelectorProperty;
        static readonly DependencyPropertyKey ActualTemplateSelectorPropertyKey;

        static ExcelStyleFilterElement() {
            // The key must be registered first because ActualTemplateSelectorProperty is read from
            // it on the next line.
            ActualTemplateSelectorPropertyKey = DependencyProperty.RegisterReadOnly("ActualTemplateSelector", typeof(DataTemplateSelector), typeof(ExcelStyleFilterElement), new PropertyMetadata((PropertyChangedCallback)null));
            ActualTemplateSelectorProperty = ActualTemplateSelectorPropertyKey.DependencyProperty;
            // Makes WPF look up the theme style keyed by this type instead of the base type's
            // style.
            FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(ExcelStyleFilterElement), new FrameworkPropertyMetadata(typeof(ExcelStyleFilterElement)));
        }

        public AllowedExcelStyleFilterTypes AllowedFilterTypes {
            get { return (AllowedExcelStyleFilterTypes)GetValue(AllowedFilterTypesProperty); }
            set { SetValue(AllowedFilterTypesProperty, value); }
        }
        public ExcelStyleFilterType DefaultFilterType {
            get { return (ExcelStyleFilterType)GetValue(DefaultFilterTypeProperty); }
            set { SetValue(DefaultFilterTypeProperty, value); }
        }
        public DataTemplate FilterRulesTemplate {
            get { return (DataTemplate)GetValue(FilterRulesTemplateProperty); }
            set { SetValue(FilterRulesTemplateProperty, value); }
        }
        public DataTemplate FilterValuesTemplate {
            get { return (DataTemplate)GetValue(FilterValuesTemplateProperty); }
            set { SetValue(FilterValuesTemplateProperty, value); }
        }
        public DataTemplateSelector ActualTemplateSelector {
            get { return (DataTemplateSelector)GetValue(ActualTemplateSelectorProperty); }
            private set { SetValue(ActualTemplateSelectorPropertyKey, value); }
        }
        internal event EventHandler<FilterValuesEventArgs> ProcessUniqueValuesForValuesTab;
        public event EventHandler<ExcelStyleFilterElementQueryOperatorsEventArgs> QueryOperators;
        public ExcelStyleFilterElement() : base(typeof(ExcelStyleFilterModel)) { }
        /// <summary>
        /// The current property values are copied here once; later changes reach the model only
        /// through the property-changed callbacks.
        /// </summary>
        internal override FilterModelBase CreateFilterModel(FilterModelClient client) {
            var model = new ExcelStyleFilterModel(client, GetUniqueValuesForValuesTab, GetOperatorsForRulesTab, FilterSelectorTemplatesHelper.GetMultiElementTemplateSelector(this));
            model.AllowedFilterTypes = AllowedFilterTypes;
            model.DefaultFilterType = DefaultFilterType;
            return model;
        }
        /// <summary>
        /// With no handler attached the input comes back unchanged; a handler may replace
        /// FilterValues in the args, and that replacement is what the model receives.
        /// </summary>
        UniqueValues GetUniqueValuesForValuesTab(UniqueValues uniqueValues) {
            var e = new FilterValuesEventArgs(uniqueValues);
            if (ProcessUniqueValuesForValuesTab != null)
                ProcessUniqueValuesForValuesTab(this, e);
            return e.FilterValues;
        }
        void OnAllowedFilterTypesPropertyChanged() {
            // MayBe.Do skips the assignment when no model exists yet or it is not an
            // ExcelStyleFilterModel; CreateFilterModel then picks up the value later.
            MayBe.Do(FilterModel as ExcelStyleFilterModel, x => x.AllowedFilterTypes = AllowedFilterTypes);
        }
        void OnDefaultFilterTypePropertyChanged() {
            MayBe.Do(FilterModel as ExcelStyleFilterModel, x => x.DefaultFilterType = DefaultFilterType);
        }
        /// <summary>
        /// A new selector instance is assigned on every change, so the property value changes and
        /// bindings to it refresh. It stays null until either template property changes, since only
        /// those callbacks call this.
        /// </summary>
        void UpdateTemplateSelector() {
            ActualTemplateSelector = new ExcelStyleFilterElementTemplateSelector { FilterRulesTemplate = FilterRulesTemplate, FilterValuesTemplate = FilterValuesTemplate };
        }
        /// <summary>
        /// The incoming list is wrapped in an ExcelStyleFilterElementOperatorItemList so handlers
        /// can add, remove or swap operators. The result is rebuilt from whatever Operators and
        /// DefaultOperator hold after all handlers ran.
        /// </summary>
        OperatorMenuItemsSubstitutionInfo<ExcelStyleFilterElementOperatorItem> GetOperatorsForRulesTab(OperatorMenuItemsSubstitutionInfo<ExcelStyleFilterElementOperatorItem> info) {
            var e = new ExcelStyleFilterElementQueryOperatorsEventArgs(FieldName) {
                Operators = new ExcelStyleFilterElementOperatorItemList(info.List),
                DefaultOperator = info.DefaultItem
            };
            if (QueryOperators != null)
                QueryOperators(this, e);
            return new OperatorMenuItemsSubstitutionInfo<ExcelStyleFilterElementOperatorItem>(e.Operators, e.DefaultOperator);
        }
    }
    /// <summary>
    /// FilterValues has a public setter so event handlers can substitute a different set of unique
    /// values.
    /// </summary>
    sealed class FilterValuesEventArgs : EventArgs {
        internal FilterValuesEventArgs(UniqueValues filterValues) {
            this.FilterValues = filterValues;
        }
        public UniqueValues FilterValues { get; set; }
    }
    public class ExcelStyleFilterElementTemplateSelector : DataTemplateSelector {
        public DataTemplate FilterRulesTemplate { get; set; }
        public DataTemplate FilterValuesTemplate { get; set; }
        /// <summary>
        /// Checks run in order and the first match wins: MultiFilterModel gets the rules template,
        /// CheckedTreeListFilterModel the values template. Any other item falls through to the base
        /// DataTemplateSelector, which returns null.
        /// </summary>
        public override DataTemplate SelectTemplate(object item, DependencyObject container) {
            if (item is MultiFilterModel)
                return FilterRulesTemplate;
            if (item is CheckedTreeListFilterModel)
                return FilterValuesTemplate;
            return base.SelectTemplate(item, container);
        }
    }
}
