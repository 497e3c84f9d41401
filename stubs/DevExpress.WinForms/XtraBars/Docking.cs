// Stand-in for DevExpress WinForms (see README): DockManager and DockPanel (a captioned side panel with a splitter).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars.Docking.Helpers;

namespace DevExpress.XtraBars.Docking.Helpers
{
    /// <summary>
    /// Imitates DevExpress docking with plain WinForms controls. AddPanel creates a panel and calls
    /// DockTo, which first undocks the panel. DockTo then either moves the panel into a tool window
    /// or docks it with a splitter on the manager's form and reorders that form's children.
    /// </summary>
    public enum HidePanelsImmediatelyMode { Never, Always, OnRestoreLayout }
}

namespace DevExpress.XtraBars.Docking
{
    public enum DockingStyle { Float, Top, Bottom, Left, Right, Fill }
    public enum DockVisibility { Visible, Hidden, AutoHide }

    public class DockingOptions
    {
        public bool ShowCloseButton { get; set; } = true;
        public bool ShowMaximizeButton { get; set; } = true;
        public bool ShowAutoHideButton { get; set; } = true;
        public bool FloatOnDblClick { get; set; } = true;
        public HidePanelsImmediatelyMode HidePanelsImmediately { get; set; }
    }

    public class DockPanelCollection : CollectionBase
    {
        public DockPanel this[int index] { get { return (DockPanel)List[index]; } }

        public DockPanel this[string name]
        {
            get
            {
                foreach (DockPanel p in List) if (p.Name == name) return p;
                return null;
            }
        }

        public int Add(DockPanel panel) { return List.Add(panel); }
        public bool Contains(DockPanel panel) { return List.Contains(panel); }
        internal void Remove(DockPanel panel) { List.Remove(panel); }
    }

    /// <summary>Creates and docks panels on its Form.</summary>
    public class DockManager : Component, ISupportInitialize
    {
        public DockManager() { Panels = new DockPanelCollection(); }
        public DockManager(IContainer container) : this() { container?.Add(this); }

        public ContainerControl Form { get; set; }
        public StringCollection TopZIndexControls { get; } = new StringCollection();
        public DockingOptions DockingOptions { get; } = new DockingOptions();
        public DockPanelCollection Panels { get; private set; }
        /// <summary>
        /// Returns every panel, unlike DevExpress, where RootPanels leaves out panels nested in
        /// other panels.
        /// </summary>
        public DockPanelCollection RootPanels { get { return Panels; } }
        public int DockModeVS2005FadeFramesCount { get; set; }
        public int DockModeVS2005FadeSpeed { get; set; }

        /// <summary>Adds a panel: Float shows it in its own window; other styles dock it on the Form.</summary>
        public DockPanel AddPanel(DockingStyle style)
        {
            var panel = new DockPanel { Manager = this };
            Panels.Add(panel);
            panel.DockTo(style);
            return panel;
        }

        public void BeginUpdate() { }
        public void EndUpdate() { }
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>A panel with a caption bar, docked to a side of the manager's form with a splitter, or floating.</summary>
    public class DockPanel : Panel
    {
        private readonly Label caption = new Label { Dock = System.Windows.Forms.DockStyle.Top, Height = 20, TextAlign = ContentAlignment.MiddleLeft, BackColor = SystemColors.ActiveCaption, ForeColor = SystemColors.ActiveCaptionText };
        private Splitter splitter;
        private Form floatForm;

        public DockPanel()
        {
            Width = 200;
            Height = 200;
            Controls.Add(caption);
        }

        public DockManager Manager { get; internal set; }
        public DockingStyle DockStyle { get; private set; } = DockingStyle.Float;
        /// <summary>
        /// Setting Visibility has no effect here, unlike DevExpress, where Hidden or AutoHide hides
        /// or collapses the panel.
        /// </summary>
        public DockVisibility Visibility { get; set; }
        public Size FloatSize { get; set; } = new Size(300, 400);
        public Point FloatLocation { get; set; }
        public Guid ID { get; set; } = Guid.NewGuid();
        public DockPanel ParentPanel { get { return null; } }

        /// <summary>
        /// Here this is the panel itself, so added controls share it with the caption label. In
        /// DevExpress it is a separate inner container.
        /// </summary>
        public Control ControlContainer { get { return this; } }

        public override string Text
        {
            get { return base.Text; }
            set { base.Text = value; caption.Text = value; if (floatForm != null) floatForm.Text = value; }
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (e.Control != caption) caption.SendToBack();
        }

        /// <summary>Docks the panel to a side of the manager's form (Float opens it in its own window).</summary>
        public void DockTo(DockingStyle style)
        {
            Undock();
            DockStyle = style;
            if (style == DockingStyle.Float)
            {
                floatForm = new Form { Text = Text, FormBorderStyle = FormBorderStyle.SizableToolWindow, ShowInTaskbar = false, Size = FloatSize, StartPosition = FormStartPosition.Manual, Location = FloatLocation };
                base.Dock = System.Windows.Forms.DockStyle.Fill;
                floatForm.Controls.Add(this);
                if (Manager?.Form != null && Manager.Form.FindForm() != null && Manager.Form.FindForm().Visible) floatForm.Show(Manager.Form.FindForm());
                return;
            }
            Control host = Manager?.Form;
            if (host == null) return;
            base.Dock = ToDock(style);
            splitter = new Splitter { Dock = ToDock(style), MinSize = 20 };
            host.Controls.Add(this);
            host.Controls.Add(splitter);
            Reorder(host);
        }

        /// <summary>
        /// Takes only the other panel's side (Left for null) and docks this one on its own, unlike
        /// DevExpress, which places the two panels together in a split or tab container.
        /// </summary>
        public void DockTo(DockPanel panel) { DockTo(panel?.DockStyle ?? DockingStyle.Left); }

        /// <summary>Orders the host's children so that top/bottom bars dock first, then this panel, then the rest.</summary>
        private void Reorder(Control host)
        {
            var edge = new List<Control>();
            var rest = new List<Control>();
            foreach (Control c in host.Controls)
            {
                if (c == this || c == splitter) continue;
                if (c.Dock == System.Windows.Forms.DockStyle.Top || c.Dock == System.Windows.Forms.DockStyle.Bottom) edge.Add(c);
                else rest.Add(c);
            }
            var order = new List<Control>(rest) { splitter, this };
            order.AddRange(edge);
            for (int i = 0; i < order.Count; i++) host.Controls.SetChildIndex(order[i], i);
        }

        internal void Undock()
        {
            if (floatForm != null)
            {
                floatForm.Controls.Remove(this);
                floatForm.Dispose();
                floatForm = null;
            }
            if (Parent != null) Parent.Controls.Remove(this);
            if (splitter != null)
            {
                splitter.Parent?.Controls.Remove(splitter);
                splitter.Dispose();
                splitter = null;
            }
        }

        public void Close() { Visible = false; if (splitter != null) splitter.Visible = false; }
        public void Show() { Visible = true; if (splitter != null) splitter.Visible = true; }

        private static System.Windows.Forms.DockStyle ToDock(DockingStyle style)
        {
            switch (style)
            {
                case DockingStyle.Top: return System.Windows.Forms.DockStyle.Top;
                case DockingStyle.Bottom: return System.Windows.Forms.DockStyle.Bottom;
                case DockingStyle.Right: return System.Windows.Forms.DockStyle.Right;
                case DockingStyle.Fill: return System.Windows.Forms.DockStyle.Fill;
                default: return System.Windows.Forms.DockStyle.Left;
            }
        }
    }
}
