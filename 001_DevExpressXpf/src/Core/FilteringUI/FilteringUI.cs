/*
 * Supplies the WPF pieces of a filtering UI: template lookups from theme resources, an operand
 * template selector, keyboard-shortcut tests, and several FilterElement subclasses. Each element
 * passes its model type to the base constructor and builds a matching model in CreateFilterModel.
 * Elements that register dependency properties call SyncModel on every change, and their
 * SyncModelCore overrides run the base sync before copying those values onto the model.
 * CheckedTreeListFilterElement binds a TreeListView from its template to the model's nodes.
 * HierarchyFilterBehavior drives that view's node visibility, display text and keys, while
 * CheckedTreeListView and its row controls shrink root-level rows by one indent.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Markup;
using System.Windows.Threading;
using DevExpress.Xpf.Core.Native;
using DevExpress.Xpf.Grid;
using DevExpress.Xpf.Grid.Native;
using DevExpress.Xpf.Grid.TreeList;
using DevExpress.Mvvm.Native;
using DevExpress.Mvvm.POCO;
using System.Windows.Input;
using DevExpress.Xpf.Utils;
using System.Collections;
using DevExpress.Xpf.Core.FilteringUI.Native;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Editors.Helpers;
using DevExpress.Xpf.Core.FilteringUI;
using DevExpress.Xpf.Core.FilteringUI.Themes;
using DevExpress.Xpf.Core.Filtering;
using DevExpress.Xpf.Core.FilteringUI.Internal;

namespace DevExpress.Xpf.Core.FilteringUI {
	static class FilterSelectorTemplatesHelper {
		/// <summary>
		/// The theme key carries the owner's editor theme name, so the selector found depends on
		/// the theme applied to that element.
		/// </summary>
		internal static Func<FilterModelBase, DataTemplate> GetFilterEditorTemplateSelector(FrameworkElement owner) {
			var key = new FilterEditorThemeKeyExtension { ResourceKey = FilterEditorThemeKeys.OperatorTemplateSelector, ThemeName = ThemeHelper.GetEditorThemeName(owner) };
			return GetTemplateSelector(owner, key);
		}
		/// <summary>
		/// Works like the operator lookup above but uses the filtering UI key for the multi-filter
		/// element's operator selector.
		/// </summary>
		internal static Func<FilterModelBase, DataTemplate> GetMultiElementTemplateSelector(FrameworkElement owner) {
			var key = new FilteringUIThemeKeyExtension { ResourceKey = FilteringUIThemeKeys.MultiFilterElementOperatorTemplateSelector, ThemeName = ThemeHelper.GetEditorThemeName(owner) };
			return GetTemplateSelector(owner, key);
		}
		/// <summary>
		/// TryFindResource searches from the owner outward and returns null when nothing matches. A
		/// missing resource, or one that is not an OperationModelTemplateSelector, yields a
		/// function that returns null for every model instead of throwing. The container is passed
		/// as null, so the selector must choose from the model alone.
		/// </summary>
		static Func<FilterModelBase, DataTemplate> GetTemplateSelector(FrameworkElement owner, object key) {
			var selector = owner.TryFindResource(key) as OperationModelTemplateSelector;
			if(selector == null) return _ => null;
			return model => selector.SelectTemplate(model, null);
		}
	}
	public class OperandEditorTemplateSelector : DataTemplateSelector {
		#region Properties
		public DataTemplate ValueTemplate { get; set; }
		public DataTemplate PropertyTemplate { get; set; }
		public DataTemplate ParameterTemplate { get; set; }
		public DataTemplate LocalDateTimeFunctionTemplate { get; set; }
		#endregion
		/// <summary>
		/// Any item that is not an OperandMenuItem, or whose ValueDataKind is not one of the four
		/// cases, gets null, meaning no template from this selector.
		/// </summary>
		public override DataTemplate SelectTemplate(object item, DependencyObject container) {
			var menuItem = item as OperandMenuItem;
			if(menuItem == null) return null;
			switch(menuItem.ValueDataKind) {
				case ValueDataKind.Value:
					return ValueTemplate;
				case ValueDataKind.Property:
					return PropertyTemplate;
				case ValueDataKind.Parameter:
					return ParameterTemplate;
				case ValueDataKind.LocalDateTimeFunction:
					return LocalDateTimeFunctionTemplate;
			}
			return null;
		}
	}
	static class PopupInputHelper {
		/// <summary>
		/// Key.Enter has the same value as Key.Return in WPF, so Enter also counts as activation.
		/// </summary>
		public static bool IsActivationKey(Key key) {
			return key == Key.Return || key == Key.Space;
		}
	}
	static class CommandButtonHelper {
		/// <summary>
		/// Insert counts with no modifiers or with Shift alone, while the keypad Add key counts
		/// only with no modifiers. For example Shift+Insert gives true, Ctrl+Insert gives false,
		/// and Shift+Add gives false.
		/// </summary>
		public static bool IsAddKey(Key key, ModifierKeys modifiers) {
			return (key == Key.Insert && IsShiftNone(modifiers))
				|| (key == Key.Add && IsNone(modifiers));
		}
		/// <summary>
		/// Mirrors IsAddKey: Delete with no modifiers or Shift alone, or keypad Subtract with no
		/// modifiers.
		/// </summary>
		public static bool IsRemoveKey(Key key, ModifierKeys modifiers) {
			return (key == Key.Delete && IsShiftNone(modifiers))
				|| (key == Key.Subtract && IsNone(modifiers));
		}
		/// <summary>
		/// The comparison is exact, so Shift combined with Ctrl or Alt fails.
		/// </summary>
		static bool IsShiftNone(ModifierKeys modifiers) {
			return IsNone(modifiers) || modifiers == ModifierKeys.Shift;
		}
		static bool IsNone(ModifierKeys modifiers) {
			return modifiers == ModifierKeys.None;
		}
	}
}
namespace DevExpress.Xpf.Core.FilteringUI {
	public class CalendarFilterElement : FilterElement {
		static CalendarFilterElement() {
			DefaultStyleKeyProperty.OverrideMetadata(typeof(CalendarFilterElement), new FrameworkPropertyMetadata(typeof(CalendarFilterElement)));
		}
		public CalendarFilterElement()
			: base(typeof(CalendarFilterModel)) {
		}
		/// <summary>
		/// Returns the same model type that the constructor passes to the base class.
		/// </summary>
		internal override FilterModelBase CreateFilterModel(FilterModelClient client) {
			return new CalendarFilterModel(client);
		}
	}
}
namespace DevExpress.Xpf.Core.FilteringUI {
	public class CheckBoxFilterElement : FilterElement {
		static CheckBoxFilterElement() {
			// The registrator helper overrides the default style key, so the element uses a style
			// keyed by its own type.
			DevExpress.Mvvm.UI.Native.DependencyPropertyRegistrator<CheckBoxFilterElement>.New()
				.OverrideDefaultStyleKey();
		}
		public CheckBoxFilterElement()
			: base(typeof(CheckBoxFilterModel)) {
		}
		internal override FilterModelBase CreateFilterModel(FilterModelClient client) {
			return new CheckBoxFilterModel(client);
		}
	}
}
namespace DevExpress.Xpf.Core.FilteringUI {
	public class CheckedListFilterElement : FilterElement {
		#region Dependency Properties
		public static readonly DependencyProperty SelectAllWhenFilterIsNullProperty;
		#endregion Dependency Properties
		static CheckedListFilterElement() {
			// The default is false. Each change calls SyncModel so the model picks up the new
			// value.
			DevExpress.Mvvm.UI.Native.DependencyPropertyRegistrator<CheckedListFilterElement>.New()
				.Register(x => x.SelectAllWhenFilterIsNull, out SelectAllWhenFilterIsNullProperty, false, x => x.SyncModel())
				.OverrideDefaultStyleKey();
		}
		public CheckedListFilterElement()
			: base(typeof(CheckedListFilterModel)) {
		}
		internal override FilterModelBase CreateFilterModel(FilterModelClient client) {
			return new CheckedListFilterModel(client);
		}
		/// <summary>
		/// The cast holds because CreateFilterModel always returns a CheckedListFilterModel. The
		/// base sync runs first so shared state is in place before this element's own property is
		/// copied.
		/// </summary>
		protected override void SyncModelCore() {
			base.SyncModelCore();
			((CheckedListFilterModel)FilterModel).SelectAllWhenFilterIsNull = SelectAllWhenFilterIsNull;
		}
		public bool SelectAllWhenFilterIsNull {
			get { return (bool)GetValue(SelectAllWhenFilterIsNullProperty); }
			set { SetValue(SelectAllWhenFilterIsNullProperty, value); }
		}
	}
}
namespace DevExpress.Xpf.Core.FilteringUI {
	public class CheckedTreeListFilterElement : FilterElement {
		#region Dependency Properties
		public static readonly DependencyProperty DateTimeFilterTreeTypeProperty;
		public static readonly DependencyProperty StringFilterTreeTypeProperty;
		public static readonly DependencyProperty ImplyEmptyStringLikeBlankProperty;
		public static readonly DependencyProperty ShowSearchPanelProperty;
		public static readonly DependencyProperty SelectAllWhenFilterIsNullProperty;
		#endregion Dependency Properties
		static CheckedTreeListFilterElement() {
			// Registers five properties with their defaults. A change to any of them triggers
			// SyncModel, which copies all five onto the model again.
			DevExpress.Mvvm.UI.Native.DependencyPropertyRegistrator<CheckedTreeListFilterElement>.New()
				.Register(x => x.DateTimeFilterTreeType, out DateTimeFilterTreeTypeProperty, DateTimeFilterTreeType.DevDefaultRange, x => x.SyncModel())
				.Register(x => x.StringFilterTreeType, out StringFilterTreeTypeProperty, StringFilterTreeType.FirstLetter, x => x.SyncModel())
				.Register(x => x.ImplyEmptyStringLikeBlank, out ImplyEmptyStringLikeBlankProperty, true, x => x.SyncModel())
				.Register(x => x.ShowSearchPanel, out ShowSearchPanelProperty, true, x => x.SyncModel())
				.Register(x => x.SelectAllWhenFilterIsNull, out SelectAllWhenFilterIsNullProperty, false, x => x.SyncModel())
				.OverrideDefaultStyleKey();
		}
		/// <summary>
		/// Adapts a property-changed callback signature to the instance SyncModel.
		/// </summary>
		static void SyncModel(DependencyObject d, DependencyPropertyChangedEventArgs e) {
			((CheckedTreeListFilterElement)d).SyncModel();
		}
		public CheckedTreeListFilterElement()
			: base(typeof(CheckedTreeListFilterModel)) {
		}
		public DateTimeFilterTreeType DateTimeFilterTreeType {
			get { return (DateTimeFilterTreeType)GetValue(DateTimeFilterTreeTypeProperty); }
			set { SetValue(DateTimeFilterTreeTypeProperty, value); }
		}
		public StringFilterTreeType StringFilterTreeType {
			get { return (StringFilterTreeType)GetValue(StringFilterTreeTypeProperty); }
			set { SetValue(StringFilterTreeTypeProperty, value); }
		}
		public bool ImplyEmptyStringLikeBlank {
			get { return (bool)GetValue(ImplyEmptyStringLikeBlankProperty); }
			set { SetValue(ImplyEmptyStringLikeBlankProperty, value); }
		}
		public bool ShowSearchPanel {
			get { return (bool)GetValue(ShowSearchPanelProperty); }
			set { SetValue(ShowSearchPanelProperty, value); }
		}
		public bool SelectAllWhenFilterIsNull {
			get { return (bool)GetValue(SelectAllWhenFilterIsNullProperty); }
			set { SetValue(SelectAllWhenFilterIsNullProperty, value); }
		}
		/// <summary>
		/// This method is sealed, so subclasses customise model creation only through
		/// CreateCheckedTreeListFilterModel. That keeps the model a CheckedTreeListFilterModel,
		/// which the cast in SyncModelCore requires.
		/// </summary>
		internal sealed override FilterModelBase CreateFilterModel(FilterModelClient client) {
			return CreateCheckedTreeListFilterModel(client);
		}
		internal virtual CheckedTreeListFilterModel CreateCheckedTreeListFilterModel(FilterModelClient client) {
			return new CheckedTreeListFilterModel(client);
		}
		/// <summary>
		/// The base sync runs first, then every one of the element's five properties is written to
		/// the model, whichever one changed.
		/// </summary>
		protected override void SyncModelCore() {
			base.SyncModelCore();
			var model = (CheckedTreeListFilterModel)FilterModel;
			model.DateTimeFilterTreeType = DateTimeFilterTreeType;
			model.StringFilterTreeType = StringFilterTreeType;
			model.ImplyEmptyStringLikeBlank = ImplyEmptyStringLikeBlank;
			model.ShowSearchPanel = ShowSearchPanel;
			model.SelectAllWhenFilterIsNull = SelectAllWhenFilterIsNull;
		}
		/// <summary>
		/// Runs once the content presenter's template is applied. If no child named "treeListView"
		/// exists, or it is not a TreeListView, the null-conditional calls skip both bindings. Both
		/// bindings use this element as the source and read paths under FilterModel: the
		/// fetch-on-expand flag and the Nodes collection used as ItemsSource.
		/// </summary>
		internal override void OnFilterElementContentPresenterApplyTemplate(Func<string, DependencyObject> getTemplateChild) {
			base.OnFilterElementContentPresenterApplyTemplate(getTemplateChild);
			var treeListView = getTemplateChild("treeListView") as TreeListView;
			treeListView?.SetBinding(TreeListView.FetchSublevelChildrenOnExpandProperty, new Binding("FilterModel.FetchSublevelChildrenOnExpand") { Source = this });
			treeListView?.DataControl?.SetBinding(DataControlBase.ItemsSourceProperty, new Binding("FilterModel.Nodes") { Source = this });
		}
	}
}
namespace DevExpress.Xpf.Core.FilteringUI {
	public class HierarchyItemTemplateSelector : DataTemplateSelector {
		public DataTemplate CustomNodeTemplate { get; set; }
		public DataTemplate RegularNodeTemplate { get; set; }
		/// <summary>
		/// The item must be an EditGridCellData whose row is a NodeBase&lt;NodeValueInfo&gt;. For
		/// any other item, or when UseCustomTemplate is false, the null-aware comparison with true
		/// fails and RegularNodeTemplate is chosen.
		/// </summary>
		public override DataTemplate SelectTemplate(object item, DependencyObject container) {
			var dataItem = (item as EditGridCellData)?.RowData.Row as NodeBase<NodeValueInfo>;
			return dataItem?.UseCustomTemplate() == true ? CustomNodeTemplate : RegularNodeTemplate;
		}
	}
}
namespace DevExpress.Xpf.Core.FilteringUI {
	public class HierarchyFilterBehavior : Mvvm.UI.Interactivity.Behavior<TreeListView> {
		/// <summary>
		/// Setting the property to true calls BeginDataUpdate on the view's data control and
		/// setting it to false calls EndDataUpdate. When no view is attached, AssociatedObject is
		/// null and the call is skipped.
		/// </summary>
		public static readonly DependencyProperty LockUpdatesProperty = DependencyProperty.Register("LockUpdates", typeof(bool), typeof(HierarchyFilterBehavior), new PropertyMetadata(false,
			(d, e) => ((HierarchyFilterBehavior)d).OnLockUpdatesChanged()));
		public bool LockUpdates {
			get { return (bool)GetValue(LockUpdatesProperty); }
			set { SetValue(LockUpdatesProperty, value); }
		}
		/// <summary>
		/// Subscribes the three handlers that OnDetaching removes again.
		/// </summary>
		protected override void OnAttached() {
			base.OnAttached();
			AssociatedObject.CustomNodeFilter += AssociatedObject_CustomNodeFilter;
			AssociatedObject.CustomColumnDisplayText += AssociatedObject_CustomColumnDisplayText;
			AssociatedObject.PreviewKeyDown += AssociatedObject_PreviewKeyDown;
		}
		/// <summary>
		/// Replaces the text only for nodes whose content is a NodeBase&lt;NodeValueInfo&gt;; other
		/// nodes keep the view's default text.
		/// </summary>
		void AssociatedObject_CustomColumnDisplayText(object sender, TreeListCustomColumnDisplayTextEventArgs e) {
			var item = e.Node?.Content as NodeBase<NodeValueInfo>;
			if(item != null)
				e.DisplayText = item.GetDisplayText();
		}
		/// <summary>
		/// Visibility comes from the node's own IsVisible flag. Setting Handled tells the view to
		/// use that result for this node, and nodes with other content are left to the view.
		/// </summary>
		void AssociatedObject_CustomNodeFilter(object sender, TreeListNodeFilterEventArgs e) {
			var dataItem = e.Node.Content as NodeBase<NodeValueInfo>;
			if(dataItem == null) return;
			e.Visible = dataItem.IsVisible;
			e.Handled = true;
		}
		/// <summary>
		/// Acts only when the focused node is a root node and keyboard focus is outside the search
		/// panel. It then marks keypad minus, the main minus key, and the key RightToLeftHelper
		/// treats as left for the view's flow direction as handled, so the view never receives
		/// them.
		/// </summary>
		void AssociatedObject_PreviewKeyDown(object sender, KeyEventArgs e) {
			if (AssociatedObject.FocusedNode == null || AssociatedObject.FocusedNode != AssociatedObject.FocusedNode.RootNode)
				return;
			if(AssociatedObject.IsKeyboardFocusInSearchPanel()) return;
			switch(e.Key) {
				case Key.Subtract:
				case Key.OemMinus:
					e.Handled = true;
					break;
				default:
					if(RightToLeftHelper.IsLeftKey(e.Key, AssociatedObject.FlowDirection == FlowDirection.RightToLeft)) {
						e.Handled = true;
					}
					break;
			}
		}
		protected override void OnDetaching() {
			base.OnDetaching();
			AssociatedObject.CustomNodeFilter -= AssociatedObject_CustomNodeFilter;
			AssociatedObject.CustomColumnDisplayText -= AssociatedObject_CustomColumnDisplayText;
			AssociatedObject.PreviewKeyDown -= AssociatedObject_PreviewKeyDown;
		}
		private void OnLockUpdatesChanged() {
			if(LockUpdates) AssociatedObject?.DataControl.BeginDataUpdate();
			else AssociatedObject?.DataControl.EndDataUpdate();
		}
	}
}
namespace DevExpress.Xpf.Core.FilteringUI {
	/// <summary>
	/// Maps a RowHandle whose value is 0 to Visible; any other handle, a null value or a
	/// non-RowHandle value maps to Collapsed. ConvertBack throws, so this converter works one way
	/// only. ProvideValue returns the instance so XAML can use it inline as a markup extension.
	/// </summary>
	public class RowHandleToIntConverter : MarkupExtension, IValueConverter {
		public object Convert(object value, System.Type targetType, object parameter, System.Globalization.CultureInfo culture) {
			if(!(value is DevExpress.Xpf.Data.RowHandle)) return Visibility.Collapsed;
			return ((DevExpress.Xpf.Data.RowHandle)value).Value == 0 ? Visibility.Visible : Visibility.Collapsed;
		}
		public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) {
			throw new NotImplementedException();
		}
		public override object ProvideValue(IServiceProvider serviceProvider) { return this; }
	}
}
namespace DevExpress.Xpf.Core.FilteringUI {
	[Browsable(false)]
	[DXToolboxBrowsable(false)]
	[EditorBrowsable(EditorBrowsableState.Never)]
	public sealed class CheckedTreeListView : TreeListView {
		class CheckedTreeListViewBehavior : TreeListViewBehavior {
			public CheckedTreeListViewBehavior(TreeListView view) : base(view) { }
			/// <summary>
			/// For level-0 rows the fixed content width loses one RowIndent. For example, with
			/// RowIndent 20 a base width of 300 becomes 280, while deeper levels keep 300.
			/// </summary>
			protected override internal void UpdateFixedNoneContentWidth(ColumnsRowDataBase rowData) {
				base.UpdateFixedNoneContentWidth(rowData);
				rowData.FixedNoneContentWidth -= rowData.Level == 0 ? TreeListView.RowIndent : 0;
			}
		}
		public static readonly DependencyProperty HasGroupedNodesProperty;
		/// <summary>
		/// A change to HasGroupedNodes calls UpdateRows so rows are rebuilt with the new indent
		/// count.
		/// </summary>
		static CheckedTreeListView() {
			DevExpress.Mvvm.UI.Native.DependencyPropertyRegistrator<CheckedTreeListView>.New()
				.Register(x => x.HasGroupedNodes, out HasGroupedNodesProperty, false, o => o.UpdateRows());
		}
		public bool HasGroupedNodes {
			get { return (bool)GetValue(HasGroupedNodesProperty); }
			set { SetValue(HasGroupedNodesProperty, value); }
		}
		/// <summary>
		/// Without grouped nodes the view uses one service indent fewer. For example, a base count
		/// of 3 becomes 2, or stays 3 when HasGroupedNodes is true.
		/// </summary>
		internal override int GetServiceIndentsCount() {
			return base.GetServiceIndentsCount() - (HasGroupedNodes ? 0 : 1);
		}
		/// <summary>
		/// Passes factories for both a CheckedTreeListViewRowControl and a plain GridRow, and the
		/// UseLightweightTemplates.Row setting decides which one CreateElement uses.
		/// </summary>
		internal override FrameworkElement CreateRowElement(RowData rowData) {
			return TreeListViewBehavior.CreateElement(() => new CheckedTreeListViewRowControl(rowData), () => new GridRow(), UseLightweightTemplates.Row);
		}
		protected override DevExpress.Xpf.Grid.Native.DataViewBehavior CreateViewBehavior() {
			return new CheckedTreeListViewBehavior(this);
		}
		bool HasSearchText {
			get {
				// Yields false when the DataContext is not a CheckedTreeListFilterModel or its
				// search string is null or empty.
				return !string.IsNullOrEmpty((DataContext as CheckedTreeListFilterModel)?.SearchString);
			}
		}
		/// <summary>
		/// While there is no search text, the view treats custom node filtering as not assigned,
		/// even if a handler is attached.
		/// </summary>
		protected override internal bool IsCustomNodeFilterAssigned {
			get {
				return HasSearchText && base.IsCustomNodeFilterAssigned;
			}
		}
	}
	[Browsable(false)]
	[DXToolboxBrowsable(false)]
	[EditorBrowsable(EditorBrowsableState.Never)]
	public class CheckedTreeListViewRowControl : RowControl {
		internal CheckedTreeListViewRowControl(RowData rowData)
			: base(rowData) { }
		/// <summary>
		/// Supplies cells and margin controls that apply the same root-level indent adjustments as
		/// the view behavior.
		/// </summary>
		protected override CellsControl CreateCellsControl(Func<RowData, IList<GridColumnData>> getCellDataFunc, Func<BandsLayoutBase, IList<BandBase>> getBandsFunc) {
			return new CheckedTreeListViewCellsControl(this, getCellDataFunc, getBandsFunc);
		}
		internal override RowMarginControl CreateRowMarginControl(RowData rowData) {
			return new CheckedTreeListViewRowMarginControl(rowData);
		}
		class CheckedTreeListViewCellsControl : CellsControl {
			public CheckedTreeListViewCellsControl(RowControl rowControl, Func<RowData, IList<GridColumnData>> getCellDataFunc, Func<BandsLayoutBase, IList<BandBase>> getBandsFunc)
				: base(rowControl, getCellDataFunc, getBandsFunc) { }
			CheckedTreeListView View => (CheckedTreeListView)base.View;
			protected override void UpdateElementWidth(FrameworkElement element, GridCellData cellData) {
				base.UpdateElementWidth(element, cellData);
				// Matches the view behavior's width reduction: level-0 cells lose one RowIndent,
				// and deeper cells keep the base width.
				element.Width -= cellData.RowData.Level == 0 ? View.RowIndent : 0;
			}
		}
	}
}
namespace DevExpress.Xpf.Core.FilteringUI {
	[Browsable(false)]
	[DXToolboxBrowsable(false)]
	[EditorBrowsable(EditorBrowsableState.Never)]
	public class CheckedTreeListViewRowMarginControl : RowMarginControl {
		public CheckedTreeListViewRowMarginControl(RowData rowData) : base(rowData) { }
		/// <summary>
		/// Root rows report one extra level to the margin. For example, RowLevel 0 gives the base
		/// level plus 1, while RowLevel 2 gives the base level unchanged.
		/// </summary>
		protected override int ActualRowLevel { get { return base.ActualRowLevel + (RowData.RowLevel == 0 ? 1 : 0); } }
	}
}
namespace DevExpress.Xpf.Core.FilteringUI {
	public class DatePeriodsFilterElement : FilterElement {
		static DatePeriodsFilterElement() {
			DefaultStyleKeyProperty.OverrideMetadata(typeof(DatePeriodsFilterElement), new FrameworkPropertyMetadata(typeof(DatePeriodsFilterElement)));
		}
		public DatePeriodsFilterElement()
			: base(typeof(DatePeriodsFilterModel)) {
		}
		/// <summary>
		/// Builds the DatePeriodsFilterModel named in the constructor.
		/// </summary>
		internal override FilterModelBase CreateFilterModel(FilterModelClient client) {
			return new DatePeriodsFilterModel(client);
		}
	}
}
