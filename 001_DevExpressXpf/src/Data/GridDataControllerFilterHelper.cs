/*
 * Answers filter queries against a DataController: which list rows pass a criteria, those rows
 * ordered by one column, the distinct values of a column with their counts, and a summary over a
 * column's values. Row indices come from the base helper's GetRowIndices. Value queries fetch the
 * column's values through GetColumnValues and then reduce them in static helpers, which turn
 * DBNull into null when the source is a DataView. The same file holds two small delegate-backed
 * comparers. It also holds two DataController collection subclasses that pass visible-index
 * building and row updates on to the visual client when it implements IDataProviderOwner.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using DevExpress.Data;
using DevExpress.Data.Filtering;
using DevExpress.Data.Helpers;
using System.Data;
using DevExpress.Xpf.Collections;
using DevExpress.Xpf.Core.Native;
using DevExpress.Xpf.Core.FilteringUI;
using System.Collections.ObjectModel;
using DevExpress.Mvvm.Native;
using DevExpress.Data.Async.Helpers;
namespace DevExpress.Xpf.Data {
    public class DXGridDataControllerFilterHelper : GridDataControllerFilterHelper {
        public DXGridDataControllerFilterHelper(DataController controller) : base(controller) {
        }
        /// <summary>
        /// Returns the list source indices of rows matching filter, reordered by the single column
        /// named propertyName; an unknown column gives an empty array rather than an unsorted list.
        /// </summary>
        internal int[] GetSortedIndices(string propertyName, CriteriaOperator filter) {
            var sortColumnInfo = Controller.Columns[propertyName];
            if(sortColumnInfo == null)
                return EmptyArray<int>.Instance;
            var indexes = GetListIndices(filter).ToArray();
            // The matching indices are loaded into a new VisibleListSourceRowCollection so the
            // controller's row sorting can order them by a sort info built for this one column.
            var visibleListSourceRowCollection = new VisibleListSourceRowCollection(Controller);
            visibleListSourceRowCollection.Init(indexes, null, "", false);
            visibleListSourceRowCollection.SortRows(new DataColumnSortInfo(sortColumnInfo).YieldToArray());
            return visibleListSourceRowCollection.ToArray();
        }
        /// <summary>
        /// Yields nothing until the controller reports IsReady, so callers get an empty sequence
        /// instead of querying a controller that is not ready.
        /// </summary>
        internal IEnumerable<int> GetListIndices(CriteriaOperator filter) {
            if(!Controller.IsReady)
                return Enumerable.Empty<int>();
            return GetRowIndices(filter, true);
        }
        /// <summary>
        /// Asks for display text instead of raw values when IsRequiredDisplayText says this column
        /// needs it.
        /// </summary>
        IEnumerable<object> GetColumnValues(DataColumnInfo columnInfo, ColumnValuesArguments args) {
            var values = GetColumnValues(columnInfo, args, IsRequiredDisplayText(columnInfo));
            return values;
        }
        /// <summary>
        /// Gives the distinct values of the named column among the rows chosen by args, each with
        /// its count and ordered by the controller's ValueComparer; an unknown column gives an
        /// empty collection.
        /// </summary>
        internal ReadOnlyCollection<Counted<object>> GetUniqueColumnValuesWithCounts(string propertyName, ColumnValuesArguments args) {
            var columnInfo = Controller.Columns[propertyName];
            if(columnInfo == null)
                return EmptyArray<Counted<object>>.Instance.ToReadOnlyCollection();
            var values = GetColumnValues(columnInfo, args);
            var comparer = Controller.ValueComparer;

            return GetUniqueValues(Controller.DataSource, values, comparer);
        }

        /// <summary>
        /// The column's declared type is passed on so that DateTime columns can take the dedicated
        /// average path.
        /// </summary>
        internal object GetSummaryValue(string propertyName, SummaryItemType summaryType, ColumnValuesArguments args, bool ignoreNulls) {
            var columnInfo = Controller.Columns[propertyName];
            var values = GetColumnValues(columnInfo, args);
            return GetSummaryValue(Controller.DataSource, summaryType, ignoreNulls, values, columnInfo.Type);
        }
        /// <summary>
        /// Counts values in one pass: nulls go to a separate counter, all other values go into a
        /// dictionary keyed by comparer equality. Example: null, b, a, b, null fills a 3-slot array
        /// with (null,2), (a,1) and (b,2) before sorting.
        /// </summary>
        internal static ReadOnlyCollection<Counted<object>> GetUniqueValues(object dataSource, IEnumerable<object> values, ValueComparer comparer) {
            RemoveDbNulls(dataSource, ref values);
            // Equality is comparer.Compare returning 0, but hashing uses each value's own
            // GetHashCode, so two values share an entry only when they hash alike and compare as
            // 0.
            var dictionary = new Dictionary<object, int>(new EqualityComparer<object>((x, y) => comparer.Compare(x, y) == 0, x => x.GetHashCode()));
            int nullsCount = 0;
            foreach(var value in values) {
                if(value == null)
                    nullsCount++;
                else {
                    int valueCount;
                    if(dictionary.TryGetValue(value, out valueCount))
                        dictionary[value] = valueCount + 1;
                    else
                        dictionary[value] = 1;
                }
            }
            // The array is sized exactly: one slot per distinct non-null value, plus one more only
            // if a null was seen, so the loops below fill it with no gaps.
            var result = new Counted<object>[dictionary.Count + (nullsCount > 0 ? 1 : 0)];
            int resultLength = 0;
            if(nullsCount > 0) {
                result[0] = new Counted<object>(null, nullsCount);
                resultLength++;
            }
            foreach(var item in dictionary) {
                result[resultLength] = new Counted<object>(item.Key, item.Value);
                resultLength++;
            }
            // Sorting after filling means the null entry, written first, ends wherever comparer
            // places null relative to the other values.
            Array.Sort(result, (Counted<object> x, Counted<object> y) => comparer.Compare(x.Value, y.Value));
            return new ReadOnlyCollection<Counted<object>>(result);
        }
        /// <summary>
        /// DateTime and DateTime? columns with an Average summary go through
        /// AverageDateTimeCalculator; every other case goes to SummaryValueExpressiveCalculator
        /// with object as the result type.
        /// </summary>
        internal static object GetSummaryValue(object dataSource, SummaryItemType summaryType, bool ignoreNulls, IEnumerable<object> values, Type columnType) {
            Type resultType = typeof(object);
            var columnTypeCore = Nullable.GetUnderlyingType(columnType) ?? columnType;            
            if(columnTypeCore == typeof(DateTime) && summaryType == SummaryItemType.Average) {
                var averageCalculator = new AverageDateTimeCalculator();
                foreach(var value in values) {
                    if(value is DateTime)
                        averageCalculator.AddValue((DateTime)value);
                    if(value != null && value is DateTime?)
                        averageCalculator.AddValue(((DateTime?)value).Value);
                }
                return averageCalculator.GetValue();
            }
            // DBNull is mapped to null only after the DateTime branch, so that branch sees the
            // values as fetched.
            RemoveDbNulls(dataSource, ref values);
            // A Count that keeps nulls is answered by ApplyCount directly and bypasses the general
            // calculator.
            if(summaryType == SummaryItemType.Count && !ignoreNulls)
                return values.ApplyCount(resultType);
            // The last delegate throws NotSupportedException, so the summary fails if the
            // calculator ever invokes it.
            var result = SummaryValueExpressiveCalculator.Calculate(summaryType, values, resultType, ignoreNulls, null,
                    () => { throw new NotSupportedException(); }
                );
            return result;
        }
        /// <summary>
        /// Only a DataView source has DBNull replaced by null; the replacement is a deferred
        /// Select, applied as the sequence is enumerated.
        /// </summary>
        private static void RemoveDbNulls(object dataSource, ref IEnumerable<object> values) {
            if(dataSource is DataView) {
                values = values.Select(x => x is DBNull ? null : x);
            }
        }
    }
    /// <summary>
    /// Adapts a comparison delegate to Comparer&lt;T&gt;, forwarding each Compare call to it.
    /// </summary>
    class DelegateComparer<T>: Comparer<T> {
        readonly Func<T, T, int> compare;
        public DelegateComparer(Func<T, T, int> compare) {
            this.compare = compare;
        }
        public override int Compare(T x, T y) {
            return compare(x, y);
        }
    }
    /// <summary>
    /// Builds an IEqualityComparer from two delegates. Inside this namespace the name takes
    /// precedence over System.Collections.Generic.EqualityComparer&lt;T&gt;, which lets
    /// GetUniqueValues construct it with two lambdas. Its members are implemented explicitly, so
    /// they can be reached only through the interface.
    /// </summary>
    class EqualityComparer<T> : IEqualityComparer<T> {
        readonly Func<T, T, bool> compare;
        readonly Func<T, int> getHashCode;
        public EqualityComparer(Func<T, T, bool> compare, Func<T, int> getHashCode) {
            this.compare = compare;
            this.getHashCode = getHashCode;
        }
        bool IEqualityComparer<T>.Equals(T x, T y) {
            return compare(x, y);
        }
        int IEqualityComparer<T>.GetHashCode(T obj) {
            return getHashCode(obj);
        }
    }
    /// <summary>
    /// Visible-index builder that lays out top-level groups itself when the real visual client has
    /// fixed rows, and defers to the base builder otherwise.
    /// </summary>
    public class XPFVisibleIndexCollection : DataControllerVisibleIndexCollection {
        public XPFVisibleIndexCollection(DataController controller)
            : base(controller) {
        }
        /// <summary>
        /// Looks through an IVisualClientWrapper to the wrapped client, so the fixed-row checks
        /// below see the client itself rather than the wrapper.
        /// </summary>
        IDataControllerVisualClient RealClient {
            get {
                var wrapper = Controller.VisualClient as IVisualClientWrapper;
                return wrapper != null ? wrapper.RealClient : Controller.VisualClient;
            }
        }
        IDataProviderOwner Owner { get { return RealClient as IDataProviderOwner; } }
        /// <summary>
        /// For a top-level group under fixed rows: if the group's child controller row is fixed,
        /// its data rows are added directly. Otherwise only its direct child groups are built, each
        /// forced to expanded, and the base building is skipped.
        /// </summary>
        protected override void BuildVisibleIndexesEx(GroupRowInfo groupRow, bool expandAll, bool expanded) {
            if (Owner != null && Owner.HasFixedRows && groupRow.Level == 0) {
                if (Owner.IsRowFixed(groupRow.ChildControllerRow)) {
                    AddVisibleDataRows(groupRow);
                    return;
                }
                // Descendant groups follow their parent in GroupInfo, so offsets 1 to
                // childrenCount cover them, and the level test keeps direct children only.
                // Example: group 5 at level 0, followed by groups 6 (level 1), 7 (level 2) and 8
                // (level 1), recurses into 6 and 8.
                var childrenCount = GroupInfo.GetTotalChildrenGroupCount(groupRow);
                for (var i = 1; i <= childrenCount; i++) {
                    var childGroup = GroupInfo[groupRow.Index + i];
                    if (childGroup.Level - 1 != groupRow.Level)
                        continue;
                    BuildVisibleIndexesEx(childGroup, expandAll, true);
                }
                return;
            }

            base.BuildVisibleIndexesEx(groupRow, expandAll, expanded);
        }
        /// <summary>
        /// With fixed rows, tillLevel is lowered by one before the base call, e.g. 2 becomes 1; 0
        /// is left unchanged.
        /// </summary>
        protected override void PutLastGroupsIntoScrollableIndexes(List<GroupInfoVisibleIndexPair> lastGroups, int tillLevel) {
            if(tillLevel > 0 && Owner != null && Owner.HasFixedRows)
                tillLevel--;
            base.PutLastGroupsIntoScrollableIndexes(lastGroups, tillLevel);
        }
    }
    /// <summary>
    /// Keeps the visual client it was built with so row updates can be routed to it.
    /// </summary>
    public class XPFDataControllerChangedItemCollection : DataControllerChangedItemCollection {
        private readonly IDataControllerVisualClient visualClient;

        public XPFDataControllerChangedItemCollection(DataController controller, IDataControllerVisualClient visualClient) : base(controller, visualClient) {
            this.visualClient = visualClient;
        }
        /// <summary>
        /// Ignores topRowIndexDelta and hands this collection to the client's UpdateRows; the
        /// visual client must implement IDataProviderOwner, or the cast throws
        /// InvalidCastException.
        /// </summary>
        protected override void UpdateRows(int topRowIndexDelta) {
            ((IDataProviderOwner)visualClient).UpdateRows(this);
        }
    }
}
