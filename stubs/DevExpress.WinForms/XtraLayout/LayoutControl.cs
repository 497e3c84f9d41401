// Stand-in for DevExpress WinForms (see README): LayoutControl, which places its items' controls from their designer layout.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout.Utils;

namespace DevExpress.XtraLayout
{
    /// <summary>
    /// Places the controls of its items. Items keep their designer rectangles; on resize, free space goes to the items
    /// without size limits (vertically only to tall items), and hidden items give their space back.
    /// </summary>
    public class LayoutControl : ContainerControl, IStyleController, ISupportInitialize
    {
        private LayoutControlGroup root;
        private int initCount;
        private bool layoutPending;
        private readonly List<Caption> captions = new List<Caption>();
        private readonly Dictionary<BaseLayoutItem, bool> appliedHidden = new Dictionary<BaseLayoutItem, bool>();

        private struct Caption
        {
            public string Text;
            public Rectangle Bounds;
            public AppearanceObject Appearance;
            public bool Enabled;
            public bool Frame;
            public bool Line;
            public HorzAlignment Align;
        }

        public LayoutControl()
        {
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint, true);
            Root = new LayoutControlGroup { Name = "Root", GroupBordersVisible = false, TextVisible = false };
        }

        public LayoutControlGroup Root
        {
            get { return root; }
            set
            {
                if (root != null) root.OwnerControl = null;
                root = value ?? new LayoutControlGroup();
                root.OwnerControl = this;
                InvalidateLayout();
            }
        }

        public OptionsView OptionsView { get; } = new OptionsView();
        public OptionsCustomizationForm OptionsCustomizationForm { get; } = new OptionsCustomizationForm();
        /// <summary>
        /// This stub only stores the flag and has no runtime customization menu or form. In
        /// DevExpress, true lets users customize the layout at runtime.
        /// </summary>
        public bool AllowCustomization { get; set; } = true;
        public AppearanceObject Appearance { get; } = new AppearanceObject();

        public IEnumerable<BaseLayoutItem> Items { get { return Helpers.LayoutGroupItemWalker.GetAllItems(root); } }

        /// <summary>Adds a captioned item for a control below the existing items.</summary>
        public LayoutControlItem AddItem(string text, Control control)
        {
            if (control != null && control.Parent != this) Controls.Add(control);
            int bottom = 0, width = 0;
            foreach (BaseLayoutItem i in root.Items) { bottom = Math.Max(bottom, i.Location.Y + i.Size.Height); width = Math.Max(width, i.Size.Width); }
            int textWidth = string.IsNullOrEmpty(text) ? 0 : TextRenderer.MeasureText(text, Font).Width + 2;
            if (width == 0) width = Math.Max(200, (control?.Width ?? 100) + textWidth + 10);
            int height = Math.Max(20, control?.Height ?? 20) + 4;
            var item = new LayoutControlItem
            {
                Text = text ?? string.Empty,
                Control = control,
                TextVisible = !string.IsNullOrEmpty(text),
                TextSize = new Size(textWidth, Font.Height),
                Location = new Point(0, bottom),
                Size = new Size(width, height),
            };
            if (control is LabelControl || control is Label) item.SizeConstraintsType = SizeConstraintsType.Default;
            root.Items.Add(item);
            root.Size = new Size(Math.Max(root.Size.Width, width + 20), bottom + height + 20);
            return item;
        }

        public LayoutControlItem AddItem() { return AddItem(string.Empty, null); }
        public LayoutControlGroup AddGroup(string text) { var g = new LayoutControlGroup { Text = text ?? string.Empty }; root.Items.Add(g); InvalidateLayout(); return g; }

        public void BeginUpdate() { initCount++; }
        public void EndUpdate() { if (--initCount <= 0) { initCount = 0; InvalidateLayout(); } }
        public void BeginInit() { initCount++; }
        public void EndInit() { if (--initCount <= 0) { initCount = 0; InvalidateLayout(); } }
        /// <summary>
        /// This only redoes placement; item sizes are not fitted to their content as DevExpress
        /// BestFit does.
        /// </summary>
        public void BestFit() { InvalidateLayout(); }

        /// <summary>Requests a new placement (from any thread).</summary>
        public void InvalidateLayout()
        {
            if (initCount > 0) return;
            if (IsHandleCreated && InvokeRequired)
            {
                if (layoutPending) return;
                layoutPending = true;
                BeginInvoke(new Action(() => { layoutPending = false; PerformLayout(); Invalidate(); }));
                return;
            }
            PerformLayout();
            Invalidate();
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            if (initCount == 0) ArrangeItems();
        }

        // ------------------------------------------------------------------ placement

        private class Placed
        {
            public BaseLayoutItem Item;
            public Rectangle Design;
            public bool Hidden;
        }

