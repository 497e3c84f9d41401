/*
 * Applies the base auto-suggest style settings. When the AutoSuggestEdit has no explicitly set
 * popup content template, it then looks up the grid popup template under the editor's theme name.
 */
using System.Windows;
using DevExpress.Xpf.Core.Native;
using DevExpress.Xpf.Grid.Themes;
using DevExpress.Xpf.Editors.Helpers;

namespace DevExpress.Xpf.Editors {
	public class AutoSuggestGridStyleSettings : AutoSuggestEditStyleSettings {
		public override void ApplyToEdit(BaseEdit editor) {
			base.ApplyToEdit(editor);
			// Throws InvalidCastException for any editor that is not an AutoSuggestEdit.
			AutoSuggestEdit autoSuggestEdit = (AutoSuggestEdit)editor;
			if (!autoSuggestEdit.IsPropertySet(PopupBaseEdit.PopupContentTemplateProperty)) {
				object res = editor.TryFindResource(new AutoCompleteEditThemeKeyExtension() { ResourceKey = AutoCompleteEditGridThemeKeys.PopupContentTemplate, ThemeName = ThemeHelper.GetEditorThemeName(editor) });
				// SetCurrentValue leaves any binding on the property in place; when the lookup
				// finds nothing, the template stays unset.
				if (res != null)
					editor.SetCurrentValue(PopupBaseEdit.PopupContentTemplateProperty, res);
			}
		}
	}
}
