// Stand-in for DevExpress WinForms (see README): layout items and groups of DevExpress.XtraLayout.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraLayout.Utils;

namespace DevExpress.XtraLayout.Utils
{
    public enum LayoutVisibility { Always, Never, OnlyInCustomization, OnlyInRuntime }

    /// <summary>Item or group padding: Padding(left, right, top, bottom).</summary>
    public struct Padding
    {
        public Padding(int all) : this(all, all, all, all) { }
        public Padding(int left, int right, int top, int bottom) { Left = left; Right = right; Top = top; Bottom = bottom; }

        public int Left { get; set; }
        public int Right { get; set; }
        public int Top { get; set; }
        public int Bottom { get; set; }
        public int Width { get { return Left + Right; } }
        public int Height { get { return Top + Bottom; } }
        public static Padding Empty { get { return new Padding(0); } }
    }
}

namespace DevExpress.XtraLayout.Helpers
{
    /// <summary>Walks the items of a layout group and its nested groups.</summary>
    public static class LayoutGroupItemWalker
    {
        public static IEnumerable<BaseLayoutItem> GetAllItems(LayoutGroup group)
        {
            if (group == null) yield break;
            foreach (BaseLayoutItem item in group.Items)
            {
                yield return item;
                var nested = item as LayoutGroup;
                if (nested != null) foreach (var inner in GetAllItems(nested)) yield return inner;
            }
        }
    }
}

namespace DevExpress.XtraLayout
{
    public enum SizeConstraintsType { Default, Custom, SupportHorzAlignment }
    public enum TextAlignModeItem { UseParentOptions, AutoSize, CustomSize, UseParentAndCustomSize }

    /// <summary>An element of a layout: its designer Location/Size (relative to its group), caption and visibility.</summary>
    public abstract class BaseLayoutItem : Component, ISupportInitialize
    {
        private LayoutVisibility visibility = LayoutVisibility.Always;
        private string text = string.Empty;
        private bool enabled = true;
        private Utils.Padding? padding;

        protected BaseLayoutItem()
        {
            AppearanceItemCaption = new AppearanceObject();
        }

        public string Name { get; set; } = string.Empty;
        public string CustomizationFormText { get; set; } = string.Empty;
        public object Tag { get; set; }
        public Point Location { get; set; }
        public Size Size { get; set; }
        public Size MinSize { get; set; }
        public Size MaxSize { get; set; }
        public SizeConstraintsType SizeConstraintsType { get; set; }
        public Size TextSize { get; set; }
        public bool TextVisible { get; set; } = true;
        public Locations TextLocation { get; set; }
        public TextAlignModeItem TextAlignMode { get; set; }
        public int TextToControlDistance { get; set; } = 3;
        public Utils.Padding Spacing { get; set; }
        public bool AllowHotTrack { get; set; } = true;
        public bool AllowHtmlStringInCaption { get; set; }
        public AppearanceObject AppearanceItemCaption { get; private set; }
        public LayoutGroup Parent { get; internal set; }

        public int Width { get { return Size.Width; } set { Size = new Size(value, Size.Height); } }
        public int Height { get { return Size.Height; } set { Size = new Size(Size.Width, value); } }
        public Rectangle Bounds { get { return new Rectangle(Location, Size); } }

        public Utils.Padding Padding
        {
            get { return padding ?? DefaultPadding; }
            set { padding = value; }
        }

        internal bool HasPadding { get { return padding.HasValue; } }
        protected virtual Utils.Padding DefaultPadding { get { return new Utils.Padding(2); } }

        public virtual string Text
        {
            get { return text; }
            set { text = value ?? string.Empty; Owner?.InvalidateLayout(); }
        }

        public LayoutVisibility Visibility
        {
            get { return visibility; }
            set
            {
                if (visibility == value) return;
                visibility = value;
                Owner?.InvalidateLayout();
            }
        }

        public bool Enabled
        {
            get { return enabled; }
            set
            {
                if (enabled == value) return;
                enabled = value;
                OnEnabledChanged();
                Owner?.Invalidate();
            }
        }

        public bool IsHidden { get { return visibility == LayoutVisibility.Never || (Parent != null && Parent.IsHidden); } }
        internal bool IsEnabledInTree { get { return enabled && (Parent == null || Parent.IsEnabledInTree); } }

        /// <summary>The layout control the item belongs to (through its root group).</summary>
        public LayoutControl Owner
        {
            get
            {
                BaseLayoutItem item = this;
                while (item.Parent != null) item = item.Parent;
                var group = item as LayoutControlGroup;
                return group?.OwnerControl;
            }
        }

        internal virtual void OnEnabledChanged() { }

        public virtual void BeginInit() { }
        public virtual void EndInit() { Owner?.InvalidateLayout(); }
    }