        /// <summary>
        /// DevExpress solves item size constraints, but here each item keeps its designer rectangle
        /// and BuildMap stretches or squeezes the design coordinates per axis. Items that share a
        /// design edge therefore still share it at runtime. For example, take a 300-wide design
        /// with 100 stretchable columns and no hidden items, and 400 available pixels: each
        /// stretchable column becomes 2 pixels and every other column stays 1.
        /// </summary>
        private void ArrangeItems()
        {
            if (root == null) return;
            var placed = new List<Placed>();
            Utils.Padding rootPad = root.Padding;
            Collect(root, new Point(0, 0), placed);

            Size extent = root.Size.IsEmpty ? Size.Empty : new Size(root.Size.Width - rootPad.Width, root.Size.Height - rootPad.Height);
            foreach (var p in placed)
                extent = new Size(Math.Max(extent.Width, p.Design.Right), Math.Max(extent.Height, p.Design.Bottom));
            if (extent.Width <= 0 || extent.Height <= 0) { captions.Clear(); return; }

            Size available = new Size(Math.Max(0, ClientSize.Width - rootPad.Width), Math.Max(0, ClientSize.Height - rootPad.Height));
            int[] mapX = BuildMap(placed, extent.Width, available.Width, true);
            int[] mapY = BuildMap(placed, extent.Height, available.Height, false);

            captions.Clear();
            // Caption widths come from the designer TextSize, widened by at most 1.6 times when
            // the current font measures wider. DevExpress instead measures auto-sized captions at
            // runtime.
            textScale = ComputeTextScale(placed);
            Point origin = new Point(rootPad.Left + AutoScrollPosition.X, rootPad.Top + AutoScrollPosition.Y);
            int maxRight = 0, maxBottom = 0;
            foreach (var p in placed)
            {
                Rectangle r = Rectangle.FromLTRB(mapX[p.Design.Left], mapY[p.Design.Top], mapX[p.Design.Right], mapY[p.Design.Bottom]);
                r.Offset(origin);
                Place(p, r);
                if (!p.Hidden) { maxRight = Math.Max(maxRight, r.Right - AutoScrollPosition.X); maxBottom = Math.Max(maxBottom, r.Bottom - AutoScrollPosition.Y); }
            }
            Size min = new Size(maxRight + rootPad.Right, maxBottom + rootPad.Bottom);
            AutoScrollMinSize = AutoScroll && (min.Width > ClientSize.Width || min.Height > ClientSize.Height) ? min : Size.Empty;
        }

        private double textScale = 1;

        /// <summary>
        /// How much wider this font draws the captions than the designer measured them (TextSize); caption columns
        /// widen by that factor so texts are not cut, and stay aligned.
        /// </summary>
        private double ComputeTextScale(List<Placed> placed)
        {
            double scale = 1;
            foreach (var p in placed)
            {
                var lci = p.Item as LayoutControlItem;
                if (lci == null || p.Hidden || !lci.TextVisible || string.IsNullOrEmpty(lci.Text) || lci.TextSize.Width <= 0) continue;
                if (lci.TextAlignMode == TextAlignModeItem.CustomSize || lci.TextLocation == Locations.Top) continue;
                Font font = lci.AppearanceItemCaption.HasFont ? lci.AppearanceItemCaption.Font : Font;
                scale = Math.Max(scale, (double)TextRenderer.MeasureText(lci.Text, font).Width / lci.TextSize.Width);
            }
            return Math.Min(scale, 1.6);
        }

        /// <summary>Flattens the items with their rectangles in root-content coordinates.</summary>
        private static void Collect(LayoutGroup group, Point origin, List<Placed> placed)
        {
            foreach (BaseLayoutItem item in group.Items)
            {
                var design = new Rectangle(origin.X + item.Location.X, origin.Y + item.Location.Y, Math.Max(0, item.Size.Width), Math.Max(0, item.Size.Height));
                placed.Add(new Placed { Item = item, Design = design, Hidden = item.IsHidden });
                var nested = item as LayoutGroup;
                if (nested != null)
                {
                    Utils.Padding pad = nested.Padding;
                    // The group header and border get fixed offsets of 20 pixels (captioned) or 2
                    // pixels here, whereas DevExpress sizes them from the current skin.
                    int top = pad.Top + (nested.GroupBordersVisible ? (nested.TextVisible ? 20 : 2) : 0);
                    int left = pad.Left + (nested.GroupBordersVisible ? 2 : 0);
                    Collect(nested, new Point(design.X + left, design.Y + top), placed);
                }
            }
        }

