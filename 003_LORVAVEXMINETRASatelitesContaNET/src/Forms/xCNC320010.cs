/*
 * Shows the invoice rows from dtFacturas that belong to one idPoliza, sorted by a per-poliza
 * probability column, and sends a chosen invoice UUID to a shared xCNC310010 form. Column names
 * carry the poliza number as a suffix, so idPoliza 7 uses "Id7", "Probabilidad7" and "Filtro7".
 * Load filters, sorts and binds the rows and re-points the designer columns. CustomDrawCell then
 * colours cells per row. The Asignar button hands the first selected UUID, with idPoliza, Num_doc
 * and dtPolizas, to ActualizarGridViewConUUID.
 */
using DevExpress.XtraGrid.Views.Grid;
using LORVAVEX.MINETRA.WinForms;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
namespace LORVAVEX.MINETRA.Satelites.ContaNET.WinForms.Forms
{
    public class xCNC320010 : eBookGeneralRibbonForm
    {
        public int idPoliza, Num_doc;
        private DataTable dtFacturas;
        private DataTable dtPolizas;
        /// <summary>
        /// Static, so it is shared by every instance of this form. Each constructor call replaces
        /// it, so all open instances send UUIDs to the most recently created xCNC310010.
        /// </summary>
        private static xCNC310010 formularioAsignacionUUID;

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraGrid.GridControl gridControlFacturas;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewFacturas;
        private DevExpress.XtraGrid.Columns.GridColumn Id3Column;
        private DevExpress.XtraGrid.Columns.GridColumn UUID3gridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn Serie3Column;
        private DevExpress.XtraGrid.Columns.GridColumn Folio3gridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn RFC3gridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn Origen3gridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn TipoComprobante3gridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn RazonSocial3gridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn FechaTimbrado3gridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn Moneda3gridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn Total3gridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn TipoCambio3gridColumn;
        private DevExpress.XtraEditors.SimpleButton Asignar_simpleButton;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraGrid.Columns.GridColumn ProbabilidadgridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn Filtro3gridColumn;

