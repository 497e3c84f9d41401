/*
 * Twenty theme resource keys for the Excel-style filter element. They cover templates for the
 * element, its rules and values, its header parts and the popup bottom area, plus brushes, colors,
 * padding and margins. FilterValueContainerTopAreaMarginTouch is the touch variant of the margin
 * key just before it.
 */
using DevExpress.Xpf.Utils.Themes;

namespace DevExpress.Xpf.Core.FilteringUI.Themes {
	public enum ExcelStyleFilterElementThemeKeys {
		Template, 
		FilterRulesTemplate,
		FilterValuesTemplate,
		HeaderStyle,
		HeaderTemplate,
		HeaderSeparatorTemplate,
		HeaderBackgroundTemplate,
		HeaderPadding,
		FocusedHeaderBackgroundTemplate,
		BorderBrush,
		Background,
		HeaderPanelSeparatorColor,
		HeaderPanelSelectionMarkerBackground,
		HeaderPanelBottomBorderColor,
		FilterValueContainerTopAreaMargin,
		FilterValueContainerTopAreaMarginTouch,
		FilterValueContainerTopAreaBackground,
		FilterValueContainerTopAreaBorderColor,
		PopupBottomAreaTemplate,
		HeaderPanelBackground,
	}
}
