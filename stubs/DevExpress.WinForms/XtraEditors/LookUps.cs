// Stand-in for DevExpress WinForms (see README): LookUpEdit, GridLookUpEdit and SearchLookUpEdit with their repository items.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>Lookup settings: rows come from DataSource, EditValue is the ValueMember of the chosen row.</summary>
    public class RepositoryItemLookUpEditBase : RepositoryItemPopupBase
    {
        private object dataSource;
        private string displayMember = string.Empty, valueMember = string.Empty;

        public object DataSource { get { return dataSource; } set { dataSource = value; OnPropertiesChanged(); } }
        public string DisplayMember { get { return displayMember; } set { displayMember = value ?? string.Empty; OnPropertiesChanged(); } }
        public string ValueMember { get { return valueMember; } set { valueMember = value ?? string.Empty; OnPropertiesChanged(); } }
        /// <summary>
        /// DropDownRows, ShowFooter, ShowHeader and PopupWidth are only stored in this stub and
        /// nothing here reads them, unlike DevExpress, where they set the drop-down's row count and
        /// width and whether its header and footer show.
        /// </summary>
        public int DropDownRows { get; set; } = 7;
        public bool ShowFooter { get; set; } = true;
        public bool ShowHeader { get; set; } = true;
        public int PopupWidth { get; set; }

        /// <summary>The rows of the data source (a DataTable gives its DefaultView).</summary>
        internal IList GetRows()
        {
            if (dataSource == null) return new object[0];
            object list = ListBindingHelper.GetList(dataSource);
            var ilist = list as IList;
            if (ilist != null) return ilist;
            var result = new List<object>();
            var enumerable = list as IEnumerable;
            if (enumerable != null) foreach (object o in enumerable) result.Add(o);
            return result;
        }

        /// <summary>The members (fields) of the data source rows.</summary>
        internal PropertyDescriptorCollection GetMembers()
        {
            if (dataSource == null) return PropertyDescriptorCollection.Empty;
            return ListBindingHelper.GetListItemProperties(dataSource);
        }

        internal object GetRowKey(object row) { return GetMemberValue(row, valueMember); }

        internal string GetRowDisplay(object row)
        {
            object v = GetMemberValue(row, string.IsNullOrEmpty(displayMember) ? valueMember : displayMember);
            return Convert.ToString(v is DBNull ? null : v, CultureInfo.CurrentCulture) ?? string.Empty;
        }

        public object GetDataSourceRowByKeyValue(object keyValue)
        {
            if (keyValue == null) return null;
            foreach (object row in GetRows())
                if (ValuesEqual(GetRowKey(row), keyValue)) return row;
            return null;
        }

        public object GetDataSourceRowByDisplayValue(object displayValue)
        {
            string text = Convert.ToString(displayValue, CultureInfo.CurrentCulture);
            foreach (object row in GetRows())
                if (string.Equals(GetRowDisplay(row), text, StringComparison.Ordinal)) return row;
            foreach (object row in GetRows())
                if (string.Equals(GetRowDisplay(row), text, StringComparison.OrdinalIgnoreCase)) return row;
            return null;
        }

        /// <summary>The key of the row whose display text equals the given value (compared as text); null when none.</summary>
        public object GetKeyValueByDisplayValue(object displayValue)
        {
            if (displayValue == null) return null;
            object row = GetDataSourceRowByDisplayValue(displayValue);
            return row == null ? null : GetRowKey(row);
        }

        protected override string FormatValue(object editValue)
        {
            if (editValue == null || editValue is DBNull) return NullText ?? string.Empty;
            object row = GetDataSourceRowByKeyValue(editValue);
            if (row != null) return GetRowDisplay(row);
            return Convert.ToString(editValue, CultureInfo.CurrentCulture);
        }
    }

    public class LookUpColumnInfo
    {
        public LookUpColumnInfo() { }
        public LookUpColumnInfo(string fieldName) { FieldName = fieldName; }
        public LookUpColumnInfo(string fieldName, string caption) { FieldName = fieldName; Caption = caption; }
        public string FieldName { get; set; } = string.Empty;
        public string Caption { get; set; } = string.Empty;
        public int Width { get; set; } = 20;
        public bool Visible { get; set; } = true;
    }

    public class LookUpColumnInfoCollection : CollectionBase
    {
        public LookUpColumnInfo this[int index] { get { return (LookUpColumnInfo)List[index]; } }
        public int Add(LookUpColumnInfo column) { return List.Add(column); }
        public void AddRange(LookUpColumnInfo[] columns) { foreach (var c in columns) List.Add(c); }
    }

    public class RepositoryItemLookUpEdit : RepositoryItemLookUpEditBase
    {
        /// <summary>
        /// The stub's LookUpEdit lists only each row's display text in a plain WinForms ComboBox,
        /// so nothing reads these columns, unlike DevExpress, whose LookUpEdit drop-down shows the
        /// columns added to this collection.
        /// </summary>
        public LookUpColumnInfoCollection Columns { get; } = new LookUpColumnInfoCollection();
        public override string EditorTypeName { get { return "LookUpEdit"; } }
        protected override BaseEdit CreateEditorInstance() { return new LookUpEdit(); }
    }

    /// <summary>Lookup whose drop-down is a grid (PopupView holds its columns).</summary>
    public class RepositoryItemGridLookUpEditBase : RepositoryItemLookUpEditBase
    {
        private ColumnView popupView;

        public ColumnView PopupView
        {
            get { return popupView ?? (popupView = new GridView()); }
            set { popupView = value; }
        }

        public ColumnView View { get { return PopupView; } }
        public GridLookUpViewType ViewType { get; set; }
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();

        /// <summary>Adds a column to the popup view for every field of the data source that has none.</summary>
        public void PopulateViewColumns()
        {
            ColumnView view = PopupView;
            foreach (PropertyDescriptor pd in GetMembers())
            {
                if (view.Columns.ColumnByFieldName(pd.Name) != null) continue;
                var column = new GridColumn { FieldName = pd.Name, Caption = pd.DisplayName };
                view.Columns.Add(column);
                column.Visible = true;
                column.VisibleIndex = view.Columns.Count - 1;
            }
        }
    }

    public class RepositoryItemGridLookUpEdit : RepositoryItemGridLookUpEditBase
    {
        public override string EditorTypeName { get { return "GridLookUpEdit"; } }
        protected override BaseEdit CreateEditorInstance() { return new GridLookUpEdit(); }
    }

    public class RepositoryItemSearchLookUpEdit : RepositoryItemGridLookUpEditBase
    {
        public override string EditorTypeName { get { return "SearchLookUpEdit"; } }
        protected override BaseEdit CreateEditorInstance() { return new SearchLookUpEdit(); }
    }
}

