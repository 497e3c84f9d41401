// Stand-in for DevExpress WinForms (see README): editor buttons, radio items, editor event args and enums of DevExpress.XtraEditors.Controls.
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using DevExpress.Utils;

namespace DevExpress.XtraEditors.Controls
{
    public enum ButtonPredefines { Glyph, Close, Right, Left, Up, Down, Ok, Plus, Minus, Undo, Redo, Delete, Search, Clear, Separator, DropDown, Ellipsis, Combo, SpinUp, SpinDown, SpinLeft, SpinRight }
    public enum BorderStyles { Default, NoBorder, Simple, Flat, HotFlat, UltraFlat, Style3D, Office2003 }
    public enum CheckStyles { Standard, Radio, Style1, Style2, Style3, Style4, Style5, Style6, Style7, Style8, Style9, Style10, Style11, Style12, Style13, Style14, Style15, Style16, UserDefined }
    public enum StyleIndeterminate { Unchecked, Checked, Grayed, Inactive, InactiveChecked }
    public enum TextEditStyles { Standard, DisableTextEditor, HideTextEditor }
    public enum SpinStyles { Vertical, Horizontal }
    public enum ImageLocation { Default, MiddleCenter, MiddleLeft, MiddleRight, TopCenter, BottomCenter }

    public class EditorButtonImageOptions
    {
        public Image Image { get; set; }
        public DevExpress.Utils.Svg.SvgImage SvgImage { get; set; }
        public ImageLocation Location { get; set; }
    }

    /// <summary>A button shown inside a ButtonEdit; clicking it raises the editor's ButtonClick.</summary>
    public class EditorButton
    {
        public EditorButton() : this(ButtonPredefines.Ellipsis) { }
        public EditorButton(ButtonPredefines kind) { Kind = kind; }
        public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft,
            EditorButtonImageOptions imageOptions, KeyShortcut shortcut, AppearanceObject appearance, AppearanceObject appearanceHovered,
            AppearanceObject appearancePressed, AppearanceObject appearanceDisabled, string toolTip, object tag, SuperToolTip superTip, ToolTipAnchor toolTipAnchor)
        {
            // The appearance, appearanceHovered, appearancePressed, appearanceDisabled and
            // toolTipAnchor arguments are ignored in this stub, so Appearance keeps its fresh
            // default, while DevExpress applies them to the new button.
            Kind = kind; Caption = caption ?? string.Empty; Width = width; Enabled = enabled; Visible = visible; IsLeft = isLeft;
            if (imageOptions != null) ImageOptions = imageOptions;
            Shortcut = shortcut; ToolTip = toolTip ?? string.Empty; Tag = tag; SuperTip = superTip;
        }

        public ButtonPredefines Kind { get; set; }
        public string Caption { get; set; } = string.Empty;
        public int Width { get; set; } = -1;
        public bool Enabled { get; set; } = true;
        public bool Visible { get; set; } = true;
        public bool IsLeft { get; set; }
        public bool IsDefaultButton { get; set; }
        public EditorButtonImageOptions ImageOptions { get; private set; } = new EditorButtonImageOptions();
        public KeyShortcut Shortcut { get; set; }
        public string ToolTip { get; set; } = string.Empty;
        public object Tag { get; set; }
        public SuperToolTip SuperTip { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public int Index { get { return Collection == null ? -1 : Collection.IndexOf(this); } }
        internal EditorButtonCollection Collection { get; set; }

        /// <summary>The text drawn on the button.</summary>
        internal string GetGlyphText()
        {
            if (!string.IsNullOrEmpty(Caption)) return Caption;
            // With no Caption, this stub shows the predefined kind as a text character on a plain
            // Button, unlike DevExpress, which paints skin glyph images for these kinds.
            switch (Kind)
            {
                case ButtonPredefines.Combo:
                case ButtonPredefines.DropDown:
                case ButtonPredefines.Down: return "v";
                case ButtonPredefines.Delete:
                case ButtonPredefines.Close:
                case ButtonPredefines.Clear: return "x";
                case ButtonPredefines.Plus: return "+";
                case ButtonPredefines.Minus: return "-";
                case ButtonPredefines.Search: return "?";
                case ButtonPredefines.Ok: return "OK";
                case ButtonPredefines.Up: return "^";
                case ButtonPredefines.Left: return "<";
                case ButtonPredefines.Right: return ">";
                default: return "...";
            }
        }
    }

    public class EditorButtonCollection : CollectionBase
    {
        public event CollectionChangeEventHandler CollectionChanged;

