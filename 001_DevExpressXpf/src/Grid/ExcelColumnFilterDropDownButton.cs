/*
 * A Button subclass that adds no members and gives the filter drop-down button its own type.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using DevExpress.Xpf.Core.Native;

namespace DevExpress.Xpf.Grid {
	public class ExcelColumnFilterDropDownButton : Button {
	}
}
