/*
 * Lets the user tick one or more accounting entries in a grid and hands the picks back through
 * public fields. The caller fills DataSourceHelp and, optionally, AnioPolizaHelp and MesPolizaHelp
 * before the form loads. Load binds the year and month lookups, binds that table to the grid and
 * re-ticks rows whose Check value is 1. Consultar can replace the grid with rows for another
 * period. Aceptar writes pipe-joined folios, the period and a copy of the grid table, marked with
 * the new picks, back into the public members and disposes the form; Cancelar disposes without
 * writing anything.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors.DXErrorProvider;
using LORVAVEX.MINETRA.CoreFoundation.eBook.BusinessLayer.InternalBooks;
using LORVAVEX.MINETRA.CoreFoundation.eBOOK.BusinessLayer.InternalBooks;
using System.Linq;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System.Collections.Generic;
using LORVAVEX.MINETRA.WinForms.Common;
using LORVAVEX.MINETRA.WinForms;
using DevExpress.Data;
using LORVAVEX.MINETRA.Satelites.ConteNET.ContaNetCore.BusinessLayer;

namespace LORVAVEX.MINETRA.Satelites.ContaNET.WinForms.Forms
{
    public partial class xCNC250010_MultSelect : eBookGeneralRibbonForm
    {
        #region Private Variables

        private DataTable dtAnios;
        private DataTable dtMeses;
        public DataTable PolizaSelectedAux= null;
        /// <summary>
        /// FolioPolizaHelp and FolioPartidaHelp hold the pipe-joined folios set by Aceptar;
        /// AnioPolizaHelp and MesPolizaHelp carry the period in from the caller and back out.
        /// </summary>
        public string FolioPolizaHelp = string.Empty;
        public string FolioPartidaHelp = string.Empty;
        public string AnioPolizaHelp = string.Empty;
        public string MesPolizaHelp = string.Empty;
        /// <summary>
        /// Working accumulators for Aceptar; AnioPoliza and MesPoliza hold the period last loaded
        /// through Consultar and stay blank until a query returns rows.
        /// </summary>
        private string FolioPoliza = string.Empty;
        private string FolioPartida = string.Empty;
        private string AnioPoliza = string.Empty;
        private string MesPoliza = string.Empty;
        /// <summary>
        /// Tracks the ticked rows. Aceptar reads it through SelectedCount and GetSelectedRow, and
        /// CheckSelected ticks rows through SelectRow.
        /// </summary>
        private GridCheckMarksSelection TempGridCheckMarksSelector;
        private CLS_PolizasSAT_BAL PolizasBAL;
        /// <summary>
        /// Guards gridViewPolizaHelp_SelectionChanged against re-entry while it unselects rows
        /// itself.
        /// </summary>
        private bool lockSelection = false;
        /// <summary>
        /// Table passed in by the caller and, after Aceptar, the table returned to it.
        /// </summary>
        private DataTable m_DataSourceHelp;
        #endregion

        #region Constructor
        public xCNC250010_MultSelect()
        {
            InitializeComponent();
        }
        #endregion

        #region Métodos de la Instancia

        #region Protected

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion        
        #endregion

        //Condición para habilitar botón de Consulta de mappeo
        private bool m_ContaNetSINFminetra = false;
        public bool ContaNetSINFminetra
        {
            get { return m_ContaNetSINFminetra; }
            set { m_ContaNetSINFminetra = value; }
        }

        #region Eventos

        #region xCNC250010_MultSelect_Load
        private void xCNC250010_MultSelect_Load(object sender, EventArgs e)
        {
            try
            {
                FormNameBarStaticItem.Caption = this.Name;
                AsignarbarButtonItem.Enabled = false;
                DesasignarbarButtonItem.Enabled = false;


                // When the flag is set, the search ribbon button is both disabled and hidden.
                if (ContaNetSINFminetra)
                {
                    SearchbarButtonItem.Enabled = false;
                    SearchbarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                }
                else
                {
                    SearchbarButtonItem.Enabled = true;
                    SearchbarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Always; 
                }

                //ocultar grupo parametro de busqueda
                layoutControlItem2.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

                //Carga Datos de Helps de años y meses
                #region Carga Datos de Helps de años y meses
                CLS_AniosBAL CLS_AniosBAL_ = new CLS_AniosBAL();

                // The year lookup uses NumeroAnio as both display and value, so looking it up by
                // display text yields the same year.
                dtAnios = CLS_AniosBAL_.GetSimpleHelpTable();

                AñolookUpEdit.Properties.DataSource = dtAnios;
                AñolookUpEdit.Properties.DisplayMember = "NumeroAnio";
                AñolookUpEdit.Properties.ValueMember = "NumeroAnio";

                CLS_MesesBAL CLS_MesesBAL_ = new CLS_MesesBAL();

                dtMeses = CLS_MesesBAL_.GetSimpleHelpTable();

                MeslookUpEdit.Properties.DataSource = dtMeses;
                MeslookUpEdit.Properties.DisplayMember = "NombreMes";
                MeslookUpEdit.Properties.ValueMember = "NumeroMes";
                #endregion

                //Carga los datos Mes y Año seleccionados de origen
                if (!string.IsNullOrWhiteSpace(AnioPolizaHelp) && 
                    !string.IsNullOrWhiteSpace(MesPolizaHelp))
                {
                    //Mostrar grupo parametro de busqueda
                    layoutControlItem2.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    AñolookUpEdit.EditValue = AñolookUpEdit.Properties.GetKeyValueByDisplayValue(AnioPolizaHelp);
                    // The numeric month is turned into its Spanish name to find the key by display
                    // text, e.g. "3" → "Marzo" → its NumeroMes value. A non-numeric month makes
                    // Convert throw, which the catch below reports.
                    MeslookUpEdit.EditValue = MeslookUpEdit.Properties.GetKeyValueByDisplayValue(GetMonthName(Convert.ToInt32(MesPolizaHelp)));
                    
                }
                // The "Check" column must exist before the selector is built and CheckSelected
                // reads it, so this order matters.
                LoadGridDatasource(gridControlUUIDsHelp, m_DataSourceHelp);
                TempGridCheckMarksSelector = new GridCheckMarksSelection(gridViewPolizaHelp);
                CheckSelected();
            }
            catch (Exception ex)
            {
                MessageBox.Show("xCNC250010_MultSelect_Load: " + ex.Message);
            }
        }
        #endregion

        #region simpleButtonAsignar_Click
        private void simpleButtonAsignar_Click(object sender, EventArgs e)
        {
            try
            {
                FolioPoliza = FolioPartida = string.Empty;

                // Counts the check marks, which hold the rows the user picked.
                if (TempGridCheckMarksSelector.SelectedCount == 0)
                {
                    MessageBox.Show(string.Format("Es necesario realizar al menos una selección"), "Información");
                    return;
                }

                // Clearing grid filters lets loops bounded by DataRowCount reach every row, not
                // only the rows visible under a filter.
                gridViewPolizaHelp.ClearColumnsFilter();

                // Earlier Check values are cleared first, so the returned table marks only the
                // rows ticked now.
                UncheckAllFromGrid();
                
                for (int i = 0; i < TempGridCheckMarksSelector.SelectedCount; i++)
                {
                    // Folios are joined with "|" in selection order, e.g. entries 10 and 12 give
                    // "10|12"; the partida string is built in the same order, so positions pair
                    // up.
                    FolioPoliza += string.IsNullOrEmpty(FolioPoliza) ? (TempGridCheckMarksSelector.GetSelectedRow(i) as DataRowView)["NUMUNIDENPOL"].ToString() : string.Format("|{0}", (TempGridCheckMarksSelector.GetSelectedRow(i) as DataRowView)["NUMUNIDENPOL"].ToString());
                    FolioPartida += string.IsNullOrEmpty(FolioPartida) ? (TempGridCheckMarksSelector.GetSelectedRow(i) as DataRowView)["NUMUNIDENPARTI"].ToString() : string.Format("|{0}", (TempGridCheckMarksSelector.GetSelectedRow(i) as DataRowView)["NUMUNIDENPARTI"].ToString());
                    (TempGridCheckMarksSelector.GetSelectedRow(i) as DataRowView)["Check"] = 1;
                }
                
                // The grid's source is the DataView set in LoadGridDatasource; ToTable copies its
                // rows into a new table for the caller.
                var DataTempAux = ((DataView)gridViewPolizaHelp.DataSource).ToTable();

                FolioPolizaHelp = FolioPoliza;
                FolioPartidaHelp = FolioPartida;
                // The caller's period is replaced only when a Consultar in this form loaded data;
                // otherwise the values passed in are kept.
                if (!string.IsNullOrWhiteSpace(AnioPoliza) && !string.IsNullOrWhiteSpace(MesPoliza))
                {
                    AnioPolizaHelp = AnioPoliza;
                    MesPolizaHelp = MesPoliza;
                }
                DataSourceHelp = DataTempAux;
                // All outputs are stored before this call.
                Dispose();
            }

            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + " No se actualizo información.", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        #endregion        

        #region simpleButtonCancelarAsignar_Click
        private void simpleButtonCancelarAsignar_Click(object sender, EventArgs e)
        {
            Dispose(true);
        }
        #endregion

        #region ConsultarPolsimpleButton_Click
        private void ConsultarPolsimpleButton_Click(object sender, EventArgs e)
        {
            try
            {
                var AnioPolizaTemp = Convert.ToString(AñolookUpEdit.EditValue);
                var MesPolizaTemp = Convert.ToString(MeslookUpEdit.EditValue);

                // FormIsValid throws when month or year is missing, so its message reaches the
                // catch below.
                if (FormIsValid())
                {
                    // The effective stored period is MesPoliza/AnioPoliza when set, else the
                    // caller's values. Data is reloaded only if that period is blank or differs
                    // numerically from the lookups, e.g. stored month 3 with lookup 3 skips the
                    // query, while lookup 4 runs it.
                    if(string.IsNullOrWhiteSpace(string.IsNullOrWhiteSpace(MesPoliza) ? MesPolizaHelp : MesPoliza) || string.IsNullOrWhiteSpace(string.IsNullOrWhiteSpace(AnioPoliza) ? AnioPolizaHelp : AnioPoliza) || Convert.ToInt32(string.IsNullOrWhiteSpace(MesPoliza) ? MesPolizaHelp : MesPoliza) != Convert.ToInt32(MesPolizaTemp) || Convert.ToInt32(string.IsNullOrWhiteSpace(AnioPoliza) ? AnioPolizaHelp : AnioPoliza) != Convert.ToInt32(AnioPolizaTemp))
                    { 
                        DataTable DTHelpSource = new DataTable();
                        DTHelpSource = null;
                        PolizasBAL = new CLS_PolizasSAT_BAL();

                        // The month is left-padded to two digits ("3" → "03", "11" unchanged), and
                        // the year is passed as an integer.
                        DTHelpSource = PolizasBAL.GetSimpleHelpTableFolioPolizas(Convert.ToString(MeslookUpEdit.EditValue).Length == 1 ? $"0{MeslookUpEdit.EditValue.ToString()}" : Convert.ToString(MeslookUpEdit.EditValue), Convert.ToInt32(AñolookUpEdit.EditValue));
                        // An empty result keeps the current grid and leaves the stored period
                        // untouched.
                        if (DTHelpSource.Rows.Count == 0)
                        {
                            MessageBox.Show("AVISO: Información en el periodo seleccionado, no tiene registros.", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return;
                        }
                        LoadGridDatasource(gridControlUUIDsHelp, DTHelpSource);

                        // The period is recorded only after a successful load, so repeating the
                        // same query is skipped.
                        AnioPoliza = AnioPolizaTemp;
                        MesPoliza = MesPolizaTemp;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + " No se cargo información.", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        #endregion

        #region gridViewPolizaHelp_SelectionChanged
        private void gridViewPolizaHelp_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // UnselectRow raises SelectionChanged again; the flag makes those nested calls return
            // at once.
            if (lockSelection) return;
            var view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            var selectedRows = view.GetSelectedRows();
            lockSelection = true;
            foreach (var rowHandle in selectedRows)
            {
                // Only the row whose selection changed stays highlighted, so the grid's own
                // selection never covers more than one row; the ticks are kept apart by the
                // selector.
                if (rowHandle != e.ControllerRow)
                    view.UnselectRow(rowHandle);
            }
            lockSelection = false;
        }
        #endregion
        #endregion

        #region Métodos personales
        private void CheckSelected()
        {
            for (int i = 0; i < gridViewPolizaHelp.DataRowCount; i++)
            {
                // DBNull counts as 0. The column is added with the default string type, so a
                // stored "1" converts to 1 and ticks that row.
                if (Convert.ToInt32(gridViewPolizaHelp.GetRowCellValue(i, "Check") == DBNull.Value ? 0 : gridViewPolizaHelp.GetRowCellValue(i, "Check")) == 1)
                {
                    TempGridCheckMarksSelector.SelectRow(i, true);
                }
            }
        }
        private void UncheckAllFromGrid()
        {
            for (int i = 0; i < gridViewPolizaHelp.DataRowCount; i++)
            {
                // DBNull is written to the "Check" cell of each row the view counts.
                gridViewPolizaHelp.SetRowCellValue(i, "Check", DBNull.Value);
            }
        }

        private void RemoveColumnByName(string[] columnNames, DataTable dtToInit)
        {
            try
            {
                DataColumnCollection columns = dtToInit.Columns;

                foreach (string columnName in columnNames)
                {
                    // Names that are missing or cannot be removed are skipped without error.
                    if (columns.Contains(columnName) && columns.CanRemove(columns[columnName]))
                    {
                        columns.Remove(columnName);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + " No se actualizo información.", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void RenameColumns(string[] columnNamesForRename, DataTable dtToRename)
        {
            try
            {
                var z = 0;
                // Columns are renamed by position from the array. If the array is shorter, the
                // index error is caught and the columns renamed so far keep their new names.
                foreach (DataColumn column in dtToRename.Columns)
                {
                    column.ColumnName = columnNamesForRename[z];
                    z++;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + " No se actualizo información.", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        #region FormIsValid
        /// <summary>
        /// Returns only true; a missing value is reported by throwing, not by returning false.
        /// </summary>
        private bool FormIsValid()
        {
            if (MeslookUpEdit.EditValue == null || string.IsNullOrEmpty(MeslookUpEdit.EditValue.ToString()))
            {
                throw new Exception("Debe establecer un mes.");
            }

            if (AñolookUpEdit.EditValue == null || string.IsNullOrEmpty(AñolookUpEdit.EditValue.ToString()))
            {
                throw new Exception("Debe establecer un año");
            }

            return true;
        }
        #endregion

        private void LoadGridDatasource(DevExpress.XtraGrid.GridControl ControlGrid, DataTable DataSourceGrid)
        {
            try
            {
                DataColumnCollection columns = DataSourceGrid.Columns;

                // Adds the "Check" column before binding, so the grid's Check field always
                // resolves.
                if (!columns.Contains("Check"))
                    columns.Add("Check");

                // The grid is unbound first; a table with zero rows leaves it empty and unbound.
                gridControlUUIDsHelp.DataSource = null;
                if (DataSourceGrid != null)
                {
                    if (DataSourceGrid.Rows.Count > 0)
                    {
                        // Binding through a DataView is what lets Aceptar cast the grid's
                        // DataSource back to DataView.
                        DataView EmptyDataView = new DataView(DataSourceGrid);
                        gridControlUUIDsHelp.DataSource = EmptyDataView;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(string.Format("LoadGridDatasource: {0}", ex.Message));
            }
        }

        /// <summary>
        /// Set by the caller before the form loads; replaced by the marked copy when Aceptar runs.
        /// </summary>
        public DataTable DataSourceHelp { get => m_DataSourceHelp; set => m_DataSourceHelp = value; }

        /// <summary>
        /// Maps 1–12 to Spanish month names matching the month lookup's display text; any other
        /// number gives null.
        /// </summary>
        private string GetMonthName(int MonthNum)
        {
            switch (MonthNum)
            {
                case 1:
                    return "Enero";
                case 2:
                    return "Febrero";
                case 3:
                    return "Marzo";
                case 4:
                    return "Abril";
                    
                case 5:
                    return "Mayo";
                case 6:
                    return "Junio";
                case 7:
                    return "Julio";
                case 8:
                    return "Agosto";
                case 9:
                    return "Septiembre";
                case 10:
                    return "Octubre";
                case 11:
                    return "Noviembre";
                case 12:
                    return "Diciembre";
                default:
                    return null;
                
            }
        }

        #endregion
    }
}
