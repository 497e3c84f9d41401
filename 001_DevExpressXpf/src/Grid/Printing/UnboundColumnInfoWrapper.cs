/*
 * Adapts a grid column to IUnboundInfo. Both properties read the column's current unbound
 * expression and type on every access, so nothing is cached.
 */
using DevExpress.Data;
using DevExpress.Xpf.Grid.Printing;
using DevExpress.XtraExport.Helpers;

namespace DevExpress.Xpf.Grid.Printing {
    public class UnboundColumnInfoWrapper : IUnboundInfo {
        private DevExpress.Xpf.Grid.ColumnBase column;

        public UnboundColumnInfoWrapper(DevExpress.Xpf.Grid.ColumnBase column)
        {
            this.column = column;
        }

        public string UnboundExpression
        {
            get { return column.UnboundExpression; }
        }

        public UnboundColumnType UnboundType
        {
            get { return column.UnboundType; }
        }
    }
}
