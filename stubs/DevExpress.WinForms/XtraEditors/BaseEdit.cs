// Stand-in for DevExpress WinForms (see README): BaseControl and BaseEdit, the editor base that holds EditValue and hosts a WinForms control.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>Something that gives editors a common look (LayoutControl implements it).</summary>
    public interface IStyleController
    {
    }

    /// <summary>Base of the stand-in controls: tooltips, menu manager, style controller, ISupportInitialize and UI-thread marshalling.</summary>
    public class BaseControl : Control, ISupportInitialize
    {
        private static ToolTip sharedToolTip;
        private string toolTip = string.Empty, toolTipTitle = string.Empty;
        private SuperToolTip superTip;

        public IStyleController StyleController { get; set; }
        public IDXMenuManager MenuManager { get; set; }
        public ToolTipAnchor ToolTipAnchor { get; set; }
        public virtual BorderStyles BorderStyle { get; set; }

        public string ToolTip { get { return toolTip; } set { toolTip = value ?? string.Empty; UpdateToolTip(); } }
        public string ToolTipTitle { get { return toolTipTitle; } set { toolTipTitle = value ?? string.Empty; UpdateToolTip(); } }
        public SuperToolTip SuperTip { get { return superTip; } set { superTip = value; UpdateToolTip(); } }

        public virtual void BeginInit() { }
        public virtual void EndInit() { }

        /// <summary>Runs an action on the control's UI thread (the forms drive controls from worker threads).</summary>
        protected internal void RunOnUi(Action action)
        {
            if (IsHandleCreated && InvokeRequired && !IsDisposed) Invoke(action);
            else action();
        }

        /// <summary>Runs an action on the UI thread without waiting for it when called from another thread.</summary>
        protected internal void PostToUi(Action action)
        {
            if (IsHandleCreated && InvokeRequired)
            {
                if (!IsDisposed) BeginInvoke(action);
            }
            else action();
        }

        private void UpdateToolTip()
        {
            string text = toolTip;
            if (superTip != null && !superTip.IsEmpty) text = superTip.ToString();
            if (string.IsNullOrEmpty(text) && sharedToolTip == null) return;
            if (sharedToolTip == null) sharedToolTip = new ToolTip();
            sharedToolTip.SetToolTip(this, text);
            foreach (Control c in Controls) sharedToolTip.SetToolTip(c, text);
        }
    }

    /// <summary>
    /// An editor: holds EditValue, shows it through an inner WinForms control, and raises the events of its Properties
    /// with itself as sender.
    /// </summary>
    public class BaseEdit : BaseControl
    {
        private readonly RepositoryItem properties;
        private object editValue;
        private string errorText = string.Empty;
        private int displayLock;

        public BaseEdit()
        {
            properties = CreateRepositoryItem();
            properties.OwnerEdit = this;
            editValue = DefaultEditValue;
            InnerControl = CreateInnerControl();
            if (InnerControl != null) AttachInner(InnerControl);
            Size = DefaultEditorSize;
            ApplyProperties();
            RefreshDisplay();
        }

        protected virtual Size DefaultEditorSize { get { return new Size(100, 20); } }
        protected virtual object DefaultEditValue { get { return null; } }
        protected virtual RepositoryItem CreateRepositoryItem() { return new RepositoryItem(); }
        protected virtual Control CreateInnerControl() { return null; }

        /// <summary>The WinForms control that shows the value.</summary>
        protected Control InnerControl { get; private set; }

        public RepositoryItem Properties { get { return properties; } }
        public virtual string EditorTypeName { get { return properties.EditorTypeName; } }
        public bool IsModified { get; set; }
        public bool InplaceType { get; set; }

        public string ErrorText
        {
            get { return errorText; }
            set { errorText = value ?? string.Empty; }
        }

        public event EventHandler EditValueChanged
        {
            add { properties.EditValueChanged += value; }
            remove { properties.EditValueChanged -= value; }
        }

        public event ChangingEventHandler EditValueChanging
        {
            add { properties.EditValueChanging += value; }
            remove { properties.EditValueChanging -= value; }
        }

        public event CustomDisplayTextEventHandler CustomDisplayText
        {
            add { properties.CustomDisplayText += value; }
            remove { properties.CustomDisplayText -= value; }
        }

        public virtual object EditValue
        {
            get { return editValue; }
            set { SetEditValueCore(value, true); }
        }

        public object OldEditValue { get; private set; }

        public override string Text
        {
            get { return properties == null ? base.Text : GetEditorText(); }
            set { if (properties == null) base.Text = value; else SetEditorText(value); }
        }

        /// <summary>The text shown for the current value.</summary>
        protected virtual string GetEditorText() { return properties.GetDisplayText(editValue); }
        protected virtual void SetEditorText(string value) { EditValue = value; }

        public virtual bool ReadOnly
        {
            get { return properties.ReadOnly; }
            set { properties.ReadOnly = value; }
        }

        /// <summary>Changes the value; refreshDisplay is false when the inner control already shows it (user input).</summary>
        protected void SetEditValueCore(object value, bool refreshDisplay)
        {
            if (Equals(editValue, value))
            {
                if (refreshDisplay) RefreshDisplay();
                return;
            }
            if (!properties.RaiseEditValueChanging(this, editValue, value))
            {
                RefreshDisplay();
                return;
            }
            OldEditValue = editValue;
            editValue = value;
            IsModified = true;
            if (refreshDisplay) RefreshDisplay();
            OnEditValueChanged();
            base.OnTextChanged(EventArgs.Empty);
        }

        /// <summary>Called by the inner control when the user changed the value.</summary>
        protected void OnUserEditValue(object value)
        {
            if (displayLock > 0) return;
            SetEditValueCore(value, false);
        }

        protected virtual void OnEditValueChanged()
        {
            properties.RaiseEditValueChanged(this);
        }

        /// <summary>
        /// Shows the current value in the inner control (user-input events are ignored meanwhile). Values set from a
        /// worker thread change at once; their display is posted to the UI thread.
        /// </summary>
        protected void RefreshDisplay()
        {
            if (InnerControl == null) return;
            if (IsHandleCreated && InvokeRequired)
            {
                if (!IsDisposed) BeginInvoke(new Action(RefreshDisplay));
                return;
            }
            displayLock++;
            try { UpdateDisplay(); }
            finally { displayLock--; }
        }

        protected bool IsUpdatingDisplay { get { return displayLock > 0; } }

        protected virtual void UpdateDisplay() { }

        /// <summary>Applies the Properties settings (read-only, appearance...) to the inner control.</summary>
        protected virtual void ApplyProperties()
        {
            if (InnerControl == null) return;
            properties.Appearance.ApplyTo(InnerControl);
            if (properties.ReadOnly && properties.AppearanceReadOnly.Options.UseBackColor) properties.AppearanceReadOnly.ApplyTo(InnerControl);
        }

        internal void OnPropertiesChangedInternal()
        {
            if (InnerControl == null) return;
            PostToUi(() =>
            {
                displayLock++;
                try { ApplyProperties(); UpdateDisplay(); }
                finally { displayLock--; }
                PerformLayout();
            });
        }

        /// <summary>Settings made after construction (designer code) are applied when the handle is created.</summary>
        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            OnPropertiesChangedInternal();
        }

        public override void EndInit() { OnPropertiesChangedInternal(); }

        private void AttachInner(Control inner)
        {
            Controls.Add(inner);
            inner.KeyDown += (s, e) => OnKeyDown(e);
            inner.KeyUp += (s, e) => OnKeyUp(e);
            inner.KeyPress += (s, e) => OnKeyPress(e);
            inner.Click += (s, e) => OnClick(e);
            inner.DoubleClick += (s, e) => OnDoubleClick(e);
            inner.MouseDown += (s, e) => OnMouseDown(Translate(inner, e));
            inner.MouseUp += (s, e) => OnMouseUp(Translate(inner, e));
            inner.MouseMove += (s, e) => OnMouseMove(Translate(inner, e));
        }

        /// <summary>Routes a child control's events to the editor (buttons of a ButtonEdit).</summary>
        protected void ForwardEvents(Control child)
        {
            child.KeyDown += (s, e) => OnKeyDown(e);
            child.MouseDown += (s, e) => OnMouseDown(Translate(child, e));
            child.MouseUp += (s, e) => OnMouseUp(Translate(child, e));
        }

        private static MouseEventArgs Translate(Control child, MouseEventArgs e)
        {
            return new DXMouseEventArgs(e.Button, e.Clicks, e.X + child.Left, e.Y + child.Top, e.Delta);
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            properties.RaiseClick(this, e);
        }

        protected override void OnDoubleClick(EventArgs e)
        {
            base.OnDoubleClick(e);
            properties.RaiseDoubleClick(this, e);
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            if (InnerControl != null && InnerControl.CanFocus && InnerControl.Visible) InnerControl.Focus();
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            LayoutInner(ClientRectangle);
        }

        /// <summary>Places the inner control (and buttons) in the client area.</summary>
        protected virtual void LayoutInner(Rectangle bounds)
        {
            if (InnerControl != null) InnerControl.Bounds = bounds;
        }

        protected override void OnEnabledChanged(EventArgs e)
        {
            base.OnEnabledChanged(e);
            Invalidate(true);
        }

        /// <summary>Passes a mouse click at a client point to the part of the editor under it.</summary>
        public virtual void SendMouse(Point point, MouseButtons buttons)
        {
            Control child = GetChildAtPoint(point);
            var button = child as Button;
            if (button != null && button.Enabled) { button.PerformClick(); return; }
            if (InnerControl != null && InnerControl.CanFocus) InnerControl.Focus();
            OnClick(new DXMouseEventArgs(buttons, 1, point.X, point.Y, 0));
        }

        public void SelectAll() { (InnerControl as TextBoxBase)?.SelectAll(); }
        public void Reset() { EditValue = DefaultEditValue; }

        /// <summary>Converts a typed text to the type the value had before (numbers and dates stay typed).</summary>
        internal static object ConvertLike(object previous, string text)
        {
            if (previous == null || previous is string || previous is DBNull) return text;
            if (string.IsNullOrEmpty(text)) return null;
            try { return Convert.ChangeType(text, previous.GetType(), CultureInfo.CurrentCulture); }
            catch (Exception ex) when (ex is FormatException || ex is InvalidCastException || ex is OverflowException) { return text; }
        }
    }
}
