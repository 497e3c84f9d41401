/*
 * A filter element for a FormatConditionFilterModel; it gets its own default style key, and its
 * sealed factory fixes the model type that the base class checks.
 */
using System.Windows;

namespace DevExpress.Xpf.Core.FilteringUI {
	public class FormatConditionFilterElement : FilterElement {
		static FormatConditionFilterElement() {
			DefaultStyleKeyProperty.OverrideMetadata(typeof(FormatConditionFilterElement), new FrameworkPropertyMetadata(typeof(FormatConditionFilterElement)));
		}
		public FormatConditionFilterElement(): base(typeof(FormatConditionFilterModel)) { }
		internal sealed override FilterModelBase CreateFilterModel(FilterModelClient client) {
			return new FormatConditionFilterModel(client);
		}
	}
}
