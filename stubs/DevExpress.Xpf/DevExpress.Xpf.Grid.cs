// Stand-in for the WPF framework that part 001 is a fragment of (see README): signatures only, not run.
namespace DevExpress.Xpf.Grid.ExcelColumnFilter { internal static class NamespaceAnchor { } }
namespace DevExpress.Xpf.Grid.HitTest { internal static class NamespaceAnchor { } }
namespace DevExpress.Xpf.Grid.Themes { internal static class NamespaceAnchor { } }
namespace DevExpress.Xpf.Grid {
    public class GridColumnCollection : global::System.Collections.ObjectModel.ObservableCollection<global::DevExpress.Xpf.GridColumn> {
        /// <summary>
        /// The field-name indexer throws here. The DevExpress collection returns the column whose
        /// FieldName matches the given name.
        /// </summary>
        public global::DevExpress.Xpf.GridColumn this[string fieldName] { get => throw null; }
    }
    public enum SearchPanelPosition { Left }
    [global::System.Flags]
    public enum UseLightweightTemplates { None = 0, Row = 1 }
    public class ColumnBase : global::DevExpress.Xpf.BaseColumn {
        public virtual bool GetAllowEditing() => throw null;
        public static global::DevExpress.Xpf.HeaderPresenterType GetHeaderPresenterType(global::DevExpress.Xpf.BaseGridHeader p0) => throw null;
        public static object GetSummaryDisplayName(global::DevExpress.Xpf.Grid.ColumnBase p0, global::DevExpress.Xpf.SummaryItemBase p1) => throw null;
        public virtual bool IsServiceColumn() => throw null;
        public virtual void SetAutoFilterValue(string p0) { }
        public bool ActualAllowAutoFilter { get; set; }
        public global::System.Windows.HorizontalAlignment ActualHorizontalContentAlignment { get; set; }
        public int ActualVisibleIndex { get => throw null; }
        public global::DevExpress.Data.Filtering.Helpers.ClauseType? AutoFilterCriteria { get; set; }
        public int VisibleIndex { get => throw null; }
        public object AutoFilterValue { get => throw null; }
        public global::DevExpress.Xpf.Editors.Settings.BaseEditSettings EditSettings { get; set; }
        public string FieldName { get; set; }
        public int GroupIndexCore { get; set; }
        public global::System.Collections.Generic.IEnumerable<global::DevExpress.Xpf.SummaryItemBase> GroupSummariesCore { get; set; }
        public bool HasRightSibling { get; set; }
        public bool ReadOnly { get; set; }
        public bool ShowCriteriaInAutoFilterRow { get; set; }
        public bool ShowInColumnChooser { get; set; }
        /// <summary>
        /// ShowInColumnChooserProperty and the other static DependencyProperty fields in this file
        /// are never assigned, so they are null. DevExpress registers each of them as a dependency
        /// property.
        /// </summary>
        public static readonly global::System.Windows.DependencyProperty ShowInColumnChooserProperty;
        public string UnboundExpression { get; set; }
        public global::DevExpress.Data.UnboundColumnType UnboundType { get; set; }
        public global::DevExpress.Xpf.DataViewBase View { get; set; }
        /// <summary>
        /// Visible is only a stored flag in this stub. In DevExpress, changing it shows or hides
        /// the column in the view.
        /// </summary>
        public bool Visible { get; set; }
    }
    public class TreeListNode : global::DevExpress.Data.TreeList.TreeListNodeBase {
        public void ChangedExpandedInternal(bool expanded) { }
        public void ForceUpdateNodeStates() { }
        public global::DevExpress.Xpf.Grid.TreeListNode GetParentNodeInternal() => throw null;
        public void InitIsChecked() { }
        public global::DevExpress.Xpf.Core.Native.Locker CheckBoxUpdateLocker { get => throw null; }
        public object Content { get; set; }
        public dynamic Controller { get => throw null; }
        public global::DevExpress.Data.Filtering.TreeListDataProvider DataProvider { get => throw null; }
        public bool HasChildren { get => throw null; }
        public bool IsCheckBoxEnabled { get; set; }
        public bool? IsChecked { get; set; }
        /// <summary>
        /// IsExpanded only stores the flag here. In DevExpress, setting it expands or collapses the
        /// node and its child rows.
        /// </summary>
        public bool IsExpanded { get; set; }
        public global::System.Windows.DataTemplate ItemTemplate { get; set; }
        public global::System.Windows.DataTemplate Template { get; set; }
        public global::System.Collections.IList ItemsSource { get => throw null; }
        public dynamic Nodes { get => throw null; }
        public global::DevExpress.Xpf.Grid.TreeListNode ParentNode { get => throw null; }
        public global::DevExpress.Xpf.Grid.TreeListNode RootNode { get => throw null; }
        public int RowHandle { get => throw null; }
        public int RowHandleCore { get => throw null; }
        public bool IsVisible { get => throw null; }
        public bool isCheckStateInitialized;
        public bool isNodeStateBindingUpdating;
    }
    public class TreeListView : global::DevExpress.Xpf.DataViewBase, global::DevExpress.Xpf.ITableView {
        public global::DevExpress.Xpf.DataViewBase ViewBase { get; set; }
        public global::DevExpress.Export.PasteMode ActualPasteMode { get; set; }
        public void RaiseClipboardRowCellValuePasting(global::DevExpress.Xpf.Editors.Settings.ClipboardRowCellValuePastingEventArgs p0) { }
        public void RaiseClipboardRowPasting(global::DevExpress.Xpf.Editors.Settings.ClipboardRowPastingEventArgs p0) { }
        /// <summary>
        /// SelectCells ignores its four arguments in this stub. The DevExpress view selects the
        /// block of cells from the start row handle and column to the end row handle and column.
        /// </summary>
        public void SelectCells(object p0, object p1, object p2, object p3) { }
        public event global::System.EventHandler<global::DevExpress.Xpf.TreeListCustomColumnDisplayTextEventArgs> CustomColumnDisplayText;
        public event global::System.EventHandler<global::DevExpress.Xpf.TreeListNodeFilterEventArgs> CustomNodeFilter;
        public event global::System.EventHandler<global::DevExpress.Mvvm.UI.Interactivity.TreeListUnboundColumnDataEventArgs> CustomUnboundColumnData;
        public event global::System.EventHandler<global::DevExpress.Mvvm.UI.Interactivity.EditorInitializedEventArgs> EditorInitialized;
        public virtual string ActualKeyFieldName() => throw null;
        public virtual string ActualParentFieldName() => throw null;
        public virtual global::DevExpress.Xpf.Grid.TreeListNode AddNewNode() => throw null;
        public virtual global::DevExpress.Xpf.Grid.TreeListNode AddNewNode(object p0) => throw null;
        public virtual global::DevExpress.Mvvm.Native.TreeListViewHitInfo CalcTreeListHitInfo(global::System.Windows.DependencyObject p0) => throw null;
        public virtual void CancelRowChangesCore(bool p0) { }
        public virtual void CheckFocusedNodeOnCollapse(global::DevExpress.Xpf.Grid.TreeListNode p0) { }
        public virtual void CheckFocusedNodeOnExpand(global::DevExpress.Xpf.Grid.TreeListNode p0) { }
        public virtual dynamic CreateDataModifier(object p0) => throw null;
        public virtual object CreateNode(object p0) => throw null;
        public virtual void CurrentRowChanged(global::System.ComponentModel.ListChangedType p0, global::System.Nullable<int> p1, int p2) { }
        public virtual void CurrentRowRemoving(object p0) { }
        public virtual void EnqueueImmediateAction(global::System.Action p0) { }
        public virtual global::System.Windows.FrameworkElement GetCellElementByMouseEventArgs(global::System.Windows.Input.MouseButtonEventArgs p0) => throw null;
        public virtual dynamic GetNodeByContent(object p0) => throw null;
        public virtual global::DevExpress.Xpf.Grid.TreeListNode GetNodeByRowHandle(int p0) => throw null;
        public virtual dynamic GetNodeByVisibleIndex(int p0) => throw null;
        public virtual object GetNodeSummaryValue(object p0, global::DevExpress.Xpf.SummaryItemBase p1) => throw null;
        public virtual int GetRowHandleByMouseEventArgs(global::System.Windows.Input.MouseButtonEventArgs p0) => throw null;
        public virtual dynamic GetSelectedRows() => throw null;
        internal virtual int GetServiceIndentsCount() => throw null;
        public bool IsCellSelected(global::DevExpress.Xpf.Grid.TreeListNode node, global::DevExpress.Xpf.Grid.ColumnBase column) => throw null;
        public bool IsCellSelected(int rowHandle, global::DevExpress.Xpf.Grid.ColumnBase column) => throw null;
        public virtual bool IsKeyboardFocusInSearchPanel() => throw null;
        public virtual dynamic NeedWatchRowChanged() => throw null;
        public virtual void OnBeginNewNodeEdit() { }
        public virtual void OnEndNewNodeEdit() { }
        public virtual void OnRecivedErrorNotificationFromSource(object p0) { }
        public virtual object RaiseAddingNewNode(global::DevExpress.Xpf.Grid.TreeListNode p0) => throw null;
        public virtual void RaiseInitNewNode(global::DevExpress.Xpf.Grid.TreeListNode p0) { }
        public virtual void RaiseNodeCanceled(global::DevExpress.Xpf.Grid.TreeListNode p0) { }
        public virtual void RaiseNodeCollapsed(global::DevExpress.Xpf.Grid.TreeListNode p0) { }
        public virtual bool RaiseNodeCollapsing(global::DevExpress.Xpf.Grid.TreeListNode p0) => throw null;
        public virtual void RaiseNodeExpanded(global::DevExpress.Xpf.Grid.TreeListNode p0) { }
        public virtual bool RaiseNodeExpanding(global::DevExpress.Xpf.Grid.TreeListNode p0) => throw null;
        public virtual void RaiseNodeUpdated(global::DevExpress.Xpf.Grid.TreeListNode p0) { }
        public virtual void SaveNodesState() { }
        public virtual void UpdateColumnsTotalSummary() { }
        public virtual void UpdateFocusedNode() { }
        public virtual void UpdateScrollBarAnnotations() { }
        internal virtual global::System.Windows.FrameworkElement CreateRowElement(global::DevExpress.Xpf.Core.Native.RowData rowData) => throw null;
        protected virtual global::DevExpress.Xpf.Grid.Native.DataViewBehavior CreateViewBehavior() => throw null;
        protected internal virtual bool IsCustomNodeFilterAssigned { get => throw null; }
        public string ActualCheckBoxFieldName { get; set; }
        public bool AllowRecursiveNodeSummaryCalculation { get; set; }
        public bool AssignEditorSettings { get; set; }
        public bool CanRaiseAddingNewNode { get; set; }
        public object ChildNodesPath { get; set; }
        public global::DevExpress.Xpf.DataControlBase DataControl { get; set; }
        public object ExpandStateBinding { get; set; }
        public string ExpandStateFieldName { get => throw null; }
        public static readonly global::System.Windows.DependencyProperty FetchSublevelChildrenOnExpandProperty;
        public dynamic FilteringMode { get; set; }
        public static readonly global::System.Windows.DependencyProperty FixedLeftVisibleColumnsProperty;
        public static readonly global::System.Windows.DependencyProperty FixedNoneVisibleColumnsProperty;
        public static readonly global::System.Windows.DependencyProperty FixedRightVisibleColumnsProperty;
        /// <summary>
        /// FocusedNode is a plain stored value here. In DevExpress, assigning it moves focus to
        /// that node in the view.
        /// </summary>
        public global::DevExpress.Xpf.Grid.TreeListNode FocusedNode { get; set; }
        public dynamic FocusedRowHandleChangedLocker { get; set; }
        public bool ImmediateUpdateRowPosition { get; set; }
        public object IsCheckBoxEnabledBinding { get; set; }
        public string IsCheckBoxEnabledFieldName { get => throw null; }
        public bool IsMultiRowSelection { get; set; }
        public bool IsNewItemRowFocused { get; set; }
        public object Navigation { get; set; }
        public global::DevExpress.Xpf.NewItemRowPosition NewItemRowPosition { get; set; }
        public global::System.Collections.IList Nodes { get; set; }
        public bool PasteAsChildNodes { get; set; }
        public double RowIndent { get => throw null; }
        public void UpdateRows() { }
        public bool ShouldListenToItemsSourceErrors { get; set; }
        public static readonly global::System.Windows.DependencyProperty ShowBandsPanelProperty;
        public dynamic TreeDerivationMode { get; set; }
        public global::DevExpress.Data.Filtering.TreeListDataProvider TreeListDataProvider { get; set; }
        public bool UpdateRowButtonsWaitAction { get; set; }
        public global::DevExpress.Xpf.Grid.UseLightweightTemplates UseLightweightTemplates { get; set; }
        public bool ValidatesOnNotifyDataErrors { get; set; }
    }
}
namespace DevExpress.Xpf.Grid.LookUp {
    public class LookUpEdit : global::DevExpress.Xpf.Editors.Settings.LookUpEditBase {
        protected virtual global::DevExpress.Data.Filtering.TextInputSettingsBase CreateTextInputSettings() => throw null;
        protected virtual global::DevExpress.Xpf.Editors.Native.VisualClientOwner CreateVisualClient() => throw null;
    }
}
namespace DevExpress.Xpf.Grid.LookUp.Native {
    public class GridControlVisualClientOwner : global::DevExpress.Xpf.Editors.Native.VisualClientOwner {
        public GridControlVisualClientOwner(global::DevExpress.Xpf.Editors.Helpers.PopupBaseEdit editor) { }
        public virtual object GetSelectedItem() => throw null;
        protected virtual bool ProcessKeyDownInternal(global::System.Windows.Input.KeyEventArgs e) => throw null;
        protected global::DevExpress.Xpf.Editors.Helpers.PopupBaseEdit Editor { get => throw null; }
        protected global::DevExpress.Xpf.GridControl Grid { get => throw null; }
    }
}
namespace DevExpress.Xpf.Grid.Native {
    public class DataViewBehavior {
        public global::System.Windows.Point LastMousePosition { get => throw null; }
        public global::System.Collections.Generic.IDictionary<string, global::DevExpress.Data.Filtering.ServiceSummaryItem> GetServiceSummaries() => throw null;
    }
    public interface IClipboardFormatted {
        int GetSelectedCellsCount(object p0);
        global::System.Collections.Generic.IEnumerable<global::DevExpress.Xpf.Grid.ColumnBase> GetSelectedColumns(global::DevExpress.Xpf.DataControlBase dataControl);
        global::System.Collections.Generic.IEnumerable<int> GetSelectedRows(global::DevExpress.Xpf.DataControlBase dataControl);
        bool IsSelect(int p0, global::DevExpress.Xpf.Grid.ColumnBase p1, object p2);
    }
}
