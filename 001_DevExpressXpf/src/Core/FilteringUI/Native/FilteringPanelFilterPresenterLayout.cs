/*
 * Lays out padded filter elements left to right, wrapping them onto lines that fit the given
 * width, with an optional cap on the line count. MeasureOverride and ArrangeOverride run the same
 * wrapping pass: measure reports the size, and arrange recomputes the lines from the DesiredSize
 * values that measure left behind, then places them. A line's first child has its left padding
 * pulled outside the line, and its last child's right padding is not counted. When the total
 * height is below a threshold, extra top and bottom padding is added.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows;

namespace DevExpress.Xpf.Core.FilteringUI.Native {
    static class FilteringPanelFilterPresenterLayout {
        static readonly Size InfiniteSize = new Size(double.PositiveInfinity, double.PositiveInfinity);
        public static Size MeasureOverride(int maxLineCount, double lineSpace, Thickness extraPadding, double addExtraPaddingIfHeightLesserThan, IList<FilteringPanelElementPadding> children, Size availableSize, out bool isTrimmed, out int actualLineCount) {
            isTrimmed = false;
            if(children.Count == 0) {
                actualLineCount = 0;
                return new Size();
            }
            // The first child always starts line one, and the left padding it pulls out and the
            // right padding it drops are subtracted from its width. totalPadding holds that right
            // padding and is added back only if another child follows on the same line.
            children[0].Measure(InfiniteSize);
            double totalPadding = children[0].Padding.Right;
            double totalWidth = -children[0].Padding.Left + children[0].DesiredSize.Width - totalPadding;
            double totalHeight = 0.0;
            double totalLineHeight = children[0].DesiredSize.Height;
            double maxLineWidth = 0.0;
            int lineCount = 0;
            actualLineCount = 1;
            foreach(FilteringPanelElementPadding child in children.Skip(1)) {
                child.Measure(InfiniteSize);
                double trimmedPadding = child.Padding.Right;
                double trimmedWidth = child.DesiredSize.Width - trimmedPadding;
                // Example: available width 100 and unpadded widths 40, 40, 40 give 80 after the
                // second child, then 120 for the third, which wraps it onto a new line of width
                // 40.
                double tempWidth = totalWidth + totalPadding + trimmedWidth;
                totalPadding = trimmedPadding;
                if(tempWidth > availableSize.Width) {
                    // lineCount equals actualLineCount after the increment, so the break fires
                    // once actualLineCount reaches maxLineCount. isTrimmed survives only when that
                    // happens on the first line, that is, when maxLineCount is 1. A maxLineCount
                    // of zero never matches, so there is no cap.
                    isTrimmed = actualLineCount == 1;
                    ++lineCount;
                    if(lineCount == maxLineCount) {
                        if(maxLineCount == 1) {
                            // With a single-line cap, the overflowing child is still added to the
                            // reported width, so the result can exceed the available width.
                            totalLineHeight = System.Math.Max(totalLineHeight, child.DesiredSize.Height);
                            totalWidth = tempWidth;
                        }
                        break;
                    }
                    ++actualLineCount;
                    isTrimmed = false;
                    totalHeight += lineSpace + totalLineHeight;
                    maxLineWidth = System.Math.Max(maxLineWidth, totalWidth);
                    totalLineHeight = child.DesiredSize.Height;
                    totalWidth = -child.Padding.Left + trimmedWidth;
                } else {
                    totalLineHeight = System.Math.Max(totalLineHeight, child.DesiredSize.Height);
                    totalWidth = tempWidth;
                }
            }
            double height = totalHeight + totalLineHeight;
            if(height < addExtraPaddingIfHeightLesserThan) {
                height += extraPadding.Top + extraPadding.Bottom;
            }
            // The width of the last line is only compared here, because maxLineWidth is updated
            // only when a line closes.
            return new Size(System.Math.Max(maxLineWidth, totalWidth), height);
        }
        /// <summary>
        /// Y is the line's top offset. From is the index of its first child, and To is one past its
        /// last child.
        /// </summary>
        struct LineInfo {
            public double Y;
            public double Height;
            public int From;
            public int To;
        }
        public static Size ArrangeOverride(int maxLineCount, double lineSpace, Thickness extraPadding, double addExtraPaddingIfHeightLesserThan, IList<FilteringPanelElementPadding> children, Size finalSize) {
            if(children.Count == 0) {
                return finalSize;
            }
            double totalPadding = children[0].Padding.Right;
            double totalWidth = -children[0].Padding.Left + children[0].DesiredSize.Width - totalPadding;
            double totalHeight = 0.0;
            double totalLineHeight = children[0].DesiredSize.Height;
            int lineCount = 0;
            int i = 0;
            int j = 1;
            // Arrange does not call Measure, so it relies on DesiredSize from the preceding
            // measure pass.
            List<LineInfo> lines = new List<LineInfo>(maxLineCount);
            for(; j < children.Count; j++) {
                FilteringPanelElementPadding child = children[j];
                double trimmedPadding = child.Padding.Right;
                double trimmedWidth = child.DesiredSize.Width - trimmedPadding;
                double tempWidth = totalWidth + totalPadding + trimmedWidth;
                totalPadding = trimmedPadding;
                if(tempWidth > finalSize.Width) {
                    ++lineCount;
                    if(lineCount == maxLineCount) {
                        break;
                    }
                    // Here j is the child that wraps, so it becomes the exclusive end of the
                    // closed line and the start of the next one.
                    lines.Add(new LineInfo() { Y = totalHeight, Height = totalLineHeight, From = i, To = j });
                    totalHeight += lineSpace + totalLineHeight;
                    i = j;
                    totalLineHeight = child.DesiredSize.Height;
                    totalWidth = -child.Padding.Left + trimmedWidth;
                } else {
                    totalLineHeight = System.Math.Max(totalLineHeight, child.DesiredSize.Height);
                    totalWidth = tempWidth;
                }
            }
            // The last line ends at j. j is children.Count when nothing hit the cap, or the first
            // child past the cap otherwise.
            lines.Add(new LineInfo() { Y = totalHeight, Height = totalLineHeight, From = i, To = j });
            double height = totalHeight + totalLineHeight;
            Thickness extraPaddingToArrange = height < addExtraPaddingIfHeightLesserThan ? extraPadding : new Thickness();
            foreach(LineInfo line in lines) {
                ArrangeLine(children, extraPaddingToArrange.Top + line.Y, line.Height, line.From, line.To);
            }
            // Children beyond the line cap get an empty rectangle at the origin.
            for(int k = j; k < children.Count; k++) {
                children[k].Arrange(new Rect());
            }
            // The returned height includes the extra padding only when the content is shorter than
            // the threshold.
            return new Size(finalSize.Width, extraPaddingToArrange.Top + height + extraPaddingToArrange.Bottom);
        }
        static void ArrangeLine(IList<FilteringPanelElementPadding> children, double y, double lineHeight, int lineStart, int lineEnd) {
            // Starting at minus the first child's left padding makes that padding hang off the
            // left edge. Each child then takes its full desired width and the line's height, and
            // the next child starts edge to edge after it.
            double x = -children[lineStart].Padding.Left;
            for(int i = lineStart; i < lineEnd; i++) {
                FilteringPanelElementPadding child = children[i];
                child.Arrange(new Rect(new Point(x, y), new Size(child.DesiredSize.Width, lineHeight)));
                x += child.DesiredSize.Width;
            }
        }
    }
}
