/*
 * Groups several filter elements so that their pending edits are applied, cancelled or cleared
 * together. On attach the behavior publishes its FilterSetInfo as an inherited read-only attached
 * property, which FilterElement hands to the context when it creates models. The info calls
 * UpdateCommandsStatus when it changes, so the three commands requery. Apply sends every pending
 * filter to the context and Cancel reloads each model from the context's current filter; both then
 * reset the info.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using DevExpress.Data.Filtering;
using DevExpress.Mvvm;
using DevExpress.Mvvm.UI.Interactivity;

namespace DevExpress.Xpf.Core.FilteringUI {
	public sealed class FilterSetBehavior : Behavior<UIElement> {
		static readonly DependencyPropertyKey FilterSetInfoPropertyKey = DependencyProperty.RegisterAttachedReadOnly("FilterSetInfo", typeof(FilterSetInfo), typeof(FilterSetBehavior), new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.Inherits));
		public static readonly DependencyProperty FilterSetInfoProperty = FilterSetInfoPropertyKey.DependencyProperty;
		readonly FilterSetInfo info;
		public static FilterSetInfo GetFilterSetInfo(DependencyObject obj) {
			return (FilterSetInfo)obj.GetValue(FilterSetInfoProperty);
		}
		static void SetFilterSetInfo(DependencyObject obj, FilterSetInfo value) {
			obj.SetValue(FilterSetInfoPropertyKey, value);
		}
		public DelegateCommand ApplyFilterCommand { get; }
		public DelegateCommand CancelFilterCommand { get; }
		public DelegateCommand ClearFilterCommand { get; }
		/// <summary>
		/// Read from the associated element, so the commands need the behavior attached to an
		/// element with a context.
		/// </summary>
		FilteringUIContext Context => FilterElement.GetContext(AssociatedObject);
		public FilterSetBehavior() {
			info = new FilterSetInfo(UpdateCommandsStatus);
			// Apply and Cancel are enabled only while pending filters exist.
			Func<bool> canExecute = () => info.Filters.Any();
			ApplyFilterCommand = new DelegateCommand(ApplyFilter, canExecute);
			CancelFilterCommand = new DelegateCommand(CancelFilter, canExecute);
			ClearFilterCommand = new DelegateCommand(info.ClearFilter, CanClearFilter);
		}
		void UpdateCommandsStatus() {
			ApplyFilterCommand.RaiseCanExecuteChanged();
			CancelFilterCommand.RaiseCanExecuteChanged();
			ClearFilterCommand.RaiseCanExecuteChanged();
		}
		bool CanClearFilter() {
			// Clear is enabled when the info is not already cleared and there is either a pending
			// filter or an active context filter on some model's column.
			return !info.IsFilterCleared && (info.Filters.Any() || info.Models.Any(model => Context.GetFilter(model.Column) != null));
		}
		void CancelFilter() {
			foreach(var model in info.Models) {
				model.Update(Context.GetFilter(model.Column));
			}
			info.Reset();
		}
		void ApplyFilter() {
			Context.ApplyFilters(info.Filters.Select(x => new KeyValuePair<string, CriteriaOperator>(x.Key, x.Value)));
			info.Reset();
		}
		protected override void OnAttached() {
			base.OnAttached();
			SetFilterSetInfo(AssociatedObject, info);
		}
		protected override void OnDetaching() {
			// Cleared on detach so that descendants stop inheriting this info.
			AssociatedObject.ClearValue(FilterSetInfoPropertyKey);
			base.OnDetaching();
		}
	}
}
