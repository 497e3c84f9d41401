/*
 * A filter element that builds a PredefinedFiltersModel from the supplied client and overrides the
 * default style key so it picks its own style.
 */
using DevExpress.Mvvm.UI.Native;
using System.Windows;
using DevExpress.Xpf.Editors.Settings;

namespace DevExpress.Xpf.Core.FilteringUI {
	public class PredefinedFiltersElement : FilterElement {
		static PredefinedFiltersElement() {
			DependencyPropertyRegistrator<PredefinedFiltersElement>.New()
				.OverrideDefaultStyleKey();
		}
		public PredefinedFiltersElement() : base(typeof(PredefinedFiltersModel)) { }
	internal override FilterModelBase CreateFilterModel(FilterModelClient client) {
			return new PredefinedFiltersModel(client);
		}
	}
}