    /// <summary>An item hosting a control with a caption.</summary>
    public class LayoutControlItem : BaseLayoutItem
    {
        private Control control;

        public LayoutControlItem() { }
        public LayoutControlItem(LayoutControl layoutControl, Control control)
        {
            Control = control;
            layoutControl?.Root.Add(this);
        }

        public Control Control
        {
            get { return control; }
            set { control = value; Owner?.InvalidateLayout(); }
        }

        public bool ContentVisible { get; set; } = true;
        public HorzAlignment ControlAlignment { get; set; }

        internal override void OnEnabledChanged()
        {
            if (control != null) control.Enabled = IsEnabledInTree;
        }
    }

    public class EmptySpaceItem : BaseLayoutItem
    {
        protected override Utils.Padding DefaultPadding { get { return new Utils.Padding(0); } }
    }

    /// <summary>An item that only shows its Text.</summary>
    public class SimpleLabelItem : BaseLayoutItem
    {
    }

    public class SimpleSeparator : BaseLayoutItem
    {
        protected override Utils.Padding DefaultPadding { get { return new Utils.Padding(0); } }
    }

    public class LayoutGroupItemCollection : CollectionBase
    {
        private readonly LayoutGroup owner;
        internal LayoutGroupItemCollection(LayoutGroup owner) { this.owner = owner; }

        public BaseLayoutItem this[int index] { get { return (BaseLayoutItem)List[index]; } }
        public int Add(BaseLayoutItem item) { return List.Add(item); }
        public void AddRange(BaseLayoutItem[] items) { foreach (var i in items) List.Add(i); }
        public void Remove(BaseLayoutItem item) { List.Remove(item); }
        public bool Contains(BaseLayoutItem item) { return List.Contains(item); }
        public int IndexOf(BaseLayoutItem item) { return List.IndexOf(item); }

        protected override void OnInsertComplete(int index, object value)
        {
            ((BaseLayoutItem)value).Parent = owner;
            owner.Owner?.InvalidateLayout();
        }

        protected override void OnRemoveComplete(int index, object value)
        {
            ((BaseLayoutItem)value).Parent = null;
            owner.Owner?.InvalidateLayout();
        }
    }

    /// <summary>A group of layout items, optionally framed with a caption.</summary>
    public class LayoutGroup : BaseLayoutItem
    {
        public LayoutGroup()
        {
            Items = new LayoutGroupItemCollection(this);
            AppearanceGroup = new AppearanceObject();
        }

        public LayoutGroupItemCollection Items { get; private set; }
        public bool GroupBordersVisible { get; set; } = true;
        public DefaultBoolean EnableIndentsWithoutBorders { get; set; } = DefaultBoolean.Default;
        /// <summary>
        /// Expanded and ExpandButtonVisible only hold their values in this stub: setting them
        /// neither relayouts nor hides the group's items, unlike DevExpress, where a collapsed
        /// group shows just its header.
        /// </summary>
        public bool ExpandButtonVisible { get; set; }
        public bool Expanded { get; set; } = true;
        public AppearanceObject AppearanceGroup { get; private set; }
        public int Count { get { return Items.Count; } }

        protected override Utils.Padding DefaultPadding { get { return GroupBordersVisible ? new Utils.Padding(5) : new Utils.Padding(0); } }

        public BaseLayoutItem Add(BaseLayoutItem item) { Items.Add(item); return item; }

        public LayoutControlItem AddItem(string text, Control control)
        {
            var item = new LayoutControlItem { Text = text ?? string.Empty, Control = control };
            Items.Add(item);
            return item;
        }

        public LayoutControlItem AddItem() { return AddItem(string.Empty, null); }
        public LayoutControlGroup AddGroup() { var g = new LayoutControlGroup(); Items.Add(g); return g; }

        internal override void OnEnabledChanged()
        {
            foreach (BaseLayoutItem item in Items) item.OnEnabledChanged();
        }
    }

    public class LayoutControlGroup : LayoutGroup
    {
        /// <summary>Set when the group is the Root of a layout control.</summary>
        internal LayoutControl OwnerControl { get; set; }

        protected override Utils.Padding DefaultPadding { get { return OwnerControl != null ? new Utils.Padding(10) : base.DefaultPadding; } }
    }

    public class OptionsView
    {
        public bool UseDefaultDragAndDropRendering { get; set; } = true;
        public bool AlwaysScrollActiveControlIntoView { get; set; } = true;
        public bool DrawItemBorders { get; set; }
    }

    public class OptionsCustomizationForm
    {
        public Rectangle? DesignTimeCustomizationFormPositionAndSize { get; set; }
        public bool ShowPropertyGrid { get; set; }
    }
}
