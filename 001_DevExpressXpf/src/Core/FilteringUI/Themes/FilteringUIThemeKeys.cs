/*
 * Shared filtering UI theme keys: the multi-filter element template and its operator selector, and
 * date-period element heights for normal and touch use.
 */
using System.Windows;
using System.Windows.Markup;
using DevExpress.Xpf.Utils.Themes;

namespace DevExpress.Xpf.Core.FilteringUI.Themes {
	public enum FilteringUIThemeKeys {
		MultiFilterElementTemplate,
		MultiFilterElementOperatorTemplateSelector,
		DatePeriodsFilterElementHeight,
		DatePeriodsFilterElementHeightTouch
	}
}