        private static bool IsStretchable(BaseLayoutItem item, bool horizontal)
        {
            if (item is LayoutGroup) return false;
            bool constrained = item.SizeConstraintsType == SizeConstraintsType.Custom;
            if (horizontal)
                return !(constrained && item.MaxSize.Width > 0 && item.MaxSize.Width <= item.Size.Width + 1);
            if (constrained && item.MaxSize.Height > 0 && item.MaxSize.Height <= item.Size.Height + 1) return false;
            var lci = item as LayoutControlItem;
            // A PDF viewer designed inside a collapsed panel has a tiny design size; it still fills its layout.
            if (lci != null && lci.Control is DevExpress.XtraPdfViewer.PdfViewer) return true;
            if (item.Size.Height <= 32) return false;
            if (lci != null && lci.Control is BaseEdit && !(lci.Control is MemoEdit) && !(lci.Control is RadioGroup)) return false;
            return !(item is SimpleLabelItem) && !(item is SimpleSeparator);
        }

        /// <summary>
        /// Maps design coordinates 0..extent to runtime ones: space covered only by hidden items collapses, the rest
        /// of the available space is shared by the stretchable items.
        /// </summary>
        private static int[] BuildMap(List<Placed> placed, int extent, int available, bool horizontal)
        {
            var visible = new bool[extent];
            var hidden = new bool[extent];
            var stretch = new bool[extent];
            foreach (var p in placed)
            {
                if (p.Item is LayoutGroup) continue;
                int a = horizontal ? p.Design.Left : p.Design.Top;
                int b = horizontal ? p.Design.Right : p.Design.Bottom;
                a = Math.Max(0, Math.Min(extent, a));
                b = Math.Max(0, Math.Min(extent, b));
                bool s = !p.Hidden && IsStretchable(p.Item, horizontal);
                for (int i = a; i < b; i++)
                {
                    if (p.Hidden) hidden[i] = true; else visible[i] = true;
                    if (s) stretch[i] = true;
                }
            }
            int kept = 0, stretchCount = 0;
            for (int i = 0; i < extent; i++)
            {
                bool removed = hidden[i] && !visible[i];
                if (removed) { stretch[i] = false; continue; }
                kept++;
                if (stretch[i]) stretchCount++;
            }
            double extra = available - kept;
            if (stretchCount == 0 && horizontal && extra > 0)
            {
                for (int i = 0; i < extent; i++) if (!(hidden[i] && !visible[i])) stretch[i] = true;
                stretchCount = kept;
            }
            double per = stretchCount == 0 ? 0 : extra / stretchCount;
            if (extra > 0 && !horizontal && stretchCount == 0) per = 0;
            // Shrinking is limited only by this floor of -0.7, so each stretchable design pixel
            // keeps at least 0.3 pixel, with no regard to item minimum sizes as in DevExpress.
            // Space that still does not fit shows up through AutoScrollMinSize.
            if (per < -0.7) per = -0.7;

            var map = new int[extent + 1];
            double pos = 0;
            for (int i = 0; i < extent; i++)
            {
                map[i] = (int)Math.Round(pos);
                if (hidden[i] && !visible[i]) continue;
                pos += 1 + (stretch[i] ? per : 0);
            }
            map[extent] = (int)Math.Round(pos);
            return map;
        }

