// Stand-in for DevExpress WinForms (see README): RibbonControl (page tabs over tool strips), pages, groups, status bar and RibbonForm.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors;

namespace DevExpress.XtraBars.Ribbon
{
    public enum RibbonControlStyle { Default, Office2007, Office2010, Office2013, Office2019, TabletOffice, OfficeUniversal }
    public enum ShowPageHeadersMode { Default, Show, Hide, ShowOnMultiplePages }
    public enum RibbonQuickAccessToolbarLocation { Default, Above, Below, Hidden }

    public class RibbonPageGroupItemLinkCollection : BarItemLinkCollection
    {
    }

    /// <summary>A titled set of item links inside a page.</summary>
    public class RibbonPageGroup : Component
    {
        private bool visible = true;
        private string text = string.Empty;
        internal event EventHandler Changed;

        public RibbonPageGroup() { ItemLinks = new RibbonPageGroupItemLinkCollection(); ItemLinks.Changed += (s, e) => OnChanged(); }
        public RibbonPageGroup(string text) : this() { Text = text; }

        public RibbonPageGroupItemLinkCollection ItemLinks { get; private set; }
        public string Name { get; set; } = string.Empty;
        public bool AllowTextClipping { get; set; } = true;
        public bool ShowCaptionButton { get; set; } = true;
        public RibbonPage Page { get; internal set; }
        public BarItemImageOptions ImageOptions { get; } = new BarItemImageOptions();

        public string Text { get { return text; } set { text = value ?? string.Empty; OnChanged(); } }
        public bool Visible { get { return visible; } set { if (visible == value) return; visible = value; OnChanged(); } }

        private void OnChanged() { Changed?.Invoke(this, EventArgs.Empty); }
    }

    public class RibbonPageGroupCollection : CollectionBase
    {
        private readonly RibbonPage page;
        internal RibbonPageGroupCollection(RibbonPage page) { this.page = page; }
        public RibbonPageGroup this[int index] { get { return (RibbonPageGroup)List[index]; } }
        public int Add(RibbonPageGroup group) { return List.Add(group); }
        public void AddRange(RibbonPageGroup[] groups) { foreach (var g in groups) List.Add(g); }
        protected override void OnInsertComplete(int index, object value) { ((RibbonPageGroup)value).Page = page; page.OnChanged(); }
        protected override void OnRemoveComplete(int index, object value) { page.OnChanged(); }
    }

    /// <summary>A tab of the ribbon holding groups.</summary>
    public class RibbonPage : Component
    {
        private string text = string.Empty;
        private bool visible = true;
        internal event EventHandler Changed;

        public RibbonPage() { Groups = new RibbonPageGroupCollection(this); }
        public RibbonPage(string text) : this() { Text = text; }

        public RibbonPageGroupCollection Groups { get; private set; }
        public string Name { get; set; } = string.Empty;
        public RibbonControl Ribbon { get; internal set; }
        public BarItemImageOptions ImageOptions { get; } = new BarItemImageOptions();

        public string Text { get { return text; } set { text = value ?? string.Empty; OnChanged(); } }
        public bool Visible { get { return visible; } set { visible = value; OnChanged(); } }

        internal void OnChanged() { Changed?.Invoke(this, EventArgs.Empty); }
    }

    public class RibbonPageCollection : CollectionBase
    {
        private readonly RibbonControl ribbon;
        internal RibbonPageCollection(RibbonControl ribbon) { this.ribbon = ribbon; }
        public RibbonPage this[int index] { get { return (RibbonPage)List[index]; } }
        public int Add(RibbonPage page) { return List.Add(page); }
        public void AddRange(RibbonPage[] pages) { foreach (var p in pages) List.Add(p); }
        public bool Contains(RibbonPage page) { return List.Contains(page); }
        protected override void OnInsertComplete(int index, object value) { ((RibbonPage)value).Ribbon = ribbon; ribbon.OnStructureChanged(); }
        protected override void OnRemoveComplete(int index, object value) { ribbon.OnStructureChanged(); }
        protected override void OnClearComplete() { ribbon.OnStructureChanged(); }
    }

    public class RibbonSearchEditItem : BarItem
    {
        public int EditWidth { get; set; }
    }

    public class RibbonExpandCollapseItem : BarItem
    {
    }

    public class RibbonQuickAccessToolbar
    {
        public bool ShowCustomizeItem { get; set; } = true;
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
    }

    public class ApplicationButtonImageOptions
    {
        public Image Image { get; set; }
        public DevExpress.Utils.Svg.SvgImage SvgImage { get; set; }
    }

