/*
 * Describes the fields a FilterBehavior can filter on, kept in a FilterFieldCollection, plus
 * event-argument types through which handlers can supply display text and unique values. Each
 * FilterField is a Freezable whose property-changed callbacks forward changes to its Owner
 * behavior or to that behavior's FilteringContext. The collection sets a field's Owner when the
 * field is added and clears it on removal, and keeps its own snapshot because a Reset event
 * carries no old items. A field's edit settings are hooked up in two ways, as a logical child of
 * the owner's element and through a change subscription, and each hookup is undone before it is
 * redone.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Windows;
using System.Windows.Controls;

using DevExpress.Data;
using DevExpress.Xpf.Grid;
using System.Windows.Markup;
using DevExpress.Xpf.Editors.Settings;
using DevExpress.Xpf.Editors;
using DevExpress.Mvvm.UI;
using DevExpress.Xpf.Core.FilteringUI.Native;
using DevExpress.Xpf.Core.Native;
using DevExpress.Data.Filtering;
using DevExpress.Mvvm.UI.Native;

namespace DevExpress.Xpf.Core.FilteringUI {
	/// <summary>
	/// Value and FieldName are fixed at construction and only DisplayText can be set, so a handler
	/// can change only the text shown for the value.
	/// </summary>
	public class CustomValueDisplayTextEventArgs {
		internal CustomValueDisplayTextEventArgs(object value, string displayText, string fieldName) {
			Value = value;
			DisplayText = displayText;
			FieldName = fieldName;
		}
		public object Value { get; }
		public string DisplayText { get; set; }
	   public string FieldName { get; }
	}
	/// <summary>
	/// Both Values and CountedValues start as null, and a handler fills one of them with the unique
	/// values of FieldName under Filter.
	/// </summary>
	public class CustomUniqueValuesEventArgs {
		public CustomUniqueValuesEventArgs(string fieldName, CriteriaOperator filter) {
			FieldName = fieldName;
			Filter = filter;
		}
		public string FieldName { get; }
		public CriteriaOperator Filter { get; }
		public IList<object> Values { get; set; }
		public IList<CountedValue> CountedValues { get; set; }
	}
	/// <summary>
	/// Pairs a value with the number of times it occurs, and the debugger shows it as "value:
	/// count".
	/// </summary>
	[System.Diagnostics.DebuggerDisplay("{Value}: {Count}")]
	public struct CountedValue {
		public CountedValue(object value, int count) {
			Value = value;
			Count = count;
		}
		public object Value { get; }
		public int Count { get; }
	}
	/// <summary>
	/// EditSettings is the content property, so in XAML a settings element written directly inside
	/// a FilterField sets EditSettings.
	/// </summary>
	[ContentProperty(nameof(EditSettings))]
	public class FilterField : Freezable {
		/// <summary>
		/// Owner stays null until the collection calls SetOwner. Every handler below uses Owner?.,
		/// so changes made before the field is attached are stored but not passed on.
		/// </summary>
		internal FilterBehavior Owner { get; private set; }
		public string FieldName {
			get { return (string)GetValue(FieldNameProperty); }
			set { SetValue(FieldNameProperty, value); }
		}
		public object Caption {
			get { return GetValue(CaptionProperty); }
			set { SetValue(CaptionProperty, value); }
		}
		public DataTemplate CaptionTemplate {
			get { return (DataTemplate)GetValue(CaptionTemplateProperty); }
			set { SetValue(CaptionTemplateProperty, value); }
		}
		public bool? ShowAllFilterValues {
			get { return (bool?)GetValue(ShowAllFilterValuesProperty); }
			set { SetValue(ShowAllFilterValuesProperty, value); }
		}
		public bool RoundDateTime {
			get { return (bool)GetValue(RoundDateTimeProperty); }
			set { SetValue(RoundDateTimeProperty, value); }
		}
		public ColumnFilterMode FilterMode {
			get { return (ColumnFilterMode)GetValue(FilterModeProperty); }
			set { SetValue(FilterModeProperty, value); }
		}
		public string RoundDateDisplayFormat {
			get { return (string)GetValue(RoundDateDisplayFormatProperty); }
			set { SetValue(RoundDateDisplayFormatProperty, value); }
		}
		public BaseEditSettings EditSettings {
			get { return (BaseEditSettings)GetValue(EditSettingsProperty); }
			set { SetValue(EditSettingsProperty, value); }
		}
		public PredefinedFilterCollection PredefinedFilters {
			get { return (PredefinedFilterCollection)GetValue(PredefinedFiltersProperty); }
			set { SetValue(PredefinedFiltersProperty, value); }
		}
		public string GroupFields {
			get { return (string)GetValue(GroupFieldsProperty); }
			set { SetValue(GroupFieldsProperty, value); }
		}
		public string UnboundExpression {
			get { return (string)GetValue(UnboundExpressionProperty); }
			set { SetValue(UnboundExpressionProperty, value); }
		}



		public static readonly DependencyProperty FieldNameProperty =
			DependencyProperty.Register("FieldName", typeof(string), typeof(FilterField), new PropertyMetadata(null));

		public static readonly DependencyProperty CaptionProperty =
			DependencyProperty.Register("Caption", typeof(object), typeof(FilterField), new PropertyMetadata(null, (d, e) => ((FilterField)d).OnCaptionChanged()));

		public static readonly DependencyProperty CaptionTemplateProperty =
			DependencyProperty.Register("CaptionTemplate", typeof(DataTemplate), typeof(FilterField), new PropertyMetadata(null));

		public static readonly DependencyProperty ShowAllFilterValuesProperty =
			DependencyProperty.Register("ShowAllFilterValues", typeof(bool?), typeof(FilterField), new PropertyMetadata(null));

		/// <summary>
		/// RoundDateTime defaults to true, and both it and RoundDateDisplayFormat use the same
		/// handler, so a change to either raises one round-date notification for FieldName.
		/// </summary>
		public static readonly DependencyProperty RoundDateTimeProperty =
			DependencyProperty.Register("RoundDateTime", typeof(bool), typeof(FilterField), new PropertyMetadata(true, (d, e) => ((FilterField)d).OnRoundDateTimeChanged()));

		public static readonly DependencyProperty FilterModeProperty =
			DependencyProperty.Register("FilterMode", typeof(ColumnFilterMode), typeof(FilterField), new PropertyMetadata(ColumnFilterMode.Value));

		public static readonly DependencyProperty RoundDateDisplayFormatProperty =
			DependencyProperty.Register("RoundDateDisplayFormat", typeof(string), typeof(FilterField), new PropertyMetadata(null, (d, e) => ((FilterField)d).OnRoundDateTimeChanged()));

		public static readonly DependencyProperty EditSettingsProperty =
			DependencyProperty.Register("EditSettings", typeof(BaseEditSettings), typeof(FilterField), new PropertyMetadata(null, (d, e) => ((FilterField)d).OnEditSettingsChanged()));

		public static readonly DependencyProperty PredefinedFiltersProperty =
			DependencyProperty.Register("PredefinedFilters", typeof(PredefinedFilterCollection), typeof(FilterField), new PropertyMetadata(null, (d, e) => ((FilterField)d).OnPredefindeFiltersChanged()));

		public static readonly DependencyProperty GroupFieldsProperty =
			DependencyProperty.Register("GroupFields", typeof(string), typeof(FilterField), new PropertyMetadata(null, (d, e) => ((FilterField)d).OnGroupFieldsChanged()));

		public static readonly DependencyProperty UnboundExpressionProperty =
			DependencyProperty.Register("UnboundExpression", typeof(string), typeof(FilterField), new PropertyMetadata(null, (d, e) => ((FilterField)d).OnUnboundChanged()));

		#region Handlers
		/// <summary>
		/// The new collection is frozen before the owner recomputes its actual filter criteria, so
		/// it can't change afterwards. Freeze throws if the collection can't be frozen.
		/// </summary>
		void OnPredefindeFiltersChanged() {
			PredefinedFilters?.Freeze();
			Owner?.UpdateActualFilterCriteria();
		}

		void OnRoundDateTimeChanged() {
			Owner?.FilteringContext.NotifyRoundDateChanged(FieldName);
		}

		void OnGroupFieldsChanged() {
			Owner?.FilteringContext.NotifyGroupFieldsChanged(FieldName);
		}

		/// <summary>
		/// Inheritance is updated first, so the new settings are attached to the owner's element
		/// before anyone is told of the change. The old subscription is then swapped for the new
		/// one, and the context is notified last.
		/// </summary>
		void OnEditSettingsChanged() {
			UpdateEditSettingsInheritance();
			UpdateEditSettingsSubscribtion();
			NotifyEditSettingsChanged();
		}

		void OnUnboundChanged() {
			Owner?.OnColumnUnboundChanged();
		}

		void OnCaptionChanged() {
			Owner?.UpdateFilterDisplayText();
		}

		void NotifyEditSettingsChanged() {
			Owner?.FilteringContext.NotifyEditSettingsChanged(FieldName);
		}
		#endregion

		#region LogicalParent

		/// <summary>
		/// Undo actions for the current subscription and logical-root link. While nothing is
		/// attached they are null.
		/// </summary>
		UnsubscribeAction clearEditSettingsSubscribtion, clearEditSettingsInheritance;

		/// <summary>
		/// Invoking the previous unsubscribe first means the settings being replaced stop raising
		/// notifications for this field.
		/// </summary>
		void UpdateEditSettingsSubscribtion() {
			this.clearEditSettingsSubscribtion?.Invoke();
			this.clearEditSettingsSubscribtion = FilteringUIContextHelper.SubscribeSettings(EditSettings, (_, __) => NotifyEditSettingsChanged());
		}

		/// <summary>
		/// The root is set only when settings exist and the owner has an associated object. The
		/// closure captures the current settings instance, so a later clear resets that same
		/// instance even after EditSettings points elsewhere.
		/// </summary>
		internal void UpdateEditSettingsInheritance() {
			ClearEditSettingsInheritance();
			if(EditSettings != null && Owner?.AssociatedObject != null) {
				Bars.Native.LogicalTreeWrapper.SetRoot(EditSettings, (FrameworkElement)(object)Owner.AssociatedObject);
				var closuredSettigns = EditSettings;
				clearEditSettingsInheritance = () => Bars.Native.LogicalTreeWrapper.SetRoot(closuredSettigns, null);
			}
		}

		/// <summary>
		/// Setting the action to null makes a second call do nothing.
		/// </summary>
		internal void ClearEditSettingsInheritance() {
			this.clearEditSettingsInheritance?.Invoke();
			this.clearEditSettingsInheritance = null;
		}

		#endregion

		#region internal members

		/// <summary>
		/// After SetOwner(null) the inheritance is cleared and not set again, because
		/// UpdateEditSettingsInheritance clears first and skips re-rooting when Owner is null.
		/// </summary>
		internal void SetOwner(FilterBehavior behavior) {
			Owner = behavior;
			UpdateEditSettingsInheritance();
		}
		#endregion

		#region overrides
		/// <summary>
		/// Freezable needs this to create a blank instance when it clones the field.
		/// </summary>
		protected override Freezable CreateInstanceCore() {
			return new FilterField();
	   }
		#endregion
	}
	public class FilterFieldCollection : FreezableCollection<FilterField> {
		readonly FilterBehavior behavior;
		/// <summary>
		/// Snapshot of the items as of the last change. Reset uses it to find the items that have
		/// to be detached.
		/// </summary>
		List<FilterField> copy = new List<FilterField>();



		/// <summary>
		/// The collection handles its own change events, so every change made through its normal
		/// methods attaches or detaches fields.
		/// </summary>
		public FilterFieldCollection(FilterBehavior behavior) {
			((INotifyCollectionChanged)this).CollectionChanged += CollectionChanged;
			this.behavior = behavior;
		}
		/// <summary>
		/// Returns the first field whose FieldName matches, or null if there is none. If names
		/// repeat, the later fields can't be reached this way.
		/// </summary>
		public FilterField this[string fieldName] {
			get {
				return this.FirstOrDefault(x => x.FieldName == fieldName);
			}
		}
		#region Handlers
		/// <summary>
		/// Replace is handled as a remove followed by an add. Move matches none of the branches,
		/// but the snapshot is still refreshed after every event.
		/// </summary>
		void CollectionChanged(object sender, NotifyCollectionChangedEventArgs e) {
			if(e.Action == NotifyCollectionChangedAction.Add) {
				OnAdded(e);
			}
			if(e.Action == NotifyCollectionChangedAction.Remove) {
				OnRemoved(e.OldItems);
			}
			if(e.Action == NotifyCollectionChangedAction.Replace) {
				OnRemoved(e.OldItems);
				OnAdded(e);
			}
			if(e.Action == NotifyCollectionChangedAction.Reset) {
				OnRemoved(copy);
			}
			this.copy = this.ToList();
		}

		/// <summary>
		/// This runs once per new item: the field is attached, the context is notified, and unbound
		/// recalculation is requested when the field has an unbound expression or the behavior
		/// treats it as complex. Display text is refreshed each time.
		/// </summary>
		void OnAdded(NotifyCollectionChangedEventArgs e) {
			foreach(FilterField item in e.NewItems) {
				item.SetOwner(behavior);
				NotifyFieldAddedRemoved(item);
				if(!string.IsNullOrEmpty(item.UnboundExpression) || behavior.IsComplextField(item)) {
					behavior.OnColumnUnboundChanged();
				}
				behavior.UpdateFilterDisplayText();
			}
		}

		/// <summary>
		/// Takes a plain IList, so both e.OldItems and the snapshot list can be passed in.
		/// </summary>
		void OnRemoved(System.Collections.IList items) {
			foreach(FilterField item in items) {
				item.SetOwner(null);
				NotifyFieldAddedRemoved(item);
				behavior.UpdateFilterDisplayText();
			}
		}
		#endregion
		#region Notify

		void NotifyFieldAddedRemoved(FilterField item) {
			behavior.FilteringContext.NotifyColumnAddedRemoved(item.FieldName);
		}

		#endregion
	}
}
