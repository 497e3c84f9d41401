/*
 * A templated cell that hosts an InplaceEditor for one filter value and keeps its Value in step
 * with the editor's data object. When FilterModel, EditorTemplate, EditSettings or the
 * FilterEditorHelper owner property changes, it builds a new data object and editor from the
 * current values and makes that editor its Content. Value flows in through OnExternalValueChanged
 * and back out through the data object's PropertyChanged. The navigation IsFocused flag is passed
 * to the editor as cell focus. IsActive follows the editor's visibility and pins the cell's width
 * while it is true.
 */
using System;
using System.ComponentModel;
using System.Linq.Expressions;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;

using DevExpress.Mvvm.Native;
using DevExpress.Mvvm.UI.Native;
using DevExpress.Mvvm.Xpf;
using DevExpress.Utils.Windows;
using DevExpress.Xpf.Bars;
using DevExpress.Xpf.Bars.Automation;
using DevExpress.Xpf.Core.FilteringUI.Native;
using DevExpress.Xpf.Editors;

namespace DevExpress.Xpf.Core.FilteringUI {
    public class InplaceEditorCell : ContentControl {
        public static readonly DependencyProperty ValueProperty;
        public static readonly DependencyProperty FilterModelProperty;
        public static readonly DependencyProperty IsActiveProperty;
        static readonly DependencyPropertyKey IsActivePropertyKey;

        public static readonly DependencyProperty EditorTemplateProperty;
        public static readonly DependencyProperty EditSettingsProperty;

        static InplaceEditorCell() {
            DependencyPropertyRegistrator<InplaceEditorCell>.New()
                .Register(d => d.Value, out ValueProperty, null, x => x.OnExternalValueChanged())
                .Register(d => d.FilterModel, out FilterModelProperty, null, x => x.UpdateInplaceEditor())
                .Register(d => d.EditorTemplate, out EditorTemplateProperty, null, x => x.UpdateInplaceEditor())
                .Register(d => d.EditSettings, out EditSettingsProperty, null, x => x.UpdateInplaceEditor())
                .RegisterReadOnly(d => d.IsActive, out IsActivePropertyKey, out IsActiveProperty, false, x => x.OnIsActiveChanged())
                .OverrideDefaultStyleKey();
        }

        public InplaceEditorCell() {
            // Bring-into-view requests from inner elements are handled here and raised again for
            // the whole cell, so scrolling shows the entire cell. The cell's own request passes
            // through, which stops this from repeating.
            RequestBringIntoView += OnRequestBringIntoView;
        }

        void OnRequestBringIntoView(object sender, RequestBringIntoViewEventArgs e) {
            if (e.Source != this) {
                e.Handled = true;
                BringIntoView();
            }
        }

        #region Properties

        public object Value {
            get { return GetValue(ValueProperty); }
            set { SetValue(ValueProperty, value); }
        }
        public FilterModelBase FilterModel {
            get { return (FilterModelBase)GetValue(FilterModelProperty); }
            set { SetValue(FilterModelProperty, value); }
        }
        public bool IsActive {
            get { return (bool)GetValue(IsActiveProperty); }
            private set { SetValue(IsActivePropertyKey, value); }
        }
        public DataTemplate EditorTemplate {
            get { return (DataTemplate)GetValue(EditorTemplateProperty); }
            set { SetValue(EditorTemplateProperty, value); }
        }
        public EditSettingsInfo EditSettings {
            get { return (EditSettingsInfo)GetValue(EditSettingsProperty); }
            set { SetValue(EditSettingsProperty, value); }
        }

        InplaceEditorDataObject editableDataObjectCore;
        InplaceEditorDataObject EditableDataObject {
            get {
                return editableDataObjectCore;
            }
            set {
                if (editableDataObjectCore != value) {
                    var oldValue = editableDataObjectCore;
                    editableDataObjectCore = value;
                    OnEditableDataObjectChanged(oldValue, editableDataObjectCore);
                }
            }
        }
        void OnEditableDataObjectChanged(InplaceEditorDataObject oldValue, InplaceEditorDataObject newValue) {
            if (oldValue != null) {
                oldValue.PropertyChanged -= OnEditableDataObjectPropertyChanged;
            }
            if (newValue != null) {
                newValue.PropertyChanged += OnEditableDataObjectPropertyChanged;
            }
        }

