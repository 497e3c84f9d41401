/*
 * Hosts an editable filter tree built from a filtering context and writes the edited filter back
 * to that context on request. The root node model is rebuilt from the context each time the
 * context, its listener callbacks or the tree-shaping properties change. Edits in the tree set a
 * pending-change flag and raise change events. ApplyFilter commits any open cell editor and then
 * copies the tree's filter into the context. Keyboard and mouse input move a tree navigation
 * cursor, and some cursor moves are queued until the next layout pass. Companion types apply the
 * filter through a service or a command, open context menus from the keyboard, and customise the
 * property lookup editor.
 */
namespace DevExpress.Xpf.Core.FilteringUI {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using System.Windows;
    using System.Windows.Automation.Peers;
    using System.Windows.Controls;
    using System.Windows.Input;
    using DevExpress.Data.Filtering;
    using DevExpress.Data.Summary;
    using DevExpress.Mvvm;
    using DevExpress.Mvvm.Native;
    using DevExpress.Mvvm.UI;
    using DevExpress.Mvvm.UI.Native;
    using DevExpress.Xpf.Bars;
    using DevExpress.Xpf.Core.FilteringUI.Native;
    using DevExpress.Xpf.Editors;
    using DevExpress.Xpf.Editors.Helpers;

    /// <summary>
    /// The Query* events are raised while the tree is built, so handlers can narrow the fields,
    /// operands, operators and menus offered for each node.
    /// </summary>
    public class FilterEditorControl : Control, INotifyPropertyChanged {
        public static readonly DependencyProperty ContextProperty;
        public static readonly DependencyProperty RootNodeProperty;
        private static readonly DependencyPropertyKey RootNodePropertyKey;
        public static readonly DependencyProperty PropertyNameProperty;
        public static readonly DependencyProperty RespondToContextFiltersChangesProperty;
        public static readonly DependencyProperty ShowCountsProperty;
        public static readonly DependencyProperty PropertySelectorModeProperty;
        public static readonly DependencyProperty AllowFieldOperandProperty;
        public static readonly DependencyProperty AllowDateTimeFunctionOperandProperty;
        /// <summary>
        /// Owns the active in-place cell editor. Key presses and left clicks reach this control
        /// through the callbacks passed to its constructor.
        /// </summary>
        private readonly InplaceEditorOwner inplaceEditorOwner;
        /// <summary>
        /// Queues actions that must wait until layout has produced visuals for new nodes. The queue
        /// is run from LayoutUpdated.
        /// </summary>
        private readonly ImmediateActionsManager immediateActionsManager;
        /// <summary>
        /// Removes the listener registered on the current context. It is null when no context is
        /// attached.
        /// </summary>
        private UnsubscribeAction unsubscribeContext;
        /// <summary>
        /// True when the tree's filter may differ from the context's filter and has not been
        /// applied yet. ApplyFilter writes to the context only while this is set.
        /// </summary>
        private bool filterChanged;
        /// <summary>
        /// Backing delegate for the explicitly implemented INotifyPropertyChanged event. It is used
        /// only to report changes of Filter.
        /// </summary>
        private PropertyChangedEventHandler propertyChangedCore;
        static FilterEditorControl() {
            // Every option that shapes the tree except RespondToContextFiltersChanges rebuilds the
            // nodes when it changes. That one is read only when the context reports a filter
            // change. Context reuses FilterElement's attached property, so a change resubscribes
            // the listener.
            DependencyPropertyRegistrator<FilterEditorControl>.New()
                .AddOwner(d => d.Context, out ContextProperty, FilterElement.ContextProperty, null, (e, _) => e.OnContextChanged())
                .RegisterReadOnly(d => d.RootNode, out RootNodePropertyKey, out RootNodeProperty, null)
                .Register(d => d.PropertyName, out PropertyNameProperty, null, x => x.UpdateNodes())
                .Register(d => d.RespondToContextFiltersChanges, out RespondToContextFiltersChangesProperty, true)
                .Register(d => d.ShowCounts, out ShowCountsProperty, null, x => x.UpdateNodes())
                .Register(d => d.PropertySelectorMode, out PropertySelectorModeProperty, PropertySelectorMode.Flat, x => x.UpdateNodes())
                .Register(d => d.AllowFieldOperand, out AllowFieldOperandProperty, false, x => x.UpdateNodes())
                .Register(d => d.AllowDateTimeFunctionOperand, out AllowDateTimeFunctionOperandProperty, false, x => x.UpdateNodes())
                .OverrideDefaultStyleKey();
        }

