/*
 * A WPF control base that gets a filter model for one field from an inherited FilteringUIContext
 * and keeps that model in step with its own display settings. A change to Context or FieldName
 * runs UpdateFilterModel. That method drops the previous registration and listeners, clears
 * FilterModel, and asks the context to build a model through the subclass's CreateFilterModel. It
 * then listens for column events so it can rebuild. OnFilterModelChanged requires the model's
 * exact runtime type to match the type the subclass passed to the constructor, then copies the
 * sort, lookup, count and live-shaping settings onto it. Every unique-value request the model
 * makes is wrapped so ProcessGetUniqueValues reports Start and End around it.
 */
using System;
using System.Linq.Expressions;
using System.Windows;
using System.Windows.Controls;
using DevExpress.Data.Filtering;
using DevExpress.Mvvm.Native;
using DevExpress.Mvvm.UI.Native;
using DevExpress.Utils.Localization.Internal;
using DevExpress.Xpf.Core.FilteringUI.Native;

namespace DevExpress.Xpf.Core.FilteringUI {
	public abstract class FilterElement : Control {
		/// <summary>
		/// Attached and inherited, so a context set on any ancestor reaches every filter element
		/// below it; its change callback rebuilds the model of a FilterElement target.
		/// </summary>
		public static readonly DependencyProperty ContextProperty;
		internal delegate void ProcessGetUniqueValuesEventHandler(object sender, ProcessGetUniqueValuesEventArgs args);
		/// <summary>
		/// Compared with GetType() by exact equality in OnFilterModelChanged, so even a subclass of
		/// this type is rejected.
		/// </summary>
		internal readonly Type FilterModelType;
		public static readonly DependencyProperty FilterValuesSortModeProperty;
		public static readonly DependencyProperty ShowAllLookUpFilterValuesProperty;
		public static readonly DependencyProperty AllowLiveDataShapingProperty;
		public static readonly DependencyProperty ShowCountsProperty;
		public static readonly DependencyProperty FieldNameProperty;
		public static readonly DependencyProperty FilterModelTemplateProperty;
		static readonly DependencyPropertyKey FilterModelPropertyKey;
		public static readonly DependencyProperty FilterModelProperty;
		/// <summary>
		/// Teardown for the current registration and listeners; UpdateFilterModel invokes and
		/// clears it before building anew, so old listeners cannot trigger another rebuild.
		/// </summary>
		UnsubscribeAction unsubscribe;
		/// <summary>
		/// Raised with Start and End around each unique-value fetch that goes through
		/// WrapGetUniqueValues.
		/// </summary>
		internal ProcessGetUniqueValuesEventHandler ProcessGetUniqueValues;
		internal abstract FilterModelBase CreateFilterModel(FilterModelClient client);
		public static FilteringUIContext GetContext(DependencyObject obj) {
			return (FilteringUIContext)obj.GetValue(ContextProperty);
		}
		public static void SetContext(DependencyObject obj, FilteringUIContext value) {
			obj.SetValue(ContextProperty, value);
		}
		public FilteringUIContext Context {
			get { return GetContext(this); }
			set { SetContext(this, value); }
		}
		static FilterElement() {
			ContextProperty = DependencyProperty.RegisterAttached("Context", typeof(FilteringUIContext),
				typeof(FilterElement), new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.Inherits, (d, e) => {
					(d as FilterElement).Do(x => x.UpdateFilterModel());
				}));
			// FieldName changes rebuild the model, while the four settings below only call
			// SyncModel, which copies them onto the existing model without rebuilding it;
			// ShowAllLookUpFilterValues defaults to true and ShowCounts to null.
			DependencyPropertyRegistrator<FilterElement>.New()
				.Register(x => x.FieldName, out FieldNameProperty, default(string),
					x => x.UpdateFilterModel())
				.Register(x => x.FilterModelTemplate, out FilterModelTemplateProperty, default(DataTemplate))
				.RegisterReadOnly(x => x.FilterModel, out FilterModelPropertyKey, out FilterModelProperty, default(FilterModelBase),
					(x, oldFilterModel, newFilterModel) => x.OnFilterModelChanged(oldFilterModel, newFilterModel))
				.Register<FilterValuesSortMode>(x => x.FilterValuesSortMode, out FilterValuesSortModeProperty, default(FilterValuesSortMode), x => x.SyncModel())
				.Register<bool>(x => x.ShowAllLookUpFilterValues, out ShowAllLookUpFilterValuesProperty, true, x => x.SyncModel())
				.Register<bool>(x => x.AllowLiveDataShaping, out AllowLiveDataShapingProperty, false, x => x.SyncModel())
				.Register<bool?>(x => x.ShowCounts, out ShowCountsProperty, default(bool?), x => x.SyncModel());
		}
		public FilterElement(Type filterModelType) {
			FilterModelType = filterModelType;
		}
		public FilterValuesSortMode FilterValuesSortMode {
			get { return (FilterValuesSortMode)GetValue(FilterValuesSortModeProperty); }
			set { SetValue(FilterValuesSortModeProperty, value); }
		}
		public bool ShowAllLookUpFilterValues {
			get { return (bool)GetValue(ShowAllLookUpFilterValuesProperty); }
			set { SetValue(ShowAllLookUpFilterValuesProperty, value); }
		}
		public bool AllowLiveDataShaping {
			get { return (bool)GetValue(AllowLiveDataShapingProperty); }
			set { SetValue(AllowLiveDataShapingProperty, value); }
		}
		public bool? ShowCounts {
			get { return (bool?)GetValue(ShowCountsProperty); }
			set { SetValue(ShowCountsProperty, value); }
		}
		public string FieldName {
			get { return (string)GetValue(FieldNameProperty); }
			set { SetValue(FieldNameProperty, value); }
		}
		public DataTemplate FilterModelTemplate {
			get { return (DataTemplate)GetValue(FilterModelTemplateProperty); }
			set { SetValue(FilterModelTemplateProperty, value); }
		}
		public FilterModelBase FilterModel {
			get { return (FilterModelBase)GetValue(FilterModelProperty); }
			internal set { SetValue(FilterModelPropertyKey, value); }
		}
		/// <summary>
		/// Tears down the old state first, then either leaves FilterModel null when FieldName is
		/// empty or Context is missing, or registers a new model and listeners.
		/// </summary>
		void UpdateFilterModel() {
			if(unsubscribe != null) {
				unsubscribe();
				unsubscribe = null;
			}
			// Cleared before the early return, so an element without a field or context shows no
			// model; a null model skips the type check and makes SyncModel do nothing.
			FilterModel = null;
			if(string.IsNullOrEmpty(FieldName) || Context == null) {
				return;
			}
			// The factory receives a client whose unique-value calls are wrapped by
			// GetFilterModelClient; the last argument reads the FilterSetInfo inherited from an
			// ancestor FilterSetBehavior, which is null when there is none.
			var registeredModel = Context.CreateAndRegisterModel<FilterModelBase>(FieldName, client => CreateFilterModel(GetFilterModelClient(client)), () => FilterSetBehavior.GetFilterSetInfo(this));
			// This listener reacts only to columnChanged, which rebuilds the model, and ignores
			// every other event.
			var unsubscribeDataSourceChangedListener = Context.RegisterListener(new FilteringContextListener(
				dataSourceChanged: () => { },
				columnChanged: () => UpdateFilterModel(),
				columnVisibleChanged: () => { },
				relatedFieldsChanged: () => { },
				relatedFieldsVisibleChanged: () => { },
				dataColumnChanged: _ => { },
				dataLoadingStateChanged: () => { },
				columnHeaderCaptionChanged: _ => { },
				columnHeaderSortOrderChanged: _ => { },
				columnDisplayTextChanged: _ => { },
				contextMenuCurrentColumnChanged: () => { },
				groupPanelVisibleChanged: () => { },
				groupPanelAllowSortChanged: _ => { },
				groupPanelAllowColumnReorderingChanged: _ => { }));
			// With a model, teardown unregisters both the model and the column listener.
			if(registeredModel != null) {
				FilterModel = registeredModel.Model;
				unsubscribe = new UnsubscribeAction(() => {
					registeredModel.Unsubscribe();
					unsubscribeDataSourceChangedListener();
				});
			}
			else {
				// Without a model, a second listener rebuilds on columnVisibleChanged, so the
				// model is created once the column can supply one.
				var unsubscribeColumnUnboundChanged = Context.RegisterListener(new FilteringContextListener(
					dataSourceChanged: () => { },
					columnChanged: () => { },
					columnVisibleChanged: () => UpdateFilterModel(),
					relatedFieldsChanged: () => { },
					relatedFieldsVisibleChanged: () => { },
					dataColumnChanged: _ => { },
					dataLoadingStateChanged: () => { },
					columnHeaderCaptionChanged: _ => { },
					columnHeaderSortOrderChanged: _ => { },
					columnDisplayTextChanged: _ => { },
					contextMenuCurrentColumnChanged: () => { },
					groupPanelVisibleChanged: () => { },
					groupPanelAllowSortChanged: _ => { },
					groupPanelAllowColumnReorderingChanged: _ => { }));
				unsubscribe = new UnsubscribeAction(() => {
					unsubscribeDataSourceChangedListener();
					unsubscribeColumnUnboundChanged();
				});
			}
		}
		/// <summary>
		/// The original delegates are captured before Update, so each wrapper calls the client's
		/// own fetch and not the wrapped one.
		/// </summary>
		FilterModelClient GetFilterModelClient(FilterModelClient client) {
			var getUniqueValues = client.GetUniqueValues;
			var getGroupUniqueValues = client.GetGroupUniqueValues;
			return client.Update(
				null,
				mode => WrapGetUniqueValues(() => getUniqueValues(mode)),
				(root, filter, mode, child) => WrapGetUniqueValues(() => getGroupUniqueValues(root, filter, mode, child)));
		}
		/// <summary>
		/// End is raised only after the awaited task completes; if the task throws, the exception
		/// passes by the End call.
		/// </summary>
		async System.Threading.Tasks.Task<UniqueValues> WrapGetUniqueValues(Func<System.Threading.Tasks.Task<UniqueValues>> getUniqueValuesTask) {
			ProcessGetUniqueValues?.Invoke(this, new ProcessGetUniqueValuesEventArgs(GetUniqueValuesStatus.Start));
			var result = await getUniqueValuesTask();
			ProcessGetUniqueValues?.Invoke(this, new ProcessGetUniqueValuesEventArgs(GetUniqueValuesStatus.End));
			return result;
		}
		void OnFilterModelChanged(FilterModelBase oldFilterModel, FilterModelBase newFilterModel) {
			// For example, a RangeFilterElement handed a DateRangeFilterModel throws here before
			// any settings are copied.
			if(newFilterModel != null && newFilterModel.GetType() != FilterModelType) throw new ArgumentException();
			SyncModel();
		}
		protected void SyncModel() {
			if(FilterModel != null) SyncModelCore();
		}
		/// <summary>
		/// Runs only when FilterModel is non-null; an override that adds settings should still call
		/// this base version so these four values are copied.
		/// </summary>
		protected virtual void SyncModelCore() {
			FilterModel.FilterValuesSortMode = FilterValuesSortMode;
			FilterModel.ShowAllLookUpFilterValues = ShowAllLookUpFilterValues;
			FilterModel.ShowCounts = ShowCounts;
			FilterModel.AllowLiveDataShaping = AllowLiveDataShaping;
		}
		/// <summary>
		/// Called by FilterElementContentPresenter once its template is applied, with a lookup for
		/// named template parts; the default does nothing.
		/// </summary>
		internal virtual void OnFilterElementContentPresenterApplyTemplate(Func<string, DependencyObject> getTemplateChild) { }
	}
}
namespace DevExpress.Xpf.Core.FilteringUI {
	/// <summary>
	/// Casts TemplatedParent to FilterElement, so it works only inside a FilterElement's template;
	/// anywhere else the call in OnApplyTemplate fails.
	/// </summary>
	public sealed class FilterElementContentPresenter : ContentPresenter {
		public override void OnApplyTemplate() {
			base.OnApplyTemplate();
			((FilterElement)TemplatedParent).OnFilterElementContentPresenterApplyTemplate(GetTemplateChild);
		}
	}
}
namespace DevExpress.Xpf.Core.FilteringUI {
	class ProcessGetUniqueValuesEventArgs : EventArgs {
		public ProcessGetUniqueValuesEventArgs(GetUniqueValuesStatus status) {
			Status = status;
		}
		public GetUniqueValuesStatus Status { get; private set; }
	}
}
