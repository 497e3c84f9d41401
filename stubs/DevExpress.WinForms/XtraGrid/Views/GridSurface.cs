// Stand-in for DevExpress WinForms (see README): the on-screen part of a ColumnView, a virtual-mode DataGridView
// with find panel, footer totals and a detail area.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.XtraGrid.Views.Base
{
    /// <summary>
    /// Shows a ColumnView on screen through a virtual-mode DataGridView, with a find panel, a
    /// caption label, a footer of column summaries and one panel docked below the grid for a detail
    /// view. The grid holds no data: CellValueNeeded and CellValuePushed turn each grid row into a
    /// row handle through view.display, where negative handles are group rows, and read or write
    /// values through the view. Each grid paint builds a signature string from the view's options
    /// and visible columns; a new signature rebuilds the columns, and a changed row count or a
    /// dirty view rebinds. The syncing flag keeps grid events that the surface itself causes from
    /// being fed back into the view's focus, selection and find text. Mouse events are moved into
    /// GridControl client coordinates before the view raises them, and CalcHitInfo maps such points
    /// back to grid areas.
    /// </summary>
    internal class GridSurface : Panel
    {
        private static readonly object SelectorTag = new object();
        private static readonly object ExpanderTag = new object();

        private readonly ColumnView view;
        private readonly DataGridView grid;
        private readonly Panel findPanel;
        private readonly TextBox findBox;
        private readonly Label captionLabel;
        private readonly Panel footer;
        private readonly Panel detailHost;
        private readonly Splitter detailSplitter;
        private bool syncing;
        private bool allowTextEdit;
        private bool clickedCurrentCell;
        private bool changingRaised;
        private GridView shownDetail;

        public bool UserSelecting { get; private set; }

        public GridSurface(ColumnView view)
        {
            this.view = view;
            grid = new DataGridView
            {
                VirtualMode = true,
                AllowUserToAddRows = false,
                AllowUserToDeleteRows = false,
                AllowUserToResizeRows = false,
                AutoGenerateColumns = false,
                Dock = DockStyle.Fill,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect,
                MultiSelect = false,
                RowHeadersWidth = 24,
                BackgroundColor = SystemColors.Window,
                BorderStyle = BorderStyle.None,
                EditMode = DataGridViewEditMode.EditOnKeystrokeOrF2,
                ClipboardCopyMode = DataGridViewClipboardCopyMode.Disable,
                StandardTab = true,
            };
            grid.RowTemplate.Height = 20;
            findBox = new TextBox { Dock = DockStyle.Fill };
            var findLabel = new Label { Text = "Buscar:", Dock = DockStyle.Left, Width = 50, TextAlign = ContentAlignment.MiddleLeft };
            var closeFind = new Button { Text = "x", Dock = DockStyle.Right, Width = 24, FlatStyle = FlatStyle.Flat };
            findPanel = new Panel { Dock = DockStyle.Top, Height = 26, Padding = new Padding(4, 2, 4, 2), Visible = false };
            findPanel.Controls.Add(findBox);
            findPanel.Controls.Add(findLabel);
            findPanel.Controls.Add(closeFind);
            captionLabel = new Label { Dock = DockStyle.Top, Height = 20, TextAlign = ContentAlignment.MiddleCenter, Visible = false, BackColor = SystemColors.Control };
            footer = new DoubleBufferedPanel { Dock = DockStyle.Bottom, Height = 22, Visible = false, BackColor = SystemColors.Control };
            detailHost = new Panel { Dock = DockStyle.Bottom, Height = 200, Visible = false };
            detailSplitter = new Splitter { Dock = DockStyle.Bottom, Height = 4, Visible = false };

            Controls.Add(grid);
            Controls.Add(findPanel);
            Controls.Add(captionLabel);
            Controls.Add(detailSplitter);
            Controls.Add(footer);
            Controls.Add(detailHost);

            findBox.TextChanged += (s, e) => { if (!syncing) view.ApplyFindFilter(findBox.Text); };
            closeFind.Click += (s, e) => view.HideFindPanel();
            footer.Paint += PaintFooter;
            grid.CellValueNeeded += OnCellValueNeeded;
            grid.CellValuePushed += OnCellValuePushed;
            grid.CellFormatting += OnCellFormatting;
            grid.Paint += (s, e) => CheckLayout();
            grid.CellPainting += OnCellPainting;
            grid.RowPostPaint += OnRowPostPaint;
            grid.CurrentCellChanged += OnCurrentCellChanged;
            grid.SelectionChanged += OnGridSelectionChanged;
            grid.CellBeginEdit += OnCellBeginEdit;
            grid.CurrentCellDirtyStateChanged += (s, e) => { if (grid.IsCurrentCellDirty) PostCheck(); };
            // Mono marks no cell dirty when a check box is clicked; its content click posts the value instead.
            grid.CellContentClick += (s, e) => { if (grid.IsCurrentCellInEditMode) PostCheck(); };
            grid.CellClick += OnCellClick;
            // A click on the row indicator focuses its row.
            grid.MouseDown += (s, e) =>
            {
                var hit = grid.HitTest(e.X, e.Y);
                if (hit.Type == DataGridViewHitTestType.RowHeader && HandleAt(hit.RowIndex) != GridControl.InvalidRowHandle) view.FocusedRowHandle = HandleAt(hit.RowIndex);
            };
            grid.CellMouseDown += (s, e) => clickedCurrentCell = grid.CurrentCell != null && grid.CurrentCell.RowIndex == e.RowIndex && grid.CurrentCell.ColumnIndex == e.ColumnIndex;
            grid.ColumnHeaderMouseClick += OnColumnHeaderMouseClick;
            grid.DataError += (s, e) => { e.ThrowException = false; };
            grid.Scroll += (s, e) => { footer.Invalidate(); PositionEditor(); };
            grid.ColumnWidthChanged += (s, e) => { if (e.Column.Tag is GridColumn c) c.Width = e.Column.Width; footer.Invalidate(); };
            grid.MouseDown += (s, e) => { var a = ToView(e); view.RaiseMouseDown(a); view.GridControl?.RaiseMouseDown(a); };
            grid.MouseUp += (s, e) => { var a = ToView(e); view.RaiseMouseUp(a); view.GridControl?.RaiseMouseUp(a); };
            grid.MouseMove += (s, e) => view.RaiseMouseMove(ToView(e));
            grid.MouseClick += (s, e) => view.RaiseClick(DXMouseEventArgs.GetMouseArgs(ToView(e)));
            grid.MouseDoubleClick += (s, e) =>
            {
                var a = ToView(e);
                view.RaiseDoubleClick(DXMouseEventArgs.GetMouseArgs(a));
                view.GridControl?.RaiseMouseDoubleClick(a);
            };
            grid.KeyDown += OnKeyDown;
            grid.KeyUp += (s, e) => { view.RaiseKeyUp(e); view.GridControl?.RaiseKeyUp(e); };
            grid.KeyPress += (s, e) => { view.RaiseKeyPress(e); view.GridControl?.RaiseKeyPress(e); };
            grid.GotFocus += (s, e) => view.RaiseGotFocus();
            grid.LostFocus += (s, e) => view.RaiseLostFocus();
            RebuildColumns();
        }

        internal DataGridView Grid { get { return grid; } }
        public bool IsCellEditing { get { return grid.IsCurrentCellInEditMode; } }

        private GridView GridView { get { return view as GridView; } }

        private void OnUi(Action action)
        {
            if (IsDisposed) return;
            if (IsHandleCreated && InvokeRequired) BeginInvoke(action);
            else action();
        }

        // ------------------------------------------------------------------ binding

        /// <summary>Re-reads the row list and shows it.</summary>
        public void Rebind()
        {
            OnUi(() =>
            {
                view.EnsureRows();
                syncing = true;
                try
                {
                    if (grid.ColumnCount == 0 && view.GetVisibleColumns().Count > 0) RebuildColumnsCore();
                    int count = grid.ColumnCount == 0 ? 0 : view.display.Count;
                    if (grid.RowCount != count)
                    {
                        if (grid.IsCurrentCellInEditMode) grid.CancelEdit();
                        grid.RowCount = 0;
                        grid.RowCount = count;
                    }
                    grid.Invalidate();
                }
                finally { syncing = false; }
                SyncFocus();
                SyncSelection();
                SyncFindPanel();
                UpdateChrome();
            });
        }

        public void RebuildColumns() { OnUi(() => { RebuildColumnsCore(); Rebind(); }); }

        private string layoutSignature;

        /// <summary>What the columns of the DataGridView depend on; options are plain properties, so changes are noticed here.</summary>
        private string LayoutSignature()
        {
            var sb = new System.Text.StringBuilder();
            sb.Append(view.CheckBoxSelect).Append(GridView?.HasDetails).Append(view.OptionsBehavior.Editable).Append(view.OptionsBehavior.ReadOnly)
              .Append(view.OptionsSelection.MultiSelect).Append(view.OptionsSelection.MultiSelectMode).Append(GridView?.OptionsView.ColumnAutoWidth)
              .Append(GridView?.OptionsView.ShowIndicator).Append(GridView?.OptionsView.ShowColumnHeaders).Append(GridView?.OptionsView.ShowGroupedColumns)
              .Append(ShowsPreview).Append(GridView?.PreviewFieldName);
            foreach (var c in view.GetVisibleColumns())
                sb.Append('|').Append(c.FieldName).Append(c.Caption).Append(c.ColumnEdit?.GetType().Name).Append(view.CanEdit(c));
            return sb.ToString();
        }

        private void CheckLayout()
        {
            if (IsDisposed || view.IsLoading) return;
            if (LayoutSignature() != layoutSignature) BeginInvoke(new Action(RebuildColumns));
            else if (view.IsDirty || grid.RowCount != (grid.ColumnCount == 0 ? 0 : view.display.Count)) BeginInvoke(new Action(Rebind));
            bool footerVisible = GridView != null && GridView.OptionsView.ShowFooter;
            if (footer.Visible != footerVisible) BeginInvoke(new Action(UpdateChrome));
        }

        private void RebuildColumnsCore()
        {
            if (view.IsLoading) return;
            layoutSignature = LayoutSignature();
            syncing = true;
            try
            {
                if (grid.IsCurrentCellInEditMode) grid.CancelEdit();
                grid.RowCount = 0;
                grid.Columns.Clear();
                bool readOnly = !view.OptionsBehavior.Editable || view.OptionsBehavior.ReadOnly;
                if (view.CheckBoxSelect)
                    grid.Columns.Add(new DataGridViewCheckBoxColumn { Tag = SelectorTag, Width = 30, AutoSizeMode = DataGridViewAutoSizeColumnMode.None, Resizable = DataGridViewTriState.False, HeaderText = string.Empty, ReadOnly = true, SortMode = DataGridViewColumnSortMode.NotSortable });
                if (GridView != null && GridView.HasDetails)
                    grid.Columns.Add(new DataGridViewTextBoxColumn { Tag = ExpanderTag, Width = 22, AutoSizeMode = DataGridViewAutoSizeColumnMode.None, Resizable = DataGridViewTriState.False, HeaderText = string.Empty, ReadOnly = true, SortMode = DataGridViewColumnSortMode.NotSortable });
                var props = view.List == null ? null : ListBindingHelper.GetListItemProperties(view.List);
                foreach (var c in view.GetVisibleColumns())
                {
                    Type type = props?.Find(c.FieldName, true)?.PropertyType;
                    DataGridViewColumn col;
                    if (c.ColumnEdit is RepositoryItemCheckEdit || (c.ColumnEdit == null && (type == typeof(bool) || type == typeof(bool?))))
                        col = new DataGridViewCheckBoxColumn { ThreeState = false };
                    else if (c.ColumnEdit is RepositoryItemPictureEdit || type == typeof(byte[]) || (type != null && typeof(Image).IsAssignableFrom(type)))
                        col = new DataGridViewImageColumn { ImageLayout = DataGridViewImageCellLayout.Zoom, DefaultCellStyle = { NullValue = null } };
                    else
                        col = new DataGridViewTextBoxColumn();
                    col.Tag = c;
                    col.HeaderText = c.GetCaption();
                    col.Width = Math.Max(c.Width, 20);
                    col.MinimumWidth = Math.Max(2, Math.Min(c.MinWidth, col.Width));
                    col.ReadOnly = readOnly || !view.CanEdit(c);
                    col.SortMode = DataGridViewColumnSortMode.Programmatic;
                    if (c.OptionsColumn.FixedWidth) col.Resizable = DataGridViewTriState.False;
                    grid.Columns.Add(col);
                }
                bool autoWidth = GridView?.OptionsView.ColumnAutoWidth ?? true;
                grid.AutoSizeColumnsMode = autoWidth ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
                foreach (DataGridViewColumn col in grid.Columns)
                    if (col.Tag == SelectorTag || col.Tag == ExpanderTag) col.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                grid.MultiSelect = view.OptionsSelection.MultiSelect && view.OptionsSelection.MultiSelectMode == GridMultiSelectMode.RowSelect;
                grid.SelectionMode = view.OptionsSelection.MultiSelectMode == GridMultiSelectMode.CellSelect ? DataGridViewSelectionMode.CellSelect : DataGridViewSelectionMode.FullRowSelect;
                grid.RowHeadersVisible = GridView?.OptionsView.ShowIndicator ?? true;
                grid.ColumnHeadersVisible = GridView?.OptionsView.ShowColumnHeaders ?? true;
                grid.ReadOnly = false;
                // The preview line (PreviewFieldName) is painted under the cells of each row.
                grid.RowTemplate.Height = ShowsPreview ? 20 + PreviewHeight : 20;
                grid.DefaultCellStyle.Padding = ShowsPreview ? new Padding(0, 0, 0, PreviewHeight) : Padding.Empty;
                UpdateSortGlyphs();
            }
            finally { syncing = false; }
        }

        private void UpdateChrome()
        {
            var gv = GridView;
            bool footerVisible = gv != null && gv.OptionsView.ShowFooter;
            if (footer.Visible != footerVisible) footer.Visible = footerVisible;
            footer.Invalidate();
            bool caption = gv != null && gv.OptionsView.ShowViewCaption && !string.IsNullOrEmpty(gv.ViewCaption);
            captionLabel.Visible = caption;
            captionLabel.Text = gv?.ViewCaption ?? string.Empty;
        }

        public void InvalidateRows() { OnUi(() => { grid.Invalidate(); footer.Invalidate(); }); }

        public void SyncFindPanel()
        {
            OnUi(() =>
            {
                findPanel.Visible = view.IsFindPanelVisible;
                if (findBox.Text != view.FindFilterText) { syncing = true; findBox.Text = view.FindFilterText; syncing = false; }
            });
        }

        private GridColumn ColumnAt(int index) { return index >= 0 && index < grid.ColumnCount ? grid.Columns[index].Tag as GridColumn : null; }
        private int HandleAt(int rowIndex) { return rowIndex >= 0 && rowIndex < view.display.Count ? view.display[rowIndex] : GridControl.InvalidRowHandle; }
        private int IndexOfColumn(GridColumn c) { for (int i = 0; i < grid.ColumnCount; i++) if (grid.Columns[i].Tag == c) return i; return -1; }
        private int FirstDataColumnIndex() { for (int i = 0; i < grid.ColumnCount; i++) if (grid.Columns[i].Tag is GridColumn) return i; return -1; }

        // ------------------------------------------------------------------ cells

        private void OnCellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
        {
            int handle = HandleAt(e.RowIndex);
            if (handle == GridControl.InvalidRowHandle) return;
            object tag = grid.Columns[e.ColumnIndex].Tag;
            if (tag == SelectorTag) { e.Value = handle >= 0 && view.IsRowSelected(handle); return; }
            if (tag == ExpanderTag) { e.Value = handle < 0 ? string.Empty : (GridView.GetMasterRowExpanded(handle) ? "−" : "+"); return; }
            var column = tag as GridColumn;
            if (column == null) return;
            if (handle < 0)
            {
                e.Value = null;
                return;
            }
            object value = view.GetRowCellValue(handle, column);
            var dgvCol = grid.Columns[e.ColumnIndex];
            if (dgvCol is DataGridViewCheckBoxColumn)
            {
                if (value is bool b) e.Value = b;
                else if (value == null || value == DBNull.Value) e.Value = false;
                else { try { e.Value = Convert.ToBoolean(value); } catch (FormatException) { e.Value = false; } catch (InvalidCastException) { e.Value = false; } }
            }
            else if (dgvCol is DataGridViewImageColumn)
            {
                e.Value = ToImage(value);
            }
            else if (column.ColumnEdit is RepositoryItemColorPickEdit)
            {
                e.Value = string.Empty;
            }
            else
            {
                e.Value = view.GetDisplayText(column, value, view.GetDataSourceRowIndex(handle), GridControl.InvalidRowHandle);
            }
        }

        private readonly Dictionary<byte[], Image> imageCache = new Dictionary<byte[], Image>();

        private Image ToImage(object value)
        {
            if (value is Image img) return img;
            if (value is byte[] bytes && bytes.Length > 0)
            {
                if (imageCache.TryGetValue(bytes, out var cached)) return cached;
                try { using (var ms = new MemoryStream(bytes)) cached = new Bitmap(Image.FromStream(ms)); }
                catch (ArgumentException) { cached = null; }
                imageCache[bytes] = cached;
                return cached;
            }
            return null;
        }

        /// <summary>The group rows' bold font, made once: a font a painted cell left Mono's finalizer thread freeing
        /// fonts while the grid drew, and libgdiplus crashed the process (a double free in GdipDeleteFont).</summary>
        private Font groupFont;

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
            if (disposing) groupFont?.Dispose();
        }

        private void OnCellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            int handle = HandleAt(e.RowIndex);
            if (handle == GridControl.InvalidRowHandle) return;
            if (handle < 0)
            {
                e.CellStyle.BackColor = Color.Gainsboro;
                e.CellStyle.Font = groupFont ?? (groupFont = new Font(grid.Font, FontStyle.Bold));
                e.CellStyle.WrapMode = DataGridViewTriState.False;
                return;
            }
            var column = ColumnAt(e.ColumnIndex);
            object value = column == null ? null : view.GetRowCellValue(handle, column);
            if (column != null && column.ColumnEdit is RepositoryItemColorPickEdit)
            {
                Color? c = value is Color col ? col : value is int argb ? Color.FromArgb(argb) : (Color?)null;
                if (c.HasValue && c.Value.A > 0) { e.CellStyle.BackColor = c.Value; e.CellStyle.SelectionBackColor = c.Value; }
            }
            if (view.CheckBoxSelect && view.IsRowSelected(handle))
            {
                var sel = view.Appearance.SelectedRow;
                e.CellStyle.BackColor = sel.BackColor.IsEmpty ? Color.FromArgb(205, 225, 250) : sel.BackColor;
            }
            try { view.StyleCell(handle, column, e.CellStyle, value, e.Value as string); }
            catch (Exception ex) when (!(ex is OutOfMemoryException)) { Console.WriteLine("Grid style handler: " + ex.Message); }
            // How the focused row is highlighted.
            var focusedAppearance = view.Appearance.FocusedRow;
            if (!view.OptionsSelection.EnableAppearanceFocusedRow)
            {
                e.CellStyle.SelectionBackColor = e.CellStyle.BackColor;
                e.CellStyle.SelectionForeColor = e.CellStyle.ForeColor;
            }
            else if (!focusedAppearance.BackColor.IsEmpty)
            {
                e.CellStyle.SelectionBackColor = focusedAppearance.BackColor;
                if (!focusedAppearance.ForeColor.IsEmpty) e.CellStyle.SelectionForeColor = focusedAppearance.ForeColor;
            }
            else if (view.CheckBoxSelect)
            {
                Color b = e.CellStyle.BackColor.IsEmpty ? SystemColors.Window : e.CellStyle.BackColor;
                e.CellStyle.SelectionBackColor = Color.FromArgb((b.R * 2 + SystemColors.Highlight.R) / 3, (b.G * 2 + SystemColors.Highlight.G) / 3, (b.B * 2 + SystemColors.Highlight.B) / 3);
                e.CellStyle.SelectionForeColor = e.CellStyle.ForeColor.IsEmpty ? SystemColors.WindowText : e.CellStyle.ForeColor;
            }
            if (column != null)
            {
                var h = column.AppearanceCell?.TextOptions?.HAlignment;
                if (h == HorzAlignment.Center) e.CellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                else if (h == HorzAlignment.Far) e.CellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            }
        }

        /// <summary>Group rows are painted as one band: background here, text in OnRowPostPaint.</summary>
        private void OnCellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0 || HandleAt(e.RowIndex) >= 0) return;
            bool focused = view.FocusedRowHandle == HandleAt(e.RowIndex);
            using (var b = new SolidBrush(focused ? SystemColors.Highlight : Color.Gainsboro)) e.Graphics.FillRectangle(b, e.CellBounds);
            e.Graphics.DrawLine(SystemPens.ControlDark, e.CellBounds.Left, e.CellBounds.Bottom - 1, e.CellBounds.Right, e.CellBounds.Bottom - 1);
            e.Handled = true;
        }

        private const int PreviewHeight = 16;

        private bool ShowsPreview { get { return GridView != null && GridView.OptionsView.ShowPreview && !string.IsNullOrEmpty(GridView.PreviewFieldName); } }

        private void OnRowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            int handle = HandleAt(e.RowIndex);
            if (handle >= 0 && ShowsPreview)
            {
                int previewLeft = grid.RowHeadersVisible ? grid.RowHeadersWidth : 0;
                var previewRect = new Rectangle(previewLeft + 12, e.RowBounds.Bottom - PreviewHeight - 1, Math.Max(0, grid.DisplayRectangle.Width - previewLeft - 16), PreviewHeight);
                string preview = Convert.ToString(view.GetRowCellValue(handle, GridView.PreviewFieldName));
                TextRenderer.DrawText(e.Graphics, preview, grid.Font, previewRect, view.FocusedRowHandle == handle && view.OptionsSelection.EnableAppearanceFocusedRow ? SystemColors.HighlightText : Color.SteelBlue, TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
                return;
            }
            if (handle >= 0 || GridView == null) return;
            var g = view.GetGroup(handle);
            if (g == null) return;
            int left = grid.RowHeadersVisible ? grid.RowHeadersWidth : 0;
            var rect = new Rectangle(left + 4 + g.Level * 16, e.RowBounds.Top, Math.Max(0, grid.DisplayRectangle.Width - left - 8), e.RowBounds.Height);
            string text = (g.Expanded ? "▾ " : "▸ ") + GridView.GetGroupRowDisplayText(handle);
            bool focused = view.FocusedRowHandle == handle;
            using (var font = new Font(grid.Font, FontStyle.Bold))
                TextRenderer.DrawText(e.Graphics, text, font, rect, focused ? SystemColors.HighlightText : SystemColors.ControlText, TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
        }

        private void OnCellValuePushed(object sender, DataGridViewCellValueEventArgs e)
        {
            int handle = HandleAt(e.RowIndex);
            if (handle < 0) return;
            object tag = grid.Columns[e.ColumnIndex].Tag;
            if (tag == SelectorTag) { view.SetRowSelected(handle, e.Value is bool b && b, true); return; }
            var column = tag as GridColumn;
            if (column == null) return;
            object value = e.Value;
            if (value is string s && grid.Columns[e.ColumnIndex] is DataGridViewTextBoxColumn)
            {
                // Nothing typed: no change.
                string current = view.GetDisplayText(column, view.GetRowCellValue(handle, column), view.GetDataSourceRowIndex(handle), GridControl.InvalidRowHandle);
                if (s == current) return;
                view.RaiseCellValueChanging(handle, column, s);
                if (s.Length == 0) value = null;
            }
            else if (grid.Columns[e.ColumnIndex] is DataGridViewCheckBoxColumn)
            {
                if (!changingRaised) view.RaiseCellValueChanging(handle, column, value);
                changingRaised = false;
            }
            if (!view.ValidateEditorValue(ref value, out string error))
            {
                if (!string.IsNullOrEmpty(error)) MessageBox.Show(error, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            try { view.SetRowCellValueCore(handle, column, column.FieldName, value, true); }
            catch (Exception ex) when (ex is FormatException || ex is InvalidCastException || ex is ArgumentException || ex is OverflowException)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>A clicked check box takes its value at once: CellValueChanging, then the value is posted.</summary>
        private void PostCheck()
        {
            var cell = grid.CurrentCell;
            if (cell == null || !(cell.OwningColumn is DataGridViewCheckBoxColumn)) return;
            int handle = HandleAt(cell.RowIndex);
            if (cell.OwningColumn.Tag is GridColumn column && handle >= 0)
            {
                changingRaised = true;
                view.RaiseCellValueChanging(handle, column, cell.EditedFormattedValue is bool b && b);
            }
            grid.CommitEdit(DataGridViewDataErrorContexts.Commit);
            grid.EndEdit();
            changingRaised = false;
            // Mono paints the box from its edit until a different value is pushed: a handler may have written it already.
            ((IDataGridViewEditingCell)cell).EditingCellValueChanged = false;
            grid.InvalidateCell(cell);
        }

        private void OnCellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            int handle = HandleAt(e.RowIndex);
            object tag = grid.Columns[e.ColumnIndex].Tag;
            if (tag == SelectorTag) { e.Cancel = handle < 0; return; }
            var column = tag as GridColumn;
            if (handle < 0 || column == null || !view.CanEdit(column)) { e.Cancel = true; return; }
            if (allowTextEdit) { allowTextEdit = false; return; }
            if (grid.Columns[e.ColumnIndex] is DataGridViewCheckBoxColumn)
            {
                if (!view.RaiseShowingEditor()) { e.Cancel = true; return; }
                view.OnCustomRowCellEdit(handle, column, column.ColumnEdit);
                return;
            }
            // Other cells are edited through ShowEditor (the column's repository item, or the text box below).
            e.Cancel = true;
            view.FocusedColumn = column;
            BeginInvoke(new Action(view.ShowEditor));
        }

        public void BeginTextEdit(int handle, GridColumn column)
        {
            int index = IndexOfColumn(column);
            int row = view.display.IndexOf(handle);
            if (index < 0 || row < 0 || !(grid.Columns[index] is DataGridViewTextBoxColumn)) return;
            allowTextEdit = true;
            syncing = true;
            try { grid.CurrentCell = grid[index, row]; }
            catch (InvalidOperationException) { }
            finally { syncing = false; }
            grid.BeginEdit(true);
            allowTextEdit = false;
        }

        public void EndTextEdit() { if (grid.IsCurrentCellInEditMode) grid.EndEdit(); }
        public void CancelTextEdit() { if (grid.IsCurrentCellInEditMode) { grid.CancelEdit(); grid.EndEdit(); } }

        // ------------------------------------------------------------------ hosted editors

        private BaseEdit placedEditor;
        private int placedHandle;
        private GridColumn placedColumn;

        public void PlaceEditor(BaseEdit editor, int handle, GridColumn column)
        {
            placedEditor = editor; placedHandle = handle; placedColumn = column;
            // Mono's grid moves to its first cell when a list editor first asks for the form's BindingContext.
            syncing = true;
            try { grid.Controls.Add(editor); }
            finally { syncing = false; }
            SyncFocus();
            PositionEditor();
            editor.Visible = true;
            editor.Focus();
        }

        private void PositionEditor()
        {
            if (placedEditor == null) return;
            int index = IndexOfColumn(placedColumn), row = view.display.IndexOf(placedHandle);
            if (index < 0 || row < 0) return;
            Rectangle r = grid.GetCellDisplayRectangle(index, row, false);
            if (r.IsEmpty) { placedEditor.Visible = false; return; }
            placedEditor.Bounds = r;
            placedEditor.Visible = true;
        }

        public void RemoveEditor(BaseEdit editor)
        {
            if (placedEditor == editor) placedEditor = null;
            if (IsHandleCreated)
                BeginInvoke(new Action(() => { grid.Controls.Remove(editor); editor.Dispose(); grid.Invalidate(); }));
            else { grid.Controls.Remove(editor); editor.Dispose(); }
        }

        // ------------------------------------------------------------------ focus and selection

        public void SyncFocus()
        {
            OnUi(() =>
            {
                if (syncing || grid.ColumnCount == 0) return;
                int row = view.display.IndexOf(view.FocusedRowHandle);
                if (row < 0 || row >= grid.RowCount) return;
                int col = view.FocusedColumn != null ? IndexOfColumn(view.FocusedColumn) : -1;
                if (col < 0) col = grid.CurrentCell != null ? grid.CurrentCell.ColumnIndex : FirstDataColumnIndex();
                if (col < 0) col = 0;
                if (grid.CurrentCell != null && grid.CurrentCell.RowIndex == row && grid.CurrentCell.ColumnIndex == col) return;
                syncing = true;
                try
                {
                    if (grid.Columns[col].Visible) grid.CurrentCell = grid[col, row];
                }
                catch (InvalidOperationException) { }
                finally { syncing = false; }
            });
        }

        /// <summary>
        /// With multi-select on and more than 5000 rows, the grid's row highlights are never
        /// updated from the view's selection, unlike DevExpress, which draws each row's selection
        /// from the view's own state.
        /// </summary>
        private void SyncSelection()
        {
            if (!grid.MultiSelect || grid.RowCount > 5000) return;
            syncing = true;
            try
            {
                for (int i = 0; i < grid.RowCount; i++)
                {
                    int h = view.display[i];
                    bool sel = h >= 0 && view.IsRowSelected(h);
                    if (grid.Rows[i].Selected != sel) grid.Rows[i].Selected = sel;
                }
            }
            finally { syncing = false; }
        }

        private void OnCurrentCellChanged(object sender, EventArgs e)
        {
            if (syncing || grid.CurrentCell == null) return;
            if (!grid.ContainsFocus && MouseButtons == MouseButtons.None)
            {
                // The DataGridView moved its current cell by itself (handle creation, rebinding): the view's focus wins.
                BeginInvoke(new Action(SyncFocus));
                return;
            }
            int handle = HandleAt(grid.CurrentCell.RowIndex);
            if (handle == GridControl.InvalidRowHandle) return;
            syncing = true;
            UserSelecting = grid.MultiSelect && (ModifierKeys & (Keys.Control | Keys.Shift)) != 0;
            try
            {
                view.FocusedRowHandle = handle;
                var column = ColumnAt(grid.CurrentCell.ColumnIndex);
                if (column != null) view.FocusedColumn = column;
            }
            finally { syncing = false; UserSelecting = false; }
        }

        private void OnGridSelectionChanged(object sender, EventArgs e)
        {
            if (syncing || !grid.MultiSelect) return;
            var handles = grid.SelectedRows.Cast<DataGridViewRow>().Select(r => HandleAt(r.Index)).Where(h => h >= 0).ToList();
            view.ReplaceSelection(handles);
        }

        public void ScrollTo(int handle)
        {
            OnUi(() =>
            {
                int row = view.display.IndexOf(handle);
                if (row >= 0 && row < grid.RowCount) { try { grid.FirstDisplayedScrollingRowIndex = row; } catch (InvalidOperationException) { } }
            });
        }

        // ------------------------------------------------------------------ clicks and keys

        private void OnCellClick(object sender, DataGridViewCellEventArgs e)
        {
            int handle = HandleAt(e.RowIndex);
            if (handle == GridControl.InvalidRowHandle || e.ColumnIndex < 0) return;
            object tag = grid.Columns[e.ColumnIndex].Tag;
            if (handle < 0)
            {
                view.SetRowExpanded(handle, !view.GetRowExpanded(handle));
                return;
            }
            // A click focuses its data row, also when the row already is the grid's current cell.
            view.FocusedRowHandle = handle;
            if (tag == ExpanderTag)
            {
                if (GridView.GetMasterRowExpanded(handle)) GridView.CollapseMasterRow(handle);
                else GridView.ExpandMasterRow(handle);
                grid.InvalidateRow(e.RowIndex);
                return;
            }
            if (tag == SelectorTag)
            {
                view.SetRowSelected(handle, !view.IsRowSelected(handle), true);
                return;
            }
            var column = tag as GridColumn;
            bool open = view.OptionsBehavior.EditorShowMode == EditorShowMode.MouseDown || view.OptionsBehavior.EditorShowMode == EditorShowMode.MouseUp
                || view.OptionsBehavior.EditorShowMode == EditorShowMode.Click || clickedCurrentCell;
            if (column != null && open && view.CanEdit(column)
                && !(grid.Columns[e.ColumnIndex] is DataGridViewCheckBoxColumn) && view.ActiveEditor == null)
            {
                view.FocusedColumn = column;
                view.ShowEditor();
            }
        }

        private void OnColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left) return;
            if (grid.Columns[e.ColumnIndex].Tag == SelectorTag && view.OptionsSelection.ShowCheckBoxSelectorInColumnHeader != DefaultBoolean.False)
            {
                // The selector column header selects or clears every row.
                if (view.SelectedRowsCount == view.DataRowCount) view.ClearSelection(); else view.SelectAll();
                return;
            }
            if (!view.OptionsCustomization.AllowSort) return;
            var column = ColumnAt(e.ColumnIndex);
            if (column == null || !column.OptionsColumn.AllowSort) return;
            view.SortByUser(column);
            UpdateSortGlyphs();
        }

        private void UpdateSortGlyphs()
        {
            foreach (DataGridViewColumn col in grid.Columns)
            {
                if (!(col.Tag is GridColumn c) || col.SortMode != DataGridViewColumnSortMode.Programmatic) continue;
                var order = view.GetSortOrder(c);
                col.HeaderCell.SortGlyphDirection = order == DevExpress.Data.ColumnSortOrder.Ascending ? SortOrder.Ascending
                    : order == DevExpress.Data.ColumnSortOrder.Descending ? SortOrder.Descending : SortOrder.None;
            }
        }

        private void OnKeyDown(object sender, KeyEventArgs e)
        {
            view.RaiseKeyDown(e);
            if (!e.Handled) view.GridControl?.RaiseKeyDown(e);
            if (e.Handled) return;
            if (e.Control && e.KeyCode == Keys.C && view.OptionsClipboard.AllowCopy != DefaultBoolean.False) { view.CopyToClipboard(); e.Handled = true; }
            else if (e.Control && e.KeyCode == Keys.F) { view.ShowFindPanel(); findBox.Focus(); e.Handled = true; }
            else if (e.KeyCode == Keys.Space && view.CheckBoxSelect && view.IsDataRow(view.FocusedRowHandle))
            {
                view.SetRowSelected(view.FocusedRowHandle, !view.IsRowSelected(view.FocusedRowHandle), true);
                e.Handled = true;
            }
        }

        /// <summary>Mouse arguments in GridControl client coordinates (the coordinates CalcHitInfo takes).</summary>
        private MouseEventArgs ToView(MouseEventArgs e)
        {
            Point p = ToGridControl(e.Location);
            return new MouseEventArgs(e.Button, e.Clicks, p.X, p.Y, e.Delta);
        }

        private Point ToGridControl(Point p)
        {
            Control c = grid;
            while (c != null && c != view.GridControl) { p.Offset(c.Location); c = c.Parent; }
            return p;
        }

        private Point FromGridControl(Point p)
        {
            Point origin = ToGridControl(Point.Empty);
            return new Point(p.X - origin.X, p.Y - origin.Y);
        }

        public GridHitInfo CalcHitInfo(Point pt)
        {
            if (detailHost.Visible && shownDetail != null)
            {
                Point d = pt;
                Control c = detailHost;
                Point origin = Point.Empty;
                while (c != null && c != view.GridControl) { origin.Offset(c.Location); c = c.Parent; }
                if (new Rectangle(origin, detailHost.Size).Contains(d))
                    return new GridHitInfo(pt, GridHitTest.RowDetailEdge, shownDetail.SourceRowHandle, null, view);
            }
            Point g = FromGridControl(pt);
            var ht = grid.HitTest(g.X, g.Y);
            int handle = HandleAt(ht.RowIndex);
            switch (ht.Type)
            {
                case DataGridViewHitTestType.Cell:
                    object tag = grid.Columns[ht.ColumnIndex].Tag;
                    if (handle < 0) return new GridHitInfo(pt, GridHitTest.RowGroupButton, handle, null, view);
                    if (tag == ExpanderTag) return new GridHitInfo(pt, GridHitTest.RowGroupButton, handle, null, view);
                    if (tag == SelectorTag) return new GridHitInfo(pt, GridHitTest.RowGroupCheckSelector, handle, null, view);
                    var column = tag as GridColumn;
                    // A button-edit cell counts a hit as on its button when it falls in the cell's
                    // last 20 pixels, whatever the editor's buttons are; DevExpress measures the
                    // buttons themselves.
                    if (column?.ColumnEdit is RepositoryItemButtonEdit)
                    {
                        Rectangle r = grid.GetCellDisplayRectangle(ht.ColumnIndex, ht.RowIndex, false);
                        if (g.X >= r.Right - 20) return new GridHitInfo(pt, GridHitTest.CellButton, handle, column, view);
                    }
                    return new GridHitInfo(pt, GridHitTest.RowCell, handle, column, view);
                case DataGridViewHitTestType.RowHeader:
                    return new GridHitInfo(pt, GridHitTest.RowIndicator, handle, null, view);
                case DataGridViewHitTestType.ColumnHeader:
                    return new GridHitInfo(pt, GridHitTest.Column, GridControl.InvalidRowHandle, ColumnAt(ht.ColumnIndex), view);
                case DataGridViewHitTestType.TopLeftHeader:
                    return new GridHitInfo(pt, GridHitTest.ColumnPanel, GridControl.InvalidRowHandle, null, view);
                case DataGridViewHitTestType.VerticalScrollBar:
                    return new GridHitInfo(pt, GridHitTest.VScrollBar, GridControl.InvalidRowHandle, null, view);
                case DataGridViewHitTestType.HorizontalScrollBar:
                    return new GridHitInfo(pt, GridHitTest.HScrollBar, GridControl.InvalidRowHandle, null, view);
                default:
                    if (footer.Visible && footer.Bounds.Contains(new Point(pt.X, pt.Y)))
                        return new GridHitInfo(pt, GridHitTest.Footer, GridControl.InvalidRowHandle, null, view);
                    return new GridHitInfo(pt, grid.Bounds.Contains(g) ? GridHitTest.EmptyRow : GridHitTest.None, GridControl.InvalidRowHandle, null, view);
            }
        }

        // ------------------------------------------------------------------ best fit, footer, details

        public void BestFit(GridColumn only)
        {
            OnUi(() =>
            {
                foreach (DataGridViewColumn col in grid.Columns)
                {
                    if (!(col.Tag is GridColumn c) || (only != null && c != only)) continue;
                    c.Width = view.MeasureColumn(c);
                    if (grid.AutoSizeColumnsMode != DataGridViewAutoSizeColumnsMode.Fill) col.Width = Math.Max(c.Width, col.MinimumWidth);
                }
            });
        }

        private void PaintFooter(object sender, PaintEventArgs e)
        {
            view.ComputeSummaries();
            e.Graphics.DrawLine(SystemPens.ControlDark, 0, 0, footer.Width, 0);
            for (int i = 0; i < grid.ColumnCount; i++)
            {
                if (!(grid.Columns[i].Tag is GridColumn c) || c.Summary.Count == 0) continue;
                Rectangle r = grid.GetColumnDisplayRectangle(i, false);
                if (r.Width <= 0) continue;
                string text = string.Join("  ", c.Summary.Cast<GridSummaryItem>().Select(s => s.GetDisplayText(s.SummaryValue)));
                var rect = new Rectangle(r.X + 2, 3, r.Width - 4, footer.Height - 4);
                TextRenderer.DrawText(e.Graphics, text, grid.Font, rect, SystemColors.ControlText, TextFormatFlags.Right | TextFormatFlags.EndEllipsis | TextFormatFlags.VerticalCenter);
            }
        }

        /// <summary>
        /// At most one detail view is shown at a time, in a single panel docked below the whole
        /// grid, unlike DevExpress, which draws each expanded detail view beneath its master row.
        /// </summary>
        public void ShowDetail(GridView detail)
        {
            OnUi(() =>
            {
                shownDetail?.DetachSurface();
                shownDetail = detail;
                if (detail != null)
                {
                    detailHost.Height = Math.Max(120, Math.Min(GridView?.DetailHeight ?? 200, Height / 2));
                    detail.AttachSurface(detailHost);
                }
                detailHost.Visible = detail != null;
                detailSplitter.Visible = detail != null;
                grid.Invalidate();
            });
        }

        private sealed class DoubleBufferedPanel : Panel
        {
            public DoubleBufferedPanel() { DoubleBuffered = true; ResizeRedraw = true; }
        }
    }
}
