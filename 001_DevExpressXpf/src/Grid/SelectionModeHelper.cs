/*
 * Maps table and card view selection modes onto MultiSelectMode values.
 */
namespace DevExpress.Xpf.Grid {
	internal class SelectionModeHelper {
		public static MultiSelectMode ConvertToMultiSelectMode(TableViewSelectMode selectMode) {
			switch(selectMode) {
				case TableViewSelectMode.Row:
					return MultiSelectMode.Row;
				case TableViewSelectMode.Cell:
					return MultiSelectMode.Cell;
				// Any table mode other than Row or Cell maps to None.
				default:
					return MultiSelectMode.None;
			}
		}
		public static MultiSelectMode ConvertToMultiSelectMode(CardViewSelectMode selectMode) {
			// Only Row maps to Row; every other card mode maps to None.
			if(selectMode == CardViewSelectMode.Row)
				return MultiSelectMode.Row;
			return MultiSelectMode.None;
		}
	}
}
