/*
 * Event data for putting one row of grid content on the clipboard: a data row, a group row, the
 * column headers or the band headers. The internal factory methods pick the ClipboardInfoType and
 * a constructor, and each constructor fills exactly one of Headers or Values, so the other stays
 * null. Handlers can set Cancel, which starts false.
 */
using DevExpress.XtraExport.Helpers;
using System;
using System.Collections.Generic;
using DevExpress.Xpf.Grid.Printing;

namespace DevExpress.Xpf.Grid {
	public class ClipboardRowCopyingEventArgs : EventArgs {
		protected internal ClipboardRowCopyingEventArgs(ClipboardInfoType type, DataViewBase view, int rowHandle, IEnumerable<ColumnBase> selectedColumns, IEnumerable<ClipboardCellInfo> rowInfo) {
			this.Type = type;
			// Headers and Bands get a header collection; every other type, such as Rows or a group
			// type passed in, gets a value collection that also needs the view.
			if (type == ClipboardInfoType.Headers || type == ClipboardInfoType.Bands) {
				this.Headers = new ClipboardHeaderInfoCollection(rowHandle, selectedColumns, rowInfo);
			} else {
				this.Values = new ClipboardValueInfoCollection(view, rowHandle, selectedColumns, rowInfo);
			}
		}
		/// <summary>
		/// Builds headers without a view, passing int.MinValue as the row handle, the same handle
		/// the view-taking header path uses.
		/// </summary>
		protected internal ClipboardRowCopyingEventArgs(ClipboardInfoType type, IEnumerable<ColumnBase> selectedColumns, IEnumerable<ClipboardCellInfo> rowInfo) {
			this.Type = type;
			this.Headers = new ClipboardHeaderInfoCollection(int.MinValue, selectedColumns, rowInfo);
		}
		/// <summary>
		/// Chains with int.MinValue as the row handle; given the Headers type, the view is not
		/// passed on.
		/// </summary>
		protected internal ClipboardRowCopyingEventArgs(ClipboardInfoType type, DataViewBase view, IEnumerable<ColumnBase> selectedColumns, IEnumerable<ClipboardCellInfo> rowInfo) :
			this(type, view, int.MinValue, selectedColumns, rowInfo) {
		}
		/// <summary>
		/// Headers come from band cell infos alone, with no columns, view or row handle.
		/// </summary>
		protected internal ClipboardRowCopyingEventArgs(ClipboardInfoType type, IEnumerable<ClipboardBandCellInfo> rowInfo) {
			this.Type = type;
			this.Headers = new ClipboardHeaderInfoCollection(int.MinValue, rowInfo);
		}
		internal static ClipboardRowCopyingEventArgs CreateRowCopyingArgs(DataViewBase view, int rowHandle, IEnumerable<ColumnBase> selectedColumns, IEnumerable<ClipboardCellInfo> rowInfo) {
			return new ClipboardRowCopyingEventArgs(ClipboardInfoType.Rows, view, rowHandle, selectedColumns, rowInfo);
		}
		/// <summary>
		/// The band-info list is accepted by the ClipboardCellInfo constructor through IEnumerable
		/// covariance, so band cells are treated as ordinary cell infos.
		/// </summary>
		internal static ClipboardRowCopyingEventArgs CreateRowCopyingArgs(DataViewBase view, int rowHandle, IEnumerable<ColumnBase> selectedColumns, IEnumerable<ClipboardBandCellInfo> rowInfo) {
			return new ClipboardRowCopyingEventArgs(ClipboardInfoType.Rows, view, rowHandle, selectedColumns, rowInfo);
		}
		/// <summary>
		/// The caller supplies the type, so a group row still gets Values unless it passes Headers
		/// or Bands.
		/// </summary>
		internal static ClipboardRowCopyingEventArgs CreateGroupCopyingArgs(DataViewBase view, int rowHandle, IEnumerable<ColumnBase> selectedColumns, IEnumerable<ClipboardCellInfo> rowInfo, ClipboardInfoType type) {
			return new ClipboardRowCopyingEventArgs(type, view, rowHandle, selectedColumns, rowInfo);
		}
		internal static ClipboardRowCopyingEventArgs CreateHeaderCopyingArgs(DataViewBase view, IEnumerable<ColumnBase> selectedColumns, IEnumerable<ClipboardCellInfo> rowInfo) {
			return new ClipboardRowCopyingEventArgs(ClipboardInfoType.Headers, view, selectedColumns, rowInfo);
		}
		internal static ClipboardRowCopyingEventArgs CreateBandCopyingArgs(IEnumerable<ClipboardBandCellInfo> rowInfo) {
			return new ClipboardRowCopyingEventArgs(ClipboardInfoType.Bands, rowInfo);
		}
		internal static ClipboardRowCopyingEventArgs CreateHeaderCopyingArgs(DataViewBase view, IEnumerable<ColumnBase> selectedColumns, IEnumerable<ClipboardBandCellInfo> rowInfo) {
			return new ClipboardRowCopyingEventArgs(ClipboardInfoType.Headers, view, selectedColumns, rowInfo);
		}
		public bool Cancel { get; set; }
		public ClipboardInfoType Type { get; }
		public ClipboardValueInfoCollection Values { get; }
		public ClipboardHeaderInfoCollection Headers { get; }
	}
}
