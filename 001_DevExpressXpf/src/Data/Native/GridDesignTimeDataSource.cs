/*
 * Design-time sample data source for the grid: passes the row type, row count and optional columns
 * to the base DesignTimeDataSource and supplies a StateGridDataController owned by a
 * NullDataProviderOwner.
 */
using System;
using System.Collections.Generic;
using DevExpress.Xpf.Core;
using DevExpress.Xpf.Core.Native;

namespace DevExpress.Xpf.Data.Native {
    public class GridDesignTimeDataSource : DesignTimeDataSource {
        public GridDesignTimeDataSource(Type dataObjectType, int rowCount, bool useDistinctValues = false, object originalDataSource = null, IEnumerable<DesignTimePropertyInfo> defaultColumns = null)
            : base(dataObjectType, rowCount, useDistinctValues, originalDataSource, defaultColumns, null) {
        }
        protected override DXGridDataController CreateDataController() {
            return new StateGridDataController(new NullDataProviderOwner());
        }
    }
}
