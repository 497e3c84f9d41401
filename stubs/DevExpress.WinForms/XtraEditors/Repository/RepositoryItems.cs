// Stand-in for DevExpress WinForms (see README): the RepositoryItem subtypes (the Properties of each editor).
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;

namespace DevExpress.XtraEditors.Repository
{
    public enum GridLookUpViewType { Default, GridView, TileView }
    public enum PictureSizeMode { Clip, Stretch, Zoom, StretchHorizontal, StretchVertical, Squeeze }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        private CharacterCasing characterCasing;
        public CharacterCasing CharacterCasing { get { return characterCasing; } set { characterCasing = value; OnPropertiesChanged(); } }
        public int MaxLength { get; set; }
        public char PasswordChar { get; set; }
        public bool UseSystemPasswordChar { get; set; }
        public string NullValuePrompt { get; set; } = string.Empty;
        public MaskProperties Mask { get; } = new MaskProperties();
        public override string EditorTypeName { get { return "TextEdit"; } }
        protected override BaseEdit CreateEditorInstance() { return new TextEdit(); }

        public override void Assign(RepositoryItem item)
        {
            base.Assign(item);
            var src = item as RepositoryItemTextEdit;
            if (src != null) { Mask.EditMask = src.Mask.EditMask; Mask.MaskType = src.Mask.MaskType; Mask.UseMaskAsDisplayFormat = src.Mask.UseMaskAsDisplayFormat; }
        }
    }

    public class RepositoryItemMemoEdit : RepositoryItemTextEdit
    {
        public bool WordWrap { get; set; } = true;
        public ScrollBars ScrollBars { get; set; } = ScrollBars.Vertical;
        public bool AcceptsTab { get; set; }
        public override string EditorTypeName { get { return "MemoEdit"; } }
        protected override BaseEdit CreateEditorInstance() { return new MemoEdit(); }
    }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        internal static readonly object ButtonClickKey = new object();
        internal static readonly object ButtonPressedKey = new object();
        private TextEditStyles textEditStyle;

        public RepositoryItemButtonEdit()
        {
            Buttons = new EditorButtonCollection();
            Buttons.CollectionChanged += (s, e) => OnPropertiesChanged();
        }

        public EditorButtonCollection Buttons { get; private set; }
        public TextEditStyles TextEditStyle { get { return textEditStyle; } set { textEditStyle = value; OnPropertiesChanged(); } }
        public override string EditorTypeName { get { return "ButtonEdit"; } }
        protected override BaseEdit CreateEditorInstance() { return new ButtonEdit(); }

        public event ButtonPressedEventHandler ButtonClick
        {
            add { Events.AddHandler(ButtonClickKey, value); }
            remove { Events.RemoveHandler(ButtonClickKey, value); }
        }

        public event ButtonPressedEventHandler ButtonPressed
        {
            add { Events.AddHandler(ButtonPressedKey, value); }
            remove { Events.RemoveHandler(ButtonPressedKey, value); }
        }

        internal void RaiseButtonClick(object sender, EditorButton button)
        {
            var args = new ButtonPressedEventArgs(button);
            ((ButtonPressedEventHandler)Events[ButtonPressedKey])?.Invoke(sender, args);
            ((ButtonPressedEventHandler)Events[ButtonClickKey])?.Invoke(sender, args);
        }

        public override void Assign(RepositoryItem item)
        {
            base.Assign(item);
            var src = item as RepositoryItemButtonEdit;
            if (src != null) Buttons.Assign(src.Buttons);
        }
    }

    /// <summary>Settings of editors with a drop-down (combo boxes, lookups, dates, colours).</summary>
    public class RepositoryItemPopupBase : RepositoryItemButtonEdit
    {
        internal static readonly object BeforePopupKey = new object();
        internal static readonly object PopupKey = new object();
        internal static readonly object CloseUpKey = new object();

        public bool ShowDropDown { get; set; } = true;
        public bool ShowPopupShadow { get; set; } = true;
        public Size PopupFormSize { get; set; }
        public Size PopupFormMinSize { get; set; }
        public bool ImmediatePopup { get; set; }
        public override string EditorTypeName { get { return "PopupBaseEdit"; } }

        public event EventHandler BeforePopup
        {
            add { Events.AddHandler(BeforePopupKey, value); }
            remove { Events.RemoveHandler(BeforePopupKey, value); }
        }

        public event EventHandler Popup
        {
            add { Events.AddHandler(PopupKey, value); }
            remove { Events.RemoveHandler(PopupKey, value); }
        }

        public event EventHandler CloseUp
        {
            add { Events.AddHandler(CloseUpKey, value); }
            remove { Events.RemoveHandler(CloseUpKey, value); }
        }

        internal void RaiseBeforePopup(object sender) { ((EventHandler)Events[BeforePopupKey])?.Invoke(sender, EventArgs.Empty); }
        internal void RaisePopup(object sender) { ((EventHandler)Events[PopupKey])?.Invoke(sender, EventArgs.Empty); }
        internal void RaiseCloseUp(object sender) { ((EventHandler)Events[CloseUpKey])?.Invoke(sender, EventArgs.Empty); }
    }

    /// <summary>The items of a combo box; AddRange takes any collection (object[], string[], List&lt;string&gt;).</summary>
    public class ComboBoxItemCollection : CollectionBase
    {
        public event CollectionChangeEventHandler CollectionChanged;
        private int updateCount;

        public object this[int index] { get { return List[index]; } set { List[index] = value; } }
        public int Add(object item) { return List.Add(item); }

        public void AddRange(ICollection items)
        {
            if (items == null) return;
            BeginUpdate();
            try { foreach (object item in items) List.Add(item); }
            finally { EndUpdate(); }
        }

        public void AddRange(object[] items) { AddRange((ICollection)items); }
        public bool Contains(object item) { return List.Contains(item); }
        public int IndexOf(object item) { return List.IndexOf(item); }
        public void Insert(int index, object item) { List.Insert(index, item); }
        public void Remove(object item) { List.Remove(item); }
        public void BeginUpdate() { updateCount++; }
        public void EndUpdate() { if (--updateCount <= 0) { updateCount = 0; Changed(CollectionChangeAction.Refresh, null); } }

        public void Assign(ComboBoxItemCollection source)
        {
            BeginUpdate();
            Clear();
            foreach (object o in source) List.Add(o);
            EndUpdate();
        }

        private void Changed(CollectionChangeAction action, object element)
        {
            if (updateCount == 0) CollectionChanged?.Invoke(this, new CollectionChangeEventArgs(action, element));
        }

        protected override void OnInsertComplete(int index, object value) { Changed(CollectionChangeAction.Add, value); }
        protected override void OnRemoveComplete(int index, object value) { Changed(CollectionChangeAction.Remove, value); }
        protected override void OnSetComplete(int index, object oldValue, object newValue) { Changed(CollectionChangeAction.Refresh, newValue); }
        protected override void OnClearComplete() { Changed(CollectionChangeAction.Refresh, null); }
    }

    public class RepositoryItemComboBox : RepositoryItemPopupBase
    {
        internal static readonly object SelectedIndexChangedKey = new object();

        public RepositoryItemComboBox()
        {
            Items = new ComboBoxItemCollection();
            Items.CollectionChanged += (s, e) => OnPropertiesChanged();
        }

        public ComboBoxItemCollection Items { get; private set; }
        public int DropDownRows { get; set; } = 7;
        public bool Sorted { get; set; }
        public bool CycleOnDblClick { get; set; } = true;
        public override string EditorTypeName { get { return "ComboBoxEdit"; } }
        protected override BaseEdit CreateEditorInstance() { return new ComboBoxEdit(); }

        public event EventHandler SelectedIndexChanged
        {
            add { Events.AddHandler(SelectedIndexChangedKey, value); }
            remove { Events.RemoveHandler(SelectedIndexChangedKey, value); }
        }

        internal void RaiseSelectedIndexChanged(object sender) { ((EventHandler)Events[SelectedIndexChangedKey])?.Invoke(sender, EventArgs.Empty); }

        public override void Assign(RepositoryItem item)
        {
            base.Assign(item);
            var src = item as RepositoryItemComboBox;
            if (src != null) Items.Assign(src.Items);
        }
    }

    public class RepositoryItemFontEdit : RepositoryItemComboBox
    {
        public bool ShowOnlyRegularFonts { get; set; }
        public override string EditorTypeName { get { return "FontEdit"; } }
        protected override BaseEdit CreateEditorInstance() { return new FontEdit(); }
    }

    /// <summary>
    /// With no CreateEditorInstance override, CreateEditor on this stub gives a ButtonEdit
    /// (inherited from RepositoryItemButtonEdit) even though EditorTypeName says TimeEdit;
    /// DevExpress creates a TimeEdit.
    /// </summary>
    public class RepositoryItemTimeEdit : RepositoryItemButtonEdit
    {
        public override string EditorTypeName { get { return "TimeEdit"; } }
    }

    public class RepositoryItemDateEdit : RepositoryItemPopupBase
    {
        public RepositoryItemTimeEdit CalendarTimeProperties { get; } = new RepositoryItemTimeEdit();
        public DateTime MinValue { get; set; } = DateTime.MinValue;
        public DateTime MaxValue { get; set; } = DateTime.MinValue;
        public override string EditorTypeName { get { return "DateEdit"; } }
        protected override BaseEdit CreateEditorInstance() { return new DateEdit(); }

        protected override string FormatValue(object editValue)
        {
            if (editValue is DateTime && DisplayFormat.IsEmpty) return ((DateTime)editValue).ToShortDateString();
            return base.FormatValue(editValue);
        }
    }

    public class RepositoryItemSpinEdit : RepositoryItemButtonEdit
    {
        private decimal minValue, maxValue;
        public decimal MinValue { get { return minValue; } set { minValue = value; OnPropertiesChanged(); } }
        public decimal MaxValue { get { return maxValue; } set { maxValue = value; OnPropertiesChanged(); } }
        public decimal Increment { get; set; } = 1m;
        public bool IsFloatValue { get; set; } = true;
        public SpinStyles SpinStyle { get; set; }
        public override string EditorTypeName { get { return "SpinEdit"; } }
        protected override BaseEdit CreateEditorInstance() { return new SpinEdit(); }
    }

    public class RepositoryItemCalcEdit : RepositoryItemPopupBase
    {
        public int Precision { get; set; } = 6;
        public override string EditorTypeName { get { return "CalcEdit"; } }
        protected override BaseEdit CreateEditorInstance() { return new CalcEdit(); }
    }

    public class CheckEditImageOptions
    {
        public Image ImageChecked { get; set; }
        public Image ImageUnchecked { get; set; }
        public Image ImageGrayed { get; set; }
        public DevExpress.Utils.Svg.SvgImage SvgImageChecked { get; set; }
        public DevExpress.Utils.Svg.SvgImage SvgImageUnchecked { get; set; }
    }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        internal static readonly object CheckedChangedKey = new object();
        private string caption = "Check";

        public string Caption { get { return caption; } set { caption = value ?? string.Empty; OnPropertiesChanged(); } }
        public CheckStyles CheckStyle { get; set; }
        public StyleIndeterminate NullStyle { get; set; }
        public bool AllowGrayed { get; set; }
        public object ValueChecked { get; set; } = true;
        public object ValueUnchecked { get; set; } = false;
        public object ValueGrayed { get; set; }
        public string DisplayValueChecked { get; set; } = string.Empty;
        public string DisplayValueUnchecked { get; set; } = string.Empty;
        public string DisplayValueGrayed { get; set; } = string.Empty;
        public HorzAlignment GlyphAlignment { get; set; }
        public CheckEditImageOptions ImageOptions { get; } = new CheckEditImageOptions();
        public override string EditorTypeName { get { return "CheckEdit"; } }
        protected override BaseEdit CreateEditorInstance() { return new CheckEdit(); }

        public event EventHandler CheckedChanged
        {
            add { Events.AddHandler(CheckedChangedKey, value); }
            remove { Events.RemoveHandler(CheckedChangedKey, value); }
        }

        internal void RaiseCheckedChanged(object sender) { ((EventHandler)Events[CheckedChangedKey])?.Invoke(sender, EventArgs.Empty); }

        /// <summary>True when the value stands for the checked state.</summary>
        internal bool IsChecked(object value)
        {
            if (value == null || value is DBNull) return false;
            if (ValuesEqual(value, ValueChecked)) return true;
            if (value is bool) return (bool)value;
            return false;
        }

        protected override string FormatValue(object editValue)
        {
            bool isChecked = IsChecked(editValue);
            string text = isChecked ? DisplayValueChecked : DisplayValueUnchecked;
            return string.IsNullOrEmpty(text) ? (isChecked ? "Checked" : "Unchecked") : text;
        }
    }

    public class RepositoryItemRadioGroup : RepositoryItem
    {
        internal static readonly object SelectedIndexChangedKey = new object();
        private int columns;

        public RepositoryItemRadioGroup()
        {
            Items = new RadioGroupItemCollection();
            Items.CollectionChanged += (s, e) => OnPropertiesChanged();
        }

        public RadioGroupItemCollection Items { get; private set; }
        public int Columns { get { return columns; } set { columns = value; OnPropertiesChanged(); } }
        public override string EditorTypeName { get { return "RadioGroup"; } }
        protected override BaseEdit CreateEditorInstance() { return new RadioGroup(); }

        public event EventHandler SelectedIndexChanged
        {
            add { Events.AddHandler(SelectedIndexChangedKey, value); }
            remove { Events.RemoveHandler(SelectedIndexChangedKey, value); }
        }

        internal void RaiseSelectedIndexChanged(object sender) { ((EventHandler)Events[SelectedIndexChangedKey])?.Invoke(sender, EventArgs.Empty); }

        protected override string FormatValue(object editValue)
        {
            int i = Items.GetItemIndexByValue(editValue);
            return i >= 0 ? Items[i].Description : base.FormatValue(editValue);
        }

        public override void Assign(RepositoryItem item)
        {
            base.Assign(item);
            var src = item as RepositoryItemRadioGroup;
            if (src != null) Items.Assign(src.Items);
        }
    }

    public class ContextButtonImageOptions
    {
        public Image Image { get; set; }
        public DevExpress.Utils.Svg.SvgImage SvgImage { get; set; }
    }

    public class RepositoryItemColorEdit : RepositoryItemPopupBase
    {
        public bool StoreColorAsInteger { get; set; }
        public bool ShowSystemColors { get; set; } = true;
        public bool ShowWebColors { get; set; } = true;
        public HorzAlignment ColorAlignment { get; set; }
        public ContextButtonImageOptions ContextImageOptions { get; } = new ContextButtonImageOptions();
        public override string EditorTypeName { get { return "ColorEdit"; } }
        protected override BaseEdit CreateEditorInstance() { return new ColorEdit(); }

        protected override string FormatValue(object editValue)
        {
            if (editValue == null || editValue is DBNull) return NullText;
            Color c = ColorEdit.ToColor(editValue);
            return c.IsNamedColor ? c.Name : string.Format("{0}, {1}, {2}", c.R, c.G, c.B);
        }
    }

    public class RepositoryItemColorPickEdit : RepositoryItemColorEdit
    {
        public Color AutomaticColor { get; set; } = Color.Black;
        public bool ShowAutomaticColor { get; set; } = true;
        public override string EditorTypeName { get { return "ColorPickEdit"; } }
        protected override BaseEdit CreateEditorInstance() { return new ColorPickEdit(); }
    }

    public class RepositoryItemCheckedComboBoxEdit : RepositoryItemPopupBase
    {
        public char SeparatorChar { get; set; } = ',';
        public override string EditorTypeName { get { return "CheckedComboBoxEdit"; } }
        protected override BaseEdit CreateEditorInstance() { return new CheckedComboBoxEdit(); }
    }

    public class RepositoryItemPictureEdit : RepositoryItem
    {
        public PictureSizeMode SizeMode { get; set; }
        public bool ShowMenu { get; set; } = true;
        public override string EditorTypeName { get { return "PictureEdit"; } }
        protected override BaseEdit CreateEditorInstance() { return new PictureEdit(); }
        protected override string FormatValue(object editValue) { return string.Empty; }
    }

    public class RepositoryItemHyperLinkEdit : RepositoryItemButtonEdit
    {
        public bool SingleClick { get; set; }
        public string Caption { get; set; } = string.Empty;
        public override string EditorTypeName { get { return "HyperLinkEdit"; } }
        protected override BaseEdit CreateEditorInstance() { return new HyperLinkEdit(); }
    }

    public class RepositoryItemBaseProgressBar : RepositoryItem
    {
        public bool ShowTitle { get; set; }
        public Color StartColor { get; set; } = Color.Empty;
        public Color EndColor { get; set; } = Color.Empty;
    }

    public class RepositoryItemProgressBar : RepositoryItemBaseProgressBar
    {
        public int Minimum { get; set; }
        public int Maximum { get; set; } = 100;
        public int Step { get; set; } = 10;
        public bool PercentView { get; set; } = true;
        public override string EditorTypeName { get { return "ProgressBarControl"; } }
        protected override BaseEdit CreateEditorInstance() { return new ProgressBarControl(); }
    }

    public class RepositoryItemMarqueeProgressBar : RepositoryItemBaseProgressBar
    {
        public int MarqueeAnimationSpeed { get; set; } = 100;
        public bool Stopped { get; set; }
        public override string EditorTypeName { get { return "MarqueeProgressBarControl"; } }
        protected override BaseEdit CreateEditorInstance() { return new MarqueeProgressBarControl(); }
    }
}
