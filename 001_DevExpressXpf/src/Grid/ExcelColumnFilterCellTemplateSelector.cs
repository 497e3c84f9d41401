/*
 * Chooses ServiceValueTemplate for filter-list cells whose row is a service value or carries a
 * DisplayValue. It falls back to the default selection in every other case, including when no
 * ServiceValueTemplate is set.
 */
using System.Windows;
using System.Windows.Controls;

namespace DevExpress.Xpf.Grid {
	public class ExcelColumnFilterCellTemplateSelector : DataTemplateSelector {
		public DataTemplate ServiceValueTemplate { get; set; }
		public override DataTemplate SelectTemplate(object item, DependencyObject container) {
			if(ServiceValueTemplate != null) {
				// The double cast requires item to be an EditGridCellData; any other item throws
				// InvalidCastException.
				ExcelColumnFilterValue val = ((GridCellData)(EditGridCellData)item).RowData.Row as ExcelColumnFilterValue;
				ExcelColumnFilterServiceValueBase serviceValue = val as ExcelColumnFilterServiceValueBase;
				if(serviceValue != null)
					return ServiceValueTemplate;
				if(val != null && val.DisplayValue != null)
					return ServiceValueTemplate;
			}
			return base.SelectTemplate(item, container);
		}
	}
}
