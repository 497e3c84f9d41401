/*
 * Holds one compile-time category name; consumers in other assemblies embed its value, so a change
 * needs them to be recompiled.
 */
namespace DevExpress.Xpf.Core {
	public static class GridCategories {
		public const string OptionsCards = "Options Card";
	}
}