        public FilterEditorControl() {
            Commands = new FilterEditorCommands(this);
            // RootNode is still null here, but this gives Navigation a value before any key or
            // focus handler reads it. UpdateNodes replaces it once a tree exists.
            UpdateNavigation();
            immediateActionsManager = new ImmediateActionsManager(this);
            // Actions queued during a tree change run only after the next layout pass, when the
            // new node visuals exist.
            LayoutUpdated += (_, __) => immediateActionsManager.ExecuteActions();
            inplaceEditorOwner = new InplaceEditorOwner(this, ProcessKeyDown, PerformNavigationOnLeftButtonDown, immediateActionsManager.EnqueueAction);
            FilterEditorHelper.SetInplaceEditorOwner(this, inplaceEditorOwner);
            Loaded += (o, e) => { };
        }

        public FilterEditorCommands Commands { get; private set; }

        public FilteringUIContext Context {
            get { return FilterElement.GetContext(this); }
            set { FilterElement.SetContext(this, value); }
        }

        public GroupNodeModel RootNode {
            get { return (GroupNodeModel)GetValue(RootNodeProperty); }
            private set { SetValue(RootNodePropertyKey, value); }
        }

        public string PropertyName {
            get { return (string)GetValue(PropertyNameProperty); }
            set { SetValue(PropertyNameProperty, value); }
        }

        public bool RespondToContextFiltersChanges {
            get { return (bool)GetValue(RespondToContextFiltersChangesProperty); }
            set { SetValue(RespondToContextFiltersChangesProperty, value); }
        }

        public bool? ShowCounts {
            get { return (bool?)GetValue(ShowCountsProperty); }
            set { SetValue(ShowCountsProperty, value); }
        }

        public PropertySelectorMode PropertySelectorMode {
            get { return (PropertySelectorMode)GetValue(PropertySelectorModeProperty); }
            set { SetValue(PropertySelectorModeProperty, value); }
        }

        public bool AllowFieldOperand {
            get { return (bool)GetValue(AllowFieldOperandProperty); }
            set { SetValue(AllowFieldOperandProperty, value); }
        }

        public bool AllowDateTimeFunctionOperand {
            get { return (bool)GetValue(AllowDateTimeFunctionOperandProperty); }
            set { SetValue(AllowDateTimeFunctionOperandProperty, value); }
        }

        public event EventHandler<FilterChangedEventArgs> FilterChanged;
        public event EventHandler<QueryFieldsEventArgs> QueryFields;
        public event EventHandler<QueryOperandsEventArgs> QueryOperands;
        public event EventHandler<QueryOperandFieldsEventArgs> QueryOperandFields;
        internal event EventHandler<QueryParametersEventArgs> QueryParameters;
        public event EventHandler<FilterEditorQueryOperatorsEventArgs> QueryOperators;
        public event EventHandler<QueryConditionOperationsEventArgs> QueryConditionOperations;
        public event EventHandler<QueryGroupTypesEventArgs> QueryGroupTypes;
        public event EventHandler<QueryGroupOperationsEventArgs> QueryGroupOperations;
        public event EventHandler<QueryDateTimeFunctionsEventArgs> QueryDateTimeFunctions;

