/*
 * A templated panel that shows the current filter of a FilteringUIContext and offers commands to
 * open the filter editor, clear the filter, expand and collapse, plus a most-recently-used filter
 * list. Setting Context unhooks the previous listener, rebuilds the commands and copies the
 * context's MRU list and caption into read-only dependency properties. It then registers a
 * listener so that later filter, caption, enabled-state and MRU-permission changes from the
 * context flow back into the control; every other listener callback is empty. The MRU editor found
 * in the template applies a chosen filter to the context and resets itself to null.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using DevExpress.Mvvm.UI;
using DevExpress.Mvvm.UI.Native;
using System.Collections.ObjectModel;
using System.Windows.Input;
using DevExpress.Mvvm;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Core.Native;
using DevExpress.Data.Filtering;

namespace DevExpress.Xpf.Core.FilteringUI {
	/// <summary>
	/// The template may supply a BaseEdit named PART_MRUList. Without it, MRU selection is not
	/// wired, and ClearFilter skips the editor reset.
	/// </summary>
	[TemplatePart(Name = PART_MRUList, Type = typeof(BaseEdit))]
	public class FilteringPanelControl : Control {
		internal const string PART_MRUList = "PART_MRUList";
		/// <summary>
		/// Registered with AddOwner, so it is the same property as FilterElement.ContextProperty,
		/// not a separate one.
		/// </summary>
		public static readonly DependencyProperty ContextProperty;
		static readonly DependencyPropertyKey FilterPropertyKey;
		public static readonly DependencyProperty FilterProperty;
		public static readonly DependencyProperty MaxLineCountProperty;
		public static readonly DependencyProperty IsExpandedProperty;
		public static readonly DependencyProperty AllowChangeExpandStateProperty;
		public static readonly DependencyProperty AllowMRUProperty;
		public static readonly DependencyProperty AllowEditFilterProperty;
		public static readonly DependencyProperty AllowDisableFilterProperty;
		public static readonly DependencyProperty AllowClearFilterProperty;
		public static readonly DependencyProperty AllowDeleteColumnFiltersProperty;
		static readonly DependencyPropertyKey ActualMaxLineCountPropertyKey;
		public static readonly DependencyProperty ActualMaxLineCountProperty;
		static readonly DependencyPropertyKey IsMRUListEmptyPropertyKey;
		public static readonly DependencyProperty IsMRUListEmptyProperty;
		static readonly DependencyPropertyKey MRUFiltersPropertyKey;
		public static readonly DependencyProperty MRUFiltersProperty;
		public static readonly DependencyProperty IsFilterEnabledProperty;
		static readonly DependencyPropertyKey ShowFilterEditorCommandPropertyKey;
		public static readonly DependencyProperty ShowFilterEditorCommandProperty;
		static readonly DependencyPropertyKey ClearFilterCommandPropertyKey;
		public static readonly DependencyProperty ClearFilterCommandProperty;
		static readonly DependencyPropertyKey ExpandCommandPropertyKey;
		public static readonly DependencyProperty ExpandCommandProperty;
		static readonly DependencyPropertyKey CollapseCommandPropertyKey;
		public static readonly DependencyProperty CollapseCommandProperty;
		static readonly DependencyPropertyKey CaptionPropertyKey;
		public static readonly DependencyProperty CaptionProperty;

		/// <summary>
		/// Properties registered with keys can only be set by this class through their private
		/// setters. MaxLineCount starts at 3 and ActualMaxLineCount at 1. A change to
		/// IsFilterEnabled is pushed to the context whenever a context is set.
		/// </summary>
		static FilteringPanelControl() {
			DependencyPropertyRegistrator<FilteringPanelControl>.New()
				.AddOwner(d => d.Context, out ContextProperty, FilterElement.ContextProperty, null, d => d.OnContextChanged())
				.RegisterReadOnly(d => d.Filter, out FilterPropertyKey, out FilterProperty, null)
				.Register(d => d.MaxLineCount, out MaxLineCountProperty, 3, d => d.UpdateActualMaxLineCount())
				.RegisterReadOnly(d => d.ActualMaxLineCount, out ActualMaxLineCountPropertyKey, out ActualMaxLineCountProperty, 1)
				.Register(d => d.IsExpanded, out IsExpandedProperty, false, d => d.UpdateActualMaxLineCount())
				.Register(d => d.AllowChangeExpandState, out AllowChangeExpandStateProperty, true)
				.Register(d => d.AllowMRU, out AllowMRUProperty, true)
				.Register(d => d.AllowEditFilter, out AllowEditFilterProperty, true)
				.Register(d => d.AllowDisableFilter, out AllowDisableFilterProperty, false)
				.Register(d => d.AllowClearFilter, out AllowClearFilterProperty, true)
				.Register(d => d.AllowDeleteColumnFilters, out AllowDeleteColumnFiltersProperty, true)
				.RegisterReadOnly(d => d.Caption, out CaptionPropertyKey, out CaptionProperty, null)
				.RegisterReadOnly(d => d.MRUFilters, out MRUFiltersPropertyKey, out MRUFiltersProperty, null, (d, e) => d.OnMRUFiltersChanged(e.OldValue, e.NewValue))
				.RegisterReadOnly(d => d.ShowFilterEditorCommand, out ShowFilterEditorCommandPropertyKey, out ShowFilterEditorCommandProperty, null)
				.RegisterReadOnly(d => d.ClearFilterCommand, out ClearFilterCommandPropertyKey, out ClearFilterCommandProperty, null)
				.RegisterReadOnly(d => d.ExpandCommand, out ExpandCommandPropertyKey, out ExpandCommandProperty, null)
				.RegisterReadOnly(d => d.CollapseCommand, out CollapseCommandPropertyKey, out CollapseCommandProperty, null)
				.Register(d => d.IsFilterEnabled, out IsFilterEnabledProperty, true, d => d.Context?.IsFilterEnabled(d.IsFilterEnabled))
				.RegisterReadOnly(d => d.IsMRUListEmpty, out IsMRUListEmptyPropertyKey, out IsMRUListEmptyProperty, false);
		}

		public FilteringPanelControl() {
			DefaultStyleKeyHelper.SetDefaultStyleKey(this, typeof(FilteringPanelControl));
		}

		#region public properties

		public FilteringUIContext Context {
			get { return (FilteringUIContext)GetValue(ContextProperty); }
			set { SetValue(ContextProperty, value); }
		}

		public CriteriaOperator Filter {
			get { return (CriteriaOperator)GetValue(FilterProperty); }
			private set { SetValue(FilterPropertyKey, value); }
		}

		public int MaxLineCount {
			get { return (int)GetValue(MaxLineCountProperty); }
			set { SetValue(MaxLineCountProperty, value); }
		}

		public bool IsExpanded {
			get { return (bool)GetValue(IsExpandedProperty); }
			set { SetValue(IsExpandedProperty, value); }
		}

		public bool AllowChangeExpandState {
			get { return (bool)GetValue(AllowChangeExpandStateProperty); }
			set { SetValue(AllowChangeExpandStateProperty, value); }
		}

		public bool AllowMRU {
			get { return (bool)GetValue(AllowMRUProperty); }
			set { SetValue(AllowMRUProperty, value); }
		}

		public bool AllowEditFilter {
			get { return (bool)GetValue(AllowEditFilterProperty); }
			set { SetValue(AllowEditFilterProperty, value); }
		}

		public bool AllowDisableFilter {
			get { return (bool)GetValue(AllowDisableFilterProperty); }
			set { SetValue(AllowDisableFilterProperty, value); }
		}

		public bool AllowClearFilter {
			get { return (bool)GetValue(AllowClearFilterProperty); }
			set { SetValue(AllowClearFilterProperty, value); }
		}

		public bool AllowDeleteColumnFilters {
			get { return (bool)GetValue(AllowDeleteColumnFiltersProperty); }
			set { SetValue(AllowDeleteColumnFiltersProperty, value); }
		}

		public int ActualMaxLineCount {
			get { return (int)GetValue(ActualMaxLineCountProperty); }
			private set { SetValue(ActualMaxLineCountPropertyKey, value); }
		}

		public bool IsMRUListEmpty {
			get { return (bool)GetValue(IsMRUListEmptyProperty); }
			private set { SetValue(IsMRUListEmptyPropertyKey, value); }
		}

		public ReadOnlyObservableCollection<CriteriaOperator> MRUFilters {
			get { return (ReadOnlyObservableCollection<CriteriaOperator>)GetValue(MRUFiltersProperty); }
			private set { SetValue(MRUFiltersPropertyKey, value); }
		}

		public ICommand ShowFilterEditorCommand {
			get { return (ICommand)GetValue(ShowFilterEditorCommandProperty); }
			private set { SetValue(ShowFilterEditorCommandPropertyKey, value); }
		}

		public ICommand ClearFilterCommand {
			get { return (ICommand)GetValue(ClearFilterCommandProperty); }
			private set { SetValue(ClearFilterCommandPropertyKey, value); }
		}

		public ICommand ExpandCommand {
			get { return (ICommand)GetValue(ExpandCommandProperty); }
			private set { SetValue(ExpandCommandPropertyKey, value); }
		}

		public ICommand CollapseCommand {
			get { return (ICommand)GetValue(CollapseCommandProperty); }
			private set { SetValue(CollapseCommandPropertyKey, value); }
		}

		public bool IsFilterEnabled {
			get { return (bool)GetValue(IsFilterEnabledProperty); }
			set { SetValue(IsFilterEnabledProperty, value); }
		}

		public object Caption {
			get { return GetValue(CaptionProperty); }
			private set { SetValue(CaptionPropertyKey, value); }
		}

		#endregion
		UnsubscribeAction unregisterContextListener;
		/// <summary>
		/// The old listener is removed first so the previous context stops calling back into this
		/// control. The commands are recreated each time and capture the local context, so
		/// ShowFilterEditorCommand always targets the context that was current when it was built.
		/// With no context, Filter, Caption and the MRU list become null, and IsMRUListEmpty
		/// becomes true.
		/// </summary>
		void OnContextChanged() {
			unregisterContextListener?.Invoke();
			var context = Context;
			MRUFilters = context?.MRUFilters;
			// This is computed once here; afterwards MRUFilters_CollectionChanged keeps it
			// current.
			IsMRUListEmpty = MRUFilters == null || MRUFilters.Count == 0;
			ShowFilterEditorCommand = new DelegateCommand(() => context?.ShowFilterEditor(), false);
			ClearFilterCommand = new DelegateCommand(() => ClearFilter(), false);
			ExpandCommand = new DelegateCommand(() => IsExpanded = true, false);
			CollapseCommand = new DelegateCommand(() => IsExpanded = false, false);
			UpdateCaption();
			if(context == null) {
				unregisterContextListener = null;
				UpdateFilter();
				return;
			};
			// Only updateFilter, updateCaption, isFilterEnabledChanged and
			// allowMRUFilterListChanged do anything. The returned action is kept so the next
			// context change or a null context can unregister it.
			unregisterContextListener = context.RegisterListener(
				new FilteringContextListener(updateFilter: UpdateFilter,
				                             notifyGridPanelCreated: () => { },
				                             rebindBaseFilterValuesAsync: () => { },
				                             columnAdded: () => { },
				                             columnRemoved: () => { },
				                             notifyEditSettingsChanged: _ => { },
				                             columnUnboundExpressionChanged: () => { },
				                             notifyRoundDateChanged: _ => { },
				                             notifyGroupFieldsChanged: _ => { },
				                             notifyColumnAddedRemoved: _ => { },
				                             visibleListLoaded: () => { },
				                             updateCaption: UpdateCaption,
				                             isFilterEnabledChanged: isFilterEnabled => IsFilterEnabled = isFilterEnabled,
				                             allowMRUFilterListChanged: allowMRUFilterList => AllowMRU = allowMRUFilterList));
		}

		/// <summary>
		/// The MRU editor is cleared before the context filter, so the editor no longer shows a
		/// filter that is being removed.
		/// </summary>
		void ClearFilter() {
			if(mruList != null)
				mruList.EditValue = null;
			Context?.ClearFilter();
		}

		void UpdateCaption() {
			Caption = Context?.DetailHeaderContent;
		}

		void UpdateFilter() {
			Filter = Context?.Filter;
		}

		/// <summary>
		/// For example, MaxLineCount 3 with the control enabled and expanded gives 3. Collapsing it
		/// or disabling it gives 1.
		/// </summary>
		void UpdateActualMaxLineCount() {
			ActualMaxLineCount = IsEnabled && IsExpanded ? MaxLineCount : 1;
		}

		/// <summary>
		/// The MRU editor from the current template, or null when the template has no such part.
		/// </summary>
		BaseEdit mruList;

		/// <summary>
		/// The handler is detached from the old editor before the new part is looked up, so an
		/// editor left over from a replaced template no longer applies filters.
		/// </summary>
		public override void OnApplyTemplate() {
			base.OnApplyTemplate();
			if(mruList != null)
				mruList.EditValueChanged -= OnMRUListEditValueChanged;
			mruList = (BaseEdit)GetTemplateChild(PART_MRUList);
			if(mruList != null)
				mruList.EditValueChanged += OnMRUListEditValueChanged;
		}

		/// <summary>
		/// The null check ends the loop caused by resetting EditValue: that reset raises this event
		/// again with a null value, which returns at once. A non-null value must be a
		/// CriteriaOperator or the cast throws.
		/// </summary>
		void OnMRUListEditValueChanged(object sender, EditValueChangedEventArgs e) {
			if(e.NewValue == null)
				return;
			Context.Filter = (CriteriaOperator)e.NewValue;
			((BaseEdit)sender).EditValue = null;
		}

		/// <summary>
		/// The collection-changed handler moves from the old MRU collection to the new one, so
		/// IsMRUListEmpty follows only the current list. ReadOnlyObservableCollection exposes the
		/// event through the INotifyCollectionChanged interface.
		/// </summary>
		void OnMRUFiltersChanged(object oldValue, object newValue) {
			if(oldValue is System.Collections.Specialized.INotifyCollectionChanged)
				((System.Collections.Specialized.INotifyCollectionChanged)oldValue).CollectionChanged -= MRUFilters_CollectionChanged;
			var observable = newValue as System.Collections.Specialized.INotifyCollectionChanged;
			if(observable != null)
				observable.CollectionChanged += MRUFilters_CollectionChanged;
		}
		/// <summary>
		/// Emptiness is read from the sender's Count. A sender that is not an ICollection counts as
		/// empty.
		/// </summary>
		void MRUFilters_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e) {
			var collection = sender as System.Collections.ICollection;
			IsMRUListEmpty = collection == null || collection.Count == 0;
		}
	}
}