    /// <summary>
    /// The ribbon: a row of page tabs and, below, the selected page's groups as a tool strip of buttons.
    /// Buttons follow their items' Caption/Enabled/Visibility and raise ItemClick.
    /// </summary>
    public class RibbonControl : Control, IDXMenuManager, ISupportInitialize
    {
        private readonly ToolStrip headers = new ToolStrip { GripStyle = ToolStripGripStyle.Hidden, Dock = DockStyle.Top, RenderMode = ToolStripRenderMode.System };
        private readonly ToolStrip content = new ToolStrip { GripStyle = ToolStripGripStyle.Hidden, Dock = DockStyle.Top, ImageScalingSize = new Size(32, 32), AutoSize = true };
        private RibbonPage selectedPage;
        private int initCount;
        private bool rebuildPending;

        public RibbonControl()
        {
            Pages = new RibbonPageCollection(this);
            Items = new BarItems();
            Toolbar = new RibbonQuickAccessToolbar();
            ExpandCollapseItem = new RibbonExpandCollapseItem();
            SearchEditItem = new RibbonSearchEditItem();
            ApplicationButtonImageOptions = new ApplicationButtonImageOptions();
            SetStyle(ControlStyles.Selectable, true);
            TabStop = true;
            Dock = DockStyle.Top;
            Controls.Add(content);
            Controls.Add(headers);
            content.Click += (s, e) => OnClick(e);
            headers.Click += (s, e) => OnClick(e);
            UpdateHeight();
        }

        public RibbonPageCollection Pages { get; private set; }
        public BarItems Items { get; private set; }
        /// <summary>
        /// Links added to the quick access toolbar are never shown in this stub. DevExpress shows
        /// them above or below the ribbon, as ToolbarLocation says.
        /// </summary>
        public RibbonQuickAccessToolbar Toolbar { get; private set; }
        public RibbonExpandCollapseItem ExpandCollapseItem { get; private set; }
        public RibbonSearchEditItem SearchEditItem { get; private set; }
        public ApplicationButtonImageOptions ApplicationButtonImageOptions { get; private set; }
        public RibbonStatusBar StatusBar { get; set; }
        /// <summary>
        /// RibbonStyle and the settings after it are only stored here. This ribbon always keeps one
        /// look and has no application button, search box, expand/collapse button or
        /// display-options button. DevExpress draws those parts and picks the ribbon's look from
        /// RibbonStyle.
        /// </summary>
        public object Images { get; set; }
        public object LargeImages { get; set; }
        public int MaxItemId { get; set; }
        public RibbonControlStyle RibbonStyle { get; set; }
        public DefaultBoolean ShowApplicationButton { get; set; }
        public bool ShowExpandCollapseButton { get; set; } = true;
        public bool ShowToolbarCustomizeItem { get; set; } = true;
        public ShowPageHeadersMode ShowPageHeadersMode { get; set; }
        public RibbonQuickAccessToolbarLocation ToolbarLocation { get; set; }
        public bool ShowSearchItem { get; set; }
        public DefaultBoolean ShowDisplayOptionsMenuButton { get; set; }

        public bool Minimized
        {
            get { return !content.Visible; }
            set { content.Visible = !value; UpdateHeight(); }
        }

        public event EventHandler SelectedPageChanged;

