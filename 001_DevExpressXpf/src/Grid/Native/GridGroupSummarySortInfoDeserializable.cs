/*
 * Re-declares the field name, sort order and summary item index of a group summary sort as new
 * properties marked XtraSerializableProperty, so the serializer can find them. Each accessor
 * passes straight through to the base member, so values read back end up on the base object.
 */
using DevExpress.Utils.Serializing;
using System.ComponentModel;
namespace DevExpress.Xpf.Grid.Native {
    public class GridGroupSummarySortInfoDeserializable : GridGroupSummarySortInfo {
        /// <summary>
        /// A public parameterless constructor lets the deserializer create an instance before it
        /// sets the properties.
        /// </summary>
        public GridGroupSummarySortInfoDeserializable() {
        }
        [XtraSerializableProperty]
        public new string FieldName {
            get { return base.FieldName; }
            set { base.FieldName = value; }
        }
        [XtraSerializableProperty]
        public new ListSortDirection SortOrder {
            get { return base.SortOrder; }
            set { base.SortOrder = value; }
        }
        [XtraSerializableProperty]
        public new int SummaryItemIndex {
            get { return base.SummaryItemIndex; }
            set { base.SummaryItemIndex = value; }
        }
    }
}
