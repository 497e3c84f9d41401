/*
 * Two card arrangement values, Rows and Columns; Rows is the default, value 0.
 */
using System.Windows;
using System.Windows.Controls;
using DevExpress.Xpf.Data;
using System.Windows.Threading;
using DevExpress.Xpf.Core;
using DevExpress.Xpf.Core.Serialization;
using DevExpress.Xpf.Grid.Native;


namespace DevExpress.Xpf.Grid {
	public enum CardLayout {
		Rows,
		Columns,
	}
}
