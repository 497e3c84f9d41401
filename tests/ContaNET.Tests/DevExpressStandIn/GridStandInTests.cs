// Tests of the DevExpress grid stand-in (stubs/DevExpress.WinForms): the behaviour the forms rely on.
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using DevExpress.Data;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;

namespace ContaNET.Tests.DevExpressStandIn
{
    public class GridStandInTests
    {
        private static DataTable Movements()
        {
            var t = new DataTable("Movimientos");
            t.Columns.Add("Id", typeof(int));
            t.Columns.Add("Mensaje", typeof(string));
            t.Columns.Add("Importe", typeof(decimal));
            t.Columns.Add("Fecha", typeof(DateTime));
            t.Rows.Add(1, "Correcto", 100.5m, new DateTime(2024, 1, 10));
            t.Rows.Add(2, "No Conciliado", 250m, new DateTime(2024, 2, 11));
            t.Rows.Add(3, "Por Definir", 75.25m, new DateTime(2024, 3, 12));
            t.Rows.Add(4, "Correcto parcial", 10m, new DateTime(2024, 4, 13));
            return t;
        }

        private static GridView Bind(object dataSource, out GridControl grid)
        {
            grid = new GridControl();
            var view = new GridView();
            grid.MainView = view;
            grid.DataSource = dataSource;
            return view;
        }

        [Fact]
        public void GridBoundToDataTable_ReturnsRowsAndCells()
        {
            var table = Movements();
            var view = Bind(table, out var grid);
            using (grid)
            {
                Assert.Equal(4, view.DataRowCount);
                Assert.Equal(new[] { "Id", "Mensaje", "Importe", "Fecha" }, view.Columns.Cast<DevExpress.XtraGrid.Columns.GridColumn>().Select(c => c.FieldName));
                Assert.Equal("No Conciliado", view.GetRowCellValue(1, "Mensaje"));
                Assert.Equal(75.25m, view.GetRowCellValue(2, view.Columns["Importe"]));
                Assert.Same(table.Rows[3], view.GetDataRow(3));

                var focused = new List<int>();
                view.FocusedRowChanged += (s, e) => focused.Add(e.FocusedRowHandle);
                view.FocusedRowHandle = 2;
                Assert.Equal(new[] { 2 }, focused);
                Assert.Equal(3, view.GetFocusedDataRow()["Id"]);
                Assert.Equal("Por Definir", view.GetFocusedRowCellValue("Mensaje"));

                CellValueChangedEventArgs changed = null;
                view.CellValueChanged += (s, e) => changed = e;
                view.SetRowCellValue(0, "Importe", 99m);
                Assert.Equal(99m, table.Rows[0]["Importe"]);
                Assert.Equal("Importe", changed.Column.FieldName);

                // Rows are handles in view order: sorting by Importe descending puts Id 2 first.
                view.Columns["Importe"].SortOrder = ColumnSortOrder.Descending;
                Assert.Equal(2, view.GetRowCellValue(0, "Id"));
                Assert.Equal(4, view.GetDataRow(3)["Id"]);

                // The view's DataSource is the DataView it shows: a RowFilter on it re-filters the grid.
                var dv = (DataView)view.DataSource;
                dv.RowFilter = "Importe > 50";
                Assert.Equal(3, view.DataRowCount);
            }
        }

        [Fact]
        public void CriteriaFilter_KeepsMatchingRows()
        {
            var view = Bind(Movements(), out var grid);
            using (grid)
            {
                Func<int[]> ids = () => Enumerable.Range(0, view.DataRowCount).Select(h => (int)view.GetRowCellValue(h, "Id")).ToArray();

                view.ActiveFilterString = "[Mensaje] = 'No Conciliado' Or [Importe] < 50";
                Assert.Equal(new[] { 2, 4 }, ids());

                view.ActiveFilterString = string.Empty;
                view.Columns["Mensaje"].FilterInfo = new ColumnFilterInfo("StartsWith([Mensaje], 'Correcto') ");
                Assert.Equal(new[] { 1, 4 }, ids());

                view.ActiveFilterString = "Contains([Mensaje], 'concil') And Not [Id] In (1, 3)";
                Assert.Equal(new[] { 2 }, ids());

                view.ActiveFilterString = "[Importe] Between (50, 150) And [Fecha] >= #2024-02-01#";
                Assert.Equal(new[] { 3 }, ids());

                view.ActiveFilterString = "IsNullOrEmpty([Mensaje]) Or [Importe] <> 250";
                Assert.Equal(new[] { 1, 3, 4 }, ids());

                view.ClearColumnsFilter();
                Assert.Equal(4, view.DataRowCount);
            }
        }

        public class Field
        {
            public string Name { get; set; }
            public bool Selected { get; set; }
        }

