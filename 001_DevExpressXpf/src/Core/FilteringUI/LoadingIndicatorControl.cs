/*
 * Two small controls for loading state: a content control with a bindable IsLoading flag and its
 * own default style, and a ColumnWaitIndicator subtype with a fresh WaitIndicatorItem as its data
 * context.
 */
using System.Windows;
using System.Windows.Controls;
using DevExpress.Mvvm.Native;
using DevExpress.Xpf.Grid;
using DevExpress.Xpf.Editors;
using System.Windows.Markup;

namespace DevExpress.Xpf.Core.FilteringUI {
	public class LoadingIndicatorControl : ContentControl {
		public static readonly DependencyProperty IsLoadingProperty;
		static LoadingIndicatorControl() {
			IsLoadingProperty = DependencyProperty.Register("IsLoading", typeof(bool), typeof(LoadingIndicatorControl), new PropertyMetadata(false, (d, e) => { }));
			DefaultStyleKeyProperty.OverrideMetadata(typeof(LoadingIndicatorControl), new FrameworkPropertyMetadata(typeof(LoadingIndicatorControl)));
		}
		public LoadingIndicatorControl() { }
		public bool IsLoading {
			get { return (bool)GetValue(IsLoadingProperty); }
			set { SetValue(IsLoadingProperty, value); }
		}
	}
	public class FilteringUIWaitIndicator : ColumnWaitIndicator {
		public FilteringUIWaitIndicator() {
			// A local DataContext stops this indicator from inheriting its parent's data context.
			DataContext = new WaitIndicatorItem();
		}
	}
}
