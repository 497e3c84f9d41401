/*
 * Adapts a grid view to a generic clipboard paste routine. The base class supplies the start,
 * target and update rows, checks each incoming clipboard row, writes cell values into the data
 * control and selects the pasted rows. Per-row state is shared between the methods.
 * ConvertIClipboardRowValue copies the raw cells when it is called for index 0, and IsValidRow and
 * SetRowCellValue then read that copy by column index. setRowCellValueInc moves forward once per
 * written cell and resets whenever GetStartRow runs, so each write is paired with its original
 * text. The derived ClipboardPasteHelper builds DataRowWrapper rows and adds new rows for append
 * mode.
 */
using System.Collections.Generic;
using DevExpress.XtraExport.Helpers;
using System.Windows;
using DevExpress.Xpf.Grid.Printing;
using System.Text;
using DevExpress.Export;
using System;
using System.Linq;
using DevExpress.Xpf.Editors.Settings;
using System.Collections;
using System.IO;
using DevExpress.Xpf.Grid.Native;
namespace DevExpress.Xpf.Grid {
	namespace Native {
		public abstract class ClipboardPasteHelperBase<TCol, TRow> : IClipboardPasteHelper<TCol, TRow> where TCol : ColumnWrapper where TRow : class, IRowBase {
			/// <summary>
			/// Row counts for the whole paste, stored by SetClipboardRowsInfo and passed unchanged
			/// into every ClipboardRowPastingEventArgs.
			/// </summary>
			protected int dataRowCountCore, rowCountCore;
			protected ITableView TableView;
			/// <summary>
			/// Both accessors return null instead of throwing when the view or its ViewBase is
			/// missing.
			/// </summary>
			protected DataViewBase ViewBase { get { return TableView == null? null: TableView.ViewBase; } }
			protected DataControlBase DataControl { get { return TableView == null || TableView.ViewBase == null? null: TableView.ViewBase.DataControl; } }
			public ClipboardPasteHelperBase(ITableView view) {
				TableView = view;
			}
			/// <summary>
			/// Read from the view on every access, so a mode change on the view takes effect
			/// mid-paste.
			/// </summary>
			public PasteMode PasteMode { get { return TableView.ActualPasteMode; } }
			public bool IsCancelPending { get { return false; } }
			public virtual void BeginUpdate(IClipboardData data = null) {
				setRowCellValueInc = 0;
			}
			public virtual void EndUpdate() {
				setRowCellValueInc = 0;
			}
			/// <summary>
			/// Copy of the current clipboard row's raw cells, taken before conversion overwrites
			/// row.Cells, so later messages and events can show what the user actually copied.
			/// </summary>
			object[] OriginalCellValues;
			/// <summary>
			/// Index of the next original value to pair with a cell write; reset by BeginUpdate,
			/// EndUpdate and GetStartRow.
			/// </summary>
			int setRowCellValueInc = 0;
			/// <summary>
			/// Number of cells in the row built by the last TryGetPasteRow; SetRowCellValue
			/// compares it with setRowCellValueInc to detect the row's last cell.
			/// </summary>
			int countCells;
			/// <summary>
			/// Returns null when no copy exists or the index is past its end; for a 3-cell row,
			/// index 3 gives null.
			/// </summary>
			object GetOriginalCellValues(int idx) {
				if(OriginalCellValues == null || OriginalCellValues.Length <= idx) {
					return null;
				}
				return OriginalCellValues[idx];
			}
			/// <summary>
			/// Must be called with i == 0 before the other indexes, because that call replaces the
			/// copy of original values. Converts cell i in place, and a lookup conversion that
			/// fails leaves null, which IsValidRow later reports.
			/// </summary>
			public void ConvertIClipboardRowValue(TCol targetColumn, IClipboardRow row, int i) {
				if(i == 0) {
					OriginalCellValues = new object[row.Cells.Length];
					Array.Copy(row.Cells, OriginalCellValues, row.Cells.Length);
				}
				var editSettings = targetColumn.Column.EditSettings;
				if(editSettings is LookUpEditSettingsBase) {
					if(!ClipboardEditSettingsConverter.TryConvertByRepItemLookUpEditBase(targetColumn, editSettings as LookUpEditSettingsBase, row, i)) {
						row.Cells[i] = null;
					}
				} else {
					ClipboardEditSettingsConverter.ConvertIClipboardRowValue(targetColumn, targetColumn.Column.EditSettings, row, i);
				}
				return;
			}
			public virtual TRow GetAppendRow(int clipboardRowPosition, TRow startRow) {
				return default(TRow);
			}
			public virtual IEnumerable<TCol> GetGroupsColumn(TRow startRow) {
				return null;
			}
			/// <summary>
			/// Resetting the counter here matters because GetNewRow calls this for every pasted
			/// row, so each row starts pairing original values from index 0.
			/// </summary>
			public TRow GetStartRow() {
				setRowCellValueInc = 0;
				return CreateRow(ViewBase.FocusedRowHandle);
			}
			/// <summary>
			/// Targets are the visible columns from the current column's visible index onward, or
			/// every visible column when there is no current column.
			/// </summary>
			public IEnumerable<TCol> GetTargetColumns(int clipboardColumnCount, TRow startRow) {
				int columnIndex = DataControl.CurrentColumn == null ? 0 : DataControl.CurrentColumn.ActualVisibleIndex;
				return ViewBase.VisibleColumnsCore.Where(x => x.ActualVisibleIndex >= columnIndex).Select(x => new ColumnWrapper(x, x.ActualVisibleIndex) as TCol);
			}
			public virtual TRow GetUpdateRow(int clipboardRowPosition, TRow startRow) {
				// Row positions are treated as row handles: start handle 5 and clipboard row 2
				// give handle 7.
				return CreateRow(startRow.LogicalPosition + clipboardRowPosition);
			}
			/// <summary>
			/// Flattens a multi-line header so it can match a single-line clipboard cell:
			/// "Unit\r\nPrice" becomes "Unit Price".
			/// </summary>
			string GetTextCaption(string header) {
				if(string.IsNullOrEmpty(header))
					return null;
				return header.Replace('\r', ' ').Replace("\n", "");
			}
			/// <summary>
			/// A row counts as a caption row when each compared cell equals its column header,
			/// either raw or flattened. Only the shorter of the cell list and the column list is
			/// compared, so a row with no cells returns true.
			/// </summary>
			public bool IsCaptionRows(IClipboardRow row, IEnumerable<TCol> targetColumns) {
				if(row == null || targetColumns == null)
					return false;
				for (int j = 0; j < row.Cells.Length && j < targetColumns.Count(); j++)
					if(!object.Equals(targetColumns.ElementAt(j).Header, row.Cells[j]) && !object.Equals(GetTextCaption(targetColumns.ElementAt(j).Header), row.Cells[j]))
						return false;
				return true;
			}
			/// <summary>
			/// Collects one message line per bad column and passes the validity flag into the event
			/// args. The return value depends only on args.Cancel after the ClipboardRowPasting
			/// handlers run.
			/// </summary>
			public bool IsValidRow(IClipboardRow row, IEnumerable<TCol> targetColumns, int pasteRowIndex) {
				StringBuilder targetTypeAlert = new StringBuilder();
				bool isValid = true;
				for(int j = 0; j < row.GetCellTypes().Length && j < targetColumns.Count(); j++) {
					// A null cell whose original text was not empty means conversion failed;
					// continue skips the type check so that column gets only one message.
					if(row.Cells[j] == null && GetOriginalCellValues(j) != null && !string.IsNullOrEmpty(GetOriginalCellValues(j).ToString())) {
						isValid = false;
						targetTypeAlert.AppendLine(string.Format("Value [{0}] is invalid for <{1}>", GetOriginalCellValues(j), targetColumns.ElementAt(j).FieldName));
						continue;
					}
					if(!ClipboardEditSettingsConverter.CanConvert(row.GetCellTypes()[j], targetColumns.ElementAt(j).ColumnType, row.Cells[j])) {
						isValid = false;
						targetTypeAlert.AppendLine(string.Format("Type [{0}] is invalid for <{1}> of type [{2}].", row.GetCellTypes()[j], targetColumns.ElementAt(j).FieldName, targetColumns.ElementAt(j).ColumnType));
					}
				}
				// The row handle reported to handlers is the focused handle plus the paste row
				// index.
				var args = new ClipboardRowPastingEventArgs(row, targetColumns.Select(e => e.Column).ToArray(), targetTypeAlert.ToString(), isValid, ViewBase.FocusedRowHandle + pasteRowIndex,
					this.OriginalCellValues,
					dataRowCountCore, rowCountCore);
				TableView.RaiseClipboardRowPasting(args);
				return !args.Cancel;
			}
			/// <summary>
			/// With single selection only the last pasted row is selected. In multi-cell mode each
			/// row is selected across min(targets, clipboard columns) columns from the first
			/// target: visible index 2 with 4 targets and 3 clipboard columns ends at index 4.
			/// </summary>
			public void SelectPastedRows(List<TRow> updatedRows, IEnumerable<TCol> targetColumns, int clipboardColumnCount) {
				if(updatedRows.Count == 0)
					return;
				if(!ViewBase.IsMultiSelection) {
					ViewBase.SelectRowCore(updatedRows.Last().LogicalPosition);
				} else {
					ViewBase.ClearSelectionCore();
					// EndSelectionCore sits in finally so the selection batch is closed even if a
					// select call throws.
					ViewBase.BeginSelectionCore();
					try {
						if(ViewBase.IsMultiCellSelection) {
							var col = targetColumns.ElementAt(0).Column;
							foreach(var row in updatedRows) {
								var columnIndexForSelectting = col.ActualVisibleIndex + Math.Min(targetColumns.Count(), clipboardColumnCount) - 1;
								TableView.SelectCells(row.LogicalPosition, col, row.LogicalPosition, ViewBase.VisibleColumnsCore[columnIndexForSelectting]);
							}
						} else {
							foreach(var row in updatedRows) {
								ViewBase.SelectRowCore(row.LogicalPosition);
							}
						}
					} finally {
						ViewBase.EndSelectionCore();
					}
				}
			}
			/// <summary>
			/// Post-increment pairs this write with the original value at the current counter.
			/// Handlers may cancel the write or change the row, column or value through args, and
			/// only the args values are written.
			/// </summary>
			public void SetRowCellValue(TRow rowBase, TCol col, object rowCellValue, RowPasteMode rowPasteMode) {
				var args = new ClipboardRowCellValuePastingEventArgs(rowBase.LogicalPosition, col.Column, rowCellValue, GetOriginalCellValues(setRowCellValueInc++));
				TableView.RaiseClipboardRowCellValuePasting(args);
				if(args.Cancel)
					return;
				// Append mode writes even read-only or non-editable columns; update mode writes
				// only editable ones.
				if(PasteMode == PasteMode.Append || (!args.Column.ReadOnly && args.Column.GetAllowEditing())) {
					DataControl.SetCellValueCore(args.RowHandle, args.Column.FieldName, args.Value);
					ViewBase.UpdateRowDataByRowHandle(args.RowHandle, rowData => {
						rowData.UpdateData();
					});
					if(args.RowHandle == DevExpress.Data.DataController.NewItemRowHandle) {
						// The counter was already incremented, so for a 3-cell row the third write
						// makes both values 3 and commits the new-item row.
						if(PasteMode == PasteMode.Append && countCells == setRowCellValueInc)
							ViewBase.CommitEditing();
					}
				}
			}
			/// <summary>
			/// Fills the row's group column with the group value of startRow, so a pasted row keeps
			/// that group's key.
			/// </summary>
			public void SetRowCellValueFromGroupColumn(TRow rowBase, TCol groupColumn, TRow startRow) {
				DataControl.SetCellValueCore(rowBase.LogicalPosition, groupColumn.Column.FieldName, DataControl.DataProviderBase.GetGroupRowValue(startRow.LogicalPosition, groupColumn.Column));
			}
			public void UpdateRowAfterPaste(TRow rowBase) {
				// The flag is read before the update because, for a pasted new-item row, the
				// wrapper is then moved to the focused row handle.
				bool prevStateIsNewRow = rowBase.LogicalPosition == DevExpress.Data.DataController.NewItemRowHandle;
				ViewBase.UpdateFocusedRowData();
				if(prevStateIsNewRow) {
					SetRowHandle(rowBase, ViewBase.FocusedRowHandle);
				}
			}
			/// <summary>
			/// Pairs each target column with its cell, padding missing cells with null, then checks
			/// the row. On rejection pasteRow is null and the default row is returned. Otherwise
			/// each cell is counted into countCells and the row is fetched for the current paste
			/// mode.
			/// </summary>
			public TRow TryGetPasteRow(IClipboardRow row, IEnumerable<TCol> targetColumns, int pasteRowColumnCount, int pasteRowIndex, out PasteRow<TCol> pasteRow) {
				countCells = 0;
				var gridPasteRow = new GridPasteRowValues();
				for(int i = 0; i < pasteRowColumnCount && i < targetColumns.Count(); i++) {
					gridPasteRow.Add(targetColumns.ElementAt(i).Column, row.Cells.Count() > i ? row.Cells[i] : null);
				}
				if(!IsValidRow(row, targetColumns, pasteRowIndex)) {
					pasteRow = null;
					return default(TRow);
				}
				var cells = new List<PasteCellValue<TCol>>();
				foreach(var item in gridPasteRow) {
					countCells++;
					cells.Add(new PasteCellValue<TCol> { Column = targetColumns.First(e => e.Column == item.Key), Value = item.Value });
				}
				pasteRow = new PasteRow<TCol>(cells);
				return GetNewRow(pasteRowIndex, this);
			}
			/// <summary>
			/// Paste modes other than Append and Update produce the default row.
			/// </summary>
			TRow GetNewRow(int pasteRowIndex, IClipboardPasteHelper<TCol, TRow> helper) {
				TRow newRow;
				newRow = default(TRow);
				switch(helper.PasteMode) {
					case PasteMode.Append:
						newRow = helper.GetAppendRow(pasteRowIndex, helper.GetStartRow());
						break;
					case PasteMode.Update:
						newRow = helper.GetUpdateRow(pasteRowIndex, helper.GetStartRow());
						break;
				}
				return newRow;
			}
			public void SetClipboardRowsInfo(int rowsCountForPasting, int totalRowCount) {
				this.dataRowCountCore = rowsCountForPasting;
				this.rowCountCore = totalRowCount;
			}
			/// <summary>
			/// Aborting, progress reporting and selection restore do nothing in this helper.
			/// </summary>
			void IClipboardPasteHelper<TCol, TRow>.AbortPastedRows(List<TRow> rows) { }
			void IClipboardPasteHelper<TCol, TRow>.ProgressBarCallBack(int progress) { }
			public void RestoreSelection() { }
			/// <summary>
			/// Maps each source type to a WPF clipboard format; CSV also requires the stored data
			/// to be a MemoryStream, and unknown types return false.
			/// </summary>
			bool IClipboardPasteHelperBase.ClipboardContainsData(ClipboardSourceType sourceType) {
				switch(sourceType) {
					case XtraExport.Helpers.ClipboardSourceType.XLS:
						return System.Windows.Clipboard.ContainsData("Biff8");
					case ClipboardSourceType.CSV:
						return System.Windows.Clipboard.ContainsData(DataFormats.CommaSeparatedValue) && System.Windows.Clipboard.GetData(DataFormats.CommaSeparatedValue) is MemoryStream;
					case ClipboardSourceType.XLSX:
						return System.Windows.Clipboard.ContainsData("XML Spreadsheet");
					case XtraExport.Helpers.ClipboardSourceType.Unicode:
						return System.Windows.Clipboard.ContainsText(TextDataFormat.UnicodeText);
					case XtraExport.Helpers.ClipboardSourceType.Text:
						return System.Windows.Clipboard.ContainsText(TextDataFormat.Text);
					default:
						return false;
				}
			}
			/// <summary>
			/// Returns the raw clipboard object for the format, or null for unknown types.
			/// </summary>
			object IClipboardPasteHelperBase.ClipboardGetData(ClipboardSourceType sourceType) {
				switch(sourceType) {
					case XtraExport.Helpers.ClipboardSourceType.XLS:
						return System.Windows.Clipboard.GetData("Biff8");
					case ClipboardSourceType.CSV:
						return System.Windows.Clipboard.GetData(DataFormats.CommaSeparatedValue);
					case ClipboardSourceType.XLSX:
						return System.Windows.Clipboard.GetData("XML Spreadsheet");
					case ClipboardSourceType.Unicode:
						return System.Windows.Clipboard.GetText(TextDataFormat.UnicodeText);
					case XtraExport.Helpers.ClipboardSourceType.Text:
						return System.Windows.Clipboard.GetText(TextDataFormat.Text);
					default:
						return null;
				}
			}
			protected abstract TRow CreateRow(int rowHandle);
			protected abstract void SetRowHandle(TRow row, int rowHandle);
			#region ClipboardHelperCore
			/// <summary>
			/// Column-keyed values that can also be read by field name through a linear scan; the
			/// first match wins and a missing name throws KeyNotFoundException.
			/// </summary>
			public class GridPasteRowValues : Dictionary<ColumnBase, object> {
				public object this[string fieldName] {
					get {
						return ObjectByFieldName(fieldName);
					}
				}
				object ObjectByFieldName(string fieldName) {
					foreach (var pair in this) {
						if (pair.Key.FieldName == fieldName)
							return pair.Value;
					}
					throw new KeyNotFoundException();
				}
			}
			#endregion
			/// <summary>
			/// Passes an arbitrary format name straight to the WPF clipboard.
			/// </summary>
			bool IClipboardPasteHelperBase.ClipboardContainsData(string format) {
				return System.Windows.Clipboard.ContainsData(format);
			}
			object IClipboardPasteHelperBase.ClipboardGetData(string format) {
				return System.Windows.Clipboard.GetData(format);
			}
		}
		public class ClipboardPasteHelper<TCol, TRow> : ClipboardPasteHelperBase<TCol, TRow> where TCol : ColumnWrapper where TRow : RowBaseWrapper {
			public ClipboardPasteHelper(ITableView view)
				: base(view) {
			}
			protected override TRow CreateRow(int rowHandle) {
				// In update mode, a paste starting on the empty new-item row first adds a new row
				// so there is a data row to write into; this happens only when the view is a
				// TableView.
				if(PasteMode != PasteMode.Append && rowHandle == DevExpress.Data.DataController.NewItemRowHandle && DataControl.GetRow(rowHandle) == null && ViewBase is TableView) {
					((TableView)ViewBase).AddNewRow();
				}
				return new DataRowWrapper(rowHandle, DataControl.DataProviderBase.GetRowLevelByControllerRow(rowHandle), DataControl.DataProviderBase.GetListIndexByRowHandle(rowHandle)) as TRow;
			}
			protected override void SetRowHandle(TRow row, int rowHandle) {
				row.SetRowHandle(rowHandle);
			}
			/// <summary>
			/// Collects the visible grouped columns; both conditions are always evaluated, and null
			/// is returned when there are none.
			/// </summary>
			public override IEnumerable<TCol> GetGroupsColumn(TRow startRow) {
				List<TCol> cols = new List<TCol>();
				foreach(ColumnBase col in ViewBase.ColumnsCore) {
					if(col.GroupIndexCore > -1 & col.Visible) {
						cols.Add(new ColumnWrapper(col, col.ActualVisibleIndex) as TCol);
					}
				}
				return cols.Count > 0 ? cols : null;
			}
			/// <summary>
			/// Each appended clipboard row adds a fresh new row and targets it through the new-item
			/// row handle.
			/// </summary>
			public override TRow GetAppendRow(int clipboardRowPosition, TRow startRow) {
				((TableView)TableView).AddNewRow();
				return this.CreateRow(DevExpress.Data.DataController.NewItemRowHandle);
			}
		}
	}
}
