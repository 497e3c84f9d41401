/*
 * Shows a read-only grid of accounting report rows for one month and year. When PolizasReport is
 * set, it also lets the user copy selected UUIDs from an origin póliza to a destination póliza and
 * partida, or remove such copies. The caller fills DataSourceReport, Anio, Mes and PolizasReport
 * before the form loads. Load binds the grid, and both the copy and the delete end in
 * ReloadReport, which rebuilds the table from the business layer, merges manually assigned UUIDs
 * into it and rebinds the grid. Selection state lives in form fields: UUIDHelpForm fills
 * ListaUUIDs and TotalUUIDsaCopiar, and PolizaHelpForm fills the destination and deletion folio,
 * partida, year and month. The long handlers share the inherited bEnableEvents flag to refuse
 * re-entry and set it back in finally.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using LORVAVEX.MINETRA.CoreFoundation.eBook.BusinessLayer;
using LORVAVEX.MINETRA.FEFoundation.eBook.WinForms;
using LORVAVEX.MINETRA.Satelites.ConteNET.ContaNetCore.BusinessLayer;
using LORVAVEX.MINETRA.Satelites.ContaNET.ContaNetCore;
using LORVAVEX.MINETRA.Satelites.ContaNET.ContaNetCore.BusinessLayer.Interfaces.LORVAVEX_INNSIST;
using LORVAVEX.MINETRA.Satelites.ContaNET.WinForms.Common.Classess;
using LORVAVEX.MINETRA.WinForms;
using LORVAVEX.MINETRA.WinForms.Common.Classes;
using LORVAVEX.PROCNASA;
using LORVAVEX.PROCNASA.Controls;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace LORVAVEX.MINETRA.Satelites.ContaNET.WinForms.Forms
{
    public partial class AuxiliarFoliosReportForm : eBookGeneralRibbonForm
    {
        /// <summary>
        /// Business-layer object; each method that uses it first assigns a new instance, so no
        /// state carries from one call to the next.
        /// </summary>
        CLS_PolizasSAT_BAL PolizasBAL;
        CLS_UUIDsSinAsignar_BAL UUIDsSinAsignarBAL;
        /// <summary>
        /// Created in Load and used by ReloadReport to show progress, so ReloadReport must not run
        /// before Load.
        /// </summary>
        CTRL_LoadingSplash LoadingSplash;
        /// <summary>
        /// Number of UUIDs chosen in UUIDHelpForm. Together with ListaUUIDs it decides whether a
        /// copy may start, and RefreshUUIDs shows it in TotalDeUUIDslabelControl.
        /// </summary>
        public int TotalUUIDsaCopiar = 0;
        /// <summary>
        /// Read once in Load: when false, the Operaciones ribbon group and both operation panels
        /// stay hidden, leaving only the export.
        /// </summary>
        public bool PolizasReport = false;
        /// <summary>
        /// Year used by the business-layer queries here, and the default year of the destination
        /// póliza when the dialog has not set one.
        /// </summary>
        public int Anio = 0;
        /// <summary>
        /// Filled by LoadFolioPolizasUnifi and shown as the lookup list for the origin folio.
        /// </summary>
        DataTable dtFolioPolizasUnifi = null;
        /// <summary>
        /// Report table bound to the grid; set by the caller and replaced by each successful
        /// ReloadReport. The copy and selection handlers filter it by the display column names such
        /// as [Folio Póliza] and UUID.
        /// </summary>
        private DataTable m_DataSourceReport;
        public DataTable auxhelpUUID
        {
            get { return m_auxhelpUUIDs; }
            set { m_auxhelpUUIDs = value; }
        }
        public DataTable DataSourceReport
        {
            get { return m_DataSourceReport; }
            set { m_DataSourceReport = value; }
        }

        /// <summary>
        /// Table returned by the last UUIDHelpForm dialog; while it has rows it is reused as the
        /// dialog source, so an earlier selection reopens as it was left.
        /// </summary>
        public DataTable ListUUIDsResultAux = null;
        /// <summary>
        /// Selected UUIDs as returned by UUIDHelpForm; the copy loop keeps a UUID when
        /// String.Contains finds it in this text.
        /// </summary>
        public string ListaUUIDs = string.Empty;
        /// <summary>
        /// Month as text; before each query a single digit is padded to two, so "3" becomes "03"
        /// while "11" stays as it is.
        /// </summary>
        public string Mes = string.Empty;
        /// <summary>
        /// Origin folio the current UUID selection was made for. It is compared with
        /// FolioPolizaOrigentextEdit to detect that the user changed the origin after selecting.
        /// </summary>
        public string FolioPolOri = string.Empty;

        /// <summary>
        /// Values chosen in PolizaHelpForm for the destination. An empty year or month falls back
        /// to Anio or Mes wherever it is read.
        /// </summary>
        public string HelpFolioPolizaDestino = string.Empty;
        public string HelpFolioPartidaDestino = string.Empty;
        public string HelpAnioPolizaDestino = string.Empty;
        public string HelpMesPolizaDestino = string.Empty;
        /// <summary>
        /// Last table from the destination dialog, reused as its source while it has rows.
        /// </summary>
        public DataTable PolizaSelectResultAuxDestino = null;

        public string HelpFolioPolizaOrigen = string.Empty;
        public string HelpFolioPartidaOrigen = string.Empty;
        public DataTable PolizaSelectResultAuxOrigen = null;

        /// <summary>
        /// Folio and partida chosen in PolizaHelpForm for the delete panel.
        /// HelpFolioPartidaEliminar is what IncluirPartidacheckEdit puts back when it is unchecked.
        /// </summary>
        public string HelpFolioPolizaEliminar = string.Empty;
        public string HelpFolioPartidaEliminar = string.Empty;
        /// <summary>
        /// Last table from the delete-panel dialog, reused as its source while it has rows.
        /// </summary>
        public DataTable PolizaSelectResultEliminar = null;

        DataTable m_auxhelpUUIDs = null;

        public AuxiliarFoliosReportForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Sets the caption and creates LoadingSplash. It hides the copy and delete features unless
        /// PolizasReport is set, shows the UUID count and binds whatever DataSourceReport the
        /// caller supplied.
        /// </summary>
        private void AuxiliarFoliosReportForm_Load(object sender, EventArgs e)
        {
            try
            {
                FormNameBarStaticItem.Caption = this.Name;

                //Crear Objetos
                LoadingSplash = new CTRL_LoadingSplash(this, CTRL_LoadingSplash.eLoadingType.eltIndefinite, HorzAlignment.Center);

                // With PolizasReport false, the ribbon buttons that open the panels are hidden
                // along with their group, so neither panel can be shown.
                if (PolizasReport == false)
                {
                    OperacionesPolribbonPageGroup.Visible = false;
                    CopiarOplayoutControlItem.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    EliminarCopialayoutControlItem.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                }

                //Actualizar UUIDs
                RefreshUUIDs();

                #region CallingGridReportLoad
                try
                {
                    // The grid is cleared first and bound only to a non-empty table, so a null or
                    // empty DataSourceReport leaves an empty grid instead of an error.
                    ReportgridControl.DataSource = null;
                    if (m_DataSourceReport != null && m_DataSourceReport.Rows.Count > 0)
                    {

                        DataView dtGridView = new DataView(m_DataSourceReport);
                        ReportgridControl.DataSource = dtGridView;
                    }
                }
                catch (Exception eButton) { MessageBox.Show(string.Format("AuxiliarFoliosReportForm_Load : LoadGridDatasource: {0}", eButton.Message)); }
                #endregion
            }
            catch (Exception ex)
            {
                MessageBox.Show("AuxiliarFoliosReportForm_Load: " + ex.Message);
            }
        }

        /// <summary>
        /// Exports the grid as currently shown through CLS_Excel. bEnableEvents blocks a second
        /// click while the export runs and is restored in finally, even when the export throws.
        /// </summary>
        private void ValidatebarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!bEnableEvents)
                return;

            bEnableEvents = false;
            Cursor = Cursors.WaitCursor;

            try
            {
                SetProgramMessage("Intentando exportar la vista actual a Excel...");

                CLS_Excel.ExportAndOpenExcelFile(ReportgridControl);
            }
            catch (Exception ex) { MessageBox.Show(ex.Message + Environment.NewLine + "No se generó ninguna información.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk); }
            finally
            {
                SetProgramMessage("");
                bEnableEvents = true;
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Copies each selected UUID of the origin póliza's report rows to the destination póliza
        /// and partida as a new row in the ContanetAMR_UUIDsSob book, then reloads the report and
        /// clears the copy state. Validation failures arrive as exceptions from IsFormValid and end
        /// in the catch below. Every return inside the try still runs finally, so the flag and
        /// cursor are restored.
        /// </summary>
        private void CopiarsimpleButton_Click(object sender, EventArgs e)
        {
            if (!bEnableEvents)
                return;

            bEnableEvents = false;
            Cursor = Cursors.WaitCursor;

            try
            {
                SetProgramMessage("Intentando realizar la copia de UUIDs...");

                // A grid with no rows means no report is loaded, so there is nothing to take UUIDs
                // from.
                if (ReportgridView != null && ReportgridView.DataRowCount <= 0)
                {
                    MessageBox.Show("No se pudo cargar la información necesaria.", "Información", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

                // When no destination was picked through the dialog, the Help values are empty and
                // the text itself is used, so the comparison below fires only after a dialog pick
                // followed by manual editing; e.g. the dialog chose 15 and the user then typed 16.
                var HelpPolizaDestFinal = string.IsNullOrWhiteSpace(HelpFolioPolizaDestino) ? FolioPolizaDestinotextEdit.Text : HelpFolioPolizaDestino;
                var HelpPartidaDestFinal = string.IsNullOrWhiteSpace(HelpFolioPartidaDestino) ? FolioPartidaDestinotextEdit.Text : HelpFolioPartidaDestino;

                var HelpFolPolOrigen = string.IsNullOrWhiteSpace(FolioPolOri) ? FolioPolizaOrigentextEdit.Text : FolioPolOri;

                if (!string.Equals(HelpPolizaDestFinal, FolioPolizaDestinotextEdit.Text) || !string.Equals(HelpPartidaDestFinal, FolioPartidaDestinotextEdit.Text))
                {
                    // No puts the dialog values back and stops; Yes goes on with the typed folio
                    // and partida.
                    if (MessageBox.Show(string.Format("Se modificó el folio póliza o partida antes de realizar la copia .\n¿Desea continuar?\nSi - Para Continuar con el nuevo folio póliza\nNo - Para restaurar el folio póliza", new object[0]), "Seleccione una opción", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.No)
                    {
                        FolioPolizaDestinotextEdit.Text = HelpFolioPolizaDestino;
                        FolioPartidaDestinotextEdit.Text = HelpFolioPartidaDestino;
                        return;
                    }
                }

                // An empty FolioPolOri means no selection was made yet, so HelpFolPolOrigen equals
                // the text and no prompt appears.
                if (!string.Equals(HelpFolPolOrigen, FolioPolizaOrigentextEdit.Text))
                {
                    if (MessageBox.Show(string.Format("Se modificó el folio póliza de origen después de la asignación.\n¿Desea continuar?\nSi - Para asignar UUIDs al nuevo folio póliza origen.\nNo - Para restaurar el folio póliza", new object[0]), "Seleccione una opción", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.No)
                    {
                        FolioPolizaOrigentextEdit.Text = FolioPolOri;
                        return;
                    }
                    else
                    {
                        // Yes discards the old selection because it belonged to another origin.
                        // The check right below then stops the copy until the user selects again.
                        ListaUUIDs = string.Empty;
                        TotalUUIDsaCopiar = 0;
                        ListUUIDsResultAux = null;
                        RefreshUUIDs();
                        FolioPolOri = FolioPolizaOrigentextEdit.Text;
                    }
                }

                // A selection from SelectUUIDsACopiarsimpleButton is required; an empty list
                // together with a zero count means none was made.
                if (string.IsNullOrWhiteSpace(ListaUUIDs) && TotalUUIDsaCopiar == 0)
                {
                    MessageBox.Show("Es necesario realizar al menos una selección de UUID.", "Información", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

                // IsFormValid either returns true or throws, so an invalid form leaves through the
                // catch with its message.
                if (IsFormValid(0))
                {
                    UUIDsSinAsignarBAL = new CLS_UUIDsSinAsignar_BAL();
                    PolizasBAL = new CLS_PolizasSAT_BAL();
                    CLS_BookDataset HelpPolBookDataset = null;
                    // Book opened on ContanetAMR_UUIDsSob with the condition num_doc > 0; new rows
                    // go into its HeaderTable and are saved with Update.
                    HelpPolBookDataset = new CLS_BookDataset("ContanetAMR_UUIDsSob", "num_doc > 0");
                    // Picks the report rows of the origin folio. Apostrophes are doubled so the
                    // value stays one quoted literal; e.g. 12'3 becomes '12''3'.
                    foreach (DataRow dr in m_DataSourceReport.Select(string.Format("{0} = '{1}'", "[Folio Póliza]", FolioPolizaOrigentextEdit.Text.Replace("'", "''"))))
                    {
                        if (!string.IsNullOrWhiteSpace(dr["UUID"].ToString()))
                        {
                            // A UUID cell may hold several values that ReloadReport joined with |,
                            // so each one is handled separately; e.g. A|B yields A, then B.
                            foreach (string UUIDEliminar in dr["UUID"].ToString().Split('|'))
                            {
                                bool IsManual = true;
                                // IsManual starts true and turns false only when
                                // GetComprobanteById returns at least one row.
                                if (ListaUUIDs.Contains(UUIDEliminar))
                                {
                                    #region Copiado UUIDs
                                    // A row is written only when both this check and the next one
                                    // return false for the destination month, year, folio and
                                    // partida. The destination month and year come from the dialog
                                    // values, or fall back to Mes and Anio.
                                    if (!UUIDsSinAsignarBAL.GetUUIDAsignado2FolioPoliza(string.IsNullOrWhiteSpace(HelpMesPolizaDestino) ? Mes : HelpMesPolizaDestino, Convert.ToInt32(string.IsNullOrWhiteSpace(HelpAnioPolizaDestino) ? Anio.ToString() : HelpAnioPolizaDestino), UUIDEliminar, FolioPolizaDestinotextEdit.Text, FolioPartidaDestinotextEdit.Text))
                                    {
                                        if (!PolizasBAL.GetUUIDInPolizabyFolPolFolPar(string.IsNullOrWhiteSpace(HelpMesPolizaDestino) ? Mes : HelpMesPolizaDestino, Convert.ToInt32(string.IsNullOrWhiteSpace(HelpAnioPolizaDestino) ? Anio.ToString() : HelpAnioPolizaDestino), UUIDEliminar, FolioPolizaDestinotextEdit.Text, FolioPartidaDestinotextEdit.Text))
                                        {
                                            // When a row is found, RFC, periods, date and total
                                            // are taken from its first row; otherwise they come
                                            // from the report row dr.
                                            var HelpRel = UUIDsSinAsignarBAL.GetComprobanteById(UUIDEliminar);
                                            if (HelpRel.Rows.Count > 0)
                                                IsManual = false;
                                            DataRow dr_UUID_R = null;
                                            dr_UUID_R = HelpPolBookDataset.HeaderTable.NewRow();
                                            try
                                            {
                                                dr_UUID_R["UUID_CFDI"] = UUIDEliminar;
                                                // In the manual case the report row is the source.
                                                // Its RFC and total columns may hold several
                                                // "|"-joined values taken from ReloadReport; a UUID
                                                // without a record is the line's own, the first one.
                                                dr_UUID_R["CompNalRFC"] = IsManual ? dr["RFC"].ToString().Split('|')[0].Trim() : HelpRel.Rows[0]["CompNalRFC"].ToString();
                                                dr_UUID_R["MesPeriodo"] = IsManual ? dr["Mes Periodo"].ToString().Trim() : HelpRel.Rows[0]["MesPeriodo"].ToString();
                                                // NumUnIdenPol and NumUnIdenParti come from the
                                                // destination text boxes rather than from dr, so the
                                                // new row belongs to the destination póliza.
                                                dr_UUID_R["NumUnIdenPol"] = FolioPolizaDestinotextEdit.Text.Trim();
                                                dr_UUID_R["Fecha"] = IsManual ? dr["Fecha"].ToString().Trim() : HelpRel.Rows[0]["Fecha"].ToString();
                                                // The manual case uses the first |-separated value
                                                // of the report's total, and an empty value becomes
                                                // 0; e.g. "1500.5|200" gives 1500.5.
                                                dr_UUID_R["CompNalMontoTot"] = IsManual ? Convert.ToDouble(string.IsNullOrEmpty(dr["Monto Total"].ToString().Split('|')[0].Trim()) ? 0 : Convert.ToDouble(dr["Monto Total"].ToString().Split('|')[0].Trim())) : Convert.ToDouble(string.IsNullOrEmpty(HelpRel.Rows[0]["CompNalMontoTot"].ToString().Trim()) ? 0 : Convert.ToDouble(HelpRel.Rows[0]["CompNalMontoTot"].ToString().Trim()));
                                                dr_UUID_R["AnioPeriodo"] = IsManual ? dr["Año Periodo"].ToString().Trim() : HelpRel.Rows[0]["AnioPeriodo"].ToString();
                                                // AnioPoliza and MesPoliza hold the destination
                                                // period, which differs from Anio and Mes when the
                                                // dialog changed them.
                                                dr_UUID_R["AnioPoliza"] = string.IsNullOrWhiteSpace(HelpAnioPolizaDestino) ? Anio.ToString() : HelpAnioPolizaDestino;
                                                dr_UUID_R["MesPoliza"] = string.IsNullOrWhiteSpace(HelpMesPolizaDestino) ? Mes : HelpMesPolizaDestino;
                                                dr_UUID_R["NumUnIdenParti"] = FolioPartidaDestinotextEdit.Text.Trim();
                                                //Identificar origen de UUID
                                                dr_UUID_R["OrigenInfo"] = "CopiaUUID";
                                            }
                                            catch (Exception ex) { MessageBox.Show(ex.Message + Environment.NewLine + "No se generó ninguna información.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk); }
                                            HelpPolBookDataset.HeaderTable.Rows.Add(dr_UUID_R);
                                            // Update runs after each added row, so rows added
                                            // before a later failure are already saved when the
                                            // exception reaches the catch.
                                            HelpPolBookDataset.Update();
                                        }
                                    }
                                    #endregion
                                }
                            }
                        }
                    }

                    // Rebuilds the report from the business layer. It then resets every field of
                    // the copy panel, FolioPolOri included, so the next copy needs a new origin,
                    // destination and selection.
                    ReloadReport();
                    FolioPolizaOrigentextEdit.Text = string.Empty;
                    FolioPartidaOrigentextEdit.Text = string.Empty;
                    FolioPolizaDestinotextEdit.Text = string.Empty;
                    FolioPartidaDestinotextEdit.Text = string.Empty;
                    HelpFolioPolizaOrigen = string.Empty;
                    HelpFolioPartidaOrigen = string.Empty;
                    PolizaSelectResultAuxOrigen = null;
                    HelpFolioPolizaDestino = string.Empty;
                    HelpFolioPartidaDestino = string.Empty;
                    PolizaSelectResultAuxDestino = null;
                    HelpAnioPolizaDestino = string.Empty;
                    HelpMesPolizaDestino = string.Empty;
                    ListaUUIDs = string.Empty;
                    TotalUUIDsaCopiar = 0;
                    ListUUIDsResultAux = null;
                    FolioPolOri = string.Empty;
                    RefreshUUIDs();
                    System.Windows.Forms.MessageBox.Show(string.Format("Operación finalizada.", new object[0]), "Información", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            catch (Exception ex) { MessageBox.Show(ex.Message + Environment.NewLine + "No se generó ninguna información.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk); }
            finally
            {
                SetProgramMessage("");
                bEnableEvents = true;
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Removes UUID copies for a folio, and optionally a partida, of the current Mes and Anio
        /// through EliminarCopiaUUID2FolioPoliza. It then reloads the report and resets the delete
        /// panel.
        /// </summary>
        private void EliminarCopiasimpleButton_Click(object sender, EventArgs e)
        {
            if (!bEnableEvents)
                return;

            bEnableEvents = false;
            Cursor = Cursors.WaitCursor;

            try
            {
                SetProgramMessage("Intentando eliminar las copias de UUIDs...");

                #region EliminarCopia
                UUIDsSinAsignarBAL = new CLS_UUIDsSinAsignar_BAL();
                // With the check on, its handler has already emptied and disabled both text boxes,
                // so after confirmation the call receives an empty folio and partida. No returns
                // without reloading, and finally still runs.
                if (EliminarTodocheckEdit.Checked)
                {
                    if (MessageBox.Show(string.Format("Se eliminaran todos los UUIDs copiados.\n¿Desea continuar?", new object[0]), "Seleccione una opción", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                        UUIDsSinAsignarBAL.EliminarCopiaUUID2FolioPoliza(FolioParaEliminarUUIDtextEdit.Text, PartidaParaEliminarUUIDtextEdit.Text, Mes, Anio);
                    else
                        return;
                }
                else
                {
                    // Without the check, the folio must exist for Mes and Anio with partida 0. The
                    // partida text is empty when IncluirPartidacheckEdit is checked.
                    if (IsFormValid(1))
                        UUIDsSinAsignarBAL.EliminarCopiaUUID2FolioPoliza(FolioParaEliminarUUIDtextEdit.Text, PartidaParaEliminarUUIDtextEdit.Text, Mes, Anio);
                }

                // Runs after both branches, including the confirmed delete-all case.
                ReloadReport();
                FolioParaEliminarUUIDtextEdit.Text = string.Empty;
                PartidaParaEliminarUUIDtextEdit.Text = string.Empty;
                HelpFolioPolizaEliminar = string.Empty;
                HelpFolioPartidaEliminar = string.Empty;
                PolizaSelectResultEliminar = null;
                EliminarTodocheckEdit.Checked = false;
                IncluirPartidacheckEdit.Checked = false;
                System.Windows.Forms.MessageBox.Show(string.Format("Operación finalizada.", new object[0]), "Información", MessageBoxButtons.OK, MessageBoxIcon.Information);
                #endregion
            }
            catch (Exception ex) { MessageBox.Show(ex.Message + Environment.NewLine + "No se generó ninguna información.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk); }
            finally
            {
                SetProgramMessage("");
                bEnableEvents = true;
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Shows the copy panel and disables both ribbon buttons, so the copy and delete panels are
        /// never open together; the panel's Cerrar button enables them again.
        /// </summary>
        private void CopiarbarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            CopiarOplayoutControlItem.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            CopiarbarButtonItem.Enabled = false;
            EliminarCopiabarButtonItem.Enabled = false;
        }

        /// <summary>
        /// Closes the copy panel, re-enables the ribbon buttons and resets the text boxes, dialog
        /// results and UUID selection.
        /// </summary>
        private void simpleButtonCancelarAsignar_Click(object sender, EventArgs e)
        {
            CopiarOplayoutControlItem.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            CopiarbarButtonItem.Enabled = true;
            EliminarCopiabarButtonItem.Enabled = true;
            FolioPolizaOrigentextEdit.Text = string.Empty;
            FolioPartidaOrigentextEdit.Text = string.Empty;
            FolioPolizaDestinotextEdit.Text = string.Empty;
            FolioPartidaDestinotextEdit.Text = string.Empty;
            HelpFolioPolizaOrigen = string.Empty;
            HelpFolioPartidaOrigen = string.Empty;
            PolizaSelectResultAuxOrigen = null;
            HelpFolioPolizaDestino = string.Empty;
            HelpFolioPartidaDestino = string.Empty;
            PolizaSelectResultAuxDestino = null;
            HelpAnioPolizaDestino = string.Empty;
            HelpMesPolizaDestino = string.Empty;
            ListaUUIDs = string.Empty;
            TotalUUIDsaCopiar = 0;
            ListUUIDsResultAux = null;
            RefreshUUIDs();
            ReportgridControl.Focus();
        }

        /// <summary>
        /// Shows the delete panel and disables both ribbon buttons, so only one operation panel is
        /// open at a time.
        /// </summary>
        private void EliminarCopiabarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            EliminarCopialayoutControlItem.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            CopiarbarButtonItem.Enabled = false;
            EliminarCopiabarButtonItem.Enabled = false;
        }

        /// <summary>
        /// Closes the delete panel, re-enables the ribbon buttons and resets its fields, dialog
        /// results and check boxes.
        /// </summary>
        private void CerrarEliminarsimpleButton_Click(object sender, EventArgs e)
        {
            EliminarCopialayoutControlItem.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            CopiarbarButtonItem.Enabled = true;
            EliminarCopiabarButtonItem.Enabled = true;
            FolioParaEliminarUUIDtextEdit.Text = string.Empty;
            PartidaParaEliminarUUIDtextEdit.Text = string.Empty;
            HelpFolioPolizaEliminar = string.Empty;
            HelpFolioPartidaEliminar = string.Empty;
            PolizaSelectResultEliminar = null;
            EliminarTodocheckEdit.Checked = false;
            IncluirPartidacheckEdit.Checked = false;
            ReportgridControl.Focus();
        }

        /// <summary>
        /// Delete-all mode empties and locks the folio and partida boxes together with
        /// IncluirPartidacheckEdit.
        /// </summary>
        private void EliminarTodocheckEdit_CheckedChanged(object sender, EventArgs e)
        {
            if (EliminarTodocheckEdit.Checked == true)
            {
                // IncluirPartidacheckEdit is unchecked first. That fires its own handler, which
                // can refill and enable the partida box, so the lines after it must clear and
                // disable the box again.
                IncluirPartidacheckEdit.Checked = false;
                IncluirPartidacheckEdit.Enabled = false;
                PartidaParaEliminarUUIDtextEdit.Enabled = false;
                PartidaParaEliminarUUIDtextEdit.Text = string.Empty;
                FolioParaEliminarUUIDtextEdit.Text = string.Empty;
                FolioParaEliminarUUIDtextEdit.Enabled = false;
                HelpFolioPolizaEliminar = string.Empty;
                HelpFolioPartidaEliminar = string.Empty;
                PolizaSelectResultEliminar = null;
            }
            else
            {
                // Unchecking unlocks the controls but leaves the boxes empty, so the user has to
                // pick the folio again.
                FolioParaEliminarUUIDtextEdit.Enabled = true;
                PartidaParaEliminarUUIDtextEdit.Enabled = true;
                IncluirPartidacheckEdit.Enabled = true;
            }
        }

        /// <summary>
        /// When checked (caption Excluir Partida), the partida box is blanked and locked, so the
        /// delete call receives an empty partida.
        /// </summary>
        private void IncluirPartidacheckEdit_CheckedChanged(object sender, EventArgs e)
        {
            if (IncluirPartidacheckEdit.Checked == true)
            {
                PartidaParaEliminarUUIDtextEdit.Enabled = false;
                PartidaParaEliminarUUIDtextEdit.Text = string.Empty;
            }
            else
            {
                // Unchecking puts back the partida last chosen in the dialog, but only when a
                // folio is present; e.g. folio 20 with dialog partida 3 brings back 3, while an
                // empty folio leaves the box empty.
                PartidaParaEliminarUUIDtextEdit.Text = string.IsNullOrWhiteSpace(FolioParaEliminarUUIDtextEdit.Text) ? string.Empty : HelpFolioPartidaEliminar;
                PartidaParaEliminarUUIDtextEdit.Enabled = true;
            }
        }

        /// <summary>
        /// Opens UUIDHelpForm over the origin folio's report rows that carry a UUID, and stores the
        /// user's choice in ListaUUIDs, TotalUUIDsaCopiar and ListUUIDsResultAux.
        /// </summary>
        private void SelectUUIDsACopiarsimpleButton_Click(object sender, EventArgs e)
        {
            if (!bEnableEvents)
                return;

            bEnableEvents = false;
            Cursor = Cursors.WaitCursor;

            try
            {
                SetProgramMessage("Obteniendo información de UUIDs...");

                if (IsFormValid(2))
                {
                    // Same origin-change check as in the copy handler; Yes drops the old selection
                    // so the dialog starts from the new origin's rows.
                    if (!string.Equals(string.IsNullOrWhiteSpace(FolioPolOri) ? FolioPolizaOrigentextEdit.Text : FolioPolOri, FolioPolizaOrigentextEdit.Text))
                    {
                        if (MessageBox.Show(string.Format("Se modificó el folio póliza después de la asignación.\n¿Desea continuar?\nSi - Para Continuar con el nuevo folio póliza\nNo - Para restaurar el folio póliza", new object[0]), "Seleccione una opción", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.No)
                        {
                            FolioPolizaOrigentextEdit.Text = FolioPolOri;
                            return;
                        }
                        else
                        {
                            ListaUUIDs = string.Empty;
                            TotalUUIDsaCopiar = 0;
                            ListUUIDsResultAux = null;
                        }
                    }

                    try
                    {
                        DataTable dtToolHelpSource;
                        // CopyToDataTable throws when the filter matches no rows, and the inner
                        // catch reports that as an origin without related UUIDs.
                        var auxsourceDt = this.m_DataSourceReport.Select(string.Format("{0} = '{1}' AND [UUID]<>''", "[Folio Póliza]", FolioPolizaOrigentextEdit.Text.Replace("'", "''"))).CopyToDataTable();
                        // A table left by a previous dialog takes precedence over the fresh
                        // filter, keeping the user's earlier marks.
                        dtToolHelpSource = ListUUIDsResultAux != null && ListUUIDsResultAux.Rows.Count > 0 ? ListUUIDsResultAux : auxsourceDt;
                        helpUUIDs(dtToolHelpSource);
                        RefreshUUIDs();
                        // Recorded only after the dialog, so any later edit of the origin box can
                        // be detected.
                        FolioPolOri = FolioPolizaOrigentextEdit.Text;
                    }
                    catch (Exception) { MessageBox.Show("Posiblemente el folio origen no cuente con UUIDs relacionados." + Environment.NewLine + "No se generó ninguna información.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk); }
                }
            }
            catch (Exception ex) { MessageBox.Show(ex.Message + Environment.NewLine + "No se generó ninguna información.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk); }
            finally
            {
                SetProgramMessage("");
                bEnableEvents = true;
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Keeps the label in step with TotalUUIDsaCopiar whenever the form passes validation.
        /// </summary>
        private void AuxiliarFoliosReportForm_Validated(object sender, EventArgs e)
        {
            RefreshUUIDs();
        }

        /// <summary>
        /// Destination lookup. An empty dialog year or month is seeded from Anio and Mes, and with
        /// ChangeYearMonth true the dialog may change both. The results land in the Help fields
        /// that the copy and IsFormValid read.
        /// </summary>
        private void FolioPolizaDestinotextEdit_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                HelpAnioPolizaDestino = string.IsNullOrWhiteSpace(HelpAnioPolizaDestino) ? Anio.ToString() : HelpAnioPolizaDestino;
                HelpMesPolizaDestino = string.IsNullOrWhiteSpace(HelpMesPolizaDestino) ? Mes : HelpMesPolizaDestino;
                PerformHelpFolioPolizas(ref HelpFolioPolizaDestino, ref HelpFolioPartidaDestino, ref PolizaSelectResultAuxDestino, FolioPolizaDestinotextEdit, FolioPartidaDestinotextEdit, ref HelpAnioPolizaDestino, ref HelpMesPolizaDestino, true);
            }
            catch (Exception ex) { MessageBox.Show(string.Format("FolioPolizaDestinotextEdit_DoubleClick: {0}", ex), "Información", MessageBoxButtons.OK, MessageBoxIcon.Exclamation); }
        }

        /// <summary>
        /// F4 opens the same destination lookup as a double-click; other keys are ignored here.
        /// </summary>
        private void FolioPolizaDestinotextEdit_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.F4)
            {
                HelpAnioPolizaDestino = string.IsNullOrWhiteSpace(HelpAnioPolizaDestino) ? Anio.ToString() : HelpAnioPolizaDestino;
                HelpMesPolizaDestino = string.IsNullOrWhiteSpace(HelpMesPolizaDestino) ? Mes : HelpMesPolizaDestino;
                PerformHelpFolioPolizas(ref HelpFolioPolizaDestino, ref HelpFolioPartidaDestino, ref PolizaSelectResultAuxDestino, FolioPolizaDestinotextEdit, FolioPartidaDestinotextEdit, ref HelpAnioPolizaDestino, ref HelpMesPolizaDestino, true);
            }
        }

        /// <summary>
        /// Hint shown while the box has focus; Leave clears it.
        /// </summary>
        private void FolioPolizaDestinotextEdit_Enter(object sender, EventArgs e)
        {
            SetProgramMessage("<F4> Para ayuda Folio Polizas.");
        }

        private void FolioPolizaDestinotextEdit_Leave(object sender, EventArgs e)
        {
            SetProgramMessage("");
        }

        /// <summary>
        /// The partida box opens the same dialog as the póliza box, and the result fills both.
        /// </summary>
        private void FolioPartidaDestinotextEdit_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                HelpAnioPolizaDestino = string.IsNullOrWhiteSpace(HelpAnioPolizaDestino) ? Anio.ToString() : HelpAnioPolizaDestino;
                HelpMesPolizaDestino = string.IsNullOrWhiteSpace(HelpMesPolizaDestino) ? Mes : HelpMesPolizaDestino;
                PerformHelpFolioPolizas(ref HelpFolioPolizaDestino, ref HelpFolioPartidaDestino, ref PolizaSelectResultAuxDestino, FolioPolizaDestinotextEdit, FolioPartidaDestinotextEdit, ref HelpAnioPolizaDestino, ref HelpMesPolizaDestino, true);
            }
            catch (Exception ex) { MessageBox.Show(string.Format("FolioPartidaDestinotextEdit_DoubleClick: {0}", ex), "Información", MessageBoxButtons.OK, MessageBoxIcon.Exclamation); }
        }

        private void FolioPartidaDestinotextEdit_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.F4)
            {
                HelpAnioPolizaDestino = string.IsNullOrWhiteSpace(HelpAnioPolizaDestino) ? Anio.ToString() : HelpAnioPolizaDestino;
                HelpMesPolizaDestino = string.IsNullOrWhiteSpace(HelpMesPolizaDestino) ? Mes : HelpMesPolizaDestino;
                PerformHelpFolioPolizas(ref HelpFolioPolizaDestino, ref HelpFolioPartidaDestino, ref PolizaSelectResultAuxDestino, FolioPolizaDestinotextEdit, FolioPartidaDestinotextEdit, ref HelpAnioPolizaDestino, ref HelpMesPolizaDestino, true);
            }
        }

        private void FolioPartidaDestinotextEdit_Enter(object sender, EventArgs e)
        {
            SetProgramMessage("<F4> Para ayuda Folio Polizas.");
        }

        private void FolioPartidaDestinotextEdit_Leave(object sender, EventArgs e)
        {
            SetProgramMessage("");
        }

        /// <summary>
        /// Origin lookup: the period's pólizas are reloaded each time and shown with folio, concept
        /// and date through Funciones.ayudaF4x__CxC. A null row leaves the box untouched. A new
        /// folio does not change FolioPolOri, so if a selection exists for another folio, the next
        /// select or copy asks what to do.
        /// </summary>
        private void FolioPolizaOrigentextEdit_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                LoadFolioPolizasUnifi();
                DataRow HelpRow = Funciones.ayudaF4x__CxC(dtFolioPolizasUnifi, "", "Ayuda - Folio Poliza", false, "NumUnIdenPol", "Folio Poliza", "Concepto", "Concepto Poliza", "Fecha", "Fecha", "", "", "", "", "", "");
                if (HelpRow != null)
                {
                    FolioPolizaOrigentextEdit.Text = HelpRow["NumUnIdenPol"].ToString();
                }
            }
            catch (Exception ex) { MessageBox.Show(string.Format("FolioPolizaOrigentextEdit_DoubleClick: {0}", ex), "Información", MessageBoxButtons.OK, MessageBoxIcon.Exclamation); }
        }

        /// <summary>
        /// F4 variant of the origin lookup, with the same steps.
        /// </summary>
        private void FolioPolizaOrigentextEdit_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.F4)
            {
                try
                {
                    LoadFolioPolizasUnifi();
                    DataRow HelpRow = Funciones.ayudaF4x__CxC(dtFolioPolizasUnifi, "", "Ayuda - Folio Poliza", false, "NumUnIdenPol", "Folio Poliza", "Concepto", "Concepto Poliza", "Fecha", "Fecha", "", "", "", "", "", "");
                    if (HelpRow != null)
                    {
                        FolioPolizaOrigentextEdit.Text = HelpRow["NumUnIdenPol"].ToString();
                    }
                }
                catch (Exception ex) { MessageBox.Show(string.Format("FolioPolizaOrigentextEdit_KeyDown: {0}", ex), "Información", MessageBoxButtons.OK, MessageBoxIcon.Exclamation); }
            }
        }

        private void FolioPolizaOrigentextEdit_Enter(object sender, EventArgs e)
        {
            SetProgramMessage("<F4> Para ayuda Folio Polizas.");
        }

        private void FolioPolizaOrigentextEdit_Leave(object sender, EventArgs e)
        {
            SetProgramMessage("");
        }

        /// <summary>
        /// Deletion lookup: Anio is passed as a local copy and ChangeYearMonth is false.
        /// helpPolizas then leaves Mes and the year untouched, so deletion always uses the report's
        /// period.
        /// </summary>
        private void FolioParaEliminarUUIDtextEdit_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                var AnioHelpPoliza = Anio.ToString();
                PerformHelpFolioPolizas(ref HelpFolioPolizaEliminar, ref HelpFolioPartidaEliminar, ref PolizaSelectResultEliminar, FolioParaEliminarUUIDtextEdit, PartidaParaEliminarUUIDtextEdit, ref AnioHelpPoliza, ref Mes, false);
            }
            catch (Exception ex) { MessageBox.Show(string.Format("FolioParaEliminarUUIDtextEdit_DoubleClick: {0}", ex), "Información", MessageBoxButtons.OK, MessageBoxIcon.Exclamation); }
        }

        /// <summary>
        /// F4 variant of the deletion lookup.
        /// </summary>
        private void FolioParaEliminarUUIDtextEdit_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.F4)
            {
                var AnioHelpPoliza = Anio.ToString();
                PerformHelpFolioPolizas(ref HelpFolioPolizaEliminar, ref HelpFolioPartidaEliminar, ref PolizaSelectResultEliminar, FolioParaEliminarUUIDtextEdit, PartidaParaEliminarUUIDtextEdit, ref AnioHelpPoliza, ref Mes, false);
            }
        }

        private void FolioParaEliminarUUIDtextEdit_Enter(object sender, EventArgs e)
        {
            SetProgramMessage("<F4> Para ayuda Folio Polizas.");
        }

        private void FolioParaEliminarUUIDtextEdit_Leave(object sender, EventArgs e)
        {
            SetProgramMessage("");
        }

        /// <summary>
        /// The partida box opens the same deletion dialog, and the result fills both boxes.
        /// </summary>
        private void PartidaParaEliminarUUIDtextEdit_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                var AnioHelpPoliza = Anio.ToString();
                PerformHelpFolioPolizas(ref HelpFolioPolizaEliminar, ref HelpFolioPartidaEliminar, ref PolizaSelectResultEliminar, FolioParaEliminarUUIDtextEdit, PartidaParaEliminarUUIDtextEdit, ref AnioHelpPoliza, ref Mes, false);
            }
            catch (Exception ex) { MessageBox.Show(string.Format("PartidaParaEliminarUUIDtextEdit_DoubleClick: {0}", ex), "Información", MessageBoxButtons.OK, MessageBoxIcon.Exclamation); }
        }

        private void PartidaParaEliminarUUIDtextEdit_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.F4)
            {
                var AnioHelpPoliza = Anio.ToString();
                PerformHelpFolioPolizas(ref HelpFolioPolizaEliminar, ref HelpFolioPartidaEliminar, ref PolizaSelectResultEliminar, FolioParaEliminarUUIDtextEdit, PartidaParaEliminarUUIDtextEdit, ref AnioHelpPoliza, ref Mes, false);
            }
        }

        private void PartidaParaEliminarUUIDtextEdit_Enter(object sender, EventArgs e)
        {
            SetProgramMessage("<F4> Para ayuda Folio Polizas.");
        }

        private void PartidaParaEliminarUUIDtextEdit_Leave(object sender, EventArgs e)
        {
            SetProgramMessage("");
        }

        #region Methods
        /// <summary>
        /// Checks the inputs of one operation: 0 for copy, 1 for deleting a single folio, 2 for
        /// UUID selection. Failures are thrown as exceptions carrying the user message; any other
        /// value checks nothing and returns true.
        /// </summary>
        private bool IsFormValid(int operation)
        {
            PolizasBAL = new CLS_PolizasSAT_BAL();
            if (operation == 0)
            {
                if (string.IsNullOrWhiteSpace(FolioPolizaOrigentextEdit.Text))
                    throw new Exception("Debe establecer un folio de poliza de origen.");
                if (string.IsNullOrWhiteSpace(FolioPolizaDestinotextEdit.Text))
                    throw new Exception("Debe establecer un folio de poliza de destino.");
                // The origin is checked in the report period with partida 0. A folio that
                // Convert.ToInt32 cannot read throws, and that exception also reaches the caller's
                // catch.
                if (!PolizasBAL.FolioPolizaExists(Convert.ToString(Mes).Length == 1 ? string.Format("0{0}", Mes) : Convert.ToString(Mes), Convert.ToInt32(Anio), Convert.ToInt32(FolioPolizaOrigentextEdit.EditValue), 0))
                    throw new Exception("Debe especificar un numero de poliza de origen valido para el periodo y ejercicio seleccionado.");
                // The destination uses the dialog month and year when they are set, otherwise Mes
                // and Anio, with the same padding; e.g. a dialog month of "7" becomes "07". Here
                // the partida is checked as well.
                if (!PolizasBAL.FolioPolizaExists(Convert.ToString(string.IsNullOrWhiteSpace(HelpMesPolizaDestino) ? Mes : HelpMesPolizaDestino).Length == 1 ? string.Format("0{0}", string.IsNullOrWhiteSpace(HelpMesPolizaDestino) ? Mes : HelpMesPolizaDestino) : Convert.ToString(string.IsNullOrWhiteSpace(HelpMesPolizaDestino) ? Mes : HelpMesPolizaDestino), Convert.ToInt32(string.IsNullOrWhiteSpace(HelpAnioPolizaDestino) ? Anio.ToString() : HelpAnioPolizaDestino), Convert.ToInt32(FolioPolizaDestinotextEdit.EditValue), Convert.ToInt32(FolioPartidaDestinotextEdit.EditValue)))
                    throw new Exception("Debe especificar un numero de poliza y partida de destino valido para el periodo y ejercicio seleccionado.");
            }
            if (operation == 1)
            {
                if (string.IsNullOrWhiteSpace(FolioParaEliminarUUIDtextEdit.Text))
                    throw new Exception("Debe establecer un folio de poliza especifico.");
                // Only the folio is checked for a delete, with partida 0, even when a partida is
                // typed.
                if (!PolizasBAL.FolioPolizaExists(Convert.ToString(Mes).Length == 1 ? string.Format("0{0}", Mes) : Convert.ToString(Mes), Convert.ToInt32(Anio), Convert.ToInt32(FolioParaEliminarUUIDtextEdit.EditValue), 0))
                    throw new Exception("Debe especificar un numero de poliza valido para el periodo y ejercicio seleccionado.");
            }
            if (operation == 2)
            {
                if (string.IsNullOrWhiteSpace(FolioPolizaOrigentextEdit.Text))
                    throw new Exception("Debe establecer un folio de poliza de origen, antes de realizar la consulta.");
                if (!PolizasBAL.FolioPolizaExists(Convert.ToString(Mes).Length == 1 ? string.Format("0{0}", Mes) : Convert.ToString(Mes), Convert.ToInt32(Anio), Convert.ToInt32(FolioPolizaOrigentextEdit.EditValue), 0))
                    throw new Exception("Debe especificar un numero de poliza de origen valido para el periodo y ejercicio seleccionado.");
            }
            return true;
        }

        /// <summary>
        /// Rebuilds m_DataSourceReport for Mes and Anio. It loads the report rows, appends manually
        /// assigned UUIDs with their RFC and total to the first row of each folio and partida pair,
        /// renames the columns for display and rebinds the grid, while LoadingSplash shows progress
        /// per pair.
        /// </summary>
        private void ReloadReport()
        {
            DataTable myReport = new DataTable();
            DataTable dtUUIDsAssigned = new DataTable();
            dtUUIDsAssigned = null;
            myReport = null;

            SetProgramMessage("Consultando información...");

            try
            {
                LoadingSplash.Show("Relacionando información", "Espere por favor...");
                LoadingSplash.SetProgressValue(0);
                //-------------------Consultar Polizas
                PolizasBAL = new CLS_PolizasSAT_BAL();
                UUIDsSinAsignarBAL = new CLS_UUIDsSinAsignar_BAL();
                myReport = PolizasBAL.GetPolForReport(Convert.ToString(Mes).Length == 1 ? string.Format("0{0}", Mes) : Convert.ToString(Mes), Convert.ToInt32(Anio));
                // Display names applied by position after the merge. The merge therefore still
                // works with the business-layer names such as UUID_CFDI, and the column order from
                // GetPolForReport must match this list.
                string[] columnNames = new string[]
                {
                    "Versión",
                    "RFC Contribuyente",
                    "Mes Periodo",
                    "Año Periodo",
                    "Folio Póliza",
                    "Folio Partida",
                    "Fecha",
                    "Concepto",
                    "Cuenta",
                    "Descripción",
                    "Concepto Partida",
                    "Cargos",
                    "Creditos",
                    "UUID",
                    "RFC",
                    "Monto Total"
                };
                int HelpLoadBar = 1;
                #region MyRegion
                // An empty period only shows a notice; the grid and m_DataSourceReport keep their
                // previous content.
                if (myReport.Rows.Count == 0)
                {
                    System.Windows.Forms.MessageBox.Show("AVISO: Información en el periodo seleccionado, no tiene registros.", "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                }
                else
                {

                    //-------------------Consultar Comprobantes en Manual
                    if (UUIDsSinAsignarBAL.CheckIfBookUUIDSinasignar())
                    {
                        // Loaded only when CheckIfBookUUIDSinasignar returns true; otherwise
                        // dtUUIDsAssigned stays null and nothing is merged.
                        dtUUIDsAssigned = UUIDsSinAsignarBAL.GetSimpleHelpTableUUIDAsig(Convert.ToString(Mes).Length == 1 ? string.Format("0{0}", Mes) : Convert.ToString(Mes), Convert.ToInt32(Anio));
                    }
                    try
                    {
                        #region Manual
                        if (dtUUIDsAssigned == null || dtUUIDsAssigned.Rows.Count <= 0)
                        {
                            MessageBox.Show("Información: Actualmente no se tiene UUIDs asignados manualmente en el periodo seleccionado.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                        DataView dv = new DataView(myReport);
                        // Distinct folio and partida pairs; each pair is processed once and drives
                        // one progress step.
                        DataTable HelpResultViewPolDist = dv.ToTable(true, new string[]
                        {
                        "NumUnIdenPol",
                        "NumUnIdenParti"
                        });
                        foreach (DataRow dr in HelpResultViewPolDist.Rows)
                        {
                            // Percent done per pair; e.g. with 4 pairs it shows 25, 50, 75 and
                            // 100. DoEvents lets the splash repaint during the loop.
                            LoadingSplash.SetProgressValue(HelpLoadBar * 100 / HelpResultViewPolDist.Rows.Count);
                            Application.DoEvents();
                            bool foundAnswer = false;
                            // All report rows of the pair; foundAnswer makes only the first of
                            // them receive the merged values.
                            foreach (DataRow dr2 in myReport.Select(string.Format("{0} = '{1}' AND NumUnIdenParti='{2}'", "NumUnIdenPol", dr[0].ToString().Trim(), dr[1].ToString().Trim())))
                            {
                                if (dtUUIDsAssigned != null && !foundAnswer)
                                {
                                    foreach (DataRow dr3 in dtUUIDsAssigned.Select(string.Format("{0} = '{1}' AND NumUnIdenParti='{2}'", "NumUnIdenPol", dr[0].ToString().Trim(), dr[1].ToString().Trim())))
                                    {
                                        string uuidAssigned = dr3["UUID_CFDI"].ToString().Trim();
                                        // A manual UUID is appended only when it is not blank and
                                        // the report has no row with that UUID for the same folio
                                        // and partida, so a UUID already shown as its own row is
                                        // not repeated.
                                        if ((from drMatch in myReport.Select(string.Format("{0} = '{1}' AND {2} = '{3}' AND {4} = '{5}'", new object[]
                                        {
                                        "UUID_CFDI",
                                        dr3["UUID_CFDI"].ToString().Trim(),
                                        "NumUnIdenPol",
                                        dr3["NumUnIdenPol"].ToString(),
                                        "NumUnIdenParti",
                                        dr3["NumUnIdenParti"].ToString()
                                        }))
                                         select drMatch).Count<DataRow>() == 0 && uuidAssigned.Trim() != string.Empty)
                                        {
                                            // Joins with | and skips the separator when the cell
                                            // is empty: "A" and "B" give "A|B", while empty and
                                            // "B" give "B". RFC and total are joined the same way,
                                            // in the same order.
                                            string UUIDS = dr2["UUID_CFDI"].ToString().Trim() + (string.IsNullOrWhiteSpace(dr2["UUID_CFDI"].ToString().Trim()) ? "" : "|") + dr3["UUID_CFDI"].ToString().Trim();
                                            dr2["UUID_CFDI"] = UUIDS;
                                            string RFCS = dr2["CompNalRFC"].ToString().Trim() + (string.IsNullOrWhiteSpace(dr2["CompNalRFC"].ToString().Trim()) ? "" : "|") + dr3["CompNalRFC"].ToString().Trim();
                                            dr2["CompNalRFC"] = RFCS;
                                            // The report column is named CompNalMontoTotal, while
                                            // the manual table supplies CompNalMontoTot.
                                            string TotalMontos = dr2["CompNalMontoTotal"].ToString().Trim() + (string.IsNullOrWhiteSpace(dr2["CompNalMontoTotal"].ToString().Trim()) ? "" : "|") + dr3["CompNalMontoTot"].ToString().Trim();
                                            dr2["CompNalMontoTotal"] = TotalMontos;
                                        }
                                    }
                                    // Set even when no manual UUID matched, because the assignment
                                    // lookup for this pair is the same for every one of its rows.
                                    foundAnswer = true;
                                }
                            }
                            HelpLoadBar++;
                        }
                        // Renaming comes after the merge loop and before binding; the copy and
                        // selection handlers filter by the new names.
                        RenameColumns(columnNames, myReport);
                        LoadGridDatasource(ReportgridControl, myReport);
                        this.m_DataSourceReport = myReport;
                        #endregion
                    }
                    catch (Exception ex)
                    {
                        // Rethrown with only the message, which the outer catch shows with its own
                        // suffix.
                        throw new Exception(ex.Message);
                    }
                }
                #endregion
            }
            catch (Exception ex) { MessageBox.Show(ex.Message + " No se cargó información.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk); }
            finally
            {
                // Runs on success and on failure: it clears the status, sets bEnableEvents to
                // true, resets the cursor and hides the splash.
                SetProgramMessage("");
                bEnableEvents = true;
                Cursor = Cursors.Default;
                LoadingSplash.Hide();
            }
        }

        /// <summary>
        /// Loads the period's pólizas for the origin lookup. An empty result is announced, and the
        /// callers still open the lookup with that empty table.
        /// </summary>
        private void LoadFolioPolizasUnifi()
        {
            dtFolioPolizasUnifi = null;
            PolizasBAL = new CLS_PolizasSAT_BAL();
            dtFolioPolizasUnifi = PolizasBAL.ObtenerInfoPolizasUnif(Convert.ToString(Mes).Length == 1 ? string.Format("0{0}", Mes) : Convert.ToString(Mes), Convert.ToInt32(Anio));
            #region MyRegion
            if (dtFolioPolizasUnifi.Rows.Count == 0)
            {
                System.Windows.Forms.MessageBox.Show("AVISO: Información en el periodo seleccionado, no tiene registros.", "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                return;
            }
            #endregion
        }

        /// <summary>
        /// Shows TotalUUIDsaCopiar in the label; called after each change of the selection and on
        /// Validated.
        /// </summary>
        public void RefreshUUIDs()
        {
            try
            {
                TotalDeUUIDslabelControl.Text = Convert.ToString(TotalUUIDsaCopiar);
            }
            catch (Exception ex) { MessageBox.Show(ex.Message + " No se actualizo información.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk); }
        }

        /// <summary>
        /// Método encargado de renombrar las columnas de un DataTable a partir de un arreglo dado.
        /// </summary>
        /// <param name="columnNamesForRename">Arreglo comno nombres de columnas para sustitución.</param>
        /// <param name="dtToRename"><para>Referencia a la tabla a la que se le asignaran los nuevos nombres.</para></param>
        private void RenameColumns(string[] columnNamesForRename, DataTable dtToRename)
        {
            // Renames columns in table order, one name per position; columns beyond the array keep
            // their names, so an 18-column table keeps its last two. Giving a column a name
            // another column already has throws DuplicateNameException, which is caught and shown,
            // and the remaining columns keep their old names.
            try
            {
                int Helpindex = 0;
                foreach (DataColumn HelpColumn in dtToRename.Columns)
                {
                    if (Helpindex < columnNamesForRename.Count())
                    {
                        HelpColumn.ColumnName = columnNamesForRename[Helpindex];
                        Helpindex++;
                    }
                }
            }
            catch (Exception ex) { MessageBox.Show(ex.Message + " No se actualizo información.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk); }
        }

        /// <summary>
        /// Método encargado de asignar un DataTable como DataSource de un GridControl.
        /// </summary>
        /// <param name="ControlGrid">Refrencia de GridControl.</param>
        /// <param name="DataSourceGrid">Referencia de DataTable.</param>
        private void LoadGridDatasource(DevExpress.XtraGrid.GridControl ControlGrid, DataTable DataSourceGrid)
        {
            // Clears the grid first and binds a DataView only for a non-empty table, so null or
            // empty data leaves the grid blank.
            try
            {
                ControlGrid.DataSource = null;
                if (DataSourceGrid != null && DataSourceGrid.Rows.Count > 0)
                {

                    DataView dtGridView = new DataView(DataSourceGrid);
                    ControlGrid.DataSource = dtGridView;
                }
            }
            catch (Exception eButton) { MessageBox.Show(string.Format("LoadGridDatasource: {0}", eButton.Message)); }
        }

        /// <summary>
        /// Hands the current selection, count and source to UUIDHelpForm as a modal dialog, and
        /// reads all three back unconditionally once ShowDialog returns.
        /// </summary>
        private void helpUUIDs(DataTable dtSource)
        {
            UUIDHelpForm ayudad4 = new UUIDHelpForm();
            ayudad4.UUIDsHelp = ListaUUIDs;
            ayudad4.TotalUUIDsHelp = TotalUUIDsaCopiar;
            ayudad4.DataSourceHelp = dtSource;
            ayudad4.ShowDialog();
            ListaUUIDs = ayudad4.UUIDsHelp;
            TotalUUIDsaCopiar = ayudad4.TotalUUIDsHelp;
            ListUUIDsResultAux = ayudad4.DataSourceHelp;
        }

        /// <summary>
        /// Shared lookup for the destination and deletion folios: it queries the pólizas of the
        /// given month and year, opens PolizaHelpForm through helpPolizas and writes the chosen
        /// folio and partida into the two boxes. The ref parameters are the caller's fields, so the
        /// dialog's choices persist on the form.
        /// </summary>
        private void PerformHelpFolioPolizas(ref string AyudaFolioPoliza, ref string AyudaFolioPartida, ref DataTable dtPolizaResult, DevExpress.XtraEditors.TextEdit DragedHelpTextEditPoliza, DevExpress.XtraEditors.TextEdit DragedHelpTextEditPartida, ref string AyudaAnioPoliza, ref string AyudaMesPoliza, bool ChangeYearMonth)
        {
            if (!bEnableEvents)
                return;

            bEnableEvents = false;
            Cursor = Cursors.WaitCursor;

            try
            {
                SetProgramMessage("Obteniendo información de UUIDs...");
                DataTable dtFolPoliza = new DataTable();
                dtFolPoliza = null;
                PolizasBAL = new CLS_PolizasSAT_BAL();
                // A single-digit month is padded to two, e.g. "5" becomes "05", and the year text
                // is parsed with Convert.ToInt32.
                dtFolPoliza = PolizasBAL.GetSimpleHelpTableFolioPolizas(Convert.ToString(AyudaMesPoliza).Length == 1 ? string.Format("0{0}", AyudaMesPoliza) : Convert.ToString(AyudaMesPoliza), Convert.ToInt32(AyudaAnioPoliza));
                #region MyRegion
                // With no pólizas in the period, a notice is shown and the method returns; finally
                // still restores the flag and cursor.
                if (dtFolPoliza.Rows.Count == 0)
                {
                    System.Windows.Forms.MessageBox.Show("AVISO: Información en el periodo seleccionado, no tiene registros.", "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                    return;
                }

                // An earlier dialog table with rows is reused instead of the fresh query, so the
                // dialog reopens in its previous state.
                DataTable dtToolHelpSource = dtPolizaResult != null && dtPolizaResult.Rows.Count > 0 ? dtPolizaResult : dtFolPoliza;
                helpPolizas(ref AyudaFolioPoliza, ref AyudaFolioPartida, ref dtToolHelpSource, DragedHelpTextEditPoliza, DragedHelpTextEditPartida, ref AyudaAnioPoliza, ref AyudaMesPoliza, ChangeYearMonth);
                dtPolizaResult = dtToolHelpSource;
                RefreshControlsPartFol(AyudaFolioPoliza, AyudaFolioPartida, DragedHelpTextEditPoliza, DragedHelpTextEditPartida);
                #endregion
            }
            catch (Exception ex) { MessageBox.Show(ex.Message + Environment.NewLine + "No se generó ninguna información.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk); }
            finally
            {
                SetProgramMessage("");
                bEnableEvents = true;
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Muestra el form de ayuda de p<c>PolizaHelpForm</c> con el volcado de información del source incial dado.
        /// </summary>
        /// <param name="dtSource"><para>Referencia al datatable que embebera la ayuda.</para><remarks>El datatable resultante tambien es retornado en esta variable.</remarks></param>
        private void helpPolizas(ref string AyudaFolioPoliza, ref string AyudaFolioPartida, ref DataTable dtSource, DevExpress.XtraEditors.TextEdit DragedHelpTextEdit, DevExpress.XtraEditors.TextEdit DragedHelpTextEditPart, ref string AyudaAnioPoliza, ref string AyudaMesPoliza, bool ChangeYearMonth)
        {
            // Year and month are sent and read back only when ChangeYearMonth is true, so the
            // deletion lookups never alter Mes.
            PolizaHelpForm ayudad4 = new PolizaHelpForm();
            ayudad4.FolioPolizaHelp = AyudaFolioPoliza;
            ayudad4.FolioPartidaHelp = AyudaFolioPartida;
            if (ChangeYearMonth)
            {
                ayudad4.AnioPolizaHelp = AyudaAnioPoliza;
                ayudad4.MesPolizaHelp = AyudaMesPoliza;
            }
            ayudad4.DataSourceHelp = dtSource;
            // Values are read back unconditionally after the modal dialog returns.
            ayudad4.ShowDialog();
            AyudaFolioPoliza = ayudad4.FolioPolizaHelp;
            AyudaFolioPartida = ayudad4.FolioPartidaHelp;
            if (ChangeYearMonth)
            {
                AyudaAnioPoliza = ayudad4.AnioPolizaHelp;
                AyudaMesPoliza = ayudad4.MesPolizaHelp;
            }
            dtSource = ayudad4.DataSourceHelp;
        }

        /// <summary>
        /// Writes the dialog result into the two boxes. The partida box gets an empty string
        /// whenever IncluirPartidacheckEdit is checked, whichever pair of boxes is passed.
        /// </summary>
        private void RefreshControlsPartFol(string AyudaFolioPoliza, string AyudaFolioPartida, DevExpress.XtraEditors.TextEdit DragedHelpTextEdit, DevExpress.XtraEditors.TextEdit DragedHelpTextEditPart)
        {
            try
            {
                DragedHelpTextEdit.Text = AyudaFolioPoliza.ToString();
                DragedHelpTextEditPart.Text = IncluirPartidacheckEdit.Checked ? string.Empty : AyudaFolioPartida.ToString();
            }
            catch (Exception ex) { MessageBox.Show(ex.Message + " No se actualizo información.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk); }
        }
        #endregion
    }
}
