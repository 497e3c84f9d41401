/*
 * Computes a grid column span for a compact panel from a multi-binding. GetValues unpacks the
 * bound array into the base class properties, then Convert reads them to return a span of 1, 2 or
 * 3.
 */
using System;
using System.Globalization;
using System.Windows.Data;

namespace DevExpress.Xpf.Grid {
    public abstract class CompactPanelConverterBase {
        protected bool IsCompactMode { get; set; }
        protected bool ActualShowCompactPanel { get; set; }
        protected HeaderPosition HeaderPosition { get; set; }
        protected object Header { get; set; }
        protected SearchPanelPosition? SearchPanelPosition { get; set; }

        /// <summary>
        /// Needs at least four values, starting with a bool, a bool and a HeaderPosition. The
        /// fourth may be anything, including null. On false, the properties are left unchanged.
        /// </summary>
        protected bool GetValues(object[] values) {
            if(values == null || values.Length < 4) {
                return false;
            }
            if(values[0] is bool && values[1] is bool && values[2] is HeaderPosition) {
                IsCompactMode = (bool)values[0];
                ActualShowCompactPanel = (bool)values[1];
                HeaderPosition = (HeaderPosition)values[2];
                Header = values[3];
                // SearchPanelPosition keeps its earlier value when a fifth value is absent or of
                // another type.
                if(values.Length >= 5 && values[4] is SearchPanelPosition) {
                    SearchPanelPosition = (SearchPanelPosition)values[4];
                }
                return true;
            }
            return false;
        }
    }
    public class CompactPanelGridColumnSpanConverter : CompactPanelConverterBase, IMultiValueConverter {
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture) {
            if(!GetValues(values)) {
                // Unreadable input or a hidden panel gives a span of 1.
                return 1;
            }
            if(!ActualShowCompactPanel) {
                return 1;
            }
            if(Header != null && HeaderPosition == HeaderPosition.Left) {
                return IsCompactMode ? 2 : (SearchPanelPosition == Grid.SearchPanelPosition.Left ? 2 : 1);
            }
            if(Header != null && HeaderPosition == HeaderPosition.Right && !IsCompactMode) {
                return SearchPanelPosition == Grid.SearchPanelPosition.Left ? 2 : 1;
            }
            // This line is reached with no side header, or with a right header in compact mode.
            // For example, not compact with the search panel on the right gives 2, while compact
            // gives 3.
            return IsCompactMode ? 3 : (SearchPanelPosition == Grid.SearchPanelPosition.Left ? 3 : 2);
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture) {
            throw new NotImplementedException();
        }
    }
}
