/*
 * Lays children out in one row and hides those that don't fit. Measure gives each child infinite
 * space and reports the sum of natural widths and the tallest height, each clipped to the
 * available size. Arrange places children at their desired size from one edge. As soon as a child
 * would cross the far edge, it and every later child are arranged at zero size. DirectionTrimming
 * picks the starting edge, and changing it re-runs arrange.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace DevExpress.Xpf.Grid {
	public class TrimmingPanel : Panel {
		public static readonly DependencyProperty DirectionTrimmingProperty;
		static TrimmingPanel() {
			DependencyPropertyRegistrator<TrimmingPanel>.New().
				   Register(d => d.DirectionTrimming, out DirectionTrimmingProperty, FlowDirection.RightToLeft,
				   (d, e) => d.InvalidateArrange());
		}
		public FlowDirection DirectionTrimming {
			get { return (FlowDirection)GetValue(DirectionTrimmingProperty); }
			set { SetValue(DirectionTrimmingProperty, value); }
		}
		double ArrangeItem(Size finalSize, UIElement item, bool reverse, int idx, ref double x, ref bool isVisibleItem) {
			double addX = 0.0;
			// Once an item fails to fit, isVisibleItem stays false for the rest of the pass.
			// Rounding to three decimals keeps float noise from hiding an exact fit. For example,
			// width 100 with items 40, 50 and 30 keeps the first two (x reaches 90) and hides the
			// third (120).
			if(isVisibleItem)
				isVisibleItem = reverse ?
						Math.Round(x - item.DesiredSize.Width, 3) >= 0 :
						Math.Round(x + item.DesiredSize.Width, 3) <= Math.Round(finalSize.Width, 3);
			if(isVisibleItem) {
				addX = item.DesiredSize.Width;
				if(reverse) {
					x = x - item.DesiredSize.Width;
					item.Arrange(new Rect(new Point(x, 0), item.DesiredSize));
				} else {
					item.Arrange(new Rect(new Point(x, 0), item.DesiredSize));
					x = x + item.DesiredSize.Width;
				}
			} else {
				item.Arrange(new Rect(new Point(x, 0), new Size(0, 0)));
			}
			return addX;
		}
		protected override Size ArrangeOverride(Size finalSize) {
			bool isVisibleItem = true;
			double summaryWidth = 0;
			// RightToLeft fills from x = 0 in child order, so trimming happens on the right. Any
			// other value fills backwards from the right edge, starting with the last child.
			if(DirectionTrimming == FlowDirection.RightToLeft) {
				double x = 0.0;
				for(int i = 0; i < InternalChildren.Count; i++)
					summaryWidth += ArrangeItem(finalSize, InternalChildren[i], false, i, ref x, ref isVisibleItem);
			} else {
				double x = finalSize.Width;
				for(int i = InternalChildren.Count - 1; i >= 0; i--)
					summaryWidth += ArrangeItem(finalSize, InternalChildren[i], true, i, ref x, ref isVisibleItem);
			}
			return finalSize;
		}
		protected override Size MeasureOverride(Size availableSize) {
			double availableWidth = 0.0;
			double maxHeight = 0.0;
			var availableSizeInfinity = new Size(double.PositiveInfinity, double.PositiveInfinity);
			foreach(UIElement item in InternalChildren) {
				item.Measure(availableSizeInfinity);
				maxHeight = Math.Max(maxHeight, item.DesiredSize.Height);
				availableWidth += item.DesiredSize.Width;
			}
			return new Size(Math.Min(availableWidth, availableSize.Width), Math.Min(maxHeight, availableSize.Height));
		}
	}
}
