/*
 * Shows a caller-supplied table of UUID rows in a grouped grid and lets the user tick rows and
 * unassign them from their policies. On load, the form warns if CLS_UUIDsSinAsignar_BAL reports no
 * configured book, binds UUIDsAsignados through LoadGridDatasource and attaches a check-mark
 * selector to the grid view. The Desasignar ribbon handler reads the ticked rows from that
 * selector and picks one of two business-layer calls by each row's OrigenInfo value. After
 * processing the rows, it disposes and closes the form. UUIDsAsignados is read only once, in Load,
 * so it must be assigned before the form is first shown.
 */
#region Using Directives

using System;
using System.Data;
using System.Windows.Forms;

using DevExpress.XtraBars;
using DevExpress.XtraReports.Parameters;

using DevExpress.XtraSplashScreen;

#region USING StreamReader
using System.IO;
#endregion

using LORVAVEX.MINETRA.Common;
using LORVAVEX.MINETRA.Data;
using LORVAVEX.MINETRA.WinForms.Common;
using LORVAVEX.MINETRA.Satelites.ConteNET.ContaNetCore.BusinessLayer;
using LORVAVEX.MINETRA.Satelites.ContaNET.ContaNetCore.BusinessLayer.Interfaces.LORVAVEX_INNSIST;
using LORVAVEX.MINETRA.Satelites.ContaNET.Contanet;
using LORVAVEX.MINETRA.Resources;
using LORVAVEX.MINETRA.Principal;
using LORVAVEX.MINETRA.Internet;
using LORVAVEX.MINETRA.Satelites.ContaNET.ContaNetCore;
using LORVAVEX.MINETRA.Satelites.ContaNET.ContaNetCore.DataTransferObject;
using LORVAVEX.MINETRA.Satelites.ContaNET.ContaNetCore.DataTransferObject.Contabilidad_SAT;
using LORVAVEX.MINETRA.Satelites.ContaNET.ContaNetCore.DataTransferObject.Contabilidad_SAT.SimpleDTO;
using LORVAVEX.MINETRA.Satelites.ContaNET.ContaNetCore.DataTransferObject.Interfaces.LORVAVEX_INNSIST;


#endregion

#region Record of Development Change
/* At 06/08/2020 | DevExpress 20.1 librery updated.
 */
#endregion

