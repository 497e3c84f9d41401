/*
 * Public enums that classify filtering panel text elements as standard or highlighted and content
 * elements as property or value, and that name eleven comparison and arithmetic operators.
 */
using DevExpress.Xpf.Utils.Themes;

namespace DevExpress.Xpf.Core.FilteringUI.Native {
	public enum FilteringPanelTextElementType {
		Standard,
		Highlighted,
	}

	public enum FilteringPanelContentElementType {
		Property,
		Value,
	}

	public enum FilteringPanelOperator {
		Equal,
		NotEqual,
		Greater,
		Less,
		LessOrEqual,
		GreaterOrEqual,
		Divide,
		Modulo,
		Multiply,
		Plus,
		Minus
	}
}
