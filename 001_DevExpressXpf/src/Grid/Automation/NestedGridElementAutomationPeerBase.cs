/*
 * UI Automation peers for parts of the grid: the auto-filter row and its cells, the filter
 * criteria selector, the filter panel, the search panel, a context menu and expandable card rows.
 * The generic base lets subclasses fill in nullable overrides for name, id, control or content
 * flags and control type; any override left null falls back to the framework default. A subclass
 * registers patterns, and for each of them the peer itself is returned as the provider. Child
 * lists are built from the owner's visual children, so the auto-filter row yields one peer per
 * filter cell, and a cell may add its criteria control. Value and ExpandCollapse calls read and
 * write properties on the column, view or data control.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Automation;
using System.Windows.Automation.Peers;
using System.Windows.Automation.Provider;
using DevExpress.Mvvm.Native;
using DevExpress.Xpf.Core.Native;
namespace DevExpress.Xpf.Grid.Automation {
	public class NestedGridElementAutomationPeerBase<T> : FrameworkElementAutomationPeer where T : FrameworkElement {
		/// <summary>
		/// Each override is used only when non-null; otherwise the matching Core method returns the
		/// base result.
		/// </summary>
		protected string Name { get; set; }
		protected string AutomationId  { get; set; }
		protected bool? IsControl { get; set; }
		protected bool? IsContent { get; set; }
		protected AutomationControlType? AutomationControlType { get; set; }
		protected T Owner { get; set; }
		/// <summary>
		/// Patterns for which GetPattern returns this peer, so a subclass that registers one must
		/// also implement the matching provider interface.
		/// </summary>
		internal HashSet<PatternInterface> SupportedPatterns { get; private set; }
		public NestedGridElementAutomationPeerBase(T owner) : base(owner) {
			Owner = owner;
			// Defaults are content false and control true; subclass constructors run afterwards
			// and may reassign them.
			IsContent = false;
			IsControl = true;
			SupportedPatterns = new HashSet<PatternInterface>();
		}
		/// <summary>
		/// Backed by a HashSet, so registering the same pattern twice has no effect.
		/// </summary>
		protected void RegisterSupportedPatterns(params PatternInterface[] patterns) {
			foreach(var i in patterns)
				SupportedPatterns.Add(i);
		}
		public override object GetPattern(PatternInterface patternInterface) {
			if(SupportedPatterns.Contains(patternInterface))
				return this;
			// An unregistered pattern is left to the framework's default handling.
			return base.GetPattern(patternInterface);
		}
		protected override bool IsContentElementCore() {
			return IsContent ?? base.IsContentElementCore();
		}
		protected override bool IsControlElementCore() {
			return IsControl ?? base.IsControlElementCore();
		}
		protected override string GetNameCore() {
			return Name ?? base.GetNameCore();
		}
		protected override string GetAutomationIdCore() {
			return AutomationId ?? base.GetAutomationIdCore();
		}
		protected override AutomationControlType GetAutomationControlTypeCore() {
			return AutomationControlType ?? base.GetAutomationControlTypeCore();
		}
		protected override string GetClassNameCore() {
			// The class name comes from the type argument, so a peer over
			// FilterCellContentPresenter reports "FilterCellContentPresenter".
			return typeof(T).Name;
		}
		/// <summary>
		/// Peers from this base always report as not focusable and without focus, and SetFocusCore
		/// does nothing.
		/// </summary>
		protected override bool IsKeyboardFocusableCore() {
			return false;
		}
		protected override void SetFocusCore() {
		}
		protected override bool HasKeyboardFocusCore() {
			return false;
		}
	}
	/// <summary>
	/// Exposes the context menu attached to the owner as a collapsed or expanded element that has
	/// no children and is always offscreen.
	/// </summary>
	public class DXContextMenuAutomationPeer : NestedGridElementAutomationPeerBase<FrameworkElement>, IExpandCollapseProvider {
		protected internal Bars.IPopupControl ContextMenu {
			get {
				// The menu is looked up again on every access, and the result is null when the
				// owner is null.
				return Owner.With(x => Bars.BarManager.GetDXContextMenu(x));
			}
		}
		public DXContextMenuAutomationPeer(FrameworkElement owner) : base(owner) {
			AutomationId = Name = "ContextMenu";
			RegisterSupportedPatterns(PatternInterface.ExpandCollapse);
		}
		protected override List<AutomationPeer> GetChildrenCore() {
			return null;
		}
		protected override bool IsOffscreenCore() {
			return true;
		}
		System.Windows.Automation.ExpandCollapseState IExpandCollapseProvider.ExpandCollapseState {
			get {
				// Reports Collapsed both when no menu is attached and when its popup is closed.
				if (ContextMenu == null || !ContextMenu.IsPopupOpen)
					return System.Windows.Automation.ExpandCollapseState.Collapsed;
				return System.Windows.Automation.ExpandCollapseState.Expanded;
			}
		}
		void IExpandCollapseProvider.Expand() {
			// Shows the popup for the owner element, and does nothing when no menu is attached.
			ContextMenu?.ShowPopup(Owner);
		}
		void IExpandCollapseProvider.Collapse() {
			ContextMenu.Do(x => x.ClosePopup());
		}
	}
	/// <summary>
	/// Peer for one auto-filter cell; its AutomationId is the column's field name and its Value is
	/// the column's auto-filter value.
	/// </summary>
	public class FilterCellContentPresenterAutomationPeer : NestedGridElementAutomationPeerBase<FilterCellContentPresenter>, System.Windows.Automation.Provider.IValueProvider {
		public FilterCellContentPresenterAutomationPeer(FilterCellContentPresenter owner) : base(owner) {
			AutomationId = owner.Column.FieldName;
			RegisterSupportedPatterns(PatternInterface.Value);
		}
		protected override List<AutomationPeer> GetChildrenCore() {
			var children = new List<AutomationPeer>();
			// The flag is a nullable bool, so null counts as false; when it is true, only the
			// first criteria control found becomes a child.
			if(Owner.Column.ShowCriteriaInAutoFilterRow == true)
				Owner.VisualChildren().OfType<FilterCriteriaControl>().FirstOrDefault().Do(x => children.Add(CreatePeerForElement(x)));
			return children;
		}
		string System.Windows.Automation.Provider.IValueProvider.Value {
			get {
				// Returns null when the column has no auto-filter value, and its string form
				// otherwise.
				return Owner.Column.AutoFilterValue.With(x => x.ToString());
			}
		}
		bool System.Windows.Automation.Provider.IValueProvider.IsReadOnly {
			get {
				// The value is writable only when the column actually allows auto-filtering.
				return !Owner.Column.ActualAllowAutoFilter;
			}
		}
		void System.Windows.Automation.Provider.IValueProvider.SetValue(string value) {
			// The raw string is handed to the column unchanged.
			Owner.Column.SetAutoFilterValue(value);
		}
	}
	public class AutoFilterRowControlAutomationPeer : NestedGridElementAutomationPeerBase<AutoFilterRowControl> {
		public AutoFilterRowControlAutomationPeer(AutoFilterRowControl owner) : base(owner) {
			Name = "AutoFilterRow";
			AutomationId = "AutoFilterRow";
		}
		protected override List<AutomationPeer> GetChildrenCore() {
			// One peer per filter cell presenter among the row's visual children, in the order
			// they are found.
			return Owner.VisualChildren().OfType<FilterCellContentPresenter>().Select(x => CreatePeerForElement(x)).ToList();
		}
	}
	public class FilterCriteriaControlAutomationPeer : NestedGridElementAutomationPeerBase<FilterCriteriaControl>, System.Windows.Automation.Provider.IValueProvider {
		public FilterCriteriaControlAutomationPeer(FilterCriteriaControl element) : base(element) {
			AutomationId = "AutoFilterCriteria";
			RegisterSupportedPatterns(PatternInterface.Value);
		}
		protected override List<AutomationPeer> GetChildrenCore() {
			return null;
		}
		string System.Windows.Automation.Provider.IValueProvider.Value {
			get {
				// Value is the name of the selected clause type.
				return Owner.Column.AutoFilterCriteria.Value.ToString();
			}
		}
		bool System.Windows.Automation.Provider.IValueProvider.IsReadOnly {
			get {
				return false;
			}
		}
		void System.Windows.Automation.Provider.IValueProvider.SetValue(string value) {
			DevExpress.Data.Filtering.Helpers.ClauseType type;
			// Text that does not parse as a clause type is ignored, and the current criteria stays
			// as it was.
			if (Enum.TryParse<DevExpress.Data.Filtering.Helpers.ClauseType>(value, out type))
				Owner.Column.AutoFilterCriteria = type;
		}
	}
	/// <summary>
	/// Filter panel peer whose Value pattern reads and writes the data control's FilterString, with
	/// the checkbox and clear button as named children.
	/// </summary>
	public class FilterPanelControlAutomationPeer : DataControlAutomationPeerBase, System.Windows.Automation.Provider.IValueProvider {
		protected FilterPanelControl FilterPanelControl { get; private set; }
		public FilterPanelControlAutomationPeer(DataControlBase dataControl, FilterPanelControl element) 
			: base(dataControl, element) {
				FilterPanelControl = element;
		}
		protected override string GetAutomationIdCore() {
			return "FilterPanel";
		}
		protected override string GetClassNameCore() {
			return typeof(FilterPanelControl).Name;
		}
		protected override string GetNameCore() {
			return "FilterPanel";
		}
		protected override List<AutomationPeer> GetChildrenCore() {
			return GetUIChildrenCore(FilterPanelControl);
		}
		/// <summary>
		/// Only the two named template parts get peers here, each given a fixed AutomationId first;
		/// any other element yields null.
		/// </summary>
		public override AutomationPeer CreatePeerCore(DependencyObject obj) {
			if(obj is Editors.CheckEdit && ((FrameworkElement)(Editors.CheckEdit)obj).Name == "PART_FilterPanelIsActiveButton") {
				AutomationProperties.SetAutomationId(obj, "FilterCheckBox");
				return System.Windows.Automation.Peers.UIElementAutomationPeer.CreatePeerForElement((System.Windows.UIElement)(obj as Editors.CheckEdit));
			}
			if(obj is System.Windows.Controls.Button && ((System.Windows.Controls.Button)obj).Name == "PART_FilterPanelCloseButton") {
				AutomationProperties.SetAutomationId(obj, "ClearButton");
				return new NonFocusableButtonAutomationPeer(obj as System.Windows.Controls.Button);
			}
			return null;
		}
		public override object GetPattern(PatternInterface patternInterface) {
			// The Value pattern is handled directly here rather than through pattern registration.
			if(patternInterface == PatternInterface.Value)
				return this;
			return base.GetPattern(patternInterface);
		}
		protected override bool IsContentElementCore() {
			return false;
		}
		string System.Windows.Automation.Provider.IValueProvider.Value {
			get { return FilterPanelControl.View.DataControl.FilterString; }
		}
		bool System.Windows.Automation.Provider.IValueProvider.IsReadOnly {
			get { return false; }
		}
		void System.Windows.Automation.Provider.IValueProvider.SetValue(string value) {
			FilterPanelControl.View.DataControl.FilterString = value;
		}
	}
	/// <summary>
	/// Button peer that ignores focus requests.
	/// </summary>
	public class NonFocusableButtonAutomationPeer : ButtonAutomationPeer {
		public NonFocusableButtonAutomationPeer(System.Windows.Controls.Button owner)
			: base(owner) {
		}
		protected override void SetFocusCore() {
		}
	}
	/// <summary>
	/// Search panel peer; its expand and collapse calls show or hide the search panel on the data
	/// view.
	/// </summary>
	public class SearchPanelAutomationPeer : DataControlAutomationPeerBase, System.Windows.Automation.Provider.IExpandCollapseProvider {
		public SearchPanelAutomationPeer(DataControlBase dataControl, FrameworkElement element) : base(dataControl, element) {
		}
		/// <summary>
		/// With no separate element given, the data control itself is used as the owner element.
		/// </summary>
		public SearchPanelAutomationPeer(DataControlBase dataControl) : base(dataControl, dataControl) {
		}
		protected override List<AutomationPeer> GetChildrenCore() {
			List<AutomationPeer> list = GetUIChildrenCore(Owner);
			return list;
		}
		protected override string GetClassNameCore() {
			// Reports the class name of ContentControl, not the owner's actual type.
			return typeof(System.Windows.Controls.ContentControl).Name;
		}
		protected override string GetNameCore() {
			return "SearchPanel";
		}
		protected override string GetAutomationIdCore() {
			return "SearchPanel";
		}
		protected override bool IsContentElementCore() {
			return false;
		}
		protected override bool IsControlElementCore() {
			return true;
		}
		public override object GetPattern(PatternInterface patternInterface) {
			if(patternInterface == PatternInterface.ExpandCollapse)
				return this;
			return base.GetPattern(patternInterface);
		}
		protected override AutomationControlType GetAutomationControlTypeCore() {
			return AutomationControlType.Pane;
		}
		System.Windows.Automation.ExpandCollapseState System.Windows.Automation.Provider.IExpandCollapseProvider.ExpandCollapseState {
			get {
				// The state follows ActualShowSearchPanel rather than a flag kept by this peer.
				if (!DataControl.DataView.ActualShowSearchPanel)
					return System.Windows.Automation.ExpandCollapseState.Collapsed;
				return System.Windows.Automation.ExpandCollapseState.Expanded;
			}
		}
		void System.Windows.Automation.Provider.IExpandCollapseProvider.Expand() {
			DataControl.DataView.ShowSearchPanel(false);
		}
		void System.Windows.Automation.Provider.IExpandCollapseProvider.Collapse() {
			DataControl.DataView.HideSearchPanel();
		}
	}
	/// <summary>
	/// Card row peer whose ExpandCollapse calls expand or collapse the card for this row handle in
	/// the CardView.
	/// </summary>
	public class CardRowAutomationPeer : GridRowAutomationPeer, System.Windows.Automation.Provider.IExpandCollapseProvider {
		public CardRowAutomationPeer(int rowHandle, GridControl grid) : base(rowHandle, grid) {
			
		}
		public override object GetPattern(PatternInterface patternInterface) {
			if (patternInterface == PatternInterface.ExpandCollapse)
				return this;
			return base.GetPattern(patternInterface);
		}
		CardView CardView {
			// The cast uses as, so the result is null when the data control's view is not a
			// CardView.
			get { return (DataControl.viewCore as CardView); }
		}
		void System.Windows.Automation.Provider.IExpandCollapseProvider.Collapse() {
			CardView.CollapseCard(RowHandle);
		}
		void System.Windows.Automation.Provider.IExpandCollapseProvider.Expand() {
			CardView.ExpandCard(RowHandle);
		}
		System.Windows.Automation.ExpandCollapseState System.Windows.Automation.Provider.IExpandCollapseProvider.ExpandCollapseState {
			get {
				if (!CardView.IsCardExpanded(RowHandle))
					return System.Windows.Automation.ExpandCollapseState.Collapsed;
				return System.Windows.Automation.ExpandCollapseState.Expanded;
			}
		}
	}
}
