// Stand-in for DevExpress WinForms (see README): tile items and elements, tile controls and expression format rules of DevExpress.XtraEditors.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraEditors
{
    /// <summary>
    /// Tiles appear as flat WinForms Buttons in one non-wrapping, auto-scrolling row. Group
    /// captions are not shown, and ScrollMode, SelectionColor and AllowSelectedItem have no effect.
    /// DevExpress's TileControl draws its tiles itself and lays them out by group.
    /// </summary>
    public enum TileItemContentAlignment { Default, TopLeft, TopCenter, TopRight, MiddleLeft, MiddleCenter, MiddleRight, BottomLeft, BottomCenter, BottomRight, Manual }
    public enum TileItemImageScaleMode { Default, NoScale, Squeeze, Stretch, ZoomInside, ZoomOutside, StretchHorizontal, StretchVertical }
    public enum TileControlImageToTextAlignment { Default, None, Left, Top, Right, Bottom }
    public enum TileControlScrollMode { Default, None, ScrollBar, ScrollButtons }

    public class TileItemImageOptions
    {
        public Image Image { get; set; }
        public DevExpress.Utils.Svg.SvgImage SvgImage { get; set; }
        public TileItemContentAlignment ImageAlignment { get; set; }
        public TileControlImageToTextAlignment ImageToTextAlignment { get; set; }
        public TileItemImageScaleMode ImageScaleMode { get; set; }
        public Size ImageSize { get; set; }
    }

    /// <summary>A text (and image) shown on a tile.</summary>
    public class TileItemElement
    {
        private string text = string.Empty;
        internal Action Changed;

        public string Text { get { return text; } set { text = value ?? string.Empty; Changed?.Invoke(); } }
        public TileItemContentAlignment TextAlignment { get; set; }
        public TileItemImageOptions ImageOptions { get; } = new TileItemImageOptions();
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public Image Image { get { return ImageOptions.Image; } set { ImageOptions.Image = value; } }
    }

    public class TileItemElementCollection : CollectionBase
    {
        internal Action Changed;
        public TileItemElement this[int index] { get { return (TileItemElement)List[index]; } }
        public int Add(TileItemElement element) { return List.Add(element); }
        protected override void OnInsertComplete(int index, object value) { ((TileItemElement)value).Changed = () => Changed?.Invoke(); Changed?.Invoke(); }
        protected override void OnClearComplete() { Changed?.Invoke(); }
    }

    public class TileItemAppearances
    {
        public AppearanceObject Normal { get; } = new AppearanceObject();
        public AppearanceObject Hovered { get; } = new AppearanceObject();
        public AppearanceObject Pressed { get; } = new AppearanceObject();
        public AppearanceObject Selected { get; } = new AppearanceObject();
    }

    public class TileItemEventArgs : EventArgs
    {
        public TileItemEventArgs(TileItem item) { Item = item; }
        public TileItem Item { get; private set; }
    }

    public delegate void TileItemClickEventHandler(object sender, TileItemEventArgs e);

    /// <summary>A tile: its elements' texts are shown; a click raises ItemClick.</summary>
    public class TileItem : Component
    {
        internal Action Changed;

        public TileItem()
        {
            Elements = new TileItemElementCollection();
            Elements.Changed = () => Changed?.Invoke();
        }

        public TileItemElementCollection Elements { get; private set; }
        public TileItemAppearances AppearanceItem { get; } = new TileItemAppearances();
        public string Name { get; set; } = string.Empty;
        public int Id { get; set; }
        public object Tag { get; set; }
        public bool Checked { get; set; }
        public bool Enabled { get; set; } = true;
        public bool Visible { get; set; } = true;

        /// <summary>The text of the first element.</summary>
        public string Text
        {
            get { return Elements.Count > 0 ? Elements[0].Text : string.Empty; }
            set
            {
                if (Elements.Count == 0) Elements.Add(new TileItemElement());
                Elements[0].Text = value;
            }
        }

        public event TileItemClickEventHandler ItemClick;

        public void PerformItemClick() { ItemClick?.Invoke(this, new TileItemEventArgs(this)); }
    }

    public class TileGroup : Component
    {
        internal Action Changed;

        public TileGroup()
        {
            Items = new TileItemCollection();
            Items.Changed = () => Changed?.Invoke();
        }

        public TileItemCollection Items { get; private set; }
        public string Name { get; set; } = string.Empty;
        public string Text { get; set; } = string.Empty;
    }

    public class TileItemCollection : CollectionBase
    {
        internal Action Changed;
        public TileItem this[int index] { get { return (TileItem)List[index]; } }
        public int Add(TileItem item) { return List.Add(item); }
        protected override void OnInsertComplete(int index, object value) { ((TileItem)value).Changed = () => Changed?.Invoke(); Changed?.Invoke(); }
        protected override void OnClearComplete() { Changed?.Invoke(); }
    }

    public class TileGroupCollection : CollectionBase
    {
        internal Action Changed;
        public TileGroup this[int index] { get { return (TileGroup)List[index]; } }
        public int Add(TileGroup group) { return List.Add(group); }
        protected override void OnInsertComplete(int index, object value) { ((TileGroup)value).Changed = () => Changed?.Invoke(); Changed?.Invoke(); }
        protected override void OnClearComplete() { Changed?.Invoke(); }
    }

    /// <summary>Shows the tiles of its groups as a row of buttons.</summary>
    public class TileControl : BaseControl
    {
        private readonly FlowLayoutPanel flow = new FlowLayoutPanel { Dock = DockStyle.Fill, WrapContents = false, AutoScroll = true };
        private bool rebuildPending;

        public TileControl()
        {
            Groups = new TileGroupCollection();
            Groups.Changed = RequestRebuild;
            Controls.Add(flow);
        }

        public TileGroupCollection Groups { get; private set; }
        public int MaxId { get; set; }
        public TileControlScrollMode ScrollMode { get; set; }
        public Color SelectionColor { get; set; }
        public bool AllowSelectedItem { get; set; }
        public int ItemSize { get; set; } = 60;

        private void RequestRebuild()
        {
            if (rebuildPending) return;
            rebuildPending = true;
            if (IsHandleCreated) BeginInvoke(new Action(Rebuild));
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            if (rebuildPending) Rebuild();
        }

        /// <summary>
        /// Every tile has the same size: ItemSize*2 wide (120 for the default 60) and the control's
        /// height minus 8, but at least 24, tall. DevExpress sizes each tile from ItemSize and the
        /// item's own ItemSize setting.
        /// </summary>
        protected virtual Size GetTileSize(TileItem item) { return new Size(ItemSize * 2, Math.Max(24, Height - 8)); }

        private void Rebuild()
        {
            rebuildPending = false;
            flow.Controls.Clear();
            foreach (TileGroup g in Groups)
                foreach (TileItem item in g.Items)
                {
                    if (!item.Visible) continue;
                    var tile = item;
                    var b = new Button { FlatStyle = FlatStyle.Flat, Size = GetTileSize(item), Enabled = item.Enabled, TextAlign = ContentAlignment.MiddleCenter };
                    // Only the Normal appearance and the first element's Image are applied. The
                    // Hovered, Pressed and Selected appearances, Checked, element alignments and
                    // the other image options change nothing here, unlike in DevExpress.
                    AppearanceObject a = item.AppearanceItem.Normal;
                    if (!a.BackColor.IsEmpty) b.BackColor = a.BackColor;
                    if (!a.ForeColor.IsEmpty) b.ForeColor = a.ForeColor;
                    if (a.HasFont) b.Font = a.Font;
                    SetTileText(b, item);
                    item.Changed = () => PostToUi(() => SetTileText(b, tile));
                    // A click raises only the item's own ItemClick. DevExpress's TileControl also
                    // raises its control-level ItemClick.
                    b.Click += (s, e) => tile.PerformItemClick();
                    flow.Controls.Add(b);
                }
        }

        private static void SetTileText(Button b, TileItem item)
        {
            var parts = new List<string>();
            foreach (TileItemElement el in item.Elements) if (!string.IsNullOrEmpty(el.Text)) parts.Add(el.Text);
            b.Text = string.Join(Environment.NewLine, parts);
            b.Image = item.Elements.Count > 0 ? item.Elements[0].ImageOptions.Image : null;
            b.TextImageRelation = b.Image != null ? TextImageRelation.ImageAboveText : TextImageRelation.Overlay;
        }
    }

    /// <summary>Base of the format rules of a grid's FormatRules.</summary>
    public abstract class FormatConditionRuleBase
    {
    }

    /// <summary>A format rule that applies Appearance to the rows where Expression (criteria syntax) holds.</summary>
    public class FormatConditionRuleExpression : FormatConditionRuleBase
    {
        public string Expression { get; set; } = string.Empty;
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public string PredefinedName { get; set; } = string.Empty;
    }
}
