// Stand-in for DevExpress WinForms (see README): labels, buttons, panels, group and split containers, forms and dialogs of DevExpress.XtraEditors.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors
{
    public enum LabelAutoSizeMode { Default, None, Horizontal, Vertical }
    public enum SplitCollapsePanel { None, Panel1, Panel2 }
    public enum SplitFixedPanel { None, Panel1, Panel2 }

    /// <summary>A text label; by default it sizes itself to its text.</summary>
    public class LabelControl : Label, ISupportInitialize
    {
        private LabelAutoSizeMode autoSizeMode = LabelAutoSizeMode.Default;

        public LabelControl()
        {
            AutoSize = true;
            Appearance = new AppearanceObject();
            Appearance.Changed += (s, e) => ApplyAppearance();
        }

        public AppearanceObject Appearance { get; private set; }
        public IStyleController StyleController { get; set; }
        public SuperToolTip SuperTip { get; set; }
        /// <summary>
        /// AllowHtmlString is only stored, so the text always shows as plain text. In DevExpress,
        /// AllowHtmlString set to true makes the label render its HTML-like tags.
        /// </summary>
        public bool AllowHtmlString { get; set; }
        public ImageCollection ImageList { get; set; }

        public LabelAutoSizeMode AutoSizeMode
        {
            get { return autoSizeMode; }
            // Vertical turns AutoSize off here, so the label keeps both its width and its height.
            // In DevExpress, Vertical keeps the width and grows the height to fit the wrapped
            // text.
            set { autoSizeMode = value; AutoSize = value == LabelAutoSizeMode.Default || value == LabelAutoSizeMode.Horizontal; }
        }

        private void ApplyAppearance()
        {
            Appearance.ApplyTo(this);
            if (Appearance.Options.UseTextOptions || Appearance.TextOptions.HAlignment != HorzAlignment.Default)
            {
                switch (Appearance.TextOptions.HAlignment)
                {
                    case HorzAlignment.Center: TextAlign = ContentAlignment.MiddleCenter; break;
                    case HorzAlignment.Far: TextAlign = ContentAlignment.MiddleRight; break;
                    default: TextAlign = ContentAlignment.MiddleLeft; break;
                }
            }
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class SimpleButtonImageOptions
    {
        private Image image;
        internal Action Changed;

        public Image Image { get { return image; } set { image = value; Changed?.Invoke(); } }
        public DevExpress.Utils.Svg.SvgImage SvgImage { get; set; }
        public ImageCollection ImageList { get; set; }
        public int ImageIndex { get; set; } = -1;
        public ImageAlignToText ImageToTextAlignment { get; set; }
        public Size SvgImageSize { get; set; }
    }

    public enum ImageAlignToText { None, LeftTop, LeftCenter, LeftBottom, RightTop, RightCenter, RightBottom, TopLeft, TopCenter, TopRight, BottomLeft, BottomCenter, BottomRight }

    /// <summary>A push button with an optional image.</summary>
    public class SimpleButton : Button, ISupportInitialize
    {
        public SimpleButton()
        {
            ImageOptions = new SimpleButtonImageOptions();
            // Only ImageOptions.Image is shown here, and always before the text.
            // ImageToTextAlignment, SvgImage, ImageList and ImageIndex are not used, while
            // DevExpress places the image as ImageToTextAlignment says.
            ImageOptions.Changed = () => { Image = ImageOptions.Image; TextImageRelation = TextImageRelation.ImageBeforeText; };
            Appearance = new AppearanceObject();
            Appearance.Changed += (s, e) => Appearance.ApplyTo(this);
        }

        public SimpleButtonImageOptions ImageOptions { get; private set; }
        public AppearanceObject Appearance { get; private set; }
        public IStyleController StyleController { get; set; }
        public SuperToolTip SuperTip { get; set; }
        /// <summary>
        /// ToolTip, ToolTipTitle and AllowFocus are only stored. No tooltip appears and the button
        /// can still take focus, while in DevExpress AllowFocus set to false keeps the button from
        /// being focused.
        /// </summary>
        public string ToolTip { get; set; } = string.Empty;
        public string ToolTipTitle { get; set; } = string.Empty;
        public bool AllowFocus { get; set; } = true;
        public bool AllowGlyphSkinning { get; set; }

        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>A panel (BorderStyle uses the DevExpress BorderStyles).</summary>
    public class PanelControl : Panel, ISupportInitialize
    {
        public PanelControl()
        {
            Appearance = new AppearanceObject();
            Appearance.Changed += (s, e) => Appearance.ApplyTo(this);
        }

        public AppearanceObject Appearance { get; private set; }

        public new BorderStyles BorderStyle
        {
            // Every style except NoBorder becomes a single line here and reads back as Default.
            // Setting Simple, for example, gives Default when read, while in DevExpress the
            // property returns the style that was set.
            get { return base.BorderStyle == System.Windows.Forms.BorderStyle.None ? BorderStyles.NoBorder : BorderStyles.Default; }
            set { base.BorderStyle = value == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle; }
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>A panel with a caption frame.</summary>
    public class GroupControl : GroupBox, ISupportInitialize
    {
        private string caption = string.Empty;
        private bool showCaption = true;

        public GroupControl()
        {
            Appearance = new AppearanceObject();
            Appearance.Changed += (s, e) => Appearance.ApplyTo(this);
            AppearanceCaption = new AppearanceObject();
        }

        public AppearanceObject Appearance { get; private set; }
        public AppearanceObject AppearanceCaption { get; private set; }
        /// <summary>
        /// CaptionLocation, BorderStyle and AppearanceCaption are only stored. The caption always
        /// sits at the top of the GroupBox frame, while DevExpress places it by CaptionLocation and
        /// draws the border by BorderStyle.
        /// </summary>
        public Locations CaptionLocation { get; set; }
        public new BorderStyles BorderStyle { get; set; }

        public override string Text
        {
            get { return caption; }
            set { caption = value ?? string.Empty; base.Text = showCaption ? caption : string.Empty; }
        }

        public bool ShowCaption
        {
            get { return showCaption; }
            set { showCaption = value; base.Text = showCaption ? caption : string.Empty; }
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class XtraUserControl : UserControl
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    /// <summary>The form's icon as DevExpress sets it (a null icon keeps the default).</summary>
    public class FormIconOptions
    {
        private readonly Form form;
        private Icon icon;
        private Image image;

        public FormIconOptions(Form form) { this.form = form; }

        public Icon Icon
        {
            get { return icon; }
            set { icon = value; if (value != null && form != null) form.Icon = value; }
        }

        public Image Image
        {
            get { return image; }
            set
            {
                image = value;
                var bitmap = value as Bitmap;
                if (bitmap != null && form != null && icon == null)
                {
                    try { form.Icon = Icon.FromHandle(bitmap.GetHicon()); }
                    catch (Exception ex) when (ex is ArgumentException || ex is NotImplementedException || ex is System.Runtime.InteropServices.ExternalException) { }
                }
            }
        }

        public DevExpress.Utils.Svg.SvgImage SvgImage { get; set; }
        public bool ShowIcon { get; set; } = true;
    }

    /// <summary>A WinForms form with DevExpress' IconOptions and Appearance.</summary>
    public class XtraForm : Form
    {
        public XtraForm()
        {
            IconOptions = new FormIconOptions(this);
            Appearance = new AppearanceObject();
        }

        public FormIconOptions IconOptions { get; private set; }
        public AppearanceObject Appearance { get; private set; }
        public bool AllowFormGlass { get; set; }

        private bool disposeWhenClosed;

        /// <summary>A dialog that disposes itself while ShowDialog runs (from its Load or a button) is
        /// closed instead and disposed once ShowDialog has returned: Mono's ShowDialog fails on a
        /// disposed form and gives the other forms back their input only when the dialog closes.</summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && Modal && !IsDisposed)
            {
                Close();
                if (!disposeWhenClosed)
                {
                    disposeWhenClosed = true;
                    Application.Idle += DisposeWhenClosed;
                }
                return;
            }
            base.Dispose(disposing);
        }

        /// <summary>A form is not laid out while the program ends: Mono does that when a plain form it
        /// owned, that nobody disposed, is finalized (on the finalizer thread, with the fonts already
        /// gone), which throws there and stops the program from ending or ends it with an error.</summary>
        protected override void OnLayout(LayoutEventArgs levent)
        {
            if (!IsDisposed && !AppDomain.CurrentDomain.IsFinalizingForUnload() && !Environment.HasShutdownStarted)
                base.OnLayout(levent);
        }

        private void DisposeWhenClosed(object sender, EventArgs e)
        {
            if (Modal || Visible)
                return;
            Application.Idle -= DisposeWhenClosed;
            Dispose();
        }
    }

    /// <summary>Shows a control in a modal dialog with standard buttons and returns the button pressed.</summary>
    public static class XtraDialog
    {
        public static DialogResult Show(Control content, string caption) { return Show(null, content, caption, MessageBoxButtons.OKCancel); }
        public static DialogResult Show(Control content, string caption, MessageBoxButtons buttons) { return Show(null, content, caption, buttons); }
        public static DialogResult Show(IWin32Window owner, Control content, string caption) { return Show(owner, content, caption, MessageBoxButtons.OKCancel); }

        public static DialogResult Show(IWin32Window owner, Control content, string caption, MessageBoxButtons buttons)
        {
            using (var dialog = new Form())
            {
                dialog.Text = caption ?? string.Empty;
                dialog.FormBorderStyle = FormBorderStyle.FixedDialog;
                dialog.StartPosition = owner == null ? FormStartPosition.CenterScreen : FormStartPosition.CenterParent;
                dialog.MinimizeBox = false;
                dialog.MaximizeBox = false;
                dialog.ShowInTaskbar = false;

                var buttonPanel = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, Height = 40, Padding = new Padding(6) };
                foreach (DialogResult result in ResultsOf(buttons))
                {
                    var b = new Button { Text = TextOf(result), DialogResult = result, Width = 85 };
                    buttonPanel.Controls.Add(b);
                    if (dialog.AcceptButton == null) dialog.AcceptButton = b;
                    if (result == DialogResult.Cancel || result == DialogResult.No) dialog.CancelButton = b;
                }

                Size contentSize = content?.Size ?? new Size(300, 100);
                DockStyle oldDock = content?.Dock ?? DockStyle.None;
                Control oldParent = content?.Parent;
                if (content != null)
                {
                    content.Dock = DockStyle.Fill;
                    dialog.Controls.Add(content);
                }
                dialog.Controls.Add(buttonPanel);
                dialog.ClientSize = new Size(Math.Max(contentSize.Width, 250), contentSize.Height + buttonPanel.Height);

                DialogResult answer = owner == null ? dialog.ShowDialog() : dialog.ShowDialog(owner);
                if (content != null)
                {
                    dialog.Controls.Remove(content);
                    content.Dock = oldDock;
                    if (oldParent != null) oldParent.Controls.Add(content);
                }
                return answer;
            }
        }

        private static DialogResult[] ResultsOf(MessageBoxButtons buttons)
        {
            // Listed right to left (the panel flows from the right).
            switch (buttons)
            {
                case MessageBoxButtons.OKCancel: return new[] { DialogResult.Cancel, DialogResult.OK };
                case MessageBoxButtons.YesNo: return new[] { DialogResult.No, DialogResult.Yes };
                case MessageBoxButtons.YesNoCancel: return new[] { DialogResult.Cancel, DialogResult.No, DialogResult.Yes };
                case MessageBoxButtons.RetryCancel: return new[] { DialogResult.Cancel, DialogResult.Retry };
                case MessageBoxButtons.AbortRetryIgnore: return new[] { DialogResult.Ignore, DialogResult.Retry, DialogResult.Abort };
                default: return new[] { DialogResult.OK };
            }
        }

        private static string TextOf(DialogResult result)
        {
            switch (result)
            {
                // Button captions are fixed texts here. DevExpress takes them from its localizer,
                // so there they follow the program's localization.
                case DialogResult.OK: return "Aceptar";
                case DialogResult.Cancel: return "Cancelar";
                case DialogResult.Yes: return "Sí";
                case DialogResult.No: return "No";
                case DialogResult.Retry: return "Reintentar";
                case DialogResult.Abort: return "Anular";
                default: return "Omitir";
            }
        }
    }

    /// <summary>A panel of a SplitContainerControl.</summary>
    public class SplitGroupPanel : Panel
    {
        /// <summary>
        /// ShowCaption is only stored, so no caption is drawn on the panel. In DevExpress,
        /// ShowCaption shows the panel's Text as a caption above its contents.
        /// </summary>
        public bool ShowCaption { get; set; }
    }

    /// <summary>Two panels side by side (or stacked) with a draggable splitter; a click on the splitter collapses CollapsePanel.</summary>
    public class SplitContainerControl : BaseControl
    {
        private const int SplitterWidth = 6;
        private int splitterPosition = 100;
        private bool collapsed, horizontal = true;
        private bool dragging, dragMoved;
        private int dragStart, dragStartPosition;

        public SplitContainerControl()
        {
            Panel1 = new SplitGroupPanel { Text = "Panel1" };
            Panel2 = new SplitGroupPanel { Text = "Panel2" };
            Controls.Add(Panel1);
            Controls.Add(Panel2);
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
        }

        public SplitGroupPanel Panel1 { get; private set; }
        public SplitGroupPanel Panel2 { get; private set; }
        public SplitFixedPanel FixedPanel { get; set; } = SplitFixedPanel.Panel1;
        public SplitCollapsePanel CollapsePanel { get; set; }
        public DefaultBoolean ShowSplitGlyph { get; set; } = DefaultBoolean.Default;
        public bool IsSplitterFixed { get; set; }

        public event EventHandler SplitterPositionChanged;
        public event EventHandler SplitGroupPanelCollapsed;

        public bool Horizontal
        {
            get { return horizontal; }
            set { horizontal = value; PerformLayout(); Invalidate(); }
        }

        /// <summary>Size of the fixed panel (Panel1 unless FixedPanel is Panel2).</summary>
        public int SplitterPosition
        {
            get { return splitterPosition; }
            set
            {
                if (value < 0) value = 0;
                if (splitterPosition == value) return;
                splitterPosition = value;
                PerformLayout();
                Invalidate();
                SplitterPositionChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public bool Collapsed
        {
            get { return collapsed; }
            set
            {
                if (collapsed == value) return;
                collapsed = value;
                PostToUi(() => { PerformLayout(); Invalidate(); });
                SplitGroupPanelCollapsed?.Invoke(this, EventArgs.Empty);
            }
        }


        private int Extent { get { return horizontal ? ClientSize.Width : ClientSize.Height; } }

        private Rectangle SplitterBounds()
        {
            int pos = Panel1Size();
            return horizontal ? new Rectangle(pos, 0, SplitterWidth, ClientSize.Height) : new Rectangle(0, pos, ClientSize.Width, SplitterWidth);
        }

        private int Panel1Size()
        {
            int extent = Math.Max(0, Extent - SplitterWidth);
            if (collapsed && CollapsePanel == SplitCollapsePanel.Panel1) return 0;
            if (collapsed && CollapsePanel == SplitCollapsePanel.Panel2) return extent;
            int size = FixedPanel == SplitFixedPanel.Panel2 ? extent - splitterPosition : splitterPosition;
            return Math.Max(0, Math.Min(extent, size));
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            int p1 = Panel1Size();
            int rest = Math.Max(0, Extent - p1 - SplitterWidth);
            bool hide1 = collapsed && CollapsePanel == SplitCollapsePanel.Panel1;
            bool hide2 = collapsed && CollapsePanel == SplitCollapsePanel.Panel2;
            Panel1.Visible = !hide1;
            Panel2.Visible = !hide2;
            if (horizontal)
            {
                Panel1.Bounds = new Rectangle(0, 0, p1, ClientSize.Height);
                Panel2.Bounds = new Rectangle(p1 + SplitterWidth, 0, rest, ClientSize.Height);
            }
            else
            {
                Panel1.Bounds = new Rectangle(0, 0, ClientSize.Width, p1);
                Panel2.Bounds = new Rectangle(0, p1 + SplitterWidth, ClientSize.Width, rest);
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Rectangle r = SplitterBounds();
            using (var brush = new SolidBrush(SystemColors.ControlDark))
                e.Graphics.FillRectangle(brush, horizontal ? new Rectangle(r.X + 2, r.Y, 2, r.Height) : new Rectangle(r.X, r.Y + 2, r.Width, 2));
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            Cursor = SplitterBounds().Contains(e.Location) || dragging ? (horizontal ? Cursors.VSplit : Cursors.HSplit) : Cursors.Default;
            if (!dragging) return;
            int delta = (horizontal ? e.X : e.Y) - dragStart;
            if (Math.Abs(delta) > 2) dragMoved = true;
            if (dragMoved && !collapsed && !IsSplitterFixed)
                SplitterPosition = FixedPanel == SplitFixedPanel.Panel2 ? dragStartPosition - delta : dragStartPosition + delta;
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (e.Button != MouseButtons.Left || !SplitterBounds().Contains(e.Location)) return;
            dragging = true;
            dragMoved = false;
            dragStart = horizontal ? e.X : e.Y;
            dragStartPosition = splitterPosition;
            Capture = true;
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (!dragging) return;
            dragging = false;
            Capture = false;
            if (!dragMoved && CollapsePanel != SplitCollapsePanel.None) Collapsed = !Collapsed;
        }
    }
}