        void OnEditableDataObjectPropertyChanged(object sender, PropertyChangedEventArgs e) {
            if (e.PropertyName == "Value") {
                // SetValue runs the Value change callback, which assigns the same value back to
                // the data object.
                SetValue(ValueProperty, EditableDataObject.Value);
            }
        }

        #endregion

        InplaceEditor InplaceEditor { get; set; }

        void UpdateInplaceEditor() {
            // An editor is built only once the model, template and owner are all available; on an
            // early return, any earlier editor stays in place.
            if (FilterModel == null || EditorTemplate == null) {
                return;
            }

            InplaceEditorOwnerBase inplaceEditorOwner = FilterEditorHelper.GetInplaceEditorOwner(this);
            if (inplaceEditorOwner == null) {
                return;
            }

            if (InplaceEditor != null) {
                // The old editor is unhooked before it is replaced, so its EditModeChanged no
                // longer updates IsActive.
                InplaceEditor.EditModeChanged -= OnEditModeChanged;
            }

            // Each rebuild starts from the current Value and settings; nothing carries over from
            // the previous editor.
            EditableDataObject = new InplaceEditorDataObject(FilterModel, EditSettings, Value);
            InplaceEditor = new InplaceEditor(inplaceEditorOwner, EditableDataObject, EditorTemplate);
            InplaceEditor.EditModeChanged += OnEditModeChanged;
            // Focus is applied before the editor becomes Content, so the editor starts with the
            // cell's current IsFocused state.
            UpdateInplaceEditorFocus();
            Content = InplaceEditor;
        }

        void OnEditModeChanged(object sender, EventArgs e) {
            // IsActive is true only while an editor exists and reports its editor as visible.
            IsActive = InplaceEditor != null && InplaceEditor.IsEditorVisible;
        }

        void OnExternalValueChanged() {
            // Before the first editor is built there is no data object, so Value is only kept in
            // the property. The next UpdateInplaceEditor seeds the new data object from it.
            if (EditableDataObject != null) {
                EditableDataObject.Value = Value;
            }
        }

        protected override void OnPropertyChanged(DependencyPropertyChangedEventArgs e) {
            base.OnPropertyChanged(e);
            // IsFocused is an attached property set on this cell by the navigation service, so its
            // changes arrive here rather than through a registered callback.
            if (e.Property == FilterEditorNavigation.IsFocusedProperty) {
                UpdateInplaceEditorFocus();
            } else if (e.Property == FilterEditorHelper.InplaceEditorOwnerProperty) {
                UpdateInplaceEditor();
            }
        }

        void UpdateInplaceEditorFocus() {
            // Focus reaches the editor only once one exists, and UpdateInplaceEditor applies it
            // again on each rebuild.
            InplaceEditor.Do(x => x.UpdateCellFocus(FilterEditorNavigation.GetIsFocused(this)));
        }

        void OnIsActiveChanged() {
            if (IsActive) {
                // While editing, MinWidth is pinned to the width the cell had when editing began,
                // so the cell cannot get narrower; MinWidth is cleared when editing ends.
                SetValue(MinWidthProperty, ActualWidth);
            } else {
                ClearValue(MinWidthProperty);
            }
        }
    }

    /// <summary>
    /// Serves as the editor's data context and carries the filter model and edit settings alongside
    /// the edited value.
    /// </summary>
    public class InplaceEditorDataObject : Xpf.Editors.EditableDataObject {
        internal InplaceEditorDataObject(FilterModelBase model, EditSettingsInfo editSettings, object value) {
            Model = model;
            Value = value;
            EditSettings = editSettings;
        }

        public FilterModelBase Model { get; }

        public EditSettingsInfo EditSettings { get; }
    }
}
