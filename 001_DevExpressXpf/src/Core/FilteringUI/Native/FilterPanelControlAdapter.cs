using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using DevExpress.Mvvm.UI.Native;
using DevExpress.Xpf.Bars;
using DevExpress.Xpf.Core.Native;
using DevExpress.Xpf.Editors.Filtering;
using DevExpress.Mvvm.Native;
namespace DevExpress.Xpf.Core.FilteringUI.Native {
	[StyleTypedProperty(Property = "LegacyFilterPanelStyle", StyleTargetType = typeof(FilterPanelControlBase))]
	[StyleTypedProperty(Property = "FilteringPanelStyle", StyleTargetType = typeof(FilteringPanelControl))]
	public class FilterPanelControlAdapter : FrameworkElement {
		static readonly DependencyPropertyKey FilterPanelPropertyKey;
		public static readonly DependencyProperty FilterPanelProperty;
		public static readonly DependencyProperty UseLegacyFilterPanelProperty;
		public static readonly DependencyProperty LegacyFilterPanelStyleProperty;
		public static readonly DependencyProperty LegacyFilterPanelTypeProperty;
		public static readonly DependencyProperty FilteringPanelStyleProperty;
		/// <summary>
		/// Read-only attached property set on the hosted panel itself, pointing back to this
		/// adapter. Only UpdateFilterPanel writes it, through the private key, so code holding just
		/// the panel can reach its host with GetAdapter.
		/// </summary>
		[IgnoreDependencyPropertiesConsistencyChecker]
		public static readonly DependencyProperty AdapterProperty;
		static readonly DependencyPropertyKey AdapterPropertyKey;
		public static readonly DependencyProperty ContextProperty;
		/// <summary>
		/// Returns null for any element that is not currently the panel hosted by an adapter,
		/// because UpdateFilterPanel clears the value on the outgoing panel.
		/// </summary>
		public static FilterPanelControlAdapter GetAdapter(UIElement d) {
			return (FilterPanelControlAdapter)d.GetValue(AdapterProperty);
		}
		/// <summary>
		/// The setter is private and UpdateFilterPanel is its only writer. The panel therefore
		/// stays null until UseLegacyFilterPanel or LegacyFilterPanelType changes for the first
		/// time.
		/// </summary>
		public Control FilterPanel {
			get { return (Control)GetValue(FilterPanelProperty); }
			private set { SetValue(FilterPanelPropertyKey, value); }
		}
		/// <summary>
		/// Null means the choice falls back to CompatibilitySettings.UseLegacyFilterPanel, which is
		/// read at rebuild time. Changing that global setting later does not rebuild an existing
		/// adapter.
		/// </summary>
		public bool? UseLegacyFilterPanel {
			get { return (bool?)GetValue(UseLegacyFilterPanelProperty); }
			set { SetValue(UseLegacyFilterPanelProperty, value); }
		}
		public Style LegacyFilterPanelStyle {
			get { return (Style)GetValue(LegacyFilterPanelStyleProperty); }
			set { SetValue(LegacyFilterPanelStyleProperty, value); }
		}
		public Type LegacyFilterPanelType {
			get { return (Type)GetValue(LegacyFilterPanelTypeProperty); }
			set { SetValue(LegacyFilterPanelTypeProperty, value); }
		}
		public Style FilteringPanelStyle {
			get { return (Style)GetValue(FilteringPanelStyleProperty); }
			set { SetValue(FilteringPanelStyleProperty, value); }
		}
		public FilteringUIContext Context {
			get { return (FilteringUIContext)GetValue(ContextProperty); }
			set { SetValue(ContextProperty, value); }
		}
		static FilterPanelControlAdapter() {
			// Registers every dependency property in one chain and fills the static fields through
			// the out parameters. UseLegacyFilterPanel and LegacyFilterPanelType rebuild the
			// hosted panel, while the two style properties only restyle the panel that already
			// exists. Context reuses FilterElement.ContextProperty as an added owner instead of
			// declaring a new property.
			var dProperties = DependencyPropertyRegistrator<FilterPanelControlAdapter>.New()
				.Register(d => d.UseLegacyFilterPanel, out UseLegacyFilterPanelProperty, default(bool?), (d, e) => d.UpdateFilterPanel())
				.Register(d => d.LegacyFilterPanelStyle, out LegacyFilterPanelStyleProperty, default(Style), (d, e) => d.UpdateLegacyFilterPanelStyle())
				.Register(d => d.LegacyFilterPanelType, out LegacyFilterPanelTypeProperty, default(Type), (d, e) => d.UpdateFilterPanel())
				.RegisterReadOnly(d => d.FilterPanel, out FilterPanelPropertyKey, out FilterPanelProperty, default(Control), (d, e) => d.OnFilterPanelChanged(e))
				.RegisterAttachedReadOnly<Control, FilterPanelControlAdapter>(d => GetAdapter(d), out AdapterPropertyKey, out AdapterProperty,  null)
				.AddOwner(d => d.Context,  out ContextProperty, FilterElement.ContextProperty,  null,  null)
				.Register(d => d.FilteringPanelStyle, out FilteringPanelStyleProperty, default(Style), (d, e) => d.UpdateFilteringPanelStyle())
				;
		}
		/// <summary>
		/// Hook for subclasses. It runs after the new panel is stored but before it is added as a
		/// child and given the adapter link.
		/// </summary>
		protected virtual void OnFilterPanelChanged(DependencyPropertyChangedEventArgs e) { }
		/// <summary>
		/// Swaps the hosted panel for a newly created one. The old panel is first detached
		/// completely, including its adapter link, its style and its tree membership, so it keeps
		/// no reference back to this element.
		/// </summary>
		void UpdateFilterPanel() {
			var filterPanel = FilterPanel;
			if(filterPanel != null) {
				filterPanel.SetValue(AdapterPropertyKey, null);
				filterPanel.Style = null;
				RemoveVisualChild(filterPanel);
				RemoveLogicalChild(filterPanel);
			}
			// Picks the legacy branch when the local value is true, or when it is null and the
			// global setting is true. For example, with UseLegacyFilterPanel null and the global
			// setting false, a FilteringPanelControl is built.
			if(UseLegacyFilterPanel ?? CompatibilitySettings.UseLegacyFilterPanel)
				filterPanel = LegacyFilterPanelType.With(x => new Func<FilterPanelControlBase>(() => {
					// The type needs a public parameterless constructor and must derive from
					// FilterPanelControlBase. Otherwise CreateInstance or the cast throws, and the
					// old panel has already been detached by then.
					var panel = (FilterPanelControlBase)Activator.CreateInstance(x);
					panel.Style = LegacyFilterPanelStyle;
					return panel;
				})());
			else
				filterPanel = new FilteringPanelControl() { Style = FilteringPanelStyle };
			// The new panel is stored before it is attached, so LogicalChildren,
			// VisualChildrenCount and GetVisualChild already report it while the tree is updated.
			FilterPanel = filterPanel;
			// Guards the case where no panel was produced, which leaves the adapter with no
			// children and a zero desired size.
			if(filterPanel != null) {
				AddLogicalChild(filterPanel);
				AddVisualChild(filterPanel);
				filterPanel.SetValue(AdapterPropertyKey, this);
			}
			// The child has changed, so the desired size must be recomputed from the new panel.
			InvalidateMeasure();
		}
		/// <summary>
		/// Applies only when the hosted panel is the legacy kind. Otherwise the style is kept and
		/// used at the next rebuild that picks the legacy branch.
		/// </summary>
		void UpdateLegacyFilterPanelStyle() {
			var legacyPanel = FilterPanel as FilterPanelControlBase;
			if(legacyPanel != null)
				legacyPanel.Style = LegacyFilterPanelStyle;
		}
		/// <summary>
		/// Mirror of UpdateLegacyFilterPanelStyle for the non-legacy panel type.
		/// </summary>
		void UpdateFilteringPanelStyle() {
			var filteringPanel = FilterPanel as FilteringPanelControl;
			if(filteringPanel != null)
				filteringPanel.Style = FilteringPanelStyle;
		}
		protected override IEnumerator LogicalChildren {
			get { return new SingleLogicalChildEnumerator(FilterPanel); }
		}
		/// <summary>
		/// Exactly one visual child when a panel is hosted, none otherwise.
		/// </summary>
		protected override int VisualChildrenCount {
			get { return FilterPanel != null ? 1 : 0; }
		}
		protected override Visual GetVisualChild(int index) {
			// Index 0 is the only valid index, and only while a panel exists.
			if(index != 0 || FilterPanel == null)
				throw new ArgumentOutOfRangeException("index");
			return FilterPanel;
		}
		/// <summary>
		/// Sizes the adapter exactly to the panel's desired size under the same constraint. An
		/// empty adapter asks for 0×0.
		/// </summary>
		protected override Size MeasureOverride(Size constraint) {
			if(FilterPanel == null)
				return new Size();
			FilterPanel.Measure(constraint);
			return FilterPanel.DesiredSize;
		}
		/// <summary>
		/// The panel fills the whole slot from the origin. The adapter reports the panel's rendered
		/// size, or the full slot when it is empty.
		/// </summary>
		protected override Size ArrangeOverride(Size arrangeSize) {
			if(FilterPanel == null)
				return arrangeSize;
			FilterPanel.Arrange(new Rect(new Point(), arrangeSize));
			return FilterPanel.RenderSize;
		}
	}
	/// <summary>
	/// Tagged union over two value types. The tag records which implicit conversion built the
	/// value, and Match dispatches on it. The payload is stored as an int, so each type argument
	/// must box to something that unboxes as int, such as int itself or an int-backed enum. Any
	/// other struct throws InvalidCastException in the conversion.
	/// </summary>
	struct Variant<T1, T2> where T1 : struct where T2 : struct {
		/// <summary>
		/// Tag values are 1 and 2. A default-constructed struct has tag 0.
		/// </summary>
		readonly int type;
		readonly int value;
		Variant(int type, int value) {
			this.type = type;
			this.value = value;
		}
		public static implicit operator Variant<T1, T2>(T1 value) {
			// Boxing and then unboxing makes the generic-to-int conversion compile. For an
			// int-backed enum member with underlying value 3, the stored pair is (1, 3).
			return new Variant<T1, T2>(1, (int)(object)value);
		}
		public static implicit operator Variant<T1, T2>(T2 value) {
			return new Variant<T1, T2>(2, (int)(object)value);
		}
		/// <summary>
		/// Calls exactly one delegate, the one matching the tag, after casting the int back to that
		/// type. A default instance with tag 0 reaches the throw.
		/// </summary>
		public T Match<T>(Func<T1, T> t1, Func<T2, T> t2) {
			switch(type) {
				case 1:
					return t1((T1)(object)value);
				case 2:
					return t2((T2)(object)value);
			}
			throw new InvalidOperationException();
		}
		public void Match(Action<T1> t1, Action<T2> t2) {
			switch(type) {
				case 1:
					t1((T1)(object)value);
					return;
				case 2:
					t2((T2)(object)value);
					return;
			}
			throw new InvalidOperationException();
		}
	}
	/// <summary>
	/// Same scheme as the two-type form, with tags 1 to 3 and the same int payload rule.
	/// </summary>
	struct Variant<T1, T2, T3> where T1 : struct where T2 : struct where T3 : struct {
		readonly int type;
		readonly int value;
		Variant(int type, int value) {
			this.type = type;
			this.value = value;
		}
		public static implicit operator Variant<T1, T2, T3>(T1 value) {
			return new Variant<T1, T2, T3>(1, (int)(object)value);
		}
		public static implicit operator Variant<T1, T2, T3>(T2 value) {
			return new Variant<T1, T2, T3>(2, (int)(object)value);
		}
		public static implicit operator Variant<T1, T2, T3>(T3 value) {
			return new Variant<T1, T2, T3>(3, (int)(object)value);
		}
		public T Match<T>(Func<T1, T> t1, Func<T2, T> t2, Func<T3, T> t3) {
			switch(type) {
				case 1:
					return t1((T1)(object)value);
				case 2:
					return t2((T2)(object)value);
				case 3:
					return t3((T3)(object)value);
			}
			throw new InvalidOperationException();
		}
		public void Match(Action<T1> t1, Action<T2> t2, Action<T3> t3) {
			switch(type) {
				case 1:
					t1((T1)(object)value);
					return;
				case 2:
					t2((T2)(object)value);
					return;
				case 3:
					t3((T3)(object)value);
					return;
			}
			throw new InvalidOperationException();
		}
	}
	/// <summary>
	/// Same scheme with tags 1 to 4.
	/// </summary>
	struct Variant<T1, T2, T3, T4> where T1 : struct where T2 : struct where T3 : struct where T4 : struct {
		readonly int type;
		readonly int value;
		Variant(int type, int value) {
			this.type = type;
			this.value = value;
		}
		public static implicit operator Variant<T1, T2, T3, T4>(T1 value) {
			return new Variant<T1, T2, T3, T4>(1, (int)(object)value);
		}
		public static implicit operator Variant<T1, T2, T3, T4>(T2 value) {
			return new Variant<T1, T2, T3, T4>(2, (int)(object)value);
		}
		public static implicit operator Variant<T1, T2, T3, T4>(T3 value) {
			return new Variant<T1, T2, T3, T4>(3, (int)(object)value);
		}
		public static implicit operator Variant<T1, T2, T3, T4>(T4 value) {
			return new Variant<T1, T2, T3, T4>(4, (int)(object)value);
		}
		public T Match<T>(Func<T1, T> t1, Func<T2, T> t2, Func<T3, T> t3, Func<T4, T> t4) {
			switch(type) {
				case 1:
					return t1((T1)(object)value);
				case 2:
					return t2((T2)(object)value);
				case 3:
					return t3((T3)(object)value);
				case 4:
					return t4((T4)(object)value);
			}
			throw new InvalidOperationException();
		}
		public void Match(Action<T1> t1, Action<T2> t2, Action<T3> t3, Action<T4> t4) {
			switch(type) {
				case 1:
					t1((T1)(object)value);
					return;
				case 2:
					t2((T2)(object)value);
					return;
				case 3:
					t3((T3)(object)value);
					return;
				case 4:
					t4((T4)(object)value);
					return;
			}
			throw new InvalidOperationException();
		}
	}
	/// <summary>
	/// Same scheme with tags 1 to 5.
	/// </summary>
	struct Variant<T1, T2, T3, T4, T5> where T1 : struct where T2 : struct where T3 : struct where T4 : struct where T5 : struct {
		readonly int type;
		readonly int value;
		Variant(int type, int value) {
			this.type = type;
			this.value = value;
		}
		public static implicit operator Variant<T1, T2, T3, T4, T5>(T1 value) {
			return new Variant<T1, T2, T3, T4, T5>(1, (int)(object)value);
		}
		public static implicit operator Variant<T1, T2, T3, T4, T5>(T2 value) {
			return new Variant<T1, T2, T3, T4, T5>(2, (int)(object)value);
		}
		public static implicit operator Variant<T1, T2, T3, T4, T5>(T3 value) {
			return new Variant<T1, T2, T3, T4, T5>(3, (int)(object)value);
		}
		public static implicit operator Variant<T1, T2, T3, T4, T5>(T4 value) {
			return new Variant<T1, T2, T3, T4, T5>(4, (int)(object)value);
		}
		public static implicit operator Variant<T1, T2, T3, T4, T5>(T5 value) {
			return new Variant<T1, T2, T3, T4, T5>(5, (int)(object)value);
		}
		public T Match<T>(Func<T1, T> t1, Func<T2, T> t2, Func<T3, T> t3, Func<T4, T> t4, Func<T5, T> t5) {
			switch(type) {
				case 1:
					return t1((T1)(object)value);
				case 2:
					return t2((T2)(object)value);
				case 3:
					return t3((T3)(object)value);
				case 4:
					return t4((T4)(object)value);
				case 5:
					return t5((T5)(object)value);
			}
			throw new InvalidOperationException();
		}
		/// <summary>
		/// Action overload of Match. It runs the branch for the stored tag and throws for a default
		/// instance.
		/// </summary>
		public void Match(Action<T1> t1, Action<T2> t2, Action<T3> t3, Action<T4> t4, Action<T5> t5) {
			switch(type) {
				case 1:
					t1((T1)(object)value);
					return;
				case 2:
					t2((T2)(object)value);
					return;
				case 3:
					t3((T3)(object)value);
					return;
				case 4:
					t4((T4)(object)value);
					return;
				case 5:
					t5((T5)(object)value);
					return;
			}
			throw new InvalidOperationException();
		}
	}
	/// <summary>
	/// Value type with member-wise equality over Kind, Name and IsPredefinedFilter. Two instances
	/// that differ only in IsPredefinedFilter are unequal.
	/// </summary>
	struct CustomUnaryPostfixFunction : IEquatable<CustomUnaryPostfixFunction> {
		public readonly CustomUnaryPostfixFunctionKind Kind;
		public readonly string Name;
		public readonly bool IsPredefinedFilter;
		public CustomUnaryPostfixFunction(CustomUnaryPostfixFunctionKind kind, string name, bool isPredefinedFilter) {
			Kind = kind;
			Name = name;
			IsPredefinedFilter = isPredefinedFilter;
		}
		public override string ToString() {
			// Omits IsPredefinedFilter, so two unequal instances can print the same text. A null
			// Name adds nothing to the string.
			return Kind.ToString() + Name;
		}
		public override int GetHashCode() {
			// Hashes the same three fields that == compares, keeping it consistent with equality
			// for use as a dictionary key.
			return DevExpress.Utils.HashCodeHelper.CalculateGeneric(Kind, Name, IsPredefinedFilter);
		}
		public static bool operator ==(CustomUnaryPostfixFunction a, CustomUnaryPostfixFunction b) {
			// Name uses string equality, so two null names compare equal.
			return a.Kind == b.Kind && a.Name == b.Name && a.IsPredefinedFilter == b.IsPredefinedFilter;
		}
		public static bool operator !=(CustomUnaryPostfixFunction a, CustomUnaryPostfixFunction b) {
			return !(a == b);
		}
		public override bool Equals(object obj) {
			// A boxed value of any other type returns false instead of throwing.
			return obj is CustomUnaryPostfixFunction && this == (CustomUnaryPostfixFunction)obj;
		}
		public bool Equals(CustomUnaryPostfixFunction other) {
			return this == other;
		}
	}
}
