// Stand-in for DevExpress WinForms (see README): text, button, combo, date, spin, check, radio, colour, font and progress editors.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Text;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>A single-line text editor over a TextBox; EditValue is the text (or the typed value it had).</summary>
    public class TextEdit : BaseEdit
    {
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemTextEdit(); }
        public new RepositoryItemTextEdit Properties { get { return (RepositoryItemTextEdit)base.Properties; } }

        protected override Control CreateInnerControl()
        {
            var box = new TextBox { BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle };
            box.TextChanged += (s, e) => { if (!IsUpdatingDisplay) OnUserEditValue(ParseText(box.Text)); };
            box.Leave += (s, e) => RefreshDisplay();
            return box;
        }

        protected TextBox TextBox { get { return InnerControl as TextBox; } }

        public int SelectionStart { get { return TextBox.SelectionStart; } set { TextBox.SelectionStart = value; } }
        public int SelectionLength { get { return TextBox.SelectionLength; } set { TextBox.SelectionLength = value; } }
        public string SelectedText { get { return TextBox.SelectedText; } set { TextBox.SelectedText = value; } }

        protected override string GetEditorText()
        {
            return TextBox != null && TextBox.Focused ? TextBox.Text : base.GetEditorText();
        }

        protected override void SetEditorText(string value) { EditValue = ConvertLike(EditValue, value); }

        /// <summary>The value a typed text stands for.</summary>
        protected virtual object ParseText(string text) { return ConvertLike(EditValue, text); }

        protected override void UpdateDisplay()
        {
            var box = TextBox;
            if (box == null) return;
            string text = box.Focused ? Convert.ToString(EditValue, CultureInfo.CurrentCulture) : Properties.GetDisplayText(EditValue);
            if (box.Text != text) box.Text = text;
        }

        protected override void ApplyProperties()
        {
            base.ApplyProperties();
            var box = TextBox;
            if (box == null) return;
            box.ReadOnly = Properties.ReadOnly || IsTextReadOnly;
            box.CharacterCasing = Properties.CharacterCasing;
            // A MaxLength of 0 or less caps the box at 32767 characters in this stub, unlike
            // DevExpress, where 0 means no length limit.
            box.MaxLength = Properties.MaxLength > 0 ? Properties.MaxLength : 32767;
            if (Properties.PasswordChar != '\0') box.PasswordChar = Properties.PasswordChar;
            box.UseSystemPasswordChar = Properties.UseSystemPasswordChar;
        }

        protected virtual bool IsTextReadOnly { get { return false; } }
    }

    /// <summary>A multi-line text editor.</summary>
    public class MemoEdit : TextEdit
    {
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemMemoEdit(); }
        public new RepositoryItemMemoEdit Properties { get { return (RepositoryItemMemoEdit)base.Properties; } }
        protected override Size DefaultEditorSize { get { return new Size(100, 96); } }

        protected override Control CreateInnerControl()
        {
            var box = (TextBox)base.CreateInnerControl();
            box.Multiline = true;
            box.AcceptsReturn = true;
            box.ScrollBars = ScrollBars.Vertical;
            return box;
        }

        protected override void ApplyProperties()
        {
            base.ApplyProperties();
            if (TextBox == null) return;
            TextBox.WordWrap = Properties.WordWrap;
            TextBox.ScrollBars = Properties.ScrollBars;
            TextBox.AcceptsTab = Properties.AcceptsTab;
        }
    }

    /// <summary>A text editor with buttons; a click on a button raises ButtonClick.</summary>
    public class ButtonEdit : TextEdit
    {
        private readonly List<Button> buttonControls = new List<Button>();
        private bool textHidden;

        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemButtonEdit(); }
        public new RepositoryItemButtonEdit Properties { get { return (RepositoryItemButtonEdit)base.Properties; } }

        public event ButtonPressedEventHandler ButtonClick
        {
            add { Properties.ButtonClick += value; }
            remove { Properties.ButtonClick -= value; }
        }

        public event ButtonPressedEventHandler ButtonPressed
        {
            add { Properties.ButtonPressed += value; }
            remove { Properties.ButtonPressed -= value; }
        }

        protected override bool IsTextReadOnly { get { return Properties.TextEditStyle != TextEditStyles.Standard; } }

        /// <summary>Buttons whose job the inner control already does (the drop-down arrow of a ComboBox).</summary>
        protected virtual bool IsHandledByInner(EditorButton button) { return false; }

        /// <summary>Shown when no button was added (a plain ButtonEdit has an ellipsis button).</summary>
        protected virtual bool ShowDefaultButton { get { return true; } }
        protected virtual ButtonPredefines DefaultButtonKind { get { return ButtonPredefines.Ellipsis; } }

        public void PerformClick(EditorButton button) { OnButtonClick(button); }

        protected virtual void OnButtonClick(EditorButton button)
        {
            Properties.RaiseButtonClick(this, button);
        }

        protected override void ApplyProperties()
        {
            base.ApplyProperties();
            RebuildButtons();
            textHidden = Properties.TextEditStyle == TextEditStyles.HideTextEditor && buttonControls.Count > 0;
            if (InnerControl != null) InnerControl.Visible = !textHidden;
        }

        private void RebuildButtons()
        {
            foreach (var b in buttonControls) { Controls.Remove(b); b.Dispose(); }
            buttonControls.Clear();
            var buttons = new List<EditorButton>();
            foreach (EditorButton eb in Properties.Buttons)
                if (eb.Visible && !IsHandledByInner(eb)) buttons.Add(eb);
            if (Properties.Buttons.Count == 0 && ShowDefaultButton) buttons.Add(new EditorButton(DefaultButtonKind));
            foreach (var eb in buttons)
            {
                var editorButton = eb;
                var b = new Button
                {
                    Text = eb.ImageOptions.Image == null ? eb.GetGlyphText() : string.Empty,
                    Image = eb.ImageOptions.Image,
                    Enabled = eb.Enabled,
                    FlatStyle = FlatStyle.System,
                    TabStop = false,
                    Tag = eb,
                    Width = eb.Width > 0 ? eb.Width : Math.Max(20, TextRenderer.MeasureText(eb.GetGlyphText(), Font).Width + 8),
                };
                b.Click += (s, e) =>
                {
                    OnButtonClick(editorButton);
                    OnClick(e);
                };
                ForwardEvents(b);
                buttonControls.Add(b);
                Controls.Add(b);
            }
        }

        protected override void LayoutInner(Rectangle bounds)
        {
            int right = bounds.Right;
            for (int i = buttonControls.Count - 1; i >= 0; i--)
            {
                var b = buttonControls[i];
                right -= b.Width;
                b.Bounds = new Rectangle(right, bounds.Top, b.Width, bounds.Height);
            }
            if (InnerControl != null)
            {
                if (textHidden)
                {
                    // Text editor hidden: the buttons share the whole width.
                    int w = bounds.Width / buttonControls.Count, x = bounds.Left;
                    foreach (var b in buttonControls) { b.Bounds = new Rectangle(x, bounds.Top, w, bounds.Height); x += w; }
                }
                else InnerControl.Bounds = new Rectangle(bounds.Left, bounds.Top, Math.Max(0, right - bounds.Left), bounds.Height);
            }
        }
    }

    /// <summary>Base of editors with a drop-down: raises BeforePopup, Popup and CloseUp around ShowPopup.</summary>
    public class PopupBaseEdit : ButtonEdit
    {
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemPopupBase(); }
        public new RepositoryItemPopupBase Properties { get { return (RepositoryItemPopupBase)base.Properties; } }

        public bool IsPopupOpen { get; protected set; }
        protected override bool ShowDefaultButton { get { return false; } }

        public event EventHandler BeforePopup { add { Properties.BeforePopup += value; } remove { Properties.BeforePopup -= value; } }
        public event EventHandler Popup { add { Properties.Popup += value; } remove { Properties.Popup -= value; } }
        public event EventHandler CloseUp { add { Properties.CloseUp += value; } remove { Properties.CloseUp -= value; } }

        protected static bool IsDropDownKind(EditorButton button)
        {
            return button.Kind == ButtonPredefines.Combo || button.Kind == ButtonPredefines.DropDown || button.Kind == ButtonPredefines.Down;
        }

        protected override void OnButtonClick(EditorButton button)
        {
            if (IsDropDownKind(button)) ShowPopup();
            else base.OnButtonClick(button);
        }

        public void ShowPopup()
        {
            if (Properties.ReadOnly || !Enabled) return;
            Properties.RaiseBeforePopup(this);
            IsPopupOpen = true;
            Properties.RaisePopup(this);
            DoShowPopup();
        }

        protected void OnPopupClosed()
        {
            if (!IsPopupOpen) return;
            IsPopupOpen = false;
            Properties.RaiseCloseUp(this);
        }

        /// <summary>
        /// No drop-down is shown here: BeforePopup and Popup are followed at once by CloseUp,
        /// unless a subclass overrides this and opens a real popup.
        /// </summary>
        protected virtual void DoShowPopup() { OnPopupClosed(); }
    }

    /// <summary>A combo box: EditValue is the chosen item (or the typed text); Properties.Items are the choices.</summary>
    public class ComboBoxEdit : PopupBaseEdit
    {
        private int lastIndex = -1;

        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemComboBox(); }
        public new RepositoryItemComboBox Properties { get { return (RepositoryItemComboBox)base.Properties; } }

        public event EventHandler SelectedIndexChanged
        {
            add { Properties.SelectedIndexChanged += value; }
            remove { Properties.SelectedIndexChanged -= value; }
        }

        protected ComboBox ComboBox { get { return InnerControl as ComboBox; } }

        protected override Control CreateInnerControl()
        {
            var combo = new ComboBox { DropDownStyle = ComboBoxStyle.DropDown, IntegralHeight = false };
            combo.DropDown += (s, e) =>
            {
                if (IsUpdatingDisplay) return;
                Properties.RaiseBeforePopup(this);
                IsPopupOpen = true;
                Properties.RaisePopup(this);
            };
            combo.DropDownClosed += (s, e) => OnPopupClosed();
            combo.SelectedIndexChanged += (s, e) =>
            {
                if (IsUpdatingDisplay || combo.SelectedIndex < 0) return;
                OnUserEditValue(GetItemValue(combo.SelectedIndex));
            };
            combo.TextUpdate += (s, e) => { if (!IsUpdatingDisplay) OnUserEditValue(combo.Text); };
            combo.TextChanged += (s, e) =>
            {
                // Typed text (Mono does not always raise TextUpdate); a text that is the selected item's is not typed.
                if (IsUpdatingDisplay || !combo.Focused || combo.DropDownStyle != ComboBoxStyle.DropDown) return;
                if (combo.SelectedIndex >= 0 && combo.Text == combo.GetItemText(combo.SelectedItem)) return;
                OnUserEditValue(combo.Text);
            };
            return combo;
        }

        protected override bool IsHandledByInner(EditorButton button) { return IsDropDownKind(button); }

        protected override void DoShowPopup() { if (ComboBox != null) ComboBox.DroppedDown = true; }

        /// <summary>The value an item stands for (the item itself for a combo box).</summary>
        protected virtual object GetItemValue(int index) { return Properties.Items[index]; }

        public int SelectedIndex
        {
            get { return IndexOfValue(EditValue); }
            set { EditValue = value >= 0 && value < Properties.Items.Count ? Properties.Items[value] : null; }
        }

        public object SelectedItem
        {
            get { int i = SelectedIndex; return i >= 0 ? Properties.Items[i] : null; }
            set { EditValue = value; }
        }

        public new string SelectedText
        {
            get { return ComboBox != null ? ComboBox.SelectedText : string.Empty; }
        }

        protected int IndexOfValue(object value)
        {
            if (value == null) return -1;
            int i = Properties.Items.IndexOf(value);
            if (i >= 0) return i;
            for (int k = 0; k < Properties.Items.Count; k++)
                if (RepositoryItem.ValuesEqual(Properties.Items[k], value)) return k;
            return -1;
        }

        protected override string GetEditorText()
        {
            if (ComboBox != null && ComboBox.Focused && ComboBox.DropDownStyle == ComboBoxStyle.DropDown) return ComboBox.Text;
            return base.GetEditorText();
        }

        protected override void SetEditorText(string value)
        {
            int i = IndexOfValue(value);
            EditValue = i >= 0 ? Properties.Items[i] : value;
        }

        protected override void OnEditValueChanged()
        {
            int index = SelectedIndex;
            bool indexChanged = index != lastIndex;
            lastIndex = index;
            if (indexChanged) Properties.RaiseSelectedIndexChanged(this);
            base.OnEditValueChanged();
        }

        protected override void ApplyProperties()
        {
            base.ApplyProperties();
            var combo = ComboBox;
            if (combo == null) return;
            combo.DropDownStyle = Properties.TextEditStyle == TextEditStyles.Standard ? ComboBoxStyle.DropDown : ComboBoxStyle.DropDownList;
            combo.MaxDropDownItems = Math.Max(1, Properties.DropDownRows);
            combo.Enabled = !Properties.ReadOnly;
            combo.BeginUpdate();
            try
            {
                combo.Items.Clear();
                foreach (object item in Properties.Items) combo.Items.Add(item ?? string.Empty);
            }
            finally { combo.EndUpdate(); }
            lastIndex = SelectedIndex;
        }

        protected override void UpdateDisplay()
        {
            var combo = ComboBox;
            if (combo == null) return;
            int i = IndexOfValue(EditValue);
            if (i >= 0 && i < combo.Items.Count) { if (combo.SelectedIndex != i) combo.SelectedIndex = i; }
            else
            {
                combo.SelectedIndex = -1;
                if (combo.DropDownStyle == ComboBoxStyle.DropDown) combo.Text = Properties.GetDisplayText(EditValue);
            }
        }
    }

    /// <summary>A combo box listing the installed font families; EditValue is the family name.</summary>
    public class FontEdit : ComboBoxEdit
    {
        public FontEdit()
        {
            Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            var names = new List<string>();
            try
            {
                using (var fonts = new InstalledFontCollection())
                    foreach (FontFamily f in fonts.Families) names.Add(f.Name);
            }
            catch (Exception ex) when (ex is ArgumentException || ex is System.Runtime.InteropServices.ExternalException) { }
            Properties.Items.AddRange(names);
        }

        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemFontEdit(); }
        public new RepositoryItemFontEdit Properties { get { return (RepositoryItemFontEdit)base.Properties; } }
    }

    /// <summary>
    /// A date editor: a text box that takes a typed date as soon as it reads as one (an emptied box clears it) and a
    /// drop-down calendar; EditValue is a DateTime or null.
    /// </summary>
    public class DateEdit : PopupBaseEdit
    {
        private Form popup;

        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemDateEdit(); }
        public new RepositoryItemDateEdit Properties { get { return (RepositoryItemDateEdit)base.Properties; } }
        protected override bool ShowDefaultButton { get { return true; } }
        protected override ButtonPredefines DefaultButtonKind { get { return ButtonPredefines.Combo; } }

        public DateTime DateTime
        {
            get
            {
                object v = EditValue;
                if (v is DateTime) return (DateTime)v;
                DateTime parsed;
                if (v is string && DateTime.TryParse((string)v, CultureInfo.CurrentCulture, DateTimeStyles.None, out parsed)) return parsed;
                return DateTime.MinValue;
            }
            set { EditValue = value; }
        }

        protected override object ParseText(string text)
        {
            if (string.IsNullOrWhiteSpace(text)) return null;
            DateTime parsed;
            return DateTime.TryParse(text, CultureInfo.CurrentCulture, DateTimeStyles.None, out parsed) ? parsed : EditValue;
        }

        protected override void SetEditorText(string value)
        {
            DateTime parsed;
            if (DateTime.TryParse(value, CultureInfo.CurrentCulture, DateTimeStyles.None, out parsed)) EditValue = parsed;
            else EditValue = null;
        }

        /// <summary>The box shows the value as a short date (also while it is edited); a text that is no date goes back to it on leaving.</summary>
        protected override void UpdateDisplay()
        {
            if (TextBox != null) TextBox.Text = Properties.GetDisplayText(EditValue);
        }

        protected override void DoShowPopup()
        {
            var calendar = new MonthCalendar { MaxSelectionCount = 1, Font = CalendarFont(Font) };
            if (EditValue is DateTime && DateTime >= calendar.MinDate && DateTime <= calendar.MaxDate) calendar.SetDate(DateTime);
            var form = new Form { FormBorderStyle = FormBorderStyle.None, ShowInTaskbar = false, StartPosition = FormStartPosition.Manual, KeyPreview = true };
            form.ClientSize = calendar.Size;
            form.Location = PointToScreen(new Point(0, Height));
            form.Controls.Add(calendar);
            calendar.DateSelected += (s, e) => { EditValue = e.Start.Date; form.Close(); };
            form.KeyDown += (s, e) => { if (e.KeyCode == Keys.Escape) form.Close(); };
            form.Deactivate += (s, e) => { if (!form.IsDisposed && form.Visible) form.BeginInvoke(new Action(() => { if (!form.IsDisposed) form.Close(); })); };
            form.FormClosed += (s, e) => { popup = null; OnPopupClosed(); };
            popup = form;
            form.Show(FindForm());
        }


        /// <summary>
        /// Mono's MonthCalendar makes a day cell Font.Height high and draws no day whose text is taller (DejaVu Sans
        /// 8.25 pt: 14 pixels in a 13-pixel cell), so the calendar takes the largest size, up to the editor's, that fits.
        /// </summary>
        private static Font CalendarFont(Font font)
        {
            for (float size = font.Size; size > 6; size -= 0.25f)
            {
                var candidate = new Font(font.FontFamily, size, font.Style, font.Unit);
                using (var bold = new Font(candidate, FontStyle.Bold))
                    if (TextRenderer.MeasureText("30", bold).Height <= candidate.Height) return candidate;
                candidate.Dispose();
            }
            return font;
        }
    }

    /// <summary>A numeric editor over a NumericUpDown; Value and EditValue are decimals.</summary>
    public class SpinEdit : ButtonEdit
    {
        private const decimal Limit = 1000000000000m;

        public SpinEdit() { }

        protected override object DefaultEditValue { get { return 0m; } }
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemSpinEdit(); }
        public new RepositoryItemSpinEdit Properties { get { return (RepositoryItemSpinEdit)base.Properties; } }
        protected override bool ShowDefaultButton { get { return false; } }
        protected override bool IsHandledByInner(EditorButton button) { return true; }

        protected NumericUpDown UpDown { get { return InnerControl as NumericUpDown; } }

        protected override Control CreateInnerControl()
        {
            var upDown = new NumericUpDown { Minimum = -Limit, Maximum = Limit };
            upDown.ValueChanged += (s, e) => { if (!IsUpdatingDisplay) OnUserEditValue(upDown.Value); };
            return upDown;
        }

        public decimal Value
        {
            get { return ToDecimal(EditValue); }
            set { EditValue = value; }
        }

        private static decimal ToDecimal(object value)
        {
            if (value == null || value is DBNull) return 0m;
            try { return Convert.ToDecimal(value, CultureInfo.CurrentCulture); }
            catch (Exception ex) when (ex is FormatException || ex is InvalidCastException || ex is OverflowException) { return 0m; }
        }

        protected override void SetEditorText(string value)
        {
            decimal d;
            EditValue = decimal.TryParse(value, NumberStyles.Number, CultureInfo.CurrentCulture, out d) ? d : 0m;
        }

        protected override string GetEditorText()
        {
            return Convert.ToString(EditValue ?? 0m, CultureInfo.CurrentCulture);
        }

        protected override void ApplyProperties()
        {
            base.ApplyProperties();
            var upDown = UpDown;
            if (upDown == null) return;
            bool limited = Properties.MinValue != 0m || Properties.MaxValue != 0m;
            upDown.Minimum = limited ? Properties.MinValue : -Limit;
            upDown.Maximum = limited ? Math.Max(Properties.MinValue, Properties.MaxValue) : Limit;
            upDown.DecimalPlaces = Properties.IsFloatValue ? 2 : 0;
            upDown.Increment = Properties.Increment;
            upDown.ReadOnly = Properties.ReadOnly;
            upDown.Enabled = !Properties.ReadOnly;
            UpdateDisplay();
        }

        protected override void UpdateDisplay()
        {
            var upDown = UpDown;
            if (upDown == null) return;
            decimal v = Math.Min(upDown.Maximum, Math.Max(upDown.Minimum, ToDecimal(EditValue)));
            if (upDown.Value != v) upDown.Value = v;
            string text = v.ToString("N" + upDown.DecimalPlaces, CultureInfo.CurrentCulture);
            if (!upDown.ThousandsSeparator) text = v.ToString("F" + upDown.DecimalPlaces, CultureInfo.CurrentCulture);
            if (upDown.Text != text) upDown.Text = text;
        }
    }

    /// <summary>A numeric text editor (the calculator drop-down is not shown).</summary>
    public class CalcEdit : PopupBaseEdit
    {
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemCalcEdit(); }
        public new RepositoryItemCalcEdit Properties { get { return (RepositoryItemCalcEdit)base.Properties; } }
        protected override bool IsHandledByInner(EditorButton button) { return IsDropDownKind(button); }

        public decimal Value
        {
            get { try { return Convert.ToDecimal(EditValue ?? 0m, CultureInfo.CurrentCulture); } catch (FormatException) { return 0m; } }
            set { EditValue = value; }
        }
    }

    /// <summary>A check box; Checked maps to EditValue through ValueChecked/ValueUnchecked.</summary>
    public class CheckEdit : BaseEdit
    {
        private bool lastChecked;

        protected override object DefaultEditValue { get { return false; } }
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemCheckEdit(); }
        public new RepositoryItemCheckEdit Properties { get { return (RepositoryItemCheckEdit)base.Properties; } }
        protected override Size DefaultEditorSize { get { return new Size(75, 19); } }

        public event EventHandler CheckedChanged
        {
            add { Properties.CheckedChanged += value; }
            remove { Properties.CheckedChanged -= value; }
        }

        protected CheckBox CheckBox { get { return InnerControl as CheckBox; } }

        protected override Control CreateInnerControl()
        {
            var box = new CheckBox { AutoSize = false };
            box.CheckedChanged += (s, e) =>
            {
                if (!IsUpdatingDisplay) OnUserEditValue(box.Checked ? Properties.ValueChecked : Properties.ValueUnchecked);
            };
            return box;
        }

        public bool Checked
        {
            get { return Properties.IsChecked(EditValue); }
            set { EditValue = value ? Properties.ValueChecked : Properties.ValueUnchecked; }
        }

        public CheckState CheckState
        {
            get { return Checked ? CheckState.Checked : CheckState.Unchecked; }
            // Indeterminate is never reported, and setting it unchecks the box in this stub,
            // unlike DevExpress, whose CheckEdit keeps a grayed third state when grayed values are
            // allowed.
            set { Checked = value == CheckState.Checked; }
        }

        protected override string GetEditorText() { return Properties.Caption; }
        protected override void SetEditorText(string value) { Properties.Caption = value; }

        protected override void OnEditValueChanged()
        {
            bool now = Checked;
            bool changed = now != lastChecked;
            lastChecked = now;
            base.OnEditValueChanged();
            if (changed) Properties.RaiseCheckedChanged(this);
        }

        protected override void ApplyProperties()
        {
            base.ApplyProperties();
            var box = CheckBox;
            if (box == null) return;
            box.Text = Properties.Caption;
            box.AutoCheck = !Properties.ReadOnly;
            lastChecked = Checked;
        }

        protected override void UpdateDisplay()
        {
            if (CheckBox != null && CheckBox.Checked != Checked) CheckBox.Checked = Checked;
        }
    }

    /// <summary>A group of radio buttons; EditValue is the chosen item's Value.</summary>
    public class RadioGroup : BaseEdit
    {
        private readonly List<RadioButton> radios = new List<RadioButton>();
        private int lastIndex = -1;
        // The item last chosen (-1 none): items may share a value (designers often leave them all null), so
        // the chosen index holds while EditValue is still its value; otherwise the index follows EditValue.
        private int? chosenIndex;

        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemRadioGroup(); }
        public new RepositoryItemRadioGroup Properties { get { return (RepositoryItemRadioGroup)base.Properties; } }

        public event EventHandler SelectedIndexChanged
        {
            add { Properties.SelectedIndexChanged += value; }
            remove { Properties.SelectedIndexChanged -= value; }
        }

        protected override Control CreateInnerControl() { return new Panel(); }

        public int SelectedIndex
        {
            get
            {
                int index = chosenIndex ?? -2;
                bool chosen = index == -1 ? EditValue == null : index >= 0 && index < Properties.Items.Count && Equals(Properties.Items[index].Value, EditValue);
                return chosen ? index : Properties.Items.GetItemIndexByValue(EditValue);
            }
            set { Select(value >= 0 && value < Properties.Items.Count ? value : -1, true); }
        }

        private void Select(int index, bool refreshDisplay)
        {
            chosenIndex = index;
            object value = index >= 0 ? Properties.Items[index].Value : null;
            if (Equals(value, EditValue))
            {
                RaiseIfChanged();
                if (refreshDisplay) RefreshDisplay();
            }
            else if (refreshDisplay) EditValue = value;
            else OnUserEditValue(value);
        }

        private void RaiseIfChanged()
        {
            int index = SelectedIndex;
            bool changed = index != lastIndex;
            lastIndex = index;
            if (changed) Properties.RaiseSelectedIndexChanged(this);
        }

        protected override void OnEditValueChanged()
        {
            RaiseIfChanged();
            base.OnEditValueChanged();
        }

        protected override void ApplyProperties()
        {
            base.ApplyProperties();
            var panel = InnerControl;
            if (panel == null) return;
            foreach (var r in radios) { panel.Controls.Remove(r); r.Dispose(); }
            radios.Clear();
            for (int i = 0; i < Properties.Items.Count; i++)
            {
                int index = i;
                var item = Properties.Items[i];
                var r = new RadioButton { Text = item.Description, Enabled = item.Enabled && !Properties.ReadOnly, AutoCheck = false };
                r.Click += (s, e) => { if (!Properties.ReadOnly) OnUserRadio(index); };
                radios.Add(r);
                panel.Controls.Add(r);
            }
            lastIndex = SelectedIndex;
            LayoutRadios();
        }

        private void OnUserRadio(int index)
        {
            Select(index, false);
            RefreshDisplay();
        }

        protected override void UpdateDisplay()
        {
            int index = SelectedIndex;
            for (int i = 0; i < radios.Count; i++) radios[i].Checked = i == index;
        }

        protected override void LayoutInner(Rectangle bounds)
        {
            base.LayoutInner(bounds);
            LayoutRadios();
        }

        private void LayoutRadios()
        {
            if (radios.Count == 0 || InnerControl == null) return;
            int columns = Properties.Columns > 0 ? Properties.Columns : radios.Count;
            int rows = (radios.Count + columns - 1) / columns;
            Size size = InnerControl.ClientSize;
            int w = Math.Max(1, size.Width / columns), h = Math.Max(1, size.Height / rows);
            for (int i = 0; i < radios.Count; i++)
                radios[i].Bounds = new Rectangle((i % columns) * w + 2, (i / columns) * h, w - 2, Math.Min(h, 24));
        }
    }

    /// <summary>A colour editor: a swatch and a button that opens the colour dialog; Color maps to EditValue.</summary>
    public class ColorEdit : PopupBaseEdit
    {
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemColorEdit(); }
        public new RepositoryItemColorEdit Properties { get { return (RepositoryItemColorEdit)base.Properties; } }

        protected override Control CreateInnerControl()
        {
            var swatch = new Label { BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle, TextAlign = ContentAlignment.MiddleCenter };
            swatch.DoubleClick += (s, e) => ShowPopup();
            return swatch;
        }

        public Color Color
        {
            get { return ToColor(EditValue); }
            set { EditValue = Properties.StoreColorAsInteger ? (object)value.ToArgb() : value; }
        }

        internal static Color ToColor(object value)
        {
            if (value is Color) return (Color)value;
            if (value is int) return Color.FromArgb((int)value);
            if (value is long) return Color.FromArgb((int)(long)value);
            var s = value as string;
            if (!string.IsNullOrEmpty(s))
            {
                int argb;
                if (int.TryParse(s, out argb)) return Color.FromArgb(argb);
                try { return ColorTranslator.FromHtml(s); } catch (Exception ex) when (ex is ArgumentException || ex is FormatException) { }
            }
            return Color.Empty;
        }

        protected override void DoShowPopup()
        {
            using (var dialog = new ColorDialog { Color = Color.IsEmpty ? Color.Black : Color, FullOpen = true })
            {
                if (dialog.ShowDialog(FindForm()) == DialogResult.OK) Color = dialog.Color;
            }
            OnPopupClosed();
        }

        protected override void UpdateDisplay()
        {
            var swatch = InnerControl;
            if (swatch == null) return;
            Color c = Color;
            swatch.BackColor = c.IsEmpty || c.A == 0 ? SystemColors.Window : Color.FromArgb(255, c);
            swatch.Text = c.IsEmpty ? Properties.NullText : string.Empty;
        }
    }

    public class ColorPickEdit : ColorEdit
    {
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemColorPickEdit(); }
        public new RepositoryItemColorPickEdit Properties { get { return (RepositoryItemColorPickEdit)base.Properties; } }
    }

    /// <summary>Text of comma-separated checked items (shown as plain text).</summary>
    public class CheckedComboBoxEdit : PopupBaseEdit
    {
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemCheckedComboBoxEdit(); }
        public new RepositoryItemCheckedComboBoxEdit Properties { get { return (RepositoryItemCheckedComboBoxEdit)base.Properties; } }
        /// <summary>
        /// Drop-down buttons are left out and no list of check boxes opens, because the popup base
        /// closes at once, unlike DevExpress, whose CheckedComboBoxEdit drops down a checkable item
        /// list.
        /// </summary>
        protected override bool IsHandledByInner(EditorButton button) { return IsDropDownKind(button); }
    }

    /// <summary>Shows an image (EditValue is an Image or its bytes).</summary>
    public class PictureEdit : BaseEdit
    {
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemPictureEdit(); }
        public new RepositoryItemPictureEdit Properties { get { return (RepositoryItemPictureEdit)base.Properties; } }
        protected override Control CreateInnerControl() { return new PictureBox { SizeMode = PictureBoxSizeMode.Zoom }; }

        public Image Image
        {
            get { return EditValue as Image; }
            set { EditValue = value; }
        }

        protected override void UpdateDisplay()
        {
            var box = InnerControl as PictureBox;
            if (box == null) return;
            object v = EditValue;
            if (v is Image) box.Image = (Image)v;
            else if (v is byte[] && ((byte[])v).Length > 0)
            {
                try { box.Image = Image.FromStream(new System.IO.MemoryStream((byte[])v)); }
                catch (ArgumentException) { box.Image = null; }
            }
            else box.Image = null;
        }
    }

    /// <summary>A text editor whose text is a link.</summary>
    public class HyperLinkEdit : ButtonEdit
    {
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemHyperLinkEdit(); }
        public new RepositoryItemHyperLinkEdit Properties { get { return (RepositoryItemHyperLinkEdit)base.Properties; } }
        /// <summary>
        /// Clicking the text opens nothing in this stub, unlike DevExpress, whose HyperLinkEdit
        /// starts the link when it is clicked.
        /// </summary>
        protected override bool ShowDefaultButton { get { return false; } }
    }

    /// <summary>A progress bar; EditValue (or Position) is the current value.</summary>
    public class ProgressBarControl : BaseEdit
    {
        protected override object DefaultEditValue { get { return 0; } }
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemProgressBar(); }
        public new RepositoryItemProgressBar Properties { get { return (RepositoryItemProgressBar)base.Properties; } }
        protected override Control CreateInnerControl() { return new ProgressBar(); }

        public int Position
        {
            get { try { return Convert.ToInt32(EditValue ?? 0, CultureInfo.InvariantCulture); } catch (FormatException) { return 0; } }
            set { EditValue = value; }
        }

        public void Increment(int value) { Position += value; }

        protected override void ApplyProperties()
        {
            base.ApplyProperties();
            var bar = InnerControl as ProgressBar;
            if (bar == null) return;
            bar.Minimum = Properties.Minimum;
            bar.Maximum = Math.Max(Properties.Minimum, Properties.Maximum);
        }

        protected override void UpdateDisplay()
        {
            var bar = InnerControl as ProgressBar;
            if (bar != null) bar.Value = Math.Min(bar.Maximum, Math.Max(bar.Minimum, Position));
        }
    }

    /// <summary>An endlessly moving progress bar.</summary>
    public class MarqueeProgressBarControl : BaseEdit
    {
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemMarqueeProgressBar(); }
        public new RepositoryItemMarqueeProgressBar Properties { get { return (RepositoryItemMarqueeProgressBar)base.Properties; } }
        protected override Control CreateInnerControl() { return new ProgressBar { Style = ProgressBarStyle.Marquee, MarqueeAnimationSpeed = 100 }; }
    }
}
