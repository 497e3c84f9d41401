// Stand-in for DevExpress WinForms (see README): image collections, tooltips, key shortcuts and mouse args of DevExpress.Utils.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    /// <summary>Serialized image list from a resource; the repository has no resources, so it is usually null.</summary>
    public class ImageCollectionStreamer
    {
    }

    /// <summary>A list of images with optional key names; accepts null images and unknown indexes.</summary>
    public class ImageCollection : Component, ISupportInitialize
    {
        public ImageCollection() { Images = new Images(); }
        public ImageCollection(IContainer container) : this() { container?.Add(this); }

        public Size ImageSize { get; set; } = new Size(16, 16);
        public Images Images { get; private set; }

        /// <summary>Designer-serialized images; null (no resources) leaves the collection empty.</summary>
        public ImageCollectionStreamer ImageStream { get; set; }

        public int Count { get { return Images.Count; } }

        public void AddImage(Image image) { Images.Add(image); }
        public void AddImage(Image image, string key) { Images.Add(image, key); }

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class Images : IEnumerable<Image>
    {
        private readonly List<Image> images = new List<Image>();
        private readonly Dictionary<int, string> keys = new Dictionary<int, string>();

        public int Count { get { return images.Count; } }

        public Image this[int index]
        {
            get { return index >= 0 && index < images.Count ? images[index] : null; }
        }

        public Image this[string key]
        {
            get
            {
                foreach (var pair in keys)
                    if (pair.Value == key) return this[pair.Key];
                return null;
            }
        }

        public int Add(Image image) { images.Add(image); return images.Count - 1; }
        public int Add(Image image, string key) { int i = Add(image); keys[i] = key; return i; }
        public void Clear() { images.Clear(); keys.Clear(); }

        /// <summary>Names an image; a name for an index that has no image yet is kept and does not throw.</summary>
        public void SetKeyName(int index, string name) { keys[index] = name; }

        public IEnumerator<Image> GetEnumerator() { return images.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return images.GetEnumerator(); }
    }

    /// <summary>A key combination, kept for editor buttons.</summary>
    public class KeyShortcut
    {
        public KeyShortcut() : this(Keys.None) { }
        public KeyShortcut(Keys key) { Key = key; }
        public Keys Key { get; private set; }
        public static KeyShortcut Empty { get { return new KeyShortcut(Keys.None); } }
    }

    public class BaseToolTipItem
    {
        public string Text { get; set; } = string.Empty;
        public int LeftIndent { get; set; }
        public Image Image { get; set; }
    }

    public class ToolTipItem : BaseToolTipItem { }
    public class ToolTipTitleItem : ToolTipItem { }
    public class ToolTipSeparatorItem : BaseToolTipItem { }

    public class ToolTipItemCollection : CollectionBase
    {
        public BaseToolTipItem this[int index] { get { return (BaseToolTipItem)List[index]; } }
        public int Add(BaseToolTipItem item) { return List.Add(item); }
    }

    /// <summary>A tooltip of several items; its text is the items' texts, one a line.</summary>
    public class SuperToolTip
    {
        public ToolTipItemCollection Items { get; } = new ToolTipItemCollection();

        public bool IsEmpty { get { return Items.Count == 0; } }

        public override string ToString()
        {
            var parts = new List<string>();
            foreach (BaseToolTipItem item in Items)
                if (!string.IsNullOrEmpty(item.Text)) parts.Add(item.Text);
            return string.Join(Environment.NewLine, parts);
        }
    }

    /// <summary>Mouse event arguments that a handler can mark as handled.</summary>
    public class DXMouseEventArgs : MouseEventArgs
    {
        public DXMouseEventArgs(MouseButtons buttons, int clicks, int x, int y, int delta) : base(buttons, clicks, x, y, delta) { }
        public DXMouseEventArgs(MouseButtons buttons, int clicks, int x, int y, int delta, bool handled) : base(buttons, clicks, x, y, delta) { Handled = handled; }

        public bool Handled { get; set; }
        public bool IsHMouseWheel { get { return false; } }

        public static DXMouseEventArgs GetMouseArgs(MouseEventArgs e)
        {
            var dx = e as DXMouseEventArgs;
            if (dx != null) return dx;
            if (e == null) return new DXMouseEventArgs(MouseButtons.None, 0, 0, 0, 0);
            return new DXMouseEventArgs(e.Button, e.Clicks, e.X, e.Y, e.Delta);
        }
    }
}

namespace DevExpress.Utils.Svg
{
    /// <summary>A vector image; resources are missing, so only null values reach it.</summary>
    public class SvgImage
    {
    }
}

namespace DevExpress.Utils.Behaviors
{
    /// <summary>Attaches behaviours to controls; the program only constructs it.</summary>
    public class BehaviorManager : Component, ISupportInitialize
    {
        public BehaviorManager() { }
        public BehaviorManager(IContainer container) { container?.Add(this); }
        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevExpress.Utils.Menu
{
    /// <summary>Provides context menus to editors (RibbonControl implements it).</summary>
    public interface IDXMenuManager
    {
    }
}

namespace DevExpress.Utils.Extensions
{
    /// <summary>Control helpers; the program only imports the namespace.</summary>
    public static class ControlExtensions
    {
    }
}
