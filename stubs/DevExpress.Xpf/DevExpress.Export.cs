// Stand-in for the WPF framework that part 001 is a fragment of (see README): signatures only, not run.
namespace DevExpress.XtraExport.Controls.Helpers { internal static class NamespaceAnchor { } }
namespace DevExpress.XtraPrinting.DataNodes { internal static class NamespaceAnchor { } }
namespace DevExpress.Export.Xl {
    public class GridViewExportHelperBase<TCol, TRow> : global::DevExpress.Printing.DataAwareExport.Export.Utils.DataViewExportHelperBase<TCol, TRow> {
        protected GridViewExportHelperBase(global::DevExpress.Xpf.DataViewBase view, global::DevExpress.XtraPrinting.ExportTarget target) : base(view, target) { }
        protected TCol CreateColumnCore(global::DevExpress.Xpf.Grid.ColumnBase column, int index) => throw null;
        public global::DevExpress.Data.ClipboardBandLayoutInfo GetBandsInfo() => throw null;
        protected global::System.Collections.Generic.IEnumerable<global::DevExpress.Export.Xl.ISummaryItemEx> GetGroupFooterSummaryCore() => throw null;
        protected global::System.Collections.Generic.IEnumerable<global::DevExpress.Export.Xl.ISummaryItemEx> GetGroupHeaderSummaryCore() => throw null;
        public TRow GetRowByRowHandle(int rowHandle) => throw null;
        public void SetDefaultAppearance(global::DevExpress.XtraExport.Helpers.ClipboardCellInfo info) { }
        public void UpdateBandRowInfo(global::System.Collections.Generic.IEnumerable<global::DevExpress.XtraExport.Helpers.ClipboardBandCellInfo> rowInfo, object values) { }
        public void UpdateHeaderInfo(global::System.Collections.Generic.IEnumerable<global::DevExpress.XtraExport.Helpers.ClipboardBandCellInfo> rowInfo, object headers) { }
        public void UpdateHeaderInfo<T>(global::System.Collections.Generic.IEnumerable<T> selectedColumns, global::System.Collections.Generic.IEnumerable<global::DevExpress.XtraExport.Helpers.ClipboardCellInfo> rowInfo, object headers) { }
        public void UpdateRowInfo(global::System.Collections.Generic.IEnumerable<global::DevExpress.XtraExport.Helpers.ClipboardBandCellInfo> rowInfo, object values) { }
        public void UpdateRowInfo<T>(global::System.Collections.Generic.IEnumerable<T> selectedColumns, global::System.Collections.Generic.IEnumerable<global::DevExpress.XtraExport.Helpers.ClipboardCellInfo> rowInfo, object values) { }
        protected virtual global::System.Collections.Generic.IEnumerable<global::DevExpress.Export.Xl.ISummaryItemEx> GetGroupFooterSummary() => throw null;
        protected virtual global::System.Collections.Generic.IEnumerable<global::DevExpress.Export.Xl.ISummaryItemEx> GetGroupHeaderSummary() => throw null;
        protected virtual global::System.Collections.Generic.List<TCol> GetPrintableColumns(global::System.Collections.Generic.IEnumerable<global::DevExpress.Xpf.Grid.ColumnBase> processedColumns) => throw null;
        public virtual object GetRowCellValue(int rowHandle, global::DevExpress.Xpf.Grid.ColumnBase column) => throw null;
        public virtual global::System.Collections.Generic.IEnumerable<TCol> GetSelectedColumns() => throw null;
        protected dynamic AppearanceHelper { get => throw null; }
        protected global::DevExpress.XtraExport.Helpers.ClipboardMode ClipboardMode { get => throw null; }
        protected global::DevExpress.Xpf.DataControlBase DataControl { get => throw null; }
        protected object FormatConditionsCore { get => throw null; }
        protected global::DevExpress.Xpf.GridControl Grid { get => throw null; }
        protected bool PrintGroupFooters { get => throw null; }
        protected global::DevExpress.Xpf.TableView View { get => throw null; }
    }
    public interface IClipboardGridView<TCol, TRow> {
    }
    public interface ISummaryItemEx {
    }
    public class XlCellAlignment {
    }
    public class XlCellFormatting {
        public global::DevExpress.Export.Xl.XlCellAlignment Alignment { get; set; }
        public object Fill { get; set; }
        public global::DevExpress.Export.Xl.XlFont Font { get; set; }
    }
    /// <summary>
    /// The DevExpress XlFont uses its own typed values for Underline, SchemeStyle and FontFamily.
    /// This stub holds them as plain object, so any value is accepted and none is checked.
    /// </summary>
    public class XlFont {
        /// <summary>
        /// This factory takes three untyped arguments and throws instead of returning a font. The
        /// DevExpress CustomFont builds and returns an XlFont.
        /// </summary>
        public static object CustomFont(object p0, object p1, object p2) => throw null;
        public bool Bold { get; set; }
        public global::DevExpress.Utils.Text.Internal.XlColor Color { get; set; }
        public object FontFamily { get; set; }
        public bool Italic { get; set; }
        public string Name { get; set; }
        public object SchemeStyle { get; set; }
        public float Size { get; set; }
        public bool StrikeThrough { get; set; }
        public object Underline { get; set; }
    }
}
namespace DevExpress.Printing.DataAwareExport.Export.Utils {
    public class AdvBandedGridViewExportHelper<TCol, TRow> : global::DevExpress.Export.Xl.GridViewExportHelperBase<TCol, TRow> {
        protected AdvBandedGridViewExportHelper(global::DevExpress.Xpf.DataViewBase view, global::DevExpress.XtraPrinting.ExportTarget target) : base(view, target) { }
        protected global::System.Collections.Generic.List<TCol> GetPrintableBands() => throw null;
        protected global::System.Collections.Generic.List<TCol> GetPrintableGroupedColumns() => throw null;
        public virtual global::System.Collections.Generic.IEnumerable<TCol> GetAllColumns() => throw null;
        public virtual global::System.Collections.Generic.IEnumerable<TCol> GetGroupedColumns() => throw null;
    }
    public class AsyncServerModeItemsSourceWrapper {
        public AsyncServerModeItemsSourceWrapper(global::DevExpress.Xpf.TableView p0) { }
    }
    public class BandedAreaRowPattern {
    }
    public class DataViewExportHelperBase<TCol, TRow> {
        protected DataViewExportHelperBase(global::DevExpress.Xpf.DataViewBase view, global::DevExpress.XtraPrinting.ExportTarget target) { }
    }
    public class GridOptionsViewWrapper<TCol, TRow> {
        public GridOptionsViewWrapper(global::DevExpress.Printing.DataAwareExport.Export.Utils.DataViewExportHelperBase<TCol, TRow> helper) { }
        protected dynamic helper { get => throw null; }
    }
    public interface IAdditionalSheetInfo {
    }
    public interface IAdvBandedOptionsView {
    }
    public interface IAdvancedBandedGridView<TCol, TRow> {
        global::DevExpress.Printing.DataAwareExport.Export.Utils.IAdvBandedOptionsView AdvBandedOptionsView { get; }
        global::DevExpress.Printing.DataAwareExport.Export.Utils.BandedAreaRowPattern CustomBandedFooterRowPattern { get; }
        global::DevExpress.Printing.DataAwareExport.Export.Utils.BandedAreaRowPattern CustomBandedGroupFooterRowPattern { get; }
        global::DevExpress.Printing.DataAwareExport.Export.Utils.BandedAreaRowPattern CustomBandedRowPattern { get; }
    }
    public interface IGridOptionsBehavior {
        bool AlignGroupSummaryInGroupRow { get; }
        bool ReadOnly { get; }
    }
    public interface IGridViewAppearance {
        global::DevExpress.Export.Xl.XlCellFormatting AppearanceEvenRow { get; }
        global::DevExpress.Export.Xl.XlCellFormatting AppearanceFooter { get; }
        global::DevExpress.Export.Xl.XlCellFormatting AppearanceGroupFooter { get; }
        global::DevExpress.Export.Xl.XlCellFormatting AppearanceGroupRow { get; }
        global::DevExpress.Export.Xl.XlCellFormatting AppearanceHeader { get; }
        global::DevExpress.Export.Xl.XlCellFormatting AppearanceOddRow { get; }
        global::DevExpress.Export.Xl.XlCellFormatting AppearanceRow { get; }
    }
    public interface IGridViewAppearancePrint : global::DevExpress.Printing.DataAwareExport.Export.Utils.IGridViewAppearance {
    }
    /// <summary>
    /// Only Hidden is defined, so here it has the value 0. The DevExpress enum also has Visible and
    /// VeryHidden, with Visible as the default 0 value.
    /// </summary>
    public enum XlSheetVisibleState { Hidden }
}
namespace DevExpress.Xpf.Grid.Printing.NewApi {
    public class TreeListViewClipboardSelectionProvider {
        public TreeListViewClipboardSelectionProvider(global::DevExpress.Xpf.Grid.TreeListView p0, object p1) { }
        public virtual int GetSelectedCellsCountCore(object p0) => throw null;
        public virtual global::System.Collections.Generic.IEnumerable<global::DevExpress.XtraExport.Helpers.ColumnWrapper> GetSelectedColumnsList() => throw null;
        public virtual global::System.Collections.Generic.IEnumerable<global::DevExpress.XtraExport.Helpers.TreeListNodeWrapper> GetSelectedRows() => throw null;
        public virtual bool IsCellSelected(int p0, global::DevExpress.Xpf.Grid.ColumnBase p1) => throw null;
    }
}
namespace DevExpress.Xpf.Printing {
    public class GridDetailPrintingNode {
        public GridDetailPrintingNode(global::DevExpress.Xpf.Printing.NodeContainer p0, global::DevExpress.Xpf.Printing.RowNode p1, global::DevExpress.Xpf.Printing.TreeListPrintingDataTreeBuilder p2, global::DevExpress.Xpf.Printing.IDataNode p3, int p4) { }
        public virtual global::DevExpress.Xpf.Printing.RowViewInfo CreateRowElement(global::DevExpress.Xpf.Printing.GroupSummaryRowData p0, object p1) => throw null;
        public dynamic GridPrintingHelper { get; set; }
        public dynamic GroupRowData { get; set; }
        public object TreeBuilder { get; set; }
        public object rowNode { get; set; }
    }
    public class GridGroupSummaryColumnData {
        public global::DevExpress.Xpf.Grid.ColumnBase Column { get; set; }
        public dynamic GroupRowData { get; set; }
        public object Value { get; set; }
        public object View { get; set; }
    }
    public class GroupSummaryRowData {
        public virtual void AssignFromInternal(object p0, global::DevExpress.Xpf.Printing.NodeContainer p1, global::DevExpress.Xpf.Printing.TreeListSummaryRowNode p2, bool p3) { }
        public virtual object GetCellDataByColumn(object p0) => throw null;
        public global::System.Collections.Generic.IEnumerable<global::DevExpress.Xpf.Printing.GridGroupSummaryColumnData> FixedNoneGroupSummaryData { get; set; }
    }
    public interface IDataNode {
    }
    public interface IVisualDetailNode {
        global::DevExpress.Xpf.Printing.RowViewInfo GetDetail(bool allowContentReuse);
    }
    public class NodeContainer {
    }
    public class PrintGroupSummaryInfo {
        public PrintGroupSummaryInfo(double p0, string p1, object p2, bool p3) { }
    }
    public class RowNode {
    }
    public class RowViewInfo {
    }
    public class TreeListPrintingDataTreeBuilder {
        public global::DevExpress.Xpf.DataViewBase View { get; set; }
    }
    public class TreeListSummaryRowNode {
        public virtual global::DevExpress.Xpf.Printing.GroupSummaryRowData CreateRowData() => throw null;
    }
}
namespace DevExpress.XtraExport.Helpers {
    /// <summary>
    /// Formatted is the only member, so it is 0 here. DevExpress's ClipboardMode also has Default
    /// and PlainText, so the numeric value differs from the library's.
    /// </summary>
    public enum ClipboardMode { Formatted }
    public enum ClipboardSourceType { CSV, Text, Unicode, XLS, XLSX }
    public class ClipboardBandCellInfo : global::DevExpress.XtraExport.Helpers.ClipboardCellInfo {
    }
    public class ClipboardCellInfo {
        public object Column { get => throw null; }
    }
    public class ClipboardInfoBase {
        protected ClipboardInfoBase() { }
        public ClipboardInfoBase(object p0) { }
        public ClipboardInfoBase(int p0, global::DevExpress.XtraExport.Helpers.ClipboardCellInfo p1) { }
        protected virtual string GetDisplayValueText(object value) => throw null;
        public int rowHandleCore { get; set; }
    }
    public enum ClipboardInfoType { All, Bands, Headers, Rows, Summaries }
    public abstract class ClipboardItemInfoCollectionBase<TKey, TInfo> {
        protected global::System.Collections.Generic.Dictionary<TKey, TInfo> itemsInfo;
        protected abstract TInfo GetValueByName(string name);
    }
    public class ColumnWrapper : global::DevExpress.Xpf.Editors.Settings.IColumn {
        public ColumnWrapper(global::DevExpress.Xpf.Grid.ColumnBase column, int visibleIndex) { }
        public global::DevExpress.Xpf.Grid.ColumnBase Column { get => throw null; }
        public global::System.Type ColumnType { get => throw null; }
        public global::DevExpress.Xpf.Editors.Settings.ColumnEditTypes ColEditType { get => throw null; }
        public string FieldName { get => throw null; }
        public string Header { get => throw null; }
        public int VisibleIndex { get => throw null; }
    }
    public interface IRowBase {
        int LogicalPosition { get; }
    }
    public class RowBaseWrapper : global::DevExpress.XtraExport.Helpers.IRowBase {
        public void SetRowHandle(int rowHandle) { }
        public int LogicalPosition { get => throw null; }
    }
    public class TreeListNodeWrapper : global::DevExpress.XtraExport.Helpers.IRowBase {
        public TreeListNodeWrapper(object node) { }
        public int LogicalPosition { get => throw null; }
        public global::DevExpress.Xpf.Grid.TreeListNode Node { get => throw null; }
    }
    public class TreeListViewExportHelperBase {
        public TreeListViewExportHelperBase(global::DevExpress.Xpf.Grid.TreeListView p0, global::DevExpress.XtraPrinting.ExportTarget p1) { }
        public virtual void SetDefaultAppearance(global::DevExpress.XtraExport.Helpers.ClipboardCellInfo p0) { }
        public virtual void UpdateHeaderInfo(global::System.Collections.Generic.IEnumerable<global::DevExpress.XtraExport.Helpers.ColumnWrapper> p0, global::System.Collections.Generic.IEnumerable<global::DevExpress.XtraExport.Helpers.ClipboardCellInfo> p1, object p2) { }
        public virtual void UpdateRowInfo(global::System.Collections.Generic.IEnumerable<global::DevExpress.XtraExport.Helpers.ColumnWrapper> p0, global::System.Collections.Generic.IEnumerable<global::DevExpress.XtraExport.Helpers.ClipboardCellInfo> p1, object p2) { }
        public virtual object GetRowCellValue(int rowHandle, global::DevExpress.Xpf.Grid.ColumnBase column) => throw null;
        public virtual global::System.Collections.Generic.IEnumerable<global::DevExpress.XtraExport.Helpers.ColumnWrapper> GetSelectedColumns() => throw null;
        public dynamic AppearanceHelper { get; set; }
        public global::DevExpress.XtraExport.Helpers.ClipboardMode ClipboardMode { get; set; }
        public global::DevExpress.Xpf.DataControlBase DataControl { get; set; }
        public object FormatConditionsCore { get; set; }
        public global::DevExpress.Xpf.DataViewBase View { get; set; }
        public dynamic nodesProvider { get; set; }
    }
}
namespace DevExpress.XtraPrinting {
    /// <summary>
    /// Xlsx is the only member, so it is 0 here. DevExpress's ExportTarget also lists other formats
    /// such as Xls, Csv, Pdf and Html, and Xlsx has a different value there.
    /// </summary>
    public enum ExportTarget { Xlsx }
}