        private void Place(Placed p, Rectangle r)
        {
            BaseLayoutItem item = p.Item;
            bool wasHidden;
            bool known = appliedHidden.TryGetValue(item, out wasHidden);
            appliedHidden[item] = p.Hidden;

            var lci = item as LayoutControlItem;
            if (lci != null && lci.Control != null)
            {
                Control control = lci.Control;
                if (control.Parent != this && control.Parent == null) Controls.Add(control);
                if (p.Hidden) { if (!known || !wasHidden) control.Visible = false; return; }
                if (known && wasHidden) control.Visible = true;
                if (!item.IsEnabledInTree) control.Enabled = false;
            }
            if (p.Hidden) return;

            var group = item as LayoutGroup;
            if (group != null)
            {
                if (group.GroupBordersVisible)
                    captions.Add(new Caption { Text = group.TextVisible ? group.Text : string.Empty, Bounds = r, Frame = true, Appearance = group.AppearanceGroup, Enabled = group.IsEnabledInTree });
                return;
            }
            if (item is SimpleSeparator)
            {
                captions.Add(new Caption { Bounds = r, Line = true });
                return;
            }
            if (item is EmptySpaceItem) return;

            Utils.Padding pad = item.Padding;
            Rectangle inner = Rectangle.FromLTRB(r.Left + pad.Left, r.Top + pad.Top, Math.Max(r.Left + pad.Left, r.Right - pad.Right), Math.Max(r.Top + pad.Top, r.Bottom - pad.Bottom));

            if (item is SimpleLabelItem)
            {
                captions.Add(new Caption { Text = item.Text, Bounds = inner, Appearance = item.AppearanceItemCaption, Enabled = item.IsEnabledInTree, Align = item.AppearanceItemCaption.TextOptions.HAlignment });
                return;
            }
            if (lci == null) return;

            Rectangle controlBounds = inner;
            bool showText = lci.TextVisible && !string.IsNullOrEmpty(lci.Text);
            if (showText)
            {
                Font font = lci.AppearanceItemCaption.HasFont ? lci.AppearanceItemCaption.Font : Font;
                Size measured = TextRenderer.MeasureText(lci.Text, font);
                if (lci.TextLocation == Locations.Top)
                {
                    int th = lci.TextSize.Height > 0 ? lci.TextSize.Height : measured.Height;
                    captions.Add(new Caption { Text = lci.Text, Bounds = new Rectangle(inner.X, inner.Y, inner.Width, th), Appearance = lci.AppearanceItemCaption, Enabled = lci.IsEnabledInTree });
                    controlBounds = Rectangle.FromLTRB(inner.Left, inner.Top + th + lci.TextToControlDistance, inner.Right, inner.Bottom);
                }
                else
                {
                    int tw = lci.TextSize.Width > 0 ? lci.TextSize.Width : measured.Width;
                    if (lci.TextAlignMode != TextAlignModeItem.CustomSize && lci.TextSize.Width > 0) tw = Math.Min((int)Math.Ceiling(tw * textScale), inner.Width / 2);
                    int lineHeight = Math.Min(inner.Height, Math.Max(measured.Height, 20));
                    captions.Add(new Caption { Text = lci.Text, Bounds = new Rectangle(inner.X, inner.Y, tw, lineHeight), Appearance = lci.AppearanceItemCaption, Enabled = lci.IsEnabledInTree, Align = lci.AppearanceItemCaption.TextOptions.HAlignment });
                    controlBounds = Rectangle.FromLTRB(Math.Min(inner.Right, inner.Left + tw + lci.TextToControlDistance), inner.Top, inner.Right, inner.Bottom);
                }
            }
            if (lci.Control != null && lci.ContentVisible) lci.Control.Bounds = controlBounds;
        }

        // ------------------------------------------------------------------ painting

        protected override void OnPaint(PaintEventArgs e)
        {
            // Frames, separator lines and captions are drawn with plain system colours and a bold
            // caption strip, not with the DevExpress skin painters.
            base.OnPaint(e);
            foreach (var c in captions)
            {
                if (c.Line)
                {
                    using (var pen = new Pen(SystemColors.ControlDark))
                    {
                        if (c.Bounds.Width >= c.Bounds.Height) e.Graphics.DrawLine(pen, c.Bounds.Left, c.Bounds.Top + c.Bounds.Height / 2, c.Bounds.Right, c.Bounds.Top + c.Bounds.Height / 2);
                        else e.Graphics.DrawLine(pen, c.Bounds.Left + c.Bounds.Width / 2, c.Bounds.Top, c.Bounds.Left + c.Bounds.Width / 2, c.Bounds.Bottom);
                    }
                    continue;
                }
                Font font = c.Appearance != null && c.Appearance.HasFont ? c.Appearance.Font : Font;
                Color color = !c.Enabled ? SystemColors.GrayText : (c.Appearance != null && !c.Appearance.ForeColor.IsEmpty ? c.Appearance.ForeColor : ForeColor);
                if (c.Frame)
                {
                    Rectangle frame = new Rectangle(c.Bounds.X + 1, c.Bounds.Y + 1, c.Bounds.Width - 3, c.Bounds.Height - 3);
                    using (var pen = new Pen(SystemColors.ControlDark)) e.Graphics.DrawRectangle(pen, frame);
                    if (!string.IsNullOrEmpty(c.Text))
                    {
                        var captionRect = new Rectangle(frame.X + 1, frame.Y + 1, frame.Width - 1, 18);
                        using (var brush = new SolidBrush(SystemColors.ControlLight)) e.Graphics.FillRectangle(brush, captionRect);
                        using (var bold = new Font(font, FontStyle.Bold))
                            TextRenderer.DrawText(e.Graphics, c.Text, bold, new Rectangle(captionRect.X + 4, captionRect.Y, captionRect.Width - 4, captionRect.Height), color, TextFormatFlags.VerticalCenter | TextFormatFlags.Left | TextFormatFlags.EndEllipsis);
                    }
                    continue;
                }
                TextFormatFlags flags = TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis;
                flags |= c.Align == HorzAlignment.Center ? TextFormatFlags.HorizontalCenter : c.Align == HorzAlignment.Far ? TextFormatFlags.Right : TextFormatFlags.Left;
                TextRenderer.DrawText(e.Graphics, c.Text, font, c.Bounds, color, flags);
            }
        }
    }
}
