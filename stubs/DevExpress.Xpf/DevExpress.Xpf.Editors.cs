// Stand-in for the WPF framework that part 001 is a fragment of (see README): signatures only, not run.
namespace DevExpress.Xpf.Editors.DateNavigator { internal static class NamespaceAnchor { } }
namespace DevExpress.Xpf.Editors.ExpressionEditor.Native { internal static class NamespaceAnchor { } }
namespace DevExpress.Xpf.Editors.Filtering { internal static class NamespaceAnchor { } }
namespace DevExpress.Xpf.Editors.InplaceEditing { internal static class NamespaceAnchor { } }
namespace DevExpress.Xpf.Editors.Internal { internal static class NamespaceAnchor { } }
namespace DevExpress.Xpf.Editors.Popups { internal static class NamespaceAnchor { } }
namespace DevExpress.Xpf.Editors.RangeControl { internal static class NamespaceAnchor { } }
namespace DevExpress.Xpf.Editors.Settings.Extension { internal static class NamespaceAnchor { } }
namespace DevExpress.Xpf.Editors.Themes { internal static class NamespaceAnchor { } }
namespace DevExpress.Xpf.Editors.Validation.Native { internal static class NamespaceAnchor { } }
namespace DevExpress.Xpf.Editors {
    /// <summary>
    /// Every member here whose body is throw null throws NullReferenceException when it is called
    /// or read. The library members do real work instead. Members with an empty body do nothing,
    /// and auto-properties only store the value they are given.
    /// </summary>
    public class CheckEdit : global::DevExpress.Xpf.BaseEdit {
    }
    public class EditableDataObject {
        public event global::System.EventHandler<global::System.ComponentModel.PropertyChangedEventArgs> PropertyChanged;
        public object Value { get; set; }
    }
}
namespace DevExpress.Xpf.Editors.Helpers {
    public static class PopupBaseEditHelper {
        public static global::System.Windows.Controls.Primitives.Popup GetPopup(this global::DevExpress.Xpf.Editors.Helpers.PopupBaseEdit edit) => throw null;
    }
    public static class ModifierKeysHelper {
        public static global::System.Windows.Input.Key GetKey(this global::System.Windows.Input.KeyEventArgs e) => throw null;
        public static global::System.Windows.Input.ModifierKeys GetKeyboardModifiers(this global::System.Windows.Input.KeyEventArgs e) => throw null;
        public static bool IsAltPressed(this global::System.Windows.Input.ModifierKeys modifiers) => throw null;
        public static bool IsShiftPressed(this global::System.Windows.Input.ModifierKeys modifiers) => throw null;
        public static bool NoModifiers(this global::System.Windows.Input.ModifierKeys modifiers) => throw null;
    }
    public class PopupBaseEdit : global::DevExpress.Xpf.Editors.Settings.ButtonEdit {
        public bool IsPopupOpen { get => throw null; }
        /// <summary>
        /// ShowPopup does nothing in this stub. In DevExpress it opens the editor's popup and
        /// raises PopupOpening and PopupOpened, so with this stub those events are never raised by
        /// this call.
        /// </summary>
        public void ShowPopup() { }
        /// <summary>
        /// ClosePopup and CancelPopup are also empty here. In DevExpress both close an open popup:
        /// ClosePopup keeps the value chosen in it and CancelPopup discards that value.
        /// </summary>
        public void ClosePopup() { }
        public void CancelPopup() { }
        public global::System.Windows.Input.ICommand OpenPopupCommand { get => throw null; }
        public double PopupMinWidth { get; set; }
        public global::System.Windows.Controls.ControlTemplate PopupTopAreaTemplate { get; set; }
        public bool FocusPopupOnOpen { get; set; }
        public bool ShowPopupIfItemsSourceEmpty { get; set; }
        public event global::System.EventHandler<global::DevExpress.Xpf.Editors.Settings.OpenPopupEventArgs> PopupOpening;
        public event global::System.Windows.RoutedEventHandler PopupOpened;
        public event global::System.EventHandler<global::DevExpress.Mvvm.UI.Interactivity.ClosePopupEventArgs> PopupClosing;
        public event global::System.EventHandler<global::DevExpress.Mvvm.UI.Interactivity.ClosePopupEventArgs> PopupClosed;
        /// <summary>
        /// These static DependencyProperty fields are never assigned in the stubs, so they stay
        /// null. In WPF libraries such fields hold a registered dependency property.
        /// </summary>
        public static readonly global::System.Windows.DependencyProperty PopupContentTemplateProperty;
    }
}
namespace DevExpress.Xpf.Editors.Native {
    public class VisualClientOwner {
    }
}
namespace DevExpress.Xpf.Editors.Settings {
    public enum BaseEditSourceType { Inplace }
    public class BaseEditHelper {
        public static void SetEditValue(global::DevExpress.Xpf.IBaseEdit p0, object p1) { }
    }
    public class BaseEditSettings : global::System.Windows.FrameworkContentElement {
        /// <summary>
        /// ApplyToEdit ignores all its arguments in this stub. DevExpress instead copies the
        /// settings object's property values onto the given editor.
        /// </summary>
        public void ApplyToEdit(global::DevExpress.Xpf.IBaseEdit edit, bool assignEditorSettings, global::DevExpress.Xpf.Editors.Settings.IDefaultEditorViewInfo defaultViewInfo) { }
        public global::DevExpress.Xpf.IBaseEdit CreateEditor(global::DevExpress.Xpf.Editors.Settings.EditorOptimizationMode optimizationMode) => throw null;
        public global::DevExpress.Xpf.IBaseEdit CreateEditor(bool assignEditorSettings, global::DevExpress.Xpf.Editors.Settings.IDefaultEditorViewInfo defaultViewInfo) => throw null;
        public string GetDisplayTextFromEditor(object editValue) => throw null;
    }
    public class BoolToVisibilityConverter : global::System.Windows.Data.IValueConverter {
        public object Convert(object value, global::System.Type targetType, object parameter, global::System.Globalization.CultureInfo culture) => throw null;
        public object ConvertBack(object value, global::System.Type targetType, object parameter, global::System.Globalization.CultureInfo culture) => throw null;
    }
    public class ButtonEdit : global::DevExpress.Xpf.Editors.Settings.TextEdit {
        public bool AllowDefaultButton { get; set; }
        public global::System.Collections.Generic.IList<global::DevExpress.Xpf.Editors.Settings.ButtonInfoBase> Buttons { get => throw null; }
        public int EditValuePostDelay { get; set; }
        public string NullText { get; set; }
        public bool ShowNullText { get; set; }
        public object StyleSettings { get; set; }
    }
    public class ButtonEditSettings : global::DevExpress.Xpf.Editors.Settings.TextEditSettings {
    }
    public class ButtonInfo : global::DevExpress.Xpf.Editors.Settings.ButtonInfoBase {
        public global::DevExpress.Xpf.Editors.Settings.ButtonKind ButtonKind { get; set; }
        public global::System.Windows.Input.ICommand Command { get; set; }
        public global::System.Windows.DataTemplate ContentTemplate { get; set; }
        public global::DevExpress.Xpf.Editors.Settings.GlyphKind GlyphKind { get; set; }
        public bool IsDefaultButton { get; set; }
        public static readonly global::System.Windows.DependencyProperty VisibilityProperty;
    }
    public class ButtonInfoBase : global::System.Windows.FrameworkContentElement {
    }
    public enum ButtonKind { Toggle }
    public class CheckEditSettings : global::DevExpress.Xpf.Editors.Settings.BaseEditSettings {
        public string GetDisplayText(object value, bool applyFormatting) => throw null;
    }
    public class ClipboardRowCellValuePastingEventArgs {
        public ClipboardRowCellValuePastingEventArgs(object p0, object p1, object p2, object p3) { }
        public bool Cancel { get; set; }
        public global::DevExpress.Xpf.Grid.ColumnBase Column { get; set; }
        public int RowHandle { get => throw null; }
        public object Value { get; set; }
    }
    public class ClipboardRowPastingEventArgs {
        public ClipboardRowPastingEventArgs(global::DevExpress.Xpf.Editors.Settings.IClipboardRow p0, object p1, string p2, bool p3, object p4, object[] p5, int p6, int p7) { }
        public bool Cancel { get; set; }
    }
    public delegate void ColumnContentChangedEventHandler(object sender, global::System.EventArgs e);
    public enum ColumnEditTypes { CheckBox }
    public enum ColumnFilterMode { Value }
    public class ComboBoxStyleSettings {
    }
    public class DataRowWrapper {
        public DataRowWrapper(int p0, object p1, object p2) { }
    }
    public class DateEdit : global::DevExpress.Xpf.Editors.Helpers.PopupBaseEdit {
    }
    public class DateRangeFilterModel : global::DevExpress.Xpf.FilterModelBase {
        public DateRangeFilterModel(global::DevExpress.Xpf.FilterModelClient p0) { }
    }
    public enum EditMode { InplaceActive, InplaceInactive, Standalone }
    public enum EditorOptimizationMode { ProcessEditorInputOnly }
    public class EditorSettingsProvider {
        public global::DevExpress.Xpf.IBaseEdit CreateEditor(global::System.Type settingsType, global::DevExpress.Xpf.Editors.Settings.EditorOptimizationMode optimizationMode) => throw null;
        /// <summary>
        /// Reading Default throws here, while the library returns its shared provider instance.
        /// </summary>
        public static global::DevExpress.Xpf.Editors.Settings.EditorSettingsProvider Default { get => throw null; }
    }
    public class EmptyDefaultEditorViewInfo : global::DevExpress.Xpf.Editors.Settings.IDefaultEditorViewInfo {
        /// <summary>
        /// Instance is never assigned in this stub and so stays null, whereas the library field
        /// holds a ready instance.
        /// </summary>
        public static readonly global::DevExpress.Xpf.Editors.Settings.EmptyDefaultEditorViewInfo Instance;
        public global::System.Windows.HorizontalAlignment DefaultHorizontalAlignment { get => throw null; }
        public bool HasTextDecorations { get => throw null; }
    }
    public class FilterModel : global::DevExpress.Xpf.FilterModelBase {
        public virtual void ResetFilterValues() { }
        public object FilterValues { get; set; }
    }
    public class FilterModelHelper {
        public static bool IsBooleanEditSettings(global::DevExpress.Xpf.Editors.Settings.BaseEditSettings p0) => throw null;
        public static bool IsUnsupportedEditSettings(global::DevExpress.Xpf.Editors.Settings.BaseEditSettings p0) => throw null;
    }
    public static class FilterRowCellEditor {
        public static global::DevExpress.Xpf.IBaseEdit CreateFilterRowCellEditor(global::DevExpress.Xpf.Editors.Settings.IDefaultEditorViewInfo defaultViewInfo, global::DevExpress.Xpf.Editors.Settings.ColumnFilterMode filterMode, global::DevExpress.Xpf.Editors.Settings.BaseEditSettings editSettings, global::System.Func<global::DevExpress.Xpf.IBaseEdit> createEditor, bool p4) => throw null;
    }
    public class FocusHelper2 {
        public static void SetFocusable(global::DevExpress.Mvvm.UI.Interactivity.ComboBoxEdit p0, bool p1) { }
    }
    public enum GlyphKind { DropDown, Regular }
    public interface IClipboardData {
    }
    public interface IClipboardPasteHelperBase {
        bool ClipboardContainsData(global::DevExpress.XtraExport.Helpers.ClipboardSourceType sourceType);
        bool ClipboardContainsData(string format);
        object ClipboardGetData(global::DevExpress.XtraExport.Helpers.ClipboardSourceType sourceType);
        object ClipboardGetData(string format);
    }
    public interface IClipboardPasteHelper<TCol, TRow> : global::DevExpress.Xpf.Editors.Settings.IClipboardPasteHelperBase {
        void AbortPastedRows(global::System.Collections.Generic.List<TRow> rows);
        void ProgressBarCallBack(int progress);
        TRow GetAppendRow(int clipboardRowPosition, TRow startRow);
        TRow GetStartRow();
        TRow GetUpdateRow(int clipboardRowPosition, TRow startRow);
        global::DevExpress.Export.PasteMode PasteMode { get; }
    }
    public interface IClipboardRow {
        global::System.Type[] GetCellTypes();
        object[] Cells { get; }
    }
    public interface IColumn {
        global::DevExpress.Xpf.Editors.Settings.ColumnEditTypes ColEditType { get; }
        global::System.Type ColumnType { get; }
    }
    public interface IDefaultEditorViewInfo {
        global::System.Windows.HorizontalAlignment DefaultHorizontalAlignment { get; }
        bool HasTextDecorations { get; }
    }
    public interface IInplaceEditorColumn {
        event global::DevExpress.Xpf.Editors.Settings.ColumnContentChangedEventHandler ContentChanged;
        global::System.Windows.Controls.ControlTemplate DisplayTemplate { get; }
        global::DevExpress.Xpf.Editors.Settings.BaseEditSettings EditSettings { get; }
        global::System.Windows.Controls.ControlTemplate EditTemplate { get; }
        global::System.Windows.Controls.DataTemplateSelector EditorTemplateSelector { get; }
    }
    public class InplaceEditorBase {
        public virtual object GetTemplateChild(string p0) => throw null;
        public virtual void InitializeBaseEdit(object p0, object p1) { }
        public virtual void OnApplyTemplate() { }
        public virtual void OnIsFocusedCellChanged() { }
        public virtual void OnOwnerChanged(object p0) { }
        protected virtual object GetEditableValue() => throw null;
        protected virtual global::DevExpress.Xpf.Editors.EditableDataObject GetEditorDataContext() => throw null;
        protected virtual bool IsInactiveEditorButtonVisible() => throw null;
        protected virtual void OnEditorPreviewLostKeyboardFocus(object sender, global::System.Windows.Input.KeyboardFocusChangedEventArgs e) { }
        protected virtual bool PostEditorCore() => throw null;
        protected virtual global::System.Windows.DataTemplate SelectTemplate() => throw null;
        protected virtual void SetEdit(global::DevExpress.Xpf.IBaseEdit value) { }
        protected virtual void UpdateEditValueCore(global::DevExpress.Xpf.IBaseEdit editor) { }
        protected virtual global::DevExpress.Xpf.Editors.Settings.IInplaceEditorColumn EditorColumn { get => throw null; }
        protected virtual bool IsCellFocused { get => throw null; }
        protected virtual bool IsReadOnly { get => throw null; }
        protected virtual bool OverrideCellTemplate { get => throw null; }
        protected virtual global::DevExpress.Xpf.InplaceEditorOwnerBase Owner { get => throw null; }
        public global::DevExpress.Xpf.Editors.Settings.BaseEditSourceType BaseEditSourceType { get; set; }
        public object EditableValue { get; set; }
        public dynamic EditorDataContext { get; set; }
        public bool IsEditorVisible { get; set; }
    }
    public class ListBoxEditSettings : global::DevExpress.Xpf.Editors.Settings.BaseEditSettings {
    }
    public class LoadingIndicatorButtonInfo : global::DevExpress.Xpf.Editors.Settings.ButtonInfoBase {
    }
    public class LookUpEditBase : global::DevExpress.Xpf.Editors.Helpers.PopupBaseEdit {
        public bool AllowUpdateTwoWayBoundPropertiesOnSynchronization { get; set; }
        public bool ApplyItemTemplateToSelectedItem { get; set; }
        public bool IsTextEditable { get; set; }
        public object ItemsSource { get; set; }
        public global::System.Windows.DataTemplate ItemTemplate { get; set; }
        public global::System.Windows.Controls.DataTemplateSelector ItemTemplateSelector { get; set; }
        public bool ShowText { get; set; }
        public string ValueMember { get; set; }
    }
    public class LookUpEditSettingsBase : global::DevExpress.Xpf.Editors.Settings.ButtonEditSettings {
        public object GetValueFromItem(object item) => throw null;
        public object ItemsSource { get; set; }
        public string NullText { get; set; }
        public string ValueMember { get; set; }
    }
    public class OpenPopupEventArgs : global::System.ComponentModel.CancelEventArgs {
        public bool Handled { get; set; }
    }
    public class PasteCellValue<T> {
        public T Column { get; set; }
        public object Value { get; set; }
    }
    public class PasteRow<T> {
        public PasteRow(global::System.Collections.Generic.List<global::DevExpress.Xpf.Editors.Settings.PasteCellValue<T>> cells) { }
    }
    public enum PopupCloseMode { Normal, Cancel }
    public enum PostMode { Delayed, Immediate }
    public class PropertyChangeListener {
        public static global::DevExpress.Xpf.Editors.Settings.PropertyChangeListener Create(global::System.Windows.Data.Binding p0, global::System.Action<object> p1) => throw null;
    }
    public class RadioListFilterModel : global::DevExpress.Xpf.FilterModelBase {
        public RadioListFilterModel(global::DevExpress.Xpf.FilterModelClient p0) { }
    }
    public class RangeFilterModel : global::DevExpress.Xpf.FilterModelBase {
        public RangeFilterModel(global::DevExpress.Xpf.FilterModelClient p0) { }
    }
    public class RowPasteMode {
    }
    public class TextEdit : global::DevExpress.Mvvm.Native.TextEditBase {
        public object Mask { get; set; }
    }
    public class TextEditSettings : global::DevExpress.Xpf.Editors.Settings.BaseEditSettings {
    }
    public class ThemeManager {
        public static bool GetIsTouchEnabled(object p0) => throw null;
        public static bool GetIsTouchlineTheme(object p0) => throw null;
    }
    public enum XtraExport { Helpers }
}
namespace DevExpress.Export {
    public enum PasteMode { Append, Update }
}
