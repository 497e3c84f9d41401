/*
 * Provides tree-list pieces for export, clipboard copying and hit testing. The summary wrapper
 * adds a recursive flag and a node-summary flag to the base export summary item. The node object
 * forms a tree of nodes, each with a level. The clipboard provider forwards each format request to
 * the base-class core methods. The hit-test acceptors narrow the generic grid visitor to the
 * tree-list visitor, then send each element type to its matching visit method.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows;
using DevExpress.Data;
using DevExpress.Portable.Input;
using DevExpress.Xpf.Grid.Printing;
using DevExpress.XtraExport.Helpers;
using DevExpress.XtraPrinting;
using DevExpress.Xpf.Core.Native;
using DevExpress.Xpf.Grid.HitTest;

namespace DevExpress.Xpf.Grid.TreeList {
	public class TreeListSummaryItemExportWrapper : SummaryItemExportWrapper, ITreeListNodeSummaryItem {
		/// <summary>
		/// Only the recursive and node-summary flags are stored here; every other argument goes
		/// unchanged to the base wrapper.
		/// </summary>
		public TreeListSummaryItemExportWrapper(string fieldName, string shownInColumn, SummaryItemType summaryType, string displayFormat, object summaryValue, Func<int, object> getSummaryValueByGroupRowHandle, bool recursive, bool isNodeSummary) : base(fieldName, shownInColumn, summaryType, displayFormat, summaryValue, getSummaryValueByGroupRowHandle) {
			IsRecursive = recursive;
			IsNodeSummaryItem = isNodeSummary;
		}
		public bool IsRecursive { get; private set; }
		/// <summary>
		/// Unlike IsRecursive, this flag can still be changed by any caller after construction.
		/// </summary>
		public bool IsNodeSummaryItem { get; set; }
	}
	public class TreeListViewExportHelper : TreeListViewExportHelperBase {
		public TreeListViewExportHelper(TreeListView view, ExportTarget target) : base(view, target) {
		}
	}
	public class TreeListNodeObject {
		public TreeListNodeObject(TreeListNode node) {
			Node = node;
			// Nodes starts as an empty list, so children can be added without a null check. Level
			// stays 0 until internal code assigns it.
			Nodes = new List<TreeListNodeObject>();
		}
		public TreeListNode Node { get; private set; }
		public int Level { get; internal set; }
		public List<TreeListNodeObject> Nodes { get; private set; }
	}
	public class TreeListClipboardDataProvider : ClipboardDataProvider<ColumnWrapper, TreeListNodeWrapper> {
		/// <summary>
		/// One options instance is created per provider and returned by every GetDefaultOptions
		/// call.
		/// </summary>
		readonly GridClipboardDataProviderOptions DefaultOptions = new GridClipboardDataProviderOptions(true, true);
		public TreeListClipboardDataProvider(ClipboardExportManagerBase<ColumnWrapper, TreeListNodeWrapper> manager) : base(manager) { }
		protected override ClipboardDataProviderOptions GetDefaultOptions() { return DefaultOptions; }
		public string GetCsvData(GridClipboardDataProviderOptions options) { return this.GetCsvDataCore(options); }
		public string GetHtmlData(GridClipboardDataProviderOptions options) { return this.GetHtmlDataCore(options); }
		public string GetTextData(GridClipboardDataProviderOptions options) { return this.GetTextDataCore(options); }
		public string GetUnicodeTextData(GridClipboardDataProviderOptions options) { return this.GetUnicodeTextDataCore(options); }
		public string GetRichTextData(GridClipboardDataProviderOptions options) { return this.GetRichTextDataCore(options); }
		public MemoryStream GetExcelData(GridClipboardDataProviderOptions options) { return this.GetExcelDataCore(options); }
		/// <summary>
		/// Without a format argument, this requests ClipboardDataFormat.InternalAll. The 'as' cast
		/// returns null if the platform object is not a Windows Forms DataObject.
		/// </summary>
		public System.Windows.Forms.DataObject GetData(GridClipboardDataProviderOptions options) { return GetDataCore(ClipboardDataFormat.InternalAll, options).ToPlatform() as System.Windows.Forms.DataObject; }
		public System.Windows.Forms.DataObject GetData(ClipboardDataFormat format, GridClipboardDataProviderOptions options) { return GetDataCore(format, options).ToPlatform() as System.Windows.Forms.DataObject; }
	}
	public abstract class TreeListViewHitTestAcceptorBase : GridViewHitTestAcceptorBase {
		/// <summary>
		/// Sealed, so subclasses implement only AcceptTreeListViewVisitor. The direct cast throws
		/// InvalidCastException if a grid visitor that is not a tree-list visitor is passed.
		/// </summary>
		public sealed override void Accept(FrameworkElement element, GridViewHitTestVisitorBase visitor) {
			AcceptTreeListViewVisitor(element, (TreeListViewHitTestVisitorBase)visitor);
		}
		public abstract void AcceptTreeListViewVisitor(FrameworkElement element, TreeListViewHitTestVisitorBase visitor);
	}
	public class TreeListNodeExpandButtonHitTestAcceptor : TreeListViewHitTestAcceptorBase {
		public override void AcceptTreeListViewVisitor(FrameworkElement element, TreeListViewHitTestVisitorBase visitor) {
			// The 'as' cast passes null to the visitor when the element is not a
			// TreeListNodeExpandButton.
			visitor.VisitTreeListNodeExpandButton(element as TreeListNodeExpandButton);
		}
	}
	public class RowMarginControlHitTestAcceptor : TreeListViewHitTestAcceptorBase {
		public override void AcceptTreeListViewVisitor(FrameworkElement element, TreeListViewHitTestVisitorBase visitor) {
			visitor.VisitTreeListRowMarginControl(element as RowMarginControl);
		}
	}
	public class TreeListNodeImageHitTestAcceptor : TreeListViewHitTestAcceptorBase {
		public override void AcceptTreeListViewVisitor(FrameworkElement element, TreeListViewHitTestVisitorBase visitor) {
			// The visitor receives the nearest RowMarginControl found above the element in the
			// visual tree, not the image element itself.
			visitor.VisitTreeListNodeImage(LayoutHelper.FindParentObject<RowMarginControl>(element));
		}
	}
	public class TreeListNodeCheckboxHitTestAcceptor : TreeListViewHitTestAcceptorBase {
		public override void AcceptTreeListViewVisitor(FrameworkElement element, TreeListViewHitTestVisitorBase visitor) {
			// The DataContext must be RowData. Any other type throws InvalidCastException, and a
			// null DataContext fails when RowHandle is read.
			var rd = (RowData)element.DataContext;
			visitor.VisitTreeListNodeCheckbox(rd.RowHandle);
		}
	}
	public sealed class TreeListViewHitTestVisitor : TreeListViewHitTestVisitorBase {
		public TreeListViewHitTestVisitor(GridViewHitInfoBase hitInfo) : base(hitInfo) { }
		/// <summary>
		/// Hands off to the base class's public StopHitTesting.
		/// </summary>
		internal override void StopHitTestingCore() {
			base.StopHitTesting();
		}
	}
}