        /// <summary>
        /// Only stores the arguments and creates the target form; all filtering waits until Load,
        /// so dtFacturas must already hold the suffixed columns by then.
        /// </summary>
        public xCNC320010(int idPoliza, int Num_doc, DataTable dtFacturas, DataTable dtPolizas)
        {
            InitializeComponent();
            this.idPoliza = idPoliza;
            this.Num_doc = Num_doc;
            this.dtFacturas = dtFacturas;
            this.dtPolizas = dtPolizas;
            formularioAsignacionUUID = new xCNC310010();
        }
        private void xCNC310010_Load(object sender, EventArgs e)
        {
            try
            {
                string probabilityColumnName = "Probabilidad" + idPoliza.ToString();
                string filterColumnName = "Filtro" + idPoliza.ToString();
                FormNameBarStaticItem.Caption = this.Name;
                // For idPoliza 7 the filter is "Id7 = 7". If no row matches, CopyToDataTable
                // throws InvalidOperationException, which the catch below reports as a message,
                // and the grid stays unbound.
                DataTable temporal = dtFacturas.Select("Id" + idPoliza + " = " + idPoliza).CopyToDataTable();

                if (temporal.Columns.Contains(probabilityColumnName))
                {
                    // Sorts highest probability first. Field<double> requires every value in that
                    // column to be a non-null double, or the cast throws into the catch.
                    DataTable temporal2 = temporal.AsEnumerable().OrderByDescending(row => row.Field<double>(probabilityColumnName))
.CopyToDataTable();
                    gridControlFacturas.DataSource = temporal2;
                    // The designer columns are looked up by their original field names
                    // "Probabilidad" and "Filtro" and renamed to the suffixed ones. Filtro stays
                    // hidden but must be renamed so its data is bound.
                    gridViewFacturas.Columns["Probabilidad"].FieldName = probabilityColumnName;
                    gridViewFacturas.Columns["Filtro"].FieldName = filterColumnName;
                    // Formats probabilities as percentages, so 0.853 shows as about 85.30 %
                    // depending on culture. The handler compares field names and is attached on
                    // each Load.
                    gridViewFacturas.CustomColumnDisplayText += (s, args) =>
                    {
                        if (args.Column.FieldName == probabilityColumnName && args.DisplayText != null)
                        {
                            args.DisplayText = string.Format("{0:P}", Convert.ToDouble(args.Value));
                        }
                    };
                }
                else
                {
                    MessageBox.Show("La columna de probabilidad '" + probabilityColumnName + "' no existe.");
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(string.Format("Facturas_Load: {0}", ex.Message));
            }
        }
        /// <summary>
        /// The grid uses checkbox row selection, so several rows can be ticked. Only the UUID of
        /// selectedRows[0] is sent. A non-string UUID value becomes null through the as cast.
        /// </summary>
        private void Asignar_simpleButton_Click(object sender, EventArgs e)
        {
            try
            {
                int[] selectedRows = gridViewFacturas.GetSelectedRows();

                // Verifica si hay filas seleccionadas
                if (selectedRows.Length > 0)
                {
                    // Obtener el UUID de la fila seleccionada
                    string uuid = gridViewFacturas.GetRowCellValue(selectedRows[0], "UUID") as string;

                    // Llamar al método en xCNC310010 para agregar el UUID al gridView
                    formularioAsignacionUUID.ActualizarGridViewConUUID(uuid, idPoliza, Num_doc, dtPolizas);
                }
                else
                {
                    MessageBox.Show("Por favor, seleccione una fila para continuar", "Advertencia", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(string.Format("Asignar_simpleButton_Click: {0}", ex.Message));
            }
        }

        /// <summary>
        /// Highlights, per row, the cells whose field names appear in that row's Filtro value. For
        /// example, "RFC, TOTAL" splits and trims to {"RFC","TOTAL"}, turning those two cells light
        /// green. Matching is exact and case-sensitive against FieldName. Rows without a DataRow
        /// are skipped, as are DBNull or other non-string values.
        /// </summary>
        private void gridViewFacturas_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            GridView view = sender as GridView;

            // Obtener la fila actual desde el DataSource
            DataRow dataRow = view.GetDataRow(e.RowHandle);

            if (dataRow != null && dataRow.Table.Columns.Contains("Filtro" + idPoliza.ToString()))
            {
                object filtroValue = dataRow["Filtro" + idPoliza.ToString()];

                if (filtroValue != null && filtroValue is string filtroValues)
                {
                    // Dividir los valores de la columna "Filtro" en un array
                    string[] columnasAResaltar = filtroValues.Split(',')
                                                             .Select(campo => campo.Trim())
                                                             .ToArray();

                    // Pintar de verde la celda si el campo está en la lista de columnas a resaltar
                    if (columnasAResaltar.Contains(e.Column.FieldName))
                    {
                        e.Appearance.BackColor = System.Drawing.Color.LightGreen;
                    }
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: a read-only grid with checkbox row selection, where only the Id and
        /// Filtro columns are not visible, and the Asignar button above it. The Load and
        /// CustomDrawCell handlers are wired here.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(xCNC320010));
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.gridControlFacturas = new DevExpress.XtraGrid.GridControl();
            this.gridViewFacturas = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.Id3Column = new DevExpress.XtraGrid.Columns.GridColumn();
            this.UUID3gridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Serie3Column = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Folio3gridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RFC3gridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Origen3gridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TipoComprobante3gridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RazonSocial3gridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.FechaTimbrado3gridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Moneda3gridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Total3gridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TipoCambio3gridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ProbabilidadgridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Filtro3gridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Asignar_simpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.RibbonControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ClientPanel)).BeginInit();
            this.ClientPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GeneralSmallImageCollection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RepositoryItemProgressBar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlFacturas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewFacturas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            this.SuspendLayout();
            // 
            // RibbonControl
            // 
            this.RibbonControl.ApplicationButtonImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("RibbonControl.ApplicationButtonImageOptions.Image")));
            this.RibbonControl.ExpandCollapseItem.Id = 0;
            this.RibbonControl.SearchEditItem.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.RibbonControl.SearchEditItem.EditWidth = 150;
            this.RibbonControl.SearchEditItem.Id = -5000;
            this.RibbonControl.SearchEditItem.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            this.RibbonControl.Size = new System.Drawing.Size(800, 49);
            this.RibbonControl.Toolbar.ShowCustomizeItem = false;
            // 
            // ClientPanel
            // 
            this.ClientPanel.Controls.Add(this.layoutControl1);
            this.ClientPanel.Size = new System.Drawing.Size(800, 370);
            // 
            // GeneralSmallImageCollection
            // 
            this.GeneralSmallImageCollection.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("GeneralSmallImageCollection.ImageStream")));
            this.GeneralSmallImageCollection.Images.SetKeyName(0, "exit_24_hot.png");
            this.GeneralSmallImageCollection.Images.SetKeyName(1, "user_32.png");
            this.GeneralSmallImageCollection.Images.SetKeyName(2, "win_32_hot.png");
            this.GeneralSmallImageCollection.Images.SetKeyName(3, "Help.png");
            this.GeneralSmallImageCollection.Images.SetKeyName(4, "1412975925_Revert.png");
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.gridControlFacturas);
            this.layoutControl1.Controls.Add(this.Asignar_simpleButton);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(800, 370);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // gridControlFacturas
            // 
            this.gridControlFacturas.Location = new System.Drawing.Point(12, 38);
            this.gridControlFacturas.MainView = this.gridViewFacturas;
            this.gridControlFacturas.Name = "gridControlFacturas";
            this.gridControlFacturas.Size = new System.Drawing.Size(776, 320);
            this.gridControlFacturas.TabIndex = 9;
            this.gridControlFacturas.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewFacturas});
            // 
            // gridViewFacturas
            // 
            this.gridViewFacturas.Appearance.FocusedCell.BackColor = System.Drawing.Color.PowderBlue;
            this.gridViewFacturas.Appearance.FocusedCell.Options.UseBackColor = true;
            this.gridViewFacturas.Appearance.FocusedRow.BackColor = System.Drawing.Color.PowderBlue;
            this.gridViewFacturas.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridViewFacturas.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.WhiteSmoke;
            this.gridViewFacturas.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gridViewFacturas.Appearance.SelectedRow.BackColor = System.Drawing.Color.LightSeaGreen;
            this.gridViewFacturas.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gridViewFacturas.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.Id3Column,
            this.UUID3gridColumn,
            this.Serie3Column,
            this.Folio3gridColumn,
            this.RFC3gridColumn,
            this.Origen3gridColumn,
            this.TipoComprobante3gridColumn,
            this.RazonSocial3gridColumn,
            this.FechaTimbrado3gridColumn,
            this.Moneda3gridColumn,
            this.Total3gridColumn,
            this.TipoCambio3gridColumn,
            this.ProbabilidadgridColumn,
            this.Filtro3gridColumn});
            this.gridViewFacturas.DetailTabHeaderLocation = DevExpress.XtraTab.TabHeaderLocation.Right;
            this.gridViewFacturas.GridControl = this.gridControlFacturas;
            this.gridViewFacturas.Name = "gridViewFacturas";
            this.gridViewFacturas.OptionsBehavior.Editable = false;
            this.gridViewFacturas.OptionsBehavior.ReadOnly = true;
            this.gridViewFacturas.OptionsDetail.AllowExpandEmptyDetails = true;
            this.gridViewFacturas.OptionsPrint.PrintDetails = true;
            this.gridViewFacturas.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.gridViewFacturas.OptionsSelection.ResetSelectionClickOutsideCheckboxSelector = true;
            this.gridViewFacturas.OptionsSelection.ShowCheckBoxSelectorInColumnHeader = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewFacturas.OptionsSelection.ShowCheckBoxSelectorInPrintExport = DevExpress.Utils.DefaultBoolean.True;
            this.gridViewFacturas.OptionsView.ColumnAutoWidth = false;
            this.gridViewFacturas.OptionsView.RowAutoHeight = true;
            this.gridViewFacturas.OptionsView.ShowFooter = true;
            this.gridViewFacturas.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridViewFacturas_CustomDrawCell);
            // 
            // Id3Column
            // 
            this.Id3Column.Caption = "Id";
            this.Id3Column.FieldName = "Id";
            this.Id3Column.Name = "Id3Column";
            this.Id3Column.Width = 50;
            // 
            // UUID3gridColumn
            // 
            this.UUID3gridColumn.Caption = "UUID";
            this.UUID3gridColumn.FieldName = "UUID";
            this.UUID3gridColumn.Name = "UUID3gridColumn";
            this.UUID3gridColumn.Visible = true;
            this.UUID3gridColumn.VisibleIndex = 0;
            this.UUID3gridColumn.Width = 176;
            // 
            // Serie3Column
            // 
            this.Serie3Column.Caption = "Serie";
            this.Serie3Column.FieldName = "SERIE";
            this.Serie3Column.Name = "Serie3Column";
            this.Serie3Column.Visible = true;
            this.Serie3Column.VisibleIndex = 1;
            // 
            // Folio3gridColumn
            // 
            this.Folio3gridColumn.Caption = "Folio";
            this.Folio3gridColumn.FieldName = "FOLIO";
            this.Folio3gridColumn.Name = "Folio3gridColumn";
            this.Folio3gridColumn.Visible = true;
            this.Folio3gridColumn.VisibleIndex = 2;
            this.Folio3gridColumn.Width = 67;
            // 
            // RFC3gridColumn
            // 
            this.RFC3gridColumn.Caption = "RFC";
            this.RFC3gridColumn.FieldName = "RFC";
            this.RFC3gridColumn.Name = "RFC3gridColumn";
            this.RFC3gridColumn.Visible = true;
            this.RFC3gridColumn.VisibleIndex = 3;
            this.RFC3gridColumn.Width = 108;
            // 
            // Origen3gridColumn
            // 
            this.Origen3gridColumn.Caption = "ORIGEN";
            this.Origen3gridColumn.FieldName = "ORIGEN";
            this.Origen3gridColumn.Name = "Origen3gridColumn";
            this.Origen3gridColumn.Visible = true;
            this.Origen3gridColumn.VisibleIndex = 4;
            this.Origen3gridColumn.Width = 94;
            // 
            // TipoComprobante3gridColumn
            // 
            this.TipoComprobante3gridColumn.Caption = "Tipo de comprobante";
            this.TipoComprobante3gridColumn.FieldName = "TIPOCOMPROBANTE";
            this.TipoComprobante3gridColumn.Name = "TipoComprobante3gridColumn";
            this.TipoComprobante3gridColumn.Visible = true;
            this.TipoComprobante3gridColumn.VisibleIndex = 5;
            // 
            // RazonSocial3gridColumn
            // 
            this.RazonSocial3gridColumn.Caption = "Razon Social";
            this.RazonSocial3gridColumn.FieldName = "RAZONSOCIAL";
            this.RazonSocial3gridColumn.Name = "RazonSocial3gridColumn";
            this.RazonSocial3gridColumn.Visible = true;
            this.RazonSocial3gridColumn.VisibleIndex = 6;
            this.RazonSocial3gridColumn.Width = 93;
            // 
            // FechaTimbrado3gridColumn
            // 
            this.FechaTimbrado3gridColumn.Caption = "Fecha de timbrado";
            this.FechaTimbrado3gridColumn.FieldName = "FECHATIMBRADO";
            this.FechaTimbrado3gridColumn.Name = "FechaTimbrado3gridColumn";
            this.FechaTimbrado3gridColumn.Visible = true;
            this.FechaTimbrado3gridColumn.VisibleIndex = 7;
            // 
            // Moneda3gridColumn
            // 
            this.Moneda3gridColumn.Caption = "Moneda";
            this.Moneda3gridColumn.FieldName = "MONEDA";
            this.Moneda3gridColumn.Name = "Moneda3gridColumn";
            this.Moneda3gridColumn.Visible = true;
            this.Moneda3gridColumn.VisibleIndex = 8;
            // 
            // Total3gridColumn
            // 
            this.Total3gridColumn.Caption = "Total";
            this.Total3gridColumn.FieldName = "TOTAL";
            this.Total3gridColumn.Name = "Total3gridColumn";
            this.Total3gridColumn.Visible = true;
            this.Total3gridColumn.VisibleIndex = 9;
            this.Total3gridColumn.Width = 97;
            // 
            // TipoCambio3gridColumn
            // 
            this.TipoCambio3gridColumn.Caption = "Tipo de cambio";
            this.TipoCambio3gridColumn.FieldName = "TIPOCAMBIO";
            this.TipoCambio3gridColumn.Name = "TipoCambio3gridColumn";
            this.TipoCambio3gridColumn.Visible = true;
            this.TipoCambio3gridColumn.VisibleIndex = 10;
            // 
            // ProbabilidadgridColumn
            // 
            this.ProbabilidadgridColumn.Caption = "Probabilidad";
            this.ProbabilidadgridColumn.FieldName = "Probabilidad";
            this.ProbabilidadgridColumn.Name = "ProbabilidadgridColumn";
            this.ProbabilidadgridColumn.Visible = true;
            this.ProbabilidadgridColumn.VisibleIndex = 11;
            // 
            // Filtro3gridColumn
            // 
            this.Filtro3gridColumn.Caption = "Filtro";
            this.Filtro3gridColumn.FieldName = "Filtro";
            this.Filtro3gridColumn.Name = "Filtro3gridColumn";
            // 
            // Asignar_simpleButton
            // 
            this.Asignar_simpleButton.Location = new System.Drawing.Point(683, 12);
            this.Asignar_simpleButton.Name = "Asignar_simpleButton";
            this.Asignar_simpleButton.Size = new System.Drawing.Size(105, 22);
            this.Asignar_simpleButton.StyleController = this.layoutControl1;
            this.Asignar_simpleButton.TabIndex = 4;
            this.Asignar_simpleButton.Text = "Asignar";
            this.Asignar_simpleButton.Click += new System.EventHandler(this.Asignar_simpleButton_Click);
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.emptySpaceItem2});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(800, 370);
            this.Root.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.Asignar_simpleButton;
            this.layoutControlItem1.Location = new System.Drawing.Point(671, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(109, 26);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.gridControlFacturas;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 26);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(780, 324);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 0);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(671, 26);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // xCNC320010
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("xCNC320010.IconOptions.Icon")));
            this.Name = "xCNC320010";
            this.ProgramadorAutor = "Ing. Autor Ejemplo";
            this.ProgramadorUltimaModificación = "Ing. Editor Ejemplo";
            this.Text = "Posibles facturas relacionadas";
            this.Load += new System.EventHandler(this.xCNC310010_Load);
            ((System.ComponentModel.ISupportInitialize)(this.RibbonControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ClientPanel)).EndInit();
            this.ClientPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GeneralSmallImageCollection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RepositoryItemProgressBar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlFacturas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewFacturas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
