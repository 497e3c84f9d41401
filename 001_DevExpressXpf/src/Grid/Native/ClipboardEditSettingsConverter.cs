/*
 * Turns pasted clipboard cell values into values a grid column can take, using the column's type
 * and its editor settings. CanConvert checks in turn for equal types, assignability, a trial
 * runtime conversion through CanChangeType, and then user-defined conversion operators.
 * ConvertIClipboardRowValue rewrites one cell of a clipboard row in place. It leaves the cell
 * alone when it already fits, turns check-editor display text into true, false or null, and clears
 * empty text for columns that aren't strings. TryConvertByRepItemLookUpEditBase maps a lookup's
 * display text back to an item value, and maps NullText to null.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using DevExpress.Xpf.Core.Native;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Editors.Settings;
using DevExpress.XtraExport.Helpers;

namespace DevExpress.Xpf.Grid.Native {
	internal static class ClipboardEditSettingsConverter {
		static bool TypeOrUnderlyingTypeEquals(Type checkType, Type matchType) {
			// True when checkType is matchType itself or Nullable of it, so int? checked against
			// int gives true.
			return checkType == matchType || Nullable.GetUnderlyingType(checkType) == matchType;
		}
		/// <summary>
		/// Only reports whether conversion would succeed: any exception inside the try is caught
		/// and gives false.
		/// </summary>
		public static bool CanChangeType(Type to, object rowCellValue) {
			try {
				Type ul = Nullable.GetUnderlyingType(to);
				if (ul != null) {
					// With a nullable target, a null cell is accepted at once; otherwise the check
					// goes on against the underlying type.
					if (rowCellValue == null)
						return true;
					to = ul;
				}
				if (to.IsEnum && rowCellValue != null) {
					// Enum.Parse takes a member name or numeric text, such as "Red" or "2"; text
					// it rejects throws and so gives false.
					object res = Enum.Parse(to, rowCellValue.ToString());
					if(res != null)
						return true;
				}
				if(!to.IsEnum) {
					// For a type that isn't an enum, null or empty text counts as convertible,
					// since ConvertIClipboardRowValue later turns such cells into null.
					if (rowCellValue == null || String.IsNullOrEmpty(rowCellValue.ToString()))
						return true;
				}
				// The result is thrown away; all that matters is whether this throws.
				Convert.ChangeType(rowCellValue, to);
			}
			catch {
				return false;
			}
			return true;
		}
		public static bool CanConvert(Type from, Type to, object rowCellValue) {
			if(from == to)
				return true;
			if(to.IsAssignableFrom(from))
				return true;
			if (CanChangeType(to, rowCellValue))
				return true;
			if(from == null) 
				return false;
			// Only public static operators declared on the source type whose return type is
			// exactly the target are found; operators declared on the target type are missed.
			var methods =
				from.GetMethods(System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public).
					Where(m => m.ReturnType == to && (m.Name == "op_Implicit" || m.Name == "op_Explicit")); 
			return methods.Count() > 0;
		}
		/// <summary>
		/// Index i selects both the cell and its reported type. Cells past the end of the type
		/// list, cells whose type already equals the column's, and cells whose type is null are
		/// left unchanged.
		/// </summary>
		public static void ConvertIClipboardRowValue(IColumn iColumn, BaseEditSettings editSettings, IClipboardRow clipboardRow, int i) {
			Type[] types = clipboardRow.GetCellTypes();
			if(i >= types.Length)
				return;
			if(iColumn.ColumnType == types[i])
				return;
			Type ul = Nullable.GetUnderlyingType(iColumn.ColumnType);
			// A defined value for a nullable enum column is kept as it is.
			if (ul != null && clipboardRow.Cells[i] != null && ul.IsEnum && ul.IsEnumDefined(clipboardRow.Cells[i]))
				return;
			if(types[i] == null)
				return;
			// Only string cells are tried against check-editor text.
			if(types[i] == typeof(string) && TryConvertByRepItemCheckEdit(iColumn, editSettings as CheckEditSettings, clipboardRow, i))
				return;
			// For non-string columns, empty text becomes null; string columns keep the empty
			// string.
			if (iColumn.ColumnType != typeof(string)) {
				if (clipboardRow.Cells[i] == null || String.IsNullOrEmpty(clipboardRow.Cells[i].ToString())) {
					clipboardRow.Cells[i] = null;
					return;
				}
			}
		}
		/// <summary>
		/// Reads ItemsSource as an IEnumerable, or else through IListSource.GetList, and scans it
		/// in order. It returns the value of the first item whose display text exactly matches the
		/// cell's text, or null when no item matches.
		/// </summary>
		static object GetValueByDisplayText(LookUpEditSettingsBase editSetting, object displayTextObject) {
			if (displayTextObject == null)
				return null;
			string displayText = displayTextObject.ToString();
			if(String.IsNullOrEmpty(displayText))
				return null;
			IEnumerable itemsSource = editSetting.ItemsSource as IEnumerable;
			if(itemsSource == null) {
				IListSource listSource = editSetting.ItemsSource as IListSource;
				if(listSource == null)
					return null;
				itemsSource = listSource.GetList();
				if(itemsSource == null)
					return null;
			}
			foreach (var item in itemsSource) {
				var editValue = editSetting.GetValueFromItem(item);
				string itemDisplayText = editSetting.GetDisplayTextFromEditor(editValue);
				if (itemDisplayText == displayText)
					return editValue;
			}
			return null;
		}
		public static bool TryConvertByRepItemLookUpEditBase(IColumn columnImplementer, LookUpEditSettingsBase editSettings, IClipboardRow clipboardRow, int i) {
			if(editSettings == null)
				return false;
			// Without a ValueMember, a cell already of the column's type (or its nullable
			// underlying type) is accepted unchanged, provided NullText is set and differs from
			// the cell.
			if(String.IsNullOrEmpty(editSettings.ValueMember)) {
				if (TypeOrUnderlyingTypeEquals(columnImplementer.ColumnType, clipboardRow.Cells[i] != null ? clipboardRow.Cells[i].GetType() : null) &&
						editSettings.NullText != null && editSettings.NullText != clipboardRow.Cells[i] as string)
					return true;
			}
			object convertedItemValue = GetValueByDisplayText(editSettings, clipboardRow.Cells[i]);
			if (convertedItemValue != null) {
				// A found value replaces the cell only when the column type can hold it.
				if (TypeOrUnderlyingTypeEquals(columnImplementer.ColumnType, convertedItemValue.GetType()) || columnImplementer.ColumnType.IsAssignableFrom(convertedItemValue.GetType())) {
					clipboardRow.Cells[i] = convertedItemValue;
					return true;
				}
			}
			// Pasted text equal to NullText becomes null.
			if (clipboardRow.Cells[i] is string && editSettings.NullText == (string)clipboardRow.Cells[i]) {
				clipboardRow.Cells[i] = null;
				return true;
			}
			return false;
		}
		static bool TryConvertByRepItemCheckEdit(IColumn columnImplementer, CheckEditSettings editSettings, IClipboardRow clipboardRow, int i) {
			CheckEditSettings checkSettings = editSettings;
			// Without settings, a CheckBox column falls back to a default CheckEditSettings for
			// its display texts.
			if(checkSettings == null) {
				if(columnImplementer == null || columnImplementer.ColEditType != ColumnEditTypes.CheckBox) 
					return false;
				checkSettings = new CheckEditSettings();
			}
			// The text is compared against the null, true and false display texts in that order,
			// so null wins if two texts are equal.
			if(clipboardRow.Cells[i] == null || clipboardRow.Cells[i].Equals(checkSettings.GetDisplayText(null, false))) {
				clipboardRow.Cells[i] = null;
				return true;
			}
			if(clipboardRow.Cells[i].Equals(checkSettings.GetDisplayText(true, false))) {
				clipboardRow.Cells[i] = true;
				return true;
			}
			if(clipboardRow.Cells[i].Equals(checkSettings.GetDisplayText(false, false))) {
				clipboardRow.Cells[i] = false;
				return true;
			}
			return false;
		}
	}
}
