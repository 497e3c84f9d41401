/*
 * Hosts a column's filter UI. ColumnFilteringUIContentControl only declares the
 * ApplyFilterImmediately flag, which defaults to false, and a buttons template part. The presenter
 * does the wiring each time its template is applied or its DataContext changes. It finds
 * PART_FilterElement and hands it the context and field name from a ColumnFilteringUIDataContext
 * content. It also reports unique-value loading to the active grid view and lets the context
 * post-process the values shown on an Excel-style element's values tab.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using DevExpress.Mvvm.Native;
using DevExpress.Xpf.Core.FilteringUI;

namespace DevExpress.Xpf.Grid {
    [TemplatePart(Name = "PART_ButtonsControl")]
    public class ColumnFilteringUIContentControl : ContentControl {
        public static readonly DependencyProperty ApplyFilterImmediatelyProperty;
        static ColumnFilteringUIContentControl() {
            ApplyFilterImmediatelyProperty = DependencyProperty.Register("ApplyFilterImmediately", typeof(bool), typeof(ColumnFilteringUIContentControl), new PropertyMetadata(false));

            Type ownerType = typeof(ColumnFilteringUIContentControl);
            DefaultStyleKeyProperty.OverrideMetadata(ownerType, new FrameworkPropertyMetadata(ownerType));
        }
        private const string PART_ButtonsControl = "PART_ButtonsControl";
        public bool ApplyFilterImmediately { get { return (bool)GetValue(ApplyFilterImmediatelyProperty); } set { SetValue(ApplyFilterImmediatelyProperty, value); } }
    }
    public class ColumnFilteringUIContentPresenter : ContentPresenter {
        public ColumnFilteringUIContentPresenter() {
            // Changes of DataContext re-run the same wiring that template application runs.
            DataContextChanged += (_d, _e) => UpdateFilterElement();
        }
        public override void OnApplyTemplate() {
            UpdateFilterElement();
        }
        void UpdateFilterElement() {
            var filterElement = GetTemplateChild("PART_FilterElement") as FilterElement;
            if(filterElement == null)
                return;
            // If Content is not a ColumnFilteringUIDataContext, the element is still updated: the
            // null-conditional reads below set its Context and FieldName to null.
            var context = Content as ColumnFilteringUIDataContext;
            if(context != null) {
                filterElement.ProcessGetUniqueValues += ProcessGetUniqueValues;
                SetupExcelStyleFilterElement(filterElement as ExcelStyleFilterElement, context);
            }
            filterElement.Context = context?.Context;
            filterElement.FieldName = context?.PropertyName;
        }
        /// <summary>
        /// Sets IsColumnFilterLoaded on the active view, true only when the status is End; with no
        /// active view nothing happens.
        /// </summary>
        private void ProcessGetUniqueValues(object sender, ProcessGetUniqueValuesEventArgs args) {
            MayBe.Do(DataControlBase.GetActiveView(this), view => {
                view.IsColumnFilterLoaded = args.Status == GetUniqueValuesStatus.End;                
            });
        }

        ExcelStyleFilterElement valuesTabElement;
        ColumnFilteringUIDataContext valuesTabContext;
        /// <summary>
        /// The context is stored on every call, but the handler is attached only once per element.
        /// The handler reads valuesTabContext when the event is raised, so a later context takes
        /// effect without subscribing again.
        /// </summary>
        void SetupExcelStyleFilterElement(ExcelStyleFilterElement excelStyleFilterElement, ColumnFilteringUIDataContext filteringUIDataContext) {
            if(excelStyleFilterElement == null || filteringUIDataContext == null) return;
            excelStyleFilterElement.ShowAllLookUpFilterValues = filteringUIDataContext.IncludeFilteredOut;
            valuesTabContext = filteringUIDataContext;
            if(valuesTabElement == excelStyleFilterElement) return;
            valuesTabElement = excelStyleFilterElement;
            excelStyleFilterElement.ProcessUniqueValuesForValuesTab += (d, e) => {
                var currentContext = valuesTabContext;
                // Without a GetUniqueValuesForValuesTab delegate the values pass through
                // unchanged.
                if(currentContext?.GetUniqueValuesForValuesTab != null)
                    e.FilterValues = currentContext.GetUniqueValuesForValuesTab(e.FilterValues);
            };
        }
    }
}