namespace LORVAVEX.MINETRA.Satelites.ContaNET.WinForms.Forms
{
    public partial class AssignUuidsForm
        : LORVAVEX.MINETRA.WinForms.eBookGeneralRibbonForm
    {

        #region Class Variables

        /// <summary>
        /// Created in Load and read by the Desasignar handler through SelectedCount and
        /// GetSelectedRow, so that handler relies on Load having completed.
        /// </summary>
        private LORVAVEX.MINETRA.WinForms.Common.GridCheckMarksSelection TempGridCheckMarksSelector;
        CLS_PolizasSAT_BAL PolizasBAL;
        CLS_UUIDsSinAsignar_BAL UUIDsSinAsignarBAL;

        /// <summary>
        /// The Desasignar handler reads the NUM_DOC and OrigenInfo fields from each selected row,
        /// so this table must carry those columns as well as the fields the grid columns bind to.
        /// </summary>
        public DataTable UUIDsAsignados;

        #endregion

        #region Class Constants

        public String HelpFolioPoliza = string.Empty;
        public String HelpFolioPartida = string.Empty;
        public String HelpAnioPoliza = string.Empty;
        public String HelpMesPoliza = string.Empty;


        #endregion

        // CONTANET SIN FMINETRA
        private bool m_ContaNetSINFminetra;

        #region Class Properties

        public bool ContaNetSINFminetra
        {
            get { return m_ContaNetSINFminetra; }
            set { m_ContaNetSINFminetra = value; }
        }

        #endregion

        #region Class Management

        /// <summary>
        /// Inicio de la Clase
        /// </summary>
        public AssignUuidsForm()
        {
            InitializeComponent();
        }

        #endregion

        #region Form Load

        private void AssignUuidsForm_Load(object sender, EventArgs e)
        {
            try
            {
                // Name is set to "xCNC280010" in InitializeComponent, so that code is shown here
                // instead of the class name.
                FormNameBarStaticItem.Caption = this.Name;

                UUIDsSinAsignarBAL = new CLS_UUIDsSinAsignar_BAL();
                // Verificamos que el Book exista
                if (!UUIDsSinAsignarBAL.CheckIfBookUUIDSinasignar())
                {
                    MessageBox.Show("Advertencia: No se tiene configurado el Book para UUIDs sin asignar.", "Advertencia", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }

                // A null or empty table leaves the grid with no data source.
                LoadGridDatasource(gridControlUUIDsSinAsignar, UUIDsAsignados);
                
                // Creamos el objeto para seleccionar las filas del Grid
                this.TempGridCheckMarksSelector = new GridCheckMarksSelection(this.gridViewUUIDsSinAsignar);
                              
                // Hides the Id column, which InitializeComponent made visible at index 0; NUM_DOC
                // stays in the row data, so the handler can still read it.
                this.gridColumnId.Visible = false;

            }
            catch (Exception Ex)
            {
                MessageBox.Show("xCNC280010_Load: " + Ex.Message);
            }
        }

        #endregion

        #region Ribbon
        #region Desasignar UUID

        /// <summary>
        /// Eliminamos la relacion de los UUIDs con las polizas
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DesasignarbarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // Throwing here sends the message to the catch below, which appends "No se
                // actualizo información." to it.
                if (this.TempGridCheckMarksSelector.SelectedCount <= 0)
                {
                    throw new Exception("Debe hacer al menos una selección para Desasignar.");
                }

                int NumDoc;
                string OrigenInfo = String.Empty;

                if (MessageBox.Show(String.Format("¿Desea desasignar el Folio poliza a los {0} registros seleccionados?\nAl finalizar el proceso de cerrará la ventana.",
                    this.TempGridCheckMarksSelector.SelectedCount), "Seleccione una opción", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    UUIDsSinAsignarBAL = new CLS_UUIDsSinAsignar_BAL();

                    // Rows are fetched by selection index from 0 to SelectedCount - 1, and each is
                    // cast to DataRowView to read its fields.
                    for (int r = 0; r < this.TempGridCheckMarksSelector.SelectedCount; r++)
                    {
                        NumDoc = Convert.ToInt32((this.TempGridCheckMarksSelector.GetSelectedRow(r) as DataRowView)["NUM_DOC"]);
                        OrigenInfo = (this.TempGridCheckMarksSelector.GetSelectedRow(r) as DataRowView)["OrigenInfo"].ToString().Trim();

                        // The comparisons are ordinal and case-sensitive. For example, " Innsist "
                        // trims to "Innsist" and takes the second branch, while "innsist" matches
                        // neither branch. A row matching neither branch is skipped without any
                        // message.
                        if (string.Equals(OrigenInfo.Trim(), "AsignacionMultiple") || string.Equals(OrigenInfo.Trim(), "CopiaUUID"))
                        {
                            UUIDsSinAsignarBAL.EliminarUUID2FolioPolizaById(NumDoc);
                        }
                        else if(string.Equals(OrigenInfo.Trim(), "ImportXML") || string.Equals(OrigenInfo.Trim(), "Innsist") || string.IsNullOrWhiteSpace(OrigenInfo.Trim()))
                        {
                            // Blank or whitespace-only OrigenInfo is also routed here.
                            UUIDsSinAsignarBAL.DesAsignarFolioPoliza(NumDoc, false, "", 0);
                        }

                        
                    }
                    
                    // Runs only after every selected row has been processed. If a call throws
                    // partway through, rows already handled stay changed, and the form stays open
                    // showing the error.
                    this.Dispose();
                    this.Close();
                }
            }
            catch (Exception Ex)
            {
                // Both validation failures and business-layer errors end here, shown with an
                // information icon.
                MessageBox.Show(Ex.Message + " No se actualizo información.", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

        }


        #endregion


        #region  Polizas Report

        /// <summary>
        /// Mostramos la poliza a la que pertenece el UUID consultado.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PolizasReportbarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
        }
        #endregion
        #endregion

        #region Grid Actions

        private void gridViewUUIDsSinAsignar_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {

        }

        #endregion

        #region Grid Management

        /// <summary>
        /// Clearing DataSource first means a null or empty table leaves the grid unbound rather
        /// than still showing earlier data. Binding a DataView over the table lets the view's
        /// sorting on UUID_CFDI and its single-level grouping, set in InitializeComponent, act on
        /// the view.
        /// </summary>
        private void LoadGridDatasource(DevExpress.XtraGrid.GridControl ControlGrid, DataTable DataSourceGrid)
        {
            try
            {
                ControlGrid.DataSource = null;

                if ((DataSourceGrid != null) && (DataSourceGrid.Rows.Count > 0))
                {
                    DataView VistaDatos = new DataView(DataSourceGrid);
                    ControlGrid.DataSource = VistaDatos;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(String.Format("LoadGridDatasource: {0}", ex.Message));
            }
        }

        #endregion

        /// <summary>
        /// Maps 1 through 12 to Spanish month names, so 3 gives "Marzo". Any other value, such as 0
        /// or 13, falls out of the switch and returns null.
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
            }

            return null;
        }

    }


}
