/*
 * Chooses data templates for filter editor items. One selector maps node models to a leaf, group
 * or custom-expression template. The other maps operation models to a template by their runtime
 * type. Each template is set as a property on the selector.
 */
using System.Windows.Controls;
using DevExpress.Xpf.Core.FilteringUI.Native;

namespace DevExpress.Xpf.Core.FilteringUI {
    public class NodeModelTemplateSelector : DataTemplateSelector {
        public System.Windows.DataTemplate LeafTemplate { get; set; }
        public System.Windows.DataTemplate GroupTemplate { get; set; }
        public System.Windows.DataTemplate CustomExpressionTemplate { get; set; }
        public override System.Windows.DataTemplate SelectTemplate(object item, System.Windows.DependencyObject container) {
            // Match takes one function per node kind, in leaf, group, custom-expression order. A
            // null item, or an item that is not a NodeModelBase, yields null, so no template is
            // chosen.
            return (item as NodeModelBase)?.Match(_ => LeafTemplate, _ => GroupTemplate, _ => CustomExpressionTemplate);
        }
    }

    public class OperationModelTemplateSelector : DataTemplateSelector {
        public System.Windows.DataTemplate ConstantTemplate { get; set; }
        public System.Windows.DataTemplate BinaryTemplate { get; set; }
        public System.Windows.DataTemplate TernaryTemplate { get; set; }
        public System.Windows.DataTemplate VariadicTemplate { get; set; }
        public System.Windows.DataTemplate FormatConditionsTemplate { get; set; }
        public System.Windows.DataTemplate PredefinedTemplate { get; set; }
        public System.Windows.DataTemplate DateTimeOperatorsTemplate { get; set; }
        public System.Windows.DataTemplate PredefinedFormatConditionTemplate { get; set; }

        public override System.Windows.DataTemplate SelectTemplate(object item, System.Windows.DependencyObject container) {
            // The first matching type check wins, so if one of these model types derives from
            // another, its place in this list decides the template.
            if(item is ConstantFilterModel) return ConstantTemplate;
            if(item is BinaryFilterModel) return BinaryTemplate;
            if(item is TernaryFilterModel) return TernaryTemplate;
            if(item is VariadicFilterModel) return VariadicTemplate;
            if(item is FormatConditionFilterModel) return FormatConditionsTemplate;
            if(item is PredefinedFiltersModel) return PredefinedTemplate;
            if(item is DatePeriodsFilterModel) return DateTimeOperatorsTemplate;
            if(item is PredefinedFormatConditionFilterModel) {
                // A predefined format condition whose condition type counts as constant gets the
                // same template as a ConstantFilterModel. Every other condition type gets the
                // dedicated template.
                if(!PredefinedFormatConditionFilterModel.IsConstant(((PredefinedFormatConditionFilterModel)item).ConditionType))
                    return PredefinedFormatConditionTemplate;
                else
                    return ConstantTemplate;
            }
            // Items of any other type fall back to the base selector.
            return base.SelectTemplate(item, container);
        }
    }
}
