/*
 * Lets the user pick a month and year, then either rewrite the grouping codes of the Minetra
 * account catalog from the AMR catalog or open one of three reports for that period. The load
 * handler fills the year and month lookups. Every ribbon handler first checks the period with
 * FormIsValid, which throws when either lookup is empty, so the handler's catch shows the reason.
 * The replace handler calls the Load* methods in a fixed order; they fill the shared DataTable
 * fields and the nResp flag that later steps read, and each finding is logged to the memo through
 * SetMessage. Each handler guards itself with bEnableEvents and restores that flag, the cursor and
 * any splash in its finally block.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraSplashScreen;
using LORVAVEX.MINETRA.CoreFoundation.eBook.BusinessLayer.InternalBooks;
using LORVAVEX.MINETRA.CoreFoundation.eBOOK.BusinessLayer.InternalBooks;
using LORVAVEX.MINETRA.Satelites.ConteNET.ContaNetCore.BusinessLayer;
using LORVAVEX.MINETRA.Satelites.ContaNET.ContaNetCore.BusinessLayer.Interfaces.LORVAVEX_INNSIST;
using LORVAVEX.MINETRA.WinForms;
using LORVAVEX.PROCNASA.Controls;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace LORVAVEX.MINETRA.Satelites.ContaNET.WinForms.Forms
{
    public class GroupingCodeReplaceForm : eBookGeneralRibbonForm
    {
        #region Carga de Datatables
        /// <summary>
        /// Period data shared between the loaders and the replace handler. The balance, the Minetra
        /// catalog (CatDt) and the AMR catalog (CatAMRDt) are each set to null and refilled by
        /// their Load method on every run, so a run reads only what its own loader call returned.
        /// dtAnios and dtMeses back the two lookups.
        /// </summary>
        DataTable dtAnios, dtMeses, dtBalanzaDeComprobacion, CatDt, CatAMRDt;
        /// <summary>
        /// Result of the last business-layer load call. LoadBalanzaNiv3 and LoadCtasEnBalanza both
        /// reset it to false before calling. The replace handler reads it right after
        /// LoadCtasEnBalanza to decide whether the catalog pass runs.
        /// </summary>
        bool nResp;
        /// <summary>
        /// Created in the load handler and used by the replace handler for its progress bar. That
        /// handler's finally block hides it, including on early return or error.
        /// </summary>
        CTRL_LoadingSplash LoadingSplash;
        #endregion

        #region Controles
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        internal DevExpress.Utils.ImageCollection LargeImageCollection;
        private DevExpress.XtraBars.BarButtonItem ValidatebarButtonItem;
        internal DevExpress.XtraEditors.LabelControl LabelControl5;
        internal DevExpress.XtraEditors.LabelControl LabelControl4;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.LookUpEdit MeslookUpEdit;
        private DevExpress.XtraEditors.LookUpEdit AñolookUpEdit;
        private DevExpress.XtraEditors.GroupControl groupControl3;
        private DevExpress.XtraEditors.MemoEdit InformacionmemoEdit;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private DevExpress.XtraBars.BarButtonItem ReportBalbarButtonItem;
        private DevExpress.XtraBars.BarButtonItem ReportCatbarButtonItem;
        private DevExpress.XtraBars.BarButtonItem BalanzaCodAgrMayorbarButtonItem;
        private DevExpress.XtraSplashScreen.SplashScreenManager splashScreenManager1;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        #endregion

        /// <summary>
        /// Only builds the controls; the lookups get their data in the Load event, not here.
        /// </summary>
        public GroupingCodeReplaceForm()
        {
            InitializeComponent();
        }

        #region POSESA
        /// <summary>
        /// Backing value for ContaNetSINFminetra. It is false by default, so the replace button is
        /// shown unless a caller sets the property.
        /// </summary>
        private bool m_ContaNetSINFminetra = false;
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

        #endregion

        #region Eventos
        /// <summary>
        /// Names the status bar after the form, creates the loading splash and binds the two period
        /// lookups. Any failure is shown in a message box, and the form stays open with whatever
        /// was set before the failure.
        /// </summary>
        private void GroupingCodeReplaceForm_Load(object sender, EventArgs e)
        {
            try
            {
                // The designer sets Name to the screen code at the end of InitializeComponent, so
                // that code, not the class name, appears in the status bar.
                FormNameBarStaticItem.Caption = this.Name;
                LoadingSplash = new CTRL_LoadingSplash(
                    this,
                    CTRL_LoadingSplash.eLoadingType.LabelWithGif,
                    DevExpress.Utils.HorzAlignment.Center);

                #region POSESA

                // When ContaNetSINFminetra is set, the replace button is hidden and disabled, so
                // only the report buttons can be used. It must be set before the form loads to
                // take effect.
                if (ContaNetSINFminetra)
                {
                    ValidatebarButtonItem.Enabled = false;
                    ValidatebarButtonItem.Visibility = BarItemVisibility.Never;
                }
                else
                {
                    ValidatebarButtonItem.Enabled = true;
                    ValidatebarButtonItem.Visibility = BarItemVisibility.Always;
                }
                #endregion

                // Years show and store the same NumeroAnio column, so AñolookUpEdit.EditValue is
                // the year number that the handlers pass through Convert.ToInt32.
                CLS_AniosBAL BAL = new CLS_AniosBAL();
                dtAnios = BAL.GetSimpleHelpTable();
                AñolookUpEdit.Properties.DataSource = dtAnios;
                AñolookUpEdit.Properties.DisplayMember = "NumeroAnio";
                AñolookUpEdit.Properties.ValueMember = "NumeroAnio";
                // Months display NombreMes but store NumeroMes, so MeslookUpEdit.EditValue is the
                // month number. The handlers pad it to two digits: 3 becomes "03", while 11 stays
                // "11".
                CLS_MesesBAL Mesbal = new CLS_MesesBAL();
                dtMeses = Mesbal.GetSimpleHelpTable();
                MeslookUpEdit.Properties.DataSource = dtMeses;
                MeslookUpEdit.Properties.DisplayMember = "NombreMes";
                MeslookUpEdit.Properties.ValueMember = "NumeroMes";
            }
            catch (Exception exc)
            {
                MessageBox.Show("GroupingCodeReplaceForm_Load: " + exc.Message);
            }
        }
        /// <summary>
        /// Runs the whole replacement for the chosen month and year: it refreshes the corporate
        /// balance, checks each balance account against the AMR catalog and the SAT grouping codes,
        /// then writes the AMR codes into the Minetra catalog. Findings go to the memo; they do
        /// not stop the run.
        /// </summary>
        private void ValidatebarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            // bEnableEvents blocks a second click while a run is in progress. The
            // Application.DoEvents calls in the loops process pending clicks, and without this
            // flag they could start the same handler again before the first run ends.
            if (bEnableEvents)
            {
                #region Cursores
                bEnableEvents = false;
                this.Cursor = Cursors.WaitCursor;
                Application.DoEvents();
                #endregion

                try
                {
                    SetProgramMessage("Validando información, espere por favor...");
                    this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

                    LoadingSplash.Show("Validando información...", "Espere por favor.");
                    LoadingSplash.SetProgressValue(0);

                    // The memo is cleared and locked so that SetMessage starts a fresh log without
                    // a leading line break. The finally block unlocks it.
                    InformacionmemoEdit.Text = string.Empty;
                    InformacionmemoEdit.Enabled = false;
                    // FormIsValid never returns false. A missing month or year throws and lands in
                    // the catch below, so nothing is loaded.
                    if (FormIsValid())
                    {
                        // Order matters: the corporate balance is refreshed first, then the
                        // balance, the AMR catalog and the SAT grouping codes are read. A failure
                        // inside LoadBalanzaNiv3 is shown but does not stop the run.
                        LoadBalanzaNiv3();
                        LoadBalanzaInfo();
                        LoadCatAMRInfo();
                        DataTable dtCodAgrupSAT = new DataTable();
                        dtCodAgrupSAT = null;
                        int i = 1;
                        dtCodAgrupSAT = new CLS_CodAgrupadorCuentasSAT_BAL().GetSimpleHelpTable();
                        // Both tables must hold rows. Otherwise the user is told the data could
                        // not be loaded and the handler returns early, skipping the catalog pass
                        // and the final message, while the finally block still resets the form.
                        if (dtBalanzaDeComprobacion != null && CatAMRDt != null && dtBalanzaDeComprobacion.Rows.Count > 0 && CatAMRDt.Rows.Count > 0)
                        {
                            #region Reporte General INNSIST --> Balanza

                            SetMessage("");
                            SetMessage("---------Resumen General---------");
                            SetMessage("");

                            LoadingSplash.Show("Validando información...", "Balanza vs Catalogo AMR");
                            Application.DoEvents();
                            SetMessage("Validando información (Balanza vs Catalogo AMR)...");
                            foreach (DataRow BalanzaRw in dtBalanzaDeComprobacion.Rows)
                            {
                                // Integer percent of rows done; row 3 of 8 gives 300 / 8 = 37. The
                                // last row always gives 100.
                                LoadingSplash.SetProgressValue(((i * 100) / dtBalanzaDeComprobacion.Rows.Count));

                                Application.DoEvents();
                                // Finds every AMR row mapped to this balance account. More than
                                // one match is possible, and each match is checked on its own.
                                DataRow[] CatalagoAMR =
                                    CatAMRDt.Select("NumCuentaInnsis=" + BalanzaRw["NumCuenta"].ToString());
                                if (CatalagoAMR != null && CatalagoAMR.Count() > 0)
                                {
                                    foreach (DataRow catTw in CatalagoAMR)
                                    {
                                        string CodAgr = catTw["CodigoAgrupador"].ToString().Trim();
                                        // A blank code is reported here and then looked up as "0".
                                        // Unless the SAT table holds a "0" code, the account is
                                        // also reported as invalid below, giving two lines for one
                                        // account.
                                        if (string.IsNullOrWhiteSpace(CodAgr))
                                        {
                                            SetMessage(string.Format("+++ El número de cuenta {0} en el Catalogo AMR se le asigno vacío al Código agrupador", BalanzaRw["NumCuenta"]));
                                        }
                                        DataRow[] rwExiste =
                                            dtCodAgrupSAT.Select("CodigoAgrupadorSAT='" + (string.IsNullOrWhiteSpace(CodAgr) ? "0" : CodAgr) + "'");
                                        // A code is invalid when the SAT grouping table has no row
                                        // for it, or when it is exactly "999", which is rejected
                                        // even if the SAT table lists it.
                                        if ((rwExiste == null || rwExiste.Count() == 0) ||
                                            string.Equals(CodAgr, "999"))
                                        {
                                            SetMessage(string.Format("+++ El número de cuenta {0} en el Catalogo AMR se le asigno un Código agrupador no valido ({1})", BalanzaRw["NumCuenta"].ToString().Trim(), CodAgr));
                                        }
                                    }
                                }
                                else
                                {
                                    SetMessage("");
                                    // The prefixes separate the findings. The balance pass uses
                                    // "+++" for catalog findings and "-++" for missing accounts.
                                    // The catalog pass uses "+**" and "-**" for empty codes and
                                    // missing accounts, but "+++" for invalid codes.
                                    SetMessage(string.Format("-++ El número de cuenta {0} en la Balanza no se encuentra en el Catalogo AMR", BalanzaRw["NumCuenta"].ToString().Trim()));
                                    SetMessage("");
                                }
                                i++;
                            }
                            SetMessage("");
                            SetMessage("Información (Balanza vs Catálogo AMR) Validada...");
                            SetMessage("");
                            SetMessage("Validación Finalizada...");
                            #endregion
                        }
                        else
                        {
                            MessageBox.Show("No se pudo cargar la información necesaria.", "Información", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return;
                        }

                        // Second stage: LoadCtasEnBalanza sets nResp, and only a true result lets
                        // the Minetra catalog be read and updated. On false, only its notice is
                        // logged and the run goes straight to the final message.
                        LoadCtasEnBalanza();
                        if (nResp)
                        {
                            LoadCatInfo();
                            // If either catalog is empty, a message box is shown instead and no
                            // catalog row is updated.
                            if (CatDt != null && CatAMRDt != null && CatDt.Rows.Count > 0 && CatAMRDt.Rows.Count > 0)
                            {
                                #region Información: Catalogo gratuito --> Catalago Minetra

                                SetMessage("");
                                LoadingSplash.Show("Validando información...", "Catalogo AMR vs Catalogo Minetra");
                                Application.DoEvents();
                                // The counter restarts so the progress bar runs again from the
                                // start over the catalog rows.
                                i = 1;
                                SetMessage("Validando información (Catalogo AMR vs Catalogo Minetra)...");
                                foreach (DataRow CatalagoMinetra in CatDt.Rows)
                                {
                                    LoadingSplash.SetProgressValue(((i * 100) / CatDt.Rows.Count));

                                    Application.DoEvents();
                                    // Matches Minetra catalog rows to AMR rows on the account
                                    // number, as the balance pass did. The SAT checks that follow
                                    // only log findings and never stop the update.
                                    DataRow[] CatalagoAMR =
                                       CatAMRDt.Select("NumCuentaInnsis= " + CatalagoMinetra["NumCuenta"].ToString());
                                    if (CatalagoAMR != null && CatalagoAMR.Count() > 0)
                                    {
                                        foreach (DataRow nodTwCAMR in CatalagoAMR)
                                        {
                                            string CodAgr = nodTwCAMR["CodigoAgrupador"].ToString().Trim();
                                            if (string.IsNullOrWhiteSpace(CodAgr))
                                            {
                                                SetMessage(string.Format("+** El número de cuenta {0} en el Catalogo AMR se le asigno vacío al Código agrupador", CatalagoMinetra["NumCuenta"].ToString().Trim()));
                                            }
                                            DataRow[] rwExiste =
                                                dtCodAgrupSAT.Select("CodigoAgrupadorSAT='" + (string.IsNullOrWhiteSpace(CodAgr) ? "0" : CodAgr) + "'");
                                            if ((rwExiste == null || rwExiste.Count() == 0) ||
                                                string.Equals(CodAgr, "999"))
                                            {
                                                SetMessage(string.Format("+++ El número de cuenta {0} en el Catalogo AMR se le asigno un Código agrupador no valido ({1})", CatalagoMinetra["NumCuenta"].ToString().Trim(), CodAgr));
                                            }
                                            // Num_doc identifies the Minetra row to update.
                                            // Convert.ToInt32 throws on a non-numeric value, which
                                            // ends the whole run in the catch, and this handler
                                            // does nothing to undo updates already sent for
                                            // earlier rows.
                                            string id = CatalagoMinetra["Num_doc"].ToString().Trim();
                                            // The name stays empty unless the Minetra description
                                            // is blank. In that case the AMR description is used
                                            // to fill it.
                                            string NomCtaEnCat = string.Empty;
                                            if (string.IsNullOrWhiteSpace(CatalagoMinetra["DescripcionCuenta"].ToString().Trim()))
                                            {
                                                NomCtaEnCat = nodTwCAMR["DescripcionCuen"].ToString().Trim();
                                            }
                                            // The AMR code is written as read and trimmed, even
                                            // when it was blank or failed the SAT check. When
                                            // several AMR rows match, one update is sent for each
                                            // of them in turn.
                                            UpdateCodAgrupCat(Convert.ToInt32(id), CodAgr, NomCtaEnCat);
                                        }
                                    }
                                    else
                                    {
                                        SetMessage("");
                                        // Shows the account's current SAT code, or the word
                                        // "vació" when it is blank. No update is sent for such a
                                        // row, so this is the code that stays in place.
                                        SetMessage(string.Format("-** El número de cuenta: {0} con Código Agrupador: {1} en el cátalogo Minetra, no se encuentra en el Catalogo AMR", 
                                            CatalagoMinetra["NumCuenta"].ToString().Trim(),
                                            (string.IsNullOrWhiteSpace(CatalagoMinetra["CodigoAgrupSAT"].ToString().Trim()) ? "vació" : CatalagoMinetra["CodigoAgrupSAT"].ToString().Trim())));
                                        SetMessage("");
                                    }
                                    i++;
                                }
                                SetMessage("");
                                SetMessage("Información (Catalogo AMR vs Catálogo Minetra) Validada...");
                                SetMessage("");
                                SetMessage("Validación Finalizada...");
                                #endregion
                            }
                            else
                            {
                                MessageBox.Show("No se pudo cargar la información necesaria.", "Información", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }
                        }
                        // Reached after both passes, or when LoadCtasEnBalanza returned false. The
                        // early return above skips this message.
                        InformacionmemoEdit.Enabled = true;
                        MessageBox.Show("Proceso finalizado.", "Información", MessageBoxButtons.OK, MessageBoxIcon.Information);

                    }
                }
                catch (Exception exc)
                {
                    // Exceptions from FormIsValid, the loaders and the updates all end here.
                    MessageBox.Show(exc.Message + " No se generó ninguna información.", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                finally
                {
                    // Runs on success, early return and error alike, so the memo, splash, cursor
                    // and event flag are restored on every path.
                    SetProgramMessage("");
                    InformacionmemoEdit.Enabled = true;
                    LoadingSplash.Hide();

                    bEnableEvents = true;
                    this.Cursor = Cursors.Default;
                    Application.DoEvents();
                }
            }
        }
        /// <summary>
        /// Shows the balance with grouping codes for the chosen period in the report form, or a
        /// notice when the period has no rows. Unlike the replace run, it uses no splash and writes
        /// nothing to the memo.
        /// </summary>
        private void ReportBalbarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (bEnableEvents)
            {
                #region Cursores
                bEnableEvents = false;
                this.Cursor = Cursors.WaitCursor;
                Application.DoEvents();
                #endregion
                try
                {
                    if (FormIsValid())
                    {
                        DataTable dtBalanza = new DataTable();
                        dtBalanza = null;
                        // The month is padded to two digits as in the loaders; the year is passed
                        // as an int.
                        dtBalanza = new CLS_BalanzaSAT_BAL().GetSimpleHelpTableBalWithCodAgrup((Convert.ToString(MeslookUpEdit.EditValue).Length == 1 ? string.Format("0{0}", MeslookUpEdit.EditValue.ToString()) : Convert.ToString(MeslookUpEdit.EditValue)), Convert.ToInt32(AñolookUpEdit.EditValue));
                        if (dtBalanza != null && dtBalanza.Rows.Count > 0)
                        {
                            using (AuxiliarFoliosReportForm frm = new AuxiliarFoliosReportForm())
                            {
                                frm.DataSourceReport = dtBalanza;
                                frm.ShowDialog();
                            }
                        }
                        else
                        {
                            MessageBox.Show("AVISO: La Balanza en el periodo seleccionado, no tiene registros..", "Información", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                    }
                }
                catch (Exception exc)
                {
                    MessageBox.Show(exc.Message + " No se cargó información.", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                finally
                {
                    SetProgramMessage("");
                    bEnableEvents = true;
                    this.Cursor = Cursors.Default;
                    Application.DoEvents();
                }
            }
        }
        /// <summary>
        /// Builds a balance report that adds a summary row for each three-character major grouping
        /// code that lacks one, then sorts it by code and account. The DevExpress wait form is
        /// shown while the data is read and computed.
        /// </summary>
        private void BalanzaCodAgrMayorbarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (bEnableEvents)
            {
                #region Cursores
                bEnableEvents = false;
                this.Cursor = Cursors.WaitCursor;
                Application.DoEvents();
                #endregion
                try
                {
                    if (FormIsValid())
                    {
                        DataTable dt = new DataTable();
                        DataTable dtCodAgrSAT = new DataTable();
                        dt = null;
                        dtCodAgrSAT = null;
                        splashScreenManager1.ShowWaitForm();
                        splashScreenManager1.SetWaitFormCaption("Cargando información");
                        splashScreenManager1.SetWaitFormDescription("Espere por favor...");

                        // Reads the period balance with grouping codes, plus the SAT grouping
                        // catalog, which supplies the names of the added summary rows.
                        dt = new CLS_BalanzaSAT_BAL().GetSimpleHelpTableBalWithCodAgrupMayor((Convert.ToString(MeslookUpEdit.EditValue).Length == 1 ? string.Format("0{0}", MeslookUpEdit.EditValue.ToString()) : Convert.ToString(MeslookUpEdit.EditValue)), Convert.ToInt32(AñolookUpEdit.EditValue));
                        dtCodAgrSAT = new CLS_CodAgrupadorCuentasSAT_BAL().GetSimpleHelpTable();

                        DataView dtCodAgrupadorMayor = new DataView(dt);
                        // ToTable(true, ...) puts the distinct grouping codes in a separate table,
                        // so rows added to dt inside the loop do not change the collection being
                        // enumerated.
                        DataTable dtCodAgrupadorMayorFilt = dtCodAgrupadorMayor.ToTable(true, "Código Agrupador SAT");
                        #region Calculando Descendientes para el código agrupador Mayor
                        foreach (DataRow rwAgrupMayor in dtCodAgrupadorMayorFilt.Rows)
                        {
                            if (!string.IsNullOrWhiteSpace(rwAgrupMayor[0].ToString()))
                            {
                                // The major code is the first three characters, so "102.01" gives
                                // "102". A non-blank code shorter than three characters makes
                                // Substring throw, which the catch reports.
                                string mayor = rwAgrupMayor[0].ToString().Substring(0, 3);
                                // A major already exists when dt has a row with exactly that code
                                // and an empty or null Cuenta. Summary rows added below leave
                                // Cuenta unset, so a later code with the same prefix, such as
                                // "102.02", finds the new row and no duplicate is added.
                                DataRow[] rwExistMayor =
                                    dt.Select("[Código Agrupador SAT]= '" + mayor + "' AND ISNULL(Cuenta,'')=''");
                                if (rwExistMayor != null && rwExistMayor.Count() <= 0)
                                {
                                    // Totals every row whose code starts with the major. For
                                    // example, rows "102.01" and "102.02" with final balances 500
                                    // and 300 give a SaldoFinal of 800 for "102".
                                    object sumInicio = dt.Compute("Sum(SaldoInicial)", "[Código Agrupador SAT] LIKE '" + mayor + "*'");
                                    object sumCargos = dt.Compute("Sum(Cargos)", "[Código Agrupador SAT] LIKE '" + mayor + "*'");
                                    object sumCreditos = dt.Compute("Sum(Creditos)", "[Código Agrupador SAT] LIKE '" + mayor + "*'");
                                    object sumFinal = dt.Compute("Sum(SaldoFinal)", "[Código Agrupador SAT] LIKE '" + mayor + "*'");

                                    DataRow[] rwNombreCodAgrupador =
                                        dtCodAgrSAT.Select("[CodigoAgrupadorSAT]= '" + mayor + "'");
                                    // The summary row is added only if the SAT catalog knows the
                                    // major code. Otherwise that major gets no row, and its
                                    // accounts appear without a total.
                                    if (rwNombreCodAgrupador != null && rwNombreCodAgrupador.Count() > 0)
                                    {
                                        DataRow row = dt.NewRow();
                                        row["Código Agrupador SAT"] = rwNombreCodAgrupador[0]["CodigoAgrupadorSAT"];
                                        row["Nombre Código Agrupador"] = rwNombreCodAgrupador[0]["NombreCuentaSAT"];
                                        // Compute returns an object; each sum is converted through
                                        // decimal and stored as a double.
                                        row["SaldoInicial"] = Convert.ToDouble(Convert.ToDecimal(sumInicio));
                                        row["Cargos"] = Convert.ToDouble(Convert.ToDecimal(sumCargos));
                                        row["Creditos"] = Convert.ToDouble(Convert.ToDecimal(sumCreditos));
                                        row["SaldoFinal"] = Convert.ToDouble(Convert.ToDecimal(sumFinal));
                                        // Summary rows are marked as level 1, with Cuenta left
                                        // unset.
                                        row["Nivel"] = "1";
                                        dt.Rows.Add(row);
                                    } 
                                }
                            }
                        }

                        #endregion
                        #region Calculando el código agrupador mayor
                        // Fills CodigoAgrupadorMayor with the three-character major for every row
                        // that has a code, including the summary rows just added.
                        dt.AsEnumerable().ToList().ForEach((Row) =>
                               {
                                   if (!string.IsNullOrWhiteSpace(Row["Código Agrupador SAT"].ToString()))
                                   {
                                       Row["CodigoAgrupadorMayor"] =
                                       Row["Código Agrupador SAT"].ToString().Substring(0, 3);
                                   }
                               });
                        #endregion
                        // Sorting the default view and copying it with ToTable fixes the row order
                        // in the table handed to the report: by code, then by account. For
                        // example, the summary row "102" sorts before "102.01", because a string
                        // that is a prefix of another comes first.
                        dt.DefaultView.Sort = "Código Agrupador SAT ASC, Cuenta ASC";
                        dt = dt.DefaultView.ToTable();
                        if (dt != null && dt.Rows.Count > 0)
                        {
                            using (AuxiliarFoliosReportForm frm = new AuxiliarFoliosReportForm())
                            {
                                frm.DataSourceReport = dt;
                                // The wait form is closed before the modal report opens, so it
                                // does not stay on screen over it. The finally block also closes
                                // it when the report is not shown.
                                if (splashScreenManager1.IsSplashFormVisible)
                                {
                                    splashScreenManager1.CloseWaitForm();
                                }
                                frm.ShowDialog();
                            }
                        }
                        else
                        {
                            MessageBox.Show("AVISO: La Balanza en el periodo seleccionado, no tiene registros..", "Información", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                    }
                }
                catch (Exception exc)
                {
                    MessageBox.Show(exc.Message + " No se cargó información.", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                finally
                {
                    SetProgramMessage("");
                    bEnableEvents = true;
                    this.Cursor = Cursors.Default;
                    Application.DoEvents();
                    if (splashScreenManager1.IsSplashFormVisible)
                    {
                        splashScreenManager1.CloseWaitForm();
                    }
                }
            }
        }
        /// <summary>
        /// Same pattern as the balance report, but it reads the catalog report data; its
        /// empty-result notice reuses the balance wording.
        /// </summary>
        private void ReportCatbarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (bEnableEvents)
            {
                #region Cursores
                bEnableEvents = false;
                this.Cursor = Cursors.WaitCursor;
                Application.DoEvents();
                #endregion

                try
                {
                    if (FormIsValid())
                    {
                        DataTable dtBalanza = new DataTable();
                        dtBalanza = null;
                        dtBalanza = new CLS_CatalogoSAT_BAL().GetSimpleHelpTableForReport((Convert.ToString(MeslookUpEdit.EditValue).Length == 1 ? string.Format("0{0}", MeslookUpEdit.EditValue.ToString()) : Convert.ToString(MeslookUpEdit.EditValue)), Convert.ToInt32(AñolookUpEdit.EditValue));
                        if (dtBalanza != null && dtBalanza.Rows.Count > 0)
                        {
                            using (AuxiliarFoliosReportForm frm = new AuxiliarFoliosReportForm())
                            {
                                frm.DataSourceReport = dtBalanza;
                                frm.ShowDialog();
                            }
                        }
                        else
                        {
                            MessageBox.Show("AVISO: La Balanza en el periodo seleccionado, no tiene registros..", "Información", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                    }
                }
                catch (Exception exc)
                {
                    MessageBox.Show(exc.Message + " No se cargó información.", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                finally
                {
                    SetProgramMessage("");
                    bEnableEvents = true;
                    this.Cursor = Cursors.Default;
                    Application.DoEvents();
                }
            }
        }

        #endregion

        #region Carga de Información
        /// <summary>
        /// Reads the trial balance for the period into dtBalanzaDeComprobacion and logs whether
        /// rows were found. An empty table is kept, not treated as an error; the replace handler
        /// then stops at its row-count check.
        /// </summary>
        private void LoadBalanzaInfo()
        {
            SetMessage("---------Buscando información del la Balanza---------");
            dtBalanzaDeComprobacion = null;
            CLS_BalanzaSAT_BAL BAL = new CLS_BalanzaSAT_BAL();
            dtBalanzaDeComprobacion = BAL.GetSimpleHelpTable((Convert.ToString(MeslookUpEdit.EditValue).Length == 1 ? string.Format("0{0}", MeslookUpEdit.EditValue.ToString()) : Convert.ToString(MeslookUpEdit.EditValue)), Convert.ToInt32(AñolookUpEdit.EditValue));
            if (dtBalanzaDeComprobacion.Rows.Count == 0)
            {
                SetMessage("AVISO: Balanza de Comprobación en el periodo seleccionado, no tiene registros.");
            }
            else
            {
                SetMessage("AVISO: Balanza de Comprobación información encontrada.");
            }
        }
        /// <summary>
        /// Reads the Minetra catalog for the period into CatDt. An empty result is logged here and
        /// stops the second pass in the caller.
        /// </summary>
        private void LoadCatInfo()
        {
            SetMessage("---------Buscando información del Catálogo Minetra---------");
            CatDt = null;
            CLS_CatalogoSAT_BAL BAL = new CLS_CatalogoSAT_BAL();
            CatDt = BAL.GetSimpleHelpTable((Convert.ToString(MeslookUpEdit.EditValue).Length == 1 ? string.Format("0{0}", MeslookUpEdit.EditValue.ToString()) : Convert.ToString(MeslookUpEdit.EditValue)), Convert.ToInt32(AñolookUpEdit.EditValue));
            if (CatDt.Rows.Count == 0)
            {
                SetMessage("AVISO: Catálogo de cuentas en el periodo seleccionado, no tiene registros.");
            }
            else
            {
                SetMessage("AVISO: Catálogo de cuentas información encontrada.");
            }
        }
        
        /// <summary>
        /// Each call creates a new business-layer object and sends one update for catalog row Id
        /// with the given code and name. An empty name is passed through unchanged.
        /// </summary>
        private void UpdateCodAgrupCat(int Id, string CodAgrup, string NomCtaEnCat)
        {
            CLS_CatalogoSAT_BAL BAL = new CLS_CatalogoSAT_BAL();
            BAL.UpdateCodAgrupCat(Id, CodAgrup, NomCtaEnCat);
        }

        /// <summary>
        /// Reads the whole AMR catalog. Unlike the other loaders, it takes no month or year.
        /// </summary>
        private void LoadCatAMRInfo()
        {
            SetMessage("---------Buscando información del Catálogo AMR---------");
            CatAMRDt = null;
            CLS_ContanetAMR_Catalago_BAL BAL = new CLS_ContanetAMR_Catalago_BAL();
            CatAMRDt = BAL.GetSimpleHelpTableCatAMR();
            if (CatAMRDt.Rows.Count == 0)
            {
                SetMessage("AVISO: Catálogo de Catálogo AMR en el periodo seleccionado, no tiene registros.");
            }
            else
            {
                SetMessage("AVISO: Catálogo de Catálogo AMR información encontrada.");
            }
        }
        #endregion

        #region LoadINNSIST
        /// <summary>
        /// Asks the business layer to rebuild the corporate balance for the period and logs the
        /// outcome. Exceptions are caught here and shown in a message box, so the replace run
        /// continues to the next load even after a failure; nResp stays false in that case.
        /// </summary>
        private void LoadBalanzaNiv3()
        {
            try
            {
                SetMessage("---------Actualizando Balanza a nivel Corporativo---------");
                nResp = false;
                CLS_BalanzaSAT_BAL BAL = new CLS_BalanzaSAT_BAL();
                // The year is passed here as text built from its integer value, while the read
                // methods take it as an int.
                nResp = BAL.LoadBalanzaINNSISTNiv3((Convert.ToString(MeslookUpEdit.EditValue).Length == 1 ? string.Format("0{0}", MeslookUpEdit.EditValue.ToString()) : Convert.ToString(MeslookUpEdit.EditValue)), Convert.ToString(Convert.ToInt32(AñolookUpEdit.EditValue)));
                if (nResp)
                {
                    SetMessage("AVISO: Información de la balanza actualizada a balanza corporativa");
                }
                else
                {
                    SetMessage("AVISO: No se pudo actualizar la información de la balanza a Balanza corporativa");
                }

            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message + " No se actualizo información.", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        /// <summary>
        /// Refreshes the catalog accounts that appear in the balance for the period. It has no try
        /// block, so an exception goes to the replace handler's catch and ends the run. A false
        /// result only logs a notice and skips the catalog pass.
        /// </summary>
        private void LoadCtasEnBalanza()
        {
            nResp = false;
            CLS_CatalogoSAT_BAL BAL = new CLS_CatalogoSAT_BAL();
            nResp = BAL.LoadCtasEnBalanzaINNSIST((Convert.ToString(MeslookUpEdit.EditValue).Length == 1 ? string.Format("0{0}", MeslookUpEdit.EditValue.ToString()) : Convert.ToString(MeslookUpEdit.EditValue)), Convert.ToString(Convert.ToInt32(AñolookUpEdit.EditValue)));
            if (nResp)
            {
                SetMessage("AVISO: Catálogo de cuentas en balanza actualizada");
            }
            else
            {
                SetMessage("AVISO: Balanza en el periodo seleccionado, no tiene registros. No se actualiza información");
            }
        }
        #endregion

        #region Métodos Personalizados
        /// <summary>
        /// Returns true or throws. The exception message names the missing field and is shown by
        /// the calling handler's catch, which keeps any load from starting.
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
        /// Appends one line to the memo, adding a line break only when the memo already has text.
        /// It then lets the window repaint, so the log grows visibly during long loops. The whole
        /// text is reassigned on each call.
        /// </summary>
        private void SetMessage(string Message)
        {
            if (string.IsNullOrEmpty(InformacionmemoEdit.Text))
            {
                InformacionmemoEdit.Text = string.Format("{0}", Message);
            }
            else
            {
                InformacionmemoEdit.Text = string.Format("{0}{1}{2}", InformacionmemoEdit.Text, System.Environment.NewLine, Message);
            }
            Application.DoEvents();
        }
        #endregion

        #region Diseñador
        /// <summary>
        /// Disposes the designer component container, which holds the image collection and the
        /// error provider, before the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-built layout: a ribbon page with the four buttons wired to the handlers above,
        /// the month and year lookups, the log memo, and a splash manager using WaitForm1. It also
        /// hooks the Load event and sets the form Name that the load handler shows.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GroupingCodeReplaceForm));
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ValidatebarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.ReportBalbarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.ReportCatbarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.BalanzaCodAgrMayorbarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.LargeImageCollection = new DevExpress.Utils.ImageCollection(this.components);
            this.LabelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.LabelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.AñolookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.MeslookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.groupControl3 = new DevExpress.XtraEditors.GroupControl();
            this.InformacionmemoEdit = new DevExpress.XtraEditors.MemoEdit();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.splashScreenManager1 = new DevExpress.XtraSplashScreen.SplashScreenManager(this, typeof(WaitForm1), true, true);
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.RibbonControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ClientPanel)).BeginInit();
            this.ClientPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GeneralSmallImageCollection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RepositoryItemProgressBar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LargeImageCollection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AñolookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MeslookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).BeginInit();
            this.groupControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.InformacionmemoEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // RibbonControl
            // 
            this.RibbonControl.ExpandCollapseItem.Id = 0;
            this.RibbonControl.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ValidatebarButtonItem,
            this.ReportBalbarButtonItem,
            this.ReportCatbarButtonItem,
            this.BalanzaCodAgrMayorbarButtonItem});
            this.RibbonControl.LargeImages = this.LargeImageCollection;
            this.RibbonControl.MaxItemId = 14;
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
            this.ribbonPageGroup1});
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "Herramientas";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.ValidatebarButtonItem);
            this.ribbonPageGroup1.ItemLinks.Add(this.ReportBalbarButtonItem);
            this.ribbonPageGroup1.ItemLinks.Add(this.ReportCatbarButtonItem);
            this.ribbonPageGroup1.ItemLinks.Add(this.BalanzaCodAgrMayorbarButtonItem);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = "Opciones";
            // 
            // ValidatebarButtonItem
            // 
            this.ValidatebarButtonItem.Caption = "Reemplazar";
            this.ValidatebarButtonItem.Id = 10;
            this.ValidatebarButtonItem.ImageOptions.LargeImageIndex = 8;
            this.ValidatebarButtonItem.Name = "ValidatebarButtonItem";
            this.ValidatebarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ValidatebarButtonItem_ItemClick);
            // 
            // ReportBalbarButtonItem
            // 
            this.ReportBalbarButtonItem.Caption = "Ver Balanza";
            this.ReportBalbarButtonItem.Id = 11;
            this.ReportBalbarButtonItem.ImageOptions.LargeImageIndex = 9;
            this.ReportBalbarButtonItem.Name = "ReportBalbarButtonItem";
            this.ReportBalbarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ReportBalbarButtonItem_ItemClick);
            // 
            // ReportCatbarButtonItem
            // 
            this.ReportCatbarButtonItem.Caption = "Ver Catálogo";
            this.ReportCatbarButtonItem.Id = 12;
            this.ReportCatbarButtonItem.ImageOptions.LargeImageIndex = 10;
            this.ReportCatbarButtonItem.Name = "ReportCatbarButtonItem";
            this.ReportCatbarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ReportCatbarButtonItem_ItemClick);
            // 
            // BalanzaCodAgrMayorbarButtonItem
            // 
            this.BalanzaCodAgrMayorbarButtonItem.Caption = "Ver Balanza Cod. Agrup.";
            this.BalanzaCodAgrMayorbarButtonItem.Id = 13;
            this.BalanzaCodAgrMayorbarButtonItem.ImageOptions.LargeImageIndex = 11;
            this.BalanzaCodAgrMayorbarButtonItem.Name = "BalanzaCodAgrMayorbarButtonItem";
            this.BalanzaCodAgrMayorbarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BalanzaCodAgrMayorbarButtonItem_ItemClick);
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
            this.LargeImageCollection.Images.SetKeyName(8, "replace_32x32.png");
            this.LargeImageCollection.Images.SetKeyName(9, "selectdata_32x32.png");
            this.LargeImageCollection.Images.SetKeyName(10, "rulesmanager_32x32.png");
            this.LargeImageCollection.Images.SetKeyName(11, "freezefirstcolumn_32x32.png");
            // 
            // LabelControl5
            // 
            this.LabelControl5.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelControl5.Appearance.Options.UseFont = true;
            this.LabelControl5.Location = new System.Drawing.Point(16, 26);
            this.LabelControl5.Name = "LabelControl5";
            this.LabelControl5.Size = new System.Drawing.Size(65, 13);
            this.LabelControl5.TabIndex = 18;
            this.LabelControl5.Text = "Mes Periodo :";
            // 
            // LabelControl4
            // 
            this.LabelControl4.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelControl4.Appearance.Options.UseFont = true;
            this.LabelControl4.Location = new System.Drawing.Point(17, 52);
            this.LabelControl4.Name = "LabelControl4";
            this.LabelControl4.Size = new System.Drawing.Size(65, 13);
            this.LabelControl4.TabIndex = 17;
            this.LabelControl4.Text = "Año Periodo :";
            // 
            // groupControl2
            // 
            this.groupControl2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControl2.Controls.Add(this.AñolookUpEdit);
            this.groupControl2.Controls.Add(this.MeslookUpEdit);
            this.groupControl2.Controls.Add(this.LabelControl5);
            this.groupControl2.Controls.Add(this.LabelControl4);
            this.groupControl2.Location = new System.Drawing.Point(12, 12);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(376, 81);
            this.groupControl2.TabIndex = 22;
            this.groupControl2.Text = "Parámetros de Validación";
            // 
            // AñolookUpEdit
            // 
            this.AñolookUpEdit.Location = new System.Drawing.Point(88, 50);
            this.AñolookUpEdit.MenuManager = this.RibbonControl;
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
            this.groupControl3.Controls.Add(this.InformacionmemoEdit);
            this.groupControl3.Location = new System.Drawing.Point(12, 97);
            this.groupControl3.Name = "groupControl3";
            this.groupControl3.Size = new System.Drawing.Size(756, 309);
            this.groupControl3.TabIndex = 23;
            this.groupControl3.Text = "Información de la Validación";
            // 
            // InformacionmemoEdit
            // 
            this.InformacionmemoEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.InformacionmemoEdit.Location = new System.Drawing.Point(2, 20);
            this.InformacionmemoEdit.MenuManager = this.RibbonControl;
            this.InformacionmemoEdit.Name = "InformacionmemoEdit";
            this.InformacionmemoEdit.Size = new System.Drawing.Size(752, 287);
            this.InformacionmemoEdit.TabIndex = 0;
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // splashScreenManager1
            // 
            this.splashScreenManager1.ClosingDelay = 500;
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.groupControl3);
            this.layoutControl1.Controls.Add(this.groupControl2);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsView.UseDefaultDragAndDropRendering = false;
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(780, 418);
            this.layoutControl1.TabIndex = 24;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.emptySpaceItem1});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(780, 418);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.groupControl2;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(380, 85);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.groupControl3;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 85);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(760, 313);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(380, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(380, 85);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // GroupingCodeReplaceForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(780, 579);
            this.Name = "xCNC200010";
            this.Text = "Reemplazar Códigos Agrupadores";
            this.Load += new System.EventHandler(this.GroupingCodeReplaceForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.RibbonControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ClientPanel)).EndInit();
            this.ClientPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GeneralSmallImageCollection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RepositoryItemProgressBar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LargeImageCollection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.groupControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AñolookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MeslookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).EndInit();
            this.groupControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.InformacionmemoEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
