/*
 * Adds banded-layout clipboard hooks to the plain-grid clipboard helper. Each Raise method gives
 * every cell its default appearance and builds row-copying event arguments from those cells. It
 * then raises the view's clipboard row-copying event. Unless a handler sets Cancel, it writes the
 * handler's headers or values back into each band's cells. Every method returns the event's Cancel
 * flag. The multi-panel methods first flatten the band panels into one cell sequence, ordered band
 * by band.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

using DevExpress.Data;
using DevExpress.Export;
using DevExpress.Utils;
using DevExpress.XtraExport.Helpers;
using DevExpress.XtraPrinting;
using DevExpress.Export.Xl;
using DevExpress.Xpf.Printing;
using DevExpress.Xpf.Grid.Printing;

namespace DevExpress.Xpf.Grid.Printing {
    public class BandedGridViewClipboardHelper : GridViewClipboardHelper, IClipboardBandedGridView<ColumnWrapper, RowBaseWrapper> {
        public BandedGridViewClipboardHelper(TableView view, ExportTarget target = ExportTarget.Xlsx)
            : base(view, target) {
        }

        public bool RaiseClipboardAdvBandRowCopying(IEnumerable<IEnumerable<ClipboardBandCellInfo>> panelInfo) {
            // values is a deferred LINQ query over panelInfo, not a copy. The loop below and the
            // event-args factory each walk the nested panels again.
            IEnumerable<ClipboardBandCellInfo> values = panelInfo.SelectMany(x => x);
            foreach(var item in values)
                SetDefaultAppearance(item);
            var e = ClipboardRowCopyingEventArgs.CreateBandCopyingArgs(values);
            View.RaiseClipboardRowCopying(e);
            // Write-back runs band by band because UpdateBandRowInfo takes one band's cells at a
            // time. The same e.Headers is passed to every band.
            if(!e.Cancel)
                foreach(var band in panelInfo)
                    UpdateBandRowInfo(band, e.Headers);
            return e.Cancel;
        }

        public bool RaiseClipboardAdvDataRowCopying(int rowHandle, IEnumerable<IEnumerable<ClipboardBandCellInfo>> panelInfo) {
            IEnumerable<ClipboardBandCellInfo> values = panelInfo.SelectMany(x => x);
            foreach(var item in values)
                SetDefaultAppearance(item);
            // The column list is projected from the same flattened sequence, so column order
            // matches cell order across all bands.
            IEnumerable<ColumnWrapper> cols = values.Select(y => y.Column as ColumnWrapper);
            IEnumerable<ColumnBase> columns = cols.Select(x => x.Column);
            var e = ClipboardRowCopyingEventArgs.CreateRowCopyingArgs(View, rowHandle, columns, values);
            View.RaiseClipboardRowCopying(e);
            if(!e.Cancel)
                foreach(var band in panelInfo)
                    UpdateRowInfo(band, e.Values);
            return e.Cancel;
        }

        public bool RaiseClipboardAdvHeaderRowCopying(IEnumerable<IEnumerable<ClipboardBandCellInfo>> panelInfo) {
            IEnumerable<ClipboardBandCellInfo> values = panelInfo.SelectMany(x => x);
            foreach(var item in values)
                SetDefaultAppearance(item);
            IEnumerable<ColumnWrapper> cols = values.Select(y => y.Column as ColumnWrapper);
            IEnumerable<ColumnBase> columns = cols.Select(x => x.Column);
            // Headers are collected for all bands in one event, just as data rows are in
            // RaiseClipboardAdvDataRowCopying.
            var e = ClipboardRowCopyingEventArgs.CreateHeaderCopyingArgs(View,columns, values);
            View.RaiseClipboardRowCopying(e);
            if(!e.Cancel)
                foreach(var band in panelInfo)
                    UpdateHeaderInfo(band, e.Headers);
            return e.Cancel;
        }

        /// <summary>
        /// This is the single-band form of RaiseClipboardAdvBandRowCopying. It takes one cell
        /// sequence directly, with no flattening.
        /// </summary>
        public bool RaiseClipboardBandRowCopying(IEnumerable<ClipboardBandCellInfo> rowInfo) {
            foreach(var item in rowInfo)
                SetDefaultAppearance(item);
            var e = ClipboardRowCopyingEventArgs.CreateBandCopyingArgs(rowInfo);
            View.RaiseClipboardRowCopying(e);
            if(!e.Cancel)
                UpdateBandRowInfo(rowInfo, e.Headers);
            return e.Cancel;
        }

        /// <summary>
        /// This explicit interface member forwards to the inherited GetBandsInfo.
        /// </summary>
        ClipboardBandLayoutInfo IClipboardBandedGridView<ColumnWrapper, RowBaseWrapper>.GetBandsInfo() {
            return GetBandsInfo();
        }

        /// <summary>
        /// Always true for this class, so interface callers treat it as an advanced banded view.
        /// </summary>
        bool IClipboardBandedGridView<ColumnWrapper, RowBaseWrapper>.IsAdvBandedView() {
            return true;
        }
    }
}
