/*
 * Gives the fixed names of the summary menu items: sum, min, max, count, average and customize.
 */
namespace DevExpress.Xpf.Grid {
	public class DefaultSummaryMenuItemNames {
		public static string Sum { get { return "ItemSum"; } }
		public static string Min { get { return "ItemMin"; } }
		public static string Max { get { return "ItemMax"; } }
		public static string Count { get { return "ItemCount"; } }
		public static string Average { get { return "ItemAverage"; } }
		public static string Customize { get { return "ItemCustomize"; } }
	}
}
