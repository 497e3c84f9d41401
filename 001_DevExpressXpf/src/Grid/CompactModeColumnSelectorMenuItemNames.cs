/*
 * Holds the fixed names of the compact-mode column selector's menu items.
 */
namespace DevExpress.Xpf.Grid {
	public class CompactModeColumnSelectorMenuItemNames {
		public static string ShowInGroups { get { return "ShowInGroups"; } }
		public static string ArrangeBy { get { return "ArrangeBy"; } }
		public static string ReverseSort { get { return "ReverseSort"; } }
	}
}
