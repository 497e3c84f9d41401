/*
 * Exposes the grid's clipboard export in several text, rich-text and Excel formats by forwarding
 * each public getter to the matching Core method of the generic ClipboardDataProvider base, which
 * works through the export manager passed to the constructor. The two GetData overloads build a
 * portable data object, either for all formats or for one chosen format, and convert it to a
 * Windows Forms DataObject. GetDefaultOptions supplies a single per-provider options instance with
 * column headers and collapsed data both enabled.
 */
using DevExpress.Export;
using DevExpress.Portable.Input;
using DevExpress.XtraExport.Helpers;
using System.IO;
using System.Windows;
using DoDataFormat = System.Windows.Forms.DataFormats;
using DoDataObject = System.Windows.Forms.DataObject;

namespace DevExpress.Xpf.Grid.Printing {
	public class GridClipboardDataProvider : ClipboardDataProvider<ColumnWrapper, RowBaseWrapper> {
		/// <summary>
		/// Created once per provider, so GetDefaultOptions hands back this same object on every
		/// call.
		/// </summary>
		readonly GridClipboardDataProviderOptions DefaultOptions = new GridClipboardDataProviderOptions(true, true);
		public GridClipboardDataProvider(ClipboardExportManagerBase<ColumnWrapper, RowBaseWrapper> manager) : base(manager) { }
		protected override ClipboardDataProviderOptions GetDefaultOptions() {
			return DefaultOptions;
		}

		public string GetCsvData(GridClipboardDataProviderOptions options) {
			return GetCsvDataCore(options);
		}

		public string GetHtmlData(GridClipboardDataProviderOptions options) {
			return GetHtmlDataCore(options);
		}

		public string GetTextData(GridClipboardDataProviderOptions options) {
			return GetTextDataCore(options);
		}

		public string GetUnicodeTextData(GridClipboardDataProviderOptions options) {
			return GetUnicodeTextDataCore(options);
		}

		public string GetRichTextData(GridClipboardDataProviderOptions options) {
			return GetRichTextDataCore(options);
		}

		public MemoryStream GetExcelData(GridClipboardDataProviderOptions options) {
			return GetExcelDataCore(options);
		}

		public DoDataObject GetData(GridClipboardDataProviderOptions options) {
			IPortableDataObject data = GetDataCore(ClipboardDataFormat.All, options);
			// The as cast gives null instead of throwing when the platform object is not a Windows
			// Forms DataObject.
			return data.ToPlatform() as DoDataObject;
		}

		public DoDataObject GetData(ClipboardDataFormat format, GridClipboardDataProviderOptions options) {
			IPortableDataObject data = GetDataCore(format, options);
			return data.ToPlatform() as DoDataObject;
		}
	}

	public class GridClipboardDataProviderOptions : ClipboardDataProviderOptions {
		/// <summary>
		/// Both flags default to true, matching DefaultOptions, so a parameterless construction
		/// copies column headers and collapsed data.
		/// </summary>
		public GridClipboardDataProviderOptions(bool copyColumnHeaders = true, bool copyCollapsedData = true)
			: base(copyColumnHeaders, copyCollapsedData) { }
	}
}
