/*
 * A decorator that hosts a single display-only editor built from edit settings. A change to
 * EditSettingsLazy or EditSettings rebuilds the child editor, a Value change pushes the value into
 * the current editor, and a GetDisplayText change revalidates it. Lazy settings take precedence
 * over EditSettings, which take precedence over a plain TextEditSettings default. The constructor
 * builds the default editor at once, so a child exists before any property is set.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using DevExpress.Mvvm.Native;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Editors.Helpers;
using DevExpress.Xpf.Editors.Settings;
using DevExpress.Xpf.Core.FilteringUI.Native;
using DevExpress.Data.Filtering;

namespace DevExpress.Xpf.Core.FilteringUI {
	public class ValueEditorContainer : Decorator {
		public static readonly DependencyProperty EditSettingsLazyProperty;
		public static readonly DependencyProperty EditSettingsProperty;
		public static readonly DependencyProperty ValueProperty;
		public static readonly DependencyProperty GetDisplayTextProperty;
		static ValueEditorContainer() {
			var type = typeof(ValueEditorContainer);
			EditSettingsLazyProperty = DependencyProperty.Register("EditSettingsLazy", typeof(Lazy<BaseEditSettings>), type, new PropertyMetadata(null, UpdateEditor));
			EditSettingsProperty = DependencyProperty.Register("EditSettings", typeof(BaseEditSettings), type, new PropertyMetadata(null, UpdateEditor));
			ValueProperty = DependencyProperty.Register("Value", typeof(object), type, new PropertyMetadata(null, UpdateValue));
			GetDisplayTextProperty = DependencyProperty.Register("GetDisplayText", typeof(Func<string>), type, new PropertyMetadata(UpdateGetDisplayText));
		}
		/// <summary>
		/// Both settings properties share this callback, so a change to either rebuilds the editor.
		/// </summary>
		static void UpdateEditor(object sender, DependencyPropertyChangedEventArgs args) {
			((ValueEditorContainer)sender).UpdateEditor();
		}
		static void UpdateValue(object sender, DependencyPropertyChangedEventArgs args) {
			var container = (ValueEditorContainer)sender;
			container.UpdateEditorValue();
		}
		static void UpdateGetDisplayText(object sender, DependencyPropertyChangedEventArgs args) {
			var container = (ValueEditorContainer)sender;
			container.UpdateGetDisplayText();
		}
		/// <summary>
		/// Hides Decorator.Child and returns null when the hosted element is not a BaseEdit.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		public new BaseEdit Child {
			get { return base.Child as BaseEdit; }
			private set { base.Child = value; }
		}
		[System.ComponentModel.Browsable(false)]
		public BaseEditSettings EditSettings {
			get { return (BaseEditSettings)GetValue(EditSettingsProperty); }
			set { SetValue(EditSettingsProperty, value); }
		}
		public Lazy<BaseEditSettings> EditSettingsLazy {
			get { return (Lazy<BaseEditSettings>)GetValue(EditSettingsLazyProperty); }
			set { SetValue(EditSettingsLazyProperty, value); }
		}
		public object Value {
			get { return GetValue(ValueProperty); }
			set { SetValue(ValueProperty, value); }
		}
		public Func<string> GetDisplayText {
			get { return (Func<string>)GetValue(GetDisplayTextProperty); }
			set { SetValue(GetDisplayTextProperty, value); }
		}
		UnsubscribeAction unsubscribe;
		public ValueEditorContainer() {
			UpdateEditor();
		}
		/// <summary>
		/// The handler on the old editor is detached before that editor is replaced, so a discarded
		/// editor no longer calls GetDisplayText.
		/// </summary>
		void UpdateEditor() {
			unsubscribe?.Invoke();
			unsubscribe = null;
			// For example, with both EditSettingsLazy and EditSettings set, the lazy value is used
			// and EditSettings is ignored until the lazy one is cleared.
			var settings = EditSettingsLazy?.Value ?? EditSettings ?? new TextEditSettings();
			Child = (BaseEdit)settings.CreateEditor(false, EmptyDefaultEditorViewInfo.Instance);
			// A local null keeps the editor from inheriting the container's data context.
			Child.DataContext = null;
			// Inactive in-place mode, no focus and no buttons make the editor display-only.
			Child.EditMode = EditMode.InplaceInactive;
			Child.Focusable = false;
			FilterElementHelper.SetClearTextBlockMargin(Child, true);
			((IBaseEdit)Child).ShowEditorButtons = false;
			ClearHighlighting();
			// Replaces the text only while a GetDisplayText delegate is set; otherwise the
			// editor's own formatting is used.
			CustomDisplayTextEventHandler customDisplayText = (d, e) => {
				if(GetDisplayText != null) {
					e.DisplayText = GetDisplayText();
					e.Handled = true;
				}
			};
			Child.CustomDisplayText += customDisplayText;
			unsubscribe = new UnsubscribeAction(() => Child.CustomDisplayText -= customDisplayText);
			// The value is applied after the handler is attached, so the first display already
			// goes through it.
			UpdateEditorValue();
		}
		void ClearHighlighting() {
			var highlight = Child as ISupportTextHighlighting;
			if(highlight != null && !string.IsNullOrEmpty(highlight.HighlightedText)) {
				highlight.UpdateHighlightedText(null, HighlightedTextCriteria.Contains);
			}
		}
		/// <summary>
		/// When a text editor reports a validation error, its mask is removed so the value is shown
		/// without it.
		/// </summary>
		void ClearValidationError() {
			if(!Child.HasValidationError) return;
			var edit = Child as TextEdit;
			if(edit == null) return;
			edit.Mask = null;
		}
		void UpdateEditorValue() {
			if(Child == null) return;
			// Runs on every Value change and on every rebuild, so a new editor starts with the
			// current value.
			BaseEditHelper.SetEditValue(Child, Value);
			ClearValidationError();
		}
		void UpdateGetDisplayText() {
			if(Child == null) return;
			// Revalidating is how this container makes the editor refresh after the display-text
			// delegate changes.
			Child.DoValidate();
		}
	}
}