        /// <summary>
        /// Detaches from the previous context first, so a replaced context can no longer rebuild
        /// this tree.
        /// </summary>
        private void OnContextChanged() {
            if (unsubscribeContext != null) {
                unsubscribeContext();
                unsubscribeContext = null;
            }
            if (Context != null) {
                // Stays true only while RegisterListener runs. If registration calls FilterChanged
                // at once, the tree is rebuilt without any comparison. After registration the
                // normal rules apply.
                bool forceUpdate = true;
                FilteringContextListener listener = new FilteringContextListener(
                    FilterChanged: () => {
                        // When following the context, the pending flag is cleared and the tree is
                        // rebuilt only if the filters differ. This keeps the tree, and the user's
                        // place in it, intact when the context echoes back the filter the tree
                        // already has.
                        if (forceUpdate || RespondToContextFiltersChanges) {
                            filterChanged = false;
                            if (forceUpdate || !IsContextFilterEqualsCurrentFilter())
                                UpdateNodes();
                        } else {
                            // When the editor is told to ignore context changes, a differing
                            // context filter only sets the pending flag. The next ApplyFilter then
                            // writes the tree's filter back over it.
                            if (!RespondToContextFiltersChanges && !IsContextFilterEqualsCurrentFilter())
                                filterChanged = true;
                        }
                    },
                    FilteringColumnsChanged: UpdateNodes,
                    QueryFields: () => { },
                    QueryFilterCriteria: () => { },
                    QueryParameters: () => { },
                    QueryCustomValues: _ => UpdateNodes(),
                    FilteringColumnsListChanged: UpdateNodes,
                    QueryOperands: _ => UpdateNodes(),
                    QueryOperandFields: _ => { },
                    QueryDateTimeFunctions: _ => UpdateNodes(),
                    QueryConditionOperations: () => { },
                    QueryGroupOperations: () => { },
                    QueryDefaultFilterOperatorType: (_) => { },
                    QueryDefaultConditionType: (_) => { });
                // Stores the returned unsubscribe delegate, so the next context change or null
                // assignment can detach this listener.
                unsubscribeContext = Context.RegisterListener(listener);
                forceUpdate = false;
            }
        }

        private bool IsContextFilterEqualsCurrentFilter() {
            // Compares the text forms of both filters. If the tree has no root and the context has
            // no filter, both sides are null, so they count as equal. An empty tree against a
            // non-null context filter counts as different.
            return GetCurrentFilter()?.ToString() == Context.Filter?.ToString();
        }

        private void UpdateNodes() {
            // Property changes that arrive before initialization are ignored. OnInitialized
            // performs the first build.
            if (!IsInitialized) {
                return;
            }
            // A new factory is made for each build, so it captures the current option values and a
            // fresh listener for edits in the tree.
            FilterEditorNodeModelFactory nodeModelFactory = new FilterEditorNodeModelFactory(CreateFactoryOptions(), CreateNodeTreeListener());
            RootNode = FilterEditorTreeBuilder.BuildRoot(Context, nodeModelFactory.Factory);
            // Navigation holds the root it was created with, so it must be recreated after every
            // root replacement.
            UpdateNavigation();
        }

        protected override void OnInitialized(EventArgs e) {
            base.OnInitialized(e);
            UpdateNodes();
        }

