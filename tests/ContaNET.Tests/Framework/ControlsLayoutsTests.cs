// A form's grid layout saved under the form's name comes back when the form restores it.
using System.Data;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using LORVAVEX.MINETRA.WinForms.Common.Classes;
using Xunit;

namespace ContaNET.Tests.Framework
{
    public class ControlsLayoutsTests
    {
        [Fact]
        public void SavedGridLayoutIsRestored()
        {
            DataTable table = new DataTable();
            table.Columns.Add("UUID");
            table.Columns.Add("Importe", typeof(decimal));
            using (GridControl grid = new GridControl())
            {
                GridView view = new GridView { Name = "gridView1" };
                grid.MainView = view;
                grid.DataSource = table;
                view.Columns["Importe"].Visible = false;
                CLS_ControlsLayouts.SaveLayout("PruebaForm", "gridView1", "DGPruebaForm", view);

                view.Columns["Importe"].Visible = true;
                CLS_ControlsLayouts.RestoreLayout("PruebaForm", "gridView1", "DGPruebaForm", view);
                Assert.False(view.Columns["Importe"].Visible);
                Assert.True(view.Columns["UUID"].Visible);
            }
        }
    }
}
