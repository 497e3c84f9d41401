/*
 * Two filter elements for numeric-style and date ranges; each sets its own default style key and
 * builds its matching model from the supplied client.
 */
using System.Windows;
using System.Windows.Markup;
using DevExpress.Xpf.Editors.Settings;

namespace DevExpress.Xpf.Core.FilteringUI {
	public class RangeFilterElement : FilterElement {
		static RangeFilterElement() {
			DefaultStyleKeyProperty.OverrideMetadata(typeof(RangeFilterElement), new FrameworkPropertyMetadata(typeof(RangeFilterElement)));
		}
		public RangeFilterElement() : base(typeof(RangeFilterModel)) { }
		internal override FilterModelBase CreateFilterModel(FilterModelClient client) {
			return new RangeFilterModel(client);
		}
	}
	/// <summary>
	/// Because the base type check uses exact type equality, each of these two elements accepts
	/// only its own model type, even if one model type derives from the other.
	/// </summary>
	public class DateRangeFilterElement : FilterElement {
		static DateRangeFilterElement() {
			DefaultStyleKeyProperty.OverrideMetadata(typeof(DateRangeFilterElement), new FrameworkPropertyMetadata(typeof(DateRangeFilterElement)));
		}
		public DateRangeFilterElement() : base(typeof(DateRangeFilterModel)) { }
		internal override FilterModelBase CreateFilterModel(FilterModelClient client) {
			return new DateRangeFilterModel(client);
		}
	}
}