        private FilterEditorNodeModelFactoryOptions CreateFactoryOptions() {
            return new FilterEditorNodeModelFactoryOptions(
                FilteringContext: Context,
                ShowCounts: ShowCounts,
                PropertySelectorMode: PropertySelectorMode, 
                QueryFieldsHandler: (filter, columns) => {
                    QueryFieldsEventArgs e = new QueryFieldsEventArgs(filter, new FieldList(columns), PropertyName);
                    QueryFields?.Invoke(this, e);
                    return new NodeClientColumnsInfo(e.Fields, e.ShowSearchPanel, e.DefaultField);
                }, 
                QueryOperandsHandler: (filter, name, type, operatorType) => {
                    // A date-time function operand starts enabled only if the operand type is a
                    // date-time type and AllowDateTimeFunctionOperand is true. A handler can still
                    // change all four flags.
                    QueryOperandsEventArgs e = new QueryOperandsEventArgs(filter, name, type, operatorType, AllowFieldOperand, SummaryItemTypeHelper.IsDateTime(type) && AllowDateTimeFunctionOperand);
                    QueryOperands?.Invoke(this, e);
                    // A node needs at least one operand kind. If a handler clears all four flags,
                    // the build throws instead of producing a condition that cannot be edited.
                    if(!e.AllowValueOperand && !e.AllowPropertyOperand && !e.AllowParameterOperand && !e.AllowDateTimeFunctionOperand)
                        throw new NotSupportedException("All operand types cannot be disabled.");
                    return new NodeOperatorTypeInfo(e.AllowValueOperand, e.AllowPropertyOperand, e.AllowParameterOperand, e.AllowDateTimeFunctionOperand, e.DefaultOperand);
                }, 
                QueryOperandFieldsHandler: (filter, name, type, operatorType, columns) => {
                    QueryOperandFieldsEventArgs e = new QueryOperandFieldsEventArgs(filter, name, type, operatorType, new FieldList(columns));
                    QueryOperandFields?.Invoke(this, e);
                    return new NodeClientColumnsInfo(e.OperandFields, e.ShowSearchPanel, e.DefaultOperandField);
                }, 
                QueryParametersHandler: (filter, name, type, operatorType) => {
                    QueryParametersEventArgs e = new QueryParametersEventArgs(filter, name, type, operatorType);
                    QueryParameters?.Invoke(this, e);
                    return new NodeClientParametersInfo(e.Parameters, e.DefaultParameter);
                },
                QueryDateTimeFunctionsHandler: (filter, name, operatorType) => {
                    QueryDateTimeFunctionsEventArgs e = new QueryDateTimeFunctionsEventArgs(filter, name, operatorType);
                    QueryDateTimeFunctions?.Invoke(this, e);
                    return new NodeClientDateTimeFunctionsInfo(e.DateTimeFunctions, e.DefaultDateTimeFunction);
                },
                QueryConditionOperationsHandler: (filter, propertyName) => {
                    QueryConditionOperationsEventArgs e = new QueryConditionOperationsEventArgs(filter, propertyName);
                    QueryConditionOperations?.Invoke(this, e);
                    return e.AllowRemoveCondition;
                }, 
                QueryGroupTypesHandler: (filter) => {
                   // The event starts from the group types the context allows.
                   // GetActualAllowedGroupFilters returns the set left after handlers change it.
                   QueryGroupTypesEventArgs e = new QueryGroupTypesEventArgs(filter, Context.GetAllowedGroupFilters());
                   QueryGroupTypes?.Invoke(this, e);
                   return e.GetActualAllowedGroupFilters();
                },
                QueryGroupOperationsHandler: (filter) => {
                    // Whether a custom expression can be added starts from the context's setting,
                    // and handlers can override it per group.
                    QueryGroupOperationsEventArgs e = new QueryGroupOperationsEventArgs(filter, Context.AllowCustomExpressionInFilterEditor);
                    QueryGroupOperations?.Invoke(this, e);
                    return new GroupNodeModelChildMenuOptions(e.AllowAddCondition, e.AllowAddGroup, e.AllowAddCustomExpression);
                }, 
                SubstituteOperatorMenuItemsHandler: (info, filter, propertyName) => {
                    // The operator list and default offered by the tree are wrapped so handlers
                    // can replace them. The returned info carries the handler's final choice.
                    FilterEditorQueryOperatorsEventArgs e = new FilterEditorQueryOperatorsEventArgs(filter, propertyName) {
                        Operators = new FilterEditorOperatorItemList(info.List),
                        DefaultOperator = info.DefaultItem,
                    };
                    QueryOperators?.Invoke(this, e);
                    return new OperatorMenuItemsSubstitutionInfo<FilterEditorOperatorItem>(e.Operators, e.DefaultOperator);
                },
                TemplateSelector: FilterSelectorTemplatesHelper.GetFilterEditorTemplateSelector(this)
            );
        }

        private NodeTreeListener CreateNodeTreeListener() {
            return new NodeTreeListener(
                PropertyChanged: () => {
                    // Any property edit in the tree marks the filter as pending and notifies
                    // listeners at once. The context is changed only by ApplyFilter.
                    filterChanged = true;
                    RaiseFilterChangedEvent();
                },
                HasBeenAdded: node => {
                    // The cursor moves only when the node under it is involved. The move to the
                    // last index is queued because the added node's visuals do not exist until
                    // layout runs.
                    if(Navigation.IsNavigated(node)) {
                        immediateActionsManager.EnqueueAction(() => Navigation.MoveToLastIndex());
                    }
                },
                WillBeRemoved: node => {
                    // Runs before the removal, so the cursor leaves the node while it can still
                    // move from it.
                    if(Navigation.IsNavigated(node))
                        Navigation.MovePrevious();
                },
                WillBeNavigated: node => {
                    if(Navigation.IsNavigated(node))
                        Navigation.MoveToNearestBranch();
                },
                WillBeReplaced: node => {
                    // Queued unconditionally, so after the next layout pass the cursor lands on
                    // the first position of the given node.
                    immediateActionsManager.EnqueueAction(() => Navigation.MoveToFirstIndex(node));
                });
        }

