// Stand-in for the WPF framework that part 001 is a fragment of (see README): signatures only, not run.
namespace DevExpress.Data.Async.Helpers { internal static class NamespaceAnchor { } }
namespace DevExpress.Data.Native { internal static class NamespaceAnchor { } }
namespace DevExpress.Data.Selection { internal static class NamespaceAnchor { } }
namespace DevExpress.Data.TreeList.DataHelpers { internal static class NamespaceAnchor { } }
namespace DevExpress.Data {
    public class ClipboardBandLayoutInfo {
    }
    public class CustomSummaryEventArgs {
    }
    public class CustomSummaryExistEventArgs {
        public CustomSummaryExistEventArgs(global::DevExpress.Data.GroupRowInfo p0, object p1) { }
    }
    public class DataControllerBase {
        public const int InvalidRow = -2147483648;
        public global::DevExpress.Data.Filtering.DataColumnInfoCollection Columns { get => throw null; }
        public object DataSource { get; set; }
        public bool IsReady { get => throw null; }
    }
    public class DataController : global::DevExpress.Data.DataControllerBase {
        public const int NewItemRowHandle = -2147483647;
        public global::DevExpress.Data.Filtering.ValueComparer ValueComparer { get => throw null; }
        public global::DevExpress.Data.IDataControllerVisualClient VisualClient { get => throw null; }
        public object ListSource { get => throw null; }
        public int CurrentControllerRow { get; set; }
        public bool IsGroupRowHandle(int rowHandle) => throw null;
        public int FindRowByRowValue(object value, int startRow) => throw null;
    }
    public class DataDependentEntity {
        public global::DevExpress.Data.DataDependentEntity AddTotalSummary(global::DevExpress.Data.SummaryItem item) => throw null;
        public global::DevExpress.Data.DataDependentEntity Update(bool? allColumns, bool? allTotalSummaryItems, bool? allGroupSummaryItems, bool? isAutoFilterCriteriaDependent, bool? isGroupedColumnsDependent, bool? isFilterCriteriaDependent, bool? hasGroupSummaries, bool? hasTotalSummaries, bool? hasGroupSortings) => throw null;
    }
    public class DataDependentEntityInfo {
        public DataDependentEntityInfo(global::System.Collections.Generic.IEnumerable<string> fieldNames, global::DevExpress.Data.DataDependentEntity entity, bool isEditValue) { }
    }
    public abstract class DataDependentEntityProviderBase {
        protected DataDependentEntityProviderBase(global::DevExpress.Xpf.DataViewBase view) { }
        public virtual global::System.Collections.Generic.IEnumerable<global::DevExpress.Data.DataDependentEntityInfo> GetDataDependentEntityInfo() => throw null;
        protected global::System.Collections.Generic.IEnumerable<global::DevExpress.Data.DataDependentEntityInfo> GetSortingDataDependentEntityInfo(global::System.Collections.IEnumerable sortInfo, int startIndex) => throw null;
        protected global::System.Collections.Generic.IEnumerable<global::DevExpress.Data.DataDependentEntityInfo> GetSummaryDataDependentEntityInfo(global::System.Collections.Generic.IEnumerable<global::DevExpress.Data.SummaryItem> summary, global::System.Func<global::DevExpress.Data.SummaryItem, global::DevExpress.Data.DataDependentEntity> createEntity) => throw null;
    }
    public class GridViewClipboardSelectionProvider {
        public GridViewClipboardSelectionProvider(object p0) { }
        public virtual int GetSelectedCellsCountCore(object p0) => throw null;
        public virtual global::System.Collections.Generic.IEnumerable<global::DevExpress.XtraExport.Helpers.ColumnWrapper> GetSelectedColumnsList() => throw null;
        public virtual global::System.Collections.Generic.IEnumerable<global::DevExpress.XtraExport.Helpers.RowBaseWrapper> GetSelectedRows() => throw null;
        public virtual bool IsCellSelected(int p0, global::DevExpress.Xpf.Grid.ColumnBase p1) => throw null;
    }
    public class GridViewHitInfoBase {
    }
    public class GridViewHitTestAcceptorBase {
        public virtual void Accept(global::System.Windows.FrameworkElement element, global::DevExpress.Data.GridViewHitTestVisitorBase visitor) { }
    }
    public abstract class GridViewHitTestVisitorBase {
    }
    public class GroupRowInfo {
        public int ChildControllerRow { get => throw null; }
        public int Index { get => throw null; }
        public int Level { get => throw null; }
    }
    public interface IClipboardBandedGridView<TCol, TRow> {
        global::DevExpress.Data.ClipboardBandLayoutInfo GetBandsInfo();
        bool IsAdvBandedView();
    }
    public interface IDataControllerVisualClient {
    }
    public interface ITreeListNodeSummaryItem {
    }
    public interface IUnboundInfo {
    }
    public class SubstituteFilterEventArgs {
    }
    public class SummaryItem {
    }
    public class SummaryItemExportWrapper {
        public SummaryItemExportWrapper(string p0, string p1, global::DevExpress.Data.SummaryItemType p2, string p3, object p4, global::System.Func<int, object> p5) { }
    }
    /// <summary>
    /// Only Average and Count are defined here, so Average has the value 0 and Count 1. The
    /// DevExpress enum also has Sum, Min, Max, Custom and None, and those two members have other
    /// underlying values there. Casts or stored integers will not line up with the library.
    /// </summary>
    public enum SummaryItemType { Average, Count }
    public class TreeListNodeExpandButton : global::System.Windows.Controls.Control {
    }
    public abstract class TreeListViewHitTestVisitorBase : global::DevExpress.Data.GridViewHitTestVisitorBase {
        protected TreeListViewHitTestVisitorBase(global::DevExpress.Data.GridViewHitInfoBase hitInfo) { }
        protected void StopHitTesting() { }
        public void VisitTreeListNodeCheckbox(global::System.Windows.FrameworkElement element) { }
        public void VisitTreeListNodeExpandButton(global::DevExpress.Data.TreeListNodeExpandButton element) { }
        public void VisitTreeListNodeImage(global::System.Windows.FrameworkElement element) { }
        public void VisitTreeListRowMarginControl(global::DevExpress.Xpf.Core.Native.RowMarginControl element) { }
        internal virtual void StopHitTestingCore() { }
    }
    /// <summary>
    /// Object is the only member, so it has the value 0. DevExpress's UnboundColumnType also has
    /// Bound, Integer, Decimal, DateTime, String and Boolean, and there the 0 value is Bound.
    /// </summary>
    public enum UnboundColumnType { Object }
}
namespace DevExpress.Data.Helpers {
    public class SelectedRowInfo {
    }
    public class ExpressiveSortInfo {
        public class Cell {
            public Cell() { }
        }
        public class Row {
            public Row() { }
        }
    }
    public interface IDXCloneable {
        object DXClone();
    }
}
namespace DevExpress.Data.Linq {
    public interface ICollectionViewHelper {
        global::System.Collections.IList GetAllFilteredAndSortedRows();
        dynamic Collection { get; }
    }
}
namespace DevExpress.Data.Summary {
    public enum SummaryItemCollectionType { GroupFooter }
    public enum SummaryEditorType { Group }
    public enum GridControlStringId { SummaryEditorGroupTitle }
    public class FloatingContainer {
    }
    public class GridSummaryHelper {
        public GridSummaryHelper(global::DevExpress.Xpf.DataViewBase p0) { }
        protected virtual bool AreItemsEqual(global::DevExpress.Xpf.SummaryItemBase item1, global::DevExpress.Xpf.SummaryItemBase item2) => throw null;
        protected internal virtual bool CanUseSummaryItem(global::DevExpress.Data.Summary.ISummaryItem item) => throw null;
        protected virtual string GetEditorTitle() => throw null;
        public virtual bool IsSummaryItemExists(global::DevExpress.Data.Summary.ISummaryItem item) => throw null;
        public virtual global::DevExpress.Data.Summary.FloatingContainer ShowSummaryEditor() => throw null;
        protected global::DevExpress.Data.Summary.FloatingContainer ShowSummaryEditor(global::DevExpress.Data.Summary.SummaryEditorType editorType) => throw null;
        protected virtual global::DevExpress.Data.Summary.ISummaryItemOwner SummaryItems { get => throw null; }
        public global::DevExpress.Data.Summary.GridControlStringId GridControlStringId { get; set; }
        public global::DevExpress.Data.Summary.SummaryEditorType SummaryEditorType { get; set; }
        public global::DevExpress.Data.Summary.SummaryItemCollectionType SummaryItemCollectionType { get; set; }
        public dynamic view { get; set; }
    }
    public interface IGroupFooterSummaryItem {
        string ShowInGroupColumnFooter { get; }
    }
    public interface IGroupSummaryDisplayMode {
        global::DevExpress.Xpf.GroupSummaryDisplayMode GroupSummaryDisplayMode { get; }
    }
    public interface ISummaryItem {
        string FieldName { get; }
        global::DevExpress.Data.SummaryItemType SummaryType { get; }
    }
    public interface ISummaryItemOwner {
    }
}
namespace DevExpress.Data.TreeList {
    public class DependencyPropertyManager {
        public static global::System.Windows.DependencyProperty Register(string p0, global::System.Type p1, global::System.Type p2, global::System.Windows.FrameworkPropertyMetadata p3) => throw null;
    }
    public interface ITreeListNodeCollection {
        void AddInternal(global::DevExpress.Data.TreeList.TreeListNodeBase node);
        void Add(global::DevExpress.Data.TreeList.TreeListNodeBase node);
        void Clear();
        global::DevExpress.Data.TreeList.TreeListNodeBase FindNodeById(int id);
        int IndexOf(global::DevExpress.Data.TreeList.TreeListNodeBase node);
        void Insert(int index, global::DevExpress.Data.TreeList.TreeListNodeBase node);
        void OnNodeIdChanged(global::DevExpress.Data.TreeList.TreeListNodeBase node, int oldId, int newId);
        void RemoveInternal(global::DevExpress.Data.TreeList.TreeListNodeBase node);
        void Remove(global::DevExpress.Data.TreeList.TreeListNodeBase node);
        void SortNodes(global::System.Collections.Generic.IComparer<global::DevExpress.Data.TreeList.TreeListNodeBase> comparer);
        void UpdateIndices();
        int Count { get; }
        int MaxID { get; }
        int MinID { get; }
        global::DevExpress.Data.TreeList.TreeListNodeBase this[int index] { get; }
    }
    public class SimpleBindingProcessor {
        public static bool IsFieldValid(string p0) => throw null;
        public static bool ValidateBindingProperties(global::System.Windows.Data.Binding p0) => throw null;
    }
    public class TreeListNodeBase {
        public int RowHandle { get => throw null; }
        public int Count { get => throw null; }
        public int VisibleIndex { get => throw null; }
    }
    public class TreeListNodeCollectionBase<T> : global::System.Collections.ObjectModel.Collection<T> where T : global::DevExpress.Data.TreeList.TreeListNodeBase {
        protected int maxID;
        protected int minID;
        public TreeListNodeCollectionBase(T owner) { }
        protected T OwnerCore { get => throw null; }
        public void AddInternal(T node) { }
        public T FindNodeById(int id) => throw null;
        public void OnNodeIdChanged(T node, int oldId, int newId) { }
        public void RemoveInternal(T node) { }
        public void SortNodes(global::System.Collections.Generic.IComparer<T> comparer) { }
        public void UpdateIndices() { }
        protected virtual void InitializeNode(T currentNode, T owner) { }
    }
}