        public EditorButton this[int index] { get { return (EditorButton)List[index]; } }
        public int Add(EditorButton button) { return List.Add(button); }
        public void AddRange(EditorButton[] buttons) { foreach (var b in buttons) List.Add(b); }
        public int IndexOf(EditorButton button) { return List.IndexOf(button); }
        public bool Contains(EditorButton button) { return List.Contains(button); }
        public void Remove(EditorButton button) { List.Remove(button); }
        public void Insert(int index, EditorButton button) { List.Insert(index, button); }

        public void Assign(EditorButtonCollection source)
        {
            Clear();
            foreach (EditorButton b in source) Add(b);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            ((EditorButton)value).Collection = this;
            CollectionChanged?.Invoke(this, new CollectionChangeEventArgs(CollectionChangeAction.Add, value));
        }

        protected override void OnRemoveComplete(int index, object value) { CollectionChanged?.Invoke(this, new CollectionChangeEventArgs(CollectionChangeAction.Remove, value)); }
        protected override void OnClearComplete() { CollectionChanged?.Invoke(this, new CollectionChangeEventArgs(CollectionChangeAction.Refresh, null)); }
    }

    public class ButtonPressedEventArgs : EventArgs
    {
        public ButtonPressedEventArgs(EditorButton button) { Button = button; }
        public EditorButton Button { get; private set; }
    }

    public delegate void ButtonPressedEventHandler(object sender, ButtonPressedEventArgs e);

    /// <summary>An item of a RadioGroup: the value it stands for and the text shown.</summary>
    public class RadioGroupItem
    {
        public RadioGroupItem() { }
        public RadioGroupItem(object value, string description) { Value = value; Description = description; }
        public RadioGroupItem(object value, string description, bool enabled) : this(value, description) { Enabled = enabled; }
        public object Value { get; set; }
        public string Description { get; set; } = string.Empty;
        public bool Enabled { get; set; } = true;
        public object Tag { get; set; }
        public override string ToString() { return Description; }
    }

    public class RadioGroupItemCollection : CollectionBase
    {
        public event CollectionChangeEventHandler CollectionChanged;

        public RadioGroupItem this[int index] { get { return (RadioGroupItem)List[index]; } }
        public int Add(RadioGroupItem item) { return List.Add(item); }
        public void AddRange(RadioGroupItem[] items) { foreach (var i in items) List.Add(i); }
        public int IndexOf(RadioGroupItem item) { return List.IndexOf(item); }

        public int GetItemIndexByValue(object value)
        {
            for (int i = 0; i < Count; i++) if (Equals(this[i].Value, value)) return i;
            return -1;
        }

        public void Assign(RadioGroupItemCollection source)
        {
            Clear();
            foreach (RadioGroupItem i in source) Add(i);
        }

        protected override void OnInsertComplete(int index, object value) { CollectionChanged?.Invoke(this, new CollectionChangeEventArgs(CollectionChangeAction.Add, value)); }
        protected override void OnRemoveComplete(int index, object value) { CollectionChanged?.Invoke(this, new CollectionChangeEventArgs(CollectionChangeAction.Remove, value)); }
        protected override void OnClearComplete() { CollectionChanged?.Invoke(this, new CollectionChangeEventArgs(CollectionChangeAction.Refresh, null)); }
    }

    /// <summary>Lets a handler replace the text an editor or cell shows for a value.</summary>
    public class CustomDisplayTextEventArgs : EventArgs
    {
        public CustomDisplayTextEventArgs(object value, string displayText) { Value = value; DisplayText = displayText; }
        public object Value { get; private set; }
        public string DisplayText { get; set; }
    }

    public delegate void CustomDisplayTextEventHandler(object sender, CustomDisplayTextEventArgs e);

    /// <summary>Raised by a grid while validating an in-place editor's value.</summary>
    public class BaseContainerValidateEditorEventArgs : EventArgs
    {
        public BaseContainerValidateEditorEventArgs(object value) { Value = value; Valid = true; ErrorText = string.Empty; }
        public object Value { get; set; }
        public bool Valid { get; set; }
        public string ErrorText { get; set; }
    }

    public delegate void BaseContainerValidateEditorEventHandler(object sender, BaseContainerValidateEditorEventArgs e);

    public class ChangingEventArgs : CancelEventArgs
    {
        public ChangingEventArgs(object oldValue, object newValue) { OldValue = oldValue; NewValue = newValue; }
        public object OldValue { get; private set; }
        public object NewValue { get; set; }
    }

    public delegate void ChangingEventHandler(object sender, ChangingEventArgs e);
}
