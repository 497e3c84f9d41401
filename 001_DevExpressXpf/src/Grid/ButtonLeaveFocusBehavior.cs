/*
 * Takes over a button's Command so that a click first moves keyboard focus to the button's visual
 * root and only then runs the behavior's own Command with a null parameter; an element that held
 * focus therefore loses it before the command runs.
 */
using DevExpress.Mvvm.UI.Interactivity;
using DevExpress.Xpf.Core.Native;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace DevExpress.Xpf.Grid {
	[System.ComponentModel.Browsable(false)]
	public class ButtonLeaveFocusBehavior : Behavior<Button> {
		public ICommand Command {
			get { return (ICommand)GetValue(CommandProperty); }
			set { SetValue(CommandProperty, value); }
		}

		protected override void OnAttached() {
			base.OnAttached();
			// Replaces whatever Command the button had; OnDetaching clears it to null.
			AssociatedObject.Command = new DevExpress.Mvvm.DelegateCommand(AssociatedObject_Click);
		}
		protected override void OnDetaching() {
			AssociatedObject.Command = null;
			base.OnDetaching();
		}

		void AssociatedObject_Click() {
			if(Command == null)
				return;
			FrameworkElement root = LayoutHelper.FindRoot(AssociatedObject, false) as FrameworkElement;
			if(root != null)
				root.Focus();
			Command.Execute(null);
		}

		public static readonly DependencyProperty CommandProperty =
			DependencyProperty.Register("Command", typeof(ICommand), typeof(ButtonLeaveFocusBehavior), new PropertyMetadata(null));
	}

}
