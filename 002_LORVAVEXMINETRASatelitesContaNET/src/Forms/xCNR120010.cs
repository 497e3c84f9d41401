/*
 * Shows, for a chosen year, date kind and set of origins, the invoice records returned by
 * CLS_FacturasNoContabilizadasBAL, with a docked 13-row monthly summary grid, a paged detail grid
 * and an Excel export of every page. A search reads the filters and the month focused in the
 * summary, asks the business layer for monthly counts, rebuilds the summary, works out the page
 * count and then fetches one page on a new Thread handed to CLS_BackgroundCallBack.RunMethod. That
 * thread reports back only by firing step events, which EventCallBackGral turns into grid, splash
 * and message updates. Search, paging and export share TotalPaginas, NumeroPagina,
 * RegistrosxPagina, NumeroMes and the two record totals. The inherited bEnableEvents flag blocks
 * new searches while a page loads. Load must run before any search, because it creates the
 * callback and splash that the loading path uses.
 */
using System;
using System.Data;
using System.Linq;
using System.Threading;
using LORVAVEX.PROCNASA.Classes;
using System.Windows.Forms;
using System.Drawing;
using System.IO;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraPrinting;
using DevExpress.XtraSplashScreen;
using LORVAVEX.MINETRA.WinForms.Common.Classes;
using LORVAVEX.PROCNASA.BusinessLayer;
using CLS_Excel = LORVAVEX.PROCNASA.BusinessLayer.CLS_Excel;
using LORVAVEX.MINETRA.Satelites.Facturak.BusinessLayer;
using LORVAVEX.MINETRA.Satelites.ConteNET.ContaNetCore.BusinessLayer;
using LORVAVEX.MINETRA.Satelites.Facturak.DataLayer;
using LORVAVEX.MINETRA.Satelites.ContaNET.WinForms.UserControls;
using LORVAVEX.PROCNASA.BackgroundTask;
using LORVAVEX.PROCNASA.Controls;


namespace LORVAVEX.MINETRA.Satelites.ContaNET.WinForms.Forms
{
    public class xCNR120010 : LORVAVEX.MINETRA.WinForms.eBookGeneralRibbonForm
    {
        public int SesionId { get; set; }
        public bool m_IsCancelledVisible { get; set; }

        /// <summary>
        /// Business-layer object used for the monthly counts, for each detail page and for each
        /// page of the export.
        /// </summary>
        LORVAVEX.MINETRA.Satelites.ConteNET.ContaNetCore.BusinessLayer.CLS_FacturasNoContabilizadasBAL FacturasNoContabilizadasBAL = new LORVAVEX.MINETRA.Satelites.ConteNET.ContaNetCore.BusinessLayer.CLS_FacturasNoContabilizadasBAL();
        private string ActualFilter = string.Empty;
        /// <summary>
        /// Created in the Load handler; shown and hidden by the WAITGRID, NOWAITGRID and FINALLY
        /// callback steps.
        /// </summary>
        CTRL_LoadingSplash Splash;
        /// <summary>
        /// View whose RowFilter the SETFILTER step rewrites; the GETDATAVIEW step replaces it with
        /// the view carried in the response.
        /// </summary>
        DataView dtRadioOption = new DataView();
        /// <summary>
        /// Created in the Load handler and subscribed to EventCallBackGral, so any search before
        /// Load has run would fail on a null reference.
        /// </summary>
        CLS_BackgroundCallBack CallBack;
        /// <summary>
        /// Summary grid of 12 month rows plus a Total row, hosted in the left dock panel; its
        /// focused row picks the month that a search loads.
        /// </summary>
        ResumeGridUserControl2 ResumeUserControl2;
        /// <summary>
        /// TotalRegistrosAnio is the sum of every monthly count. TotalRegistrosFiltro is the count
        /// in the focused summary row, which is what the pages are counted from.
        /// </summary>
        long TotalRegistrosAnio, TotalRegistrosFiltro;
        /// <summary>
        /// Years below AnioMinimo are searched as year 0. NumeroMes is 1 to 12 for a month, or 0
        /// for the whole year when the Total row is focused.
        /// </summary>
        int AnioMinimo = 2011, RegistrosxPagina, NumeroPagina, TotalPaginas, NumeroMes;

        public xCNR120010()
        {
            InitializeComponent();
            ResumeUserControl2 = new ResumeGridUserControl2();
            ResumeUserControl2.ResumenGridControl2.MouseDoubleClick += GridControlMouseDoubleClick;
            // The Load and Shown handlers are wired in InitializeComponent; the closing handler,
            // which saves the layouts, is wired here.
            FormClosing += xCNR100013_FormClosing;
            // Upper-cases and trims every column, column summary and group summary field name, so
            // "IdgMaestra" binds as "IDGMAESTRA". The names already written in upper case in the
            // designer stay as they are.
            foreach (var item in gridView1.Columns)
            {
                var column = (DevExpress.XtraGrid.Columns.GridColumn)item;
                column.FieldName = column.FieldName.ToUpper().Trim();

                foreach (var item2 in column.Summary)
                {
                    var sum = (DevExpress.XtraGrid.GridColumnSummaryItem)item2;
                    sum.FieldName = sum.FieldName.ToUpper().Trim();
                }
            }

            foreach (var item in gridView1.GroupSummary)
            {
                var sum = (DevExpress.XtraGrid.GridGroupSummaryItem)item;
                sum.FieldName = sum.FieldName.ToUpper().Trim();
            }
            gridView1.PreviewFieldName = gridView1.PreviewFieldName.ToUpper();
        }

        private void LoadActualDate()
        {
            // The year editor starts at the current year. The flag toggled below ends false, and
            // the finally block of the Shown handler sets it back to true.
            AnioSpinEdit.EditValue = DateTime.Now.Year;
            bEnableEvents = true;

            bEnableEvents = false;
        }

        #region Logica de GridControl

        /// <summary>
        /// Runs on the worker thread started by LoadData and touches no control directly. It fires
        /// LOADGRID with null to clear the grid, WAITGRID to block searches and show the splash,
        /// then LOADGRID with the fetched page and NOWAITGRID to hide the splash again.
        /// EventCallBackGral turns each step into UI work.
        /// </summary>
        private void CargarFacturasNoContabilizadas(int anio, int mes, string origen, bool tipofecha, int numeroPagina, int registrosxPagina)
        {
            try
            {
                CallBack.FireEvent(new CLS_BackgroundResponseInfo() { StepCustom = "PROGRAMMESSAGE", MssgGral = string.Format("Obteniendo historico de {0}", anio) });
                CallBack.FireEvent(new CLS_BackgroundResponseInfo() { StepCustom = "LOADGRID", TableValue = null });
                CallBack.FireEvent(new CLS_BackgroundResponseInfo() { StepCustom = "WAITGRID", StrValue = string.Format("Obteniendo historico de {0}", anio) });

                DataTable Tabla = FacturasNoContabilizadasBAL.ObtenerFacturasNoContabilizadas(anio, mes, tipofecha, origen,registrosxPagina, numeroPagina);
                CallBack.FireEvent(new CLS_BackgroundResponseInfo() { StepCustom = "LOADGRID", TableValue = Tabla });
                CallBack.FireEvent(new CLS_BackgroundResponseInfo() { StepCustom = "NOWAITGRID" });

            }
            catch (Exception ex)
            {
                // Any failure in the query is reported through the SHOWMSSG step, which updates
                // the status text and shows a message box.
                CallBack.FireEvent(new CLS_BackgroundResponseInfo() { StepCustom = "SHOWMSSG", MssgGral = ex.Message });
            }
            finally
            {
                CallBack.FireEvent(new CLS_BackgroundResponseInfo() { StepCustom = "PROGRAMMESSAGE", MssgGral = string.Empty });
                // Called from the worker thread. SeleccionarFila marshals to the control's thread
                // with Invoke when it needs to, and it focuses the searched month again after the
                // grid reload.
                SeleccionarFila(mes);
            }
        }