        private void RaiseFilterChangedEvent() {
            // Raises PropertyChanged for "Filter" so bindings to Filter read the recomputed value.
            if(propertyChangedCore != null)
                propertyChangedCore(this, new PropertyChangedEventArgs("Filter"));
            if(FilterChanged != null)
                FilterChanged(this, new FilterChangedEventArgs(new Lazy<CriteriaOperator>(GetCurrentFilter)));
        }

        /// <summary>
        /// Has no backing field. Each read builds a new criteria from the current tree and returns
        /// null when there is no root.
        /// </summary>
        public CriteriaOperator Filter { get { return GetCurrentFilter(); } }
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged {
            add { propertyChangedCore += value; }
            remove { propertyChangedCore -= value; }
        }

        public void ApplyFilter() {
            // Committing first puts any value still being typed into the tree before its filter is
            // read.
            inplaceEditorOwner.CommitCurrentCellEditor();
            if(filterChanged && Context != null)
                Context.Filter = GetCurrentFilter();
            // Cleared even when there is no context, so an edit made before a context exists is
            // not applied later without a further change.
            filterChanged = false;
        }
        private CriteriaOperator GetCurrentFilter() {
            return RootNode?.BuildEvaluableFilter();
        }

        protected override bool HandlesScrolling {
            get { return true; }
        }

        private TreeNavigation<NodeModelBase> Navigation { get; set; }

        private void UpdateNavigation() {
            NavigationNodeClient<NodeModelBase> client = new NavigationNodeClient<NodeModelBase>(
                node => node.GetNavigationService()?.GetPaths() ?? new NavigationPath[0],
                node => node.GetChildren().ToArray(),
                (state, isFocused) => state.Node.GetNavigationService().Do(x => x.SetIsFocused(state.Path, isFocused)));
            // When RootNode is null, as during construction, the navigation has no tree to move
            // through.
            Navigation = new TreeNavigation<NodeModelBase>(RootNode, client);
        }

        protected override void OnIsKeyboardFocusWithinChanged(DependencyPropertyChangedEventArgs e) {
            base.OnIsKeyboardFocusWithinChanged(e);
            // Gaining focus puts the visual focus back on the remembered cursor position. Losing
            // focus commits the open cell editor, so its text is not lost.
            if(IsKeyboardFocusWithin)
                Navigation.Restore();
            else
                inplaceEditorOwner.CommitCurrentCellEditor();
        }

        private void ProcessKeyDown(KeyEventArgs e) {
            Key key = e.Key;
            ModifierKeys modifiers = ModifierKeysHelper.GetKeyboardModifiers(e);
            // Tab and the page keys are handled even while a cell editor is active. All other keys
            // go to the editor first.
            if(ProcessNavigationKeyDownIgnoreActiveEditor(key, modifiers)) {
                e.Handled = true;
                return;
            }
            // Arrows, Home, End and the add and remove keys move the cursor or change the tree
            // only when no editor is active, so an active editor keeps them for its text.
            if(inplaceEditorOwner.ActiveEditor == null && ProcessNavigationKeyDownWithInactiveEditorOnly(key, modifiers)) {
                e.Handled = true;
            }
        }

        private bool ProcessNavigationKeyDownIgnoreActiveEditor(Key key, ModifierKeys modifiers) {
            switch(key) {
                case Key.Tab:
                    MoveFocusHelper.MoveFocus(this, ModifierKeysHelper.IsShiftPressed(modifiers));
                    return true;
                case Key.PageUp:
                    return NavigatePage(pager => pager.Up);
                case Key.PageDown:
                    return NavigatePage(pager => pager.Down);
                default:
                    return false;
            }
        }
        
