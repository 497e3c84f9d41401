/*
 * Lets a user pick a month and year, load the CFDI UUIDs recorded for that period into a
 * check-mark grid, and link the checked UUIDs to póliza and partida folios or unlink them. A
 * search runs execSearch on a background thread through CallBack. execSearch reports named steps
 * that EventCallBackGral turns into splash, button and grid changes, and its SIINFO step stores
 * the searched period in MesGlb and AnioGlb. Assignment, unassignment, the póliza report and the
 * INNSIST import then use that period, or the one held in the Help* fields that the póliza help
 * screens fill in. Most handlers block re-entry with bEnableEvents and restore the cursor, status
 * message and splash in finally blocks.
 */
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using LORVAVEX.MINETRA.CoreFoundation.eBook.BusinessLayer;
using LORVAVEX.MINETRA.CoreFoundation.eBook.BusinessLayer.InternalBooks;
using LORVAVEX.MINETRA.CoreFoundation.eBOOK.BusinessLayer.InternalBooks;
using LORVAVEX.MINETRA.Satelites.ConteNET.ContaNetCore.BusinessLayer;
using LORVAVEX.MINETRA.Satelites.ContaNET.ContaNetCore.BusinessLayer.Interfaces.LORVAVEX_INNSIST;
using LORVAVEX.MINETRA.Satelites.ContaNET.ContaNetCore.EntityLayer.Interfaces.LORVAVEX_INNSIST;
using LORVAVEX.MINETRA.Satelites.ContaNET.WinForms.Forms.ImportXML;
using LORVAVEX.MINETRA.WinForms.Common;
using LORVAVEX.MINETRA.WinForms.Common.Classes;
using LORVAVEX.PROCNASA.BackgroundTask;
using LORVAVEX.PROCNASA.Controls;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using static LORVAVEX.PROCNASA.Controls.CTRL_LoadingSplash;

namespace LORVAVEX.MINETRA.Satelites.ContaNET.WinForms.Forms
{
    public class AssignUUIDsForm : LORVAVEX.MINETRA.WinForms.eBookGeneralRibbonForm
    {
        /// <summary>
        /// Sources for the year and month lookups, bound in Load. The month table displays
        /// NombreMes and gives NumeroMes as the edit value, so MeslookUpEdit.EditValue is a month
        /// number.
        /// </summary>
        DataTable dtAnios = null;
        DataTable dtMeses = null;
        /// <summary>
        /// The four Help* strings hold the póliza folio, partida folio, year and month last
        /// returned by a help screen. Empty means nothing was picked, and every reader then falls
        /// back to AnioGlb or MesGlb. Asignar compares them with the text boxes to spot hand edits.
        /// They are cleared after a successful assignment, on Cerrar and on NOINFO.
        /// </summary>
        public string HelpFolioPoliza = string.Empty;
        public string HelpFolioPartida = string.Empty;
        public string HelpAnioPoliza = string.Empty;
        public string HelpMesPoliza = string.Empty;
        /// <summary>
        /// Period of the last search that found rows; the SIINFO step copies them from the lookups.
        /// A caller may set them before Load together with autosearch, and MesGlb must then hold a
        /// month number because Load passes it through Convert.ToInt32.
        /// </summary>
        public string MesGlb = string.Empty;
        public string AnioGlb = string.Empty;
        /// <summary>
        /// dtUUIDsSinAsignarInnsist is only tested for rows, to decide whether INNSIST data for the
        /// period was already imported. dtUUIDsSinAsignar is the table shown in the grid and is
        /// rebuilt by LoadUUIDsSinAsignarInfo.
        /// </summary>
        DataTable dtUUIDsSinAsignarInnsist = null;
        DataTable dtUUIDsSinAsignar = null;

        /// <summary>
        /// Runs execSearch on its own thread and raises GralCallBack for each step that thread
        /// fires. ThreadToRun is checked before every start, so only one search thread is alive at
        /// a time.
        /// </summary>
        public CLS_BackgroundCallBack CallBack;
        /// <summary>
        /// Logo splash for the WAITPROCESS and NOWAITPROCESS steps. LoadingSplash, declared below,
        /// is the text splash with a progress bar used by the report and the PROGRESS step.
        /// </summary>
        private CTRL_LoadingSplash Splash = null;

        /// <summary>
        /// Adds check-mark selection to the grid view. Asignar and Desasignar find the rows to act
        /// on through SelectedCount and GetSelectedRow(i), and ClearSelection runs before the
        /// reloaded table is bound.
        /// </summary>
        GridCheckMarksSelection TempGridCheckMarksSelector = null;

        CLS_PolizasSAT_BAL PolizasBAL = null;
        CLS_UUIDsSinAsignar_BAL UUIDsSinAsignarBAL = null;
        /// <summary>
        /// Result of the last INNSIST import as reported by the business layer; it selects which
        /// notice LoadUUIDsSinAsignar2Minetra shows.
        /// </summary>
        bool nResp = false;
        /// <summary>
        /// Set to false in Load when no INNSIST configuration object exists, and passed to the
        /// póliza report as PolizasReport.
        /// </summary>
        bool IsInterfazINNSIST = true;   //Para usar la interfaz de INNSIST, se habilitan los campos correspondientes en el reporte de Polizas

        CTRL_LoadingSplash LoadingSplash;

        /// <summary>
        /// Selects the multiple-selection help screen over the single one and decides at load
        /// whether the multiple-unassign button is shown. In Asignar it decides whether a UUID that
        /// is already linked gets an extra record or is overwritten.
        /// </summary>
        private bool MultiSelect = false;
        /// <summary>
        /// Table handed back by the last help screen. PerformHelpFolioPolizas reopens the help with
        /// it instead of the fresh list until it is reset to null.
        /// </summary>
        public DataTable PolizaSelectResultAux = null;
        /// <summary>
        /// When true and both AnioGlb and MesGlb are set before the form loads, Load selects that
        /// period and starts a search without a click.
        /// </summary>
        public bool autosearch = false;

        public AssignUUIDsForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Read only in Load, so it must be set before the form is shown; backed by
        /// m_ContaNetSINFminetra, which starts false.
        /// </summary>
        public bool ContaNetSINFminetra
        {
            get
            {
                return m_ContaNetSINFminetra;
            }

            set
            {
                m_ContaNetSINFminetra = value;
            }
        }
        private bool m_ContaNetSINFminetra = false;

        /// <summary>
        /// Wires CallBack and builds both splashes. Disables the assign and unassign buttons until
        /// a search finds rows, and hides the INNSIST group when it is not configured. Binds the
        /// year and month lookups and, for autosearch, selects the period and starts execSearch.
        /// Any exception is shown with the handler name as a prefix, and the form still opens.
        /// </summary>
        private void xCNC190010_Load(object sender, EventArgs e)
        {
            try
            {
                FormNameBarStaticItem.Caption = this.Name;
                // A new callback object is created on each load, and EventCallBackGral handles
                // every step execSearch fires through it.
                CallBack = new CLS_BackgroundCallBack();
                CallBack.GralCallBack += new EventHandler<CLS_BackgroundResponse>(this.EventCallBackGral);
                LoadingSplash = new CTRL_LoadingSplash(this, eLoadingType.String, DevExpress.Utils.HorzAlignment.Center);
                Splash = new CTRL_LoadingSplash(this, eLoadingType.Logo, DevExpress.Utils.HorzAlignment.Default);
                // These stay disabled until the SIINFO step enables them, so nothing can be
                // assigned before the rows of a period are loaded.
                AsignarbarButtonItem.Enabled = false;
                DesasignarbarButtonItem.Enabled = false;
                DesasignarMultbarButtonItem.Enabled = false;
                


                // With ContaNetSINFminetra set, the manual search button is hidden. Results then
                // only arrive through autosearch or a flow that calls PerformClick.
                if (ContaNetSINFminetra)
                {
                    SearchbarButtonItem.Enabled = false;
                    SearchbarButtonItem.Visibility = BarItemVisibility.Never;
                }
                else {
                    SearchbarButtonItem.Enabled = true;
                    SearchbarButtonItem.Visibility = BarItemVisibility.Always;
                }

                // MultiSelect is read here only once, at load, so changing it later does not
                // change the visibility of the multiple-unassign button.
                if (MultiSelect)
                {
                    DesasignarMultbarButtonItem.Visibility = BarItemVisibility.Always;
                }
                else {
                    DesasignarMultbarButtonItem.Visibility = BarItemVisibility.Never;
                }
                

                //Validaciones para determinar que esta disponible la interfaz de INNSIST
                CLS_GeneralConfigLORVAVEX_INNSIST_BAL   CongifInnsistBAL = new CLS_GeneralConfigLORVAVEX_INNSIST_BAL();
                // A null configuration object is the only case treated as INNSIST unavailable. The
                // import group, with the INNSIST search and the XML import, is then hidden.
                object EntityObject = CongifInnsistBAL.GetEntityObject();
                if (EntityObject == null) {
                    IsInterfazINNSIST = false;
                    this.ribbonPageGroup3.Visible = false;
                }

                // The assignment panel starts hidden. AsignarbarButtonItem shows it and Cerrar
                // hides it again.
                layoutControlItemUUIDSinAsignar.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                // The Help* fields are still empty here, so the folio boxes are cleared and the
                // period label shows AnioGlb and MesGlb.
                RefreshControlsPartFol();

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
                // The selector must exist before any search, because SIINFO and Asignar call it.
                TempGridCheckMarksSelector = new GridCheckMarksSelection(gridViewUUIDsSinAsignar);

                // The NUM_DOC column is hidden from view, but Asignar and Desasignar still read
                // NUM_DOC from the checked rows.
                gridColumnId.Visible = false;
                if (autosearch && !string.IsNullOrWhiteSpace(AnioGlb) && !string.IsNullOrWhiteSpace(MesGlb))
                {
                    SetProgramMessage("Consultando información");
                    // The year lookup uses NumeroAnio for both display and value, so the display
                    // lookup maps AnioGlb directly to the key. The month lookup shows names, so
                    // MesGlb is first turned into a name, for example "3" → 3 → "Marzo" → the
                    // NumeroMes of that row.
                    AñolookUpEdit.EditValue = AñolookUpEdit.Properties.GetKeyValueByDisplayValue(AnioGlb);
                    MeslookUpEdit.EditValue = MeslookUpEdit.Properties.GetKeyValueByDisplayValue(GetMonthName(Convert.ToInt32(MesGlb)));
                    // Starts execSearch only when no earlier search thread is still alive.
                    if (CallBack.ThreadToRun == null || !CallBack.ThreadToRun.IsAlive)
                        CallBack.RunMethod(new Thread(new ThreadStart(this.execSearch)));
                }

            }
            catch (Exception error)
            {
                MessageBox.Show("xCNC190010_Load: " + error.Message);
            }
        }

