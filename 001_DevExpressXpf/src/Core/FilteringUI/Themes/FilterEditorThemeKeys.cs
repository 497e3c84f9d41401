/*
 * Forty theme resource keys for the filter editor. They cover templates and template selectors for
 * the control, its leaf, group and custom-expression nodes, its rows and buttons and the
 * dialog-service views, plus widths, heights, corner radii, styles, margins and brushes.
 */
using System.Windows;
using System.Windows.Markup;
using DevExpress.Xpf.Utils.Themes;

namespace DevExpress.Xpf.Core.FilteringUI.Themes {
	public enum FilterEditorThemeKeys {
		ControlTemplate, 
		LeafTemplate, 
		GroupTemplate, 
		CustomExpressionTemplate,
		OperatorTemplateSelector,
		OperandEditorTemplateSelector,
		RowControlTemplate,
		AddButtonControlTemplate,
		NewOperandButtonControlTemplate,
		RemoveButtonControlTemplate,
		EditButtonControlTemplate,
		IconButtonWidth,
		PropertySelectorStyle,
		InplaceEditorTemplate,
		InplaceEditorCellMinWidth, 
		/// <summary>
		/// The in-place editor's foreground, background and border keys come in Active and Inactive
		/// pairs, while the property, operator and group-operator selectors each get one foreground
		/// key and one background key.
		/// </summary>
		PropertySelectorForeground,
		OperatorSelectorForeground, 
		GroupOperatorSelectorForeground, 
		InplaceEditorActiveForeground, 
		InplaceEditorInactiveForeground,
		OperandEditorParameterStyle,
		PropertySelectorBackground,
		OperatorSelectorBackground,
		GroupOperatorSelectorBackground,
		InplaceEditorActiveBackground,
		InplaceEditorInactiveBackground,
		InplaceEditorActiveBorderBrush,
		InplaceEditorInactiveBorderBrush,
		RowMinHeight,
		ItemCornerRadius,
		FormatConditionCornerRadius,
		FilterEditorItemStyle,
		Background,
		BorderBrush,
		Foreground,
		PropertySelectorContentMargin,
		AddChildSplitButtonMouseOverFill,
		FilterEditorTemplate,
		FilterEditorDialogServiceViewTemplate,
		FilterEditorDialogServiceTemplate,
	}
}