        private bool ProcessNavigationKeyDownWithInactiveEditorOnly(Key key, ModifierKeys modifiers)  {
            if(CommandButtonHelper.IsAddKey(key, modifiers)) {
                // The target group is the focused node itself if it is a group, otherwise that
                // node's parent found from the root. True is returned even when nothing was
                // focused, so the key is still marked handled.
                GroupNodeModel group = Navigation.State?.Node?.Match<GroupNodeModel>(g => g, n => n.GetParent(RootNode));
                group?.AddCommand.Execute(null);
                return true;
            }
            if(CommandButtonHelper.IsRemoveKey(key, modifiers)) {
                Navigation.State?.Node?.RemoveCommand.Execute(null);
                return true;
            }
            switch(key) {
                case Key.Left:
                    Navigation.MovePrevious();
                    return true;
                case Key.Right:
                    Navigation.MoveNext();
                    return true;
                case Key.Up:
                    Navigation.MoveUp();
                    return true;
                case Key.Down:
                    Navigation.MoveDown();
                    return true;
                case Key.Home:
                    Navigation.MoveToFirstIndex();
                    return true;
                case Key.End:
                    Navigation.MoveToLastIndex();
                    return true;
                default:
                    return false;
            }
        }

        private bool NavigatePage(Func<NavigationPager<NodeModelBase>, Func<NodeModelBase>> selectAction) {
            // Paging needs the template's scroll viewer. Without it the key is not handled and
            // passes on.
            if(ScrollViewer == null)
                return false;
            // Offsets are passed as a delegate, so the pager measures node positions only if it
            // needs them.
            Func<NodeOffsetRecord<NodeModelBase>[]> calculate = () => FilterEditorNodeOffsetCalculator.GetNodeOffsetRecords(this, ScrollViewer);
            // The page size is the visible viewport height, and paging starts from the focused
            // node, or from no node when the cursor is empty.
            NavigationPager<NodeModelBase> pager = FilterEditorNavigationPager<NodeModelBase>.Pager(Navigation.State?.Node, calculate, ScrollViewer.ViewportHeight);
            NodeModelBase node = selectAction(pager)();
            // No node to page to, for example at the first or last page, leaves the key unhandled.
            if(node == null)
                return false;
            Navigation.MoveToFirstIndex(node);
            return true;
        }

        private ScrollViewer ScrollViewer { get; set; }
        public override void OnApplyTemplate() {
            base.OnApplyTemplate();
            // Cast with as, so a template without this part leaves ScrollViewer null and disables
            // PageUp and PageDown.
            ScrollViewer = GetTemplateChild("PART_ScrollViewer") as ScrollViewer;
        }

        private bool PerformNavigationOnLeftButtonDown(MouseButtonEventArgs e) {
            // The clicked element is the event's original source. It is mapped to a navigation
            // position by Navigate.
            return Navigate(e.OriginalSource as DependencyObject);
        }

        internal bool Navigate(DependencyObject obj) {
            // Finds the tree position for the given element. Elements outside any node give null.
            TreeNavigationState<NodeModelBase> state = FilterEditorNavigation.FindNavigationState(obj);
            if(state == null) {
                // A click outside any node commits the open cell editor and reports that nothing
                // was navigated.
                inplaceEditorOwner.CommitCurrentCellEditor();
                return false;
            }
            Navigation.State = state;
            return true;
        }
    }

    /// <summary>
    /// Lets a view model apply the filter through IApplyService. The call does nothing when the
    /// associated object is not a FilterEditorControl.
    /// </summary>
    public class FilterEditorApplyService : ServiceBase, IApplyService {
        protected override bool AllowAttachInDesignMode { get { return true; } }
        void IApplyService.Apply() {
            (AssociatedObject as FilterEditorControl)?.ApplyFilter();
        }
    }

    /// <summary>
    /// Exposes ApplyFilter as a command so templates and view models can bind buttons to it.
    /// </summary>
    public class FilterEditorCommands : DevExpress.Utils.ImmutableObject {
        private readonly FilterEditorControl filterEditor;
        public FilterEditorCommands(FilterEditorControl filterEditor) {
            if(filterEditor == null)
                throw new ArgumentNullException("filterEditor");
            this.filterEditor = filterEditor;
            // The command calls ApplyFilter, so it commits the active cell editor and writes to
            // the context only when a change is pending.
            ApplyFilter = DelegateCommandFactory.Create(() => filterEditor.ApplyFilter());
        }
        public ICommand ApplyFilter { get; private set; }
    }