        [Fact]
        public void CheckBoxSelection_ReportsSelectedRows()
        {
            var view = Bind(Movements(), out var grid);
            using (grid)
            {
                view.OptionsSelection.MultiSelect = true;
                view.OptionsSelection.MultiSelectMode = GridMultiSelectMode.CheckBoxRowSelect;
                var events = new List<int>();
                view.SelectionChanged += (s, e) => events.Add(e.ControllerRow);

                view.SelectRow(0);
                view.SelectRow(2);
                view.SelectRow(3);
                view.UnselectRow(0);
                Assert.Equal(new[] { 2, 3 }, view.GetSelectedRows());
                Assert.Equal(2, view.SelectedRowsCount);
                Assert.Equal(new[] { 0, 2, 3, 0 }, events);
                // Focus does not change a check-box selection.
                view.FocusedRowHandle = 1;
                Assert.Equal(new[] { 2, 3 }, view.GetSelectedRows());

                view.DeleteSelectedRows();
                Assert.Equal(new[] { 1, 2 }, Enumerable.Range(0, view.DataRowCount).Select(h => (int)view.GetRowCellValue(h, "Id")));
            }

            // With a CheckBoxSelectorField the selection is the bool member of each row.
            var fields = new List<Field> { new Field { Name = "RFC" }, new Field { Name = "Total" }, new Field { Name = "Fecha" } };
            var view2 = Bind(fields, out var grid2);
            using (grid2)
            {
                view2.OptionsSelection.MultiSelect = true;
                view2.OptionsSelection.MultiSelectMode = GridMultiSelectMode.CheckBoxRowSelect;
                view2.OptionsSelection.CheckBoxSelectorField = "Selected";
                view2.SelectRow(1);
                Assert.Equal(new[] { "Total" }, fields.Where(f => f.Selected).Select(f => f.Name));
                fields[2].Selected = true;
                Assert.Equal(new[] { 1, 2 }, view2.GetSelectedRows());
                Assert.Same(fields[2], view2.GetRow(2));
            }
        }

        [Fact]
        public void Export_WritesFilesThatReadBack()
        {
            var view = Bind(Movements(), out var grid);
            string dir = Path.Combine(Path.GetTempPath(), "dxb-export-" + Guid.NewGuid().ToString("N"));
            using (grid)
            try
            {
                view.Columns["Importe"].Caption = "Importe total";
                view.Columns["Importe"].DisplayFormat.FormatString = "C2";
                view.Columns["Fecha"].Visible = false;
                view.ActiveFilterString = "[Id] <> 3";

                string xlsx = Path.Combine(dir, "grid.xlsx");
                grid.ExportToXlsx(xlsx, new DevExpress.XtraPrinting.XlsxExportOptions(DevExpress.XtraPrinting.TextExportMode.Text) { TextExportMode = DevExpress.XtraPrinting.TextExportMode.Value });
                using (var wb = new ClosedXML.Excel.XLWorkbook(xlsx))
                {
                    var ws = wb.Worksheet(1);
                    Assert.Equal("Id", ws.Cell(1, 1).GetString());
                    Assert.Equal("Importe total", ws.Cell(1, 3).GetString());
                    Assert.True(ws.Cell(1, 4).IsEmpty());
                    Assert.Equal(2d, ws.Cell(3, 1).GetDouble());
                    Assert.Equal("No Conciliado", ws.Cell(3, 2).GetString());
                    Assert.Equal(250d, ws.Cell(3, 3).GetDouble());
                    Assert.Equal(4d, ws.Cell(4, 1).GetDouble());
                    Assert.True(ws.Cell(5, 1).IsEmpty());
                }

                string xls = Path.Combine(dir, "grid.xls");
                grid.ExportToXls(xls);
                using (var fs = File.OpenRead(xls))
                {
                    var wb = new NPOI.HSSF.UserModel.HSSFWorkbook(fs);
                    var sheet = wb.GetSheetAt(0);
                    Assert.Equal("Mensaje", sheet.GetRow(0).GetCell(1).StringCellValue);
                    Assert.Equal(100.5, sheet.GetRow(1).GetCell(2).NumericCellValue);
                    Assert.Equal("Correcto parcial", sheet.GetRow(3).GetCell(1).StringCellValue);
                    Assert.Equal(3, sheet.LastRowNum);
                }

                string pdf = Path.Combine(dir, "grid.pdf");
                grid.ExportToPdf(pdf);
                var head = new byte[5];
                using (var fs = File.OpenRead(pdf)) fs.Read(head, 0, 5);
                Assert.Equal("%PDF-", System.Text.Encoding.ASCII.GetString(head));
            }
            finally
            {
                if (Directory.Exists(dir)) Directory.Delete(dir, true);
            }
        }
    }
}
