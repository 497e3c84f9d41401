/*
 * Attaches navigation data to filter editor visuals and turns it into paths for keyboard
 * navigation. An element can carry a Node, a per-level Index and an IsFocused flag. Setting Node
 * on an element gives it a fresh FilterEditorNavigationService behavior. That service walks the
 * visual tree below its element, builds a NavigationPath from the Index values it meets on the way
 * down, and reports focusable indexed elements as paths. It also resolves a path back to an
 * element so it can set IsFocused and move keyboard focus. FindNavigationState works the other
 * way, climbing from an element to the nearest Node and collecting indexes.
 */
using DevExpress.Mvvm.UI;
using System.Linq;
using System.Windows;
using DevExpress.Xpf.Core.FilteringUI.Native;
using DevExpress.Mvvm.Xpf;
using DevExpress.Mvvm.Native;
using DevExpress.Mvvm.UI.Interactivity;
using System.Collections.Generic;

namespace DevExpress.Xpf.Core.FilteringUI {
    public static class FilterEditorNavigation {
        /// <summary>
        /// The navigation service sets this flag on the element a path resolves to;
        /// InplaceEditorCell reacts when it changes.
        /// </summary>
        public static readonly DependencyProperty IsFocusedProperty =
            DependencyProperty.RegisterAttached(
                "IsFocused",
                typeof(bool),
                typeof(FilterEditorNavigation),
                new PropertyMetadata(false)
            );

        /// <summary>
        /// Marks the element whose subtree forms a node's navigation scope; changes go through
        /// OnNodeChanged.
        /// </summary>
        public static readonly DependencyProperty NodeProperty =
            DependencyProperty.RegisterAttached(
                "Node",
                typeof(NodeModelBase),
                typeof(FilterEditorNavigation),
                new PropertyMetadata(null, OnNodeChanged)
            );

        /// <summary>
        /// Position of an element within its level. It is nullable, so elements without an index
        /// are passed through by both path building and path lookup.
        /// </summary>
        public static readonly DependencyProperty IndexProperty =
            DependencyProperty.RegisterAttached(
                "Index",
                typeof(int?),
                typeof(FilterEditorNavigation),
                new PropertyMetadata(default(int?))
            );

        public static bool GetIsFocused(DependencyObject obj) => (bool)obj.GetValue(IsFocusedProperty);
        public static void SetIsFocused(DependencyObject obj, bool value) => obj.SetValue(IsFocusedProperty, value);

        public static NodeModelBase GetNode(DependencyObject obj) => (NodeModelBase)obj.GetValue(NodeProperty);
        public static void SetNode(DependencyObject obj, NodeModelBase value) => obj.SetValue(NodeProperty, value);

        public static int? GetIndex(DependencyObject obj) => (int?)obj.GetValue(IndexProperty);
        public static void SetIndex(DependencyObject obj, int? value) => obj.SetValue(IndexProperty, value);

        static void OnNodeChanged(DependencyObject d, DependencyPropertyChangedEventArgs e) {
            // A node change replaces the first service found with a new instance. Setting Node to
            // null only removes it.
            var collection = Interaction.GetBehaviors(d);

            var navigationServiceBehavior = collection.FirstOrDefault(x => x is FilterEditorNavigationService);
            if (navigationServiceBehavior != null) {
                collection.Remove(navigationServiceBehavior);
            }

            if (e.NewValue != null) {
                collection.Add(new FilterEditorNavigationService());
            }
        }

        internal static TreeNavigationState<NodeModelBase> FindNavigationState(DependencyObject d) {
            if (d == null) {
                return null;
            }

            // Walks from d itself up through its visual parents and stops after the first element
            // that has a Node. That element's own Index is still collected. Indexes are inserted
            // at the front, so the path reads from outermost to innermost. Example: an element
            // with Index 2, under a parent with Index 0, under a Node element without an index,
            // yields the path [0, 2].
            var iterator = d.Yield().Concat(LayoutTreeHelper.GetVisualParents(d)).GetEnumerator();

            NodeModelBase node = null;
            var indexes = new List<int>();
            while (iterator.MoveNext() && node == null) {
                var current = iterator.Current;
                node = GetNode(current);

                var index = GetIndex(current);
                if (index.HasValue) {
                    indexes.Insert(0, index.Value);
                }
            }

            // Both a Node ancestor and at least one index are required; otherwise callers get
            // null.
            if (!indexes.Any() || node == null) {
                return null;
            }

            return new TreeNavigationState<NodeModelBase>(node, new NavigationPath(indexes.ToArray()));
        }
    }

