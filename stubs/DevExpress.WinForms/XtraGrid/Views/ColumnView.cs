// Stand-in for DevExpress WinForms (see README): BaseView and ColumnView, the row model shared by GridView, LayoutView and TileView.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Data.Filtering;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid.Views.Base
{
    /// <summary>Base of every grid view: the link to the GridControl and the common events.</summary>
    public abstract class BaseView : Component, ISupportInitialize
    {
        private GridControl gridControl;
        protected int initCount;

        public GridControl GridControl { get { return gridControl; } set { SetGridControl(value); } }
        public string Name { get; set; } = string.Empty;
        public string ViewCaption { get; set; } = string.Empty;
        public BorderStyles BorderStyle { get; set; }
        public object Tag { get; set; }
        public bool Editable { get { return this is ColumnView cv && cv.OptionsBehavior.Editable && !cv.OptionsBehavior.ReadOnly; } }

        /// <summary>The master view when this view shows detail rows.</summary>
        public BaseView ParentView { get; internal set; }
        public bool IsDetailView { get { return ParentView != null; } }
        public int SourceRowHandle { get; internal set; } = GridControl.InvalidRowHandle;

        public event EventHandler Click;
        public event EventHandler DoubleClick;
        public event MouseEventHandler MouseDown;
        public event MouseEventHandler MouseUp;
        public event MouseEventHandler MouseMove;
        public event KeyEventHandler KeyDown;
        public event KeyEventHandler KeyUp;
        public event KeyPressEventHandler KeyPress;
        public event EventHandler GotFocus;
        public event EventHandler LostFocus;
        public event EventHandler DataSourceChanged;

        internal virtual void SetGridControl(GridControl grid) { gridControl = grid; }
        internal abstract void AttachSurface(Control host);
        internal abstract void DetachSurface();
        internal abstract void OnDataSourceChanged();

        public virtual void RefreshData() { }
        public virtual void LayoutChanged() { }
        /// <summary>
        /// In this stub, Invalidate does the same work as LayoutChanged, so with a surface attached
        /// it rebuilds the columns. In DevExpress, BaseView.Invalidate only marks the view's area
        /// for repainting.
        /// </summary>
        public void Invalidate() { LayoutChanged(); }
        public virtual void BeginInit() { initCount++; }
        public virtual void EndInit() { if (initCount > 0) initCount--; if (initCount == 0) LayoutChanged(); }
        public void BeginUpdate() { BeginInit(); }
        public void EndUpdate() { EndInit(); }
        public bool IsLoading { get { return initCount > 0; } }

        public virtual void SaveLayoutToXml(string xmlFile) { }
        public virtual void RestoreLayoutFromXml(string xmlFile) { }
        public virtual void SaveLayoutToStream(System.IO.Stream stream) { }
        public virtual void RestoreLayoutFromStream(System.IO.Stream stream) { }

        internal void RaiseClick(EventArgs e) { Click?.Invoke(this, e); }
        internal void RaiseDoubleClick(EventArgs e) { DoubleClick?.Invoke(this, e); }
        internal void RaiseMouseDown(MouseEventArgs e) { MouseDown?.Invoke(this, e); }
        internal void RaiseMouseUp(MouseEventArgs e) { MouseUp?.Invoke(this, e); }
        internal void RaiseMouseMove(MouseEventArgs e) { MouseMove?.Invoke(this, e); }
        internal void RaiseKeyDown(KeyEventArgs e) { KeyDown?.Invoke(this, e); }
        internal void RaiseKeyUp(KeyEventArgs e) { KeyUp?.Invoke(this, e); }
        internal void RaiseKeyPress(KeyPressEventArgs e) { KeyPress?.Invoke(this, e); }
        internal void RaiseGotFocus() { GotFocus?.Invoke(this, EventArgs.Empty); }
        internal void RaiseLostFocus() { LostFocus?.Invoke(this, EventArgs.Empty); }
        internal void RaiseDataSourceChanged() { DataSourceChanged?.Invoke(this, EventArgs.Empty); }

        /// <summary>Copies the event handlers of a pattern view (used for detail clones).</summary>
        internal virtual void CopyEventsFrom(BaseView pattern)
        {
            Click = pattern.Click; DoubleClick = pattern.DoubleClick; MouseDown = pattern.MouseDown; MouseUp = pattern.MouseUp;
            MouseMove = pattern.MouseMove; KeyDown = pattern.KeyDown; KeyUp = pattern.KeyUp; KeyPress = pattern.KeyPress;
        }
    }

    /// <summary>
    /// A view of rows and columns. Row handles are indices into the rows the view shows after filtering and
    /// sorting (group rows, when grouping, have negative handles).
    /// </summary>
    public abstract class ColumnView : BaseView
    {
        private IList list;
        private IBindingList boundList;
        private readonly List<int> rows = new List<int>();              // data row handle -> list index
        internal readonly List<int> display = new List<int>();          // display position -> row handle
        internal readonly List<GroupRowInfo> groups = new List<GroupRowInfo>();
        private bool dirty = true;
        private bool rebuildPosted;
        private int focusedRowHandle = GridControl.InvalidRowHandle;
        /// <summary>The focused data row's item (its DataRow for tables), found again after a rebuild.</summary>
        private object focusedKey;
        private GridColumn focusedColumn;
        private readonly HashSet<object> selection = new HashSet<object>();
        private readonly Dictionary<object, Dictionary<string, object>> unboundValues = new Dictionary<object, Dictionary<string, object>>();
        private string activeFilterString = string.Empty;
        private string findText = string.Empty;
        private bool findPanelVisible;
        private bool groupsExpanded;
        internal bool suppressEvents;
        internal GridSurface surface;
        internal BaseEdit activeEditor;
        internal object editorOldValue;
        /// <summary>The cell the active editor edits: focus may have moved to another cell when it closes.</summary>
        private int editorRowHandle;
        private GridColumn editorColumn;

        protected ColumnView()
        {
            Columns = new GridColumnCollection(this);
            SortInfo = new GridColumnSortInfoCollection(this);
            FormatRules = new GridFormatRuleCollection();
            OptionsBehavior = new ColumnViewOptionsBehavior();
            OptionsSelection = new GridOptionsSelection();
            OptionsCustomization = new ColumnViewOptionsCustomization();
            OptionsFilter = new ColumnViewOptionsFilter();
            OptionsFind = new ColumnViewOptionsFind();
            OptionsPrint = new ViewPrintOptions();
            OptionsClipboard = new ClipboardOptions();
            Appearance = new ViewAppearances();
        }

        public GridColumnCollection Columns { get; }
        public GridColumnSortInfoCollection SortInfo { get; }
        public GridFormatRuleCollection FormatRules { get; }
        public ColumnViewOptionsBehavior OptionsBehavior { get; }
        public GridOptionsSelection OptionsSelection { get; }
        public ColumnViewOptionsCustomization OptionsCustomization { get; }
        public ColumnViewOptionsFilter OptionsFilter { get; }
        public ColumnViewOptionsFind OptionsFind { get; }
        public ViewPrintOptions OptionsPrint { get; }
        public ClipboardOptions OptionsClipboard { get; }
        public ViewAppearances Appearance { get; }
        public bool ActiveFilterEnabled { get; set; } = true;

        public event CellValueChangedEventHandler CellValueChanged;
        public event CellValueChangedEventHandler CellValueChanging;
        public event FocusedRowChangedEventHandler FocusedRowChanged;
        public event FocusedColumnChangedEventHandler FocusedColumnChanged;
        public event CancelEventHandler ShowingEditor;
        public event EventHandler ShownEditor;
        public event EventHandler HiddenEditor;
        public event BaseContainerValidateEditorEventHandler ValidatingEditor;
        public event CustomColumnDisplayTextEventHandler CustomColumnDisplayText;
        public event RowFilterEventHandler CustomRowFilter;
        public event SelectionChangedEventHandler SelectionChanged;
        public event EventHandler ColumnFilterChanged;
        public event EventHandler RowCountChanged;

        internal override void CopyEventsFrom(BaseView pattern)
        {
            base.CopyEventsFrom(pattern);
            if (pattern is ColumnView p)
            {
                CellValueChanged = p.CellValueChanged; CellValueChanging = p.CellValueChanging; FocusedRowChanged = p.FocusedRowChanged;
                ShowingEditor = p.ShowingEditor; ValidatingEditor = p.ValidatingEditor; CustomColumnDisplayText = p.CustomColumnDisplayText;
                CustomRowFilter = p.CustomRowFilter; SelectionChanged = p.SelectionChanged;
            }
        }

        // ------------------------------------------------------------------ data source

        /// <summary>The list the view shows: for a DataTable, its DefaultView (setting RowFilter on it re-filters the grid).</summary>
        public object DataSource { get { return list; } }

        /// <summary>Detail views are bound to their own list instead of the grid's DataSource.</summary>
        internal object DetailDataSource;

        internal override void OnDataSourceChanged()
        {
            object source = IsDetailView ? DetailDataSource : GridControl?.DataSource;
            string member = IsDetailView ? string.Empty : GridControl?.DataMember ?? string.Empty;
            IList newList = null;
            if (source != null)
            {
                try { newList = ListBindingHelper.GetList(source, member) as IList; }
                catch (ArgumentException) { newList = null; }
                if (newList == null && source is IEnumerable e && !(source is string)) newList = e.Cast<object>().ToList();
            }
            if (boundList != null) boundList.ListChanged -= OnListChanged;
            list = newList;
            boundList = newList as IBindingList;
            if (boundList != null) boundList.ListChanged += OnListChanged;
            selection.Clear();
            unboundValues.Clear();
            groups.Clear();
            if (list != null && (Columns.Count == 0) && OptionsBehavior.AutoPopulateColumns) PopulateColumns();
            dirty = true;
            EnsureRows();
            int first = display.Count > 0 ? display[0] : GridControl.InvalidRowHandle;
            SetFocusedRowCore(first, true);
            RaiseDataSourceChanged();
            surface?.Rebind();
        }

        /// <summary>Re-reads the data source, keeping focus and selection when it is still the same list.</summary>
        internal void RefreshDataSource()
        {
            object source = IsDetailView ? DetailDataSource : GridControl?.DataSource;
            object current = null;
            try { current = source == null ? null : ListBindingHelper.GetList(source, IsDetailView ? string.Empty : GridControl?.DataMember ?? string.Empty); }
            catch (ArgumentException) { }
            if (current != null && ReferenceEquals(current, list)) RefreshData();
            else OnDataSourceChanged();
        }

        private void OnListChanged(object sender, ListChangedEventArgs e)
        {
            if (e.ListChangedType == ListChangedType.ItemChanged)
            {
                surface?.InvalidateRows();
                return;
            }
            if (e.ListChangedType == ListChangedType.PropertyDescriptorAdded || e.ListChangedType == ListChangedType.PropertyDescriptorDeleted
                || e.ListChangedType == ListChangedType.PropertyDescriptorChanged)
            {
                if (OptionsBehavior.AutoPopulateColumns && Columns.Count == 0) PopulateColumns();
            }
            dirty = true;
            if (surface != null && surface.IsHandleCreated)
            {
                if (!rebuildPosted)
                {
                    rebuildPosted = true;
                    // A focused row that went from the list hands the focus on to one that is still there.
                    surface.BeginInvoke(new Action(() => { rebuildPosted = false; if (dirty) { EnsureRows(); surface?.Rebind(); } ClampFocus(); }));
                }
            }
        }

        internal IList List { get { return list; } }
        internal bool IsDirty { get { return dirty; } }

        /// <summary>Creates a visible column for each field of the data source.</summary>
        public virtual void PopulateColumns()
        {
            if (list == null) return;
            Columns.Clear();
            PropertyDescriptorCollection props = ListBindingHelper.GetListItemProperties(list);
            int index = 0;
            foreach (PropertyDescriptor pd in props)
            {
                if (typeof(IList).IsAssignableFrom(pd.PropertyType) && pd.PropertyType != typeof(byte[])) continue;
                var col = CreateColumn();
                col.FieldName = pd.Name;
                col.Name = "col" + pd.Name;
                col.Caption = SplitCaption(pd.Name);
                Columns.Add(col);
                col.VisibleIndex = index++;
            }
        }

        /// <summary>
        /// The dataSource argument is ignored here, and columns are built from the list the view is
        /// already bound to. DevExpress's PopulateColumns(object) builds the columns from the data
        /// source that is passed in.
        /// </summary>
        public void PopulateColumns(object dataSource) { PopulateColumns(); }

        /// <summary>Caption made from a field name the way DevExpress does ("FechaInicial" -> "Fecha Inicial").</summary>
        internal static string SplitCaption(string name)
        {
            if (string.IsNullOrEmpty(name)) return string.Empty;
            var sb = new StringBuilder();
            for (int i = 0; i < name.Length; i++)
            {
                char c = name[i];
                if (c == '_') { sb.Append(' '); continue; }
                if (i > 0 && char.IsUpper(c) && char.IsLower(name[i - 1])) sb.Append(' ');
                sb.Append(i == 0 ? char.ToUpper(c) : c);
            }
            return sb.ToString();
        }

        internal protected virtual GridColumn CreateColumn() { return new GridColumn(); }

        internal int NextVisibleIndex() { int max = -1; foreach (GridColumn c in Columns) max = Math.Max(max, c.VisibleIndex); return max + 1; }
        internal int NextGroupIndex() { int max = -1; foreach (GridColumn c in Columns) max = Math.Max(max, c.GroupIndex); return max + 1; }

        internal void OnColumnsChanged(bool dataChanged)
        {
            if (dataChanged) dirty = true;
            surface?.RebuildColumns();
        }

        internal void OnSortChanged() { dirty = true; if (initCount == 0) surface?.Rebind(); }

        internal void OnFilterChanged()
        {
            dirty = true;
            if (initCount == 0)
            {
                EnsureRows();
                ColumnFilterChanged?.Invoke(this, EventArgs.Empty);
                ClampFocus();
                surface?.Rebind();
            }
        }

        public override void EndInit()
        {
            base.EndInit();
            if (initCount == 0) { dirty = true; EnsureRows(); surface?.Rebind(); }
        }

        public override void RefreshData()
        {
            dirty = true;
            EnsureRows();
            ClampFocus();
            surface?.Rebind();
        }

        public override void LayoutChanged() { surface?.RebuildColumns(); }

        // ------------------------------------------------------------------ values

        internal object ListItem(int listIndex) { return list == null || listIndex < 0 || listIndex >= list.Count ? null : list[listIndex]; }

        internal static object RowKey(object item) { return item is DataRowView drv ? (object)drv.Row : item; }

        /// <summary>The raw value of a field for a list item (DBNull for null table cells).</summary>
        internal object GetItemValue(object item, string field)
        {
            if (item == null || string.IsNullOrEmpty(field)) return null;
            if (item is DataRowView drv)
            {
                DataRow row = drv.Row;
                int ordinal = row.Table.Columns.IndexOf(field);
                if (ordinal >= 0)
                {
                    if (row.RowState == DataRowState.Deleted) return row.HasVersion(DataRowVersion.Original) ? row[ordinal, DataRowVersion.Original] : null;
                    if (row.RowState == DataRowState.Detached && !row.HasVersion(DataRowVersion.Proposed) && !row.HasVersion(DataRowVersion.Default)) return null;
                    return drv[ordinal];
                }
            }
            else if (item is DataRow dr)
            {
                if (dr.Table.Columns.Contains(field)) return dr[field];
            }
            else
            {
                PropertyDescriptor pd = FindProperty(item, field);
                if (pd != null) return pd.GetValue(item);
            }
            if (unboundValues.TryGetValue(RowKey(item), out var values) && values.TryGetValue(field, out object v)) return v;
            return null;
        }

        private PropertyDescriptor FindProperty(object item, string field)
        {
            PropertyDescriptorCollection props = list is ITypedList typed ? typed.GetItemProperties(null) : TypeDescriptor.GetProperties(item);
            return props.Find(field, false) ?? props.Find(field, true) ?? TypeDescriptor.GetProperties(item).Find(field, true);
        }

        internal bool SetItemValue(object item, string field, object value)
        {
            if (item == null || string.IsNullOrEmpty(field)) return false;
            if (item is DataRowView drv)
            {
                DataRow row = drv.Row;
                int ordinal = row.Table.Columns.IndexOf(field);
                if (ordinal >= 0)
                {
                    row[ordinal] = ConvertTo(value, row.Table.Columns[ordinal].DataType) ?? DBNull.Value;
                    return true;
                }
            }
            else if (item is DataRow dr && dr.Table.Columns.Contains(field))
            {
                dr[field] = ConvertTo(value, dr.Table.Columns[field].DataType) ?? DBNull.Value;
                return true;
            }
            else if (!(item is DataRowView))
            {
                PropertyDescriptor pd = FindProperty(item, field);
                if (pd != null && !pd.IsReadOnly)
                {
                    pd.SetValue(item, ConvertTo(value, pd.PropertyType));
                    return true;
                }
            }
            object key = RowKey(item);
            if (!unboundValues.TryGetValue(key, out var values)) unboundValues[key] = values = new Dictionary<string, object>();
            values[field] = value;
            return true;
        }

        internal static object ConvertTo(object value, Type type)
        {
            if (value == null || value == DBNull.Value)
                return type.IsValueType && Nullable.GetUnderlyingType(type) == null && type != typeof(DBNull) ? (value == DBNull.Value ? DBNull.Value : null) : null;
            Type target = Nullable.GetUnderlyingType(type) ?? type;
            if (target.IsInstanceOfType(value)) return value;
            if (value is string s && target != typeof(string))
            {
                if (s.Length == 0) return null;
                if (target == typeof(bool)) return s == "1" || bool.Parse(s);
                if (target == typeof(DateTime)) return DateTime.Parse(s, CultureInfo.CurrentCulture);
                if (target.IsEnum) return Enum.Parse(target, s);
            }
            if (target == typeof(Color) && value is int argb) return Color.FromArgb(argb);
            if (target == typeof(int) && value is Color color) return color.ToArgb();
            if (target == typeof(string)) return Convert.ToString(value, CultureInfo.CurrentCulture);
            try { return Convert.ChangeType(value, target, CultureInfo.CurrentCulture); }
            catch (InvalidCastException) { return value; }
        }

        private GridColumn ColumnFor(string fieldName) { return Columns.ColumnByFieldName(fieldName); }

        /// <summary>Runs the action on the UI thread when called from a worker thread.</summary>
        private bool Marshal(Action action)
        {
            if (surface != null && surface.IsHandleCreated && surface.InvokeRequired)
            {
                surface.Invoke(action);
                return true;
            }
            return false;
        }

        // ------------------------------------------------------------------ rows

        /// <summary>Filters and sorts the list into row handles (once per change).</summary>
        internal void EnsureRows()
        {
            if (!dirty) return;
            dirty = false;
            // A rebuild keeps each group open or closed, by its values.
            var expanded = new Dictionary<string, bool>();
            foreach (var g in groups) expanded[GroupKey(g)] = g.Expanded;
            rows.Clear();
            display.Clear();
            groups.Clear();
            if (list == null) { ComputeSummaries(); return; }
            CriteriaOperator criteria = ActiveFilterEnabled ? BuildCriteria() : null;
            string find = findText?.Trim();
            List<GridColumn> visibleCols = GetVisibleColumns(true);
            int count = list.Count;
            for (int i = 0; i < count; i++)
            {
                object item = list[i];
                bool fit = true;
                if (criteria != null)
                {
                    try { fit = criteria.Fit(f => GetItemValue(item, f)); }
                    catch (Exception ex) when (ex is FormatException || ex is InvalidCastException || ex is NotSupportedException || ex is OverflowException) { fit = false; }
                }
                if (fit && !string.IsNullOrEmpty(find))
                {
                    fit = false;
                    foreach (var c in visibleCols)
                    {
                        string text = FormatValue(c, GetItemValue(item, c.FieldName));
                        if (text != null && text.IndexOf(find, StringComparison.CurrentCultureIgnoreCase) >= 0) { fit = true; break; }
                    }
                }
                if (CustomRowFilter != null)
                {
                    var args = new RowFilterEventArgs(i, fit);
                    CustomRowFilter(this, args);
                    if (args.Handled) fit = args.Visible;
                }
                if (fit) rows.Add(i);
            }
            var sortCols = GetSortColumns();
            if (sortCols.Count > 0)
            {
                var keyed = rows.Select((listIndex, order) => new { listIndex, order, item = list[listIndex] }).ToList();
                keyed.Sort((a, b) =>
                {
                    foreach (var sc in sortCols)
                    {
                        int r = CriteriaValues.Compare(GetItemValue(a.item, sc.Key.FieldName), GetItemValue(b.item, sc.Key.FieldName));
                        if (r != 0) return sc.Value == ColumnSortOrder.Descending ? -r : r;
                    }
                    return a.order.CompareTo(b.order);
                });
                rows.Clear();
                rows.AddRange(keyed.Select(k => k.listIndex));
            }
            BuildDisplay(expanded);
            // The focused data row stays focused while it is still in the view.
            if (focusedKey != null)
            {
                int h = rows.FindIndex(i => Equals(RowKey(list[i]), focusedKey));
                if (h >= 0) focusedRowHandle = h;
            }
            ComputeSummaries();
            RowCountChanged?.Invoke(this, EventArgs.Empty);
        }

        internal virtual List<GridColumn> GetGroupColumns() { return new List<GridColumn>(); }

        private List<KeyValuePair<GridColumn, ColumnSortOrder>> GetSortColumns()
        {
            var result = new List<KeyValuePair<GridColumn, ColumnSortOrder>>();
            foreach (var g in GetGroupColumns())
            {
                var order = g.SortOrder == ColumnSortOrder.Descending ? ColumnSortOrder.Descending : ColumnSortOrder.Ascending;
                foreach (GridColumnSortInfo si in SortInfo) if (si.Column == g) order = si.SortOrder;
                result.Add(new KeyValuePair<GridColumn, ColumnSortOrder>(g, order));
            }
            foreach (GridColumnSortInfo si in SortInfo)
                if (si.Column != null && result.All(r => r.Key != si.Column)) result.Add(new KeyValuePair<GridColumn, ColumnSortOrder>(si.Column, si.SortOrder));
            foreach (GridColumn c in Columns)
                if ((c.SortOrder == ColumnSortOrder.Ascending || c.SortOrder == ColumnSortOrder.Descending) && result.All(r => r.Key != c))
                    result.Add(new KeyValuePair<GridColumn, ColumnSortOrder>(c, c.SortOrder));
            return result;
        }

        /// <summary>Group rows (negative handles) followed by their data rows when expanded.</summary>
        private void BuildDisplay(Dictionary<string, bool> expanded)
        {
            var groupCols = GetGroupColumns();
            var open = new GroupRowInfo[groupCols.Count];
            for (int h = 0; h < rows.Count; h++)
            {
                object item = list[rows[h]];
                for (int level = 0; level < groupCols.Count; level++)
                {
                    object value = GetItemValue(item, groupCols[level].FieldName);
                    if (open[level] == null || !CriteriaValues.AreEqual(open[level].Value, value))
                    {
                        var g = new GroupRowInfo { Handle = -(groups.Count + 1), Level = level, Column = groupCols[level], Value = value, FirstRow = h, Parent = level > 0 ? open[level - 1] : null };
                        g.Expanded = expanded.TryGetValue(GroupKey(g), out bool wasExpanded) ? wasExpanded : groupsExpanded;
                        groups.Add(g);
                        open[level] = g;
                        for (int l = level + 1; l < open.Length; l++) open[l] = null;
                    }
                    open[level].RowCount++;
                }
            }
            RebuildDisplayFromGroups();
        }

        private static string GroupKey(GroupRowInfo g)
        {
            return (g.Parent == null ? string.Empty : GroupKey(g.Parent) + "\u001f") + g.Column.FieldName + "=" + Convert.ToString(g.Value, CultureInfo.InvariantCulture);
        }

        internal void RebuildDisplayFromGroups()
        {
            display.Clear();
            if (groups.Count == 0)
            {
                // Not grouped: expanding or collapsing all groups leaves every row shown.
                for (int h = 0; h < rows.Count; h++) display.Add(h);
                return;
            }
            int lastLevel = groups.Count == 0 ? 0 : groups.Max(g => g.Level);
            foreach (var g in groups)
            {
                if (!g.IsVisible) continue;
                display.Add(g.Handle);
                if (g.Level == lastLevel && g.Expanded)
                    for (int h = g.FirstRow; h < g.FirstRow + g.RowCount; h++) display.Add(h);
            }
        }

        internal GroupRowInfo GetGroup(int handle) { int i = -handle - 1; return handle < 0 && i < groups.Count ? groups[i] : null; }

        private CriteriaOperator BuildCriteria()
        {
            var parts = new List<string>();
            if (!string.IsNullOrWhiteSpace(activeFilterString)) parts.Add("(" + activeFilterString + ")");
            foreach (GridColumn c in Columns) if (!c.FilterInfo.IsEmpty) parts.Add("(" + c.FilterInfo.FilterString + ")");
            if (parts.Count == 0) return null;
            try { return CriteriaOperator.Parse(string.Join(" And ", parts)); }
            catch (FormatException ex)
            {
                // A malformed filter (typed in the filter editor) is ignored rather than breaking the grid.
                Console.WriteLine("Grid filter ignored: " + ex.Message);
                return null;
            }
        }

        /// <summary>The filter in criteria syntax; setting it replaces column filters, an empty string clears them.</summary>
        public string ActiveFilterString
        {
            get
            {
                var parts = new List<string>();
                if (!string.IsNullOrWhiteSpace(activeFilterString)) parts.Add(activeFilterString);
                foreach (GridColumn c in Columns) if (!c.FilterInfo.IsEmpty) parts.Add(c.FilterInfo.FilterString.Trim());
                return parts.Count <= 1 ? (parts.Count == 0 ? string.Empty : parts[0]) : string.Join(" And ", parts.Select(p => "(" + p + ")"));
            }
            set
            {
                if (Marshal(() => ActiveFilterString = value)) return;
                string text = value ?? string.Empty;
                initCount++;
                foreach (GridColumn c in Columns) c.FilterInfo = ColumnFilterInfo.Empty;
                initCount--;
                activeFilterString = text;
                OnFilterChanged();
            }
        }

        public CriteriaOperator ActiveFilterCriteria
        {
            get { return CriteriaOperator.Parse(ActiveFilterString); }
            set { ActiveFilterString = CriteriaOperator.ToString(value); }
        }

        public void ClearColumnsFilter()
        {
            initCount++;
            foreach (GridColumn c in Columns) c.FilterInfo = ColumnFilterInfo.Empty;
            initCount--;
            activeFilterString = string.Empty;
            OnFilterChanged();
        }

        public void ApplyFindFilter(string text) { findText = text ?? string.Empty; OnFilterChanged(); surface?.SyncFindPanel(); }
        public string FindFilterText { get { return findText; } set { ApplyFindFilter(value); } }
        public bool IsFindPanelVisible { get { return findPanelVisible || OptionsFind.AlwaysVisible; } }
        public void ShowFindPanel() { findPanelVisible = true; surface?.SyncFindPanel(); }
        public void HideFindPanel() { findPanelVisible = false; if (findText.Length > 0) ApplyFindFilter(string.Empty); surface?.SyncFindPanel(); }

        public int RowCount { get { EnsureRows(); return display.Count; } }
        public int DataRowCount { get { EnsureRows(); return rows.Count; } }
        public bool IsDataRow(int rowHandle) { EnsureRows(); return rowHandle >= 0 && rowHandle < rows.Count; }
        public bool IsGroupRow(int rowHandle) { EnsureRows(); return GetGroup(rowHandle) != null; }
        public bool IsValidRowHandle(int rowHandle) { return IsDataRow(rowHandle) || IsGroupRow(rowHandle); }
        public int GetVisibleIndex(int rowHandle) { EnsureRows(); return display.IndexOf(rowHandle); }

        /// <summary>Index of the row in the data source list.</summary>
        public int GetDataSourceRowIndex(int rowHandle) { EnsureRows(); return IsDataRow(rowHandle) ? rows[rowHandle] : -1; }
        public int GetFocusedDataSourceRowIndex() { return GetDataSourceRowIndex(FocusedRowHandle); }

        /// <summary>The list item of a row: a DataRowView for tables, the object itself for lists.</summary>
        public object GetRow(int rowHandle) { EnsureRows(); return IsDataRow(rowHandle) ? list[rows[rowHandle]] : null; }
        public object GetFocusedRow() { return GetRow(FocusedRowHandle); }
        public DataRow GetDataRow(int rowHandle)
        {
            object item = GetRow(rowHandle);
            return item is DataRowView drv ? drv.Row : item as DataRow;
        }
        public DataRow GetFocusedDataRow() { return GetDataRow(FocusedRowHandle); }

        public object GetRowCellValue(int rowHandle, string fieldName)
        {
            EnsureRows();
            if (IsGroupRow(rowHandle))
            {
                var g = GetGroup(rowHandle);
                return g.Column != null && g.Column.FieldName == fieldName ? g.Value : null;
            }
            return GetItemValue(GetRow(rowHandle), fieldName);
        }

        public object GetRowCellValue(int rowHandle, GridColumn column) { return column == null ? null : GetRowCellValue(rowHandle, column.FieldName); }
        public object GetFocusedRowCellValue(string fieldName) { return GetRowCellValue(FocusedRowHandle, fieldName); }
        public object GetFocusedRowCellValue(GridColumn column) { return GetRowCellValue(FocusedRowHandle, column); }
        public object GetListSourceRowCellValue(int listSourceRowIndex, string fieldName) { return GetItemValue(ListItem(listSourceRowIndex), fieldName); }
        public object GetListSourceRowCellValue(int listSourceRowIndex, GridColumn column) { return column == null ? null : GetListSourceRowCellValue(listSourceRowIndex, column.FieldName); }

        public string GetRowCellDisplayText(int rowHandle, string fieldName) { var c = ColumnFor(fieldName); return c == null ? Convert.ToString(GetRowCellValue(rowHandle, fieldName)) : GetRowCellDisplayText(rowHandle, c); }
        public string GetRowCellDisplayText(int rowHandle, GridColumn column)
        {
            object value = GetRowCellValue(rowHandle, column);
            return GetDisplayText(column, value, GetDataSourceRowIndex(rowHandle), IsGroupRow(rowHandle) ? rowHandle : GridControl.InvalidRowHandle);
        }
        public string GetFocusedRowCellDisplayText(string fieldName) { return GetRowCellDisplayText(FocusedRowHandle, fieldName); }
        public string GetFocusedRowCellDisplayText(GridColumn column) { return GetRowCellDisplayText(FocusedRowHandle, column); }

        /// <summary>Text of a value as the column shows it (repository item, DisplayFormat, CustomColumnDisplayText).</summary>
        internal string GetDisplayText(GridColumn column, object value, int listSourceRow, int groupRowHandle)
        {
            string text = FormatValue(column, value);
            if (CustomColumnDisplayText != null)
            {
                var args = new CustomColumnDisplayTextEventArgs(column, value, text, listSourceRow, groupRowHandle);
                CustomColumnDisplayText(this, args);
                text = args.DisplayText;
            }
            return text ?? string.Empty;
        }

        internal static string FormatValue(GridColumn column, object value)
        {
            if (value == null || value == DBNull.Value) return string.Empty;
            string fmt = column.DisplayFormat?.FormatString;
            if (!string.IsNullOrEmpty(fmt))
            {
                try
                {
                    if (fmt.Contains("{")) return string.Format(CultureInfo.CurrentCulture, fmt, value);
                    if (value is IFormattable f) return f.ToString(fmt, CultureInfo.CurrentCulture);
                }
                catch (FormatException) { }
            }
            if (column.ColumnEdit != null && !(value is bool))
            {
                try
                {
                    string t = column.ColumnEdit.GetDisplayText(value);
                    if (t != null) return t;
                }
                catch (Exception) { }
            }
            if (value is byte[] || value is Image) return string.Empty;
            if (value is DateTime dt && dt.TimeOfDay == TimeSpan.Zero) return dt.ToString("d", CultureInfo.CurrentCulture);
            return Convert.ToString(value, CultureInfo.CurrentCulture);
        }

        /// <summary>Writes a cell value and raises CellValueChanged.</summary>
        public void SetRowCellValue(int rowHandle, string fieldName, object value)
        {
            if (Marshal(() => SetRowCellValue(rowHandle, fieldName, value))) return;
            SetRowCellValueCore(rowHandle, ColumnFor(fieldName), fieldName, value, false);
        }

        public void SetRowCellValue(int rowHandle, GridColumn column, object value)
        {
            if (column == null) return;
            if (Marshal(() => SetRowCellValue(rowHandle, column, value))) return;
            SetRowCellValueCore(rowHandle, column, column.FieldName, value, false);
        }

        public void SetFocusedRowCellValue(string fieldName, object value) { SetRowCellValue(FocusedRowHandle, fieldName, value); }
        public void SetFocusedRowCellValue(GridColumn column, object value) { SetRowCellValue(FocusedRowHandle, column, value); }

        internal bool EditingValueModifiedFlag;
        public bool EditingValueModified { get { return EditingValueModifiedFlag; } }

        internal void SetRowCellValueCore(int rowHandle, GridColumn column, string fieldName, object value, bool fromEditor)
        {
            EnsureRows();
            object item = GetRow(rowHandle);
            if (item == null) return;
            object old = GetItemValue(item, fieldName);
            SetItemValue(item, fieldName, value);
            if (item is DataRowView drv && drv.IsEdit) drv.EndEdit();
            if (column != null && !suppressEvents)
            {
                bool prev = EditingValueModifiedFlag;
                EditingValueModifiedFlag = fromEditor && !Equals(old, value);
                try { CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(rowHandle, column, GetItemValue(item, fieldName))); }
                finally { EditingValueModifiedFlag = prev; }
            }
            ComputeSummaries();
            surface?.InvalidateRows();
        }

        internal void RaiseCellValueChanging(int rowHandle, GridColumn column, object value)
        {
            if (!suppressEvents) CellValueChanging?.Invoke(this, new CellValueChangedEventArgs(rowHandle, column, value));
        }

        /// <summary>Runs the ValidatingEditor handlers; false when a handler rejected the value.</summary>
        internal bool ValidateEditorValue(ref object value, out string errorText)
        {
            errorText = null;
            if (ValidatingEditor == null) return true;
            var args = new BaseContainerValidateEditorEventArgs(value);
            ValidatingEditor(this, args);
            value = args.Value;
            errorText = args.ErrorText;
            return args.Valid;
        }

        /// <summary>Discards pending edits of the focused row (table rows go back to their last accepted values).</summary>
        public void CancelUpdateCurrentRow()
        {
            HideEditor();
            if (GetFocusedRow() is DataRowView drv)
            {
                if (drv.IsEdit) drv.CancelEdit();
                else if (drv.Row.RowState == DataRowState.Modified) drv.Row.RejectChanges();
            }
            surface?.InvalidateRows();
        }

        /// <summary>Deletes the selected rows (the focused row when single selection) from the data source.</summary>
        public virtual void DeleteSelectedRows()
        {
            var items = GetSelectedRows().Select(GetRow).Where(i => i != null).ToList();
            DeleteItems(items);
        }

        private void DeleteItems(List<object> items)
        {
            foreach (var item in items)
            {
                selection.Remove(RowKey(item));
                if (item is DataRowView drv) drv.Delete();
                else if (list != null && !list.IsFixedSize && !list.IsReadOnly) list.Remove(item);
            }
            RefreshData();
        }

        // ------------------------------------------------------------------ focus and navigation

        public int FocusedRowHandle
        {
            get { EnsureRows(); return focusedRowHandle; }
            set
            {
                if (Marshal(() => FocusedRowHandle = value)) return;
                EnsureRows();
                SetFocusedRowCore(value, false);
            }
        }

        internal void SetFocusedRowCore(int handle, bool silent)
        {
            if (!IsValidRowHandle(handle)) handle = display.Count > 0 && handle != GridControl.InvalidRowHandle ? display[display.Count - 1] : GridControl.InvalidRowHandle;
            if (handle >= 0) ExpandGroupsOf(handle);
            focusedKey = handle >= 0 ? RowKey(GetRow(handle)) : null;
            int prev = focusedRowHandle;
            if (prev == handle) return;
            // Leaving the row posts the value being edited.
            CloseEditor();
            focusedRowHandle = handle;
            if (OptionsSelection.MultiSelect && OptionsSelection.MultiSelectMode != GridMultiSelectMode.CheckBoxRowSelect && !silent && handle >= 0 && !(surface?.UserSelecting ?? false))
            {
                selection.Clear();
                selection.Add(RowKey(GetRow(handle)));
                RaiseSelectionChanged(CollectionChangeAction.Refresh, handle);
            }
            surface?.SyncFocus();
            OnFocusedRowChanged(prev, handle);
        }

        protected virtual void OnFocusedRowChanged(int prev, int handle)
        {
            if (!suppressEvents) FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(prev, handle));
        }

        private void ExpandGroupsOf(int handle)
        {
            bool changed = false;
            foreach (var g in groups)
                if (handle >= g.FirstRow && handle < g.FirstRow + g.RowCount && !g.Expanded) { g.Expanded = true; changed = true; }
            if (changed) { RebuildDisplayFromGroups(); surface?.Rebind(); }
        }

        private void ClampFocus()
        {
            if (!IsValidRowHandle(focusedRowHandle) || (focusedRowHandle >= 0 && !display.Contains(focusedRowHandle)))
                SetFocusedRowCore(display.Count > 0 ? display[0] : GridControl.InvalidRowHandle, false);
        }

        public GridColumn FocusedColumn
        {
            get { return focusedColumn; }
            set
            {
                if (focusedColumn == value) return;
                var prev = focusedColumn;
                focusedColumn = value;
                surface?.SyncFocus();
                FocusedColumnChanged?.Invoke(this, new FocusedColumnChangedEventArgs(prev, value));
            }
        }

        public bool IsLastVisibleRow { get { EnsureRows(); return display.Count == 0 || GetVisibleIndex(FocusedRowHandle) == display.Count - 1; } }
        public void MoveFirst() { EnsureRows(); if (display.Count > 0) FocusedRowHandle = display[0]; }
        public void MoveNext() { EnsureRows(); int i = GetVisibleIndex(FocusedRowHandle); if (i + 1 < display.Count) FocusedRowHandle = display[i + 1]; }

        // ------------------------------------------------------------------ selection

        internal bool CheckBoxSelect { get { return OptionsSelection.MultiSelect && OptionsSelection.MultiSelectMode == GridMultiSelectMode.CheckBoxRowSelect; } }

        /// <summary>True when the row is selected (for a CheckBoxSelectorField, the row's bool field).</summary>
        public bool IsRowSelected(int rowHandle)
        {
            EnsureRows();
            object item = GetRow(rowHandle);
            if (item == null) return false;
            if (!OptionsSelection.MultiSelect) return rowHandle == focusedRowHandle;
            string field = OptionsSelection.CheckBoxSelectorField;
            if (CheckBoxSelect && !string.IsNullOrEmpty(field))
            {
                object v = GetItemValue(item, field);
                return v is bool b && b;
            }
            return selection.Contains(RowKey(item));
        }

        internal void SetRowSelected(int rowHandle, bool selected, bool raise)
        {
            object item = GetRow(rowHandle);
            if (item == null || IsRowSelected(rowHandle) == selected) return;
            string field = OptionsSelection.CheckBoxSelectorField;
            if (CheckBoxSelect && !string.IsNullOrEmpty(field)) SetItemValue(item, field, selected);
            else if (selected) selection.Add(RowKey(item));
            else selection.Remove(RowKey(item));
            surface?.InvalidateRows();
            if (raise) RaiseSelectionChanged(selected ? CollectionChangeAction.Add : CollectionChangeAction.Remove, rowHandle);
        }

        internal void RaiseSelectionChanged(CollectionChangeAction action, int controllerRow)
        {
            if (!suppressEvents) SelectionChanged?.Invoke(this, new SelectionChangedEventArgs(action, controllerRow));
        }

        /// <summary>Handles of the selected data rows in view order.</summary>
        public int[] GetSelectedRows()
        {
            EnsureRows();
            if (!OptionsSelection.MultiSelect) return IsDataRow(focusedRowHandle) ? new[] { focusedRowHandle } : new int[0];
            var result = new List<int>();
            for (int h = 0; h < rows.Count; h++) if (IsRowSelected(h)) result.Add(h);
            return result.ToArray();
        }

        public int SelectedRowsCount { get { return GetSelectedRows().Length; } }

        public void SelectRow(int rowHandle)
        {
            if (!OptionsSelection.MultiSelect) { FocusedRowHandle = rowHandle; return; }
            SetRowSelected(rowHandle, true, true);
        }

        public void UnselectRow(int rowHandle) { if (OptionsSelection.MultiSelect) SetRowSelected(rowHandle, false, true); }

        public void SelectAll()
        {
            EnsureRows();
            if (!OptionsSelection.MultiSelect) return;
            for (int h = 0; h < rows.Count; h++) SetRowSelected(h, true, false);
            RaiseSelectionChanged(CollectionChangeAction.Refresh, GridControl.InvalidRowHandle);
        }

        public void ClearSelection()
        {
            EnsureRows();
            bool any = false;
            for (int h = 0; h < rows.Count; h++) if (IsRowSelected(h)) { SetRowSelected(h, false, false); any = true; }
            selection.Clear();
            if (any) RaiseSelectionChanged(CollectionChangeAction.Refresh, GridControl.InvalidRowHandle);
            surface?.InvalidateRows();
        }

        /// <summary>Selection made with the mouse in the grid (row-select mode).</summary>
        internal void ReplaceSelection(IEnumerable<int> handles)
        {
            selection.Clear();
            foreach (int h in handles) { object item = GetRow(h); if (item != null) selection.Add(RowKey(item)); }
            RaiseSelectionChanged(CollectionChangeAction.Refresh, GridControl.InvalidRowHandle);
        }

        // ------------------------------------------------------------------ sorting

        /// <summary>A header click: sorts by the column, toggling the direction (group columns keep their place).</summary>
        internal void SortByUser(GridColumn column)
        {
            var groupCols = GetGroupColumns();
            var order = GetSortOrder(column) == ColumnSortOrder.Ascending ? ColumnSortOrder.Descending : ColumnSortOrder.Ascending;
            initCount++;
            try
            {
                for (int i = SortInfo.Count - 1; i >= 0; i--)
                    if (!groupCols.Contains(SortInfo[i].Column) || SortInfo[i].Column == column) SortInfo.RemoveAt(i);
                foreach (GridColumn c in Columns) if (c != column) c.SortOrder = ColumnSortOrder.None;
                column.SortOrder = order;
            }
            finally { initCount--; }
            if (groupCols.Contains(column)) SortInfo.Insert(groupCols.IndexOf(column), new GridColumnSortInfo(column, order));
            else SortInfo.Add(new GridColumnSortInfo(column, order));
        }

        internal ColumnSortOrder GetSortOrder(GridColumn column)
        {
            foreach (var kv in GetSortColumns()) if (kv.Key == column) return kv.Value;
            return ColumnSortOrder.None;
        }

        // ------------------------------------------------------------------ columns shown

        /// <summary>The columns shown, in VisibleIndex order (grouped columns are left out unless ShowGroupedColumns).</summary>
        internal List<GridColumn> GetVisibleColumns() { return GetVisibleColumns(false); }

        internal List<GridColumn> GetVisibleColumns(bool includeGrouped)
        {
            var grouped = includeGrouped || ShowGroupedColumns ? new List<GridColumn>() : GetGroupColumns();
            return Columns.Cast<GridColumn>().Where(c => c.Visible && !grouped.Contains(c)).OrderBy(c => c.VisibleIndex).ThenBy(c => Columns.IndexOf(c)).ToList();
        }

        internal virtual bool ShowGroupedColumns { get { return true; } }

        /// <summary>Sizes each visible column to its widest text.</summary>
        public virtual void BestFitColumns() { surface?.BestFit(null); foreach (var c in GetVisibleColumns()) if (surface == null) c.Width = MeasureColumn(c); }
        public void BestFitColumns(bool fitMaxRowCount) { BestFitColumns(); }
        internal void BestFitColumn(GridColumn column) { if (surface != null) surface.BestFit(column); else column.Width = MeasureColumn(column); }

        internal int MeasureColumn(GridColumn column)
        {
            EnsureRows();
            int width = TextRenderer.MeasureText(column.GetCaption(), Control.DefaultFont).Width + 16;
            int n = Math.Min(rows.Count, 1000);
            for (int h = 0; h < n; h++)
                width = Math.Max(width, TextRenderer.MeasureText(GetRowCellDisplayText(h, column), Control.DefaultFont).Width + 12);
            return column.MaxWidth > 0 ? Math.Min(width, column.MaxWidth) : width;
        }

        // ------------------------------------------------------------------ summaries

        /// <summary>Computes the footer totals of every column over the rows that pass the filter.</summary>
        internal void ComputeSummaries()
        {
            foreach (GridColumn c in Columns)
                foreach (GridSummaryItem s in c.Summary)
                {
                    string field = string.IsNullOrEmpty(s.FieldName) ? c.FieldName : s.FieldName;
                    s.SummaryValue = s.Calculate(rows.Select(i => GetItemValue(list[i], field)));
                }
            OnSummariesComputed();
        }

        internal virtual void OnSummariesComputed() { }

        /// <summary>The values of a field over the data rows of a group.</summary>
        internal IEnumerable<object> GroupValues(GroupRowInfo g, string field)
        {
            for (int h = g.FirstRow; h < g.FirstRow + g.RowCount; h++) yield return GetItemValue(list[rows[h]], field);
        }

        public void ExpandAllGroups() { groupsExpanded = true; foreach (var g in groups) g.Expanded = true; RebuildDisplayFromGroups(); surface?.Rebind(); }
        public void CollapseAllGroups() { groupsExpanded = false; foreach (var g in groups) g.Expanded = false; RebuildDisplayFromGroups(); ClampFocus(); surface?.Rebind(); }
        public void ExpandGroupRow(int rowHandle) { var g = GetGroup(rowHandle); if (g != null) { g.Expanded = true; RebuildDisplayFromGroups(); surface?.Rebind(); } }
        public void CollapseGroupRow(int rowHandle) { var g = GetGroup(rowHandle); if (g != null) { g.Expanded = false; RebuildDisplayFromGroups(); surface?.Rebind(); } }
        public bool GetRowExpanded(int rowHandle) { var g = GetGroup(rowHandle); return g != null && g.Expanded; }
        public void SetRowExpanded(int rowHandle, bool expanded) { if (expanded) ExpandGroupRow(rowHandle); else CollapseGroupRow(rowHandle); }

        // ------------------------------------------------------------------ in-place editing

        public BaseEdit ActiveEditor { get { return activeEditor; } }

        internal bool CanEdit(GridColumn column)
        {
            return column != null && OptionsBehavior.Editable && !OptionsBehavior.ReadOnly && column.OptionsColumn.AllowEdit && !column.OptionsColumn.ReadOnly;
        }

        /// <summary>Raises ShowingEditor; false when a handler cancelled.</summary>
        internal bool RaiseShowingEditor()
        {
            var args = new CancelEventArgs();
            ShowingEditor?.Invoke(this, args);
            return !args.Cancel;
        }

        /// <summary>Opens the in-place editor of the focused cell (the column's repository item, or a text editor).</summary>
        public void ShowEditor()
        {
            if (activeEditor != null || !IsDataRow(FocusedRowHandle)) return;
            var column = focusedColumn ?? GetVisibleColumns().FirstOrDefault(CanEdit);
            if (column == null || !CanEdit(column) || !RaiseShowingEditor()) return;
            focusedColumn = column;
            RepositoryItem item = OnCustomRowCellEdit(FocusedRowHandle, column, column.ColumnEdit);
            if (item == null) { surface?.BeginTextEdit(FocusedRowHandle, column); return; }
            BaseEdit editor = item.CreateEditor();
            if (editor == null) return;
            editorOldValue = GetRowCellValue(FocusedRowHandle, column);
            editor.EditValue = editorOldValue == DBNull.Value ? null : editorOldValue;
            int handle = editorRowHandle = FocusedRowHandle;
            editorColumn = column;
            editor.EditValueChanged += (s, e) => RaiseCellValueChanging(handle, column, editor.EditValue);
            editor.Leave += (s, e) => CloseEditor();
            editor.KeyDown += (s, e) =>
            {
                if (e.KeyCode == Keys.Enter) { CloseEditor(); e.Handled = true; }
                else if (e.KeyCode == Keys.Escape) { HideEditor(); e.Handled = true; }
            };
            activeEditor = editor;
            surface?.PlaceEditor(editor, handle, column);
            ShownEditor?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>Lets GridView raise CustomRowCellEditForEditing; returns the repository item to edit with.</summary>
        internal virtual RepositoryItem OnCustomRowCellEdit(int rowHandle, GridColumn column, RepositoryItem item) { return item; }

        /// <summary>Posts the active editor's value to the row and closes it.</summary>
        public void CloseEditor()
        {
            var editor = activeEditor;
            if (editor == null) { surface?.EndTextEdit(); return; }
            activeEditor = null;
            int handle = editorRowHandle;
            var column = editorColumn;
            object value = editor.EditValue;
            // When a ValidatingEditor handler rejects the value, this stub drops the value,
            // discards the error text and still closes the editor. DevExpress by default keeps the
            // editor open and shows the error.
            if (!Equals(value ?? DBNull.Value, editorOldValue ?? DBNull.Value) && ValidateEditorValue(ref value, out _))
                SetRowCellValueCore(handle, column, column.FieldName, value, true);
            RemoveEditor(editor);
        }

        public void HideEditor()
        {
            var editor = activeEditor;
            activeEditor = null;
            if (editor != null) RemoveEditor(editor);
            else surface?.CancelTextEdit();
        }

        private void RemoveEditor(BaseEdit editor)
        {
            surface?.RemoveEditor(editor);
            HiddenEditor?.Invoke(this, EventArgs.Empty);
        }

        // ------------------------------------------------------------------ layout

        /// <summary>Saves the columns' order, visibility, width, sorting and grouping (the columns the view groups by, however set), and the filter, as XML.</summary>
        public override void SaveLayoutToStream(System.IO.Stream stream)
        {
            var groupCols = GetGroupColumns();
            // The GridLayout element and its attributes are this stub's own format and hold only
            // the columns and the filter. DevExpress saves the whole view layout, including
            // options and appearances, in its XtraSerializer XML format.
            var root = new System.Xml.Linq.XElement("GridLayout", new System.Xml.Linq.XAttribute("Filter", activeFilterString ?? string.Empty));
            foreach (GridColumn c in Columns)
                root.Add(new System.Xml.Linq.XElement("Column",
                    new System.Xml.Linq.XAttribute("FieldName", c.FieldName), new System.Xml.Linq.XAttribute("Name", c.Name ?? string.Empty),
                    new System.Xml.Linq.XAttribute("VisibleIndex", c.VisibleIndex), new System.Xml.Linq.XAttribute("Width", c.Width),
                    new System.Xml.Linq.XAttribute("SortOrder", GetSortOrder(c)), new System.Xml.Linq.XAttribute("GroupIndex", groupCols.IndexOf(c))));
            root.Save(stream);
        }

        /// <summary>Applies a layout saved by SaveLayoutToStream to the columns that still exist.</summary>
        public override void RestoreLayoutFromStream(System.IO.Stream stream)
        {
            System.Xml.Linq.XElement root;
            try { root = System.Xml.Linq.XElement.Load(stream); }
            catch (System.Xml.XmlException) { return; }
            initCount++;
            try
            {
                SortInfo.Clear();
                // The layout's GroupIndex values are the whole grouping.
                if (this is GridView grid) grid.GroupCount = 0;
                foreach (var e in root.Elements("Column"))
                {
                    var c = Columns.ColumnByFieldName((string)e.Attribute("FieldName"));
                    if (c == null) continue;
                    c.VisibleIndex = (int?)e.Attribute("VisibleIndex") ?? c.VisibleIndex;
                    c.Width = (int?)e.Attribute("Width") ?? c.Width;
                    c.GroupIndex = (int?)e.Attribute("GroupIndex") ?? -1;
                    ColumnSortOrder order;
                    c.SortOrder = Enum.TryParse((string)e.Attribute("SortOrder"), out order) ? order : ColumnSortOrder.None;
                }
                activeFilterString = (string)root.Attribute("Filter") ?? string.Empty;
            }
            finally { initCount--; }
            dirty = true;
            RefreshData();
            surface?.RebuildColumns();
        }

        public override void SaveLayoutToXml(string xmlFile) { using (var fs = System.IO.File.Create(xmlFile)) SaveLayoutToStream(fs); }
        public override void RestoreLayoutFromXml(string xmlFile) { if (System.IO.File.Exists(xmlFile)) using (var fs = System.IO.File.OpenRead(xmlFile)) RestoreLayoutFromStream(fs); }

        // ------------------------------------------------------------------ clipboard, print, export

        /// <summary>Copies the selected rows (all visible columns, tab-separated) to the clipboard.</summary>
        public void CopyToClipboard()
        {
            string text = GetClipboardText();
            if (text.Length == 0) return;
            try { Clipboard.SetText(text); }
            catch (Exception ex) when (ex is System.Runtime.InteropServices.ExternalException || ex is ThreadStateException) { }
        }

        internal string GetClipboardText()
        {
            var cols = GetVisibleColumns(true);
            var sb = new StringBuilder();
            foreach (int h in GetSelectedRows())
                sb.AppendLine(string.Join("\t", cols.Select(c => GetRowCellDisplayText(h, c))));
            return sb.ToString();
        }

        public void ExportToXlsx(string filePath) { ExportToXlsx(filePath, new DevExpress.XtraPrinting.XlsxExportOptions()); }
        public void ExportToXlsx(string filePath, DevExpress.XtraPrinting.XlsxExportOptions options) { DevExpress.XtraPrinting.GridExporter.ExportToXlsx(this, filePath, options); }
        public void ExportToXls(string filePath) { DevExpress.XtraPrinting.GridExporter.ExportToXls(this, filePath); }
        public void ExportToPdf(string filePath) { DevExpress.XtraPrinting.GridExporter.ExportToPdf(this, filePath); }
        public void ShowPrintPreview() { DevExpress.XtraPrinting.GridExporter.ShowPrintPreview(this); }

        /// <summary>The rows to print or export: data rows in view order (groups expanded).</summary>
        internal IEnumerable<int> ExportRowHandles() { EnsureRows(); return Enumerable.Range(0, rows.Count); }

        // ------------------------------------------------------------------ surface

        internal override void AttachSurface(Control host)
        {
            if (surface == null) surface = CreateSurface();
            surface.Dock = DockStyle.Fill;
            if (surface.Parent != host) host.Controls.Add(surface);
            surface.Rebind();
        }

        internal override void DetachSurface()
        {
            if (surface == null) return;
            surface.Parent?.Controls.Remove(surface);
            surface.Dispose();
            surface = null;
        }

        internal virtual GridSurface CreateSurface() { return new GridSurface(this); }

        /// <summary>Hook for the row appearance (GridView raises RowStyle, RowCellStyle, CustomDrawCell, applies format rules).</summary>
        internal virtual void StyleCell(int rowHandle, GridColumn column, DataGridViewCellStyle style, object value, string text) { }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (boundList != null) boundList.ListChanged -= OnListChanged;
                DetachSurface();
            }
            base.Dispose(disposing);
        }
    }

    /// <summary>A group row: rows sharing a value of a group column.</summary>
    internal sealed class GroupRowInfo
    {
        public int Handle, Level, FirstRow, RowCount;
        public GridColumn Column;
        public object Value;
        public bool Expanded;
        public GroupRowInfo Parent;
        public bool IsVisible { get { for (var p = Parent; p != null; p = p.Parent) if (!p.Expanded) return false; return true; } }
    }

    public class ColumnViewOptionsBehavior
    {
        public bool Editable { get; set; } = true;
        public bool ReadOnly { get; set; }
        public bool AutoPopulateColumns { get; set; } = true;
        public EditorShowMode EditorShowMode { get; set; }
        public bool AllowMousePanning { get; set; }
        public bool AllowSmoothScrolling { get; set; }
        public ScrollVisibility ScrollVisibility { get; set; } = ScrollVisibility.Auto;
    }

    public class ColumnViewOptionsCustomization
    {
        public bool AllowSort { get; set; } = true;
        public bool AllowFilter { get; set; } = true;
    }

    public class ColumnViewOptionsFilter
    {
        public bool AllowFilterEditor { get; set; } = true;
    }

    public class ColumnViewOptionsFind
    {
        public bool AlwaysVisible { get; set; }
        public bool ShowCloseButton { get; set; } = true;
    }

    public class ViewPrintOptions
    {
        public bool PrintFooter { get; set; } = true;
        public bool UsePrintStyles { get; set; } = true;
        public bool PrintDetails { get; set; }
        public bool PrintPreview { get; set; }
        public bool ExpandAllDetails { get; set; }
        public bool ExpandAllGroups { get; set; } = true;
        public bool AutoWidth { get; set; } = true;
    }

    public class ClipboardOptions
    {
        public DefaultBoolean AllowCopy { get; set; }
        public DefaultBoolean AllowExcelFormat { get; set; }
        public DefaultBoolean AllowHtmlFormat { get; set; }
        public DevExpress.Export.ClipboardMode ClipboardMode { get; set; }
    }

    /// <summary>Appearance of the view's parts.</summary>
    public class ViewAppearances
    {
        public AppearanceObject Row { get; } = new AppearanceObject();
        public AppearanceObject FocusedRow { get; } = new AppearanceObject();
        public AppearanceObject FocusedCell { get; } = new AppearanceObject();
        public AppearanceObject SelectedRow { get; } = new AppearanceObject();
        public AppearanceObject HideSelectionRow { get; } = new AppearanceObject();
        public AppearanceObject GroupPanel { get; } = new AppearanceObject();
        public AppearanceObject Preview { get; } = new AppearanceObject();
        public AppearanceObject ViewCaption { get; } = new AppearanceObject();
        public AppearanceObject Empty { get; } = new AppearanceObject();
    }
}
