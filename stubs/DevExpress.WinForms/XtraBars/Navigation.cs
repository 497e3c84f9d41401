// Stand-in for DevExpress WinForms (see README): TabPane with TabNavigationPage pages, and TileBar, of DevExpress.XtraBars.Navigation.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;

namespace DevExpress.XtraBars.Navigation
{
    public enum ItemShowMode { Default, Image, Text, ImageAndText, ImageOrText }
    public enum TileBarItemSize { Default, Small, Medium, Wide, Large }

    /// <summary>A page of a navigation container.</summary>
    public class NavigationPageBase : Panel
    {
        private string caption = string.Empty;
        internal event EventHandler CaptionChanged;

        public string Caption
        {
            get { return caption; }
            set { caption = value ?? string.Empty; CaptionChanged?.Invoke(this, EventArgs.Empty); }
        }

        public string PageText { get { return Caption; } set { Caption = value; } }
        public BarItemImageOptions ImageOptions { get; } = new BarItemImageOptions();
    }

    public class TabNavigationPage : NavigationPageBase
    {
    }

    public class NavigationPageCollection : CollectionBase
    {
        private readonly TabPane owner;
        internal NavigationPageCollection(TabPane owner) { this.owner = owner; }

        public NavigationPageBase this[int index] { get { return (NavigationPageBase)List[index]; } }
        public int Add(NavigationPageBase page) { return List.Contains(page) ? List.IndexOf(page) : List.Add(page); }
        public void AddRange(NavigationPageBase[] pages) { foreach (var p in pages) Add(p); }
        public int IndexOf(NavigationPageBase page) { return List.IndexOf(page); }
        public bool Contains(NavigationPageBase page) { return List.Contains(page); }
        protected override void OnInsertComplete(int index, object value) { owner.OnPagesChanged((NavigationPageBase)value); }
        protected override void OnRemoveComplete(int index, object value) { owner.OnPagesChanged(null); }
    }

    public class PageProperties
    {
        public ItemShowMode ShowMode { get; set; }
        public bool AllowBorderColorBlending { get; set; }
    }

    /// <summary>Page headers as a row of buttons; the selected page fills the rest.</summary>
    public class TabPane : Control, ISupportInitialize
    {
        private readonly FlowLayoutPanel header = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 28, WrapContents = false };
        private NavigationPageBase selectedPage;

        public TabPane()
        {
            Pages = new NavigationPageCollection(this);
            AppearanceButton = new StateAppearances();
            Controls.Add(header);
        }

        public NavigationPageCollection Pages { get; private set; }
        public StateAppearances AppearanceButton { get; private set; }
        /// <summary>
        /// Page headers here show only each page's Caption as plain button text. PageProperties and
        /// the pages' ImageOptions are not used, while DevExpress uses ShowMode to choose image,
        /// text or both.
        /// </summary>
        public PageProperties PageProperties { get; } = new PageProperties();
        public Size RegularSize { get; set; }
        public bool AllowHtmlDraw { get; set; }
        public bool AllowCollapse { get; set; }

        public event EventHandler SelectedPageChanged;

        public NavigationPageBase SelectedPage
        {
            get { return selectedPage; }
            set
            {
                if (selectedPage == value) return;
                selectedPage = value;
                ShowSelected();
                SelectedPageChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (e.Control is NavigationPageBase) ShowSelected();
        }

        internal void OnPagesChanged(NavigationPageBase added)
        {
            if (added != null)
            {
                added.CaptionChanged -= OnCaptionChanged;
                added.CaptionChanged += OnCaptionChanged;
                if (added.Parent != this) Controls.Add(added);
            }
            if (selectedPage == null && Pages.Count > 0) selectedPage = Pages[0];
            RebuildHeader();
            ShowSelected();
        }

        private void OnCaptionChanged(object sender, EventArgs e) { RebuildHeader(); }

        private void RebuildHeader()
        {
            header.Controls.Clear();
            foreach (NavigationPageBase page in Pages)
            {
                NavigationPageBase p = page;
                var b = new Button { Text = p.Caption, AutoSize = true, FlatStyle = FlatStyle.Flat };
                b.Click += (s, e) => SelectedPage = p;
                header.Controls.Add(b);
            }
            HighlightHeader();
        }

        private void HighlightHeader()
        {
            for (int i = 0; i < header.Controls.Count && i < Pages.Count; i++)
                header.Controls[i].Font = new Font(Font, Pages[i] == selectedPage ? FontStyle.Bold : FontStyle.Regular);
        }

        private void ShowSelected()
        {
            foreach (Control c in Controls)
            {
                var page = c as NavigationPageBase;
                if (page == null) continue;
                page.Dock = DockStyle.Fill;
                page.Visible = page == selectedPage;
            }
            selectedPage?.BringToFront();
            HighlightHeader();
        }

        public void BeginInit() { }
        public void EndInit() { OnPagesChanged(null); }
    }

    public class TileBarDropDownOptions
    {
        public Color BeakColor { get; set; }
    }

    public class TileBarGroup : TileGroup
    {
    }

    public class TileBarItem : TileItem
    {
        public TileBarItemSize ItemSize { get; set; }
        public TileBarDropDownOptions DropDownOptions { get; } = new TileBarDropDownOptions();
    }

    /// <summary>A bar of tiles; a click on a tile raises its ItemClick.</summary>
    public class TileBar : TileControl
    {
        public TileBarDropDownOptions DropDownOptions { get; } = new TileBarDropDownOptions();

        protected override Size GetTileSize(TileItem item)
        {
            var barItem = item as TileBarItem;
            int width = barItem != null && barItem.ItemSize == TileBarItemSize.Wide ? 180 : 90;
            return new Size(width, Math.Max(30, Height - 12));
        }
    }
}
