/*
 * Hosts a filter value editor as a Grid child and rebuilds it whenever the filter model,
 * templates, null text or edit settings change. UpdateEditor either creates a user-defined editor
 * from the settings or builds a rules editor through CreateRulesEditors, then binds the editor,
 * and the unique-values combo box when one exists, to Value so both share one value. The rules
 * editor is a ButtonEdit with an extra button that opens a chromeless combo box, whose items come
 * from the FilterModel's FilterValues only while its popup is open. Nested behaviors route popup
 * keys and focus between the two editors, and IBaseEditContainer consumers learn of a replaced
 * child through EditorChanged.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Grid;
using DevExpress.Xpf.Editors.Settings;
using DevExpress.Mvvm.UI.Interactivity;
using System.Windows.Input;
using DevExpress.Xpf.Editors.Helpers;
using DevExpress.Xpf.Core.Internal;
using DevExpress.Xpf.Core.FilteringUI.Native;
using System.Windows.Automation.Peers;
using System.Windows.Automation.Provider;
using DevExpress.Utils;
using DevExpress.Mvvm.Native;
using DevExpress.Mvvm.UI;

namespace DevExpress.Xpf.Core.FilteringUI {
    public class FilterValueEditor : Decorator, IBaseEditContainer {
        public static readonly DependencyProperty FilterModelProperty;
        public static readonly DependencyProperty ValueProperty;
        public static readonly DependencyProperty UniqueValueTemplateProperty;
        public static readonly DependencyProperty NullTextProperty;
        public static readonly DependencyProperty PopupTopAreaTemplateProperty;
        public static readonly DependencyProperty DateCalendarButtonTemplateProperty;
        public static readonly DependencyProperty EditSettingsProperty;
        /// <summary>
        /// Every property except Value registers UpdateEditor as its change callback, so setting
        /// any of them rebuilds the whole editor. Value changes reach the editors only through the
        /// bindings made in UpdateEditor.
        /// </summary>
        static FilterValueEditor() {
            Type ownerType = typeof(FilterValueEditor);
            FilterModelProperty = DependencyProperty.Register("FilterModel", typeof(FilterModelBase), ownerType, new PropertyMetadata(null, UpdateEditor));
            ValueProperty = DependencyProperty.Register("Value", typeof(object), ownerType, new PropertyMetadata(null));
            UniqueValueTemplateProperty = DependencyProperty.Register("UniqueValueTemplate", typeof(DataTemplate), ownerType, new PropertyMetadata(null, UpdateEditor));
            NullTextProperty = DependencyProperty.Register("NullText", typeof(string), ownerType, new PropertyMetadata(null, UpdateEditor));
            PopupTopAreaTemplateProperty = DependencyProperty.Register("PopupTopAreaTemplate", typeof(ControlTemplate), typeof(FilterValueEditor), new PropertyMetadata(null, UpdateEditor));
            DateCalendarButtonTemplateProperty = DependencyProperty.Register("DateCalendarButtonTemplate", typeof(DataTemplate), typeof(FilterValueEditor), new PropertyMetadata(null, UpdateEditor));
            EditSettingsProperty = DependencyProperty.Register("EditSettings", typeof(EditSettingsInfo), typeof(FilterValueEditor), new PropertyMetadata(null, UpdateEditor));
            FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(ownerType, new FrameworkPropertyMetadata(ownerType));
        }
        /// <summary>
        /// Shared static change callback that forwards to the instance rebuild.
        /// </summary>
        static void UpdateEditor(object sender, DependencyPropertyChangedEventArgs args) {
            ((FilterValueEditor)sender).UpdateEditor();
        }
        /// <summary>
        /// Retypes Decorator.Child as a Grid; the getter yields null if the base child is anything
        /// else.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public new System.Windows.Controls.Grid Child { get { return base.Child as System.Windows.Controls.Grid; } set { base.Child = value; } }
        public FilterModelBase FilterModel { get { return (FilterModelBase)GetValue(FilterModelProperty); } set { SetValue(FilterModelProperty, value); } }
        public object Value { get { return GetValue(ValueProperty); } set { SetValue(ValueProperty, value); } }
        public DataTemplate UniqueValueTemplate { get { return (DataTemplate)GetValue(UniqueValueTemplateProperty); } set { SetValue(UniqueValueTemplateProperty, value); } }
        public string NullText { get { return (string)GetValue(NullTextProperty); } set { SetValue(NullTextProperty, value); } }
        public ControlTemplate PopupTopAreaTemplate { get { return (ControlTemplate)GetValue(PopupTopAreaTemplateProperty); } set { SetValue(PopupTopAreaTemplateProperty, value); } }
        public DataTemplate DateCalendarButtonTemplate { get { return (DataTemplate)GetValue(DateCalendarButtonTemplateProperty); } set { SetValue(DateCalendarButtonTemplateProperty, value); } }
        public EditSettingsInfo EditSettings { get { return (EditSettingsInfo)GetValue(EditSettingsProperty); } set { SetValue(EditSettingsProperty, value); } }
        /// <summary>
        /// Holds the most recently built editor pair; Editor and UniqueValuesComboBox read it.
        /// Before the first build, and after a rebuild with no FilterModel, its Editor is null.
        /// </summary>
        private EditorsContainer container = new EditorsContainer(null);
        /// <summary>
        /// The local container below shadows the field and is the new Grid child. It stays null
        /// when FilterModel is null, which clears Child.
        /// </summary>
        void UpdateEditor() {
            System.Windows.Controls.Grid container = null;
            this.container = new EditorsContainer(null);
            if (FilterModel != null) {
                // A user-defined settings object bypasses the rules path entirely, so such an
                // editor gets no unique-values combo box, buttons or behaviors.
                if (EditSettings != null && EditSettings.Settings != null && EditSettings.IsUserDefined) {
                    this.container = new EditorsContainer(EditSettings.Settings.CreateEditor(EditorOptimizationMode.ProcessEditorInputOnly) as BaseEdit);
                } else {
                    this.container = CreateRulesEditors(EditSettings == null ? null : EditSettings.Settings);
                }
                BaseEdit editor = this.container.Editor;
                ComboBoxEdit uniqueValuesComboBox = this.container.UniqueValuesComboBox;
                // One binding to this element's Value with PropertyChanged updates is reused for
                // both editors, so a value picked in the combo box shows in the main editor and
                // vice versa.
                var binding = new Binding(ValueProperty.Name) { UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged, Source = this };
                container = new System.Windows.Controls.Grid();
                // The combo box is added first and shares the grid cell, so the editor added after
                // it is drawn on top; with its Template set to null it only contributes its popup.
                if (uniqueValuesComboBox != null) {
                    BindingOperations.SetBinding(uniqueValuesComboBox, ComboBoxEdit.EditValueProperty, binding);
                    container.Children.Add(uniqueValuesComboBox);
                }
                BindingOperations.SetBinding(editor, TextEditBase.EditValueProperty, binding);
                container.Children.Add(editor);
            }
            // A fresh Grid is created on every rebuild with a FilterModel, so this reference check
            // fires EditorChanged each time; it stays silent only when Child was already null and
            // remains null.
            if (Child != container) {
                Child = container;
                RaiseEditorChanged();
            }
        }
        /// <summary>
        /// Rejects settings the helper flags, list box settings and boolean settings;
        /// CreateRulesEditors throws NotSupportedException for these.
        /// </summary>
        internal static bool IsUnsupportedEditSettings(BaseEditSettings editSettings) {
            return FilterModelHelper.IsUnsupportedEditSettings(editSettings) || editSettings is ListBoxEditSettings || FilterModelHelper.IsBooleanEditSettings(editSettings);
        }
        EditorsContainer CreateRulesEditors(BaseEditSettings editSettings) {
            // With no settings the rules editor defaults to plain text settings.
            if (editSettings == null) editSettings = new TextEditSettings();
            if (IsUnsupportedEditSettings(editSettings)) {
                throw new System.NotSupportedException();
            }
            ButtonEdit editor = (ButtonEdit)FilterRowCellEditor.CreateFilterRowCellEditor(
                EmptyDefaultEditorViewInfo.Instance,
                ColumnFilterMode.Value,
                editSettings,
                () => {
                    // The factory creates an editor of the settings' own type, so the result
                    // depends on which settings class was passed.
                    var createdEditor = EditorSettingsProvider.Default.CreateEditor(editSettings.GetType(), EditorOptimizationMode.ProcessEditorInputOnly);
                    // The exact type comparison means subclasses of TextEdit are kept as created.
                    if (createdEditor.GetType() == typeof(TextEdit))
                        //We are using ButtonEdit for TextEditSettings, as it supports the NullText and LoadingIndicatorButtonInfo layout
                        createdEditor = EditorSettingsProvider.Default.CreateEditor(typeof(ButtonEditSettings), EditorOptimizationMode.ProcessEditorInputOnly);
                    // Settings are applied before ForceInitialize so the editor initializes with
                    // them in place.
                    editSettings.ApplyToEdit(createdEditor, false, EmptyDefaultEditorViewInfo.Instance);
                    createdEditor.ForceInitialize(false);
                    return createdEditor;
                },
                false);
            editor.HorizontalContentAlignment = HorizontalAlignment.Left;
            editor.NullText = NullText;
            // Binds the post mode to the editor's own EditMode: Standalone gives Delayed posting,
            // any other mode gives Immediate.
            var binding = new Binding("EditMode") {
                Source = editor,
                Converter = new PostModeConverter()
            };
            BindingOperations.SetBinding(editor, BaseEdit.EditValuePostModeProperty, binding);
            // Resets the delay to the dependency property's registered default, overriding
            // anything the settings applied.
            editor.EditValuePostDelay = (int)BaseEdit.EditValuePostDelayProperty.DefaultMetadata.DefaultValue;
            // Lookup editors have their style settings cleared; a non-editable combo box that
            // applies its item template to the selected item gets a wrapped selector so a null
            // value renders as NullText.
            if (editor is LookUpEditBase) {
                editor.StyleSettings = null;
                if (editor is ComboBoxEdit comboBoxEdit) {
                    if (comboBoxEdit.IsTextEditable == false && comboBoxEdit.ApplyItemTemplateToSelectedItem) {
                        ComboBoxEditItemTemplateSelectorWrapper.WrapComboBox(comboBoxEdit);
                    }
                }
                // A null ShowCounts falls back to whether the editor is a ComboBoxEdit. Example:
                // ShowCounts null with a ComboBoxEdit gives true and continues to build the
                // unique-values combo box; ShowCounts false returns the editor alone. Non-lookup
                // editors never take this early return.
                if (!(FilterModel.ShowCounts ?? editor is ComboBoxEdit)) {
                    editor.ShowNullText = true;
                    return new EditorsContainer(editor);
                }
            }
            // NullText then shows only while the editor is InplaceInactive, per
            // CreateNullTextBinding.
            BindingOperations.SetBinding(editor, BaseEdit.ShowNullTextProperty, CreateNullTextBinding());
            // Items are matched through their Value member; the popup is at least 250 wide under
            // touch-enabled or touchline themes, 200 otherwise.
            var uniqueValuesComboBox = new ComboBoxEdit() {
                ShowPopupIfItemsSourceEmpty = true,
                EditMode = EditMode.Standalone,
                PopupMinWidth = ThemeManager.GetIsTouchEnabled(this) || ThemeManager.GetIsTouchlineTheme(this) ? 250 : 200,
                ShowText = true,
                ApplyItemTemplateToSelectedItem = false,
                AllowUpdateTwoWayBoundPropertiesOnSynchronization = false,
                ValueMember = "Value",
                StyleSettings = new ComboBoxStyleSettings(),
                Template = null,
                ItemTemplate = UniqueValueTemplate,
                PopupTopAreaTemplate = PopupTopAreaTemplate,
                IsTabStop = false,
                FocusPopupOnOpen = true
            };
            // Together with IsTabStop false this keeps keyboard focus on the main editor rather
            // than the hidden combo box.
            FocusHelper2.SetFocusable(uniqueValuesComboBox, false);
            // Items are supplied only when FilterModel is the concrete FilterModel type; otherwise
            // the combo box gets no items source, and ShowPopupIfItemsSourceEmpty still lets its
            // popup open.
            SetupAsFilterModel(FilterModel as FilterModel, editor, uniqueValuesComboBox);
            // The editor's default button is replaced by a regular glyph button that opens the
            // combo box popup.
            editor.AllowDefaultButton = false;
            editor.Buttons.Add(new ButtonInfo() { GlyphKind = GlyphKind.Regular, Command = uniqueValuesComboBox.OpenPopupCommand });
            Interaction.GetBehaviors(uniqueValuesComboBox).Add(new ExcelColumnFilterComboBoxFocusBehavior(editor));
            // A DateEdit keeps its own calendar dropdown as a toggle default button at index 0;
            // other editors get a behavior that redirects their popup requests to the combo box.
            if (editor is DateEdit) {
                var dateEdit = ((DateEdit)editor);
                dateEdit.Buttons.Insert(0, new ButtonInfo() { GlyphKind = GlyphKind.DropDown, ButtonKind = ButtonKind.Toggle, IsDefaultButton = true, Command = dateEdit.OpenPopupCommand, ContentTemplate= DateCalendarButtonTemplate });
            } else {
                Interaction.GetBehaviors(editor).Add(new ExcelColumnFilterPreventShowPopupBehavior(uniqueValuesComboBox));
            }
            // Inserted at index 0 after the date button, so the loading indicator ends up first
            // among the buttons.
            if (FilterModel is FilterModel)
                editor.Buttons.Insert(0, CreateLoadingIndicatorButton());
            return new EditorsContainer(editor, uniqueValuesComboBox);
        }
        /// <summary>
        /// Binds the target's own EditMode, converted to true only for InplaceInactive.
        /// </summary>
        static Binding CreateNullTextBinding() {
            return new Binding() {
                Path = new PropertyPath("EditMode"),
                RelativeSource = RelativeSource.Self,
                Converter = new InplaceInactiveToBooleanConverter()
            };
        }
        /// <summary>
        /// FilterValues is read on each popup opening and reset on each close, so values are
        /// fetched fresh every time. After a normal close while the main editor is InplaceActive
        /// its text is selected.
        /// </summary>
        void SetupAsFilterModel(FilterModel filterModel, IBaseEdit mainEditor, ComboBoxEdit uniqueValuesComboBox) {
            if (filterModel == null) return;
            uniqueValuesComboBox.PopupOpening += (sender, args) => uniqueValuesComboBox.ItemsSource = filterModel.FilterValues;
            uniqueValuesComboBox.PopupClosed += (sender, e) => {
                uniqueValuesComboBox.ItemsSource = null;
                filterModel.ResetFilterValues();
                if (e.CloseMode == PopupCloseMode.Normal && mainEditor.EditMode == EditMode.InplaceActive)
                   mainEditor.SelectAll(); };
        }
        /// <summary>
        /// The button is visible only while the FilterModel reports IsLoading.
        /// </summary>
        ButtonInfoBase CreateLoadingIndicatorButton() {
            LoadingIndicatorButtonInfo button = new LoadingIndicatorButtonInfo();
            button.SetBinding(ButtonInfo.VisibilityProperty, new Binding("IsLoading") { Source = FilterModel, Converter = new BoolToVisibilityConverter() });
            return button;
        }
        /// <summary>
        /// Null until an editor has been built with a FilterModel.
        /// </summary>
        internal IBaseEdit Editor {
            get { return container.Editor; }
        }
        internal ComboBoxEdit UniqueValuesComboBox {
            get { return container.UniqueValuesComboBox; }
        }
        #region IBaseEditContainer implementation
        IBaseEdit IBaseEditContainer.Editor {
            get { return Editor; }
        }
        /// <summary>
        /// Backing delegate for the explicit IBaseEditContainer.EditorChanged event.
        /// </summary>
        event EventHandler editorChanged;
        event EventHandler IBaseEditContainer.EditorChanged {
            add { this.editorChanged += value; }
            remove { this.editorChanged -= value; }
        }
        void RaiseEditorChanged() {
            if (this.editorChanged != null)
                this.editorChanged(this, new EventArgs());
        }
        #endregion
        #region Behavior
        /// <summary>
        /// Makes the main editor open the unique-values popup instead of its own, both from its
        /// popup-opening event and from the Alt+Down and F4 shortcuts.
        /// </summary>
        internal class ExcelColumnFilterPreventShowPopupBehavior : Behavior<ButtonEdit> {
            readonly ComboBoxEdit UniqueValuesComboBox;
            public ExcelColumnFilterPreventShowPopupBehavior(ComboBoxEdit uniqueValuesComboBox) {
                Guard.ArgumentNotNull(uniqueValuesComboBox, nameof(uniqueValuesComboBox));
                UniqueValuesComboBox = uniqueValuesComboBox;
            }
            protected override void OnAttached() {
                base.OnAttached();
                AssociatedObject.PreviewKeyDown += AssociatedObject_PreviewKeyDown;
                if(AssociatedObject is PopupBaseEdit)
                    ((PopupBaseEdit)AssociatedObject).PopupOpening += ExcelColumnFilterPreventShowPopupBehavior_PopupOpening; 
            }

            /// <summary>
            /// Cancels the editor's own popup and shows the combo box popup in its place.
            /// </summary>
            private void ExcelColumnFilterPreventShowPopupBehavior_PopupOpening(object sender, OpenPopupEventArgs e) {
                e.Handled = true;
                e.Cancel = true;
                UniqueValuesComboBox.ShowPopup();
            }

            protected override void OnDetaching(){
                base.OnDetaching();
                AssociatedObject.PreviewKeyDown -= AssociatedObject_PreviewKeyDown;
                if(AssociatedObject is PopupBaseEdit)
                    ((PopupBaseEdit)AssociatedObject).PopupOpening -= ExcelColumnFilterPreventShowPopupBehavior_PopupOpening;
            }

            /// <summary>
            /// Marking the key handled keeps the editor from processing the shortcut itself.
            /// </summary>
            private void AssociatedObject_PreviewKeyDown(object sender, KeyEventArgs e) {
                if (IsShowPopupKey(e.GetKey(), e.GetKeyboardModifiers())) {
                    e.Handled = true;
                    UniqueValuesComboBox.ShowPopup();
                }
            }

            /// <summary>
            /// True for Alt+Down, or for F4 pressed with no modifiers.
            /// </summary>
            static bool IsShowPopupKey(Key key, ModifierKeys modifiers) {
                return key == Key.Down && modifiers.IsAltPressed() || key == Key.F4 && modifiers.NoModifiers();
            }
        }

        /// <summary>
        /// Closes the unique-values popup when keyboard focus leaves it and returns focus to the
        /// filter editor afterward.
        /// </summary>
        internal class ExcelColumnFilterComboBoxFocusBehavior : Behavior<ComboBoxEdit> {
            readonly ButtonEdit FilterEditor;
            public ExcelColumnFilterComboBoxFocusBehavior(ButtonEdit filterEditor) {
                Guard.ArgumentNotNull(filterEditor, nameof(filterEditor));
                FilterEditor = filterEditor;
            }
            protected override void OnAttached() {
                base.OnAttached();
                AssociatedObject.PopupClosed += AssociatedObject_PopupClosed;
                AssociatedObject.PopupOpened += AssociatedObject_PopupOpened;
                AssociatedObject.PopupClosing += AssociatedObject_PopupClosing;
            }

            /// <summary>
            /// The focus handler is attached on every opening and detached on closing, so handlers
            /// do not pile up across repeated openings.
            /// </summary>
            private void AssociatedObject_PopupOpened(object sender, RoutedEventArgs e) {
                UIElement child = AssociatedObject.GetPopup().Child;
                child.IsKeyboardFocusWithinChanged += Popup_IsKeyboardFocusWithinChanged;
            }
            /// <summary>
            /// Only losing focus matters; an open popup is then cancelled.
            /// </summary>
            private void Popup_IsKeyboardFocusWithinChanged(object sender, DependencyPropertyChangedEventArgs e) {
                if ((bool)e.NewValue)
                    return;
                if (AssociatedObject.IsPopupOpen)
                    AssociatedObject.CancelPopup();
            }

            protected override void OnDetaching() {
                AssociatedObject.PopupClosed -= AssociatedObject_PopupClosed;
                AssociatedObject.PopupOpened -= AssociatedObject_PopupOpened;
                AssociatedObject.PopupClosing-= AssociatedObject_PopupClosing;
                base.OnDetaching();
            }

            private void AssociatedObject_PopupClosing(object sender, ClosePopupEventArgs e) {
                // Do skips the detach when GetPopup returns null.
                AssociatedObject.GetPopup().Do(x => {
                    x.Child.IsKeyboardFocusWithinChanged -= Popup_IsKeyboardFocusWithinChanged;
                });
            }

            void RestoreFocus() {
                    FilterEditor.Focus();
            }
            /// <summary>
            /// Any close, normal or cancelled, returns focus to the filter editor.
            /// </summary>
            private void AssociatedObject_PopupClosed(object sender, ClosePopupEventArgs e) {
                RestoreFocus();
            }
        }
        #endregion
        /// <summary>
        /// One-way converter mapping a Standalone EditMode to Delayed posting and everything else
        /// to Immediate.
        /// </summary>
        class PostModeConverter : System.Windows.Data.IValueConverter {
            public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture) {
                return value is EditMode && (EditMode)value == EditMode.Standalone ? PostMode.Delayed : PostMode.Immediate;
            }
            public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture) { throw new NotImplementedException(); }
        }
        /// <summary>
        /// Replaces a combo box's item template with a selector that renders a null item using the
        /// owning edit's NullText, delegating other items to the original template or selector.
        /// </summary>
        class ComboBoxEditItemTemplateSelectorWrapper : DataTemplateSelector {
            private readonly DataTemplate ItemTemplate;
            private readonly DataTemplateSelector ItemTemplateSelector;
            private readonly DataTemplate NullValueTemplate;

            private ComboBoxEditItemTemplateSelectorWrapper(DataTemplate ownerItemTemplate, DataTemplateSelector ownerItemTemplateSelector) {
                ItemTemplate = ownerItemTemplate;
                ItemTemplateSelector = ownerItemTemplateSelector;
                NullValueTemplate = CreateNullValueTemplate();
            }

            static DataTemplate CreateNullValueTemplate() {
                var template = new DataTemplate();
                var textFactory = new FrameworkElementFactory(typeof(TextBlock));
                // The path reads the given property from the TextBlock's attached OwnerEdit value,
                // so the text and foreground track the owning editor's NullText and
                // NullTextForeground.
                Func<DependencyProperty, Binding> CreateBinding = p => new Binding() { Path = new PropertyPath("(0)." + p.Name, BaseEdit.OwnerEditProperty), RelativeSource = new RelativeSource(RelativeSourceMode.Self) };
                textFactory.SetBinding(TextBlock.TextProperty, CreateBinding(BaseEdit.NullTextProperty));
                textFactory.SetBinding(TextBlock.ForegroundProperty, CreateBinding(TextEditBase.NullTextForegroundProperty));
                template.VisualTree = textFactory;
                return template;
            }

            /// <summary>
            /// The original template wins over the original selector when both were set.
            /// </summary>
            public override DataTemplate SelectTemplate(object item, DependencyObject container) {
                if (item == null)
                    return NullValueTemplate;
                return ItemTemplate ?? ItemTemplateSelector.SelectTemplate(item, container);
            }

            /// <summary>
            /// ItemTemplate is cleared because WPF ignores ItemTemplateSelector while ItemTemplate
            /// is set.
            /// </summary>
            public static void WrapComboBox(ComboBoxEdit comboBoxEdit) {
                comboBoxEdit.ItemTemplateSelector = new ComboBoxEditItemTemplateSelectorWrapper(comboBoxEdit.ItemTemplate, comboBoxEdit.ItemTemplateSelector);
                comboBoxEdit.ItemTemplate = null;
            }
        }


        /// <summary>
        /// Immutable pair of the built editor and its optional unique-values combo box.
        /// </summary>
        class EditorsContainer {
            public EditorsContainer(BaseEdit editor, ComboBoxEdit uniqueValuesComboBox = null) {
                Editor = editor;
                UniqueValuesComboBox = uniqueValuesComboBox;
            }
            public BaseEdit Editor { get; }
            public ComboBoxEdit UniqueValuesComboBox { get; }

        }

        /// <summary>
        /// One-way converter that is true only for EditMode.InplaceInactive and false for any other
        /// or non-EditMode value.
        /// </summary>
        sealed class InplaceInactiveToBooleanConverter : IValueConverter {
            public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture) {
                return value is EditMode && (EditMode)value == EditMode.InplaceInactive;
            }
            public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture) { throw new NotImplementedException(); }
        }
    }
}
