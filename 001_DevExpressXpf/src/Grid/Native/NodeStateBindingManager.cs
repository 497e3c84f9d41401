/*
 * Keeps a tree list node's expanded and checkbox-enabled states in sync with boolean data.
 * NodeStateBindingManager reads a field through the node's controller and applies it to the node.
 * It writes a node change back only to a writable column whose binding is two-way.
 * UseBindingEvaluator decides whether that direct field access is enough or a
 * NodeStateBindingEvaluator is needed. The evaluator binds a dependency property and passes each
 * change to an update action. Both classes use a flag to stop an update from re-entering itself.
 */
using System;
using System.Windows;
using System.Windows.Data;
using DevExpress.Data.TreeList;
using DevExpress.Xpf.Utils;

namespace DevExpress.Xpf.Grid.Native {
	class NodeStateBindingManager {
		public static void UpdateObjectState(TreeListNode node, string fieldName, bool value, bool userTwoWayBinding) {
			// Skips the write while the node is applying a value from the data, which stops the
			// change from echoing back to the source.
			if(node.isNodeStateBindingUpdating || !IsTwoWayBinding(node, fieldName, userTwoWayBinding)) return;
			node.Controller.SetValueCore(node, fieldName, value);
		}
		public static void UpdateNodeState(TreeListNode node, string fieldName, NodeStateBindingUpdateTarget target) {
			if(target == NodeStateBindingUpdateTarget.ExpandState) {
				UpdateNodeState(node, fieldName, (n, value) => 
				{
					n.SetNodeExpanded(value);
				});
			} else if(target == NodeStateBindingUpdateTarget.IsCheckBoxEnabledState) {
				UpdateNodeState(node, fieldName, (n, value) => 
				{
					n.IsCheckBoxEnabled = value;
				});
			}
		}
		public static bool UseBindingEvaluator(TreeListNode node, string nodeStateFieldName, Binding nodeStateBinding) {
			// Unbound mode always needs the evaluator; a bare field name with no binding, or a
			// simple binding, can be read directly.
			if(node.Controller.IsUnboundMode) return true;
			if(nodeStateBinding == null && !string.IsNullOrEmpty(nodeStateFieldName)) return false;
			if(string.IsNullOrEmpty(nodeStateFieldName) && IsSimpleBinding(nodeStateBinding, node)) return false;
			return true;
		}
		private static bool IsTwoWayBinding(TreeListNode node, string fieldName, bool userTwoWayBinding) {
			// An unknown field never counts as two-way.
			if(node.Controller.Columns[fieldName] == null) return false;
			return !node.Controller.Columns[fieldName].ReadOnly && userTwoWayBinding;
		}
		private static void UpdateNodeState(TreeListNode node, string fieldName, Action<TreeListNode, bool> updateAction) {
			if(node.isNodeStateBindingUpdating) return;
			node.isNodeStateBindingUpdating = true;
			try {
				var value = node.Controller.GetValue(node, fieldName);
				// A null or DBNull value leaves the node unchanged, and the finally block still
				// clears the flag.
				if(value == null || value == DBNull.Value) return;
				// Convert.ChangeType turns "True" or 1 into true; any failure in conversion or in
				// the action is caught and ignored.
				var expanded = (bool)Convert.ChangeType(value, typeof(bool));
				updateAction(node, expanded);
			} catch {
			} finally {
				node.isNodeStateBindingUpdating = false;
			}
		}
		private static bool IsSimpleBinding(Binding nodeStateBinding, TreeListNode node) {
			if(nodeStateBinding.Path == null) return false;
			if(!SimpleBindingProcessor.IsFieldValid(nodeStateBinding.Path.Path) || nodeStateBinding.Converter != null) return false;
			// Simple means a path to an existing column, no converter, binding properties that
			// pass validation, and a controller that is ready.
			if(SimpleBindingProcessor.ValidateBindingProperties(nodeStateBinding) && node.Controller.IsReady && node.Controller.Columns[nodeStateBinding.Path.Path] != null) return true;
			return false;
		}
		public enum NodeStateBindingUpdateTarget {
			ExpandState,
			IsCheckBoxEnabledState
		};
	}
	class NodeStateBindingEvaluator : DependencyObject {
		/// <summary>
		/// Each change of State runs UpdateNodeState, which passes the new value to the node.
		/// </summary>
		static readonly DependencyProperty StateProperty =
			DependencyPropertyManager.Register("State", typeof(bool), typeof(NodeStateBindingEvaluator),
			new FrameworkPropertyMetadata(false, (d, e) => ((NodeStateBindingEvaluator)d).UpdateNodeState()));

		bool updating;

		public NodeStateBindingEvaluator(TreeListNode node, Binding expandStateBinding, Action<TreeListNode, bool> updateAction) {
			UpdateAction = updateAction;
			Node = node;
			Binding = expandStateBinding;
			// Node and UpdateAction are set before the binding is attached because attaching it
			// can change State and trigger the callback at once.
			BindingOperations.SetBinding(this, StateProperty, Binding);
		}

		protected Action<TreeListNode, bool> UpdateAction { get; private set; }
		protected TreeListNode Node { get; private set; }
		protected Binding Binding { get; private set; }

		public bool IsTwoWayBinding { get { return Binding.Mode == BindingMode.TwoWay; } }
		public bool State {
			get { return (bool)GetValue(StateProperty); }
			set { SetValue(StateProperty, value); }
		}
		public void Release() {
			BindingOperations.ClearBinding(this, StateProperty);
			Binding = null;
		}
		public void UpdateNodeState() {
			// Stops nested calls if the update action changes State again.
			if(updating) return;
			updating = true;
			try {
				UpdateAction(Node, State);
			} catch {
			} finally {
				updating = false;
			}
		}
		/// <summary>
		/// Setting State can push the value to the binding source; this is skipped while the node
		/// is being updated from State.
		/// </summary>
		public void UpdateObjectState(bool value) {
			if(updating) return;
			State = value;
		}
	}
}