        /// <summary>
        /// Starts a background search for the selected period unless handlers are suspended or a
        /// search thread is still running. Errors raised while starting the thread are shown with a
        /// not-loaded note.
        /// </summary>
        private void SearchbarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Other operations clear bEnableEvents while they run, so a click during them does
            // nothing.
            if (bEnableEvents)
            {
                try
                {
                    if (CallBack.ThreadToRun == null || !CallBack.ThreadToRun.IsAlive)
                        CallBack.RunMethod(new Thread(new ThreadStart(this.execSearch)));
                }
                catch (Exception error)
                {
                    MessageBox.Show(error.Message + " No se cargo información.", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }

        /// <summary>
        /// Imports the INNSIST UUIDs of the selected period only when none are present yet, and in
        /// both cases refreshes the grid through a click on Search. FormIsValid throws when the
        /// month or year is missing, and the catch below shows that message.
        /// </summary>
        private void SearchFromINNSISTbarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            //-----------------------------------------------------------
            //Obtener la lista de UUIDs para que el usuario los vaya Asignando
            //Los contenidos en la tabla [BwG_UUIDsSinAsignados] para el mes y el año seleccionados
            //-----------------------------------------------------------
            try
            {
                if (FormIsValid())
                {
                    LoadUUIDsSinAsignarInnsistInfo();
                    // Rows already present mean the period was imported before. The import is
                    // skipped and an error-style notice is shown instead.
                    if (dtUUIDsSinAsignarInnsist != null && dtUUIDsSinAsignarInnsist.Rows.Count > 0)
                    {
                        MessageBox.Show("Los UUIDs de Innsist del periodo seleccionado, ya fueron importados previamente.", "Información", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else
                    {
                        //Interacción observaciones: Es necesario cargar los UUIDs
                        LoadUUIDsSinAsignar2Minetra();
                    }

                    //Interacción observaciones: Es necesario cargar los UUIDs en la ventana actual
                    SearchbarButtonItem.PerformClick();
                }

            }
            catch (Exception error)
            {
                MessageBox.Show(error.Message + " No se cargo información.", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

        }

        /// <summary>
        /// Links each checked grid row to every póliza/partida pair typed in the two folio boxes.
        /// Pairs are separated by pipes and matched by position: "12|15" with "3|1" gives (12,3)
        /// and (15,1). A pair is skipped and counted in UUIDsYaRelacionados when the UUID is
        /// already assigned to it or already appears in that póliza; otherwise the link is written.
        /// The grid then reloads for the searched period, and the Help* selection is cleared.
        /// </summary>
        private void simpleButtonAsignar_Click(object sender, EventArgs e)
        {
            int NumDocPolAsigna;
            int UUIDsYaRelacionados = 0;
            try
            {
                // isPolizaValid throws on any failed check. The catch at the end then shows its
                // message, and nothing is written.
                if (isPolizaValid())
                {
                    // Detects a hand edit made after a help pick. When a Help value is empty the
                    // text is compared with itself, so folios typed without the help never raise
                    // the prompt. For example, the help returned "12" and the box now reads "13",
                    // so the prompt appears.
                    if (!string.Equals((string.IsNullOrWhiteSpace(HelpFolioPoliza) ? textEditFolioPoliza.Text : HelpFolioPoliza), textEditFolioPoliza.Text) ||
                        !string.Equals((string.IsNullOrWhiteSpace(HelpFolioPartida) ? FolioPartidatextEdit.Text : HelpFolioPartida), FolioPartidatextEdit.Text))
                    {
                        if (MessageBox.Show(string.Format("Se modificó el folio póliza después de la asignación.\n¿Desea continuar?\nSi - Para Continuar con el nuevo folio póliza\nNo - Para restaurar el folio póliza"),
                        "Seleccione una opción", MessageBoxButtons.YesNo) == DialogResult.No)
                        {
                            // Answering No puts back the picked folios and leaves without writing
                            // anything.
                            textEditFolioPoliza.Text = HelpFolioPoliza;
                            FolioPartidatextEdit.Text = HelpFolioPartida;
                            return;
                        }
                    }

                    // The count shown is the number of checked rows, not the number of póliza
                    // pairs.
                    if (MessageBox.Show(string.Format("¿Desea asignar el Folio poliza a los {0} registros seleccionados?",
                        TempGridCheckMarksSelector.SelectedCount), "Seleccione una opción", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        //**Actualiza los datos de la pantalla
                        PolizasBAL = new CLS_PolizasSAT_BAL();
                        UUIDsSinAsignarBAL = new CLS_UUIDsSinAsignar_BAL();

                        // The póliza period comes from the help pick when there is one, otherwise
                        // from the searched period.
                        string AnioPol = string.IsNullOrWhiteSpace(HelpAnioPoliza) ? AnioGlb : HelpAnioPoliza;
                        string MesPol = string.IsNullOrWhiteSpace(HelpMesPoliza) ? MesGlb : HelpMesPoliza;

                        for (int RowIndex = 0; RowIndex < TempGridCheckMarksSelector.SelectedCount; RowIndex++)
                        {
                            string UUIDEnMinetra = (TempGridCheckMarksSelector.GetSelectedRow(RowIndex) as DataRowView)["UUID_CFDI"].ToString();
                            // Split again for each row. isPolizaValid has already checked that
                            // both arrays have the same length, so FoliosPartidas[i] is in range.
                            string[] FoliosPoliza = textEditFolioPoliza.EditValue.ToString().Split(new char[]{ '|' });
                            string[] FoliosPartidas = FolioPartidatextEdit.EditValue.ToString().Split(new char[] { '|' });

                            for (int i = 0; i < FoliosPoliza.Count(); i++)
                            {
                                // The month is padded to two characters before every lookup: "3"
                                // becomes "03" and "11" stays as it is.
                                bool UUIDAsignado = UUIDsSinAsignarBAL.GetUUIDAsignado2FolioPoliza(
                                    Convert.ToString(MesPol).Length == 1 ? String.Format("0{0}", MesPol) : Convert.ToString(MesPol),
                                    Convert.ToInt32(AnioPol), UUIDEnMinetra, FoliosPoliza[i], FoliosPartidas[i]);

                                if (!UUIDAsignado)
                                {
                                    //*Se val de que no exista ya el UUID en la póliza de CTABLE
                                    bool UUIDExisteInPoliza = PolizasBAL.
                                        GetUUIDInPolizabyFolPolFolPar(
                                        Convert.ToString(MesPol).Length == 1 ? String.Format("0{0}", MesPol) : Convert.ToString(MesPol),
                                        Convert.ToInt32(AnioPol), UUIDEnMinetra, FoliosPoliza[i], FoliosPartidas[i]);

                                    if (!UUIDExisteInPoliza)
                                    {
                                        LORVAVEX.MINETRA.Satelites.ContaNET.ContaNetCore.EntityLayer.Interfaces.LORVAVEX_INNSIST.CLS_UUIDsSinAsignar_Info EntityUUIDSinAsignado = null;
                                        // The NUM_DOC of the grid row identifies the stored record
                                        // to change.
                                        NumDocPolAsigna = Convert.ToInt32((TempGridCheckMarksSelector.GetSelectedRow(RowIndex) as DataRowView)["NUM_DOC"]);
                                        EntityUUIDSinAsignado = UUIDsSinAsignarBAL.GetEntityObject(NumDocPolAsigna);

                                        // A missing record writes nothing and, because of the
                                        // continue below, is not counted as already related.
                                        if (EntityUUIDSinAsignado != null)
                                        {
                                            // A record with no póliza and no partida yet is
                                            // updated in place by AsignarFolioPoliza, and so is
                                            // any record when MultiSelect is off, which replaces
                                            // an earlier link. With MultiSelect on and a link
                                            // already present, a copy with Id 0 and OrigenInfo
                                            // "AsignacionMultiple" is saved, so the UUID keeps
                                            // both links.
                                            if ((string.IsNullOrWhiteSpace(EntityUUIDSinAsignado.NumUnIdenPol) && string.IsNullOrWhiteSpace(EntityUUIDSinAsignado.NumUnIdenParti)) || (!MultiSelect))
                                            {
                                                UUIDsSinAsignarBAL.AsignarFolioPoliza(NumDocPolAsigna, Convert.ToInt32(FoliosPoliza[i]), Convert.ToInt32(FoliosPartidas[i]), Convert.ToInt32(MesPol), Convert.ToInt32(AnioPol));
                                            }
                                            else {
                                                EntityUUIDSinAsignado.Id = 0;
                                                EntityUUIDSinAsignado.NumUnIdenPol = FoliosPoliza[i];
                                                EntityUUIDSinAsignado.NumUnIdenParti = FoliosPartidas[i];
                                                EntityUUIDSinAsignado.AnioPoliza = Convert.ToDouble(AnioPol);
                                                EntityUUIDSinAsignado.MesPoliza = MesPol;
                                                EntityUUIDSinAsignado.OrigenInfo = "AsignacionMultiple";
                                                UUIDsSinAsignarBAL.Save(EntityUUIDSinAsignado);
                                            }
                                        }
                                        // Skips the counter below. Only pairs that were already
                                        // assigned, or already present in the póliza, reach it.
                                        continue;
                                    }
                                }

                                // For example, one checked row and two pairs, one of them linked
                                // earlier, gives 1, and the notice after the loop is shown.
                                UUIDsYaRelacionados++;
                            }
                        }

                        // Sets the lookups back to the searched period, because the reload below
                        // reads the lookups and they may have been changed since the search.
                        AñolookUpEdit.EditValue = AñolookUpEdit.Properties.GetKeyValueByDisplayValue(AnioGlb);
                        MeslookUpEdit.EditValue = MeslookUpEdit.Properties.GetKeyValueByDisplayValue(GetMonthName(Convert.ToInt32(MesGlb)));

                        // Runs directly on the UI thread here. The selection is cleared and the
                        // reloaded table is bound in its place.
                        LoadUUIDsSinAsignarInfo();
                        TempGridCheckMarksSelector.ClearSelection();
                        LoadGridDatasource(gridControlUUIDsSinAsignar, dtUUIDsSinAsignar);

                        //Reiniciando Variables globales
                        HelpFolioPoliza = string.Empty;
                        HelpFolioPartida = string.Empty;
                        HelpAnioPoliza = string.Empty;
                        HelpMesPoliza = string.Empty;
                        PolizaSelectResultAux = null;

                        // Empties both folio boxes, since the Help* fields were just cleared.
                        RefreshControlsPartFol();
                    }

                    // Shown after the reload whenever at least one row/pair combination was
                    // skipped.
                    if (UUIDsYaRelacionados > 0)
                    {
                        MessageBox.Show("Existen UUIDS seleccionados que ya se han relacionado a la póliza y partida seleccionada.", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }

                    gridControlUUIDsSinAsignar.Focus();
                }
            }
            catch (Exception error)
            {
                MessageBox.Show(error.Message + " No se actualizo información.", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

            
        }

        /// <summary>
        /// Removes the póliza link from every checked row. It uses the searched period, or the
        /// lookups when no search period is stored. Zero checked rows throws here, and the catch
        /// shows the message.
        /// </summary>
        private void DesasignarbarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            
            try
            {
                if (TempGridCheckMarksSelector.SelectedCount <= 0)
                {
                    throw new Exception("Debe hacer al menos una selección para Desasignar.");
                }

                if (MessageBox.Show(string.Format("¿Desea desasignar el Folio poliza a los {0} registros seleccionados?",
                    TempGridCheckMarksSelector.SelectedCount), "Seleccione una opción", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    //**Actualiza los datos de la pantalla
                    UUIDsSinAsignarBAL = new CLS_UUIDsSinAsignar_BAL();

                    // Each checked row is unlinked on its own. An exception partway through leaves
                    // the earlier rows already unlinked and the grid not reloaded.
                    for (int RowIndex = 0; RowIndex < TempGridCheckMarksSelector.SelectedCount; RowIndex++)
                    {
                        int NumDocPolAsigna = Convert.ToInt32((TempGridCheckMarksSelector.GetSelectedRow(RowIndex) as DataRowView)["NUM_DOC"]);
                        // Month argument: MesGlb as stored when it is set, otherwise the lookup
                        // value padded to two digits. Year argument: AnioGlb, otherwise the year
                        // lookup. The true argument is passed for every row.
                        UUIDsSinAsignarBAL.DesAsignarFolioPoliza(NumDocPolAsigna, true,
                            string.IsNullOrWhiteSpace(MesGlb) ?
                            Convert.ToString(MeslookUpEdit.EditValue).Length == 1 ? String.Format("0{0}", MeslookUpEdit.EditValue.ToString()) : Convert.ToString(MeslookUpEdit.EditValue) :
                            MesGlb
                            , string.IsNullOrEmpty(AnioGlb) ? Convert.ToInt32(AñolookUpEdit.EditValue) : Convert.ToInt32(AnioGlb));
                    }

                    LoadUUIDsSinAsignarInfo();
                    TempGridCheckMarksSelector.ClearSelection();
                    LoadGridDatasource(gridControlUUIDsSinAsignar, dtUUIDsSinAsignar);

                }
            }
            catch (Exception error)
            {
                MessageBox.Show(error.Message + " No se actualizo información.", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Builds the list of manually assigned UUIDs for the selected period, fills in póliza
        /// details, drops rows whose origin starts with "Actualizacion", and opens the list in a
        /// dialog; the grid reloads after the dialog closes. Handlers stay suspended for the whole
        /// run and are restored in finally, including on the early return for an empty period.
        /// </summary>
        private void DesasignarMultbarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (bEnableEvents)
            {
                bEnableEvents = false;
                this.Cursor = Cursors.WaitCursor;
                try
                {
                    if (FormIsValid())
                    {
                        System.Data.DataTable dtFoliosPolizas = new System.Data.DataTable();
                        System.Data.DataTable dtUUIDsAsignados = new System.Data.DataTable();
                        dtFoliosPolizas = null;
                        dtUUIDsAsignados = null;

                        PolizasBAL = new CLS_PolizasSAT_BAL();
                        UUIDsSinAsignarBAL = new CLS_UUIDsSinAsignar_BAL();

                        // Póliza folios of the period, used below as the lookup for concept, date,
                        // account and amounts.
                        dtFoliosPolizas = PolizasBAL
                            .GetSimpleHelpTableFolioPolizas(
                            Convert.ToString(MeslookUpEdit.EditValue).Length == 1 ?
                            string.Format("0{0}", MeslookUpEdit.EditValue.ToString()) :
                            Convert.ToString(MeslookUpEdit.EditValue)
                            , Convert.ToInt32(AñolookUpEdit.EditValue));

                        // Manually assigned UUIDs of the period; an empty result ends the handler
                        // here.
                        dtUUIDsAsignados = UUIDsSinAsignarBAL
                            .GetSimpleHelpTableUUIDAsig(
                            Convert.ToString(MeslookUpEdit.EditValue).Length == 1 ?
                            string.Format("0{0}", MeslookUpEdit.EditValue.ToString()) :
                            Convert.ToString(MeslookUpEdit.EditValue)
                            , Convert.ToInt32(AñolookUpEdit.EditValue));

                        // The early return still goes through finally, which restores the flag,
                        // the cursor and the status message.
                        if (dtUUIDsAsignados.Rows.Count == 0)
                        {
                            MessageBox.Show("AVISO: Información en el periodo seleccionado, no tiene registros.", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return;
                        }

                        // The detail columns are added only when missing, so the fill loop below
                        // can write to them.
                        dtUUIDsAsignados = AddPolColumns(dtUUIDsAsignados);

                        //*Ciclo para cargar información generica para todos los folios asignados
                        dtUUIDsAsignados.AsEnumerable().ToList<DataRow>().ForEach((DataRow Row) =>
                        {
                            //*Obtiene la información de los folios de la poliza gral
                            DataRow[] ParentData = dtFoliosPolizas.Select(string.Format("NUMUNIDENPOL = {0} AND NUMUNIDENPARTI={1}"
                            , Row["NumUnIdenPol"].ToString().Trim()
                            , Row["NumUnIdenParti"].ToString().Trim()));
                            // Only the first matching póliza row is used, and DBNull source values
                            // leave the target cell empty. A row with no match keeps all its
                            // detail columns empty.
                            if (ParentData.Length > 0)
                            {
                                //*Revisa si el DataRow obtenido tiene valor
                                if (ParentData[0]["CONCEPTO"] != DBNull.Value)
                                    Row["CONCEPTO"] = Convert.ToString(ParentData[0]["CONCEPTO"]).Trim();

                                if (ParentData[0]["FECHA"] != DBNull.Value)
                                    Row["FECHAPOLIZA"] = Convert.ToDateTime(ParentData[0]["FECHA"]);

                                if (ParentData[0]["CONCEPTOPARTIDA"] != DBNull.Value)
                                    Row["CONCEPTOPARTIDA"] = Convert.ToString(ParentData[0]["CONCEPTOPARTIDA"]).Trim();

                                if (ParentData[0]["DESCCTA"] != DBNull.Value)
                                    Row["DESCCTA"] = Convert.ToString(ParentData[0]["DESCCTA"]).Trim();

                                if (ParentData[0]["CARGOS"] != DBNull.Value)
                                    Row["CARGOS"] = Convert.ToDouble(ParentData[0]["CARGOS"]);

                                if (ParentData[0]["CREDITOS"] != DBNull.Value)
                                    Row["CREDITOS"] = Convert.ToDouble(ParentData[0]["CREDITOS"]);
                            }
                            return;
                        });

                        // Runs over a ToList snapshot, so Delete can be called inside the loop.
                        // When the trimmed origin is longer than 12 characters only its first 13
                        // are compared: "Actualizacion XML" gives "Actualizacion" and matches,
                        // while "Actualizacio" is compared whole and does not.
                        dtUUIDsAsignados.AsEnumerable().ToList<DataRow>().ForEach((DataRow Row) =>
                        {
                            //*Se borran los UUIDS actualizados
                            if (String.Equals((Row["OrigenInfo"].ToString().Trim().Length > 12 ? 
                                Row["OrigenInfo"].ToString().Trim().Substring(0, 13) : 
                                Row["OrigenInfo"].ToString().Trim()), "Actualizacion"))
                            {
                                Row.Delete();
                            }
                            return;
                        });

                        // The dialog gets the filtered table. The grid reloads after the dialog
                        // closes, whatever the dialog did.
                        using (AssignUuidsForm UUIDsAsignadosDesasig = new AssignUuidsForm())
                        {
                            UUIDsAsignadosDesasig.UUIDsAsignados = dtUUIDsAsignados;
                            UUIDsAsignadosDesasig.ShowDialog();
                        }

                        // Runs directly on the UI thread. Unlike the Asignar path, the check marks
                        // are not cleared here.
                        LoadUUIDsSinAsignarInfo();
                        LoadGridDatasource(gridControlUUIDsSinAsignar, dtUUIDsSinAsignar);

                    }
                }
                catch (Exception error)
                {
                    MessageBox.Show(error.Message + "\nNo se cargó información.", "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                finally
                {
                    SetProgramMessage("");
                    bEnableEvents = true;
                    this.Cursor = Cursors.Default;
                    LoadingSplash.Hide();
                }
            }
        }

        /// <summary>
        /// Adds whichever of the six póliza detail columns are missing and returns the same table.
        /// DataColumnCollection.Add(name) creates string columns, so the date and amounts written
        /// later are stored as text.
        /// </summary>
        private DataTable AddPolColumns(DataTable dt)
        {
            DataColumnCollection oCol = dt.Columns;

            //*Agregando columnas de informacion
            if (!oCol.Contains("CONCEPTO"))
                oCol.Add("CONCEPTO");

            if (!oCol.Contains("FECHAPOLIZA"))
                oCol.Add("FECHAPOLIZA");

            if (!oCol.Contains("CONCEPTOPARTIDA"))
                oCol.Add("CONCEPTOPARTIDA");

            if (!oCol.Contains("DESCCTA"))
                oCol.Add("DESCCTA");

            if (!oCol.Contains("CARGOS"))
                oCol.Add("CARGOS");

            if (!oCol.Contains("CREDITOS"))
                oCol.Add("CREDITOS");

            return dt;

        }

        /// <summary>
        /// Closes the assignment panel, re-enables every ribbon button that AsignarbarButtonItem
        /// disabled, and clears the folio pick. RefreshControlsPartFol then empties the partida box
        /// and rebuilds the period label from AnioGlb and MesGlb.
        /// </summary>
        private void simpleButtonCancelarAsignar_Click(object sender, EventArgs e)
        {
            layoutControlItemUUIDSinAsignar.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            PolizasReportbarButtonItem.Enabled = true;
            DesasignarMultbarButtonItem.Enabled = true;
            ImportXMLbarButtonItem.Enabled = true;
            SearchbarButtonItem.Enabled = true;
            SearchFromINNSISTbarButtonItem.Enabled = true;
            Export2ExcelbarButtonItem.Enabled = true;

            AsignarbarButtonItem.Enabled = true;
            DesasignarbarButtonItem.Enabled = true;


            //*Se inicia la variable de asignación.textEditFolioPoliza
            textEditFolioPoliza.EditValue = string.Empty;

            HelpFolioPoliza = string.Empty;
            HelpFolioPartida = string.Empty;
            HelpAnioPoliza = string.Empty;
            HelpMesPoliza = string.Empty;
            PolizaSelectResultAux = null;

            AnioMesPolizalabelControl.Text = string.Empty;
            RefreshControlsPartFol();
            gridControlUUIDsSinAsignar.Focus();

        }

        /// <summary>
        /// Opens the assignment panel and disables the search, report, import, export and
        /// assign/unassign buttons, so the period and the rows cannot change while folios are
        /// chosen. Only Cerrar turns them back on.
        /// </summary>
        private void AsignarbarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            layoutControlItemUUIDSinAsignar.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;

            PolizasReportbarButtonItem.Enabled = false;
            DesasignarMultbarButtonItem.Enabled = false;
            ImportXMLbarButtonItem.Enabled = false;
            SearchbarButtonItem.Enabled = false;
            SearchFromINNSISTbarButtonItem.Enabled = false;

            AsignarbarButtonItem.Enabled = false;
            DesasignarbarButtonItem.Enabled = false;
            Export2ExcelbarButtonItem.Enabled = false;

            textEditFolioPoliza.EditValue = string.Empty;
            // Shows the period the assignment will use: the help pick when there is one, otherwise
            // the searched period.
            AnioMesPolizalabelControl.Text = string.Format("-Año poliza: {0} -Mes Poliza: {1}",
                string.IsNullOrEmpty(HelpAnioPoliza) ? AnioGlb : HelpAnioPoliza,
                string.IsNullOrWhiteSpace(HelpMesPoliza) ? MesGlb : HelpMesPoliza);
        }

        /// <summary>
        /// Builds the póliza report for the selected period. It loads the póliza rows, merges in
        /// the UUIDs assigned manually to each póliza/partida, renames the columns to report
        /// captions and opens the report dialog. The progress bar moves forward once per distinct
        /// póliza/partida pair.
        /// </summary>
        private void PolizasReportbarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            System.Data.DataTable dtPolizas = new System.Data.DataTable();
            System.Data.DataTable dtUUIDsAsignados = new System.Data.DataTable();
            dtUUIDsAsignados = null;
            dtPolizas = null;
            // The report runs only while handlers are enabled, and clears the flag until the
            // finally blocks restore it.
            if (bEnableEvents)
            {
                bEnableEvents = false;
                this.Cursor = Cursors.WaitCursor;
                SetProgramMessage("Consultando información...");
                try
                {
                    if (FormIsValid())
                    {
                        LoadingSplash.Show("Cargando información", "Espere por favor...");
                        LoadingSplash.SetProgressValue(0);

                        PolizasBAL = new CLS_PolizasSAT_BAL();
                        UUIDsSinAsignarBAL = new CLS_UUIDsSinAsignar_BAL();

                        dtPolizas = PolizasBAL
                            .GetPolForReport(
                            Convert.ToString(MeslookUpEdit.EditValue).Length == 1 ?
                            string.Format("0{0}", MeslookUpEdit.EditValue.ToString()) :
                            Convert.ToString(MeslookUpEdit.EditValue)
                            , Convert.ToInt32(AñolookUpEdit.EditValue));

                        // Captions are applied by position, so their order must match the column
                        // order of the table GetPolForReport returns. Table columns beyond the
                        // sixteenth keep their names.
                        string[] ColumnsName = { 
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
                            "Monto Total",
                        };

                        // Starts at 1 so the last pair reaches 100; with 4 pairs the bar shows 25,
                        // 50, 75 and 100.
                        int RegistroProcesando = 1;

                        if (dtPolizas.Rows.Count == 0)
                        {
                            MessageBox.Show("AVISO: Información en el periodo seleccionado, no tiene registros.", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            LoadingSplash.Hide();
                            return;
                        }

                        //*Poliza + Partida
                        if (UUIDsSinAsignarBAL.CheckIfBookUUIDSinasignar())
                        {
                            dtUUIDsAsignados = UUIDsSinAsignarBAL
                                .GetSimpleHelpTableUUIDAsig(
                                Convert.ToString(MeslookUpEdit.EditValue).Length == 1 ?
                                string.Format("0{0}", MeslookUpEdit.EditValue.ToString()) :
                                Convert.ToString(MeslookUpEdit.EditValue)
                                , Convert.ToInt32(AñolookUpEdit.EditValue));
                        }

                        try
                        {
                            // Only a notice; the report still opens without manual assignments.
                            if (dtUUIDsAsignados == null || dtUUIDsAsignados.Rows.Count <= 0)
                            {
                                MessageBox.Show(string.Format("Información: Actualmente no se tiene UUIDs asignados manualmente en el periodo seleccionado."),
                                    "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }

                            //*Llena el campo de UUIDs y el campo de UT de UUIDs, adicionando los UUIDs ya asignados
                            //**--Actualiza el datasource en memoria de los UUIDs adicionados
                            DataView dtView = new DataView(dtPolizas);
                            // Distinct póliza/partida pairs, so each pair is handled once: three
                            // rows for (12,3) give one entry.
                            DataTable dtNoSinDuplicados = dtView.ToTable(true, new string[] { "NumUnIdenPol", "NumUnIdenParti" });
                            foreach (DataRow DetailRow in dtNoSinDuplicados.Rows)
                            {
                                LoadingSplash.SetProgressValue((RegistroProcesando * 100) / dtNoSinDuplicados.Rows.Count);
                                Application.DoEvents();
                                // Makes sure the assigned UUIDs of a pair are merged only into the
                                // first póliza row of that pair; later rows of the same pair are
                                // left as they are.
                                bool ValidatedOK = false;
                                //*Ciclo para actualizar los UUIDs asociados a cada folio de póliza y partida
                                foreach (DataRow UUIDRowSinLeer in dtPolizas.Select(string.Format("{0} = '{1}' AND NumUnIdenParti='{2}'", "NumUnIdenPol", DetailRow[0].ToString().Trim(), DetailRow[1].ToString().Trim())))
                                {
                                    if (dtUUIDsAsignados != null && !ValidatedOK)
                                    {
                                        //*Ciclo para validar los UUIDs ya asignados manualmente
                                        foreach (DataRow UUIDUUIDAsignado in dtUUIDsAsignados.Select(string.Format("{0} = '{1}' AND NumUnIdenParti='{2}'", "NumUnIdenPol", DetailRow[0].ToString().Trim(), DetailRow[1].ToString().Trim())))
                                        {
                                            // A UUID is added only when it is not blank and no
                                            // póliza row already carries it for the same folio and
                                            // partida, so it is not listed twice.
                                            string UUIDTempString = UUIDUUIDAsignado["UUID_CFDI"].ToString().Trim();

                                            //*Validacion para nocontabilizar los UUIDs que ya estan contabilizados en la misma tabla de BwG_UUIDsSinAsignar
                                            if (dtPolizas.Select(string.Format("{0} = '{1}' AND {2} = '{3}' AND {4} = '{5}'",
                                                            "UUID_CFDI",
                                                            UUIDTempString,
                                                            "NumUnIdenPol",
                                                            UUIDUUIDAsignado["NumUnIdenPol"].ToString(),
                                                            "NumUnIdenParti",
                                                            UUIDUUIDAsignado["NumUnIdenParti"].ToString())).Count() == 0
                                                && !string.Equals(UUIDTempString.Trim(), string.Empty))
                                            {
                                                // Values are joined with "|": an empty cell plus "B"
                                                // gives "B", and "A" plus "B" gives "A|B". The RFC
                                                // and total columns receive the matching values in
                                                // the same order, with the total read from
                                                // CompNalMontoTot and written to CompNalMontoTotal.
                                                UUIDRowSinLeer["UUID_CFDI"] = string.Format("{0}{1}{2}", UUIDRowSinLeer["UUID_CFDI"].ToString().Trim(), string.IsNullOrWhiteSpace(UUIDRowSinLeer["UUID_CFDI"].ToString().Trim()) ? "" : "|", UUIDUUIDAsignado["UUID_CFDI"].ToString().Trim());

                                                //*Se agrega la cadena de los criterios de cada coincidencia
                                                string TempString = UUIDRowSinLeer["CompNalRFC"].ToString().Trim() + (string.IsNullOrWhiteSpace(UUIDRowSinLeer["CompNalRFC"].ToString().Trim()) ? "" : "|") + UUIDUUIDAsignado["CompNalRFC"].ToString().Trim();
                                                UUIDRowSinLeer["CompNalRFC"] = TempString;

                                                //*Se agrega la cadena de los criterios de cada coincidencia
                                                string TempString3 = UUIDRowSinLeer["CompNalMontoTotal"].ToString().Trim() + (string.IsNullOrWhiteSpace(UUIDRowSinLeer["CompNalMontoTotal"].ToString().Trim()) ? "" : "|") + UUIDUUIDAsignado["CompNalMontoTot"].ToString().Trim();
                                                UUIDRowSinLeer["CompNalMontoTotal"] = TempString3;
                                            }
                                        }

                                        ValidatedOK = true;
                                    }

                                }
                                RegistroProcesando++;
                            }

                            // The renaming comes after the merge, because the merge still refers
                            // to columns by their original names.
                            RenameColumns(ColumnsName, dtPolizas);

                            /////Impresion de reporte de Contenido de CFDIS
                            using (AuxiliarFoliosReportForm CNC210010 = new AuxiliarFoliosReportForm())
                            {
                                // The report receives the merged and renamed table, the padded
                                // month, the year and the INNSIST flag. The loading splash is
                                // hidden before the modal dialog opens.
                                CNC210010.DataSourceReport = dtPolizas;
                                CNC210010.Mes = Convert.ToString(MeslookUpEdit.EditValue).Length == 1 ?
                                    string.Format("0{0}", MeslookUpEdit.EditValue.ToString()) :
                                    Convert.ToString(MeslookUpEdit.EditValue);
                                CNC210010.Anio = Convert.ToInt32(AñolookUpEdit.EditValue);
                                CNC210010.PolizasReport = IsInterfazINNSIST;

                                LoadingSplash.Hide();

                                CNC210010.ShowDialog();
                            }

                        }
                        catch (Exception error)
                        {
                            // Rethrows with only the message, so the outer catch shows it with the
                            // not-loaded note; the inner finally restores the state first.
                            throw new Exception(error.Message);
                        }
                        finally
                        {
                            SetProgramMessage("");
                            bEnableEvents = true;
                            this.Cursor = Cursors.Default;
                            LoadingSplash.Hide();
                        }
                    }
                }
                catch (Exception error)
                {
                    MessageBox.Show(error.Message + " No se cargó información.", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                finally
                {
                    bEnableEvents = true;
                    this.Cursor = Cursors.Default;
                    LoadingSplash.Hide();
                    SetProgramMessage("");
                }
            }
        }

        /// <summary>
        /// Opens the XML import dialog modally; the grid is not reloaded when it closes.
        /// </summary>
        private void ImportXMLbarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            using (ImportXmlForm LibImpCFDIs = new ImportXmlForm())
            {
                LibImpCFDIs.ShowDialog();
            }
        }

        
        /// <summary>
        /// Exports the grid as currently shown and opens the file. When the view has no data rows a
        /// notice is shown instead.
        /// </summary>
        private void Export2ExcelbarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (bEnableEvents)
            {
                bEnableEvents = false;
                this.Cursor = Cursors.WaitCursor;
                
                try
                {
                    SetProgramMessage("Intentando exportar la vista actual a Excel...");
                    if (gridViewUUIDsSinAsignar != null && gridViewUUIDsSinAsignar.DataRowCount > 0)
                    {
                        CLS_Excel.ExportAndOpenExcelFile(gridControlUUIDsSinAsignar);
                    }
                    else
                    {
                        MessageBox.Show("No se pudo cargar la información necesaria.", "Información", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                catch (Exception error)
                {
                    MessageBox.Show(error.Message + " No se generó ninguna información.", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                finally
                {
                    SetProgramMessage("");
                    bEnableEvents = true;
                    this.Cursor = Cursors.Default;
                }
            }
        }

        /// <summary>
        /// A double-click or F4 in either folio box opens the póliza help, and entering or leaving
        /// the box shows or clears the F4 hint. Errors are shown together with their full exception
        /// text.
        /// </summary>
        private void textEditFolioPoliza_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                PerformHelpFolioPolizas();
            }
            catch (Exception error)
            {
                MessageBox.Show(string.Format("ImportAuxFolbarButtonItem_ItemClick: {0}", error), "Información", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Only plain F4 matches, because KeyData includes the modifier keys: Shift+F4 does not
        /// open the help.
        /// </summary>
        private void textEditFolioPoliza_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.F4)
            {
                PerformHelpFolioPolizas();
            }
        }

        private void textEditFolioPoliza_Enter(object sender, EventArgs e)
        {
            SetProgramMessage("<F4> Para ayuda Folio Polizas.");
        }

        private void textEditFolioPoliza_Leave(object sender, EventArgs e)
        {
            SetProgramMessage("");
        }

        private void FolioPartidatextEdit_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                PerformHelpFolioPolizas();
            }
            catch (Exception error)
            {
                MessageBox.Show(string.Format("FolioPartidatextEdit_DoubleClick: {0}", error), "Información", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void FolioPartidatextEdit_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.F4)
            {
                PerformHelpFolioPolizas();
            }
        }

        private void FolioPartidatextEdit_Enter(object sender, EventArgs e)
        {
            SetProgramMessage("<F4> Para ayuda Folio Polizas.");
        }

        private void FolioPartidatextEdit_Leave(object sender, EventArgs e)
        {
            SetProgramMessage("");
        }

        /// <summary>
        /// Colours each data row by its póliza link. Blank or DBNull NumUnIdenPol gives salmon; any
        /// text, including a list joined with pipes, gives green. Negative row handles are not data
        /// rows and are skipped.
        /// </summary>
        private void gridViewUUIDsSinAsignar_RowStyle(object sender, RowStyleEventArgs e)
        {
            try
            {
                if (e.RowHandle >= 0)
                {
                    if (gridViewUUIDsSinAsignar.GetRowCellValue(e.RowHandle, gridViewUUIDsSinAsignar.Columns["NumUnIdenPol"]) == DBNull.Value ||
                        string.IsNullOrWhiteSpace(gridViewUUIDsSinAsignar.GetRowCellValue(e.RowHandle, gridViewUUIDsSinAsignar.Columns["NumUnIdenPol"]).ToString()))
                        {
                            e.Appearance.BackColor = Color.Salmon;
                            e.Appearance.BackColor2 = Color.SeaShell;
                        }
                    else
                    if (!string.IsNullOrWhiteSpace(gridViewUUIDsSinAsignar.GetRowCellValue(e.RowHandle, gridViewUUIDsSinAsignar.Columns["NumUnIdenPol"]).ToString()))
                    {
                        e.Appearance.BackColor = Color.SeaGreen;
                        e.Appearance.BackColor2 = Color.Turquoise;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + Environment.NewLine + ex.StackTrace, "Informacion",
                                            MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
                

        //*Metodos
        private void LoadUUIDsSinAsignarInfo()
        {
            // Rebuilds dtUUIDsSinAsignar for the period in the lookups. It fetches the rows, adds
            // an Estatus column from AuditaNET, and then folds manual assignments into the folio
            // columns. When called from the execSearch thread it re-runs itself on the UI thread
            // through Invoke and returns. It never binds the grid; callers do that with
            // LoadGridDatasource.
            if (InvokeRequired)
            {
                Invoke(new MethodInvoker(LoadUUIDsSinAsignarInfo));
                return;
            }
            // The grid is unbound first and stays empty until a caller binds it again.
            gridControlUUIDsSinAsignar.DataSource = null;
            dtUUIDsSinAsignar = null;
            //Se carga de la tabla de UUIDs sin asignar
            UUIDsSinAsignarBAL = new CLS_UUIDsSinAsignar_BAL();
            dtUUIDsSinAsignar = UUIDsSinAsignarBAL
                .GetSimpleHelpTableUUIDSA(
                Convert.ToString(MeslookUpEdit.EditValue).Length == 1 ?
                string.Format("0{0}", MeslookUpEdit.EditValue.ToString()) :
                Convert.ToString(MeslookUpEdit.EditValue)
                , Convert.ToInt32(AñolookUpEdit.EditValue));

            // The empty table is kept rather than set to null, and execSearch reads its row count
            // to pick NOINFO.
            if (dtUUIDsSinAsignar.Rows.Count == 0)
            {
                MessageBox.Show("AVISO: Información en el periodo seleccionado, no tiene registros.", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            #region "Para marcar los UUIDS canceladps"
            //*Agrega columna de cancelacion
            if (!dtUUIDsSinAsignar.Columns.Contains("Estatus"))
            {
                dtUUIDsSinAsignar.Columns.Add("Estatus");
            }

            //*Rellena la columna con la información de Auditanet             
            foreach (DataRow Row in dtUUIDsSinAsignar.Rows)
            {
                // Blank CanceladoSAT gives "Vigente", 1 gives "Cancelado", any other number gives
                // "Vigente", and no AuditaNET row gives "No encontrado". Rows with a blank UUID
                // keep an empty Estatus.
                if (!string.IsNullOrWhiteSpace(Row["UUID_CFDI"].ToString().Trim()))
                {
                    // One AuditaNET lookup per non-blank UUID, so the load time grows with the
                    // number of rows.
                    DataRow AuditaNetData = UUIDsSinAsignarBAL.GetEntityObjectByUUIDInAuditaNET(Row["UUID_CFDI"].ToString().Trim());
                    if (AuditaNetData != null)
                    {
                        if (string.IsNullOrWhiteSpace(AuditaNetData["CanceladoSAT"].ToString()))
                            Row["Estatus"] = "Vigente";
                        else {
                            if (Convert.ToInt32(AuditaNetData["CanceladoSAT"]) == 1)
                                Row["Estatus"] = "Cancelado";
                            else {
                                Row["Estatus"] = "Vigente";
                            }
                        }
                    }
                    else
                    {
                        Row["Estatus"] = "No encontrado";
                    }
                }
            }

            #endregion
            #region "Interacción para obtener los UUIDs asignados manualmente"
            //*Obtener UUIDs Asignados de forma manual
            DataTable dtUUIDsAsig = UUIDsSinAsignarBAL
                .GetTableUUIDAsigManualMultp(
                Convert.ToString(MeslookUpEdit.EditValue).Length == 1 ?
                string.Format("0{0}", MeslookUpEdit.EditValue.ToString()) :
                Convert.ToString(MeslookUpEdit.EditValue)
                , Convert.ToInt32(AñolookUpEdit.EditValue));

            // With no manual assignments, the folio columns keep their stored values.
            if (dtUUIDsAsig.Rows.Count == 0)
            {
                return;
            }

            //**--Actualiza los UUIDs adicionados
            DataView dtView = new DataView(dtUUIDsSinAsignar);
            // For each distinct UUID, only its first row receives the merged values, appended with
            // "|". For example, an empty folio plus manual rows 12 and 15 gives "12|15", and "7"
            // plus manual 12 gives "7|12". Partida, year and month are joined the same way, so
            // their positions line up.
            DataTable dtNoSinDuplicados = dtView.ToTable(true, new string[] { "UUID_CFDI" });
            foreach (DataRow DetailRow in dtNoSinDuplicados.Rows)
            {
                bool ValidatedOK = false;

                //*Ciclo para actualizar los UUIDs Innsist, si se tienen
                foreach (DataRow UUIDRowSinLeer in dtUUIDsSinAsignar.Select(string.Format("{0} = '{1}'", "UUID_CFDI", DetailRow[0].ToString().Trim())))
                {
                    if (!ValidatedOK)
                    {
                        //*Ciclo para validar los UUIDs ya asignados manualmente
                        foreach (DataRow UUIDUUIDAsignado in dtUUIDsAsig.Select(string.Format("{0} = '{1}'", "UUID_CFDI", DetailRow[0].ToString().Trim())))
                        {
                            UUIDRowSinLeer["NumUnIdenPol"] = UUIDRowSinLeer["NumUnIdenPol"].ToString().Trim() + (string.IsNullOrWhiteSpace(UUIDRowSinLeer["NumUnIdenPol"].ToString().Trim()) ? "" : "|") + UUIDUUIDAsignado["NumUnIdenPol"].ToString().Trim();
                            UUIDRowSinLeer["NumUnIdenParti"] = UUIDRowSinLeer["NumUnIdenParti"].ToString().Trim() + (string.IsNullOrWhiteSpace(UUIDRowSinLeer["NumUnIdenParti"].ToString().Trim()) ? "" : "|") + UUIDUUIDAsignado["NumUnIdenParti"].ToString().Trim();
                            UUIDRowSinLeer["AnioPoliza"] = UUIDRowSinLeer["AnioPoliza"].ToString().Trim() + (string.IsNullOrWhiteSpace(UUIDRowSinLeer["AnioPoliza"].ToString().Trim()) ? "" : "|") + UUIDUUIDAsignado["AnioPoliza"].ToString().Trim();
                            UUIDRowSinLeer["MesPoliza"] = UUIDRowSinLeer["MesPoliza"].ToString().Trim() + (string.IsNullOrWhiteSpace(UUIDRowSinLeer["MesPoliza"].ToString().Trim()) ? "" : "|") + UUIDUUIDAsignado["MesPoliza"].ToString().Trim();
                        }
                        ValidatedOK = true;
                    }
                }

            }

            #endregion
        }

        /// <summary>
        /// Unbinds the grid and loads the INNSIST rows of the selected period; the import handler
        /// only tests the result for rows. The grid stays unbound until the search that follows
        /// binds it again.
        /// </summary>
        private void LoadUUIDsSinAsignarInnsistInfo()
        {
            gridControlUUIDsSinAsignar.DataSource = null;
            dtUUIDsSinAsignarInnsist = null;

            //*Se carga de la tabla de UUIDs sin asignar de Innsist
            UUIDsSinAsignarBAL = new CLS_UUIDsSinAsignar_BAL();
            dtUUIDsSinAsignarInnsist = UUIDsSinAsignarBAL
                .GetSimpleHelpTableUUIDSAInnsist(
                Convert.ToString(MeslookUpEdit.EditValue).Length == 1 ?
                string.Format("0{0}", MeslookUpEdit.EditValue.ToString()) :
                Convert.ToString(MeslookUpEdit.EditValue)
                , Convert.ToInt32(AñolookUpEdit.EditValue));
        }

        /// <summary>
        /// Metodo para renombrar las columnas del DataTables, en el mismo orden de las columnas recibidas
        /// </summary>
        /// <param name="columnNamesForRename"></param>
        /// <param name="dtToRename"></param>
        private void RenameColumns(string[] columnNamesForRename, DataTable dtToRename)
        {
            // Names are applied by position. With fewer names than columns the remaining columns
            // keep their names, and extra names are ignored. A duplicate name makes DataTable
            // throw, which is shown here and leaves the earlier renames in place.
            try
            {
                int Indice = 0;
                foreach (DataColumn DtColumn in dtToRename.Columns)
                {
                    if (Indice < columnNamesForRename.Count())
                    {
                        DtColumn.ColumnName = columnNamesForRename[Indice];
                        Indice++;
                    }
                }
            }
            catch (Exception error)
            {
                MessageBox.Show(error.Message + " No se actualizo información.", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Asks the business layer to import the INNSIST UUIDs of the selected period and shows the
        /// outcome. The month is padded to two digits, and the year is passed as text after an int
        /// conversion.
        /// </summary>
        private void LoadUUIDsSinAsignar2Minetra()
        {

            nResp = false;

            //*Se cargan los UUIDs sin asignar desde INNSIST
            UUIDsSinAsignarBAL = new CLS_UUIDsSinAsignar_BAL();
            nResp = UUIDsSinAsignarBAL
                .LoadUUIDsSinAsignarfromINNSIST(
                Convert.ToString(MeslookUpEdit.EditValue).Length == 1 ?
                string.Format("0{0}", MeslookUpEdit.EditValue.ToString()) :
                Convert.ToString(MeslookUpEdit.EditValue)
                , Convert.ToString(Convert.ToInt32(AñolookUpEdit.EditValue)));

            // The import result only selects the notice; neither path reloads the grid, the caller
            // does.
            if (nResp)
            {
                MessageBox.Show("AVISO: Se cargaron los UUIDs sin asignar correctamente .", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else {
                MessageBox.Show("AVISO: UUIDS en el periodo seleccionado, no tiene registros. No se actualiza información.", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Returns true or throws. Callers rely on the exception message to tell the user which
        /// lookup is empty.
        /// </summary>
        private bool FormIsValid()
        {
            if (MeslookUpEdit.EditValue == null || String.IsNullOrEmpty(MeslookUpEdit.EditValue.ToString()))
            {
                throw new Exception("Debe establecer un mes.");
            }

            if (AñolookUpEdit.EditValue == null || String.IsNullOrEmpty(AñolookUpEdit.EditValue.ToString()))
            {
                throw new Exception("Debe establecer un año");
            }

            return true;
        }


        /// <summary>
        /// Checks, in this order: both folio boxes are filled, they hold the same number of
        /// pipe-separated values, each póliza/partida pair exists in the póliza period, and at
        /// least one row is checked. "12|15" with "3" fails the count check, and a non-numeric
        /// folio throws from Convert.ToInt32. Returns true or throws.
        /// </summary>
        private bool isPolizaValid()
        {
            PolizasBAL = new CLS_PolizasSAT_BAL();
            //*Validar que se haya seleccionado la póliza

            if (textEditFolioPoliza.EditValue == null || String.IsNullOrEmpty(textEditFolioPoliza.EditValue.ToString()))
            {
                throw new Exception("Debe establecer un Folio de poliza para asignar.");
            }
            if (FolioPartidatextEdit.EditValue == null || String.IsNullOrEmpty(FolioPartidatextEdit.EditValue.ToString()))
            {
                throw new Exception("Debe establecer una partida para asignar.");
            }

            string[] FoliosPoliza = textEditFolioPoliza.EditValue.ToString().Split(new char[] { '|' });
            string[] FoliosPartidas = FolioPartidatextEdit.EditValue.ToString().Split(new char[] { '|' });

            if (FoliosPoliza.Count() != FoliosPartidas.Count())
            {
                throw new Exception("La relación entre folio póliza y folio partida no corresponde en numero de argumentos.");
            }

            // Existence is checked in the period of the help pick when there is one, otherwise in
            // the searched period, with the month padded: MesGlb "3" becomes "03".
            for (int i = 0; i < FoliosPoliza.Count(); i++)
            {
                //*Se val de que exista la poliza para el caso
                if (!PolizasBAL.FolioPolizaExists(
                    Convert.ToString(string.IsNullOrWhiteSpace(HelpMesPoliza) ? MesGlb : HelpMesPoliza).Length == 1 ?
                    String.Format("0{0}", string.IsNullOrWhiteSpace(HelpMesPoliza) ? MesGlb : HelpMesPoliza) :
                    Convert.ToString(string.IsNullOrWhiteSpace(HelpMesPoliza) ? MesGlb : HelpMesPoliza)
                    , Convert.ToInt32(string.IsNullOrEmpty(HelpAnioPoliza) ? AnioGlb : HelpAnioPoliza), Convert.ToInt32(FoliosPoliza[i]), Convert.ToInt32(FoliosPartidas[i])))
                {
                    throw new Exception("Debe especificar un numero de poliza y partida valido para el periodo y ejercicio seleccionado.");
                }
            }

            if (TempGridCheckMarksSelector.SelectedCount <= 0)
            {
                throw new Exception("Debe hacer al menos una selección para Asignar/Reasignar.");
            }

            return true;
        }

        /// <summary>
        /// Binds a new DataView over the table. A null or empty table leaves the grid unbound.
        /// </summary>
        private void LoadGridDatasource(GridControl ControlGrid, DataTable DataSourceGrid)
        {
            try
            {
                ControlGrid.DataSource = null;

                if (DataSourceGrid != null && DataSourceGrid.Rows.Count > 0)
                {
                    DataView dtView = new DataView(DataSourceGrid);
                    ControlGrid.DataSource = dtView;
                }
            }
            catch (Exception error)
            {
                MessageBox.Show(string.Format("LoadGridDatasource: {0}", error.Message));
            }
        }

        /// <summary>
        /// Opens the póliza help for the assignment period. The folio list is fetched every time,
        /// but the help gets PolizaSelectResultAux instead when an earlier pick left one.
        /// Afterwards the folio boxes and the period label are refreshed from the Help* fields. An
        /// empty folio list shows a notice, and finally restores the flags.
        /// </summary>
        private void PerformHelpFolioPolizas()
        {
            //Listar Polizas + Tipo poliza para hacer la selección
            DataTable dtPolizas = null;
            if (bEnableEvents)
            {
                bEnableEvents = false;
                this.Cursor = Cursors.WaitCursor;
                
                try
                {
                    if (FormIsValid())
                    {
                        SetProgramMessage("Obteniendo información de UUIDs...");

                        dtPolizas = null;
                        PolizasBAL = new CLS_PolizasSAT_BAL();
                        dtPolizas = PolizasBAL
                            .GetSimpleHelpTableFolioPolizas(
                            Convert.ToString(string.IsNullOrWhiteSpace(HelpMesPoliza) ? MesGlb : HelpMesPoliza).Length == 1 ?
                            string.Format("0{0}", (string.IsNullOrWhiteSpace(HelpMesPoliza) ? MesGlb : HelpMesPoliza)) :
                            Convert.ToString(string.IsNullOrWhiteSpace(HelpMesPoliza) ? MesGlb : HelpMesPoliza),
                            Convert.ToInt32(string.IsNullOrEmpty(HelpAnioPoliza) ? AnioGlb : HelpAnioPoliza));

                        if (dtPolizas.Rows.Count == 0)
                        {
                            MessageBox.Show("AVISO: Información en el periodo seleccionado, no tiene registros.", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return;
                        }
                        // A non-empty earlier pick takes precedence over the freshly fetched list.
                        helpPolizas(PolizaSelectResultAux != null && PolizaSelectResultAux.Rows.Count > 0 ? PolizaSelectResultAux : dtPolizas);

                        RefreshControlsPartFol();
                    }
                }
                catch (Exception error)
                {
                    MessageBox.Show(error.Message + Environment.NewLine + "No se generó ninguna información.", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                finally
                {
                    SetProgramMessage("");
                    bEnableEvents = true;
                    this.Cursor = Cursors.Default;
                }
            }
        }

        //*Metodos de ayuda
        private void helpPolizas(DataTable dtSource)
        {
            // MultiSelect decides which screen opens; both return their results through the same
            // properties.
            if (MultiSelect)
            {
                PerformSMultiSelect(dtSource); 
            }
            else
            {
                PerformSingleSelect(dtSource);
            }
        }

        /// <summary>
        /// Lanzadera de pantalla
        /// </summary>
        /// <param name="dtSource"></param>
        private void PerformSingleSelect(DataTable dtSource)
        {
            // The current picks are passed in so the screen opens on them. After the modal closes,
            // all four Help* fields and PolizaSelectResultAux are overwritten with whatever the
            // screen holds.
            PolizaHelpForm HelpSelectionScreen = new PolizaHelpForm();
            HelpSelectionScreen.FolioPolizaHelp = HelpFolioPoliza;
            HelpSelectionScreen.AnioPolizaHelp = string.IsNullOrEmpty(HelpAnioPoliza) ? AnioGlb : HelpAnioPoliza;
            HelpSelectionScreen.MesPolizaHelp = string.IsNullOrWhiteSpace(HelpMesPoliza) ? MesGlb : HelpMesPoliza;
            HelpSelectionScreen.FolioPartidaHelp = HelpFolioPartida;
            HelpSelectionScreen.PolizaSelectedAux = dtSource;
            HelpSelectionScreen.DataSourceHelp = dtSource;
            HelpSelectionScreen.ShowDialog();
            HelpFolioPoliza = HelpSelectionScreen.FolioPolizaHelp;
            HelpFolioPartida = HelpSelectionScreen.FolioPartidaHelp;
            HelpAnioPoliza = HelpSelectionScreen.AnioPolizaHelp;
            HelpMesPoliza = HelpSelectionScreen.MesPolizaHelp;
            PolizaSelectResultAux = HelpSelectionScreen.DataSourceHelp;
        }

        /// <summary>
        /// Lanzadera de pantalla
        /// </summary>
        /// <param name="dtSource"></param>
        private void PerformSMultiSelect(DataTable dtSource)
        {
            // Same exchange as PerformSingleSelect, with the multiple-selection screen.
            xCNC250010_MultSelect HelpSelectionScreen = new xCNC250010_MultSelect();
            HelpSelectionScreen.FolioPolizaHelp = HelpFolioPoliza;
            HelpSelectionScreen.AnioPolizaHelp = string.IsNullOrEmpty(HelpAnioPoliza) ? AnioGlb : HelpAnioPoliza;
            HelpSelectionScreen.MesPolizaHelp = string.IsNullOrWhiteSpace(HelpMesPoliza) ? MesGlb : HelpMesPoliza;
            HelpSelectionScreen.FolioPartidaHelp = HelpFolioPartida;
            HelpSelectionScreen.PolizaSelectedAux = dtSource;
            HelpSelectionScreen.DataSourceHelp = dtSource;
            HelpSelectionScreen.ShowDialog();
            HelpFolioPoliza = HelpSelectionScreen.FolioPolizaHelp;
            HelpFolioPartida = HelpSelectionScreen.FolioPartidaHelp;
            HelpAnioPoliza = HelpSelectionScreen.AnioPolizaHelp;
            HelpMesPoliza = HelpSelectionScreen.MesPolizaHelp;
            PolizaSelectResultAux = HelpSelectionScreen.DataSourceHelp;
        }

        /// <summary>
        /// Copies the Help* folio values into the two text boxes and rebuilds the period label;
        /// called after Help* is cleared, it empties the boxes.
        /// </summary>
        private void RefreshControlsPartFol()
        {
            try
            {
                textEditFolioPoliza.Text = HelpFolioPoliza.ToString();
                FolioPartidatextEdit.Text = HelpFolioPartida.ToString();
                AnioMesPolizalabelControl.Text = string.Format("-Año poliza: {0} -Mes Poliza: {1}",
                string.IsNullOrEmpty(HelpAnioPoliza) ? AnioGlb : HelpAnioPoliza,
                string.IsNullOrWhiteSpace(HelpMesPoliza) ? MesGlb : HelpMesPoliza);
            }
            catch (Exception error)
            {
                MessageBox.Show(error.Message + " No se actualizo información.", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Renumbers partidas for the rows matched by the fixed filter. Within each NumUnIdenPol,
        /// NumUnIdenParti is set to 1, 2, 3… in the order Select returns the rows, and Update then
        /// writes the book back. For example, three rows of póliza 7 get 1, 2 and 3. The ribbon
        /// item is hidden.
        /// </summary>
        private void barButtonItem1_ItemClick(object sender, ItemClickEventArgs e)
        {
            new CLS_PolizasSAT_BAL();
            
            CLS_BookDataset PolizasBook2Retorna = null;

            PolizasBook2Retorna = new CLS_BookDataset("ContaNET_NewPolizasSAT"
                , string.Format("MESPERIODO=1 AND ANIOPERIODO=2018 AND num_doc > 0"));

            // The empty check runs before the try, so this notice is the only output when the
            // filter matches nothing.
            if (PolizasBook2Retorna.HeaderTable.Rows.Count == 0)
            {
                MessageBox.Show("AVISO: Información en el periodo seleccionado, no tiene registros.", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            try
            {
                DataView dtView = new DataView(PolizasBook2Retorna.HeaderTable);
                DataTable dtNoSinDuplicados = dtView.ToTable(true, new string[] { "NumUnIdenPol" });
                foreach (DataRow DetailRow in dtNoSinDuplicados.Rows)
                {
                    int Consecutivo = 1;

                    foreach (DataRow PolizaNoSDRow in PolizasBook2Retorna.HeaderTable.Select(string.Format("{0} = '{1}'", "NumUnIdenPol", DetailRow[0].ToString().Trim())))
                    {
                        PolizaNoSDRow["NumUnIdenParti"] = Consecutivo;
                        Consecutivo++;
                    }
                }

                // One Update call writes all the renumbered partidas after every póliza has been
                // processed.
                PolizasBook2Retorna.Update();



            }
            catch (Exception error)
            {
                throw new Exception(error.Message);
            }

        }

        /// <summary>
        /// Clears bStart the first time the form is activated.
        /// </summary>
        private void xCNC190010_Activated(object sender, EventArgs e)
        {
            if (bStart)
            {
                bStart = false;
            }
        }

        /// <summary>
        /// Turns the steps fired by execSearch into UI changes. A search fires WAITPROCESS, then
        /// SIINFO or NOINFO, then NOWAITPROCESS, then FINALLY; an exception fires ERROR and then
        /// FINALLY. Null responses and unknown steps are ignored.
        /// </summary>
        private void EventCallBackGral(object sender, CLS_BackgroundResponse e)
        {
            if (e.Response != null)
            {
                switch (e.Response.StepCustom)
                {
                    // Suspends handlers and shows the logo splash with the given text while the
                    // search runs.
                    case "WAITPROCESS":
                        bEnableEvents = false;
                        this.Cursor = Cursors.WaitCursor;
                        Splash.Show("Espere un momento", e.Response.StrValue);
                        Application.DoEvents();
                        break;
                    case "MESSAGEWAIT":
                        Splash.SetCaption(e.Response.StrValue);
                        break;
                    // The progress value is DictionaryList[0] * 100 / DictionaryList[1]; for
                    // example 30 of 120 gives 25.
                    case "PROGRESS":
                        LoadingSplash.Show("Importando información", "Espere por favor...");
                        LoadingSplash.SetProgressValue((Convert.ToInt32(e.Response.DictionaryList[0].Value) * 100) / Convert.ToInt32(e.Response.DictionaryList[1].Value));
                        break;
                    case "NOWAITPROCESS":
                        bEnableEvents = true;
                        this.Cursor = Cursors.Default;
                        Splash.Hide();
                        break;
                    case "PROGRAMMESSAGE":
                        SetProgramMessage(e.Response.MssgGral);
                        break;
                    case "SHOWMESSAGE":
                        SetProgramMessage(e.Response.MssgGral);
                        MessageBox.Show(e.Response.MssgGral, "Información", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        break;
                    // Binds the freshly loaded table, enables assign and unassign, and stores the
                    // searched period in MesGlb and AnioGlb for later assignments. MesGlb receives
                    // the month lookup value, which is the month number.
                    case "SIINFO":
                        TempGridCheckMarksSelector.ClearSelection();
                        LoadGridDatasource(gridControlUUIDsSinAsignar, dtUUIDsSinAsignar);
                        layoutControlItemUUIDSinAsignar.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                        AsignarbarButtonItem.Enabled = true;
                        DesasignarbarButtonItem.Enabled = true;
                        DesasignarMultbarButtonItem.Enabled = true;
                        MesGlb = MeslookUpEdit.EditValue.ToString();
                        AnioGlb = AñolookUpEdit.EditValue.ToString();
                        break;
                    // Resets the assignment state: clears the Help* pick, disables assign and
                    // unassign, and enables the search and import buttons. The grid stays unbound.
                    case "NOINFO":
                        layoutControlItemUUIDSinAsignar.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                        PolizasReportbarButtonItem.Enabled = true;
                        ImportXMLbarButtonItem.Enabled = true;
                        SearchbarButtonItem.Enabled = true;
                        SearchFromINNSISTbarButtonItem.Enabled = true;
                        AsignarbarButtonItem.Enabled = false;
                        DesasignarbarButtonItem.Enabled = false;
                        DesasignarMultbarButtonItem.Enabled = false; 
                        //*Se inicia la variable de asignación.
                        textEditFolioPoliza.EditValue = string.Empty;

                        HelpFolioPoliza = string.Empty;
                        HelpFolioPartida = string.Empty;
                        HelpAnioPoliza = string.Empty;
                        HelpMesPoliza = string.Empty;
                        PolizaSelectResultAux = null;
                        AnioMesPolizalabelControl.Text = string.Empty;

                        RefreshControlsPartFol();

                        gridControlUUIDsSinAsignar.Focus();
                        MessageBox.Show("No se pudo cargar la información necesaria.", "Información", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        break;
                    case "ERROR":
                        MessageBox.Show(e.Response.StrValue, "Información", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        break;
                    // Fired after every search, whether it succeeded or not, so handlers, the
                    // cursor and both splashes are always restored.
                    case "FINALLY":
                        bEnableEvents = true;
                        Splash.Hide();
                        LoadingSplash.Hide();
                        this.Cursor = Cursors.Default;
                        SetProgramMessage("");
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Body of the background search thread. It validates the lookups, fires WAITPROCESS and
        /// loads the table, which LoadUUIDsSinAsignarInfo runs on the UI thread. It then fires
        /// SIINFO when rows came back and NOINFO otherwise. Any exception becomes an ERROR step
        /// that carries the message.
        /// </summary>
        private void execSearch()
        {
            try
            {
                if (FormIsValid())
                {
                    // Each step fired here is handled by EventCallBackGral.
                    CallBack.FireEvent(new CLS_BackgroundResponseInfo() { StepCustom = "WAITPROCESS", StrValue = "Consultando información" });
                    // The lookups are read and the data table is loaded on the UI thread. Binding
                    // the table to the grid happens only in the SIINFO step.
                    LoadUUIDsSinAsignarInfo();
                    if (dtUUIDsSinAsignar != null && dtUUIDsSinAsignar.Rows.Count > 0)
                    {
                        CallBack.FireEvent(new CLS_BackgroundResponseInfo() { StepCustom = "SIINFO" });
                    }
                    else
                    {
                        CallBack.FireEvent(new CLS_BackgroundResponseInfo() { StepCustom = "NOINFO" });
                    }
                    // NOWAITPROCESS follows either outcome, hiding the logo splash and enabling
                    // handlers again.
                    CallBack.FireEvent(new CLS_BackgroundResponseInfo() { StepCustom = "NOWAITPROCESS" });
                }
            }
            catch (Exception error)
            {
                CallBack.FireEvent(new CLS_BackgroundResponseInfo() { StepCustom = "ERROR", StrValue = error.Message + Environment.NewLine + " No se cargo información." });
            }
            finally
            {
                CallBack.FireEvent(new CLS_BackgroundResponseInfo() { StepCustom = "FINALLY" });
            }
        }

        #region "Función Auxiliar"
        /// <summary>
        /// Maps 1–12 to the Spanish month names shown in the month lookup, so a month number can be
        /// turned into its display value. Any other number returns null.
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

        #region "Codigo Generado por el Diseñador de Windows Forms"
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes the component container together with the form.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        internal DevExpress.Utils.ImageCollection LargeImageCollection;
        /// <summary>
        /// The INNSIST import reloads the grid by clicking this button, and Load hides it when
        /// ContaNetSINFminetra is set.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem SearchbarButtonItem;
        internal DevExpress.XtraEditors.LabelControl LabelControl5;
        internal DevExpress.XtraEditors.LabelControl LabelControl4;

        private DevExpress.XtraEditors.GroupControl groupControlParametrosBusqueda;
        private DevExpress.XtraEditors.LookUpEdit MeslookUpEdit;
        private DevExpress.XtraEditors.LookUpEdit AñolookUpEdit;
        private DevExpress.XtraEditors.GroupControl groupControl3;
        private BarButtonItem SearchFromINNSISTbarButtonItem;

        #region AsignacionDesasignacion
        private BarButtonItem AsignarbarButtonItem;
        private ErrorProvider errorProvider1;
        private BarButtonItem DesasignarbarButtonItem;
        #endregion
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
        /// <summary>
        /// Bound to dtUUIDsSinAsignar through a DataView. Its view carries the check-mark selector
        /// and the row colouring.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridControlUUIDsSinAsignar;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewUUIDsSinAsignar;
        /// <summary>
        /// Bound to NUM_DOC and hidden in Load.
        /// </summary>
        private GridColumn gridColumnId;
        private GridColumn gridColumnAnioPeriodo;
        private GridColumn gridColumnMesPeriodo;
        private GridColumn gridColumnFecha;
        private GridColumn gridColumnNumUnIdenPol;
        private GridColumn gridColumnUUID_CFDI;
        private GridColumn gridColumnCompNalRFC;
        private GridColumn gridColumnCompNalMontoTot;
        private GroupControl groupControlUUIDSinAsignar;
        internal LabelControl labelControl1;
        private SimpleButton simpleButtonCancelarAsignar;
        private SimpleButton simpleButtonAsignar;
        private TextEdit textEditFolioPoliza;
        private GridColumn gridColumnNumDocPolAsigna;

        private DevExpress.XtraSplashScreen.SplashScreenManager splashScreenManager1;
        private GridColumn gridColumnSerie;
        private GridColumn gridColumnFolio;
        private BarButtonItem PolizasReportbarButtonItem;
        private BarButtonItem ImportXMLbarButtonItem;
        /// <summary>
        /// Import group holding the INNSIST and XML buttons; hidden when no INNSIST configuration
        /// exists.
        /// </summary>
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup3;
        /// <summary>
        /// The partida-renumbering button, hidden in the ribbon.
        /// </summary>
        private BarButtonItem barButtonItem1;
        private GridColumn OrigengridColumn;
        private GridColumn TipoComprobantegridColumn;
        private GridColumn InfoOrigengridColumn;


        private DevExpress.XtraEditors.TextEdit FolioPartidatextEdit;
        internal DevExpress.XtraEditors.LabelControl labelControl2;
        private GridColumn FolioPartidagridColumn;
        private GridColumn AnioPolizagridColumn;
        private GridColumn MesPolizagridColumn;

        internal DevExpress.XtraEditors.LabelControl AnioMesPolizalabelControl;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        /// <summary>
        /// Hosts the assignment panel; its visibility marks whether assignment mode is open.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemUUIDSinAsignar;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        /// <summary>
        /// Visible only when MultiSelect is set at load.
        /// </summary>
        private BarButtonItem DesasignarMultbarButtonItem;
        private GridColumn EstatusgridColumn;
        private BarButtonItem Export2ExcelbarButtonItem;

        #region "Método InitializeComponent"
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AssignUUIDsForm));
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup3 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.SearchFromINNSISTbarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.ImportXMLbarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.SearchbarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.PolizasReportbarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.Export2ExcelbarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.AsignarbarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.DesasignarbarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.DesasignarMultbarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.LargeImageCollection = new DevExpress.Utils.ImageCollection(this.components);
            this.LabelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.LabelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.groupControlParametrosBusqueda = new DevExpress.XtraEditors.GroupControl();
            this.AñolookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.MeslookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.groupControl3 = new DevExpress.XtraEditors.GroupControl();
            this.gridControlUUIDsSinAsignar = new DevExpress.XtraGrid.GridControl();
            this.gridViewUUIDsSinAsignar = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnAnioPeriodo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnMesPeriodo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnFecha = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnNumUnIdenPol = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnSerie = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnUUID_CFDI = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnCompNalRFC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnCompNalMontoTot = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnNumDocPolAsigna = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnFolio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.OrigengridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TipoComprobantegridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.InfoOrigengridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.FolioPartidagridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.AnioPolizagridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.MesPolizagridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.EstatusgridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.groupControlUUIDSinAsignar = new DevExpress.XtraEditors.GroupControl();
            this.AnioMesPolizalabelControl = new DevExpress.XtraEditors.LabelControl();
            this.FolioPartidatextEdit = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.simpleButtonCancelarAsignar = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonAsignar = new DevExpress.XtraEditors.SimpleButton();
            this.textEditFolioPoliza = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.splashScreenManager1 = new DevExpress.XtraSplashScreen.SplashScreenManager(this, typeof(WaitForm1), true, true);
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemUUIDSinAsignar = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.RibbonControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ClientPanel)).BeginInit();
            this.ClientPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GeneralSmallImageCollection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RepositoryItemProgressBar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LargeImageCollection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlParametrosBusqueda)).BeginInit();
            this.groupControlParametrosBusqueda.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AñolookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MeslookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).BeginInit();
            this.groupControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlUUIDsSinAsignar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewUUIDsSinAsignar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlUUIDSinAsignar)).BeginInit();
            this.groupControlUUIDSinAsignar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FolioPartidatextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditFolioPoliza.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemUUIDSinAsignar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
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
            this.ImportXMLbarButtonItem,
            this.barButtonItem1,
            this.DesasignarMultbarButtonItem,
            this.Export2ExcelbarButtonItem});
            this.RibbonControl.LargeImages = this.LargeImageCollection;
            this.RibbonControl.MaxItemId = 19;
            this.RibbonControl.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.RibbonControl.Size = new System.Drawing.Size(780, 130);
            this.RibbonControl.Toolbar.ShowCustomizeItem = false;
            // 
            // ClientPanel
            // 
            this.ClientPanel.Controls.Add(this.layoutControl1);
            this.ClientPanel.Location = new System.Drawing.Point(0, 130);
            this.ClientPanel.Size = new System.Drawing.Size(780, 418);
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
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup3,
            this.ribbonPageGroup1,
            this.ribbonPageGroup2});
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "Herramientas";
            // 
            // ribbonPageGroup3
            // 
            this.ribbonPageGroup3.ItemLinks.Add(this.SearchFromINNSISTbarButtonItem);
            this.ribbonPageGroup3.ItemLinks.Add(this.ImportXMLbarButtonItem);
            this.ribbonPageGroup3.Name = "ribbonPageGroup3";
            this.ribbonPageGroup3.Text = "Opciones de Importación";
            // 
            // SearchFromINNSISTbarButtonItem
            // 
            this.SearchFromINNSISTbarButtonItem.Caption = "Trear UUIDs de INNSIST";
            this.SearchFromINNSISTbarButtonItem.Id = 11;
            this.SearchFromINNSISTbarButtonItem.ImageOptions.LargeImageIndex = 9;
            this.SearchFromINNSISTbarButtonItem.Name = "SearchFromINNSISTbarButtonItem";
            this.SearchFromINNSISTbarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.SearchFromINNSISTbarButtonItem_ItemClick);
            // 
            // ImportXMLbarButtonItem
            // 
            this.ImportXMLbarButtonItem.Caption = "Importación de XML";
            this.ImportXMLbarButtonItem.Id = 15;
            this.ImportXMLbarButtonItem.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("ImportXMLbarButtonItem.ImageOptions.SvgImage")));
            this.ImportXMLbarButtonItem.Name = "ImportXMLbarButtonItem";
            this.ImportXMLbarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ImportXMLbarButtonItem_ItemClick);
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.SearchbarButtonItem);
            this.ribbonPageGroup1.ItemLinks.Add(this.PolizasReportbarButtonItem);
            this.ribbonPageGroup1.ItemLinks.Add(this.Export2ExcelbarButtonItem);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = "Opciones de consulta";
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
            this.PolizasReportbarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PolizasReportbarButtonItem_ItemClick);
            // 
            // Export2ExcelbarButtonItem
            // 
            this.Export2ExcelbarButtonItem.Caption = "Exportar a Excel";
            this.Export2ExcelbarButtonItem.Id = 18;
            this.Export2ExcelbarButtonItem.ImageOptions.LargeImageIndex = 14;
            this.Export2ExcelbarButtonItem.Name = "Export2ExcelbarButtonItem";
            this.Export2ExcelbarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Export2ExcelbarButtonItem_ItemClick);
            // 
            // ribbonPageGroup2
            // 
            this.ribbonPageGroup2.ItemLinks.Add(this.AsignarbarButtonItem);
            this.ribbonPageGroup2.ItemLinks.Add(this.DesasignarbarButtonItem);
            this.ribbonPageGroup2.ItemLinks.Add(this.DesasignarMultbarButtonItem);
            this.ribbonPageGroup2.ItemLinks.Add(this.barButtonItem1);
            this.ribbonPageGroup2.Name = "ribbonPageGroup2";
            this.ribbonPageGroup2.Text = "Operaciones";
            // 
            // AsignarbarButtonItem
            // 
            this.AsignarbarButtonItem.Caption = "Asignar";
            this.AsignarbarButtonItem.Id = 12;
            this.AsignarbarButtonItem.ImageOptions.LargeImageIndex = 10;
            this.AsignarbarButtonItem.Name = "AsignarbarButtonItem";
            this.AsignarbarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.AsignarbarButtonItem_ItemClick);
            // 
            // DesasignarbarButtonItem
            // 
            this.DesasignarbarButtonItem.Caption = "Desasignar";
            this.DesasignarbarButtonItem.Id = 13;
            this.DesasignarbarButtonItem.ImageOptions.LargeImageIndex = 11;
            this.DesasignarbarButtonItem.Name = "DesasignarbarButtonItem";
            this.DesasignarbarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.DesasignarbarButtonItem_ItemClick);
            // 
            // DesasignarMultbarButtonItem
            // 
            this.DesasignarMultbarButtonItem.Caption = "Desasignación Multiple";
            this.DesasignarMultbarButtonItem.Id = 17;
            this.DesasignarMultbarButtonItem.ImageOptions.LargeImageIndex = 13;
            this.DesasignarMultbarButtonItem.Name = "DesasignarMultbarButtonItem";
            this.DesasignarMultbarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.DesasignarMultbarButtonItem_ItemClick);
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "LlenarPartidas";
            this.barButtonItem1.Id = 16;
            this.barButtonItem1.ImageOptions.LargeImageIndex = 7;
            this.barButtonItem1.Name = "barButtonItem1";
            this.barButtonItem1.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barButtonItem1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem1_ItemClick);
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
            this.LargeImageCollection.Images.SetKeyName(13, "ungrouprows_32x32.png");
            this.LargeImageCollection.Images.SetKeyName(14, "exporttoxls_32x32.png");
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
            this.LabelControl4.Location = new System.Drawing.Point(17, 52);
            this.LabelControl4.Name = "LabelControl4";
            this.LabelControl4.Size = new System.Drawing.Size(62, 13);
            this.LabelControl4.TabIndex = 17;
            this.LabelControl4.Text = "Año Periodo:";
            // 
            // groupControlParametrosBusqueda
            // 
            this.groupControlParametrosBusqueda.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.groupControlParametrosBusqueda.Controls.Add(this.AñolookUpEdit);
            this.groupControlParametrosBusqueda.Controls.Add(this.MeslookUpEdit);
            this.groupControlParametrosBusqueda.Controls.Add(this.LabelControl5);
            this.groupControlParametrosBusqueda.Controls.Add(this.LabelControl4);
            this.groupControlParametrosBusqueda.Location = new System.Drawing.Point(5, 5);
            this.groupControlParametrosBusqueda.Name = "groupControlParametrosBusqueda";
            this.groupControlParametrosBusqueda.Size = new System.Drawing.Size(339, 88);
            this.groupControlParametrosBusqueda.TabIndex = 22;
            this.groupControlParametrosBusqueda.Text = "Parámetros de Busqueda";
            // 
            // AñolookUpEdit
            // 
            this.AñolookUpEdit.Location = new System.Drawing.Point(88, 50);
            this.AñolookUpEdit.MenuManager = this.RibbonControl;
            this.AñolookUpEdit.Name = "AñolookUpEdit";
            this.AñolookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.AñolookUpEdit.Properties.NullText = "[Seleccionar año]";
            this.AñolookUpEdit.Size = new System.Drawing.Size(93, 20);
            this.AñolookUpEdit.TabIndex = 24;
            // 
            // MeslookUpEdit
            // 
            this.MeslookUpEdit.Location = new System.Drawing.Point(88, 24);
            this.MeslookUpEdit.MenuManager = this.RibbonControl;
            this.MeslookUpEdit.Name = "MeslookUpEdit";
            this.MeslookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.MeslookUpEdit.Properties.NullText = "[Seleccionar Mes]";
            this.MeslookUpEdit.Size = new System.Drawing.Size(129, 20);
            this.MeslookUpEdit.TabIndex = 23;
            // 
            // groupControl3
            // 
            this.groupControl3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControl3.Controls.Add(this.gridControlUUIDsSinAsignar);
            this.groupControl3.Location = new System.Drawing.Point(12, 99);
            this.groupControl3.Name = "groupControl3";
            this.groupControl3.Size = new System.Drawing.Size(756, 307);
            this.groupControl3.TabIndex = 23;
            this.groupControl3.Text = "UUIDs en Minetra";
            // 
            // gridControlUUIDsSinAsignar
            // 
            this.gridControlUUIDsSinAsignar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlUUIDsSinAsignar.Location = new System.Drawing.Point(2, 20);
            this.gridControlUUIDsSinAsignar.MainView = this.gridViewUUIDsSinAsignar;
            this.gridControlUUIDsSinAsignar.MenuManager = this.RibbonControl;
            this.gridControlUUIDsSinAsignar.Name = "gridControlUUIDsSinAsignar";
            this.gridControlUUIDsSinAsignar.Size = new System.Drawing.Size(752, 285);
            this.gridControlUUIDsSinAsignar.TabIndex = 0;
            this.gridControlUUIDsSinAsignar.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewUUIDsSinAsignar});
            // 
            // gridViewUUIDsSinAsignar
            // 
            this.gridViewUUIDsSinAsignar.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnId,
            this.gridColumnAnioPeriodo,
            this.gridColumnMesPeriodo,
            this.gridColumnFecha,
            this.gridColumnNumUnIdenPol,
            this.gridColumnSerie,
            this.gridColumnUUID_CFDI,
            this.gridColumnCompNalRFC,
            this.gridColumnCompNalMontoTot,
            this.gridColumnNumDocPolAsigna,
            this.gridColumnFolio,
            this.OrigengridColumn,
            this.TipoComprobantegridColumn,
            this.InfoOrigengridColumn,
            this.FolioPartidagridColumn,
            this.AnioPolizagridColumn,
            this.MesPolizagridColumn,
            this.EstatusgridColumn});
            this.gridViewUUIDsSinAsignar.GridControl = this.gridControlUUIDsSinAsignar;
            this.gridViewUUIDsSinAsignar.Name = "gridViewUUIDsSinAsignar";
            this.gridViewUUIDsSinAsignar.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewUUIDsSinAsignar.OptionsView.ShowFooter = true;
            this.gridViewUUIDsSinAsignar.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gridViewUUIDsSinAsignar_RowStyle);
            // 
            // gridColumnId
            // 
            this.gridColumnId.Caption = "Id";
            this.gridColumnId.FieldName = "NUM_DOC";
            this.gridColumnId.Name = "gridColumnId";
            this.gridColumnId.OptionsColumn.AllowEdit = false;
            this.gridColumnId.OptionsColumn.AllowFocus = false;
            this.gridColumnId.OptionsColumn.ReadOnly = true;
            this.gridColumnId.Visible = true;
            this.gridColumnId.VisibleIndex = 0;
            // 
            // gridColumnAnioPeriodo
            // 
            this.gridColumnAnioPeriodo.Caption = "Año Periodo";
            this.gridColumnAnioPeriodo.FieldName = "AnioPeriodo";
            this.gridColumnAnioPeriodo.Name = "gridColumnAnioPeriodo";
            this.gridColumnAnioPeriodo.OptionsColumn.AllowEdit = false;
            this.gridColumnAnioPeriodo.OptionsColumn.ReadOnly = true;
            this.gridColumnAnioPeriodo.Visible = true;
            this.gridColumnAnioPeriodo.VisibleIndex = 2;
            // 
            // gridColumnMesPeriodo
            // 
            this.gridColumnMesPeriodo.Caption = "Mes Periodo";
            this.gridColumnMesPeriodo.FieldName = "MesPeriodo";
            this.gridColumnMesPeriodo.Name = "gridColumnMesPeriodo";
            this.gridColumnMesPeriodo.OptionsColumn.AllowEdit = false;
            this.gridColumnMesPeriodo.OptionsColumn.ReadOnly = true;
            this.gridColumnMesPeriodo.Visible = true;
            this.gridColumnMesPeriodo.VisibleIndex = 3;
            // 
            // gridColumnFecha
            // 
            this.gridColumnFecha.Caption = "Fecha";
            this.gridColumnFecha.FieldName = "Fecha";
            this.gridColumnFecha.Name = "gridColumnFecha";
            this.gridColumnFecha.OptionsColumn.AllowEdit = false;
            this.gridColumnFecha.OptionsColumn.ReadOnly = true;
            this.gridColumnFecha.Visible = true;
            this.gridColumnFecha.VisibleIndex = 4;
            // 
            // gridColumnNumUnIdenPol
            // 
            this.gridColumnNumUnIdenPol.Caption = "Id Poliza";
            this.gridColumnNumUnIdenPol.FieldName = "NumUnIdenPol";
            this.gridColumnNumUnIdenPol.Name = "gridColumnNumUnIdenPol";
            this.gridColumnNumUnIdenPol.OptionsColumn.AllowEdit = false;
            this.gridColumnNumUnIdenPol.OptionsColumn.ReadOnly = true;
            this.gridColumnNumUnIdenPol.Visible = true;
            this.gridColumnNumUnIdenPol.VisibleIndex = 5;
            // 
            // gridColumnSerie
            // 
            this.gridColumnSerie.Caption = "Serie";
            this.gridColumnSerie.FieldName = "Serie";
            this.gridColumnSerie.Name = "gridColumnSerie";
            this.gridColumnSerie.OptionsColumn.AllowEdit = false;
            this.gridColumnSerie.Visible = true;
            this.gridColumnSerie.VisibleIndex = 8;
            // 
            // gridColumnUUID_CFDI
            // 
            this.gridColumnUUID_CFDI.Caption = "UUID";
            this.gridColumnUUID_CFDI.FieldName = "UUID_CFDI";
            this.gridColumnUUID_CFDI.Name = "gridColumnUUID_CFDI";
            this.gridColumnUUID_CFDI.OptionsColumn.AllowEdit = false;
            this.gridColumnUUID_CFDI.OptionsColumn.ReadOnly = true;
            this.gridColumnUUID_CFDI.Visible = true;
            this.gridColumnUUID_CFDI.VisibleIndex = 10;
            // 
            // gridColumnCompNalRFC
            // 
            this.gridColumnCompNalRFC.Caption = "RFC";
            this.gridColumnCompNalRFC.FieldName = "CompNalRFC";
            this.gridColumnCompNalRFC.Name = "gridColumnCompNalRFC";
            this.gridColumnCompNalRFC.OptionsColumn.AllowEdit = false;
            this.gridColumnCompNalRFC.OptionsColumn.ReadOnly = true;
            this.gridColumnCompNalRFC.Visible = true;
            this.gridColumnCompNalRFC.VisibleIndex = 11;
            // 
            // gridColumnCompNalMontoTot
            // 
            this.gridColumnCompNalMontoTot.Caption = "Monto Total";
            this.gridColumnCompNalMontoTot.FieldName = "CompNalMontoTot";
            this.gridColumnCompNalMontoTot.Name = "gridColumnCompNalMontoTot";
            this.gridColumnCompNalMontoTot.OptionsColumn.AllowEdit = false;
            this.gridColumnCompNalMontoTot.OptionsColumn.ReadOnly = true;
            this.gridColumnCompNalMontoTot.Visible = true;
            this.gridColumnCompNalMontoTot.VisibleIndex = 12;
            // 
            // gridColumnNumDocPolAsigna
            // 
            this.gridColumnNumDocPolAsigna.Caption = "NumDocPolAsigna";
            this.gridColumnNumDocPolAsigna.FieldName = "NumDocPolAsigna";
            this.gridColumnNumDocPolAsigna.Name = "gridColumnNumDocPolAsigna";
            this.gridColumnNumDocPolAsigna.OptionsColumn.AllowEdit = false;
            // 
            // gridColumnFolio
            // 
            this.gridColumnFolio.Caption = "Folio";
            this.gridColumnFolio.FieldName = "Folio";
            this.gridColumnFolio.Name = "gridColumnFolio";
            this.gridColumnFolio.OptionsColumn.AllowEdit = false;
            this.gridColumnFolio.Visible = true;
            this.gridColumnFolio.VisibleIndex = 9;
            // 
            // OrigengridColumn
            // 
            this.OrigengridColumn.Caption = "Origen Comprobante";
            this.OrigengridColumn.FieldName = "OrigenDoc";
            this.OrigengridColumn.Name = "OrigengridColumn";
            this.OrigengridColumn.OptionsColumn.AllowEdit = false;
            this.OrigengridColumn.Visible = true;
            this.OrigengridColumn.VisibleIndex = 13;
            // 
            // TipoComprobantegridColumn
            // 
            this.TipoComprobantegridColumn.Caption = "Tipo Comprobante";
            this.TipoComprobantegridColumn.FieldName = "TipoDoc";
            this.TipoComprobantegridColumn.Name = "TipoComprobantegridColumn";
            this.TipoComprobantegridColumn.OptionsColumn.AllowEdit = false;
            this.TipoComprobantegridColumn.Visible = true;
            this.TipoComprobantegridColumn.VisibleIndex = 14;
            // 
            // InfoOrigengridColumn
            // 
            this.InfoOrigengridColumn.Caption = "Origen de información";
            this.InfoOrigengridColumn.FieldName = "OrigenInfo";
            this.InfoOrigengridColumn.Name = "InfoOrigengridColumn";
            this.InfoOrigengridColumn.OptionsColumn.AllowEdit = false;
            this.InfoOrigengridColumn.Visible = true;
            this.InfoOrigengridColumn.VisibleIndex = 1;
            // 
            // FolioPartidagridColumn
            // 
            this.FolioPartidagridColumn.Caption = "Partida";
            this.FolioPartidagridColumn.FieldName = "NumUnIdenParti";
            this.FolioPartidagridColumn.Name = "FolioPartidagridColumn";
            this.FolioPartidagridColumn.OptionsColumn.AllowEdit = false;
            this.FolioPartidagridColumn.Visible = true;
            this.FolioPartidagridColumn.VisibleIndex = 6;
            // 
            // AnioPolizagridColumn
            // 
            this.AnioPolizagridColumn.Caption = "Año Poliza";
            this.AnioPolizagridColumn.FieldName = "AnioPoliza";
            this.AnioPolizagridColumn.Name = "AnioPolizagridColumn";
            this.AnioPolizagridColumn.OptionsColumn.AllowEdit = false;
            this.AnioPolizagridColumn.Visible = true;
            this.AnioPolizagridColumn.VisibleIndex = 7;
            // 
            // MesPolizagridColumn
            // 
            this.MesPolizagridColumn.Caption = "Mes Poliza";
            this.MesPolizagridColumn.FieldName = "MesPoliza";
            this.MesPolizagridColumn.Name = "MesPolizagridColumn";
            this.MesPolizagridColumn.OptionsColumn.AllowEdit = false;
            this.MesPolizagridColumn.Visible = true;
            this.MesPolizagridColumn.VisibleIndex = 8;
            // 
            // EstatusgridColumn
            // 
            this.EstatusgridColumn.Caption = "Estatus";
            this.EstatusgridColumn.FieldName = "Estatus";
            this.EstatusgridColumn.Name = "EstatusgridColumn";
            this.EstatusgridColumn.OptionsColumn.AllowEdit = false;
            this.EstatusgridColumn.Visible = true;
            this.EstatusgridColumn.VisibleIndex = 15;
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // groupControlUUIDSinAsignar
            // 
            this.groupControlUUIDSinAsignar.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControlUUIDSinAsignar.Controls.Add(this.AnioMesPolizalabelControl);
            this.groupControlUUIDSinAsignar.Controls.Add(this.FolioPartidatextEdit);
            this.groupControlUUIDSinAsignar.Controls.Add(this.labelControl2);
            this.groupControlUUIDSinAsignar.Controls.Add(this.simpleButtonCancelarAsignar);
            this.groupControlUUIDSinAsignar.Controls.Add(this.simpleButtonAsignar);
            this.groupControlUUIDSinAsignar.Controls.Add(this.textEditFolioPoliza);
            this.groupControlUUIDSinAsignar.Controls.Add(this.labelControl1);
            this.groupControlUUIDSinAsignar.Location = new System.Drawing.Point(366, 5);
            this.groupControlUUIDSinAsignar.Name = "groupControlUUIDSinAsignar";
            this.groupControlUUIDSinAsignar.Size = new System.Drawing.Size(402, 88);
            this.groupControlUUIDSinAsignar.TabIndex = 25;
            this.groupControlUUIDSinAsignar.Text = "Asignar/Desasignar UUID(s)";
            // 
            // AnioMesPolizalabelControl
            // 
            this.AnioMesPolizalabelControl.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AnioMesPolizalabelControl.Appearance.Options.UseFont = true;
            this.AnioMesPolizalabelControl.Location = new System.Drawing.Point(5, 21);
            this.AnioMesPolizalabelControl.Name = "AnioMesPolizalabelControl";
            this.AnioMesPolizalabelControl.Size = new System.Drawing.Size(146, 13);
            this.AnioMesPolizalabelControl.TabIndex = 24;
            this.AnioMesPolizalabelControl.Text = "-Año poliza: {} - Mes Poliza: {}";
            // 
            // FolioPartidatextEdit
            // 
            this.FolioPartidatextEdit.Location = new System.Drawing.Point(247, 40);
            this.FolioPartidatextEdit.MenuManager = this.RibbonControl;
            this.FolioPartidatextEdit.Name = "FolioPartidatextEdit";
            this.FolioPartidatextEdit.Size = new System.Drawing.Size(100, 20);
            this.FolioPartidatextEdit.TabIndex = 23;
            this.FolioPartidatextEdit.DoubleClick += new System.EventHandler(this.FolioPartidatextEdit_DoubleClick);
            this.FolioPartidatextEdit.Enter += new System.EventHandler(this.FolioPartidatextEdit_Enter);
            this.FolioPartidatextEdit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FolioPartidatextEdit_KeyDown);
            this.FolioPartidatextEdit.Leave += new System.EventHandler(this.FolioPartidatextEdit_Leave);
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Location = new System.Drawing.Point(178, 43);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(63, 13);
            this.labelControl2.TabIndex = 22;
            this.labelControl2.Text = "Folio Partida:";
            // 
            // simpleButtonCancelarAsignar
            // 
            this.simpleButtonCancelarAsignar.Location = new System.Drawing.Point(272, 66);
            this.simpleButtonCancelarAsignar.Name = "simpleButtonCancelarAsignar";
            this.simpleButtonCancelarAsignar.Size = new System.Drawing.Size(75, 22);
            this.simpleButtonCancelarAsignar.TabIndex = 21;
            this.simpleButtonCancelarAsignar.Text = "Cerrar";
            this.simpleButtonCancelarAsignar.Click += new System.EventHandler(this.simpleButtonCancelarAsignar_Click);
            // 
            // simpleButtonAsignar
            // 
            this.simpleButtonAsignar.Location = new System.Drawing.Point(177, 66);
            this.simpleButtonAsignar.Name = "simpleButtonAsignar";
            this.simpleButtonAsignar.Size = new System.Drawing.Size(79, 21);
            this.simpleButtonAsignar.TabIndex = 20;
            this.simpleButtonAsignar.Text = "Asignar";
            this.simpleButtonAsignar.Click += new System.EventHandler(this.simpleButtonAsignar_Click);
            // 
            // textEditFolioPoliza
            // 
            this.textEditFolioPoliza.Location = new System.Drawing.Point(67, 40);
            this.textEditFolioPoliza.MenuManager = this.RibbonControl;
            this.textEditFolioPoliza.Name = "textEditFolioPoliza";
            this.textEditFolioPoliza.Size = new System.Drawing.Size(100, 20);
            this.textEditFolioPoliza.TabIndex = 19;
            this.textEditFolioPoliza.DoubleClick += new System.EventHandler(this.textEditFolioPoliza_DoubleClick);
            this.textEditFolioPoliza.Enter += new System.EventHandler(this.textEditFolioPoliza_Enter);
            this.textEditFolioPoliza.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textEditFolioPoliza_KeyDown);
            this.textEditFolioPoliza.Leave += new System.EventHandler(this.textEditFolioPoliza_Leave);
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Location = new System.Drawing.Point(5, 43);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(56, 13);
            this.labelControl1.TabIndex = 18;
            this.labelControl1.Text = "Folio Póliza:";
            // 
            // splashScreenManager1
            // 
            this.splashScreenManager1.ClosingDelay = 500;
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.groupControl3);
            this.layoutControl1.Controls.Add(this.groupControlUUIDSinAsignar);
            this.layoutControl1.Controls.Add(this.groupControlParametrosBusqueda);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsView.UseDefaultDragAndDropRendering = false;
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(780, 418);
            this.layoutControl1.TabIndex = 26;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItemUUIDSinAsignar,
            this.layoutControlItem3,
            this.emptySpaceItem2});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(780, 418);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.groupControlParametrosBusqueda;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(349, 94);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItemUUIDSinAsignar
            // 
            this.layoutControlItemUUIDSinAsignar.Control = this.groupControlUUIDSinAsignar;
            this.layoutControlItemUUIDSinAsignar.Location = new System.Drawing.Point(361, 0);
            this.layoutControlItemUUIDSinAsignar.Name = "layoutControlItemUUIDSinAsignar";
            this.layoutControlItemUUIDSinAsignar.Size = new System.Drawing.Size(399, 94);
            this.layoutControlItemUUIDSinAsignar.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemUUIDSinAsignar.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.groupControl3;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 94);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(760, 311);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(349, 0);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(12, 94);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // AssignUUIDsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(780, 579);
            this.Name = "xCNC190010";
            this.Text = "Asignar UUIDs";
            this.Activated += new System.EventHandler(this.xCNC190010_Activated);
            this.Load += new System.EventHandler(this.xCNC190010_Load);
            ((System.ComponentModel.ISupportInitialize)(this.RibbonControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ClientPanel)).EndInit();
            this.ClientPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GeneralSmallImageCollection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RepositoryItemProgressBar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LargeImageCollection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlParametrosBusqueda)).EndInit();
            this.groupControlParametrosBusqueda.ResumeLayout(false);
            this.groupControlParametrosBusqueda.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AñolookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MeslookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).EndInit();
            this.groupControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlUUIDsSinAsignar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewUUIDsSinAsignar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlUUIDSinAsignar)).EndInit();
            this.groupControlUUIDSinAsignar.ResumeLayout(false);
            this.groupControlUUIDSinAsignar.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FolioPartidatextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditFolioPoliza.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemUUIDSinAsignar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        #endregion
    }
}
