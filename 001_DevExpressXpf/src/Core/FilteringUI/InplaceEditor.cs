/*
 * Adapts the shared in-place editor base to a single value held in an EditableDataObject rather
 * than a grid column. It uses an empty column, a fixed template and an owner passed in. The editor
 * itself comes from the PART_Editor template child, and that container's EditorChanged event
 * re-initializes the base editor. Focus state is pushed in through UpdateCellFocus, and any change
 * to the editor's EditMode is raised as EditModeChanged. Posting writes the edited value back into
 * the data object.
 */
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using DevExpress.Utils.Note;
using DevExpress.Xpf.Bars;
using DevExpress.Xpf.Core.Native;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Editors.Helpers;
using DevExpress.Xpf.Editors.Internal;
using DevExpress.Xpf.Editors.InplaceEditing;
using DevExpress.Xpf.Editors.Settings;
using DevExpress.Xpf.Editors.Validation.Native;
using System.Linq.Expressions;
using DevExpress.Mvvm.Native;
using DevExpress.Xpf.Core.FilteringUI.Native;

namespace DevExpress.Xpf.Core.FilteringUI {
    public sealed class InplaceEditor : InplaceEditorBase {
        readonly IInplaceEditorColumn column;
        readonly InplaceEditorOwnerBase inplaceEditorOwner;
        readonly EditableDataObject dataObject;
        readonly DataTemplate template;
        bool isCellFocusedCore;
        IBaseEditContainer container;
        PropertyChangeListener propertyChangeListener;

        internal InplaceEditor(InplaceEditorOwnerBase inplaceEditorOwner, EditableDataObject dataObject, DataTemplate template) {
            column = new EmptyInplaceEditorColumn();
            this.inplaceEditorOwner = inplaceEditorOwner;
            this.dataObject = dataObject;
            this.template = template;
            // Called after all fields are assigned, so any override the base reaches from here
            // already sees the owner, data object and template.
            OnOwnerChanged(null);
        }

        internal void UpdateCellFocus(bool newIsCellFocusedValue) {
            // A repeated call with the same value is ignored. Losing focus also sets the owner's
            // EditorWasClosed.
            if (isCellFocusedCore != newIsCellFocusedValue) {
                isCellFocusedCore = newIsCellFocusedValue;
                OnIsFocusedCellChanged();

                if (!newIsCellFocusedValue) {
                    inplaceEditorOwner.EditorWasClosed = true;
                }
            }
        }

        void OnEditModeChanged() {
            EditModeChanged?.Invoke(this, new EventArgs());
        }

        internal event EventHandler<EventArgs> EditModeChanged;

        IBaseEditContainer Container {
            get {
                return container;
            }
            set {
                // Swapping containers moves the EditorChanged subscription from the old container
                // to the new one and then refreshes the editor, so only the current container's
                // editor is tracked.
                if (container != value) {
                    var oldValue = container;
                    container = value;
                    OnContainerChanged(oldValue, container);
                }
            }
        }

        void OnContainerChanged(IBaseEditContainer oldValue, IBaseEditContainer newValue) {
            if (oldValue != null) {
                oldValue.EditorChanged -= OnInnerEditorChanged;
            }

            if (newValue != null) {
                newValue.EditorChanged += OnInnerEditorChanged;
            }

            UpdateEditorFromContainer();
        }

        void OnInnerEditorChanged(object sender, EventArgs e) {
            UpdateEditorFromContainer();
        }

        void UpdateEditorFromContainer() {
            // With no container, or no editor in it, the base editor is cleared. In both cases
            // focus state is applied again afterwards.
            var inplaceEdit = Container?.Editor;
            if (inplaceEdit != null) {
                InitializeBaseEdit(inplaceEdit, BaseEditSourceType.Inplace);
            } else {
                SetEdit((IBaseEdit)null);
            }
            OnIsFocusedCellChanged();
        }

        public override void OnApplyTemplate() {
            base.OnApplyTemplate();
            // A template child that does not implement IBaseEditContainer yields null, which
            // detaches the editor.
            Container = GetTemplateChild("PART_Editor") as IBaseEditContainer;
        }

        protected override void SetEdit(IBaseEdit value) {
            base.SetEdit(value);

            // Each new editor gets a new listener bound to its EditMode, and the field no longer
            // refers to the previous listener.
            propertyChangeListener = PropertyChangeListener.Create(new Binding("EditMode") { Source = value }, _ => OnEditModeChanged());
        }

        protected override InplaceEditorOwnerBase Owner => inplaceEditorOwner;

        protected override IInplaceEditorColumn EditorColumn => column;

        protected override bool IsCellFocused => isCellFocusedCore;

        protected override bool IsReadOnly => false;

        protected override bool OverrideCellTemplate => false;

        protected override object GetEditableValue() => dataObject?.Value;
        protected override EditableDataObject GetEditorDataContext() => dataObject;
        protected override bool IsInactiveEditorButtonVisible() => false;
        /// <summary>
        /// Posting copies EditableValue into the data object and always reports success.
        /// InplaceEditorCell listens for the data object's Value change to pick up this write.
        /// </summary>
        protected override bool PostEditorCore() {
            dataObject.Value = EditableValue;
            return true;
        }
        protected override void UpdateEditValueCore(IBaseEdit editor) {
            // The editor value is reloaded from the data object, not from EditableValue.
            BaseEditHelper.SetEditValue(editor, EditorDataContext.Value);
        }

        protected override DataTemplate SelectTemplate() => template;

        protected override void OnEditorPreviewLostKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e) {
            // Focus moving between parts of the container does not count as leaving the editor.
            // The base handling runs only when the container is not a FrameworkElement or no
            // longer has keyboard focus inside it.
            if (!(Container is FrameworkElement) || !((FrameworkElement)Container).IsKeyboardFocusWithin)
                base.OnEditorPreviewLostKeyboardFocus(sender, e);
        }

        /// <summary>
        /// Column with no settings or templates, left alignment and no text decorations. Its
        /// ContentChanged event ignores subscribers, so it never reports a content change.
        /// </summary>
        sealed class EmptyInplaceEditorColumn : IInplaceEditorColumn, IDefaultEditorViewInfo {
            BaseEditSettings IInplaceEditorColumn.EditSettings => null;
            DataTemplateSelector IInplaceEditorColumn.EditorTemplateSelector => null;
            ControlTemplate IInplaceEditorColumn.EditTemplate => null;
            ControlTemplate IInplaceEditorColumn.DisplayTemplate => null;
            HorizontalAlignment IDefaultEditorViewInfo.DefaultHorizontalAlignment => HorizontalAlignment.Left;
            bool IDefaultEditorViewInfo.HasTextDecorations => false;
            event ColumnContentChangedEventHandler IInplaceEditorColumn.ContentChanged {
                add { }
                remove { }
            }
        }
    }
}
