/*
 * A filter element for a MultiFilterModel, with its own default style key.
 */
using System.Windows;
using System.Windows.Markup;

namespace DevExpress.Xpf.Core.FilteringUI {
	public class MultiFilterElement : FilterElement {
		static MultiFilterElement() {
			DefaultStyleKeyProperty.OverrideMetadata(typeof(MultiFilterElement), new FrameworkPropertyMetadata(typeof(MultiFilterElement)));
		}
		public MultiFilterElement() : base(typeof(MultiFilterModel)) { }
		internal override FilterModelBase CreateFilterModel(FilterModelClient client) {
			// The template selector passed to the factory is taken from this element.
			return MultiFilterModelFactory.CreateMultiElementModel(client, null, FilterSelectorTemplatesHelper.GetMultiElementTemplateSelector(this));
		}
	}
}
