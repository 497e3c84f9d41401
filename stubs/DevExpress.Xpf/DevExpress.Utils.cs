// Stand-in for the WPF framework that part 001 is a fragment of (see README): signatures only, not run.
namespace DevExpress.Utils.Localization { internal static class NamespaceAnchor { } }
namespace DevExpress.Utils.Localization.Internal { internal static class NamespaceAnchor { } }
namespace DevExpress.Utils.Note { internal static class NamespaceAnchor { } }
namespace DevExpress.Utils.Windows { internal static class NamespaceAnchor { } }
namespace DevExpress.Portable.Input {
    public enum ClipboardDataFormat { All, InternalAll }
    public class ClipboardDataProviderOptions {
        public ClipboardDataProviderOptions(bool p0, bool p1) { }
    }
    public class ClipboardDataProvider<TCol, TRow> {
        public ClipboardDataProvider(global::DevExpress.Portable.Input.ClipboardExportManagerBase<TCol, TRow> manager) { }
        protected virtual global::DevExpress.Portable.Input.ClipboardDataProviderOptions GetDefaultOptions() => throw null;
        public string GetCsvDataCore(object options) => throw null;
        public global::DevExpress.Portable.Input.IPortableDataObject GetDataCore(global::DevExpress.Portable.Input.ClipboardDataFormat format, object options) => throw null;
        public global::System.IO.MemoryStream GetExcelDataCore(object options) => throw null;
        public string GetHtmlDataCore(object options) => throw null;
        public string GetRichTextDataCore(object options) => throw null;
        public string GetTextDataCore(object options) => throw null;
        public string GetUnicodeTextDataCore(object options) => throw null;
    }
    public class ClipboardExportManagerBase<TCol, TRow> {
    }
    public interface IPortableDataObject {
        object ToPlatform();
    }
}
namespace DevExpress.Utils {
    public static class Guard {
        /// <summary>
        /// ArgumentNotNull has an empty body in this stub and lets null through. The library throws
        /// ArgumentNullException, naming the argument, when value is null.
        /// </summary>
        public static void ArgumentNotNull(object value, string name) { }
    }
    public static class HashCodeHelper {
        public const int NullHash = 0;
        public static int CalculateGeneric<T1, T2>(T1 v1, T2 v2) => throw null;
        public static int CalculateGeneric<T1, T2, T3>(T1 v1, T2 v2, T3 v3) => throw null;
        public static int CalculateGeneric<T1, T2, T3, T4>(T1 v1, T2 v2, T3 v3, T4 v4) => throw null;
        public static int CalculateGenericList<T>(global::System.Collections.Generic.IEnumerable<T> list) => throw null;
        public static int Combine(params int[] hashes) => throw null;
    }
    public class ImmutableObject {
    }
}
namespace DevExpress.Utils.Serializing {
    public class GridGroupSummarySortInfo {
        public string FieldName { get; set; }
        public global::System.ComponentModel.ListSortDirection SortOrder { get; set; }
        public int SummaryItemIndex { get; set; }
    }
    public class XtraSerializablePropertyAttribute : global::System.Attribute {
        public XtraSerializablePropertyAttribute(params object[] a) { }
    }
}
namespace DevExpress.Utils.Text.Internal {
    public enum HorzAlignment { Center, Far, Near }
    public class StringBlock {
        public dynamic Font { get; set; }
        public dynamic FontSettings { get; set; }
    }
    public enum VertAlignment { Bottom, Center, Top }
    public class XlColor {
        public static global::DevExpress.Utils.Text.Internal.XlColor FromTheme(object themeColor, double tint) => throw null;
        public static global::DevExpress.Utils.Text.Internal.XlColor Auto { get => throw null; }
        public static global::DevExpress.Utils.Text.Internal.XlColor Empty { get => throw null; }
        public static implicit operator global::DevExpress.Utils.Text.Internal.XlColor(global::System.Drawing.Color color) => throw null;
    }
    public enum XlFontFamily { Swiss }
    public enum XlFontSchemeStyles { Minor, None }
    public enum XlHorizontalAlignment { Center, General, Left, Right }
    public enum XlThemeColor { Dark1 }
    public enum XlUnderlineType { None, Single }
    public enum XlVerticalAlignment { Bottom, Center, Top }
}