    sealed class FilterEditorNavigationService : ServiceBase, INavigationService {
        protected override bool AllowAttachInDesignMode => true;

        /// <summary>
        /// Paths are relative to the element the service is attached to, so the walk starts from an
        /// empty path.
        /// </summary>
        public System.Collections.Generic.IReadOnlyCollection<NavigationPath> GetPaths() => GetPaths(AssociatedObject, new NavigationPath());

        static System.Collections.Generic.IReadOnlyCollection<NavigationPath> GetPaths(UIElement current, NavigationPath parentPath) {
            if (current == null) {
                return new NavigationPath[0];
            }

            int? childIndex = FilterEditorNavigation.GetIndex(current);
            // An indexed element appends its index to the parent path, and an unindexed one passes
            // the parent path through unchanged. Example: parent path [1] and child Index 3 give
            // [1, 3].
            var currentLevelPath = childIndex.HasValue ? new NavigationPath(parentPath.Value.Concat(childIndex.Value.Yield()).ToArray()) : parentPath;
            var childPaths = GetChildren(current).SelectMany(child => GetPaths(child, currentLevelPath)).ToArray();
            // Descendant paths take precedence. An element is listed itself only when no
            // descendant yields a path, and only if it is indexed and focusable.
            if (childPaths.Any()) {
                return childPaths;
            }

            if (!childIndex.HasValue || !current.Focusable) {
                return new NavigationPath[0];
            }

            return currentLevelPath.YieldToArray();
        }

        public void SetIsFocused(NavigationPath path, bool isFocused) {
            // FindElement uses up the path one index at a time as it descends.
            UIElement found = FindElement(AssociatedObject, path.Value.ToImmutableStack());
            if (found != null) {
                FilterEditorNavigation.SetIsFocused(found, isFocused);

                // Keyboard focus moves only when focusing, and only if focus is not already inside
                // the element. Clearing the flag never moves focus.
                if (isFocused && !found.IsKeyboardFocusWithin) {
                    found.Focus();
                }
            }
        }

        static UIElement FindElement(UIElement current, IImmutableStack<int> indexesStack) {
            if (current == null) {
                return null;
            }

            // An indexed element must match the next path index, or the whole branch is rejected;
            // an empty stack also rejects it. A match pops the index, and the element is returned
            // once the path is used up. Unindexed elements pass the stack unchanged to their
            // children.
            var childIndex = FilterEditorNavigation.GetIndex(current);
            var currentLevelIndexesStack = indexesStack;
            if (childIndex.HasValue) {
                if (!indexesStack.IsEmpty && indexesStack.Peek() == childIndex.Value) {
                    currentLevelIndexesStack = indexesStack.Pop();
                    if (currentLevelIndexesStack.IsEmpty) {
                        return current;
                    }
                }
                else {
                    return null;
                }
            }

            // Children are searched in visual order and the first non-null result wins. Select is
            // lazy, so later siblings are not searched after a match.
            return GetChildren(current).Select(child => FindElement(child, currentLevelIndexesStack)).FirstOrDefault(found => found != null);
        }

        static System.Collections.Generic.IEnumerable<UIElement> GetChildren(UIElement parent) {
            if (parent != null) {
                // Only UIElement children are visited; other visuals, and everything below them,
                // are skipped.
                return Enumerable.Range(0, System.Windows.Media.VisualTreeHelper.GetChildrenCount(parent))
                    .Select(visualChildIndex => System.Windows.Media.VisualTreeHelper.GetChild(parent, visualChildIndex))
                    .OfType<UIElement>();
            }

            return Enumerable.Empty<UIElement>();
        }
    }
}