    public sealed class FilterEditorContextMenuBehavior : DevExpress.Mvvm.UI.Interactivity.Behavior<UIElement>
    {
        protected override void OnAttached() {
            base.OnAttached();
            // Uses the preview event, so the menu key is seen before the element's own key
            // handling can consume it.
            AssociatedObject.PreviewKeyDown += OnKeyDown;
        }
        protected override void OnDetaching() {
            base.OnDetaching();
            AssociatedObject.PreviewKeyDown -= OnKeyDown;
        }
        private void OnKeyDown(object sender, KeyEventArgs e) {
            ModifierKeys modifiers = ModifierKeysHelper.GetKeyboardModifiers(e);
            Key key = e.GetKey();
            // && binds tighter than ||, so this means an activation key alone or Down together
            // with Alt. For example, Down without Alt does not open the menu.
            if(PopupInputHelper.IsActivationKey(key) || key == Key.Down && ModifierKeysHelper.IsAltPressed(modifiers)) {
                e.Handled = true;
                // The key is marked handled before the menu is looked up. If the element has no
                // context menu, the key is still consumed.
                BarManager.GetDXContextMenu(AssociatedObject)?.ShowPopup(AssociatedObject);
            }
        }
    }

    /// <summary>
    /// The lookup editor that picks a field for a condition. It overrides keyboard handling and
    /// selection resolution for the tree-shaped field list.
    /// </summary>
    public sealed class FilterEditorPropertySelector : DevExpress.Xpf.Grid.LookUp.LookUpEdit {
        protected override DevExpress.Xpf.Editors.Native.VisualClientOwner CreateVisualClient() {
            return new FilterEditorLookUpEditVisualClientOwner(this);
        }
        protected override TextInputSettingsBase CreateTextInputSettings() {
            return new FilterEditorPropertySelectorInputSettings(this);
        }

        private sealed class FilterEditorPropertySelectorInputSettings : TextInputSettings {
            public FilterEditorPropertySelectorInputSettings(TextEditBase editor) : base(editor) { }
            /// <summary>
            /// Returning false keeps the text input layer from acting on Up and Down keys in this
            /// editor.
            /// </summary>
            protected override bool CanProcessKeyUpDown(KeyEventArgs e)
            {
                return false;
            }
        }

        private class FilterEditorLookUpEditVisualClientOwner : DevExpress.Xpf.Grid.LookUp.Native.GridControlVisualClientOwner
        {
            public FilterEditorLookUpEditVisualClientOwner(PopupBaseEdit editor) : base(editor) { }
            protected override bool ProcessKeyDownInternal(KeyEventArgs e) {
                // Once the popup is open, keys go to the base lookup handling so the list can be
                // navigated.
                if(Editor.IsPopupOpen)
                    return base.ProcessKeyDownInternal(e);
                // With the popup closed, only an activation key opens it. True is returned for
                // every key, whether or not it was handled.
                if(PopupInputHelper.IsActivationKey(e.Key)) {
                    e.Handled = true;
                    Editor.ShowPopup();
                }
                return true;
            }
            public override object GetSelectedItem() {
                object item = base.GetSelectedItem();
                // A column model can be selected directly. Any other row is resolved below.
                if(item is PropertySelectorColumnModel)
                    return item;
                // Finds the tree row that shows the selected item. The result is null when the
                // view is not a TreeListView or the item has no row.
                DevExpress.Xpf.Grid.TreeListNode node = (Grid?.View as DevExpress.Xpf.Grid.TreeListView)?.GetNodeByContent(item);
                if(node == null)
                    return null;
                DevExpress.Xpf.Grid.TreeListNodeIterator iterator = new DevExpress.Xpf.Grid.TreeListNodeIterator(node);
                // Returns the first node the iterator yields from that row whose content is a
                // column model, or null when there is none.
                return iterator.FirstOrDefault(x => x.Content is PropertySelectorColumnModel)?.Content;
            }
        }
    }
}