        public RibbonPage SelectedPage
        {
            get { return selectedPage; }
            set
            {
                if (selectedPage == value) return;
                selectedPage = value;
                Rebuild();
                SelectedPageChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public void BeginInit() { initCount++; }
        public void EndInit() { if (--initCount <= 0) { initCount = 0; Rebuild(); } }

        internal void OnStructureChanged()
        {
            foreach (RibbonPage page in Pages)
            {
                page.Changed -= OnPageChanged;
                page.Changed += OnPageChanged;
                foreach (RibbonPageGroup g in page.Groups) { g.Changed -= OnPageChanged; g.Changed += OnPageChanged; }
            }
            RequestRebuild();
        }

        private void OnPageChanged(object sender, EventArgs e) { OnStructureChanged(); }

        private void RequestRebuild()
        {
            if (initCount > 0) return;
            if (IsHandleCreated && InvokeRequired)
            {
                if (rebuildPending) return;
                rebuildPending = true;
                BeginInvoke(new Action(() => { rebuildPending = false; Rebuild(); }));
            }
            else Rebuild();
        }

        private void Rebuild()
        {
            if (initCount > 0) return;
            var visiblePages = new List<RibbonPage>();
            foreach (RibbonPage p in Pages) if (p.Visible) visiblePages.Add(p);
            if (selectedPage == null || !visiblePages.Contains(selectedPage)) selectedPage = visiblePages.Count > 0 ? visiblePages[0] : null;

            DisposeItems(headers);
            foreach (var page in visiblePages)
            {
                RibbonPage p = page;
                var tab = new ToolStripButton(p.Text) { Checked = p == selectedPage, CheckOnClick = false };
                tab.Click += (s, e) => SelectedPage = p;
                headers.Items.Add(tab);
            }
            headers.Visible = visiblePages.Count > 1 || ShowPageHeadersMode == ShowPageHeadersMode.Show;

            DisposeItems(content);
            if (selectedPage != null)
            {
                foreach (RibbonPageGroup group in selectedPage.Groups)
                {
                    if (!group.Visible) continue;
                    if (content.Items.Count > 0) content.Items.Add(new ToolStripSeparator());
                    foreach (BarItemLink link in group.ItemLinks)
                    {
                        if (link.BeginGroup && content.Items.Count > 0) content.Items.Add(new ToolStripSeparator());
                        ToolStripItem view = BarItemView.Create(link, this, true);
                        // Group captions are not drawn under their groups here. A group's Text
                        // only becomes the tooltip of buttons that have none, while DevExpress
                        // shows each group's caption beneath it.
                        if (!string.IsNullOrEmpty(group.Text) && string.IsNullOrEmpty(view.ToolTipText)) view.ToolTipText = group.Text;
                        content.Items.Add(view);
                    }
                }
            }
            UpdateHeight();
        }

        private static void DisposeItems(ToolStrip strip)
        {
            var old = new List<ToolStripItem>();
            foreach (ToolStripItem i in strip.Items) old.Add(i);
            strip.Items.Clear();
            foreach (var i in old) i.Dispose();
        }

        private void UpdateHeight()
        {
            int h = (headers.Visible ? headers.PreferredSize.Height : 0) + (content.Visible ? Math.Max(content.PreferredSize.Height, 40) : 0);
            if (Height != h) Height = h;
        }

        /// <summary>The height the designer gave (the real ribbon's, which is taller than this one).</summary>
        internal int DesignHeight { get; private set; }

        protected override void SetBoundsCore(int x, int y, int width, int height, BoundsSpecified specified)
        {
            if (initCount > 0 && (specified & BoundsSpecified.Height) != 0) DesignHeight = height;
            int h = (headers.Visible ? headers.PreferredSize.Height : 0) + (content.Visible ? Math.Max(content.PreferredSize.Height, 40) : 0);
            base.SetBoundsCore(x, y, width, h, specified);
        }

        protected override void ScaleControl(SizeF factor, BoundsSpecified specified)
        {
            if ((specified & BoundsSpecified.Height) != 0) DesignHeight = (int)Math.Round(DesignHeight * factor.Height);
            base.ScaleControl(factor, specified);
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            Rebuild();
        }
    }

    /// <summary>The status bar of a RibbonForm: shows its item links (static texts, buttons).</summary>
    public class RibbonStatusBar : Control
    {
        private readonly StatusStrip strip = new StatusStrip { Dock = DockStyle.Fill, SizingGrip = false };

        public RibbonStatusBar()
        {
            ItemLinks = new BarItemLinkCollection();
            ItemLinks.Changed += (s, e) => Rebuild();
            Dock = DockStyle.Bottom;
            Height = strip.PreferredSize.Height;
            strip.Layout += (s, e) => Height = strip.PreferredSize.Height;
            Controls.Add(strip);
        }

        public BarItemLinkCollection ItemLinks { get; private set; }
        public RibbonControl Ribbon { get; set; }

        private void Rebuild()
        {
            if (IsHandleCreated && InvokeRequired) { BeginInvoke(new Action(Rebuild)); return; }
            strip.Items.Clear();
            foreach (BarItemLink link in ItemLinks) strip.Items.Add(BarItemView.Create(link, this, false));
        }
    }

    /// <summary>
    /// A form that hosts a RibbonControl (and optionally a RibbonStatusBar). Forms are laid out for the real ribbon:
    /// controls the designer put on the form itself below it move up by what this ribbon is lower (docked ones
    /// follow it anyway).
    /// </summary>
    public class RibbonForm : XtraForm
    {
        private RibbonControl ribbon;
        private int ribbonShift;

        public RibbonControl Ribbon
        {
            get { return ribbon; }
            set
            {
                if (ribbon != null) ribbon.SizeChanged -= OnRibbonSizeChanged;
                ribbon = value;
                if (ribbon == null) return;
                // The ribbon is only added here as an ordinary child docked at the top. DevExpress
                // merges the ribbon into the form's title bar.
                if (ribbon.Parent == null) Controls.Add(ribbon);
                ribbon.SizeChanged += OnRibbonSizeChanged;
            }
        }

        private void OnRibbonSizeChanged(object sender, EventArgs e) { if (Created) PlaceBelowRibbon(); }

        protected override void OnLoad(EventArgs e)
        {
            PlaceBelowRibbon();
            base.OnLoad(e);
        }

        private void PlaceBelowRibbon()
        {
            if (ribbon == null || ribbon.DesignHeight == 0) return;
            int shift = ribbon.DesignHeight - ribbon.Height;
            foreach (Control c in Controls)
                if (c != ribbon && c.Dock == DockStyle.None && c.Top >= ribbon.DesignHeight - ribbonShift) c.Top -= shift - ribbonShift;
            ribbonShift = shift;
        }

        public RibbonStatusBar StatusBar { get; set; }
        public bool AllowDisplayRibbon { get; set; } = true;
        public bool AllowRibbonFormDisplay { get; set; } = true;
    }
}