namespace DevExpress.XtraEditors
{
    public class LookUpEditBase : PopupBaseEdit
    {
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemLookUpEditBase(); }
        public new RepositoryItemLookUpEditBase Properties { get { return (RepositoryItemLookUpEditBase)base.Properties; } }

        /// <summary>The data-source row of the current value (a DataRowView for tables).</summary>

        protected override void SetEditorText(string value)
        {
            object row = Properties.GetDataSourceRowByDisplayValue(value);
            EditValue = row == null ? null : Properties.GetRowKey(row);
        }
    }

    /// <summary>A drop-down list of the data source's DisplayMember texts; EditValue is the chosen row's ValueMember.</summary>
    public class LookUpEdit : LookUpEditBase
    {
        private readonly List<object> keys = new List<object>();

        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemLookUpEdit(); }
        public new RepositoryItemLookUpEdit Properties { get { return (RepositoryItemLookUpEdit)base.Properties; } }

        protected ComboBox ComboBox { get { return InnerControl as ComboBox; } }

        protected override Control CreateInnerControl()
        {
            var combo = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, IntegralHeight = false };
            combo.DropDown += (s, e) =>
            {
                if (IsUpdatingDisplay) return;
                Properties.RaiseBeforePopup(this);
                IsPopupOpen = true;
                Properties.RaisePopup(this);
                ReloadRows();
            };
            combo.DropDownClosed += (s, e) => OnPopupClosed();
            combo.SelectedIndexChanged += (s, e) =>
            {
                if (IsUpdatingDisplay || combo.SelectedIndex < 0 || combo.SelectedIndex >= keys.Count) return;
                OnUserEditValue(keys[combo.SelectedIndex]);
            };
            combo.KeyDown += (s, e) => { if (e.KeyCode == Keys.Delete && !Properties.ReadOnly) EditValue = null; };
            return combo;
        }

        protected override bool IsHandledByInner(EditorButton button) { return IsDropDownKind(button); }
        protected override void DoShowPopup() { if (ComboBox != null) ComboBox.DroppedDown = true; }

        public int ItemIndex
        {
            get { return IndexOfKey(EditValue); }
            set { EditValue = value >= 0 && value < keys.Count ? keys[value] : null; }
        }

        private int IndexOfKey(object key)
        {
            if (key == null) return -1;
            for (int i = 0; i < keys.Count; i++) if (RepositoryItem.ValuesEqual(keys[i], key)) return i;
            return -1;
        }

        /// <summary>Reloads the display texts and keys of the rows.</summary>
        private void ReloadRows()
        {
            var combo = ComboBox;
            if (combo == null) return;
            keys.Clear();
            var texts = new List<object>();
            foreach (object row in Properties.GetRows())
            {
                keys.Add(Properties.GetRowKey(row));
                texts.Add(Properties.GetRowDisplay(row));
            }
            combo.BeginUpdate();
            try
            {
                combo.Items.Clear();
                combo.Items.AddRange(texts.ToArray());
            }
            finally { combo.EndUpdate(); }
            RefreshDisplay();
        }

        protected override void ApplyProperties()
        {
            base.ApplyProperties();
            if (ComboBox == null) return;
            ComboBox.Enabled = !Properties.ReadOnly;
            ReloadRows();
        }

        protected override void UpdateDisplay()
        {
            var combo = ComboBox;
            if (combo == null) return;
            int i = IndexOfKey(EditValue);
            if (i < 0 && EditValue != null && Properties.DataSource != null && keys.Count != Properties.GetRows().Count)
            {
                ReloadRows();
                return;
            }
            if (combo.SelectedIndex != i && i < combo.Items.Count) combo.SelectedIndex = i;
        }
    }

    /// <summary>Lookup with a grid drop-down: the text box shows the chosen row's text; the button opens a searchable list.</summary>
    public class GridLookUpEditBase : LookUpEditBase
    {
        private LookUpPopupForm popup;

        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemGridLookUpEditBase(); }
        public new RepositoryItemGridLookUpEditBase Properties { get { return (RepositoryItemGridLookUpEditBase)base.Properties; } }

        protected override bool ShowDefaultButton { get { return true; } }
        protected override ButtonPredefines DefaultButtonKind { get { return ButtonPredefines.Combo; } }
        protected override bool IsTextReadOnly { get { return true; } }
        protected virtual bool ShowSearchBox { get { return true; } }

        protected override Control CreateInnerControl()
        {
            var box = (TextBox)base.CreateInnerControl();
            box.Click += (s, e) => { if (!IsPopupOpen) ShowPopup(); };
            return box;
        }

        protected override void UpdateDisplay()
        {
            if (TextBox != null) TextBox.Text = Properties.GetDisplayText(EditValue);
        }

        protected override string GetEditorText() { return Properties.GetDisplayText(EditValue); }

        protected override void DoShowPopup()
        {
            popup = new LookUpPopupForm(Properties, ShowSearchBox, EditValue);
            popup.RowChosen += row => EditValue = Properties.GetRowKey(row);
            popup.FormClosed += (s, e) => { popup = null; OnPopupClosed(); };
            Point location = PointToScreen(new Point(0, Height));
            popup.Location = location;
            popup.Width = Math.Max(Width, Properties.PopupFormSize.Width > 0 ? Properties.PopupFormSize.Width : 420);
            popup.Height = Properties.PopupFormSize.Height > 0 ? Properties.PopupFormSize.Height : 300;
            popup.Show(FindForm());
        }


    }

    public class GridLookUpEdit : GridLookUpEditBase
    {
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemGridLookUpEdit(); }
        public new RepositoryItemGridLookUpEdit Properties { get { return (RepositoryItemGridLookUpEdit)base.Properties; } }
        protected override bool ShowSearchBox { get { return false; } }
    }

    public class SearchLookUpEdit : GridLookUpEditBase
    {
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemSearchLookUpEdit(); }
        public new RepositoryItemSearchLookUpEdit Properties { get { return (RepositoryItemSearchLookUpEdit)base.Properties; } }
    }

    /// <summary>The drop-down of a grid lookup: a search box over a list of the data-source rows.</summary>
    internal class LookUpPopupForm : Form
    {
        private readonly RepositoryItemLookUpEditBase properties;
        private readonly TextBox search = new TextBox { Dock = DockStyle.Top };
        private readonly DataGridView grid = new DataGridView();
        private readonly List<KeyValuePair<string, string>> columns = new List<KeyValuePair<string, string>>();
        private readonly List<object> rows = new List<object>();
        private bool chosen;

        public event Action<object> RowChosen;

        private readonly object currentValue;

        public LookUpPopupForm(RepositoryItemLookUpEditBase properties, bool showSearch, object currentValue)
        {
            this.properties = properties;
            this.currentValue = currentValue;
            FormBorderStyle = FormBorderStyle.SizableToolWindow;
            ControlBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.Manual;
            KeyPreview = true;
            Text = string.Empty;

            grid.Dock = DockStyle.Fill;
            grid.ReadOnly = true;
            grid.AllowUserToAddRows = false;
            grid.AllowUserToDeleteRows = false;
            grid.RowHeadersVisible = false;
            grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            grid.MultiSelect = false;
            grid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            grid.CellDoubleClick += (s, e) => { if (e.RowIndex >= 0) Choose(); };
            Controls.Add(grid);
            if (showSearch)
            {
                Controls.Add(search);
                search.TextChanged += (s, e) => FillRows();
            }

            BuildColumns();
            foreach (object row in properties.GetRows()) rows.Add(row);
            FillRows();
        }

        /// <summary>
        /// The stub's grid drop-down is a DataGridView that reads only the FieldName, Caption,
        /// Visible and VisibleIndex of PopupView's columns and none of the view's other settings,
        /// unlike DevExpress, which shows the PopupView itself as the drop-down.
        /// </summary>
        private void BuildColumns()
        {
            var grp = properties as RepositoryItemGridLookUpEditBase;
            if (grp != null)
            {
                var visible = new List<GridColumn>();
                foreach (GridColumn c in grp.PopupView.Columns) if (c.Visible && !string.IsNullOrEmpty(c.FieldName)) visible.Add(c);
                visible.Sort((a, b) => a.VisibleIndex.CompareTo(b.VisibleIndex));
                foreach (var c in visible) columns.Add(new KeyValuePair<string, string>(c.FieldName, string.IsNullOrEmpty(c.Caption) ? c.FieldName : c.Caption));
            }
            if (columns.Count == 0)
                foreach (PropertyDescriptor pd in properties.GetMembers())
                    if (!typeof(IList).IsAssignableFrom(pd.PropertyType) && pd.PropertyType != typeof(byte[]))
                        columns.Add(new KeyValuePair<string, string>(pd.Name, pd.DisplayName));
            if (columns.Count == 0) columns.Add(new KeyValuePair<string, string>(properties.DisplayMember, properties.DisplayMember));
            foreach (var c in columns) grid.Columns.Add(c.Key, c.Value);
        }

        private void FillRows()
        {
            string filter = search.Text.Trim();
            grid.Rows.Clear();
            var gridRows = new List<DataGridViewRow>();
            foreach (object row in rows)
            {
                var values = new object[columns.Count];
                bool match = filter.Length == 0;
                for (int i = 0; i < columns.Count; i++)
                {
                    object v = RepositoryItem.GetMemberValue(row, columns[i].Key);
                    values[i] = v is DBNull ? null : v;
                    if (!match && v != null && Convert.ToString(v, CultureInfo.CurrentCulture).IndexOf(filter, StringComparison.CurrentCultureIgnoreCase) >= 0) match = true;
                }
                if (!match) continue;
                var r = new DataGridViewRow();
                r.CreateCells(grid, values);
                r.Tag = row;
                gridRows.Add(r);
            }
            grid.Rows.AddRange(gridRows.ToArray());
            foreach (DataGridViewRow r in grid.Rows)
            {
                if (currentValue == null || !RepositoryItem.ValuesEqual(properties.GetRowKey(r.Tag), currentValue)) continue;
                if (grid.ColumnCount > 0) grid.CurrentCell = r.Cells[0];
                break;
            }
        }

        private void Choose()
        {
            if (chosen) return;
            var current = grid.CurrentRow;
            if (current == null || current.Tag == null) return;
            chosen = true;
            RowChosen?.Invoke(current.Tag);
            Close();
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.KeyCode == Keys.Escape) { Close(); e.Handled = true; }
            else if (e.KeyCode == Keys.Enter) { Choose(); e.Handled = true; }
            else if (e.KeyCode == Keys.Down && search.Focused) { grid.Focus(); e.Handled = true; }
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            if (search.Parent != null) search.Focus(); else grid.Focus();
        }

        protected override void OnDeactivate(EventArgs e)
        {
            base.OnDeactivate(e);
            if (!IsDisposed && Visible) BeginInvoke(new Action(() => { if (!IsDisposed) Close(); }));
        }
    }
}
