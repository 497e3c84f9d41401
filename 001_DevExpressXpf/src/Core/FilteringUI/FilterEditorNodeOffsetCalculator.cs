/*
 * Collects each node element below a root together with its vertical position relative to a scroll
 * host. The search goes down the visual tree and stops at the first element carrying a Node on
 * each branch, so nodes nested inside a node element are not reported separately. A missing root
 * or host gives an empty array.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Markup;
using DevExpress.Mvvm.Xpf;
using DevExpress.Xpf.Core.FilteringUI.Native;
using System.Windows.Media;
using DevExpress.Utils.Localization;
using DevExpress.Mvvm.Native;

namespace DevExpress.Xpf.Core.FilteringUI {
    static class FilterEditorNodeOffsetCalculator {
        public static NodeOffsetRecord<NodeModelBase>[] GetNodeOffsetRecords(FrameworkElement currentRoot, Visual scrollHost) {
            if (currentRoot == null || scrollHost == null) {
                return new NodeOffsetRecord<NodeModelBase>[0];
            }

            return Enumerable.Range(0, VisualTreeHelper.GetChildrenCount(currentRoot))
                .Select(childIndex => VisualTreeHelper.GetChild(currentRoot, childIndex))
                .OfType<FrameworkElement>()
                .SelectMany(element => {
                    var node = FilterEditorNavigation.GetNode(element);
                    if (node != null) {
                        return new NodeOffsetRecord<NodeModelBase>(node, GetVerticalOffset(element, scrollHost)).Yield();
                    }
                    return GetNodeOffsetRecords(element, scrollHost);
                })
                .ToArray();
        }

        static double GetVerticalOffset(FrameworkElement element, Visual scrollHost) {
            // Returns the Y of the element's top-left corner in scroll host coordinates.
            // TransformToAncestor throws if scrollHost is not an ancestor of the element.
            return element.TransformToAncestor(scrollHost).Transform(new Point(0, 0)).Y;
        }
    }
}
