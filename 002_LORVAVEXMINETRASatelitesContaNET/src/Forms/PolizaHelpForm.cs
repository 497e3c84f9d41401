/*
 * Shows a grid of accounting rows (folio, concept, date, partida, account, charges, credits) in a
 * dialog and returns the single row the user picks. The creator fills the public year, month and
 * DataSourceHelp fields before showing the form. Load binds that table, adds a "Check" marker
 * column to it and reselects any row already marked with 1. The optional search panel can replace
 * the grid with rows for another month and year. Aceptar writes the chosen folios, the period and
 * a marked copy of the table back into the public fields, then disposes the form; Cancelar
 * disposes it without touching them.
 */
using DevExpress.Data.Filtering;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using LORVAVEX.MINETRA.CoreFoundation.eBOOK.BusinessLayer.InternalBooks;
using LORVAVEX.MINETRA.CoreFoundation.eBook.BusinessLayer.InternalBooks;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using LORVAVEX.MINETRA.Satelites.ConteNET.ContaNetCore.BusinessLayer;
using LORVAVEX.MINETRA.Satelites.ConteNET.ContaNetCore.DataAccessLayer;
using LORVAVEX.MINETRA.Satelites.ConteNET.ContaNetCore.Entities;

namespace LORVAVEX.MINETRA.Satelites.ContaNET.WinForms.Forms
{
    /// <summary>
    /// The ribbon, ClientPanel and FormNameBarStaticItem used below come from the
    /// eBookGeneralRibbonForm base form.
    /// </summary>
    public class PolizaHelpForm :
        LORVAVEX.MINETRA.WinForms.eBookGeneralRibbonForm
    {
        #region Propiedades
        /// <summary>
        /// These four public fields are both input and output: they are read in Load to preselect
        /// the period, and overwritten by the Aceptar handler before the form is disposed.
        /// </summary>
        public string FolioPolizaHelp = string.Empty;
        public string FolioPartidaHelp = string.Empty;
        public string AnioPolizaHelp = string.Empty;
        public string MesPolizaHelp = string.Empty;

        /// <summary>
        /// Working copies filled while Aceptar scans the selection; they are copied to the public
        /// fields only once the scan finishes.
        /// </summary>
        string FolioPoliza = string.Empty;
        string FolioPartida = string.Empty;
        /// <summary>
        /// AnioPoliza and MesPoliza hold the period of the last search that returned rows, and stay
        /// empty until one does; Aceptar and the period comparison in Consultar both depend on
        /// that.
        /// </summary>
        string AnioPoliza = string.Empty;
        string MesPoliza = string.Empty;

        /// <summary>
        /// Lookup sources for the year and month editors, loaded once in Load.
        /// </summary>
        private DataTable dtAnios;
        private DataTable dtMeses;

        public DataTable PolizaSelectedAux;
        private CLS_PolizasSAT_BAL PolizasBAL;

        /// <summary>
        /// Set while gridViewPolizaHelp_SelectionChanged unselects rows, so the selection changes
        /// it causes itself are ignored.
        /// </summary>
        private bool lockSelection;
        /// <summary>
        /// Only read in Load: when true the ribbon search item is disabled and hidden.
        /// </summary>
        private bool m_ContaNetSINFminetra;
        public bool ContaNetSINFminetra
        {
            get { return m_ContaNetSINFminetra; }
            set { m_ContaNetSINFminetra = value; }
        }


        /// <summary>
        /// On entry this is the table shown in the grid; after Aceptar it holds a copy of the
        /// grid's table with "Check" set to 1 on the chosen row.
        /// </summary>
        private DataTable m_DataSourceHelp;
        public DataTable DataSourceHelp
        {
            get { return m_DataSourceHelp; }
            set { m_DataSourceHelp = value; }
        }
        #endregion

        #region Controles
        private System.ComponentModel.IContainer components;
        internal DevExpress.Utils.ImageCollection LargeImageCollection;
        private DevExpress.XtraBars.BarButtonItem SearchbarButtonItem;
        private DevExpress.XtraEditors.GroupControl groupControl3;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private DevExpress.XtraGrid.GridControl gridControlUUIDsHelp;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewPolizaHelp;
        private DevExpress.XtraBars.BarButtonItem SearchFromINNSISTbarButtonItem;
        private DevExpress.XtraBars.BarButtonItem AsignarbarButtonItem;
        private DevExpress.XtraBars.BarButtonItem DesasignarbarButtonItem;
        private DevExpress.XtraBars.BarButtonItem PolizasReportbarButtonItem;
        private DevExpress.XtraBars.BarButtonItem ImportXMLbarButtonItem;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.SimpleButton simpleButtonCancelarAsignar;
        private DevExpress.XtraEditors.SimpleButton simpleButtonAsignar;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit repositoryItemCheckedComboBoxEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private DevExpress.XtraGrid.Columns.GridColumn CheckgridColumn;
        private DevExpress.Utils.Behaviors.BehaviorManager behaviorManager1;
        private DevExpress.XtraGrid.Columns.GridColumn FolPolizagridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn ConceptoPolizagridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn FechagridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn FolioPartidagridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn ConceptoPartidagridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn DescCuentagridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn CargosgridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn CreditosgridColumn;
        private DevExpress.XtraEditors.GroupControl groupControlParametrosBusqueda;
        private DevExpress.XtraEditors.LookUpEdit AñolookUpEdit;
        private DevExpress.XtraEditors.LookUpEdit MeslookUpEdit;
        internal DevExpress.XtraEditors.LabelControl LabelControl5;
        internal DevExpress.XtraEditors.LabelControl LabelControl4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraEditors.SimpleButton ConsultarPolsimpleButton;
        #endregion

        #region Constructor
        public PolizaHelpForm()
        {
            InitializeComponent();
        }
        #endregion

        /// <summary>
        /// The accept and cancel handlers call Dispose directly to close the form; designer
        /// components are released only when disposing is true.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Order matters here: the lookups must have their data sources before their values are set
        /// from the display text, and the grid must be bound before CheckSelected reads its rows.
        /// Any exception is caught and shown in a message box, leaving the form partly set up.
        /// </summary>
        private void PolizaHelpForm_Load(object sender, EventArgs e)
        {
            try
            {
                FormNameBarStaticItem.Caption = this.Name;

                // Both ribbon items stay disabled for the life of the form; selection happens
                // through the grid and the Aceptar button.
                AsignarbarButtonItem.Enabled = false;
                DesasignarbarButtonItem.Enabled = false;

                if(ContaNetSINFminetra)
                {
                    SearchbarButtonItem.Enabled = false;
                    SearchbarButtonItem.Visibility = BarItemVisibility.Never;
                }
                else
                {
                    SearchbarButtonItem.Enabled = true;
                    SearchbarButtonItem.Visibility = BarItemVisibility.Always;
                }

                // The search panel is hidden by default and only shown when both a year and a
                // month were passed in.
                layoutControlItem2.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

                CLS_AniosBAL AniosBAL = new CLS_AniosBAL();
                dtAnios = AniosBAL.GetSimpleHelpTable();
                AñolookUpEdit.Properties.DataSource = dtAnios;
                AñolookUpEdit.Properties.DisplayMember = "NumeroAnio";
                AñolookUpEdit.Properties.ValueMember = "NumeroAnio";

                CLS_MesesBAL MesesBAL = new CLS_MesesBAL();
                dtMeses = MesesBAL.GetSimpleHelpTable();
                MeslookUpEdit.Properties.DataSource = dtMeses;
                MeslookUpEdit.Properties.DisplayMember = "NombreMes";
                MeslookUpEdit.Properties.ValueMember = "NumeroMes";

                // Example: AnioPolizaHelp "2023" and MesPolizaHelp "3" make GetMonthName return
                // "Marzo", and the key looked up from that display text selects month 3. A
                // non-numeric month makes Convert.ToInt32 throw, which the catch below reports.
                if (!string.IsNullOrWhiteSpace(AnioPolizaHelp)
                        && !string.IsNullOrWhiteSpace(MesPolizaHelp))
                {
                    layoutControlItem2.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;

                    AñolookUpEdit.EditValue = AñolookUpEdit.Properties.GetKeyValueByDisplayValue(AnioPolizaHelp);
                    MeslookUpEdit.EditValue = MeslookUpEdit.Properties.GetKeyValueByDisplayValue(GetMonthName(Convert.ToInt32(MesPolizaHelp)));
                }

                // This adds the "Check" column to m_DataSourceHelp itself, so the creator's table
                // gains that column even if the user cancels.
                LoadGridDatasource(gridControlUUIDsHelp, m_DataSourceHelp);
                CheckSelected();
            }
            catch (Exception ex)
            {
                MessageBox.Show("PolizaHelpForm_Load: " + ex.Message);
            }
        }

        private void SearchbarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void SearchFromINNSISTbarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        /// <summary>
        /// Records the selected row as the result and closes the form. An empty selection shows a
        /// notice and keeps the form open. Filters are cleared first because the uncheck loop walks
        /// DataRowCount, so a filtered-out row would otherwise keep an old "Check" value.
        /// </summary>
        private void simpleButtonAsignar_Click(object sender, EventArgs e)
        {
            try
            {
                FolioPoliza = string.Empty;
                FolioPartida = string.Empty;

                //Valida selección
                if (gridViewPolizaHelp.SelectedRowsCount == 0)
                {
                    MessageBox.Show(string.Format("Es necesario realizar al menos una selección", new object[0]), "Información");
                    return;
                }

                //Limpia filtros
                gridViewPolizaHelp.ClearColumnsFilter();

                //Limpia todas las columnas
                UncheckAllFromGrid();

                //Pasa la selección nueva
                int[] DataRowSelected = gridViewPolizaHelp.GetSelectedRows();
                // Because SelectionChanged keeps at most one row selected, this normally runs
                // once. If more rows were selected, every one gets Check = 1 and the folios come
                // from the last.
                foreach (int rowSelected in DataRowSelected)
                {
                    // Negative handles are not data rows, and GetDataRow cannot return a row for
                    // them, so they are skipped.
                    if (rowSelected >= 0)
                    {
                        FolioPoliza = gridViewPolizaHelp.GetDataRow(rowSelected)["NUMUNIDENPOL"].ToString();
                        FolioPartida = gridViewPolizaHelp.GetDataRow(rowSelected)["NUMUNIDENPARTI"].ToString();
                        gridViewPolizaHelp.GetDataRow(rowSelected)["Check"] = 1;
                    }
                }

                // DataView.ToTable builds a new table holding the rows the view shows, so
                // DataSourceHelp no longer refers to the table bound at load.
                DataTable DatasourceGrid = ((DataView)gridViewPolizaHelp.DataSource).ToTable();

                FolioPolizaHelp = FolioPoliza;
                FolioPartidaHelp = FolioPartida;

                // The period is only overwritten when a search has loaded rows; otherwise the
                // values passed in are kept.
                if (!string.IsNullOrWhiteSpace(AnioPoliza)
                        && !string.IsNullOrWhiteSpace(MesPoliza))
                {
                    AnioPolizaHelp = AnioPoliza;
                    MesPolizaHelp = MesPoliza;
                }

                DataSourceHelp = DatasourceGrid;
                // Disposing closes the form; the public fields keep the values just written.
                this.Dispose();
            }
            catch (Exception ex)
            {
                MessageBox.Show($"{ex.Message} No se actualizo información.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void DesasignarbarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        /// <summary>
        /// Closes the form without writing any public field.
        /// </summary>
        private void simpleButtonCancelarAsignar_Click(object sender, EventArgs e)
        {
            this.Dispose(true);
        }
        /// <summary>
        /// Reloads the grid for the month and year chosen in the search panel. FormIsValid throws
        /// instead of returning false, so a missing month or year ends in the catch below with its
        /// message.
        /// </summary>
        private void ConsultarPolsimpleButton_Click(object sender, EventArgs e)
        {
            try
            {
                string AnioHelp = Convert.ToString(AñolookUpEdit.EditValue);
                string MesHelp = Convert.ToString(MeslookUpEdit.EditValue);

                if(FormIsValid())
                {                    
                    // Compares the chosen period with the one loaded now: the last search if there
                    // was one, otherwise the values passed in. That panel is only visible when
                    // both input values were set, so the fallbacks hold numbers. An unchanged
                    // period skips the query.
                    if(Convert.ToInt32(string.IsNullOrWhiteSpace(MesPoliza) ? MesPolizaHelp : MesPoliza) != Convert.ToInt32(MesHelp) 
                        || Convert.ToInt32(string.IsNullOrWhiteSpace(AnioPoliza) ? AnioPolizaHelp : AnioPoliza) != Convert.ToInt32(AnioHelp))
                    {
                        DataTable dt = new DataTable();
                        dt = null;
                        PolizasBAL = new CLS_PolizasSAT_BAL();

                        // The month key is padded to two digits, e.g. 3 becomes "03", while 11
                        // passes unchanged; the year goes as an integer.
                        dt = PolizasBAL.GetSimpleHelpTableFolioPolizas(Convert.ToString(MeslookUpEdit.EditValue).Length == 1 ? $"0{MeslookUpEdit.EditValue.ToString()}" : Convert.ToString(MeslookUpEdit.EditValue), Convert.ToInt32(AñolookUpEdit.EditValue));

                        // With no rows the grid and the stored period are left as they were, so a
                        // later Aceptar still uses the previous data.
                        if (dt.Rows.Count == 0)
                        {
                            MessageBox.Show("AVISO: Información en el periodo seleccionado, no tiene registros.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            return;
                        }

                        LoadGridDatasource(gridControlUUIDsHelp, dt);
                        AnioPoliza = AnioHelp;
                        MesPoliza = MesHelp;
                    }                    
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show($"{ex.Message} No se cargo información.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        /// <summary>
        /// Turns the grid's checkbox multi-select into single selection by unselecting every row
        /// except the one the user just changed.
        /// </summary>
        private void gridViewPolizaHelp_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            if (lockSelection)
                return;

            GridView gridViewPolizaHelp = sender as GridView;
            // Check out the current selection.
            int[] selectedRows = gridViewPolizaHelp.GetSelectedRows();

            lockSelection = true;

            // Unselect all rows, except the current one.
            foreach (int rowHandle in selectedRows)
            {
                // e.ControllerRow is the handle whose selection triggered the event; every other
                // selected handle is unselected.
                if (rowHandle != e.ControllerRow)
                {
                    gridViewPolizaHelp.UnselectRow(rowHandle);
                }
            }
            lockSelection = false;
        }
        /// <summary>
        /// Restores a previous pick by selecting each row whose "Check" value converts to 1.
        /// </summary>
        private void CheckSelected()
        {
            for (int i = 0; i < gridViewPolizaHelp.DataRowCount; i++)
            {
                // DBNull is treated as 0. A "Check" column added by LoadGridDatasource is a string
                // column, so Aceptar's 1 is stored as "1", and Convert.ToInt32 turns it back into
                // 1.
                if (Convert.ToInt32(gridViewPolizaHelp.GetRowCellValue(i, "Check") == DBNull.Value ? 0 : gridViewPolizaHelp.GetRowCellValue(i, "Check")) == 1)
                {
                    gridViewPolizaHelp.SelectRow(i);
                }
            }
        }
        /// <summary>
        /// Clears the marker on every row the view counts, setting it to DBNull rather than 0.
        /// </summary>
        private void UncheckAllFromGrid()
        {
            for (int i = 0; i < gridViewPolizaHelp.DataRowCount; i++)
            {                
                gridViewPolizaHelp.SetRowCellValue(i, "Check", DBNull.Value);
            }
        }

        /// <summary>
        /// Removes each listed column that exists and that the collection allows to remove; missing
        /// names are skipped, and an exception is shown in a message box.
        /// </summary>
        private void RemoveColumnByName(string[] columnNames, DataTable dtToInit)
        {
            try
            {               
                DataColumnCollection columnCollection = dtToInit.Columns;
                foreach (string columnName in columnNames)
                {
                    if (columnCollection.Contains(columnName))
                    {
                        if (columnCollection.CanRemove(columnCollection[columnName]))
                        {
                            columnCollection.Remove(columnName);                           
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show($"{ex.Message} No se actualizo información.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Renames the columns by position from the array. If the array has fewer names than there
        /// are columns, the index error is caught after the earlier renames have already been
        /// applied.
        /// </summary>
        private void RenameColumns(string[] columnNamesForRename, DataTable dtToRename)
        {
            try
            {
                int index = 0;
                foreach (DataColumn columnName in dtToRename.Columns)
                {
                    columnName.ColumnName = columnNamesForRename[index];
                    index++;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show($"{ex.Message} No se actualizo información.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Throws with a message naming the missing month or year; it returns true only when both
        /// editors have a non-empty value.
        /// </summary>
        private bool FormIsValid()
        {
            if (MeslookUpEdit.EditValue == null ||
                    string.IsNullOrEmpty(MeslookUpEdit.EditValue.ToString()))
            {
                throw new Exception("Debe establecer un mes.");
            }

            if (AñolookUpEdit.EditValue == null ||
                    string.IsNullOrEmpty(AñolookUpEdit.EditValue.ToString()))
            {
                throw new Exception("Debe establecer un año");
            }
            return true;
        }

        /// <summary>
        /// Ensures the table has a "Check" column, then binds the grid to a new DataView over it. A
        /// null or empty table leaves the grid with no rows.
        /// </summary>
        private void LoadGridDatasource(DevExpress.XtraGrid.GridControl ControlGrid, DataTable DataSourceGrid)
        {
            try
            {
                //Agregar columna de seleccion
                if (DataSourceGrid != null && !DataSourceGrid.Columns.Contains("Check"))
                { DataSourceGrid.Columns.Add("Check"); }
                
                // Clearing the source first means a null or empty table empties the grid instead
                // of leaving the previous rows.
                gridControlUUIDsHelp.DataSource = null;
                if (DataSourceGrid != null && DataSourceGrid.Rows.Count > 0)
                {
                    DataView dv = new DataView(DataSourceGrid);
                    gridControlUUIDsHelp.DataSource = dv;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(string.Format("LoadGridDatasource: {0}", (object)ex.Message));
            }
        }
        /// <summary>
        /// Maps 1 to 12 to the Spanish month names used as display text in the month lookup; any
        /// other number gives null.
        /// </summary>
        private string GetMonthName(int MonthNum)
        {
            switch (MonthNum)
            {
                case 1: return "Enero";
                case 2: return "Febrero";
                case 3: return "Marzo";
                case 4: return "Abril";
                case 5: return "Mayo";
                case 6: return "Junio";
                case 7: return "Julio";
                case 8: return "Agosto";
                case 9: return "Septiembre";
                case 10: return "Octubre";
                case 11: return "Noviembre";
                case 12: return "Diciembre";
                default:
                    return null;
            }
        }

        #region Diseñador
        /// <summary>
        /// Wires up the Load, button and SelectionChanged handlers. It sets the grid to checkbox
        /// multi-select, which SelectionChanged narrows to one row, and leaves the "Check" column
        /// hidden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PolizaHelpForm));
            this.SearchFromINNSISTbarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.ImportXMLbarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.SearchbarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.PolizasReportbarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.AsignarbarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.DesasignarbarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.LargeImageCollection = new DevExpress.Utils.ImageCollection(this.components);
            this.groupControl3 = new DevExpress.XtraEditors.GroupControl();
            this.gridControlUUIDsHelp = new DevExpress.XtraGrid.GridControl();
            this.gridViewPolizaHelp = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.FolPolizagridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ConceptoPolizagridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.FechagridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.FolioPartidagridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ConceptoPartidagridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DescCuentagridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CargosgridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CreditosgridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CheckgridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemCheckedComboBoxEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit();
            this.repositoryItemCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.groupControlParametrosBusqueda = new DevExpress.XtraEditors.GroupControl();
            this.ConsultarPolsimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.AñolookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.MeslookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.LabelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.LabelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.simpleButtonCancelarAsignar = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonAsignar = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.behaviorManager1 = new DevExpress.Utils.Behaviors.BehaviorManager(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.RibbonControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ClientPanel)).BeginInit();
            this.ClientPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GeneralSmallImageCollection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RepositoryItemProgressBar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LargeImageCollection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).BeginInit();
            this.groupControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlUUIDsHelp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPolizaHelp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckedComboBoxEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlParametrosBusqueda)).BeginInit();
            this.groupControlParametrosBusqueda.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AñolookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MeslookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.behaviorManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // RibbonControl
            // 
            this.RibbonControl.ExpandCollapseItem.Id = 0;
            this.RibbonControl.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.SearchbarButtonItem,
            this.SearchFromINNSISTbarButtonItem,
            this.AsignarbarButtonItem,
            this.DesasignarbarButtonItem,
            this.PolizasReportbarButtonItem,
            this.ImportXMLbarButtonItem});
            this.RibbonControl.LargeImages = this.LargeImageCollection;
            this.RibbonControl.MaxItemId = 16;
            this.RibbonControl.Size = new System.Drawing.Size(780, 49);
            this.RibbonControl.Toolbar.ShowCustomizeItem = false;
            // 
            // ClientPanel
            // 
            this.ClientPanel.Controls.Add(this.layoutControl1);
            this.ClientPanel.Location = new System.Drawing.Point(0, 49);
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
            // SearchFromINNSISTbarButtonItem
            // 
            this.SearchFromINNSISTbarButtonItem.Caption = "Trear UUIDs de INNSIST";
            this.SearchFromINNSISTbarButtonItem.Id = 11;
            this.SearchFromINNSISTbarButtonItem.ImageOptions.LargeImageIndex = 9;
            this.SearchFromINNSISTbarButtonItem.Name = "SearchFromINNSISTbarButtonItem";
            // 
            // ImportXMLbarButtonItem
            // 
            this.ImportXMLbarButtonItem.Caption = "Importación de XML";
            this.ImportXMLbarButtonItem.Id = 15;
            this.ImportXMLbarButtonItem.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("ImportXMLbarButtonItem.ImageOptions.SvgImage")));
            this.ImportXMLbarButtonItem.Name = "ImportXMLbarButtonItem";
            // 
            // SearchbarButtonItem
            // 
            this.SearchbarButtonItem.Caption = "Consultar asignación de UUIDs";
            this.SearchbarButtonItem.Id = 10;
            this.SearchbarButtonItem.ImageOptions.LargeImageIndex = 8;
            this.SearchbarButtonItem.Name = "SearchbarButtonItem";
            this.SearchbarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.SearchbarButtonItem_ItemClick);
            // 
            // PolizasReportbarButtonItem
            // 
            this.PolizasReportbarButtonItem.Caption = "Reporte de Pólizas";
            this.PolizasReportbarButtonItem.Id = 14;
            this.PolizasReportbarButtonItem.ImageOptions.LargeImageIndex = 12;
            this.PolizasReportbarButtonItem.Name = "PolizasReportbarButtonItem";
            // 
            // AsignarbarButtonItem
            // 
            this.AsignarbarButtonItem.Caption = "Asignar";
            this.AsignarbarButtonItem.Id = 12;
            this.AsignarbarButtonItem.ImageOptions.LargeImageIndex = 10;
            this.AsignarbarButtonItem.Name = "AsignarbarButtonItem";
            // 
            // DesasignarbarButtonItem
            // 
            this.DesasignarbarButtonItem.Caption = "Desasignar";
            this.DesasignarbarButtonItem.Id = 13;
            this.DesasignarbarButtonItem.ImageOptions.LargeImageIndex = 11;
            this.DesasignarbarButtonItem.Name = "DesasignarbarButtonItem";
            this.DesasignarbarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.DesasignarbarButtonItem_ItemClick);
            // 
            // LargeImageCollection
            // 
            this.LargeImageCollection.ImageSize = new System.Drawing.Size(32, 32);
            this.LargeImageCollection.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("LargeImageCollection.ImageStream")));
            this.LargeImageCollection.Images.SetKeyName(0, "Documents Search_32x32.png");
            this.LargeImageCollection.Images.SetKeyName(1, "Documents Delete_32x32.png");
            this.LargeImageCollection.Images.SetKeyName(2, "Mail Send Recieve 2_32x32.png");
            this.LargeImageCollection.Images.SetKeyName(3, "SpreadSheet Progress_32x32.png");
            this.LargeImageCollection.Images.SetKeyName(4, "Drive USB Connected_32x32.png");
            this.LargeImageCollection.Images.SetKeyName(5, "Help.png");
            this.LargeImageCollection.Images.SetKeyName(6, "exit_32_hot.png");
            this.LargeImageCollection.Images.SetKeyName(7, "apply_32x32.png");
            this.LargeImageCollection.Images.SetKeyName(8, "lookup&reference_32x32.png");
            this.LargeImageCollection.Images.SetKeyName(9, "download_32x32.png");
            this.LargeImageCollection.Images.SetKeyName(10, "converttorange_32x32.png");
            this.LargeImageCollection.Images.SetKeyName(11, "deletesheetrows_32x32.png");
            this.LargeImageCollection.Images.SetKeyName(12, "report2_32x32.png");
            // 
            // groupControl3
            // 
            this.groupControl3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControl3.Controls.Add(this.gridControlUUIDsHelp);
            this.groupControl3.Location = new System.Drawing.Point(12, 66);
            this.groupControl3.Name = "groupControl3";
            this.groupControl3.Size = new System.Drawing.Size(756, 395);
            this.groupControl3.TabIndex = 0;
            this.groupControl3.Text = "Pólizas";
            // 
            // gridControlUUIDsHelp
            // 
            this.gridControlUUIDsHelp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlUUIDsHelp.Location = new System.Drawing.Point(2, 20);
            this.gridControlUUIDsHelp.MainView = this.gridViewPolizaHelp;
            this.gridControlUUIDsHelp.MenuManager = this.RibbonControl;
            this.gridControlUUIDsHelp.Name = "gridControlUUIDsHelp";
            this.gridControlUUIDsHelp.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1,
            this.repositoryItemCheckedComboBoxEdit1,
            this.repositoryItemCheckEdit2});
            this.gridControlUUIDsHelp.Size = new System.Drawing.Size(752, 373);
            this.gridControlUUIDsHelp.TabIndex = 0;
            this.gridControlUUIDsHelp.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewPolizaHelp});
            // 
            // gridViewPolizaHelp
            // 
            this.gridViewPolizaHelp.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.FolPolizagridColumn,
            this.ConceptoPolizagridColumn,
            this.FechagridColumn,
            this.FolioPartidagridColumn,
            this.ConceptoPartidagridColumn,
            this.DescCuentagridColumn,
            this.CargosgridColumn,
            this.CreditosgridColumn,
            this.CheckgridColumn});
            this.gridViewPolizaHelp.CustomizationFormBounds = new System.Drawing.Rectangle(560, 399, 260, 232);
            this.gridViewPolizaHelp.GridControl = this.gridControlUUIDsHelp;
            this.gridViewPolizaHelp.Name = "gridViewPolizaHelp";
            this.gridViewPolizaHelp.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewPolizaHelp.OptionsSelection.MultiSelect = true;
            this.gridViewPolizaHelp.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.gridViewPolizaHelp.OptionsView.ShowFooter = true;
            this.gridViewPolizaHelp.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.gridViewPolizaHelp_SelectionChanged);
            // 
            // FolPolizagridColumn
            // 
            this.FolPolizagridColumn.Caption = "Folio Póliza";
            this.FolPolizagridColumn.FieldName = "NUMUNIDENPOL";
            this.FolPolizagridColumn.Name = "FolPolizagridColumn";
            this.FolPolizagridColumn.OptionsColumn.AllowEdit = false;
            this.FolPolizagridColumn.Visible = true;
            this.FolPolizagridColumn.VisibleIndex = 1;
            // 
            // ConceptoPolizagridColumn
            // 
            this.ConceptoPolizagridColumn.Caption = "Concepto Póliza";
            this.ConceptoPolizagridColumn.FieldName = "CONCEPTO";
            this.ConceptoPolizagridColumn.Name = "ConceptoPolizagridColumn";
            this.ConceptoPolizagridColumn.OptionsColumn.AllowEdit = false;
            this.ConceptoPolizagridColumn.Visible = true;
            this.ConceptoPolizagridColumn.VisibleIndex = 2;
            // 
            // FechagridColumn
            // 
            this.FechagridColumn.Caption = "Fecha";
            this.FechagridColumn.FieldName = "FECHA";
            this.FechagridColumn.Name = "FechagridColumn";
            this.FechagridColumn.OptionsColumn.AllowEdit = false;
            this.FechagridColumn.Visible = true;
            this.FechagridColumn.VisibleIndex = 3;
            // 
            // FolioPartidagridColumn
            // 
            this.FolioPartidagridColumn.Caption = "Folio Partida";
            this.FolioPartidagridColumn.FieldName = "NUMUNIDENPARTI";
            this.FolioPartidagridColumn.Name = "FolioPartidagridColumn";
            this.FolioPartidagridColumn.OptionsColumn.AllowEdit = false;
            this.FolioPartidagridColumn.Visible = true;
            this.FolioPartidagridColumn.VisibleIndex = 4;
            // 
            // ConceptoPartidagridColumn
            // 
            this.ConceptoPartidagridColumn.Caption = "Concepto Partida";
            this.ConceptoPartidagridColumn.FieldName = "CONCEPTOPARTIDA";
            this.ConceptoPartidagridColumn.Name = "ConceptoPartidagridColumn";
            this.ConceptoPartidagridColumn.OptionsColumn.AllowEdit = false;
            this.ConceptoPartidagridColumn.Visible = true;
            this.ConceptoPartidagridColumn.VisibleIndex = 5;
            // 
            // DescCuentagridColumn
            // 
            this.DescCuentagridColumn.Caption = "Desc. Cuenta";
            this.DescCuentagridColumn.FieldName = "DESCCTA";
            this.DescCuentagridColumn.Name = "DescCuentagridColumn";
            this.DescCuentagridColumn.OptionsColumn.AllowEdit = false;
            this.DescCuentagridColumn.Visible = true;
            this.DescCuentagridColumn.VisibleIndex = 6;
            // 
            // CargosgridColumn
            // 
            this.CargosgridColumn.Caption = "Cargos";
            this.CargosgridColumn.FieldName = "CARGOS";
            this.CargosgridColumn.Name = "CargosgridColumn";
            this.CargosgridColumn.Visible = true;
            this.CargosgridColumn.VisibleIndex = 8;
            // 
            // CreditosgridColumn
            // 
            this.CreditosgridColumn.Caption = "Creditos";
            this.CreditosgridColumn.FieldName = "CREDITOS";
            this.CreditosgridColumn.Name = "CreditosgridColumn";
            this.CreditosgridColumn.Visible = true;
            this.CreditosgridColumn.VisibleIndex = 7;
            // 
            // CheckgridColumn
            // 
            this.CheckgridColumn.Caption = "Check";
            this.CheckgridColumn.FieldName = "Check";
            this.CheckgridColumn.Name = "CheckgridColumn";
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            this.repositoryItemCheckEdit1.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            // 
            // repositoryItemCheckedComboBoxEdit1
            // 
            this.repositoryItemCheckedComboBoxEdit1.AutoHeight = false;
            this.repositoryItemCheckedComboBoxEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCheckedComboBoxEdit1.Name = "repositoryItemCheckedComboBoxEdit1";
            // 
            // repositoryItemCheckEdit2
            // 
            this.repositoryItemCheckEdit2.AutoHeight = false;
            this.repositoryItemCheckEdit2.Name = "repositoryItemCheckEdit2";
            this.repositoryItemCheckEdit2.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.groupControlParametrosBusqueda);
            this.layoutControl1.Controls.Add(this.simpleButtonCancelarAsignar);
            this.layoutControl1.Controls.Add(this.simpleButtonAsignar);
            this.layoutControl1.Controls.Add(this.groupControl3);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsView.UseDefaultDragAndDropRendering = false;
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(780, 499);
            this.layoutControl1.TabIndex = 26;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // groupControlParametrosBusqueda
            // 
            this.groupControlParametrosBusqueda.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.groupControlParametrosBusqueda.Controls.Add(this.ConsultarPolsimpleButton);
            this.groupControlParametrosBusqueda.Controls.Add(this.AñolookUpEdit);
            this.groupControlParametrosBusqueda.Controls.Add(this.MeslookUpEdit);
            this.groupControlParametrosBusqueda.Controls.Add(this.LabelControl5);
            this.groupControlParametrosBusqueda.Controls.Add(this.LabelControl4);
            this.groupControlParametrosBusqueda.Location = new System.Drawing.Point(12, 12);
            this.groupControlParametrosBusqueda.Name = "groupControlParametrosBusqueda";
            this.groupControlParametrosBusqueda.Size = new System.Drawing.Size(756, 50);
            this.groupControlParametrosBusqueda.TabIndex = 23;
            this.groupControlParametrosBusqueda.Text = "Parámetros de Busqueda";
            // 
            // ConsultarPolsimpleButton
            // 
            this.ConsultarPolsimpleButton.Location = new System.Drawing.Point(442, 23);
            this.ConsultarPolsimpleButton.Name = "ConsultarPolsimpleButton";
            this.ConsultarPolsimpleButton.Size = new System.Drawing.Size(75, 23);
            this.ConsultarPolsimpleButton.TabIndex = 25;
            this.ConsultarPolsimpleButton.Text = "Consultar";
            this.ConsultarPolsimpleButton.Click += new System.EventHandler(this.ConsultarPolsimpleButton_Click);
            // 
            // AñolookUpEdit
            // 
            this.AñolookUpEdit.Location = new System.Drawing.Point(297, 24);
            this.AñolookUpEdit.Name = "AñolookUpEdit";
            this.AñolookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.AñolookUpEdit.Properties.NullText = "[Seleccionar año]";
            this.AñolookUpEdit.Size = new System.Drawing.Size(129, 20);
            this.AñolookUpEdit.TabIndex = 24;
            // 
            // MeslookUpEdit
            // 
            this.MeslookUpEdit.Location = new System.Drawing.Point(88, 24);
            this.MeslookUpEdit.Name = "MeslookUpEdit";
            this.MeslookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.MeslookUpEdit.Properties.NullText = "[Seleccionar Mes]";
            this.MeslookUpEdit.Size = new System.Drawing.Size(129, 20);
            this.MeslookUpEdit.TabIndex = 23;
            // 
            // LabelControl5
            // 
            this.LabelControl5.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelControl5.Appearance.Options.UseFont = true;
            this.LabelControl5.Location = new System.Drawing.Point(16, 26);
            this.LabelControl5.Name = "LabelControl5";
            this.LabelControl5.Size = new System.Drawing.Size(62, 13);
            this.LabelControl5.TabIndex = 18;
            this.LabelControl5.Text = "Mes Periodo:";
            // 
            // LabelControl4
            // 
            this.LabelControl4.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelControl4.Appearance.Options.UseFont = true;
            this.LabelControl4.Location = new System.Drawing.Point(229, 27);
            this.LabelControl4.Name = "LabelControl4";
            this.LabelControl4.Size = new System.Drawing.Size(62, 13);
            this.LabelControl4.TabIndex = 17;
            this.LabelControl4.Text = "Año Periodo:";
            // 
            // simpleButtonCancelarAsignar
            // 
            this.simpleButtonCancelarAsignar.Location = new System.Drawing.Point(675, 465);
            this.simpleButtonCancelarAsignar.Name = "simpleButtonCancelarAsignar";
            this.simpleButtonCancelarAsignar.Size = new System.Drawing.Size(93, 22);
            this.simpleButtonCancelarAsignar.StyleController = this.layoutControl1;
            this.simpleButtonCancelarAsignar.TabIndex = 3;
            this.simpleButtonCancelarAsignar.Text = "Cancelar";
            this.simpleButtonCancelarAsignar.Click += new System.EventHandler(this.simpleButtonCancelarAsignar_Click);
            // 
            // simpleButtonAsignar
            // 
            this.simpleButtonAsignar.Location = new System.Drawing.Point(558, 465);
            this.simpleButtonAsignar.Name = "simpleButtonAsignar";
            this.simpleButtonAsignar.Size = new System.Drawing.Size(113, 22);
            this.simpleButtonAsignar.StyleController = this.layoutControl1;
            this.simpleButtonAsignar.TabIndex = 2;
            this.simpleButtonAsignar.Text = "Aceptar";
            this.simpleButtonAsignar.Click += new System.EventHandler(this.simpleButtonAsignar_Click);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.emptySpaceItem1,
            this.layoutControlItem4,
            this.layoutControlItem3,
            this.layoutControlItem2});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(780, 499);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.groupControl3;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 54);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(760, 399);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 453);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(546, 26);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.simpleButtonAsignar;
            this.layoutControlItem4.Location = new System.Drawing.Point(546, 453);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(117, 26);
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.simpleButtonCancelarAsignar;
            this.layoutControlItem3.Location = new System.Drawing.Point(663, 453);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(97, 26);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.groupControlParametrosBusqueda;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(760, 54);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // PolizaHelpForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(780, 579);
            this.Name = "PolizaHelpForm";
            this.Text = "Ayuda Pólizas";
            this.Load += new System.EventHandler(this.PolizaHelpForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.RibbonControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ClientPanel)).EndInit();
            this.ClientPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GeneralSmallImageCollection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RepositoryItemProgressBar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LargeImageCollection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).EndInit();
            this.groupControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlUUIDsHelp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPolizaHelp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckedComboBoxEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControlParametrosBusqueda)).EndInit();
            this.groupControlParametrosBusqueda.ResumeLayout(false);
            this.groupControlParametrosBusqueda.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AñolookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MeslookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.behaviorManager1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
