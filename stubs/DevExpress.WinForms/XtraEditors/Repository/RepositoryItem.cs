// Stand-in for DevExpress WinForms (see README): RepositoryItem, the settings and events shared by an editor and the in-place editors it creates.
using System;
using System.Collections;
using System.ComponentModel;
using System.Globalization;
using System.Reflection;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>Editor settings and events; an editor's Properties, or a grid column's ColumnEdit.</summary>
    public class RepositoryItem : Component, ISupportInitialize
    {
        internal static readonly object EditValueChangedKey = new object();
        internal static readonly object EditValueChangingKey = new object();
        internal static readonly object CustomDisplayTextKey = new object();
        internal static readonly object ClickKey = new object();
        internal static readonly object DoubleClickKey = new object();
        internal static readonly object ValidatingKey = new object();

        private bool readOnly;

        public RepositoryItem()
        {
            Appearance = new AppearanceObject();
            AppearanceReadOnly = new AppearanceObject();
            AppearanceFocused = new AppearanceObject();
            AppearanceDisabled = new AppearanceObject();
            DisplayFormat = new FormatInfo();
            EditFormat = new FormatInfo();
            // Only Appearance and AppearanceReadOnly changes reach the owner editor in this stub;
            // edits to AppearanceFocused or AppearanceDisabled notify nothing, whereas DevExpress
            // repaints the editor when any of its appearances change.
            Appearance.Changed += (s, e) => OnPropertiesChanged();
            AppearanceReadOnly.Changed += (s, e) => OnPropertiesChanged();
        }

        public string Name { get; set; } = string.Empty;
        public object Tag { get; set; }
        public bool AutoHeight { get; set; } = true;
        public bool AllowFocused { get; set; } = true;
        public DefaultBoolean AllowHtmlDraw { get; set; } = DefaultBoolean.Default;
        public BorderStyles BorderStyle { get; set; }
        public string NullText { get; set; } = string.Empty;
        public AppearanceObject Appearance { get; private set; }
        public AppearanceObject AppearanceReadOnly { get; private set; }
        public AppearanceObject AppearanceFocused { get; private set; }
        public AppearanceObject AppearanceDisabled { get; private set; }
        public FormatInfo DisplayFormat { get; private set; }
        public FormatInfo EditFormat { get; private set; }

        /// <summary>The editor that owns these settings (null for a repository item of a grid).</summary>
        public BaseEdit OwnerEdit { get; internal set; }

        public virtual string EditorTypeName { get { return "BaseEdit"; } }

        public bool ReadOnly
        {
            get { return readOnly; }
            set { readOnly = value; OnPropertiesChanged(); }
        }

        public event EventHandler EditValueChanged
        {
            add { Events.AddHandler(EditValueChangedKey, value); }
            remove { Events.RemoveHandler(EditValueChangedKey, value); }
        }

        public event ChangingEventHandler EditValueChanging
        {
            add { Events.AddHandler(EditValueChangingKey, value); }
            remove { Events.RemoveHandler(EditValueChangingKey, value); }
        }

        public event CustomDisplayTextEventHandler CustomDisplayText
        {
            add { Events.AddHandler(CustomDisplayTextKey, value); }
            remove { Events.RemoveHandler(CustomDisplayTextKey, value); }
        }

        public event EventHandler Click
        {
            add { Events.AddHandler(ClickKey, value); }
            remove { Events.RemoveHandler(ClickKey, value); }
        }

        public event EventHandler DoubleClick
        {
            add { Events.AddHandler(DoubleClickKey, value); }
            remove { Events.RemoveHandler(DoubleClickKey, value); }
        }

        /// <summary>A new editor carrying these settings and event handlers (used by the grid for in-place editing).</summary>
        public virtual BaseEdit CreateEditor()
        {
            BaseEdit editor = CreateEditorInstance();
            editor.Properties.Assign(this);
            return editor;
        }

        protected virtual BaseEdit CreateEditorInstance() { return new TextEdit(); }

        /// <summary>The text shown for a value: the display format applied, then CustomDisplayText handlers.</summary>
        public virtual string GetDisplayText(object editValue)
        {
            return RaiseCustomDisplayText(editValue, FormatValue(editValue));
        }

        public string GetDisplayText(FormatInfo format, object editValue)
        {
            return RaiseCustomDisplayText(editValue, (format ?? DisplayFormat).GetDisplayText(editValue));
        }

        protected virtual string FormatValue(object editValue)
        {
            if (editValue == null || editValue is DBNull) return NullText ?? string.Empty;
            return DisplayFormat.GetDisplayText(editValue);
        }

        protected string RaiseCustomDisplayText(object value, string text)
        {
            var handler = (CustomDisplayTextEventHandler)Events[CustomDisplayTextKey];
            if (handler == null) return text;
            var args = new CustomDisplayTextEventArgs(value, text);
            handler((object)OwnerEdit ?? this, args);
            return args.DisplayText ?? string.Empty;
        }

        /// <summary>Copies the settings and event handlers of another item of a compatible type.</summary>
        public virtual void Assign(RepositoryItem item)
        {
            if (item == null || item == this) return;
            foreach (PropertyInfo p in item.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                if (!p.CanRead || !p.CanWrite || p.GetIndexParameters().Length != 0) continue;
                if (p.DeclaringType == typeof(Component) || !p.DeclaringType.IsInstanceOfType(this)) continue;
                MethodInfo setter = p.GetSetMethod();
                if (setter == null) continue;
                try { p.SetValue(this, p.GetValue(item, null), null); }
                catch (TargetInvocationException) { }
            }
            Appearance.Assign(item.Appearance);
            AppearanceReadOnly.Assign(item.AppearanceReadOnly);
            AppearanceFocused.Assign(item.AppearanceFocused);
            AppearanceDisabled.Assign(item.AppearanceDisabled);
            DisplayFormat.Assign(item.DisplayFormat);
            EditFormat.Assign(item.EditFormat);
            Events.AddHandlers(item.Events);
        }

        internal void RaiseEditValueChanged(object sender)
        {
            ((EventHandler)Events[EditValueChangedKey])?.Invoke(sender, EventArgs.Empty);
        }

        internal bool RaiseEditValueChanging(object sender, object oldValue, object newValue)
        {
            var handler = (ChangingEventHandler)Events[EditValueChangingKey];
            if (handler == null) return true;
            var args = new ChangingEventArgs(oldValue, newValue);
            handler(sender, args);
            return !args.Cancel;
        }

        internal void RaiseClick(object sender, EventArgs e) { ((EventHandler)Events[ClickKey])?.Invoke(sender, e); }
        internal void RaiseDoubleClick(object sender, EventArgs e) { ((EventHandler)Events[DoubleClickKey])?.Invoke(sender, e); }

        internal EventHandlerList EventList { get { return Events; } }

        protected virtual void OnPropertiesChanged()
        {
            OwnerEdit?.OnPropertiesChangedInternal();
        }

        /// <summary>
        /// BeginUpdate has an empty body in this stub, so each notifying setter called between it
        /// and EndUpdate still refreshes the owner editor at once, and EndUpdate always adds one
        /// more refresh; DevExpress holds those notifications until the matching EndUpdate.
        /// </summary>
        public void BeginUpdate() { }
        public void EndUpdate() { OnPropertiesChanged(); }
        public virtual void BeginInit() { }
        public virtual void EndInit() { OnPropertiesChanged(); }

        /// <summary>Reads a member of a list item (DataRowView, DataRow or object) by name.</summary>
        internal static object GetMemberValue(object item, string member)
        {
            if (item == null) return null;
            if (string.IsNullOrEmpty(member)) return item;
            var row = item as System.Data.DataRow;
            if (row != null) return row.Table.Columns.Contains(member) ? row[member] : null;
            PropertyDescriptor pd = TypeDescriptor.GetProperties(item).Find(member, true);
            return pd == null ? null : pd.GetValue(item);
        }

        /// <summary>Loose equality used by lookups: equal objects, or equal invariant texts.</summary>
        internal static bool ValuesEqual(object a, object b)
        {
            if (a is DBNull) a = null;
            if (b is DBNull) b = null;
            if (a == null || b == null) return a == null && b == null;
            if (Equals(a, b)) return true;
            return string.Equals(Convert.ToString(a, CultureInfo.InvariantCulture), Convert.ToString(b, CultureInfo.InvariantCulture), StringComparison.Ordinal);
        }
    }

    /// <summary>The repository items of a grid or a lookup.</summary>
    public class RepositoryItemCollection : CollectionBase
    {
        public RepositoryItem this[int index] { get { return (RepositoryItem)List[index]; } }

        public RepositoryItem this[string name]
        {
            get
            {
                foreach (RepositoryItem item in List) if (item.Name == name) return item;
                return null;
            }
        }

        public int Add(RepositoryItem item) { return List.Contains(item) ? List.IndexOf(item) : List.Add(item); }
        public void AddRange(RepositoryItem[] items) { foreach (var i in items) Add(i); }
        public void Remove(RepositoryItem item) { List.Remove(item); }
        public bool Contains(RepositoryItem item) { return List.Contains(item); }
        public int IndexOf(RepositoryItem item) { return List.IndexOf(item); }
    }
}
