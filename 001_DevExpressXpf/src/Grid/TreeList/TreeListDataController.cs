/*
 * Adapts the generic tree-list controller to a WPF tree view. It picks a data helper from the data
 * source and the derivation mode, and it keeps expand, check, selection and focus state consistent
 * as the source changes. Change notifications come in through
 * OnNodeCollectionChanging/OnNodeCollectionChanged and BeforeListChanged/AfterListChanged. These
 * dispatch by change type into refiltering, resorting, row refreshes, focus updates and view
 * events. Selection and NodesState are built in the constructor from the same data provider, and
 * BeginUpdate/EndUpdate and refresh wrap selection batches around the data work. Summary hooks
 * decide, item by item, whether a summary is computed over all rows or only over selected rows or
 * cells.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Collections;
using DevExpress.Data;
using DevExpress.Data.Native;
using DevExpress.Data.Filtering;
using DevExpress.Xpf.Grid.Native;
using DevExpress.Xpf.Core;
using DevExpress.Data.TreeList;
using DevExpress.Xpf.Core.ConditionalFormatting;
using System.Linq;
using DevExpress.Xpf.Core.Native;
using DevExpress.Xpf.Editors;
using DevExpress.Data.TreeList.DataHelpers;
namespace DevExpress.Xpf.Grid.TreeList {
    /// <summary>
    /// Most lookups go through DataProvider.View and its DataControl; several members check these
    /// for null first, because DataControl can be absent.
    /// </summary>
    public class TreeListDataController : TreeListDataControllerBase {
        /// <summary>
        /// The base constructor runs before these two assignments, so overrides it reaches cannot
        /// rely on Selection or NodesState; OnDataHelperDisposing checks Selection for null.
        /// </summary>
        public TreeListDataController(TreeListDataProvider dataProvider) : base(dataProvider) {
            Selection = new TreeListSelectionController(dataProvider);
            NodesState = new TreeListNodesState(dataProvider);
        }
        /// <summary>
        /// These pass-through properties read the current DataHelper, so their values change
        /// whenever CreateDataHelper supplies a new helper.
        /// </summary>
        public bool IsUnboundMode { get { return DataHelper.IsUnboundMode; } }
        public bool AllowRemove { get { return DataHelper.AllowRemove; } }
        /// <summary>
        /// Hides the base property with the typed provider; the as-cast yields null if the base
        /// holds another provider type.
        /// </summary>
        public new TreeListDataProvider DataProvider { get { return base.DataProvider as TreeListDataProvider; } }
        public TreeListSelectionController Selection { get; private set; }
        public TreeListNodesState NodesState { get; private set; }
        public new TreeListNode RootNode { get { return (TreeListNode)base.RootNode; } }
        public bool IsLoaded { get { return DataHelper.IsLoaded; } }
        public bool IsLoading { get { return DataHelper.IsLoading; } }
        /// <summary>
        /// The getter casts, so NodesInfo must hold a TreeListScrollNodesInfo; CreateNodesInfo
        /// supplies one, and assigning another type would make reads throw InvalidCastException.
        /// </summary>
        public new TreeListScrollNodesInfo NodesInfo { get { return (TreeListScrollNodesInfo)base.NodesInfo; } protected internal set { base.NodesInfo = value; } }
        /// <summary>
        /// Returns true only when rows are not watched per visible row; ExtractListSource uses the
        /// same flag to decide whether items report property changes through the list.
        /// </summary>
        protected override bool NotifyOnEndCurrentRowEdit() {
            return !DataProvider.SubscribeRowChangedForVisibleRows;
        }
        internal const string CrossThreadExceptionMessage = "A cross-thread operation is detected. To suppress this exception, set TreeListDataController.DisableThreadingProblemsDetection to true.";
        /// <summary>
        /// A static flag, shared by every controller instance in the process.
        /// </summary>
        static bool disableThreadingProblemsDetectionCore = false;
        public static bool DisableThreadingProblemsDetection {
            get { return disableThreadingProblemsDetectionCore; }
            set { disableThreadingProblemsDetectionCore = value; }
        }
        /// <summary>
        /// Always throws; callers use it as the single place that builds the cross-thread
        /// exception.
        /// </summary>
        protected internal void ThrowCrossThreadException() {
            throw new InvalidOperationException(CrossThreadExceptionMessage);
        }
        /// <summary>
        /// The selection batch opens before the base update and EndUpdate closes it after the base
        /// ends, so selection changes made during the update are reported once the data is settled.
        /// </summary>
        public override void BeginUpdate() {
            Selection.BeginSelection();
            base.BeginUpdate();
        }
        /// <summary>
        /// After the batch closes, the current cell value is refreshed from the data that may have
        /// changed during the update.
        /// </summary>
        public override void EndUpdate() {
            base.EndUpdate();
            Selection.EndSelection();
            if(DataProvider.View.DataControl != null) {
                DataProvider.View.DataControl.UpdateCurrentCellValue();
            }
        }
        /// <summary>
        /// Selection is batched only when node state is kept; a refresh without keepNodesState runs
        /// without a selection batch.
        /// </summary>
        public override void DoRefresh(bool keepNodesState) {
            if(keepNodesState) {
                Selection.BeginSelection();
            }
            base.DoRefresh(keepNodesState);
            if(keepNodesState) {
                Selection.EndSelection();
            }
        }
        /// <summary>
        /// Outside self-reference mode this does nothing. Otherwise, if any expand-state or
        /// checkbox-enabled binding or field name is set, the bound values are pushed onto all
        /// nodes once loading ends.
        /// </summary>
        protected override void OnLoaded() {
            if (!IsSelfReferenceMode)
                return;
            if (DataProvider.View.ExpandStateBinding != null || !string.IsNullOrEmpty(DataProvider.View.ExpandStateFieldName)
                || DataProvider.View.IsCheckBoxEnabledBinding != null || !string.IsNullOrEmpty(DataProvider.View.IsCheckBoxEnabledFieldName)) {
                DataProvider.UpdateNodeStateBindings(DataProvider.Nodes, false);
            }
        }
        /// <summary>
        /// A summary item counts as a service summary when its Tag is a ServiceSummaryItem; other
        /// tags or a null tag give false.
        /// </summary>
        protected override bool IsServiceSummaryItem(TreeListSummaryItem item) {
            return item.Tag != null && item.Tag is ServiceSummaryItem;
        }
        /// <summary>
        /// ICollectionView sources are unwrapped with item property notifications regardless of
        /// provider state. For other sources the mode starts at False and becomes
        /// BindingListItemPropertyChanged when rows are not watched per visible row.
        /// ErrorNotifications is added when the view also validates notify-data-errors and listens
        /// to source errors. For example, with the flag false and both validation flags true, the
        /// mode is BindingListItemPropertyChanged | ErrorNotifications.
        /// </summary>
        public override IList ExtractListSource(object dataSource) {
            if(dataSource is System.ComponentModel.ICollectionView) {
                return DataBindingHelper.ExtractDataSourceFromCollectionView((System.ComponentModel.ICollectionView)dataSource, ItemPropertyNotificationMode.BindingListItemPropertyChanged);
            }
            var mode = ItemPropertyNotificationMode.False;
            var isComplextBindingSupported = false;
            if (DataProvider != null && DataProvider.View != null) {
                if (!DataProvider.SubscribeRowChangedForVisibleRows) {
                    mode = ItemPropertyNotificationMode.BindingListItemPropertyChanged;
                    if(DataProvider.View.ValidatesOnNotifyDataErrors && DataProvider.View.ShouldListenToItemsSourceErrors) {
                        mode |= ItemPropertyNotificationMode.ErrorNotifications;
                    }
                }
                // Complex property updates are enabled only when a DataControl exists and allows
                // them; without a provider or view both settings keep their defaults.
                if (DataProvider.View.DataControl != null && DataProvider.View.DataControl.ActualAllowComplexPropertyUpdates)
                    isComplextBindingSupported = true;
            }
            return DataBindingHelper.ExtractDataSource(dataSource, mode, false, false, isComplextBindingSupported, false);
        }
        /// <summary>
        /// State is restored only when a DataControl exists, RestoreStateOnSourceChange is set and
        /// the new DataSource is non-null. RequiresReset is set to the opposite of that decision.
        /// The snapshot is taken before the base change, and saving is locked while the base
        /// rebuilds the nodes. The unlock and restore sit in finally, so they run even if the base
        /// change throws.
        /// </summary>
        protected override void OnDataSourceChanged() {
            DataControlBase dataControl = DataProvider?.View?.DataControl;
            var restoreState = dataControl != null && (dataControl.RestoreStateOnSourceChange && DataSource != null);
            if (dataControl != null) {
                dataControl.RequiresReset = !restoreState;
            }
            try {
                if (restoreState)
                    SaveNodesState();
                NodesState.LockSaveNodesState();
                base.OnDataSourceChanged();
            } finally {
                NodesState.UnlockSaveNodesState();
                if (restoreState)
                    RestoreNodesState();
            }
        }
        protected override TreeListNodesInfo CreateNodesInfo() {
            return new TreeListScrollNodesInfo(this);
        }
        /// <summary>
        /// Both public save/restore overrides delegate to the Core methods with the locker not
        /// suppressed; state always covers StatesToStore.All plus focus.
        /// </summary>
        public override void SaveNodesState() {
            SaveNodesStateCore();
        }
        public override void RestoreNodesState() {
            RestoreNodesStateCore();
        }
        public override void SaveFocusState() {
            NodesState.SaveCurrentFocus();
        }
        public override void RestoreFocusState() {
            NodesState.RestoreCurrentFocus();
        }
        /// <summary>
        /// supressLocker is passed to both the node-state save and the focus save.
        /// </summary>
        protected internal virtual void SaveNodesStateCore(bool supressLocker = false) {
            NodesState.SaveNodesState(supressLocker, TreeListNodesState.StatesToStore.All);
            NodesState.SaveCurrentFocus(supressLocker);
        }
        /// <summary>
        /// supressLocker reaches only the node-state restore; RestoreCurrentFocus is called without
        /// it.
        /// </summary>
        protected internal virtual void RestoreNodesStateCore(bool supressLocker = false) {
            NodesState.RestoreNodesState(supressLocker, TreeListNodesState.StatesToStore.All);
            NodesState.RestoreCurrentFocus();
        }
        /// <summary>
        /// Returns null for a row handle with no node instead of asking the helper.
        /// </summary>
        public object GetValue(int rowHandle, DataColumnInfo column) {
            TreeListNodeBase nodeBase = GetNodeByRowHandle(rowHandle);
            if(nodeBase == null)
                return null;
            return DataHelper.GetValue(nodeBase, column);
        }
        /// <summary>
        /// Returns early when there is no provider or view, when either focus locker is held, or
        /// while an update is in progress. The base reset runs only when there is no DataControl or
        /// the DataControl allows an initially focused row.
        /// </summary>
        public override void ResetCurrentPosition() {
            if(DataProvider == null || DataProvider.View == null || DataProvider.View.FocusedRowHandleChangedLocker.IsLocked || DataProvider.View.DataControl != null && DataProvider.View.DataControl.CurrentItemChangedLocker.IsLocked || IsUpdateLocked)
                return;
            if(DataProvider.View.DataControl == null || DataProvider.View.DataControl.GetAllowInitiallyFocusedRow())
                base.ResetCurrentPosition();
            // In multi-row selection with an empty selection and a valid current row, the current
            // row is selected in its own batch. If it did not end up selected, the batch is
            // cancelled so no selection change is reported.
            if(DataProvider.View.IsMultiSelection && DataProvider.View.IsMultiRowSelection && CurrentControllerRow != DataControlBase.InvalidRowHandle && DataControlSelectionHelper.AllowUpdateSelectedItems(DataProvider.View.DataControl) && Selection.Count == 0) {
                if(DataProvider.View.DataControl.IsSelectionInitialized || DataProvider.View.DataControl.SelectedItems == null) {
                    Selection.BeginSelection();
                    try {
                        Selection.SetSelected(CurrentControllerRow, true);
                    } finally {
                        if(Selection.GetSelected(CurrentControllerRow))
                            Selection.EndSelection();
                        else
                            Selection.CancelSelection();
                    }
                }
            }
        }
        /// <summary>
        /// Without a data source the unbound helper is used. ChildNodesSelector and
        /// HierarchicalDataTemplate get hierarchical helpers, and any other TreeDerivationMode
        /// value falls through to the self-reference helper.
        /// </summary>
        protected override TreeListDataHelperBase CreateDataHelper() {
            if(DataSource == null)
                return new TreeListUnboundDataHelper(this);
            switch(DataProvider.View.TreeDerivationMode) {
                case TreeDerivationMode.ChildNodesSelector:
                    return new TreeListHierarchicalDataHelper(this, DataSource);
                case TreeDerivationMode.HierarchicalDataTemplate:
                    return new TreeListHierarchicalDataTemplateHelper(this, DataSource);
                default:
                    return new TreeListSelfReferenceDataHelper(this, DataSource);
            }
        }
        /// <summary>
        /// The ErrorsChanged handler moves from the old adapter to the new one; lists that are not
        /// BindingListAdapter get no subscription. The DataControl is then told about the new
        /// adapter, which is null when the new list is not an adapter.
        /// </summary>
        protected override void ResubscribeToBindingList(IBindingList oldValue, IBindingList newValue) {
            var oldBindingList = oldValue as BindingListAdapter;
            if (oldBindingList != null) {
                oldBindingList.ErrorsChanged -= OnErrorsChanged;
            }
            var newBindingList = newValue as BindingListAdapter;
            if (newBindingList != null) {
                newBindingList.ErrorsChanged += OnErrorsChanged;
            }
            if (DataProvider.View != null && DataProvider.View.DataControl != null)
                DataProvider.View.DataControl.OnDataSourceExtracted(newBindingList);
        }
        /// <summary>
        /// Forwards the source row index of the error change to the view, if the view exists.
        /// </summary>
        void OnErrorsChanged(object sender, ErrorsChangedEventArgs e) {
            TreeListView view = DataProvider.View;
            if(view != null) {
                view.OnRecivedErrorNotificationFromSource(e.Index);
            }
        }
        protected internal void SetValueCore(TreeListNode node, string fieldName, bool value) {
            DataHelper.SetValue(node, fieldName, value);
        }
        /// <summary>
        /// The filter is assigned first and any exception it throws is swallowed, so the sort info
        /// is still replaced. The sort list is copied to an array before replacement. The closing
        /// call is EndSortUpdate when sortUpdate is true and EndUpdateCore otherwise, and it runs
        /// in finally so the update opened by BeginUpdateCore is always closed.
        /// </summary>
        protected internal virtual void Synchronize(CriteriaOperator filterCriteria, List<TreeListDataColumnSortInfo> infoList, bool sortUpdate) {
            BeginUpdateCore();
            try {
                try {
                    FilterCriteria = filterCriteria;
                } catch {
                }
                SortInfo.ClearAndAddRange(infoList.ToArray());
            } finally {
                if(sortUpdate)
                    EndSortUpdate();
                else
                    EndUpdateCore();
            }
        }
        /// <summary>
        /// Ignores null nodes and nodes owned by another controller; the helper reloads children
        /// with a null second argument.
        /// </summary>
        public void ReloadChildNodes(TreeListNode node) {
            if(node == null || node.Controller != this)
                return;
            DataHelper.ReloadChildNodes(node, null);
        }
        /// <summary>
        /// Returns null until the controller is ready, instead of querying NodesInfo.
        /// </summary>
        public TreeListNode FindVisibleNode(int rowHandle) {
            if(!IsReady)
                return null;
            return (TreeListNode)NodesInfo.FindVisibleNode(rowHandle);
        }
        /// <summary>
        /// Walks every node, collapsed ones included, and compares Content with object.Equals, so a
        /// null value matches nodes with null content. All matches are returned in enumeration
        /// order; the list is empty when not ready.
        /// </summary>
        public virtual IList<TreeListNode> FindNodesByValue(object value) {
            List<TreeListNode> nodes = new List<TreeListNode>();
            if(IsReady) {
                foreach(TreeListNode node in GetNodeEnumerator(Nodes)) {
                    if(object.Equals(value, node.Content))
                        nodes.Add(node);
                }
            }
            return nodes;
        }
        public virtual object GetRowByListIndex(int listIndex) {
            return DataHelper.GetDataRowByListIndex(listIndex);
        }
        public virtual int GetListIndexByDataRow(object row) {
            return DataHelper.GetListIndexByDataRow(row);
        }
        public virtual object GetCellValueByListIndex(int listSourceRowIndex, string fieldName) {
            return DataHelper.GetCellValueByListIndex(listSourceRowIndex, fieldName);
        }
        public virtual void SetCellValueByListIndex(int listSourceRowIndex, string fieldName, object value) {
            DataHelper.SetCellValueByListIndex(listSourceRowIndex, fieldName, value);
        }
        /// <summary>
        /// Both node enumerators wrap TreeListNodeIterator and cast their argument, so passing a
        /// node or collection of another type throws InvalidCastException.
        /// </summary>
        protected override IEnumerable<TreeListNodeBase> GetNodeEnumerator(TreeListNodeBase node, bool onlyExpanded = false) {
            return new TreeListNodeIterator((TreeListNode)node, onlyExpanded);
        }
        /// <summary>
        /// Ignores the node argument and returns the whole current selection.
        /// </summary>
        protected override IEnumerable<TreeListNodeBase> GetSelectedNodeEnumerator(TreeListNodeBase node) {
            return Selection.GetSelectedNodes();
        }
        protected override IEnumerable<TreeListNodeBase> GetNodeEnumerator(ITreeListNodeCollection nodes, bool onlyExpanded = false) {
            return new TreeListNodeIterator((TreeListNodeCollection)nodes, onlyExpanded);
        }
        protected internal void RePopulateColumns() {
            DataHelper.PopulateColumns();
        }
        /// <summary>
        /// The helper may already be null; NodesInfo is marked dirty in either case.
        /// </summary>
        protected internal void ClearData() {
            if(DataHelper != null)
                DataHelper.Dispose();
            NodesInfo.SetDirty();
        }
        /// <summary>
        /// The view event is chosen by the current state: an expanded node raises the collapsing
        /// event, a collapsed one the expanding event. A false result vetoes the toggle, and the
        /// helper is told only when the toggle is allowed.
        /// </summary>
        protected override bool OnNodeExpandingOrCollapsing(TreeListNodeBase node) {
            var expand = true;
            var treeListNode = (TreeListNode)node;
            if (treeListNode.IsExpanded) {
                expand = DataProvider.View.RaiseNodeCollapsing(treeListNode);
            } else {
                expand = DataProvider.View.RaiseNodeExpanding(treeListNode);
            }
            if (expand) {
                DataHelper.NodeExpandingCollapsing(treeListNode);
            }
            return expand;
        }
        /// <summary>
        /// Runs after the toggle, so IsExpanded already holds the new state. Focus is checked
        /// before the expanded or collapsed event is raised, so handlers see the corrected focus.
        /// </summary>
        protected override void OnNodeExpandedOrCollapsed(TreeListNodeBase node) {
            var treeListNode = (TreeListNode)node;
            if (treeListNode.IsExpanded) {
                DataProvider.View.CheckFocusedNodeOnExpand(treeListNode);
                DataProvider.View.RaiseNodeExpanded(treeListNode);
            } else {
                DataProvider.View.CheckFocusedNodeOnCollapse(treeListNode);
                DataProvider.View.RaiseNodeCollapsed(treeListNode);
            }
        }
        /// <summary>
        /// After the base filter pass, selected nodes that became invisible are deselected. The
        /// batch is ended only if something changed and cancelled otherwise. For example, with
        /// three nodes selected and one hidden, one change is reported.
        /// </summary>
        public override void DoFilterNodes(TreeListNodeBase parentNode) {
            base.DoFilterNodes(parentNode);
            bool somethingChanged = false;
            Selection.BeginSelection();
            try {
                foreach(TreeListNode node in Selection.GetSelectedNodesCore())
                    if(!node.IsVisible) {
                        Selection.SetSelected(node, false);
                        somethingChanged = true;
                    }
            } finally {
                if(somethingChanged)
                    Selection.EndSelection();
                else
                    Selection.CancelSelection();
            }
        }
        /// <summary>
        /// Focus is saved only before expanding all; collapsing all does not save it.
        /// </summary>
        protected override void OnBeforeToggleExpandAllNodes(TreeListNodeBase parent, bool expand) {
            if(expand)
                SaveFocusState();
        }
        /// <summary>
        /// The focus saved before an expand-all is restored first. Outside an update, an expand-all
        /// also re-sorts, refilters and recomputes the total summary for the subtree under parent.
        /// The focused node and scrollbar annotations are refreshed after both expanding and
        /// collapsing.
        /// </summary>
        protected override void OnAfterToggleExpandAllNodes(TreeListNodeBase parent, bool expand) {
            if(expand) {
                RestoreFocusState();
            }
            if(!IsUpdateLocked) {
                if(expand) {
                    DoSortNodes(parent);
                    DoFilterNodes(parent);
                    UpdateTotalSummary();
                }
                DataProvider.View.UpdateFocusedNode();
                DataProvider.View.UpdateScrollBarAnnotations();
            }
        }
        /// <summary>
        /// Set by OnNodeCollectionChanging when an Add arrives while the root collection is still
        /// empty; OnNodeAdded reads it to reset the current position. Every changing call clears it
        /// first.
        /// </summary>
        bool addingFirstNode;
        /// <summary>
        /// For a Remove, when the view watches row changes, CurrentRowRemoving is reported with the
        /// node's handle while the node is still in place. The node and its subtree are then
        /// unselected.
        /// </summary>
        public override void OnNodeCollectionChanging(TreeListNodeBase node, NodeChangeType changeType) {
            addingFirstNode = false;
            if(changeType == NodeChangeType.Remove && DataProvider != null && DataProvider.View != null) {
                var needWatchRowChanged = DataProvider.View.NeedWatchRowChanged();
                if(needWatchRowChanged) {
                    var rowHandle = node.RowHandle;
                    if(rowHandle != DataControlBase.InvalidRowHandle) {
                        DataProvider.View.CurrentRowRemoving(rowHandle);
                    }
                }
                UnselectRemovedNode((TreeListNode)node);
            }
            if(changeType == NodeChangeType.Add && Nodes.Count == 0) {
                addingFirstNode = true;
            }
        }
        /// <summary>
        /// Does nothing unless the view is in multi-selection and selection updates are allowed;
        /// the batch is always ended, never cancelled.
        /// </summary>
        void UnselectRemovedNode(TreeListNode node) {
            if(!DataProvider.View.IsMultiSelection || !AllowUpdateSelection) return;
            Selection.BeginSelection();
            SelectNodesRecursive(node, false);
            Selection.EndSelection();
        }
        /// <summary>
        /// False when the view has no DataControl.
        /// </summary>
        bool AllowUpdateSelection { get { return DataProvider.View.DataControl != null && DataControlSelectionHelper.AllowUpdateSelectedItems(DataProvider.View.DataControl); } }
        /// <summary>
        /// Depth-first and parent before children; a null node ends the recursion.
        /// </summary>
        protected void SelectNodesRecursive(TreeListNode node, bool selected) {
            if(node == null) return;
            Selection.SetSelected(node, selected);
            foreach(TreeListNode child in node.Nodes) {
                SelectNodesRecursive(child, selected);
            }
        }
        /// <summary>
        /// Outside an update, BeginRestoreOffset receives a lazy lookup of the changed item's
        /// visible index. AfterListChanged calls EndRestoreOffset under the same IsUpdateLocked
        /// test, so the pair matches only if the lock state is the same in both calls. The method
        /// always returns true.
        /// </summary>
        public override bool BeforeListChanged(object sender, ListChangedEventArgs e) {
            if(!IsUpdateLocked) {
                DataProvider.View.DataControl.BeginRestoreOffset(() => {
                    return FindVisibleIndex(sender, e);
                });
            }
            // Pending row-button changes are cancelled unless an item is being added while the new
            // item row is focused.
            if(DataProvider.View != null && DataProvider.View.UpdateRowButtonsWaitAction) {
                if(e.ListChangedType != ListChangedType.ItemAdded || !DataProvider.View.IsNewItemRowFocused) {
                    DataProvider.View.CancelRowChangesCore(false);
                }
            }
            return true;
        }
        /// <summary>
        /// Returns -1 for change types other than ItemChanged/ItemDeleted, or when the helper finds
        /// no node for that sender and index.
        /// </summary>
        int FindVisibleIndex(object sender, ListChangedEventArgs e) {
            int res = -1;
            if(e.ListChangedType == ListChangedType.ItemChanged || e.ListChangedType == ListChangedType.ItemDeleted) {
                TreeListNodeBase node = DataHelper.FindNode(sender, e.NewIndex);
                if(node != null) {
                    res = node.VisibleIndex;
                }
            }
            return res;
        }
        /// <summary>
        /// The filtering context is notified on every list change, even during an update; only the
        /// offset restore depends on the lock.
        /// </summary>
        public override void AfterListChanged(object sender, ListChangedEventArgs e) {
            DataProvider.View.DataControl.NotifyFilteringContext(e);
            if(!IsUpdateLocked) {
                DataProvider.View.DataControl.EndRestoreOffset();
            }
        }
        /// <summary>
        /// Returns at once when collection notifications are locked or the controller is disposed.
        /// The node-changed event is raised on request, and the rest dispatches on changeType.
        /// </summary>
        public override void OnNodeCollectionChanged(TreeListNodeBase nodeBase, NodeChangeType changeType, string changedPropertyName = null, bool raiseNodeChangedEvent = true, bool sourceIsUpdated = false) {
            if(IsNodeCollectionChangedLocked || IsDisposed) return;
            var node = (TreeListNode)nodeBase;
            if (raiseNodeChangedEvent) {
                DataProvider.OnNodeChanged(node, changeType);
            }
            // A node added outside loading gets its states reapplied immediately.
            if(changeType == NodeChangeType.Add && !IsLoading) {
                node.ForceUpdateNodeStates();
            }
            // Property, check-state and expand-state reloads only repaint this node's row and stop
            // here.
            if(changeType == NodeChangeType.PropertyChanged || changeType == NodeChangeType.ReloadCheckState || changeType == NodeChangeType.ReloadExpandState) {
                DataProvider.UpdateRow(node);
                return;
            }
            // When recursive checking is allowed, all rows are refreshed under the node's checkbox
            // locker. If the locker is already held, nothing is refreshed, and the method returns
            // without marking the check state initialized. Otherwise only this row is refreshed if
            // the locker is free, and isCheckStateInitialized is set.
            if(changeType == NodeChangeType.ReloadChildNodes) {
                if(DataProvider.IsRecursiveCheckingAllowed(node)) {
                     node.CheckBoxUpdateLocker.DoLockedActionIfNotLocked(() => {
                        DataProvider.UpdateRows();
                    });
                     return;
                } else {
                     node.CheckBoxUpdateLocker.DoIfNotLocked(() => {
                        DataProvider.UpdateRow(node);
                    });
                }
                node.isCheckStateInitialized = true;
                return;
            }
            // The handle is captured before the add or content handling so CurrentRowChanged can
            // report the new and old handles. rowHandle.Value is read only when
            // needWatchRowChanged is true, which is when it was set.
            var needWatchRowChanged = DataProvider.View.NeedWatchRowChanged();
            int? rowHandle = null;
            if(needWatchRowChanged) {
                rowHandle = node.RowHandle;
            }
            // Structural changes clear the cached row states and mark NodesInfo dirty before any
            // add or remove handling.
            if(changeType == NodeChangeType.Add || changeType == NodeChangeType.Remove) {
                DataProvider.rowStates.Clear();
                NodesInfo.SetDirty();
            }
            if(changeType == NodeChangeType.Add) {
                OnNodeAdded(node);
                if(needWatchRowChanged) {
                    DataProvider.View.CurrentRowChanged(System.ComponentModel.ListChangedType.ItemAdded, node.RowHandle, rowHandle.Value);
                }
            }
            // ItemDeleted passes the same handle as new and old. Removal handling is skipped while
            // the helper is deleting children.
            if(changeType == NodeChangeType.Remove) {
                if(needWatchRowChanged) {
                    var rh = node.RowHandle;
                    if(rh != DataControlBase.InvalidRowHandle) {
                        DataProvider.View.CurrentRowChanged(System.ComponentModel.ListChangedType.ItemDeleted, rh, rh);
                    }
                }
                if (!DataHelper.IsDeletingChildrenInProgress) {
                    OnNodeRemoved(node);
                }
            }
            // In self-reference mode with an updated source, node states are reapplied outside
            // loading. IsChecked is re-read from the data object, except for the node currently
            // being checked.
            if(changeType == NodeChangeType.PropertyModelChanged) {
                if(IsSelfReferenceMode && sourceIsUpdated) {
                    if(!IsLoading)
                        node.ForceUpdateNodeStates();
                    if(node != DataProvider.CurrentlyCheckingNode)
                        node.IsChecked = DataProvider.GetObjectIsChecked(node);
                }
                OnNodeContentChanged(node, changedPropertyName);
                if(needWatchRowChanged) {
                    DataProvider.View.CurrentRowChanged(System.ComponentModel.ListChangedType.ItemChanged, node.RowHandle, rowHandle.Value);
                }
            }
            // Child updates mark NodesInfo dirty with true and refresh all rows; scrollbar
            // annotations refresh only when row changes are watched.
            if(changeType == NodeChangeType.ChildNodesUpdated) {
                NodesInfo.SetDirty(true);
                DataProvider.UpdateRows();
                if(needWatchRowChanged) {
                    DataProvider.View.UpdateScrollBarAnnotations();
                }
            }
        }
        /// <summary>
        /// Skipped during an update. Otherwise the node is filtered with its children and sorted,
        /// with an empty property name. Focus is recomputed only when no saved focused row exists
        /// and the current row is not the new item row. Column types, node ids and rows are updated
        /// next, and the current position is reset when this was the first node.
        /// </summary>
        void OnNodeAdded(TreeListNode node) {
            if (IsUpdateLocked)
                return;
            UpdateNodeInternal(node, NodeChangeType.Add, true, true, true, string.Empty);
            node.InitIsChecked();
            if(NodesState.FocusedRow == null && CurrentControllerRow != DataControlBase.NewItemRowHandle)
                DataProvider.View.UpdateFocusedNode();
            DataProvider.UpdateColumnsUnboundTypeIfNeeded();
            DataHelper.RecalcNodeIdsIfNeeded();
            DataProvider.UpdateRows();
            if(addingFirstNode)
                ResetCurrentPosition();
        }
        /// <summary>
        /// Skipped during an update; the base handles the removal without raising the node-changed
        /// event again.
        /// </summary>
        void OnNodeRemoved(TreeListNode node) {
            if (IsUpdateLocked)
                return;
            base.OnNodeCollectionChanged(node, NodeChangeType.Remove, null, false);
            var shouldResetCurrentPosition = DataProvider.View.FocusedNode != null;
            // When the focused node belongs to another controller and no focus is saved, focus
            // moves to the visible node at the focused handle. When the new item row is focused,
            // it moves to the row before the removed node instead, clamped at 0. For example,
            // RowHandleCore 5 gives 4, and RowHandleCore -1 gives Max(0, 0 - 1) = 0.
            if(shouldResetCurrentPosition && DataProvider.View.FocusedNode.Controller != this && NodesState.FocusedRow == null)
                DataProvider.View.FocusedNode = FindVisibleNode(DataProvider.View.FocusedRowHandle == DataControlBase.NewItemRowHandle ? Math.Max(0, Math.Max(0, node.RowHandleCore) - 1) : DataProvider.View.FocusedRowHandle);
            DataProvider.UpdateRows();
            if(shouldResetCurrentPosition)
                ResetCurrentPosition();
        }
        /// <summary>
        /// While the node's checkbox locker is held, the whole call is queued with delayed set to
        /// true and returns. Filtering applies only when the view is filtered and the property
        /// affects it, with children included in Recursive mode. Sorting follows the sort
        /// dependency of the property.
        /// </summary>
        void OnNodeContentChanged(TreeListNode node, string propertyName, bool delayed = false) {
            if(node.CheckBoxUpdateLocker.IsLocked) {
                DataProvider.View.EnqueueImmediateAction(() =>
                    OnNodeContentChanged(node, propertyName, true));
                return;
            }
            var shouldResort = ShouldResortNodesOnContentChanged(propertyName);
            var shouldUpdateFilter = IsFiltered && ShouldUpdateFilterOnNodeContentChanged(propertyName);
            UpdateNodeInternal(node, NodeChangeType.PropertyModelChanged, shouldUpdateFilter, DataProvider.View.FilteringMode == TreeListFilteringMode.Recursive, shouldResort, propertyName);
            if(DataProvider.VisibleItems != null) {
                DataProvider.UpdateVisibleItemsItem(node.RowHandle);
            }
            // A non-delayed change to the checkbox field stops here, before the row refresh and
            // the current cell update.
            if(!string.IsNullOrEmpty(DataProvider.View.ActualCheckBoxFieldName) && propertyName == DataProvider.View.ActualCheckBoxFieldName && !delayed)
                return;
            DoRefreshRow(node, shouldResort && IsSorted, shouldUpdateFilter);
#pragma warning disable
            // The current cell value is refreshed only for the current node, outside an update,
            // when a DataControl exists.
            if(!IsUpdateLocked && node == CurrentNode && DataProvider.View.DataControl != null) {
#pragma warning restore
                DataProvider.View.DataControl.UpdateCurrentCellValue();
            }
        }
        /// <summary>
        /// False unless the view updates row positions immediately. Then true when there is no
        /// DataControl, when the property name is empty, when a custom node filter is set, or when
        /// the column for the property has filter criteria.
        /// </summary>
        protected virtual bool ShouldUpdateFilterOnNodeContentChanged(string propertyName) {
            if(!DataProvider.View.ImmediateUpdateRowPosition) return false;
            return DataProvider.View.DataControl == null || 
                string.IsNullOrEmpty(propertyName) || 
                DataProvider.View.IsCustomNodeFilterAssigned || 
                DataProvider.View.DataControl.GetColumnFilterCriteria(propertyName) != null;
        }
        /// <summary>
        /// Needs immediate row positioning, a DataControl and a sorting dependency on the property;
        /// otherwise no resort.
        /// </summary>
        protected virtual bool ShouldResortNodesOnContentChanged(string propertyName) {
            if(!DataProvider.View.ImmediateUpdateRowPosition) return false;
            DataControlBase dataControl = DataProvider.View.DataControl;
            return dataControl != null && dataControl.GetPropertyChangeDependency(propertyName).HasSorting;
        }
        /// <summary>
        /// All rows are refreshed when sorting or filtering ran or any service summary needs row
        /// updates; otherwise only this node's row is repainted.
        /// </summary>
        void DoRefreshRow(TreeListNode node, bool shouldSortNodes, bool shouldFilterNodes) {
            if(shouldSortNodes || shouldFilterNodes || DataProvider.View.ViewBehavior.GetServiceSummaries().Any(x => x.Value.ShouldUpdateRows))
                DataProvider.UpdateRows();
            else
                DataProvider.UpdateRow(node);
        }
        /// <summary>
        /// A no-op during an update or while the current row is being edited. Filtering runs before
        /// sorting, then the base notification, then the column total summaries.
        /// </summary>
        protected internal virtual void UpdateNodeInternal(TreeListNode node, NodeChangeType type, bool filterNodes, bool filterChildren, bool sortNodes, string changedPropertyName) {
            if(IsUpdateLocked || IsCurrentRowEditing)
                return;
            if(filterNodes) {
                UpdateNodeVisiblility(node, filterChildren);
            }
            if(sortNodes) {
                DoSortInternal(node);
            } 
            base.OnNodeCollectionChanged(node, type, changedPropertyName);
            DataProvider.View.UpdateColumnsTotalSummary();
        }
        /// <summary>
        /// Sorting under the node's parent re-sorts the node among its siblings; skipped while the
        /// current row is being edited.
        /// </summary>
        void DoSortInternal(TreeListNode node) {
            if(IsCurrentRowEditing)
                return;
            DoSortNodes(node.GetParentNodeInternal());
        }
        /// <summary>
        /// During a sort the current row is not moved while a focused node is saved or the
        /// focused-row-handle locker is held, so the saved focus can be restored afterwards.
        /// </summary>
        protected override void UpdateCurrentControllerRow(TreeListNodeBase node) {
            if(DataProvider.IsSorting) {
                if(NodesState.FocusedNode != null || DataProvider.View.FocusedRowHandleChangedLocker.IsLocked) return;
            }
            base.UpdateCurrentControllerRow(node);
        }
        /// <summary>
        /// ParentBranch and EntireBranch evaluate the root of the node's branch. ParentBranch
        /// always refilters the whole branch, while EntireBranch refilters it only when the root
        /// passes. Recursive refilters children only when the node fails and filterChildren is set.
        /// Other modes filter the node and, on request, its children.
        /// </summary>
        void UpdateNodeVisiblility(TreeListNode node, bool filterChildren) {
            if(DataProvider.View.FilteringMode == TreeListFilteringMode.ParentBranch || DataProvider.View.FilteringMode == TreeListFilteringMode.EntireBranch) {
                var rootNode = node.RootNode;
                bool result = DoFilterNode(rootNode);
                if(DataProvider.View.FilteringMode == TreeListFilteringMode.ParentBranch || (result && DataProvider.View.FilteringMode == TreeListFilteringMode.EntireBranch))
                    DoFilterNodes(rootNode);
            } else if(DataProvider.View.FilteringMode == TreeListFilteringMode.Recursive) {
                var recursive = DoFilterNode(node);
                if(!recursive && filterChildren)
                    DoFilterNodes(node);
            } else
                {
                DoFilterNode(node);
                if(filterChildren)
                    DoFilterNodes(node);
            }
            // NodesInfo is marked dirty with true only when a filter exists.
            if(HasFilter)
                NodesInfo.SetDirty(true);
        }
        /// <summary>
        /// After the base replaces the helper, unbound column types are flagged for an update.
        /// </summary>
        public override void UpdateDataHelper() {
            base.UpdateDataHelper();
            DataProvider.shouldUpdateColumnsUnboundType = true;
        }
        /// <summary>
        /// Selection is cleared while the helper is disposed only if selection updates are allowed;
        /// Selection can be null during base construction.
        /// </summary>
        protected override void OnDataHelperDisposing() {
            if (Selection != null && AllowUpdateSelection)
                Selection.Clear();
        }
        protected override void UpdateUnboundColumns() {
            DataProvider.UpdateColumnsUnboundTypeIfNeeded();
        }
        protected override void UpdateFocusedNode() {
            DataProvider.View.UpdateFocusedNode();
        }
        /// <summary>
        /// Returns null when the summary data holds no entry for RootNode.
        /// </summary>
        internal SummaryDataItem GetRootSummaryItem() {
            SummaryDataItem rootItem = null;
            SummaryData.TryGetValue(RootNode, out rootItem);
            return rootItem;
        }
        /// <summary>
        /// Maps a grid summary item to its tree summary through the tag lookup; returns null when
        /// none is registered.
        /// </summary>
        internal object GetPringSummaryValue(TreeListNode rootNode, SummaryItemBase summaryItem, Dictionary<TreeListNodeBase, SummaryDataItem> summaryData) {
            TreeListSummaryItem item = TotalSummary.GetSummaryItemByTag(summaryItem);
            if (item == null)
                return null;
            return GetSummaryValueCore(rootNode, item, summaryData);
        }
        /// <summary>
        /// Uses every node under RootNode or only the selected nodes, and fills summaryData through
        /// CalcSummary with a null last argument.
        /// </summary>
        internal void CalcPrintSummary(Dictionary<TreeListNodeBase, SummaryDataItem> summaryData, bool printSelectedRowsOnly) {
            IEnumerable<TreeListNode> nodes;
            if(!printSelectedRowsOnly) {
                IEnumerable<TreeListNode> enumerator = new TreeListNodeIterator(RootNode);
                nodes = enumerator;
            } else {
                nodes = Selection.GetSelectedNodes().AsEnumerable();
            }
            CalcSummary(TotalSummary, summaryData, nodes, null);
        }
        /// <summary>
        /// An explicit per-item recursion setting wins. Otherwise items outside NodeSummary are
        /// recursive, and node summaries are recursive only when the view allows it. For example, a
        /// node summary item with no setting and AllowRecursiveNodeSummaryCalculation false gets
        /// IsRecursive false.
        /// </summary>
        protected override void UpdateSummaryProperties(IEnumerable<TreeListSummaryItem> changedItems) {
            foreach (TreeListSummaryItem summaryItem in changedItems) {
                SummaryItemBase gridSummaryItem = summaryItem.Tag as SummaryItemBase;
                if (gridSummaryItem != null) {
                    var isRecursive = TreeListSummarySettings.GetIsRecursive(gridSummaryItem);
                    summaryItem.IsRecursive = isRecursive == null ? !NodeSummary.Contains(summaryItem) || DataProvider.View.AllowRecursiveNodeSummaryCalculation : isRecursive.Value;
                    summaryItem.AllowIgnoreNullValues = gridSummaryItem.IgnoreNullValues;
                }
            }
        }
        /// <summary>
        /// Returns null for an invalid visible index instead of querying NodesInfo.
        /// </summary>
        protected internal TreeListNode GetNodeByVisibleIndex(int visibleIndex) {
            if(!IsValidVisibleIndex(visibleIndex))
                return null;
            return (TreeListNode)NodesInfo.GetNodeByVisibleIndex(visibleIndex);
        }
        protected override void RePopulateColumnsIfNeeded() {
            DataProvider.TryRepopulateColumns();
        }
        protected override void OnVisibleRowCountChanged() {
            if(DataProvider.View.DataControl != null)
                DataProvider.View.DataControl.RaiseVisibleRowCountChanged();
        }
        /// <summary>
        /// A service item with a custom type gets the matching summary value class, and an
        /// unhandled enum value throws InvalidOperationException. Items without a custom type use
        /// the base value.
        /// </summary>
        protected override TreeListSummaryValue CreateSummaryValue(TreeListSummaryItem item) {
            ServiceSummaryItem serviceSummaryItem = item.Tag as ServiceSummaryItem;
            if(serviceSummaryItem != null && serviceSummaryItem.CustomServiceSummaryItemType != null) {
                switch(serviceSummaryItem.CustomServiceSummaryItemType.Value) {
                    case CustomServiceSummaryItemType.SortedList:
                        return new TreeListSummarySortedList(item);
                    case CustomServiceSummaryItemType.UniqueCount:
                        return new TreeListSummaryUniqueDuplicate(item, UniqueDuplicateRule.Unique);
                    case CustomServiceSummaryItemType.DuplicateCount:
                        return new TreeListSummaryUniqueDuplicate(item, UniqueDuplicateRule.Duplicate);
                    case CustomServiceSummaryItemType.DateTimeAvarage:
                        return new TreeListSummaryDateTimeAvarage(item);
                    case CustomServiceSummaryItemType.DateTimeMax:
                        return new TreeListSummaryDateTimeMax(item);
                    case CustomServiceSummaryItemType.DateTimeMin:
                        return new TreeListSummaryDateTimeMin(item);
                    default:
                        throw new InvalidOperationException();
                }
            }
            return base.CreateSummaryValue(item);
        }
        /// <summary>
        /// A SortedList service summary needs an existing column whose type is IComparable or which
        /// is unbound with an expression.
        /// </summary>
        protected override bool CanCalculateSummaryForItem(TreeListSummaryItem item) {
            ServiceSummaryItem serviceSummaryItem = item.Tag as ServiceSummaryItem;
            if(serviceSummaryItem != null && serviceSummaryItem.CustomServiceSummaryItemType == CustomServiceSummaryItemType.SortedList) {
                var columnInfo = Columns[serviceSummaryItem.FieldName];
                return columnInfo != null && (typeof(IComparable).IsAssignableFrom(columnInfo.GetDataType()) || IsUnboundWithExpression(columnInfo));
            }
            return base.CanCalculateSummaryForItem(item);
        }
        protected override object RaiseAddingNew(TreeListNodeBase parentNode) {
            return DataProvider.View.RaiseAddingNewNode((TreeListNode)parentNode);
        }
        protected override bool CanRaiseAddingNew {
            get { return DataProvider.View.CanRaiseAddingNewNode; }
        }
        protected override void RaiseInitNewNode(TreeListNodeBase node) {
            DataProvider.View.RaiseInitNewNode((TreeListNode)node);
            DataProvider.View.OnBeginNewNodeEdit();
        }
        protected override void OnEndNewNodeEdit(NodeChangeType changeType) {
            base.OnEndNewNodeEdit(changeType);
            DataProvider.View.OnEndNewNodeEdit();
        }
        /// <summary>
        /// When a new item row is shown, the base update of the current row on end of edit is
        /// skipped.
        /// </summary>
        protected override void UpdateCurrentControllerRowOnEndCurrentEdit(TreeListNodeBase currentNode) {
            if(DataProvider.View.NewItemRowPosition != NewItemRowPosition.None) return;
            base.UpdateCurrentControllerRowOnEndCurrentEdit(currentNode);
        }
        public new DXTreeListFilterHelper FilterHelper {
            get {
                return (DXTreeListFilterHelper)base.FilterHelper;
            }
        }
        protected override TreeListFilterHelper CreateFilterHelper() {
            return new DXTreeListFilterHelper(this);
        }
        /// <summary>
        /// Falls back to the base when any context is missing, when the tag is not a grid summary
        /// item, or in AllRows mode. Otherwise a node counts only if it is selected. In multi-cell
        /// selection the cell in the item's column must also be selected, and the base decides when
        /// that column is missing.
        /// </summary>
        protected override bool CanCalculateSummary(TreeListSummaryItem item, TreeListNodeBase node) {
            var treeListNode = node as TreeListNode;
            if (item == null || node == null || DataProvider == null || DataProvider.View == null || DataProvider.View.DataControl == null || treeListNode == null)
                return base.CanCalculateSummary(item, node);
            var gridSummaryItem = item.Tag as SummaryItemBase;
            if (gridSummaryItem == null || DataProvider.View.GetActualCalculationMode(gridSummaryItem) == GridSummaryCalculationMode.AllRows) {
                return base.CanCalculateSummary(item, node);
            }
            if (Selection.GetSelected(treeListNode)) {
                if (DataProvider.View.IsMultiCellSelection) {
                    ColumnBase column = DataProvider.View.DataControl.ColumnsCore[item.FieldName];
                    if (column == null)
                        return base.CanCalculateSummary(item, node);
                    return DataProvider.View.IsCellSelected(treeListNode, column);
                }
                return true;
            }
            return false;
        }
        /// <summary>
        /// SelectedRows items are always included, and AllRows or untagged items never are. Other
        /// modes are included when at least two cells of the column are selected in multi-cell
        /// selection, or when more than one row is selected otherwise. The selected rows are
        /// fetched once, on first need, and an empty result is returned as null.
        /// </summary>
        protected override IEnumerable<TreeListSummaryItem> GetSummarySelectionSummary(IEnumerable<TreeListSummaryItem> summaryItems) {
            var result = new List<TreeListSummaryItem>();
            int[] selectedRows = null;
            foreach (var item in summaryItems) {
                var gridSummaryItem = item.Tag as SummaryItemBase;
                if (gridSummaryItem == null ||
                    DataProvider.View.GetActualCalculationMode(gridSummaryItem) == GridSummaryCalculationMode.AllRows)
                    continue;
                if (DataProvider.View.GetActualCalculationMode(gridSummaryItem) == GridSummaryCalculationMode.SelectedRows) {
                    result.Add(item);
                    continue;
                }
                if (DataProvider.View.IsMultiCellSelection) {
                    if (selectedRows == null)
                        selectedRows = DataProvider.View.DataProviderBase.Selection.GetSelectedRows();
                    var column = DataProvider.View.DataControl.ColumnsCore[item.FieldName];
                    if (column != null && CountSelectedCellsIsMoreTwo(column, selectedRows))
                        result.Add(item);
                } else {
                    if (DataProvider.View.GetSelectedRows().Count > 1)
                        result.Add(item);
                }
            }
            return result.Count > 0 ? result :  null;
        }
        /// <summary>
        /// Stops at the second selected cell. For example, with rows [3, 7, 9] and cells selected
        /// in 7 and 9 it returns true at 9; with only one selected cell it returns false.
        /// </summary>
        internal bool CountSelectedCellsIsMoreTwo(ColumnBase column, int[] selectedRows) {
            int result = 0;
            foreach (var rowHandle in selectedRows) {
                if (DataProvider.View.IsCellSelected(rowHandle, column))
                    result++;
                if (result == 2)
                    return true;
            }
            return false;
        }
        /// <summary>
        /// Both row-edit outcomes are forwarded to the view as node events; the node cast assumes a
        /// TreeListNode.
        /// </summary>
        protected override void OnCurrentRowUpdated(TreeListNodeBase node) {
            DataProvider.View.RaiseNodeUpdated((TreeListNode)node);
        }
        protected override void OnCurrentRowCancelled(TreeListNodeBase node) {
            DataProvider.View.RaiseNodeCanceled((TreeListNode)node);
        }
    }
}