        /// <summary>
        /// Sums the Contador column over all rows, for example counts 3 and 5 give 8. A null table
        /// or one with no columns gives 0. A value that cannot be converted shows an error and
        /// returns the sum reached so far.
        /// </summary>
        private long ObtenerTotalFacturas(DataTable TablaResumen)
        {
            long contadorUUID = 0;
            try
            {
                // Verificar si el DataTable contiene las columnas necesarias
                if (TablaResumen != null && TablaResumen.Columns.Count > 0)
                {
                    foreach (DataRow rowcl in TablaResumen.Rows)
                    {
                        contadorUUID += Convert.ToInt64(rowcl["Contador"]);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("CountTotalRegistros: " + ex.Message, "Error.", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return contadorUUID;
        }

        private void MostrarResumenFacturasNoContabilizadas(DataTable dtResumenMeses, int numeroMes)
        {
            try
            {
                // ObtenerTablaResumenFinal writes TotalRegistrosAnio into the Total row, so that
                // field must be set before this call, as LoadData does.
                ResumeUserControl2.Source = ObtenerTablaResumenFinal(dtResumenMeses);
                ResumeUserControl2.LoadGridData();
            }
            catch (Exception ex)
            {
                MessageBox.Show("ResumenFacturasNoContabilizadas: " + ex.Message, "Error.", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally 
            { 
                // Runs even when building the summary fails, so the focused row always matches
                // numeroMes, or the Total row when it is 0.
                SeleccionarFila(numeroMes);
            }
        }

        #endregion

        /// <summary>
        /// Cargar los permisos del usuario para ver
        /// el organigrama de cliente y proveedores
        /// </summary>
        private void LoadUserPermissions()
        {
            try
            {
                // Indexes 0, 1 and 5 of the permission set govern the Clientes, Proveedores and
                // Nómina origins. If the call returns null, every checkbox keeps its designer
                // state, which is checked and enabled.
                CLS_PERMISOS Permisos = new CLS_PermissionBAL().GetUserPermissionsOverAuditaNet();

                if (Permisos != null)
                {
                    // A denied origin is unchecked and disabled, so OrigenFiltro can never include
                    // it in a query.
                    if (!Permisos[0])
                    {
                        ClientescheckEdit.Checked = false;
                        ClientescheckEdit.Enabled = false;
                    }

                    if (!Permisos[1])
                    {
                        ProveedorescheckEdit.Checked = false;
                        ProveedorescheckEdit.Enabled = false;
                    }

                    if (!Permisos[5])
                    {
                        NominacheckEdit.Checked = false;
                        NominacheckEdit.Enabled = false;
                    }

                    // Builds a quoted, comma-separated list of the allowed origins on the label.
                    // With indexes 0 and 1 allowed, the text is 'Clientes','Proveedores'. The Load
                    // handler hides this label.
                    if (Permisos[0])
                    {
                        OrigenLabelControl.Text += OrigenLabelControl.Text != string.Empty ? ",'Clientes'" : "'Clientes'";
                    }
                    if (Permisos[1])
                    {
                        OrigenLabelControl.Text += OrigenLabelControl.Text != string.Empty ? ",'Proveedores'" : "'Proveedores'";
                    }
                    if (Permisos[5])
                    {
                        OrigenLabelControl.Text += OrigenLabelControl.Text != string.Empty ? ",'Recibos de Nómina'" : "'Recibos de Nómina'";
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(string.Format("LoadUserPermissions: {0}", ex.Message));
            }
        }

        /// <summary>
        /// Re-queries every page with the current year, month, date kind, origins and page size,
        /// and puts each page in its own table. Filters changed since the last search apply to the
        /// export; the pages are the last search's rows counted in the current page size.
        /// </summary>
        private void ExportarDataSetExcel()
        {
            try
            {
                // TotalPaginas is 0 until a search finds rows, and LoadPages sets it back to 0
                // when a search finds none.
                if (TotalPaginas > 0)
                {
                    DataSet ds = new DataSet();
                    SaveFileDialog ExcelSaveFileDialog = new SaveFileDialog
                    {
                        Title = "Ubicacion y nombre del archivo",
                        Filter = "xls files (*.xls)|*.xls",
                        FilterIndex = 1,
                        RestoreDirectory = true,
                    };

                    if (ExcelSaveFileDialog.ShowDialog() == DialogResult.OK)
                    {
                        string ExcelPath = ExcelSaveFileDialog.FileName.ToString();
                        string Directorio = Path.GetDirectoryName(ExcelPath);
                        string NombreArchivo = Path.GetFileNameWithoutExtension(ExcelPath);

                        // The wait form is closed in the inner finally block, so a failed query or
                        // write does not leave it open. The outer catch then wraps the error.
                        SplashScreenManager.ShowForm(this, typeof(WaitForm1));
                        try
                        {
                            SplashScreenManager.Default.SetWaitFormCaption("Cargando Datos");

                            string origen = OrigenFiltro();
                            bool tipofecha = TipoFecha_comboBox.SelectedIndex == 1;
                            int anio = Convert.ToInt32(AnioSpinEdit.EditValue);

                            // Page numbers start at 1, matching the numbers LoadPages hands to the
                            // spin editor. The page size picked since the search sets RegistrosxPagina
                            // at once, so the pages are counted again in that size.
                            int paginas = Convert.ToInt32(Math.Ceiling(TotalRegistrosFiltro / (double)RegistrosxPagina));
                            // One table per page, so 2350 filtered rows at 1000 per page give 3
                            // tables, fetched as pages 1, 2 and 3.
                            for (int ContadorPagina = 1; ContadorPagina <= paginas; ContadorPagina++)
                            {
                                ds.Tables.Add(FacturasNoContabilizadasBAL.ObtenerFacturasNoContabilizadas(anio, NumeroMes, tipofecha, origen, RegistrosxPagina, ContadorPagina));
                                SplashScreenManager.Default.SetWaitFormDescription(string.Format("Pagina {0} de {1}", ContadorPagina, paginas));

                            }

                            SplashScreenManager.Default.SetWaitFormCaption("Exportando Datos");
                            SplashScreenManager.Default.SetWaitFormDescription("Generando archivo Excel");
                            // The dataset, with all its page tables, goes to
                            // CLS_Excel.Save2ExcelFile along with the chosen folder and the file
                            // name without its extension.
                            CLS_Excel.Save2ExcelFile(ds, Directorio, NombreArchivo);
                        }
                        finally
                        {
                            SplashScreenManager.CloseForm();
                        }
                        MessageBox.Show("Al exportar se aplican los filtros activos,\nlo cual puede afectar la cantidad de registros\ny numero total de paginas", "Archivo generado correctamente", MessageBoxButtons.OK, MessageBoxIcon.Information);

                    }
                }
                else { MessageBox.Show("No se han cargado datos para exportar", "Error al exportar", MessageBoxButtons.OK, MessageBoxIcon.Warning); }

            }
            catch (Exception ex)
            {
                // The error is wrapped with the handler name and rethrown to the ribbon click
                // handler, which does not catch it.
                throw new Exception("ExcelbarButtonItem_ItemClick: " + ex.Message, ex);
            }
        }

        /// <summary>
        /// Resets the row colour, moves to the first row and expands all groups, because the view
        /// is grouped on three columns and would otherwise show only collapsed group rows.
        /// </summary>
        private void ShowTable()
        {
            if (gridView1.DataSource != null)
            {
                gridView1.Appearance.Row.BackColor = Color.Transparent;
                gridView1.MoveFirst();
                gridView1.ExpandAllGroups();
            }
        }

        /// <summary>
        /// Pushes TotalPaginas and NumeroPagina into the page label and spin editor. When estado is
        /// false, both are disabled and only the displayed numbers change.
        /// </summary>
        private void ControlPaginas(bool estado)
        {
            PaginaContador_simpleLabelItem.Text = string.Format(" de {0}", TotalPaginas);
            Pagina_spinEdit.Properties.MaxValue = TotalPaginas;
            Pagina_spinEdit.Properties.MinValue = 1;
            Pagina_spinEdit.Value = NumeroPagina;
            Pagina_spinEdit.Enabled = estado;
            PaginaContador_simpleLabelItem.Enabled = estado;
        }

        private void RecordsxPage()
        {
            // The items are boxed ints, and LoadData casts SelectedItem straight to int. A non-int
            // item here would make that cast throw.
            RegistrosxPag_comboBox.Items.Add(100);
            RegistrosxPag_comboBox.Items.Add(500);
            RegistrosxPag_comboBox.Items.Add(1000);
            RegistrosxPag_comboBox.Items.Add(5000);
            RegistrosxPag_comboBox.Items.Add(10000);
            // Setting the index raises SelectedIndexChanged, which sets RegistrosxPagina to 100.
            // The Load handler then resets it to 0 after this call returns.
            RegistrosxPag_comboBox.SelectedIndex = 0;
        }

        private void TipoFechaFiltros()
        {
            // Index 0 searches by invoice date and index 1 by stamping date. Every caller passes
            // SelectedIndex == 1 as the tipofecha flag.
            TipoFecha_comboBox.Items.Add("Fecha facturación");
            TipoFecha_comboBox.Items.Add("Fecha timbrado");
            // Raises TipoFecha_comboBox_SelectedIndexChanged, which groups the grid by the
            // invoice-date month.
            TipoFecha_comboBox.SelectedIndex = 0;
        }

        /// <summary>
        /// Builds the quoted origin list passed to the business layer. With Clientes and Nómina
        /// checked, the result is 'Clientes', 'Recibos de Nómina'. With nothing checked, the result
        /// is ''. The No Encontrado checkbox plays no part here; only the SETFILTER step reads it.
        /// </summary>
        private string OrigenFiltro() 
        {
            string origen = string.Empty;
            origen = ClientescheckEdit.Checked ? "'Clientes'" : "";
            origen += ProveedorescheckEdit.Checked ? string.IsNullOrEmpty(origen) ? "'Proveedores'" : ", 'Proveedores'" : "";
            origen += NominacheckEdit.Checked ? string.IsNullOrEmpty(origen) ? "'Recibos de Nómina'" : ", 'Recibos de Nómina'" : "";
            origen += string.IsNullOrEmpty(origen) ? "''" : "";
            return origen;
        }

        private void LoadData()
        {
            int anio;
            string origen;
            bool tipoFecha;

            try
            {
                // The year is read from the editor text. Text that is not a number throws and ends
                // up in the catch below.
                anio = Convert.ToInt32(AnioSpinEdit.Text);
                // The month comes from the first column of the focused summary row. "Total", or no
                // focused row, maps to 0, which means the whole year.
                DataRow rowNumeroMes = ResumeUserControl2.ResumenENCGridView2.GetDataRow(ResumeUserControl2.ResumenENCGridView2.GetFocusedDataSourceRowIndex());
                string mes = "";
                if (rowNumeroMes!=null)
                {
                    mes = Convert.ToString(rowNumeroMes[0]);
                }
                NumeroMes = NumberOfTheMonth(mes);
                origen = OrigenFiltro();
                tipoFecha = TipoFecha_comboBox.SelectedIndex == 1;

                if (anio < AnioMinimo) anio = 0;

                // The monthly counts must be summed into TotalRegistrosAnio before the summary is
                // built, because the Total row copies that field.
                DataTable TablaResumen = FacturasNoContabilizadasBAL.CountadorFacturasNoContabilizadas(anio, tipoFecha, origen);
                TotalRegistrosAnio =  ObtenerTotalFacturas(TablaResumen);
                MostrarResumenFacturasNoContabilizadas(TablaResumen, NumeroMes);

                // The focused row is read again after MostrarResumenFacturasNoContabilizadas has
                // reloaded the summary and refocused the month. Its second column, Contador, is
                // the number of rows the pages are counted from.
                rowNumeroMes = ResumeUserControl2.ResumenENCGridView2.GetDataRow(ResumeUserControl2.ResumenENCGridView2.GetFocusedDataSourceRowIndex());
                TotalRegistrosFiltro = Convert.ToInt64(rowNumeroMes[1]);
                LoadPages(TotalRegistrosFiltro, (int)RegistrosxPag_comboBox.SelectedItem, anio, NumeroMes);

                // Starts the background load only when both the year total and the page count are
                // above zero. Otherwise LoadPages has already cleared the grid and explained why.
                if (TotalRegistrosAnio > 0 && TotalPaginas > 0)
                {
                    RegistrosxPagina = Convert.ToInt32(RegistrosxPag_comboBox.SelectedItem);
                    // The worker receives the current page number and page size. Its events are
                    // handled by EventCallBackGral.
                    CallBack.RunMethod(new Thread(() => CargarFacturasNoContabilizadas(anio, NumeroMes, origen, tipoFecha, NumeroPagina, RegistrosxPagina)));
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + Environment.NewLine + ex.StackTrace, "Información", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Page count is ceiling(TotalRegistros / RegistrosxPag), for example 2350 rows at 1000
        /// give 3. If the count differs from the last search, the page resets to 1. If it is the
        /// same, the page typed in the spin editor is kept, which is how another page is loaded
        /// with the same filters.
        /// </summary>
        private void LoadPages(long TotalRegistros, int RegistrosxPag, int anio, int Mes)
        {
            try
            {
                if (TotalRegistros > 0)
                {
                    int paginas = Convert.ToInt32(Math.Ceiling(TotalRegistros / (double)RegistrosxPag));

                    if (paginas != TotalPaginas)
                    {
                        TotalPaginas = paginas;
                        NumeroPagina = 1;
                    }
                    else { NumeroPagina = (int)Pagina_spinEdit.Value; }

                    ControlPaginas(true);
                }
                else
                {
                    // With no rows, the paging state returns to its starting zeros and the grid is
                    // emptied.
                    RegistrosxPagina = 0;
                    TotalPaginas = 0;
                    NumeroPagina = 0;
                    gridControl1.DataSource = null;
                    string mg;
                    // The message depends on the case. Year 0 (below AnioMinimo) asks for a later
                    // year. Month 0 reports the whole year. Otherwise it names the month, for
                    // example month 3 of 2015 gives "No se encontraron registros de Marzo 2015".
                    if (anio == 0) mg = string.Format("Debe seleccionar una año mayor a {0}", AnioMinimo - 1);
                    else if (Mes == 0) mg = string.Format("No se encontraron registros del año {0}", anio);
                    else mg = string.Format("No se encontraron registros de {0} {1}", NameOfTheMonth(Mes), anio);
                    MessageBox.Show(mg, "Sin resultados", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    ControlPaginas(false);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(string.Format("LoadPages: {0}", ex.Message), "Error.", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }


        #region Logica DockPanels

        /// <summary>
        /// Agrega el panel con la tabla de resumen por mes
        /// </summary>
        private void LoadGridDockPanel()
        {
            // Panel Principal del lado izquierdo
            GridDockManager.DockingOptions.HidePanelsImmediately = DevExpress.XtraBars.Docking.Helpers.HidePanelsImmediatelyMode.Always;
            GridDockManager.DockingOptions.ShowCloseButton = false;
            GridDockManager.DockingOptions.ShowMaximizeButton = false;
            GridDockManager.DockModeVS2005FadeFramesCount = 0;
            GridDockManager.DockModeVS2005FadeSpeed = 0;

            ResumeUserControl2.Dock = DockStyle.Fill;

            // A dock layout restored in the Shown handler may already hold a panel. If none
            // exists, a floating panel is created, docked to the left and filled with the summary
            // control.
            if (GridDockManager.Panels.Count == 0)
            {
                // Panel principal de la izquierda
                DevExpress.XtraBars.Docking.DockPanel _panelLeft = GridDockManager.AddPanel(DevExpress.XtraBars.Docking.DockingStyle.Float);
                _panelLeft.Text = "Tabla de Resumen";
                _panelLeft.DockTo(DevExpress.XtraBars.Docking.DockingStyle.Left);

                _panelLeft.Width = 200;
                _panelLeft.Controls.Add(ResumeUserControl2);
            }
            else
            {
                // Reuses the first existing panel, fills it with the 13-row zero summary and
                // focuses row 12, the Total row.
                ResumeUserControl2.Width = 200;
                ResumeUserControl2.Source = ObtenerResumenVacio();
                GridDockManager.Panels[0].Controls.Add(ResumeUserControl2);
                SeleccionarFila(0);
            }
        }

        #endregion

        /// <summary>
        /// Month 1 to 12 focuses rows 0 to 11. Zero or a negative value focuses row 12, the Total
        /// row, which relies on the fixed 13-row order built by ObtenerResumenVacio.
        /// </summary>
        private void SeleccionarFila(int Mes)
        {
            int pos = 12;
            if (Mes > 0)
            {
                pos = Mes - 1;
            }

            // Called both from the UI thread and from the worker in
            // CargarFacturasNoContabilizadas, so grid access is marshalled with Invoke when
            // needed.
            if (ResumeUserControl2.InvokeRequired)
            {
                ResumeUserControl2.Invoke(new Action(() =>
                {
                    ResumeUserControl2.ResumenENCGridView2.FocusedRowHandle = pos;
                    ResumeUserControl2.ResumenENCGridView2.SelectRow(pos);
                }));
            }
            else
            {
                ResumeUserControl2.ResumenENCGridView2.FocusedRowHandle = pos;
                ResumeUserControl2.ResumenENCGridView2.SelectRow(pos);
            }
        }

        /// <summary>
        /// Obtiene un resumen con todos los meses y el total en cero
        /// </summary>
        /// <returns></returns>
        private DataTable ObtenerResumenVacio()
        {
            // Thirteen rows: January to December by name, then Total, all with a count of 0. This
            // order is the one SeleccionarFila and AgregarMesesVaciosResumen rely on.
            DataTable ResumenVacio = new DataTable();
            ResumenVacio.Columns.Add("Mes", typeof(string));
            ResumenVacio.Columns.Add("Contador", typeof(int));

            for (int i = 1; i <= 12; i++)
            {
                DataRow row = ResumenVacio.NewRow();
                row["Mes"] = NameOfTheMonth(i);
                row["Contador"] = 0;
                ResumenVacio.Rows.Add(row);
            }

            DataRow rtotal = ResumenVacio.NewRow();
            rtotal["Mes"] = "Total";
            rtotal["Contador"] = 0;
            ResumenVacio.Rows.Add(rtotal);

            return ResumenVacio;
        }

        /// <summary>
        /// Procesa los resultados para mapearlos con el nombre de los meses y se asigna el total.
        /// </summary>
        /// <param name="dtResumen">Datatable de resultado por mes</param>
        /// <returns>Datatable mapeado con el nombre de los meses</returns>
        private DataTable ObtenerTablaResumenFinal(DataTable dtResumen)
        {            
            // Clone copies only the schema, so the first column can still change to string here,
            // before any row is added. The source is expected to hold month numbers in "Mes" and
            // counts in its second column.
            DataTable ResumenFinal = dtResumen.Clone();
            ResumenFinal.Columns[0].DataType = typeof(string);
            foreach (DataRow row in dtResumen.Rows)
            {
                DataRow rowref = ResumenFinal.NewRow();
                rowref["Mes"] = NameOfTheMonth((int)row["Mes"]);
                rowref["Contador"] = row[1];
                ResumenFinal.Rows.Add(rowref);
            }

            DataRow rtotal = ResumenFinal.NewRow();
            rtotal["Mes"] = "Total";
            rtotal["Contador"] = TotalRegistrosAnio;
            ResumenFinal.Rows.Add(rtotal);

            // Fills in months that have no rows and returns all 13 rows in calendar order.
            return AgregarMesesVaciosResumen(ResumenFinal);
        }

        /// <summary>
        /// Walks the 13 template rows and copies the source row with the same month name when one
        /// exists, or the zero row otherwise. If the source holds only Marzo with 40 and Total with
        /// 40, the result has those two values and 0 everywhere else. Duplicate month names keep
        /// the first match.
        /// </summary>
        public DataTable AgregarMesesVaciosResumen(DataTable tablaFuente)
        {
            DataTable tablaVacia = ObtenerResumenVacio();
            // Crear una tabla vacía con la misma estructura que la tabla de referencia
            DataTable tablaCompleta = tablaVacia.Clone();

            // Recorrer cada mes del resumen vacío
            foreach (DataRow rowVacio in tablaVacia.Rows)
            {
                // Verificar si el mes existe en la tabla de referencia
                string mes = rowVacio["Mes"].ToString();
                DataRow rowFuente = tablaFuente.Select($"Mes = '{mes}'").FirstOrDefault();

                // Si el mes existe en la tabla de referencia, copiar esa fila a la tabla completa
                // Si no existe, copiar la fila por defecto
                if (rowFuente != null)
                {
                    tablaCompleta.Rows.Add(rowFuente.ItemArray);
                }
                else
                {
                    tablaCompleta.Rows.Add(rowVacio.ItemArray);
                }
            }

            return tablaCompleta;
        }

        /// <summary>
        /// Any value outside 1 to 12 gives an empty string, which no summary row matches.
        /// </summary>
        private string NameOfTheMonth(int NumberOfMonth)
        {
            switch (NumberOfMonth)
            {
                case 1: { return "Enero"; }
                case 2: { return "Febrero"; }
                case 3: { return "Marzo"; }
                case 4: { return "Abril"; }
                case 5: { return "Mayo"; }
                case 6: { return "Junio"; }
                case 7: { return "Julio"; }
                case 8: { return "Agosto"; }
                case 9: { return "Septiembre"; }
                case 10: { return "Octubre"; }
                case 11: { return "Noviembre"; }
                case 12: { return "Diciembre"; }
                default: {return string.Empty; };
            }
        }

        /// <summary>
        /// The inverse of NameOfTheMonth. "Total", empty text and any unknown name give 0, which
        /// callers treat as the whole year.
        /// </summary>
        private int NumberOfTheMonth(string NameMonth)
        {
            switch (NameMonth)
            {
                case "Enero": { return 1; }
                case "Febrero": { return 2; }
                case "Marzo": { return 3; }
                case "Abril": { return 4; }
                case "Mayo": { return 5; }
                case "Junio": { return 6; }
                case "Julio": { return 7; }
                case "Agosto": { return 8; }
                case "Septiembre": { return 9; }
                case "Octubre": { return 10; }
                case "Noviembre": { return 11; }
                case "Diciembre": { return 12; }
                default: { return 0; };
            }
        }

        private void xCNR100013_Load(object sender, EventArgs e)
        {
            // Carga inicial de datos
            if (bEnableEvents)
            {
                bEnableEvents = false;
                try
                {
                    // The splash and the callback must exist before any search, because the
                    // loading path fires events that use both.
                    Splash = new CTRL_LoadingSplash(this, CTRL_LoadingSplash.eLoadingType.NoProgressBar, DevExpress.Utils.HorzAlignment.Default);
                    FormNameBarStaticItem.Caption = this.Name;
                    SetProgramMessage("Cargando información");
                    OrigenLabelControl.Visible = false;
                    CallBack = new CLS_BackgroundCallBack();
                    CallBack.GralCallBack += EventCallBackGral;
                }
                catch (Exception ex)
                {
                    MessageBox.Show("xCNR100013_Load: " + ex.Message + " " + System.Environment.NewLine + " " + ex.StackTrace, "Error.", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                finally
                {
                    bEnableEvents = true;
                    SetProgramMessage("");
                    // The combos are filled and the paging controls disabled even if setup failed.
                    // The page state is then reset to 0, overriding the 100 set while the
                    // page-size combo was filled.
                    RecordsxPage();
                    ControlPaginas(false);
                    TipoFechaFiltros();
                    RegistrosxPagina = 0;
                    NumeroPagina = 0;
                }
            }
        }

        private void xCNR100013_Shown(object sender, EventArgs e)
        {
            try
            {
                // Runs after Load has finished. Permissions are applied before the saved grid and
                // dock layouts are restored.
                LoadActualDate();
                LoadUserPermissions();
                LORVAVEX.MINETRA.WinForms.Common.Classes.CLS_ControlsLayouts.RestoreLayout(this.Name, "gridView1", "DG" + this.Name, gridView1);
                LORVAVEX.MINETRA.WinForms.Common.Classes.CLS_ControlsLayouts.RestoreLayout(this.Name, "GridDockManager", "GDM" + this.Name, GridDockManager);
                // Comes after the dock layout is restored, because LoadGridDockPanel checks
                // whether the dock manager already holds a panel.
                LoadGridDockPanel();
            }
            catch (Exception ex)
            {
                MessageBox.Show("xCNR100013_Shown: " + ex.Message + " " + System.Environment.NewLine + " " + ex.StackTrace, "Error.", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                bEnableEvents = true;
                SetProgramMessage("");
            }
        }

        public void SearchSimpleButton_Click(object sender, EventArgs e)
        {
            // Ignored while a page is loading, because the WAITGRID step clears the flag and the
            // NOWAITGRID step sets it again.
            if (bEnableEvents)
            {
                LoadData();
            }
        }

        /// <summary>
        /// Manejador de evento "CallBack"
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void EventCallBackGral(object sender, CLS_BackgroundResponse e)
        {
            if (e.Response != null)
            {
                switch (e.Response.StepCustom)
                {
                    case "LOADGRID":
                        gridControl1.DataSource = e.Response.TableValue;                        
                        ShowTable();
                        break;
                    case "WAITGRID":
                        // Blocks searches until NOWAITGRID or FINALLY sets the flag again.
                        bEnableEvents = false;
                        Splash.Show("Espere un momento", e.Response.StrValue);
                        break;
                    case "NOWAITGRID":
                        bEnableEvents = true;
                        Splash.Hide();
                        break;
                    case "PROGRAMMESSAGE":
                        SetProgramMessage(e.Response.MssgGral);
                        break;
                    case "SHOWMSSG":
                        SetProgramMessage(e.Response.MssgGral);
                        MessageBox.Show(e.Response.MssgGral, "Información", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        break;
                    case "GETDATAVIEW":
                        dtRadioOption = (DataView)e.Response.Obj;
                        break;
                    case "SETFILTER":
                        // Builds an Origen filter from the four checkboxes and combines it with
                        // the response text. With Clientes and No Encontrado checked and "Total >
                        // 0" passed in, the result is (Origen = 'Clientes' Or Origen =
                        // 'Indefinido') AND (Total > 0). With blank text, the origin filter is
                        // used unchanged.
                        string origenfiltro = string.Empty;
                        origenfiltro = ClientescheckEdit.Checked ? "Origen = 'Clientes'" : "";
                        origenfiltro += ProveedorescheckEdit.Checked ? string.IsNullOrEmpty(origenfiltro) ? "Origen = 'Proveedores'" : " Or Origen = 'Proveedores'" : "";
                        origenfiltro += NominacheckEdit.Checked ? string.IsNullOrEmpty(origenfiltro) ? "Origen = 'Recibos de Nómina'" : " Or Origen = 'Recibos de Nómina'" : "";
                        origenfiltro += NoEncontradocheckEdit.Checked ? string.IsNullOrEmpty(origenfiltro) ? "Origen = 'Indefinido'" : " Or Origen = 'Indefinido'" : "";
                        // With no checkbox checked, the filter becomes Origen = '', which matches
                        // only rows whose origin is empty.
                        origenfiltro += string.IsNullOrEmpty(origenfiltro) ? "Origen = ''" : "";

                        string filtrototal = string.IsNullOrWhiteSpace(e.Response.StrValue) ? origenfiltro : string.Format("({0})", origenfiltro);
                        filtrototal += string.IsNullOrWhiteSpace(filtrototal) ? string.IsNullOrWhiteSpace(e.Response.StrValue) ? "" : string.Format("({0})", e.Response.StrValue) : string.IsNullOrWhiteSpace(e.Response.StrValue) ? "" : string.Format(" AND ({0})", e.Response.StrValue);

                        dtRadioOption.RowFilter = filtrototal;
                        break;
                    case "ERROR":
                        MessageBox.Show(e.Response.StrValue, "Información", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        break;
                    case "FINALLY":
                        bEnableEvents = true;
                        Splash.Hide();
                        Cursor = Cursors.Default;
                        SetProgramMessage("");
                        break;
                }
            }
        }

        private void SearchbarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Toggles the grid's find panel, which searches only the rows of the page currently
            // loaded.
            if (gridView1.IsFindPanelVisible)
            {
                gridView1.HideFindPanel();
            }
            else
            {
                gridView1.ShowFindPanel();
            }
        }

        private void PrintPreviewbarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            gridView1.ShowPrintPreview();
        }

        private void ExcelbarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ExportarDataSetExcel();
        }

        private void OrigencheckEdit_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void RegistrosxPag_comboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Takes effect at once, so an export started before the next search counts and fetches
            // pages in the newly chosen size.
            RegistrosxPagina = System.Convert.ToInt32(RegistrosxPag_comboBox.SelectedItem);
        }

        private void xCNR100013_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // The layouts are saved under the form name with the "DG" and "GDM" prefixes, the
                // same keys the Shown handler restores from. Any save error is swallowed so
                // closing is never blocked.
                gridView1.Appearance.Row.BackColor = Color.Transparent;
                LORVAVEX.MINETRA.WinForms.Common.Classes.CLS_ControlsLayouts.SaveLayout(this.Name, "gridView1", "DG" + this.Name, gridView1);
                LORVAVEX.MINETRA.WinForms.Common.Classes.CLS_ControlsLayouts.SaveLayout(this.Name, "GridDockManager", "GDM" + this.Name, GridDockManager);
            }
            catch
            {
            }
            finally
            {
                SetProgramMessage(string.Empty);
            }
        }

        private void TipoFecha_comboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Groups the grid by the month column that matches the chosen date kind and puts it at
            // group level 0, replacing the other month column.
            if (TipoFecha_comboBox.SelectedIndex == 0)
            {
                MesTimbradogridColumn.UnGroup();
                MesFacturaciongridColumn.Group();
                MesFacturaciongridColumn.GroupIndex = 0;
            }
            else
            {
                MesFacturaciongridColumn.UnGroup();
                MesTimbradogridColumn.Group();
                MesTimbradogridColumn.GroupIndex = 0;
            }
        }

        /// <summary>
        /// A left double-click on a row indicator of the summary grid runs a new search for that
        /// row's month. A double-click on a cell does nothing.
        /// </summary>
        private void GridControlMouseDoubleClick(object sender, MouseEventArgs e)
        {
            try
            {
                if (e.Button == System.Windows.Forms.MouseButtons.Left)
                {
                    Point pt = e.Location;
                    GridHitInfo info = ResumeUserControl2.ResumenENCGridView2.CalcHitInfo(pt);
                    if (info.HitTest == GridHitTest.RowIndicator)
                    {
                        LoadData();
                    }
                }
            }
            catch (Exception ex)
            {
                // The error is wrapped with the handler name and rethrown to the event source.
                throw new Exception("GridControlMouseDoubleClick: " + ex.Message, ex);
            }
        }

        #region Diseño del formulario

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn OrigengridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn TipoComprobantegridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn SeriegridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn FoliogridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn UUIDgridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn FechaFacturaciongridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn TotalgridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn EstatusSATgridColumn;
        private DevExpress.XtraBars.Ribbon.RibbonPage ToolsribbonPage;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup OptionsribbonPageGroup;
        private DevExpress.Utils.ImageCollection Largeimage;
        private DevExpress.XtraBars.BarButtonItem ComparebarButtonItem;
        private DevExpress.XtraBars.BarButtonItem ViewXMLbarButtonItem;
        private DevExpress.XtraBars.BarButtonItem ViewRPTbarButtonItem;
        private DevExpress.XtraBars.BarButtonItem SearchbarButtonItem;
        private DevExpress.XtraBars.BarButtonItem PrintPreviewbarButtonItem;
        private DevExpress.XtraBars.BarButtonItem ExcelbarButtonItem;
        private DevExpress.XtraBars.BarButtonItem XMLbarButtonItem;
        private DevExpress.XtraGrid.Columns.GridColumn IdgMaestragridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn FechaTimbradogridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn RFCgridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn RazonSocialgridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn EstatusEmpresagridColumn;
        private DevExpress.XtraEditors.LabelControl OrigenLabelControl;
        private DevExpress.XtraSplashScreen.SplashScreenManager splashScreenManager1;
        private DevExpress.XtraEditors.CheckEdit NominacheckEdit;
        private DevExpress.XtraEditors.CheckEdit ProveedorescheckEdit;
        private DevExpress.XtraEditors.CheckEdit ClientescheckEdit;
        private DevExpress.XtraBars.BarButtonItem DownloadPDFBarButtonItem;
        private DevExpress.XtraEditors.CheckEdit NoEncontradocheckEdit;
        private DevExpress.XtraGrid.Columns.GridColumn FechaContabilizacionGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn PeriodoFacturaGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn PeriodoPolizaGridColumn;
        /// <summary>
        /// Hosts the left summary panel. Its layout is saved on closing and restored in the Shown
        /// handler.
        /// </summary>
        private DevExpress.XtraBars.Docking.DockManager GridDockManager;
        private System.Windows.Forms.ComboBox RegistrosxPag_comboBox;
        /// <summary>
        /// Its range and value are set by ControlPaginas. Its current value becomes the requested
        /// page when a search finds the same page count as before.
        /// </summary>
        internal DevExpress.XtraEditors.SpinEdit Pagina_spinEdit;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem Registros;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraGrid.Columns.GridColumn MesTimbradogridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn MesFacturaciongridColumn;
        public DevExpress.XtraEditors.SimpleButton SearchSimpleButton;
        public DevExpress.XtraEditors.SpinEdit AnioSpinEdit;
        private System.Windows.Forms.ComboBox TipoFecha_comboBox;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraLayout.LayoutControlGroup paginado_layoutControlGroup;
        private DevExpress.XtraLayout.SimpleLabelItem PaginaContador_simpleLabelItem;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;

        /// <summary>
        /// Disposes the designer container's components before the base form's own disposal.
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
        /// Builds the ribbon, the grid with its count and sum summaries, the filter and paging
        /// editors and the layout. It also wires the Load, Shown, search, combo and checkbox
        /// handlers. The grid view starts grouped on three columns and sorted by invoice month,
        /// origin and voucher type.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(xCNR120010));
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            gridControl1 = new DevExpress.XtraGrid.GridControl();
            gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            IdgMaestragridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            UUIDgridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            OrigengridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            TipoComprobantegridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            SeriegridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            FoliogridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            RFCgridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            RazonSocialgridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            FechaTimbradogridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            MesTimbradogridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            FechaFacturaciongridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            MesFacturaciongridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            TotalgridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            EstatusEmpresagridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            FechaContabilizacionGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            EstatusSATgridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            PeriodoFacturaGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            PeriodoPolizaGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            ToolsribbonPage = new DevExpress.XtraBars.Ribbon.RibbonPage();
            OptionsribbonPageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            SearchbarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            PrintPreviewbarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            ExcelbarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            ViewXMLbarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            ViewRPTbarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            XMLbarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            DownloadPDFBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            Largeimage = new DevExpress.Utils.ImageCollection(components);
            ComparebarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            SearchSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            TipoFecha_comboBox = new System.Windows.Forms.ComboBox();
            Pagina_spinEdit = new DevExpress.XtraEditors.SpinEdit();
            AnioSpinEdit = new DevExpress.XtraEditors.SpinEdit();
            RegistrosxPag_comboBox = new System.Windows.Forms.ComboBox();
            ClientescheckEdit = new DevExpress.XtraEditors.CheckEdit();
            NoEncontradocheckEdit = new DevExpress.XtraEditors.CheckEdit();
            ProveedorescheckEdit = new DevExpress.XtraEditors.CheckEdit();
            NominacheckEdit = new DevExpress.XtraEditors.CheckEdit();
            Root = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            paginado_layoutControlGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            PaginaContador_simpleLabelItem = new DevExpress.XtraLayout.SimpleLabelItem();
            Registros = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
            layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            OrigenLabelControl = new DevExpress.XtraEditors.LabelControl();
            GridDockManager = new DevExpress.XtraBars.Docking.DockManager(components);
            emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)RibbonControl).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ClientPanel).BeginInit();
            ClientPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)GeneralSmallImageCollection).BeginInit();
            ((System.ComponentModel.ISupportInitialize)RepositoryItemProgressBar1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridControl1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)Largeimage).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControl1).BeginInit();
            layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)Pagina_spinEdit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)AnioSpinEdit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ClientescheckEdit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)NoEncontradocheckEdit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ProveedorescheckEdit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)NominacheckEdit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)Root).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)paginado_layoutControlGroup).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem8).BeginInit();
            ((System.ComponentModel.ISupportInitialize)PaginaContador_simpleLabelItem).BeginInit();
            ((System.ComponentModel.ISupportInitialize)Registros).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem5).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem6).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem7).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem5).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem10).BeginInit();
            ((System.ComponentModel.ISupportInitialize)GridDockManager).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem1).BeginInit();
            SuspendLayout();
            // 
            // RibbonControl
            // 
            RibbonControl.ApplicationButtonImageOptions.Image = (Image)resources.GetObject("RibbonControl.ApplicationButtonImageOptions.Image");
            RibbonControl.ExpandCollapseItem.Id = 0;
            RibbonControl.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
                ViewXMLbarButtonItem,
                ViewRPTbarButtonItem,
                SearchbarButtonItem,
                PrintPreviewbarButtonItem,
                ExcelbarButtonItem,
                XMLbarButtonItem,
                DownloadPDFBarButtonItem});
            RibbonControl.LargeImages = Largeimage;
            RibbonControl.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            RibbonControl.MaxItemId = 18;
            RibbonControl.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] { ToolsribbonPage });
            RibbonControl.SearchEditItem.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Left;
            RibbonControl.SearchEditItem.EditWidth = 150;
            RibbonControl.SearchEditItem.Id = -5000;
            RibbonControl.SearchEditItem.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            RibbonControl.Size = new Size(1369, 130);
            RibbonControl.Toolbar.ShowCustomizeItem = false;
            // 
            // ClientPanel
            // 
            ClientPanel.Controls.Add(layoutControl1);
            ClientPanel.Controls.Add(OrigenLabelControl);
            ClientPanel.Location = new Point(0, 130);
            ClientPanel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            ClientPanel.Size = new Size(1369, 472);
            // 
            // GeneralSmallImageCollection
            // 
            GeneralSmallImageCollection.ImageStream = (DevExpress.Utils.ImageCollectionStreamer)resources.GetObject("GeneralSmallImageCollection.ImageStream");
            GeneralSmallImageCollection.Images.SetKeyName(0, "exit_24_hot.png");
            GeneralSmallImageCollection.Images.SetKeyName(1, "user_32.png");
            GeneralSmallImageCollection.Images.SetKeyName(2, "win_32_hot.png");
            GeneralSmallImageCollection.Images.SetKeyName(3, "Help.png");
            GeneralSmallImageCollection.Images.SetKeyName(4, "1412975925_Revert.png");
            GeneralSmallImageCollection.Images.SetKeyName(5, "download.png");
            // 
            // gridControl1
            // 
            gridControl1.Location = new Point(2, 33);
            gridControl1.MainView = gridView1;
            gridControl1.Name = "gridControl1";
            gridControl1.Size = new Size(1365, 437);
            gridControl1.TabIndex = 0;
            gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView1 });
            // 
            // gridView1
            // 
            gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                IdgMaestragridColumn,
                UUIDgridColumn,
                OrigengridColumn,
                TipoComprobantegridColumn,
                SeriegridColumn,
                FoliogridColumn,
                RFCgridColumn,
                RazonSocialgridColumn,
                FechaTimbradogridColumn,
                MesTimbradogridColumn,
                FechaFacturaciongridColumn,
                MesFacturaciongridColumn,
                TotalgridColumn,
                EstatusEmpresagridColumn,
                FechaContabilizacionGridColumn,
                EstatusSATgridColumn,
                PeriodoFacturaGridColumn,
                PeriodoPolizaGridColumn});
            gridView1.GridControl = gridControl1;
            gridView1.GroupCount = 3;
            gridView1.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
                new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Count, "Comprobantes", UUIDgridColumn, "{0:N0}"),
                new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Total", TotalgridColumn, "{0:c2}")});
            gridView1.Name = "gridView1";
            gridView1.OptionsBehavior.Editable = false;
            gridView1.OptionsBehavior.ReadOnly = true;
            gridView1.OptionsView.ColumnAutoWidth = false;
            gridView1.OptionsView.ShowFooter = true;
            gridView1.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
                new DevExpress.XtraGrid.Columns.GridColumnSortInfo(MesFacturaciongridColumn, DevExpress.Data.ColumnSortOrder.Ascending),
                new DevExpress.XtraGrid.Columns.GridColumnSortInfo(OrigengridColumn, DevExpress.Data.ColumnSortOrder.Ascending),
                new DevExpress.XtraGrid.Columns.GridColumnSortInfo(TipoComprobantegridColumn, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // IdgMaestragridColumn
            // 
            IdgMaestragridColumn.Caption = "Id";
            IdgMaestragridColumn.FieldName = "IdgMaestra";
            IdgMaestragridColumn.Name = "IdgMaestragridColumn";
            IdgMaestragridColumn.Visible = true;
            IdgMaestragridColumn.VisibleIndex = 0;
            IdgMaestragridColumn.Width = 104;
            // 
            // UUIDgridColumn
            // 
            UUIDgridColumn.Caption = "UUID";
            UUIDgridColumn.FieldName = "UUID";
            UUIDgridColumn.Name = "UUIDgridColumn";
            UUIDgridColumn.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
                new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "UUID", "{0:N0} Comprobantes")});
            UUIDgridColumn.Visible = true;
            UUIDgridColumn.VisibleIndex = 1;
            UUIDgridColumn.Width = 180;
            // 
            // OrigengridColumn
            // 
            OrigengridColumn.Caption = "Origen";
            OrigengridColumn.FieldName = "Origen";
            OrigengridColumn.Name = "OrigengridColumn";
            OrigengridColumn.Visible = true;
            OrigengridColumn.VisibleIndex = 0;
            // 
            // TipoComprobantegridColumn
            // 
            TipoComprobantegridColumn.Caption = "Tipo de Comprobante";
            TipoComprobantegridColumn.FieldName = "TipoComprobante";
            TipoComprobantegridColumn.Name = "TipoComprobantegridColumn";
            TipoComprobantegridColumn.Visible = true;
            TipoComprobantegridColumn.VisibleIndex = 0;
            // 
            // SeriegridColumn
            // 
            SeriegridColumn.Caption = "Serie";
            SeriegridColumn.FieldName = "Serie";
            SeriegridColumn.Name = "SeriegridColumn";
            SeriegridColumn.Visible = true;
            SeriegridColumn.VisibleIndex = 2;
            SeriegridColumn.Width = 50;
            // 
            // FoliogridColumn
            // 
            FoliogridColumn.Caption = "Folio";
            FoliogridColumn.FieldName = "Folio";
            FoliogridColumn.Name = "FoliogridColumn";
            FoliogridColumn.Visible = true;
            FoliogridColumn.VisibleIndex = 3;
            FoliogridColumn.Width = 50;
            // 
            // RFCgridColumn
            // 
            RFCgridColumn.Caption = "RFC";
            RFCgridColumn.FieldName = "RFC";
            RFCgridColumn.Name = "RFCgridColumn";
            RFCgridColumn.Visible = true;
            RFCgridColumn.VisibleIndex = 7;
            // 
            // RazonSocialgridColumn
            // 
            RazonSocialgridColumn.Caption = "Razón Social";
            RazonSocialgridColumn.FieldName = "RazonSocial";
            RazonSocialgridColumn.Name = "RazonSocialgridColumn";
            RazonSocialgridColumn.Visible = true;
            RazonSocialgridColumn.VisibleIndex = 8;
            RazonSocialgridColumn.Width = 270;
            // 
            // FechaTimbradogridColumn
            // 
            FechaTimbradogridColumn.Caption = "Fecha de Timbrado";
            FechaTimbradogridColumn.DisplayFormat.FormatString = "G";
            FechaTimbradogridColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            FechaTimbradogridColumn.FieldName = "FechaTimbrado";
            FechaTimbradogridColumn.Name = "FechaTimbradogridColumn";
            FechaTimbradogridColumn.Visible = true;
            FechaTimbradogridColumn.VisibleIndex = 5;
            FechaTimbradogridColumn.Width = 120;
            // 
            // MesTimbradogridColumn
            // 
            MesTimbradogridColumn.Caption = "Mes de Timbrado";
            MesTimbradogridColumn.FieldName = "MesTimbrado";
            MesTimbradogridColumn.Name = "MesTimbradogridColumn";
            MesTimbradogridColumn.Visible = true;
            MesTimbradogridColumn.VisibleIndex = 6;
            // 
            // FechaFacturaciongridColumn
            // 
            FechaFacturaciongridColumn.Caption = "Fecha de Facturación";
            FechaFacturaciongridColumn.DisplayFormat.FormatString = "G";
            FechaFacturaciongridColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            FechaFacturaciongridColumn.FieldName = "FechaFacturacion";
            FechaFacturaciongridColumn.Name = "FechaFacturaciongridColumn";
            FechaFacturaciongridColumn.Visible = true;
            FechaFacturaciongridColumn.VisibleIndex = 4;
            FechaFacturaciongridColumn.Width = 120;
            // 
            // MesFacturaciongridColumn
            // 
            MesFacturaciongridColumn.Caption = "Mes de Facturación";
            MesFacturaciongridColumn.FieldName = "MesFacturacion";
            MesFacturaciongridColumn.Name = "MesFacturaciongridColumn";
            MesFacturaciongridColumn.Visible = true;
            MesFacturaciongridColumn.VisibleIndex = 5;
            // 
            // TotalgridColumn
            // 
            TotalgridColumn.Caption = "Total";
            TotalgridColumn.DisplayFormat.FormatString = "c2";
            TotalgridColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            TotalgridColumn.FieldName = "Total";
            TotalgridColumn.Name = "TotalgridColumn";
            TotalgridColumn.OptionsColumn.ReadOnly = true;
            TotalgridColumn.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
                new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Total", "{0:c2}")});
            TotalgridColumn.Visible = true;
            TotalgridColumn.VisibleIndex = 9;
            TotalgridColumn.Width = 110;
            // 
            // EstatusEmpresagridColumn
            // 
            EstatusEmpresagridColumn.Caption = "Empresa";
            EstatusEmpresagridColumn.FieldName = "EstatusEmpresa";
            EstatusEmpresagridColumn.Name = "EstatusEmpresagridColumn";
            EstatusEmpresagridColumn.Visible = true;
            EstatusEmpresagridColumn.VisibleIndex = 11;
            // 
            // FechaContabilizacionGridColumn
            // 
            FechaContabilizacionGridColumn.Caption = "Fecha de Contabilización";
            FechaContabilizacionGridColumn.FieldName = "FECHACONTABILIZACION";
            FechaContabilizacionGridColumn.MinWidth = 21;
            FechaContabilizacionGridColumn.Name = "FechaContabilizacionGridColumn";
            FechaContabilizacionGridColumn.Width = 81;
            // 
            // EstatusSATgridColumn
            // 
            EstatusSATgridColumn.Caption = "SAT";
            EstatusSATgridColumn.FieldName = "EstatusSAT";
            EstatusSATgridColumn.Name = "EstatusSATgridColumn";
            EstatusSATgridColumn.Visible = true;
            EstatusSATgridColumn.VisibleIndex = 10;
            // 
            // PeriodoFacturaGridColumn
            // 
            PeriodoFacturaGridColumn.Caption = "Período de la Factura";
            PeriodoFacturaGridColumn.FieldName = "PERIODOFACTURA";
            PeriodoFacturaGridColumn.MinWidth = 21;
            PeriodoFacturaGridColumn.Name = "PeriodoFacturaGridColumn";
            PeriodoFacturaGridColumn.Width = 81;
            // 
            // PeriodoPolizaGridColumn
            // 
            PeriodoPolizaGridColumn.Caption = "Período de la Póliza";
            PeriodoPolizaGridColumn.FieldName = "PERIODOPOLIZA";
            PeriodoPolizaGridColumn.MinWidth = 21;
            PeriodoPolizaGridColumn.Name = "PeriodoPolizaGridColumn";
            PeriodoPolizaGridColumn.Width = 81;
            // 
            // ToolsribbonPage
            // 
            ToolsribbonPage.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] { OptionsribbonPageGroup });
            ToolsribbonPage.Name = "ToolsribbonPage";
            ToolsribbonPage.Text = "Herramientas";
            // 
            // OptionsribbonPageGroup
            // 
            OptionsribbonPageGroup.ItemLinks.Add(SearchbarButtonItem);
            OptionsribbonPageGroup.ItemLinks.Add(PrintPreviewbarButtonItem);
            OptionsribbonPageGroup.ItemLinks.Add(ExcelbarButtonItem);
            OptionsribbonPageGroup.Name = "OptionsribbonPageGroup";
            OptionsribbonPageGroup.Text = "Opciones";
            // 
            // SearchbarButtonItem
            // 
            SearchbarButtonItem.Caption = "Buscar";
            SearchbarButtonItem.Id = 13;
            SearchbarButtonItem.ImageOptions.LargeImageIndex = 3;
            SearchbarButtonItem.Name = "SearchbarButtonItem";
            SearchbarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(SearchbarButtonItem_ItemClick);
            // 
            // PrintPreviewbarButtonItem
            // 
            PrintPreviewbarButtonItem.Caption = "Vista Previa";
            PrintPreviewbarButtonItem.Id = 14;
            PrintPreviewbarButtonItem.ImageOptions.LargeImageIndex = 1;
            PrintPreviewbarButtonItem.Name = "PrintPreviewbarButtonItem";
            PrintPreviewbarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(PrintPreviewbarButtonItem_ItemClick);
            // 
            // ExcelbarButtonItem
            // 
            ExcelbarButtonItem.Caption = "Exportar a Excel";
            ExcelbarButtonItem.Id = 15;
            ExcelbarButtonItem.ImageOptions.LargeImageIndex = 2;
            ExcelbarButtonItem.Name = "ExcelbarButtonItem";
            ExcelbarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(ExcelbarButtonItem_ItemClick);
            // 
            // ViewXMLbarButtonItem
            // 
            ViewXMLbarButtonItem.Caption = "Ver XML";
            ViewXMLbarButtonItem.Id = 11;
            ViewXMLbarButtonItem.ImageOptions.LargeImageIndex = 0;
            ViewXMLbarButtonItem.Name = "ViewXMLbarButtonItem";
            // 
            // ViewRPTbarButtonItem
            // 
            ViewRPTbarButtonItem.Caption = "Ver Formato";
            ViewRPTbarButtonItem.Id = 12;
            ViewRPTbarButtonItem.ImageOptions.LargeImageIndex = 9;
            ViewRPTbarButtonItem.Name = "ViewRPTbarButtonItem";
            // 
            // XMLbarButtonItem
            // 
            XMLbarButtonItem.Caption = "Descargar XML";
            XMLbarButtonItem.Id = 16;
            XMLbarButtonItem.ImageOptions.ImageIndex = 5;
            XMLbarButtonItem.Name = "XMLbarButtonItem";
            // 
            // DownloadPDFBarButtonItem
            // 
            DownloadPDFBarButtonItem.Caption = "Descargar PDF";
            DownloadPDFBarButtonItem.Id = 17;
            DownloadPDFBarButtonItem.ImageOptions.ImageIndex = 5;
            DownloadPDFBarButtonItem.Name = "DownloadPDFBarButtonItem";
            // 
            // Largeimage
            // 
            Largeimage.ImageSize = new Size(32, 32);
            Largeimage.ImageStream = (DevExpress.Utils.ImageCollectionStreamer)resources.GetObject("Largeimage.ImageStream");
            Largeimage.Images.SetKeyName(0, "xml.png");
            Largeimage.Images.SetKeyName(1, "document_print_preview.png");
            Largeimage.Images.SetKeyName(2, "excel.png");
            Largeimage.Images.SetKeyName(3, "search.png");
            Largeimage.Images.SetKeyName(4, "messages-icon.png");
            Largeimage.Images.SetKeyName(5, "cancel.png");
            Largeimage.Images.SetKeyName(6, "document_cancel.png");
            Largeimage.Images.SetKeyName(7, "Apps-file-manager-icon.png");
            Largeimage.Images.SetKeyName(8, "calendar_month.png");
            Largeimage.Images.SetKeyName(9, "report-icon.png");
            Largeimage.Images.SetKeyName(10, "Editing-Compare-icon.png");
            // 
            // ComparebarButtonItem
            // 
            ComparebarButtonItem.Caption = "Iniciar Comparación";
            ComparebarButtonItem.Id = 9;
            ComparebarButtonItem.ImageOptions.LargeImageIndex = 10;
            ComparebarButtonItem.Name = "ComparebarButtonItem";
            // 
            // SearchSimpleButton
            // 
            SearchSimpleButton.ImageOptions.Image = (Image)resources.GetObject("SearchSimpleButton.ImageOptions.Image");
            SearchSimpleButton.Location = new Point(1011, 2);
            SearchSimpleButton.MinimumSize = new Size(0, 27);
            SearchSimpleButton.Name = "SearchSimpleButton";
            SearchSimpleButton.Size = new Size(92, 27);
            SearchSimpleButton.StyleController = layoutControl1;
            SearchSimpleButton.TabIndex = 39;
            SearchSimpleButton.Text = "Buscar";
            SearchSimpleButton.Click += new EventHandler(SearchSimpleButton_Click);
            // 
            // layoutControl1
            // 
            layoutControl1.Controls.Add(TipoFecha_comboBox);
            layoutControl1.Controls.Add(Pagina_spinEdit);
            layoutControl1.Controls.Add(gridControl1);
            layoutControl1.Controls.Add(AnioSpinEdit);
            layoutControl1.Controls.Add(SearchSimpleButton);
            layoutControl1.Controls.Add(RegistrosxPag_comboBox);
            layoutControl1.Controls.Add(ClientescheckEdit);
            layoutControl1.Controls.Add(NoEncontradocheckEdit);
            layoutControl1.Controls.Add(ProveedorescheckEdit);
            layoutControl1.Controls.Add(NominacheckEdit);
            layoutControl1.Dock = DockStyle.Fill;
            layoutControl1.Location = new Point(0, 0);
            layoutControl1.Name = "layoutControl1";
            layoutControl1.Root = Root;
            layoutControl1.Size = new Size(1369, 472);
            layoutControl1.TabIndex = 60;
            layoutControl1.Text = "layoutControl1";
            // 
            // TipoFecha_comboBox
            // 
            TipoFecha_comboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            TipoFecha_comboBox.FormattingEnabled = true;
            TipoFecha_comboBox.Location = new Point(165, 5);
            TipoFecha_comboBox.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            TipoFecha_comboBox.Name = "TipoFecha_comboBox";
            TipoFecha_comboBox.Size = new Size(118, 21);
            TipoFecha_comboBox.TabIndex = 59;
            TipoFecha_comboBox.SelectedIndexChanged += new EventHandler(TipoFecha_comboBox_SelectedIndexChanged);
            // 
            // Pagina_spinEdit
            // 
            Pagina_spinEdit.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            Pagina_spinEdit.Location = new Point(853, 5);
            Pagina_spinEdit.Name = "Pagina_spinEdit";
            Pagina_spinEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, true, true, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            Pagina_spinEdit.Properties.DisplayFormat.FormatString = "{0:F0}";
            Pagina_spinEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            Pagina_spinEdit.Properties.IsFloatValue = false;
            Pagina_spinEdit.Properties.Mask.EditMask = "F00";
            Pagina_spinEdit.Properties.SpinStyle = DevExpress.XtraEditors.Controls.SpinStyles.Vertical;
            Pagina_spinEdit.RightToLeft = RightToLeft.No;
            Pagina_spinEdit.Size = new Size(81, 20);
            Pagina_spinEdit.StyleController = layoutControl1;
            Pagina_spinEdit.TabIndex = 57;
            // 
            // AnioSpinEdit
            // 
            AnioSpinEdit.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            AnioSpinEdit.Location = new Point(33, 5);
            AnioSpinEdit.Name = "AnioSpinEdit";
            AnioSpinEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, true, true, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            AnioSpinEdit.Properties.DisplayFormat.FormatString = "{0:F0}";
            AnioSpinEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            AnioSpinEdit.Properties.IsFloatValue = false;
            AnioSpinEdit.Properties.Mask.EditMask = "F00";
            AnioSpinEdit.RightToLeft = RightToLeft.No;
            AnioSpinEdit.Size = new Size(58, 20);
            AnioSpinEdit.StyleController = layoutControl1;
            AnioSpinEdit.TabIndex = 38;
            // 
            // RegistrosxPag_comboBox
            // 
            RegistrosxPag_comboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            RegistrosxPag_comboBox.FormattingEnabled = true;
            RegistrosxPag_comboBox.Location = new Point(723, 5);
            RegistrosxPag_comboBox.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            RegistrosxPag_comboBox.Name = "RegistrosxPag_comboBox";
            RegistrosxPag_comboBox.Size = new Size(71, 21);
            RegistrosxPag_comboBox.TabIndex = 52;
            RegistrosxPag_comboBox.SelectedIndexChanged += new EventHandler(RegistrosxPag_comboBox_SelectedIndexChanged);
            // 
            // ClientescheckEdit
            // 
            ClientescheckEdit.EditValue = true;
            ClientescheckEdit.Location = new Point(293, 5);
            ClientescheckEdit.MenuManager = RibbonControl;
            ClientescheckEdit.Name = "ClientescheckEdit";
            ClientescheckEdit.Properties.Caption = "Clientes";
            ClientescheckEdit.Size = new Size(60, 19);
            ClientescheckEdit.StyleController = layoutControl1;
            ClientescheckEdit.TabIndex = 45;
            ClientescheckEdit.CheckedChanged += new EventHandler(OrigencheckEdit_CheckedChanged);
            // 
            // NoEncontradocheckEdit
            // 
            NoEncontradocheckEdit.EditValue = true;
            NoEncontradocheckEdit.Location = new Point(505, 5);
            NoEncontradocheckEdit.MenuManager = RibbonControl;
            NoEncontradocheckEdit.Name = "NoEncontradocheckEdit";
            NoEncontradocheckEdit.Properties.Caption = "No Encontrado";
            NoEncontradocheckEdit.Size = new Size(93, 19);
            NoEncontradocheckEdit.StyleController = layoutControl1;
            NoEncontradocheckEdit.TabIndex = 48;
            NoEncontradocheckEdit.CheckedChanged += new EventHandler(OrigencheckEdit_CheckedChanged);
            // 
            // ProveedorescheckEdit
            // 
            ProveedorescheckEdit.EditValue = true;
            ProveedorescheckEdit.Location = new Point(357, 5);
            ProveedorescheckEdit.MenuManager = RibbonControl;
            ProveedorescheckEdit.Name = "ProveedorescheckEdit";
            ProveedorescheckEdit.Properties.Caption = "Proveedores";
            ProveedorescheckEdit.Size = new Size(83, 19);
            ProveedorescheckEdit.StyleController = layoutControl1;
            ProveedorescheckEdit.TabIndex = 46;
            ProveedorescheckEdit.CheckedChanged += new EventHandler(OrigencheckEdit_CheckedChanged);
            // 
            // NominacheckEdit
            // 
            NominacheckEdit.EditValue = true;
            NominacheckEdit.Location = new Point(444, 5);
            NominacheckEdit.MenuManager = RibbonControl;
            NominacheckEdit.Name = "NominacheckEdit";
            NominacheckEdit.Properties.Caption = "Nomina";
            NominacheckEdit.Size = new Size(57, 19);
            NominacheckEdit.StyleController = layoutControl1;
            NominacheckEdit.TabIndex = 47;
            NominacheckEdit.CheckedChanged += new EventHandler(OrigencheckEdit_CheckedChanged);
            // 
            // Root
            // 
            Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            Root.GroupBordersVisible = false;
            Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                layoutControlItem1,
                paginado_layoutControlGroup,
                layoutControlGroup1,
                layoutControlItem2,
                emptySpaceItem5,
                layoutControlGroup2});
            Root.Name = "Root";
            Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            Root.Size = new Size(1369, 472);
            Root.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            layoutControlItem1.Control = gridControl1;
            layoutControlItem1.Location = new Point(0, 31);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new Size(1369, 441);
            layoutControlItem1.TextSize = new Size(0, 0);
            layoutControlItem1.TextVisible = false;
            // 
            // paginado_layoutControlGroup
            // 
            paginado_layoutControlGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                layoutControlItem8,
                PaginaContador_simpleLabelItem,
                Registros});
            paginado_layoutControlGroup.Location = new Point(603, 0);
            paginado_layoutControlGroup.Name = "paginado_layoutControlGroup";
            paginado_layoutControlGroup.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            paginado_layoutControlGroup.Size = new Size(406, 31);
            paginado_layoutControlGroup.Text = "Paginado";
            paginado_layoutControlGroup.TextVisible = false;
            // 
            // layoutControlItem8
            // 
            layoutControlItem8.AppearanceItemCaption.Options.UseTextOptions = true;
            layoutControlItem8.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            layoutControlItem8.Control = Pagina_spinEdit;
            layoutControlItem8.Location = new Point(190, 0);
            layoutControlItem8.MaxSize = new Size(140, 24);
            layoutControlItem8.MinSize = new Size(140, 24);
            layoutControlItem8.Name = "layoutControlItem8";
            layoutControlItem8.Size = new Size(140, 25);
            layoutControlItem8.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem8.Text = "Página";
            layoutControlItem8.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            layoutControlItem8.TextSize = new Size(50, 13);
            layoutControlItem8.TextToControlDistance = 5;
            // 
            // PaginaContador_simpleLabelItem
            // 
            PaginaContador_simpleLabelItem.AllowHotTrack = false;
            PaginaContador_simpleLabelItem.Location = new Point(330, 0);
            PaginaContador_simpleLabelItem.MaxSize = new Size(70, 24);
            PaginaContador_simpleLabelItem.MinSize = new Size(70, 24);
            PaginaContador_simpleLabelItem.Name = "PaginaContador_simpleLabelItem";
            PaginaContador_simpleLabelItem.Size = new Size(70, 25);
            PaginaContador_simpleLabelItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            PaginaContador_simpleLabelItem.Text = " de 0";
            PaginaContador_simpleLabelItem.TextSize = new Size(24, 13);
            // 
            // Registros
            // 
            Registros.AppearanceItemCaption.Options.UseTextOptions = true;
            Registros.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            Registros.Control = RegistrosxPag_comboBox;
            Registros.CustomizationFormText = "Registros";
            Registros.Location = new Point(0, 0);
            Registros.MaxSize = new Size(190, 25);
            Registros.MinSize = new Size(190, 25);
            Registros.Name = "Registros";
            Registros.Size = new Size(190, 25);
            Registros.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            Registros.Text = "Registros por página:";
            Registros.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            Registros.TextLocation = DevExpress.Utils.Locations.Left;
            Registros.TextSize = new Size(110, 13);
            Registros.TextToControlDistance = 5;
            // 
            // layoutControlGroup1
            // 
            layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                layoutControlItem4,
                layoutControlItem5,
                layoutControlItem6,
                layoutControlItem7});
            layoutControlGroup1.Location = new Point(288, 0);
            layoutControlGroup1.Name = "layoutControlGroup1";
            layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            layoutControlGroup1.Size = new Size(315, 31);
            layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            layoutControlItem4.Control = ClientescheckEdit;
            layoutControlItem4.Location = new Point(0, 0);
            layoutControlItem4.MaxSize = new Size(64, 23);
            layoutControlItem4.MinSize = new Size(64, 23);
            layoutControlItem4.Name = "layoutControlItem4";
            layoutControlItem4.Size = new Size(64, 25);
            layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem4.TextSize = new Size(0, 0);
            layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            layoutControlItem5.Control = ProveedorescheckEdit;
            layoutControlItem5.Location = new Point(64, 0);
            layoutControlItem5.MaxSize = new Size(87, 23);
            layoutControlItem5.MinSize = new Size(87, 23);
            layoutControlItem5.Name = "layoutControlItem5";
            layoutControlItem5.Size = new Size(87, 25);
            layoutControlItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem5.TextSize = new Size(0, 0);
            layoutControlItem5.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            layoutControlItem6.Control = NominacheckEdit;
            layoutControlItem6.Location = new Point(151, 0);
            layoutControlItem6.MaxSize = new Size(61, 23);
            layoutControlItem6.MinSize = new Size(61, 23);
            layoutControlItem6.Name = "layoutControlItem6";
            layoutControlItem6.Size = new Size(61, 25);
            layoutControlItem6.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem6.TextSize = new Size(0, 0);
            layoutControlItem6.TextVisible = false;
            // 
            // layoutControlItem7
            // 
            layoutControlItem7.Control = NoEncontradocheckEdit;
            layoutControlItem7.Location = new Point(212, 0);
            layoutControlItem7.MaxSize = new Size(97, 25);
            layoutControlItem7.MinSize = new Size(97, 25);
            layoutControlItem7.Name = "layoutControlItem7";
            layoutControlItem7.Size = new Size(97, 25);
            layoutControlItem7.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem7.TextSize = new Size(0, 0);
            layoutControlItem7.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            layoutControlItem2.Control = SearchSimpleButton;
            layoutControlItem2.Location = new Point(1009, 0);
            layoutControlItem2.MaxSize = new Size(96, 26);
            layoutControlItem2.MinSize = new Size(96, 26);
            layoutControlItem2.Name = "layoutControlItem2";
            layoutControlItem2.Size = new Size(96, 31);
            layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem2.TextSize = new Size(0, 0);
            layoutControlItem2.TextVisible = false;
            // 
            // emptySpaceItem5
            // 
            emptySpaceItem5.AllowHotTrack = false;
            emptySpaceItem5.Location = new Point(1105, 0);
            emptySpaceItem5.Name = "emptySpaceItem5";
            emptySpaceItem5.Size = new Size(264, 31);
            emptySpaceItem5.TextSize = new Size(0, 0);
            // 
            // layoutControlGroup2
            // 
            layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                layoutControlItem3,
                layoutControlItem10});
            layoutControlGroup2.Location = new Point(0, 0);
            layoutControlGroup2.Name = "layoutControlGroup2";
            layoutControlGroup2.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            layoutControlGroup2.Size = new Size(288, 31);
            layoutControlGroup2.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            layoutControlItem3.AppearanceItemCaption.Options.UseTextOptions = true;
            layoutControlItem3.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            layoutControlItem3.Control = AnioSpinEdit;
            layoutControlItem3.Location = new Point(0, 0);
            layoutControlItem3.MaxSize = new Size(90, 24);
            layoutControlItem3.MinSize = new Size(90, 24);
            layoutControlItem3.Name = "layoutControlItem3";
            layoutControlItem3.Size = new Size(90, 25);
            layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem3.Text = "Año:";
            layoutControlItem3.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            layoutControlItem3.TextSize = new Size(23, 13);
            layoutControlItem3.TextToControlDistance = 5;
            // 
            // layoutControlItem10
            // 
            layoutControlItem10.AppearanceItemCaption.Options.UseTextOptions = true;
            layoutControlItem10.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            layoutControlItem10.Control = TipoFecha_comboBox;
            layoutControlItem10.Location = new Point(90, 0);
            layoutControlItem10.MaxSize = new Size(192, 25);
            layoutControlItem10.MinSize = new Size(192, 25);
            layoutControlItem10.Name = "layoutControlItem10";
            layoutControlItem10.Size = new Size(192, 25);
            layoutControlItem10.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem10.Text = "Filtrar por:";
            layoutControlItem10.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            layoutControlItem10.TextLocation = DevExpress.Utils.Locations.Left;
            layoutControlItem10.TextSize = new Size(65, 13);
            layoutControlItem10.TextToControlDistance = 5;
            // 
            // OrigenLabelControl
            // 
            OrigenLabelControl.Location = new Point(467, 10);
            OrigenLabelControl.Name = "OrigenLabelControl";
            OrigenLabelControl.Size = new Size(0, 13);
            OrigenLabelControl.TabIndex = 44;
            // 
            // GridDockManager
            // 
            GridDockManager.Form = this;
            GridDockManager.TopZIndexControls.AddRange(new string[] {
                "DevExpress.XtraBars.BarDockControl",
                "DevExpress.XtraBars.StandaloneBarDockControl",
                "System.Windows.Forms.MenuStrip",
                "System.Windows.Forms.StatusStrip",
                "System.Windows.Forms.StatusBar",
                "DevExpress.XtraBars.Ribbon.RibbonStatusBar",
                "DevExpress.XtraBars.Ribbon.RibbonControl",
                "DevExpress.XtraBars.Navigation.OfficeNavigationBar",
                "DevExpress.XtraBars.Navigation.TileNavPane",
                "DevExpress.XtraBars.TabFormControl",
                "DevExpress.XtraBars.FluentDesignSystem.FluentDesignFormControl",
                "DevExpress.XtraBars.ToolbarForm.ToolbarFormControl"});
            // 
            // emptySpaceItem1
            // 
            emptySpaceItem1.AllowHotTrack = false;
            emptySpaceItem1.Location = new Point(386, 0);
            emptySpaceItem1.Name = "emptySpaceItem1";
            emptySpaceItem1.Size = new Size(10, 51);
            emptySpaceItem1.TextSize = new Size(0, 0);
            // 
            // xCNR120010
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(1369, 633);
            IconOptions.Icon = (Icon)resources.GetObject("xCNR120010.IconOptions.Icon");
            Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            Name = "xCNR120010";
            Text = "Facturas no contabilizadas";
            WindowState = FormWindowState.Maximized;
            Load += new EventHandler(xCNR100013_Load);
            Shown += new EventHandler(xCNR100013_Shown);
            ((System.ComponentModel.ISupportInitialize)RibbonControl).EndInit();
            ((System.ComponentModel.ISupportInitialize)ClientPanel).EndInit();
            ClientPanel.ResumeLayout(false);
            ClientPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)GeneralSmallImageCollection).EndInit();
            ((System.ComponentModel.ISupportInitialize)RepositoryItemProgressBar1).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridControl1).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView1).EndInit();
            ((System.ComponentModel.ISupportInitialize)Largeimage).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControl1).EndInit();
            layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)Pagina_spinEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)AnioSpinEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)ClientescheckEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)NoEncontradocheckEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)ProveedorescheckEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)NominacheckEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)Root).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)paginado_layoutControlGroup).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem8).EndInit();
            ((System.ComponentModel.ISupportInitialize)PaginaContador_simpleLabelItem).EndInit();
            ((System.ComponentModel.ISupportInitialize)Registros).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem4).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem5).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem6).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem7).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem2).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem5).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup2).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem3).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem10).EndInit();
            ((System.ComponentModel.ISupportInitialize)GridDockManager).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem1).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
    }
}
