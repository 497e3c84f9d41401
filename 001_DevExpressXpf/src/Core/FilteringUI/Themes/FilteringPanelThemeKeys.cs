/*
 * Eighteen theme keys for the filtering panel: toolbar button and control style, pressed and hover
 * brushes for its buttons and popup elements, element backgrounds and foregrounds, bracket border
 * and SVG palettes.
 */
using DevExpress.Xpf.Utils.Themes;

namespace DevExpress.Xpf.Core.FilteringUI.Themes {
	public enum FilteringPanelThemeKeys {
		ToolbarButton,
		ControlStyle,
		ControlBackground,
		ControlButtonsBackgroundPressed,
		ControlButtonsBorderBrushPressed,
		ControlButtonsBackgroundHover,
		ControlButtonsBorderBrushHover,
		ControlBorderBrush,
		PropertyBackground,
		ValueBackground,
		HighlightedBackground,
		Foreground,
		ElementForeground,
		BracketBorderBrush,
		SvgPalette,
		ButtonSvgPalette,
		PopupElementPressedBackground,
		PopupElementHoverBackground
	}
}
