/*
 * Builds lookup tables that map each band or column of one clipboard row to a ClipboardHeaderInfo,
 * which pairs it with the row handle and the row cell at the same position. The band constructor
 * keeps only the cells whose Column is a BandBase and uses those bands as keys; the column
 * constructor pairs a separate column sequence with the row cells by index. The table is filled
 * once, in the constructor, and is then read through the two indexers or by name through
 * GetValueByName.
 */
using System.Collections.Generic;
using System.Linq;
using DevExpress.Xpf.Grid.Native;
using DevExpress.XtraExport.Helpers;

namespace DevExpress.Xpf.Grid.Printing {
    public class ClipboardHeaderInfoCollection : ClipboardItemInfoCollectionBase<object, ClipboardHeaderInfo> {
        int rowHandleCore;
        IEnumerable<ClipboardCellInfo> rowInfoCore;
        IEnumerable<BandBase> selectedBandsCore;
        IEnumerable<ColumnBase> selectedColumnsCore;
        protected ClipboardHeaderInfoCollection() {
            itemsInfo = new Dictionary<object, ClipboardHeaderInfo>();
        }
        public ClipboardHeaderInfoCollection(int rowHandle, IEnumerable<ClipboardBandCellInfo> rowInfo) {
            this.rowInfoCore = rowInfo;
            this.rowHandleCore = rowHandle;
            // The filter is lazy LINQ, so every Count and ElementAt in CreateHeadersInfo
            // enumerates it again; band i is then paired with cell i of the full, unfiltered
            // rowInfo.
            var selectedBands = rowInfo.Where(x => x.Column is BandBase).Select(x => x.Column as BandBase);
            this.selectedBandsCore = selectedBands;
            this.itemsInfo = CreateHeadersInfo();
        }
        public ClipboardHeaderInfoCollection(int rowHandle, IEnumerable<ColumnBase> selectedColumns, IEnumerable<ClipboardCellInfo> rowInfo) {
            this.rowInfoCore = rowInfo;
            this.rowHandleCore = rowHandle;
            this.selectedColumnsCore = selectedColumns;
            this.itemsInfo = CreateValuesInfo();
        }
        /// <summary>
        /// Looks up by the column object itself; a null column, a missing table or an absent column
        /// all give null instead of throwing.
        /// </summary>
        public ClipboardHeaderInfo this[ColumnBase column]
        {
            get
            {
                if (column == null || this.itemsInfo == null) {
                    return null;
                }
                ClipboardHeaderInfo cellInfo;
                this.itemsInfo.TryGetValue(column, out cellInfo);
                return cellInfo;
            }
        }
        /// <summary>
        /// Same lookup as the column indexer, keyed by the band object.
        /// </summary>
        public ClipboardHeaderInfo this[BandBase band]
        {
            get
            {
                if (band == null || this.itemsInfo == null) {
                    return null;
                }
                ClipboardHeaderInfo cellInfo;
                this.itemsInfo.TryGetValue(band, out cellInfo);
                return cellInfo;
            }
        }
        /// <summary>
        /// Returns null when band is null.
        /// </summary>
        ClipboardHeaderInfo CreateHeaderInfo(int rowHandle, BandBase band, ClipboardCellInfo cellInfo) {
            ClipboardHeaderInfo valueInfo = null;
            if (band != null) {
                valueInfo = new ClipboardHeaderInfo(band, rowHandle, cellInfo);
            }
            return valueInfo;
        }
        Dictionary<object, ClipboardHeaderInfo> CreateHeadersInfo() {
            Dictionary<object, ClipboardHeaderInfo> result = new Dictionary<object, ClipboardHeaderInfo>();
            // The loop stops at the shorter of the two sequences, e.g. 5 cells and 3 bands give 3
            // entries: bands 0 to 2 paired with cells 0 to 2.
            var selectedBandsCount = selectedBandsCore != null ? selectedBandsCore.Count() : 0;
            for (int i = 0; i < rowInfoCore.Count(); i++) {
                if (i >= selectedBandsCount) break;
                BandBase band = selectedBandsCore.ElementAt(i);
                // Add throws if the same band occurs twice, so each band may appear at most once.
                result.Add(
                    band,
                    CreateHeaderInfo(rowHandleCore, selectedBandsCore.ElementAt(i), rowInfoCore.ElementAt(i))
                );
            }
            return result;
        }
        ClipboardHeaderInfo CreateValueInfo(int rowHandle, ColumnBase col, ClipboardCellInfo cellInfo) {
            ClipboardHeaderInfo valueInfo = null;
            if (col != null) {
                valueInfo = new ClipboardHeaderInfo(col, rowHandle, cellInfo);
            }
            return valueInfo;
        }
        Dictionary<object, ClipboardHeaderInfo> CreateValuesInfo() {
            Dictionary<object, ClipboardHeaderInfo> result = new Dictionary<object, ClipboardHeaderInfo>();
            // There is no bound by column count here: every row cell needs a column at the same
            // index, or ElementAt throws; e.g. 3 cells and 4 columns give 3 entries and leave the
            // fourth column out.
            for (int i = 0; i < rowInfoCore.Count(); i++) {
                var col = selectedColumnsCore.ElementAt(i);
                result.Add(
                    col,
                    CreateValueInfo(rowHandleCore, selectedColumnsCore.ElementAt(i), rowInfoCore.ElementAt(i))
                );
            }
            return result;
        }
        protected override ClipboardHeaderInfo GetValueByName(string name) {
            // The key kind is decided from the first key: a ColumnBase means keys are matched by
            // FieldName, anything else by band Name. On an empty table the band branch runs over
            // no keys and the method returns null.
            var key = itemsInfo.Keys.FirstOrDefault() is ColumnBase ? 
                itemsInfo.Keys.FirstOrDefault(x => (x as ColumnBase).FieldName == name) : 
                itemsInfo.Keys.FirstOrDefault(x => (x as BandBase).Name == name);
            if (key != null)
                return itemsInfo[key];
            return null;
        }
        /// <summary>
        /// Shared instance with an empty table, so both indexers and GetValueByName return null on
        /// it.
        /// </summary>
        public static readonly ClipboardHeaderInfoCollection Empty = new ClipboardHeaderInfoCollection();
    }
    /// <summary>
    /// Each public constructor sets either Band or Column, and the other property stays null.
    /// </summary>
    public class ClipboardHeaderInfo : ClipboardInfoBase {
        protected ClipboardHeaderInfo(ClipboardHeaderInfo other) : base(other) {
            this.Band = other.Band;
        }
        public ClipboardHeaderInfo(BandBase band, int rowHandle, ClipboardCellInfo rowInfo) : base(rowHandle, rowInfo) {
            this.Band = band;
        }
        public ClipboardHeaderInfo(ColumnBase column, int rowHandle, ClipboardCellInfo rowInfo) : base(rowHandle, rowInfo) {
            this.Column = column;
        }
        public BandBase Band { get; private set; }
        public ColumnBase Column { get; private set; }
    }
}
