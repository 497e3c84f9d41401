/*
 * Carries a filter criteria that is built only when Filter is first read. Lazy then keeps that
 * value for later reads.
 */
using System;
using DevExpress.Data.Filtering;

namespace DevExpress.Xpf.Core.FilteringUI {
    public sealed class FilterChangedEventArgs : EventArgs {
        readonly Lazy<CriteriaOperator> filter;

        internal FilterChangedEventArgs(Lazy<CriteriaOperator> filter) {
            this.filter = filter;
        }

        public CriteriaOperator Filter => filter.Value;
    }
}
