/*
 * Gives the fixed names of the menu items that pin a row at the top, at the bottom or at neither.
 */
namespace DevExpress.Xpf.Grid {
	public class DefaultFixRowMenuItemNames {
		public static string FixedTop { get { return "FixedRowPositionTop"; } }
		public static string FixedNone { get { return "FixedRowPositionNone"; } }
		public static string FixedBottom { get { return "FixedRowPositionBottom"; } }
	}
}
