// Stand-in for DevExpress WinForms (see README): bar items (buttons, static texts), item links, click events and popup menus of DevExpress.XtraBars.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraBars
{
    /// <summary>
    /// Imitates DevExpress bar items. An item keeps its caption, images, Enabled and Visibility,
    /// and raises an internal Changed event on edits. Links place items in menus and groups.
    /// BarItemView builds tool strip items that follow those events and send clicks back to
    /// PerformClick. PopupMenu builds a new context menu on every ShowPopup.
    /// </summary>
    public enum BarItemVisibility { Always, Never, OnlyInCustomizing, OnlyInRuntime }
    public enum BarItemLinkAlignment { Default, Left, Right }
    public enum BarButtonStyle { Default, Check, DropDown, CheckDropDown }
    public enum RibbonItemStyles { Default = 0, Large = 1, SmallWithText = 2, SmallWithoutText = 4, All = 7 }

    public class BarItemImageOptions
    {
        internal Action Changed;
        private Image image, largeImage;

        public Image Image { get { return image; } set { image = value; Changed?.Invoke(); } }
        public Image LargeImage { get { return largeImage; } set { largeImage = value; Changed?.Invoke(); } }
        public int ImageIndex { get; set; } = -1;
        public int LargeImageIndex { get; set; } = -1;
        public DevExpress.Utils.Svg.SvgImage SvgImage { get; set; }
        public DefaultBoolean AllowGlyphSkinning { get; set; }
        public Size SvgImageSize { get; set; }
    }

    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item, BarItemLink link) { Item = item; Link = link; }
        public BarItem Item { get; private set; }
        public BarItemLink Link { get; private set; }
    }

    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    /// <summary>
    /// A command of a ribbon or bar: caption, images, Enabled and Visibility; a click raises ItemClick.
    /// Changes are reported to the controls that show the item.
    /// </summary>
    public class BarItem : Component, ISupportInitialize
    {
        private string caption = string.Empty;
        private bool enabled = true;
        private BarItemVisibility visibility = BarItemVisibility.Always;

        /// <summary>Raised when caption, image, Enabled or Visibility change (for the controls showing the item).</summary>
        internal event EventHandler Changed;

        public BarItem()
        {
            ImageOptions = new BarItemImageOptions { Changed = OnChanged };
            ItemAppearance = new StateAppearances();
            ItemInMenuAppearance = new StateAppearances();
            ItemAppearance.Normal.Changed += (s, e) => OnChanged();
            Links = new List<BarItemLink>();
        }

        public string Name { get; set; } = string.Empty;
        public int Id { get; set; }
        public object Tag { get; set; }
        public string Hint { get; set; } = string.Empty;
        public string Description { get; set; } = string.Empty;
        public SuperToolTip SuperTip { get; set; }
        public BarItemImageOptions ImageOptions { get; private set; }
        public StateAppearances ItemAppearance { get; private set; }
        public StateAppearances ItemInMenuAppearance { get; private set; }
        public BarItemLinkAlignment Alignment { get; set; }
        public RibbonItemStyles RibbonStyle { get; set; }
        /// <summary>
        /// ItemShortcut is only stored here, and no key press invokes the item, unlike DevExpress.
        /// </summary>
        public BarShortcut ItemShortcut { get; set; }
        public int ImageIndex { get { return ImageOptions.ImageIndex; } set { ImageOptions.ImageIndex = value; } }
        public int LargeImageIndex { get { return ImageOptions.LargeImageIndex; } set { ImageOptions.LargeImageIndex = value; } }
        public Image Glyph { get { return ImageOptions.Image; } set { ImageOptions.Image = value; } }
        public Image LargeGlyph { get { return ImageOptions.LargeImage; } set { ImageOptions.LargeImage = value; } }
        public List<BarItemLink> Links { get; private set; }

        public string Caption
        {
            get { return caption; }
            set { caption = value ?? string.Empty; OnChanged(); }
        }

        public bool Enabled
        {
            get { return enabled; }
            set { if (enabled == value) return; enabled = value; OnChanged(); }
        }

        public BarItemVisibility Visibility
        {
            get { return visibility; }
            set { if (visibility == value) return; visibility = value; OnChanged(); }
        }

        internal bool IsVisible { get { return visibility == BarItemVisibility.Always || visibility == BarItemVisibility.OnlyInRuntime; } }

        public event ItemClickEventHandler ItemClick;
        public event ItemClickEventHandler ItemPress;

        /// <summary>Raises ItemClick (not when the item is disabled or hidden).</summary>
        public void PerformClick() { PerformClick(null); }

        public void PerformClick(BarItemLink link)
        {
            if (!enabled) return;
            var args = new ItemClickEventArgs(this, link);
            ItemPress?.Invoke(this, args);
            ItemClick?.Invoke(this, args);
        }

        protected void OnChanged() { Changed?.Invoke(this, EventArgs.Empty); }

        public virtual void BeginInit() { }
        public virtual void EndInit() { }
    }

    public class BarShortcut
    {
        public BarShortcut() { }
        public BarShortcut(Keys key) { Key = key; }
        public Keys Key { get; private set; }
    }

    public class BarButtonItem : BarItem
    {
        private bool down;

        public BarButtonItem() { }
        /// <summary>
        /// The manager argument is ignored, so the item is not added to the manager's Items, unlike
        /// DevExpress, where this constructor registers the item with that manager.
        /// </summary>
        public BarButtonItem(BarManager manager, string caption) { Caption = caption; }

        public BarButtonStyle ButtonStyle { get; set; }
        public bool ActAsDropDown { get; set; }
        public PopupMenu DropDownControl { get; set; }
        public bool AllowAllUp { get; set; }
        public int GroupIndex { get; set; }
        /// <summary>
        /// Down only stores the state here, and other items with the same GroupIndex are not
        /// released, unlike DevExpress, where check buttons in one group act as radio buttons.
        /// </summary>
        public bool Down { get { return down; } set { down = value; OnChanged(); } }
    }

    /// <summary>A text shown in a bar or status bar (Caption).</summary>
    public class BarStaticItem : BarItem
    {
        /// <summary>
        /// AutoSize, Width and TextAlignment are only stored here, and the shown label takes its
        /// size from its text, unlike DevExpress, which applies them.
        /// </summary>
        public bool AutoSize { get; set; } = true;
        public int Width { get; set; }
        public StringAlignment TextAlignment { get; set; }
    }

    public class BarCheckItem : BarItem
    {
        private bool isChecked;
        public bool Checked { get { return isChecked; } set { isChecked = value; OnChanged(); CheckedChanged?.Invoke(this, new ItemClickEventArgs(this, null)); } }
        public event ItemClickEventHandler CheckedChanged;
    }

    /// <summary>One appearance of an item in a group, menu or status bar.</summary>
    public class BarItemLink
    {
        internal BarItemLink(BarItem item, bool beginGroup) { Item = item; BeginGroup = beginGroup; }
        public BarItem Item { get; private set; }
        public bool BeginGroup { get; set; }
        public string Caption { get { return Item.Caption; } }
        public bool Visible { get; set; } = true;
    }

    public class BarItemLinkCollection : CollectionBase
    {
        internal event EventHandler Changed;

        public BarItemLink this[int index] { get { return (BarItemLink)List[index]; } }
        public BarItemLink Add(BarItem item) { return Add(item, false); }

        public BarItemLink Add(BarItem item, bool beginGroup)
        {
            var link = new BarItemLink(item, beginGroup);
            item.Links.Add(link);
            List.Add(link);
            return link;
        }

        public void AddRange(BarItem[] items) { foreach (var i in items) Add(i); }
        public void Remove(BarItem item) { for (int i = Count - 1; i >= 0; i--) if (this[i].Item == item) RemoveAt(i); }

        protected override void OnInsertComplete(int index, object value) { Changed?.Invoke(this, EventArgs.Empty); }
        protected override void OnRemoveComplete(int index, object value) { Changed?.Invoke(this, EventArgs.Empty); }
        protected override void OnClearComplete() { Changed?.Invoke(this, EventArgs.Empty); }
    }

    public class BarItems : CollectionBase
    {
        public BarItem this[int index] { get { return (BarItem)List[index]; } }
        public int Add(BarItem item) { return List.Contains(item) ? List.IndexOf(item) : List.Add(item); }
        public void AddRange(BarItem[] items) { foreach (var i in items) Add(i); }
        public bool Contains(BarItem item) { return List.Contains(item); }
    }

    /// <summary>Builds WinForms tool strip items that follow bar items (shared by the ribbon, status bar and menus).</summary>
    internal static class BarItemView
    {
        public static ToolStripItem Create(BarItemLink link, Control owner, bool large)
        {
            BarItem item = link.Item;
            ToolStripItem view;
            if (item is BarStaticItem) view = new ToolStripLabel();
            else
            {
                var button = new ToolStripButton();
                if (large) { button.TextImageRelation = TextImageRelation.ImageAboveText; button.ImageScaling = ToolStripItemImageScaling.None; }
                view = button;
                view.Click += (s, e) => item.PerformClick(link);
            }
            Update(view, item, large);
            EventHandler changed = null;
            changed = (s, e) =>
            {
                if (view.IsDisposed || owner.IsDisposed) { item.Changed -= changed; return; }
                if (owner.IsHandleCreated && owner.InvokeRequired) owner.BeginInvoke(new Action(() => { if (!view.IsDisposed) Update(view, item, large); }));
                else Update(view, item, large);
            };
            item.Changed += changed;
            view.Disposed += (s, e) => item.Changed -= changed;
            return view;
        }

        private static void Update(ToolStripItem view, BarItem item, bool large)
        {
            view.Text = item.Caption;
            view.Enabled = item.Enabled;
            view.Visible = item.IsVisible;
            view.Image = large ? (item.ImageOptions.LargeImage ?? item.ImageOptions.Image) : (item.ImageOptions.Image ?? item.ImageOptions.LargeImage);
            view.DisplayStyle = view.Image != null && !(item is BarStaticItem) ? ToolStripItemDisplayStyle.ImageAndText : ToolStripItemDisplayStyle.Text;
            view.ToolTipText = item.SuperTip != null && !item.SuperTip.IsEmpty ? item.SuperTip.ToString() : item.Hint;
            view.Alignment = item.Alignment == BarItemLinkAlignment.Right ? ToolStripItemAlignment.Right : ToolStripItemAlignment.Left;
            AppearanceObject normal = item.ItemAppearance.Normal;
            view.BackColor = normal.Options.UseBackColor && !normal.BackColor.IsEmpty ? normal.BackColor : Color.Empty;
            var button = view as ToolStripButton;
            if (button != null && item is BarButtonItem) button.Checked = ((BarButtonItem)item).Down;
        }
    }

    public class BarManager : Component
    {
        public BarManager() { }
        public BarManager(IContainer container) { container?.Add(this); }
        public Control Form { get; set; }
        public BarItems Items { get; } = new BarItems();
    }

    /// <summary>A context menu of bar items.</summary>
    public class PopupMenu : Component, ISupportInitialize
    {
        public PopupMenu() { ItemLinks = new BarItemLinkCollection(); }
        public PopupMenu(IContainer container) : this() { container?.Add(this); }
        public PopupMenu(BarManager manager) : this() { Manager = manager; }

        public string Name { get; set; } = string.Empty;
        public BarItemLinkCollection ItemLinks { get; private set; }
        public BarManager Manager { get; set; }
        public Ribbon.RibbonControl Ribbon { get; set; }

        public event EventHandler Popup;
        public event EventHandler CloseUp;

        public void AddItem(BarItem item) { ItemLinks.Add(item); }

        public void ShowPopup(Point screenPoint)
        {
            var menu = new ContextMenuStrip();
            Control owner = (Control)Ribbon ?? Manager?.Form ?? new Control();
            foreach (BarItemLink link in ItemLinks)
            {
                if (link.BeginGroup && menu.Items.Count > 0) menu.Items.Add(new ToolStripSeparator());
                var menuItem = new ToolStripMenuItem(link.Item.Caption, link.Item.ImageOptions.Image) { Enabled = link.Item.Enabled, Visible = link.Item.IsVisible };
                BarItemLink l = link;
                menuItem.Click += (s, e) => l.Item.PerformClick(l);
                menu.Items.Add(menuItem);
            }
            menu.Closed += (s, e) => { CloseUp?.Invoke(this, EventArgs.Empty); menu.BeginInvoke(new Action(menu.Dispose)); };
            Popup?.Invoke(this, EventArgs.Empty);
            menu.Show(screenPoint);
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
