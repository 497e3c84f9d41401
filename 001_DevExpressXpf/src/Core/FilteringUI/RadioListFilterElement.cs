/*
 * A filter element that builds a RadioListFilterModel from the supplied client and overrides the
 * default style key so it uses its own style.
 */
using DevExpress.Mvvm.UI.Native;
using System.Windows;
using DevExpress.Xpf.Editors.Settings;

namespace DevExpress.Xpf.Core.FilteringUI {
	public class RadioListFilterElement : FilterElement {
		static RadioListFilterElement() {
			DependencyPropertyRegistrator<RadioListFilterElement>.New()
				.OverrideDefaultStyleKey();
		}
		public RadioListFilterElement() : base(typeof(RadioListFilterModel)) { }
		internal override FilterModelBase CreateFilterModel(FilterModelClient client) {
			return new RadioListFilterModel(client);
		}
	}
}
