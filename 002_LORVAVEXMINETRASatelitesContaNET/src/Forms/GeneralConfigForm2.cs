/*
 * Provides a ribbon form for editing and saving one configuration record that holds an INNSIST
 * server, database and company key, plus an optional second "Nomina" set of the same three values.
 * On load, LoadInitData requires a ContaNET general configuration with an RFCcliente, and closes
 * the form otherwise. It then fills the editors from the first stored row and locks them until
 * Editar is pressed. Guardar runs FormIsValid, warns if either connection was never checked with
 * ValidateINNSISTConnection, then copies the editors into the entity with EndCurrentEdit, saves,
 * and calls LoadInitData to re-lock the form. The preview labels are rebuilt by
 * GetServAndTableINNSIST whenever a server or database editor validates.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using System;
using System.ComponentModel;
using System.Data;

namespace LORVAVEX.MINETRA.Satelites.ContaNET.WinForms.Forms
{
    /// <summary>
    /// Keeps two persisted objects, the ContaNET general configuration and the LORVAVEX_INNSIST
    /// configuration, alongside two in-memory flags that record whether each connection has been
    /// checked during this session.
    /// </summary>
    public class GeneralConfigForm2 : LORVAVEX.MINETRA.WinForms.eBookGeneralRibbonForm
    {
        /// <summary>
        /// Holds the result of GeneralConfigBAL.GetEntityObject() from the latest LoadInitData
        /// call; it supplies the default RFC shown when no RFC is stored.
        /// </summary>
        LORVAVEX.MINETRA.Satelites.ConteNET.ContaNetCore.EntityLayer.CLS_GeneralConfigEntity ConfigGralContaNETinfo;
        public GeneralConfigForm2()
        {
            InitializeComponent();
        }

        #region "Events"
        /// <summary>
        /// Any exception from loading is shown as a plain message box, so the form stays open in
        /// whatever state the editors reached before the failure.
        /// </summary>
        private void GeneralConfigForm2_Load(object sender, EventArgs e)
        {
            try
            {
                FormNameBarStaticItem.Caption = this.Name;
                LoadInitData();
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(String.Format("{0}", ex.Message));
            }
        }

        private void barButtonItemGuardar_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // FormIsValid shows its own warning and focuses the offending editor, so a false
                // result here needs no further message.
                if (FormIsValid())
                {
                    string SrvINNSIST_msg = "No se ha validado la conexión con INNSIST.";
                    // The Nomina flag only counts while the checkbox is ticked, so an unticked
                    // Nomina section never blocks saving.
                    if (!isValidINNSISTConnection || (NominacheckEdit.Checked ? !isValidNominaINNSISTConnection : false))
                    {
                        // Builds one prompt from the two optional parts and trims it, which
                        // removes the leading space when only the Nomina part applies. Answering
                        // No aborts before anything is written; Yes saves even without a validated
                        // connection.
                        if (System.Windows.Forms.MessageBox.Show(String.Format("{0} {1} ¿Desea continuar?", (!isValidINNSISTConnection ? SrvINNSIST_msg : ""),
                                                                                                               (NominacheckEdit.Checked ? (!isValidNominaINNSISTConnection ? "\nNo se ha validado la conexión con Nomina INNSIST.\n" : "") : "")).Trim(),
                                                                                                               "Seleccione una opción",
                                                                                                               System.Windows.Forms.MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.No)
                            return;
                    }

                    // Copies the editors into the shared entity; this must precede Save, because
                    // Save receives the entity and not the editors.
                    EndCurrentEdit();
                    GeneralConfigLORVAVEX_INNSIST_BAL.Save(GeneralConfigLORVAVEX_INNSIST_Entity);
                    // Reloading after the save refreshes the folio from storage and, once a row
                    // exists, puts the form back into read-only mode.
                    LoadInitData();


                    System.Windows.Forms.MessageBox.Show("Configuración guardada correctamente.", "Información", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(String.Format("{0}", ex.Message));
            }
        }

        /// <summary>
        /// Switches to edit mode, the inverse of the lock LoadInitData applies. The table-check
        /// button is disabled while editing, so ExecuteOption cannot run against unsaved values.
        /// </summary>
        private void EditConfigInterfazbarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            ChkLORVAVEX_INNSISTbarButtonItem.Enabled = false;
            this.EditConfigInterfazbarButtonItem.Enabled = false;
            this.barButtonItemGuardar.Enabled = true;
            this.FullConfiglayoutControlGroup.Enabled = true;
            this.CancelEditbarButtonItem.Visibility = BarItemVisibility.Always;
        }
        /// <summary>
        /// Cancel discards edits by reloading the stored row, which also restores read-only mode.
        /// Cancel only becomes visible through Editar, and Editar is only enabled when a stored row
        /// exists.
        /// </summary>
        private void CancelEditbarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            LoadInitData();
        }

        private void textEditRFCEmpresa_DoubleClick(object sender, EventArgs e)
        {
        }

        private void textEditRFCEmpresa_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
        }

        /// <summary>
        /// Refreshes the main preview only while the server text is non-empty; clearing the server
        /// leaves the previous preview in place until the database editor validates.
        /// </summary>
        private void IpServerINNSISTtextEdit_Validating(object sender, CancelEventArgs e)
        {
            dxErrorProvider.SetError(ServerINNSISTtextEdit, null);

            if (!string.IsNullOrEmpty(ServerINNSISTtextEdit.Text))
                PreviewSerAndDtINNSISTsimpleLabelItem.Text = string.Format("{0}.{1}", GetServAndTableINNSIST(), "[DBO]");
        }

        private void ServNominatextEdit_Validating(object sender, CancelEventArgs e)
        {
            PreviewServAndDTNomsimpleLabelItem.Text = string.Format("{0}.{1}", GetServAndTableINNSIST(true), "[DBO]");
        }

        /// <summary>
        /// Beyond refreshing the preview, this fills a blank Nomina company key with the last three
        /// characters of the database name. For example, "NOMINA001" gives "001". The Length &gt; 2
        /// test keeps Substring in range, and an existing key is never overwritten.
        /// </summary>
        private void DatabaseNominatextEdit_Validating(object sender, CancelEventArgs e)
        {
            PreviewServAndDTNomsimpleLabelItem.Text = string.Format("{0}.{1}", GetServAndTableINNSIST(true), "[DBO]");

            if (!string.IsNullOrWhiteSpace(DatabaseNominatextEdit.Text) && DatabaseNominatextEdit.Text.Length > 2 && string.IsNullOrWhiteSpace(CompanyKeyNominatextEdit.Text))
                CompanyKeyNominatextEdit.Text = DatabaseNominatextEdit.Text.Substring(DatabaseNominatextEdit.Text.Length - 3, 3);
        }

        /// <summary>
        /// Same derivation as the Nomina handler: database "CONTA002" with an empty key fills
        /// CompanyKeytextEdit with "002".
        /// </summary>
        private void DatabaseINNSISTtextEdit_Validating(object sender, CancelEventArgs e)
        {
            PreviewSerAndDtINNSISTsimpleLabelItem.Text = string.Format("{0}.{1}", GetServAndTableINNSIST(), "[DBO]");

            if (!string.IsNullOrWhiteSpace(DatabaseINNSISTtextEdit.Text) && DatabaseINNSISTtextEdit.Text.Length > 2 && string.IsNullOrWhiteSpace(CompanyKeytextEdit.Text))
                CompanyKeytextEdit.Text = DatabaseINNSISTtextEdit.Text.Substring(DatabaseINNSISTtextEdit.Text.Length - 3, 3);
        }

        /// <summary>
        /// Hides the Nomina parameter group first, then shows it when checked, so the group always
        /// matches the checkbox. Setting Checked in LoadInitData also fires this, so loaded values
        /// control visibility.
        /// </summary>
        private void ServerNominacheckEdit_CheckedChanged(object sender, EventArgs e)
        {
            this.ParamNominalayoutControlGroup.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

            if (NominacheckEdit.Checked)
                this.ParamNominalayoutControlGroup.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
        }

        private void ValidateConnINNSISTsimpleButton_Click(object sender, EventArgs e)
        {
            ValidateINNSISTConnection(GetServAndTableINNSIST());
        }

        /// <summary>
        /// The true argument makes both the address and the flag that gets set refer to the Nomina
        /// connection.
        /// </summary>
        private void ValidateNomConnsimpleButton_Click(object sender, EventArgs e)
        {
            ValidateINNSISTConnection(GetServAndTableINNSIST(true), true);
        }

        /// <summary>
        /// Runs the table-check process through ExecuteOption. The button is enabled only in
        /// read-only mode after a stored row has loaded.
        /// </summary>
        private void ChkLORVAVEX_INNSISTbarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            ExecuteOption("CNCNI");
        }
        /// <summary>
        /// Upper-cases the RFC in place; unlike the database and key editors, this editor has no
        /// CharacterCasing setting in the designer.
        /// </summary>
        private void textEditRFCEmpresa_Validating(object sender, CancelEventArgs e)
        {
            textEditRFCEmpresa.Text = textEditRFCEmpresa.Text.ToUpper();
        }
        #endregion

        #region "Methods"
        /// <summary>
        /// Checks run in a fixed order and stop at the first failure. The RFC, database and company
        /// key are always required; the Nomina database and key are required only when the Nomina
        /// box is ticked. The server editor is checked only through its ErrorText.
        /// </summary>
        bool FormIsValid()
        {
            try
            {
                // Moving focus to the ribbon makes the editor that had focus raise Validating, so
                // derived company keys are filled before the emptiness checks below read them.
                RibbonControl.Focus();

                if (this.textEditRFCEmpresa.Text.Trim() == string.Empty)
                {
                    this.textEditRFCEmpresa.Focus();
                    System.Windows.Forms.MessageBox.Show("El campo [RFC Empresa] es obligatorio.", "Importante", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                    return false;
                }

                if (this.ServerINNSISTtextEdit.ErrorText.Trim() != string.Empty)
                {
                    this.ServerINNSISTtextEdit.Focus();
                    System.Windows.Forms.MessageBox.Show(String.Format("{0}", this.ServerINNSISTtextEdit.ErrorText.Trim()), "Importante", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                    return false;
                }

                if (this.DatabaseINNSISTtextEdit.Text.Trim() == string.Empty)
                {
                    this.DatabaseINNSISTtextEdit.Focus();
                    System.Windows.Forms.MessageBox.Show("El campo [Base de Datos INNSIST] es obligatorio.", "Importante", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                    return false;
                }

                if (this.CompanyKeytextEdit.Text.Trim() == string.Empty)
                {
                    this.CompanyKeytextEdit.Focus();
                    System.Windows.Forms.MessageBox.Show("El campo [Clave Empresa] es obligatorio.", "Importante", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                    return false;
                }

                if (NominacheckEdit.Checked && this.DatabaseNominatextEdit.Text.Trim() == string.Empty)
                {
                    this.DatabaseNominatextEdit.Focus();
                    System.Windows.Forms.MessageBox.Show("El campo [Base de Datos Nomina] es obligatorio.", "Importante", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                    return false;
                }

                if (NominacheckEdit.Checked && this.CompanyKeyNominatextEdit.Text.Trim() == string.Empty)
                {
                    this.CompanyKeyNominatextEdit.Focus();
                    System.Windows.Forms.MessageBox.Show("El campo [Clave Empresa Nomina] es obligatorio.", "Importante", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                    return false;
                }

                return true;
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(String.Format("FormIsValid: {0}", ex.Message));
                return false;
            }
        }

        /// <summary>
        /// A blank folio maps to Id 0, otherwise the folio text is parsed as Int32. The Nomina
        /// fields are written as empty strings when the box is unticked, so values hidden in the
        /// collapsed group are not saved. The return value is always true.
        /// </summary>
        bool EndCurrentEdit()
        {
            GeneralConfigLORVAVEX_INNSIST_Entity.Id = !string.IsNullOrEmpty(FoliotextEdit.Text.Trim()) ? Convert.ToInt32(this.FoliotextEdit.EditValue.ToString().Trim()) : 0;
            GeneralConfigLORVAVEX_INNSIST_Entity.CompanyRFC = textEditRFCEmpresa.Text.Trim();
            GeneralConfigLORVAVEX_INNSIST_Entity.InnsistServer = this.ServerINNSISTtextEdit.Text.Trim();
            GeneralConfigLORVAVEX_INNSIST_Entity.InnsistDataBase = this.DatabaseINNSISTtextEdit.Text.Trim();
            GeneralConfigLORVAVEX_INNSIST_Entity.CompanyKey = this.CompanyKeytextEdit.Text.Trim();
            GeneralConfigLORVAVEX_INNSIST_Entity.Nomina = NominacheckEdit.Checked ? 1 : 0;
            GeneralConfigLORVAVEX_INNSIST_Entity.NominaInnsistServer = NominacheckEdit.Checked ? this.ServNominatextEdit.Text.Trim() : string.Empty;
            GeneralConfigLORVAVEX_INNSIST_Entity.NominaInnsistDataBase = NominacheckEdit.Checked ? this.DatabaseNominatextEdit.Text.Trim() : string.Empty;
            GeneralConfigLORVAVEX_INNSIST_Entity.NominaInnsistCompanyKey = NominacheckEdit.Checked ? this.CompanyKeyNominatextEdit.Text.Trim() : string.Empty;

            return true;
        }

        /// <summary>
        /// Validates the ContaNET prerequisite, then loads the stored row. Closing and returning on
        /// either failed prerequisite stops the rest of the loading.
        /// </summary>
        void LoadInitData()
        {
            try
            {
                ConfigGralContaNETinfo = GeneralConfigBAL.GetEntityObject();


                // A missing object and an Id of 0 or less are treated the same: ContaNET is not
                // configured.
                if (ConfigGralContaNETinfo != null && ConfigGralContaNETinfo.Id > 0)
                {
                    if (string.IsNullOrEmpty(ConfigGralContaNETinfo.RFCcliente))
                    {
                        System.Windows.Forms.MessageBox.Show("No se ha configurado campo RFCcliente, en la configuración general de ContaNET, book [ContaNET_ConfigGral].", "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                        this.Close();
                        return;
                    }
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("No se ha configurado ContaNET, book [ContaNET_ConfigGral].", "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                    this.Close();
                    return;
                }

                // The RFC from the general configuration is the default; a non-blank CompanyRFC in
                // the stored row replaces it below.
                RFCcliente = ConfigGralContaNETinfo.RFCcliente;
                this.textEditRFCEmpresa.Text = RFCcliente;

                //Llenar datos con la configuracion general guardada
                DataTable dtConfigNASAINNSIST = null;

                dtConfigNASAINNSIST = GeneralConfigLORVAVEX_INNSIST_BAL.GetEntityObjectAll();
                // Only the first row is read. With no rows, the editors stay empty and the
                // designer defaults apply: Guardar is enabled and Editar and the table check are
                // disabled, so a first configuration can be entered directly.
                if (dtConfigNASAINNSIST != null && dtConfigNASAINNSIST.Rows.Count > 0)
                {
                    DataRow row = dtConfigNASAINNSIST.Rows[0];

                    this.FoliotextEdit.Text = row["NUM_DOC"].ToString().Trim();
                    if (!string.IsNullOrWhiteSpace(row["CompanyRFC"].ToString().Trim()))
                        this.textEditRFCEmpresa.Text = row["CompanyRFC"].ToString().Trim();
                    this.ServerINNSISTtextEdit.Text = row["InnsistServer"].ToString().Trim();
                    this.DatabaseINNSISTtextEdit.Text = row["InnsistDataBase"].ToString().Trim();
                    this.CompanyKeytextEdit.Text = row["CompanyKey"].ToString().Trim();
                    // The direct cast requires a boolean column value; a DBNull here throws, and
                    // the catch below reports it after the earlier editors are already filled.
                    this.NominacheckEdit.Checked = (bool)row["Nomina"];
                    this.ServNominatextEdit.Text = row["NominaInnsistServer"].ToString().Trim();
                    this.DatabaseNominatextEdit.Text = row["NominaInnsistDataBase"].ToString().Trim();
                    this.CompanyKeyNominatextEdit.Text = row["NominaInnsistCompanyKey"].ToString().Trim();

                    // Read-only mode: the whole field group is disabled and only Editar and the
                    // table check remain usable.
                    this.ChkLORVAVEX_INNSISTbarButtonItem.Enabled = true;
                    this.EditConfigInterfazbarButtonItem.Enabled = true;
                    this.barButtonItemGuardar.Enabled = false;
                    this.FullConfiglayoutControlGroup.Enabled = false;
                    this.CancelEditbarButtonItem.Visibility = BarItemVisibility.Never;
                }

                // The main preview is always rebuilt, while the Nomina preview is rebuilt only
                // when the box is ticked.
                this.PreviewSerAndDtINNSISTsimpleLabelItem.Text = string.Format("{0}.{1}", GetServAndTableINNSIST(), "[DBO]");

                if (NominacheckEdit.Checked)
                    this.PreviewServAndDTNomsimpleLabelItem.Text = string.Format("{0}.{1}", GetServAndTableINNSIST(true), "[DBO]");
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(String.Format("{0}", ex.Message));
            }
        }

        /// <summary>
        /// A non-null table with at least one row counts as success; anything else shows nothing.
        /// On success, only the flag matching the Nomina argument is set. Neither flag is set back
        /// to false here, so a check stays valid for the life of the form.
        /// </summary>
        void ValidateINNSISTConnection(string ServerAndDatabase, bool Nomina = false)
        {
            try
            {
                DataTable dtValdateINNSISTcon = GeneralConfigLORVAVEX_INNSIST_BAL.ValidateINNSISTConnection(ServerAndDatabase, Nomina);
                if (dtValdateINNSISTcon != null && dtValdateINNSISTcon.Rows.Count > 0)
                {
                    System.Windows.Forms.MessageBox.Show("Conexión Validada.", "Información");

                    isValidINNSISTConnection = !Nomina ? true : isValidINNSISTConnection;
                    isValidNominaINNSISTConnection = Nomina ? true : isValidNominaINNSISTConnection;
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(String.Format("{0}", ex.Message));
            }
        }

        /// <summary>
        /// Uses IPAddress.Parse purely for its exception: any parse failure returns false. No
        /// parsed value is kept.
        /// </summary>
        bool ValidaIP(string sIP)
        {
            try
            {
                System.Net.IPAddress.Parse(sIP);
            }
            catch
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Writes the main preview with three outcomes. Server "SRV" and database "DB" give
        /// "[SRV].[DB].[DBO]"; a database alone gives "[DB].[DBO]"; otherwise it shows "Vista
        /// Preliminar".
        /// </summary>
        void BuildParamServerINNSIST8()
        {
            if (!string.IsNullOrWhiteSpace(this.ServerINNSISTtextEdit.Text)
                && !string.IsNullOrWhiteSpace(this.DatabaseINNSISTtextEdit.Text))
            {
                PreviewSerAndDtINNSISTsimpleLabelItem.Text =
                    string.Format("[{0}].[{1}].[DBO]", this.ServerINNSISTtextEdit.Text, this.DatabaseINNSISTtextEdit.Text);
                return;
            }

            if (!string.IsNullOrWhiteSpace(this.DatabaseINNSISTtextEdit.Text))
            {
                PreviewSerAndDtINNSISTsimpleLabelItem.Text =
                    string.Format("[{0}].[DBO]", this.DatabaseINNSISTtextEdit.Text);
                return;
            }

            PreviewSerAndDtINNSISTsimpleLabelItem.Text = "Vista Preliminar";

            return;
        }

        /// <summary>
        /// Returns a bracketed address for the main fields, or for the Nomina fields when the flag
        /// is true. Server "SRV" with database "DB" gives "[SRV].[DB]"; a blank server gives
        /// "[DB]"; a blank database gives "" even when a server is entered, so callers that append
        /// ".[DBO]" then show ".[DBO]".
        /// </summary>
        string GetServAndTableINNSIST(bool getNominaDataBase = false)
        {
            string ServerAndDatabase = string.Empty;

            if (!string.IsNullOrWhiteSpace(getNominaDataBase ? this.ServNominatextEdit.Text : this.ServerINNSISTtextEdit.Text))
            {
                if (!string.IsNullOrWhiteSpace(getNominaDataBase ? this.DatabaseNominatextEdit.Text : this.DatabaseINNSISTtextEdit.Text))
                {
                    ServerAndDatabase = string.Format("[{0}].[{1}]", getNominaDataBase ? this.ServNominatextEdit.Text : this.ServerINNSISTtextEdit.Text, getNominaDataBase ? this.DatabaseNominatextEdit.Text : this.DatabaseINNSISTtextEdit.Text);
                    return ServerAndDatabase;
                }
            }
            if (!string.IsNullOrWhiteSpace(getNominaDataBase ? this.DatabaseNominatextEdit.Text : this.DatabaseINNSISTtextEdit.Text))
            {
                ServerAndDatabase = string.Format("[{0}]", getNominaDataBase ? this.DatabaseNominatextEdit.Text : this.DatabaseINNSISTtextEdit.Text);
            }

            return ServerAndDatabase;
        }

        /// <summary>
        /// The inherited bEnableEvents flag works as a re-entry guard: while an option runs,
        /// further calls return without doing anything. The finally block restores the flag and the
        /// cursor and clears the program message even when the option throws.
        /// </summary>
        void ExecuteOption(string OptionName)
        {
            if (bEnableEvents)
            {
                bEnableEvents = false;
                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

                try
                {
                    // ParentForm passes this form to CLS_Execute; the option key is passed through
                    // unchanged.
                    LORVAVEX.MINETRA.Satelites.ContaNET.WinForms.Classes.CLS_Execute execute = new LORVAVEX.MINETRA.Satelites.ContaNET.WinForms.Classes.CLS_Execute
                    {
                        OptionKey = OptionName,
                        ParentForm = this
                    };

                    execute.ExecuteOption();

                }
                catch (Exception ex)
                {
                    System.Windows.Forms.MessageBox.Show(String.Format("{0}", ex.Message));
                }
                finally
                {
                    SetProgramMessage("");
                    bEnableEvents = true;
                    this.Cursor = System.Windows.Forms.Cursors.Default;
                }
            }
        }

        #endregion

        #region Component initializatiom
        private IContainer components = null;

        /// <summary>
        /// Disposes the designer container, which owns dxErrorProvider because that provider was
        /// created with components.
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
        /// Builds the ribbon and the nested layout controls. It also sets the initial states that
        /// LoadInitData later toggles: Editar and the table check disabled, Cancelar hidden, the
        /// Nomina group hidden, and the Folio item disabled so the folio is never typed. Every
        /// Validating, Click, ItemClick, CheckedChanged and Load handler above is attached here.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            System.ComponentModel.ComponentResourceManager resources = new ComponentResourceManager(typeof(GeneralConfigForm2));
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            ribbonPageGeneral = new DevExpress.XtraBars.Ribbon.RibbonPage();
            ribbonPageGroupPrincipal = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            barButtonItemGuardar = new BarButtonItem();
            CancelEditbarButtonItem = new BarButtonItem();
            EditConfigInterfazbarButtonItem = new BarButtonItem();
            ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            ChkLORVAVEX_INNSISTbarButtonItem = new BarButtonItem();
            layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            groupControlGeneral = new DevExpress.XtraEditors.GroupControl();
            layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            ParamServerINNSISTgroupControl = new DevExpress.XtraEditors.GroupControl();
            layoutControl3 = new DevExpress.XtraLayout.LayoutControl();
            ParamServNomgroupControl = new DevExpress.XtraEditors.GroupControl();
            layoutControl5 = new DevExpress.XtraLayout.LayoutControl();
            ParamNominagroupControl = new DevExpress.XtraEditors.GroupControl();
            layoutControl6 = new DevExpress.XtraLayout.LayoutControl();
            groupControl1 = new DevExpress.XtraEditors.GroupControl();
            layoutControl7 = new DevExpress.XtraLayout.LayoutControl();
            layoutControlGroup5 = new DevExpress.XtraLayout.LayoutControlGroup();
            PreviewServAndDTNomsimpleLabelItem = new DevExpress.XtraLayout.SimpleLabelItem();
            DatabaseNominatextEdit = new TextEdit();
            ServNominatextEdit = new TextEdit();
            CompanyKeyNominatextEdit = new TextEdit();
            ValidateNomConnsimpleButton = new SimpleButton();
            layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            DataBaseNomlayoutControlItem = new DevExpress.XtraLayout.LayoutControlItem();
            ServNominalayoutControlItem = new DevExpress.XtraLayout.LayoutControlItem();
            CompanyKeyNominalayoutControlItem = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
            emptySpaceItem6 = new DevExpress.XtraLayout.EmptySpaceItem();
            layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            ParamNominalayoutControlGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            PreviewParamgroupControl = new DevExpress.XtraEditors.GroupControl();
            layoutControl4 = new DevExpress.XtraLayout.LayoutControl();
            layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            PreviewSerAndDtINNSISTsimpleLabelItem = new DevExpress.XtraLayout.SimpleLabelItem();
            ServerINNSISTtextEdit = new TextEdit();
            DatabaseINNSISTtextEdit = new TextEdit();
            CompanyKeytextEdit = new TextEdit();
            NominacheckEdit = new CheckEdit();
            ValidateConnINNSISTsimpleButton = new SimpleButton();
            ParServerInnsistlayoutControlGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            ServerlayoutControlItem = new DevExpress.XtraLayout.LayoutControlItem();
            DatabaseINNSISTlayoutControlItem = new DevExpress.XtraLayout.LayoutControlItem();
            CompanyKeylayoutControlItem = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            NominaServerlayoutControlItem = new DevExpress.XtraLayout.LayoutControlItem();
            NomInnsistlayoutControlItem = new DevExpress.XtraLayout.LayoutControlItem();
            ValidateConINNSISTlayoutControlItem = new DevExpress.XtraLayout.LayoutControlItem();
            FoliotextEdit = new TextEdit();
            textEditRFCEmpresa = new TextEdit();
            FullConfiglayoutControlGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            FoliolayoutControlItem = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlGeneral = new DevExpress.XtraLayout.LayoutControlItem();
            dxErrorProvider = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(components);
            ((System.ComponentModel.ISupportInitialize)(RibbonControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ClientPanel)).BeginInit();
            ClientPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(GeneralSmallImageCollection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(RepositoryItemProgressBar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControl1)).BeginInit();
            layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(groupControlGeneral)).BeginInit();
            groupControlGeneral.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(layoutControl2)).BeginInit();
            layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(ParamServerINNSISTgroupControl)).BeginInit();
            ParamServerINNSISTgroupControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(layoutControl3)).BeginInit();
            layoutControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(ParamServNomgroupControl)).BeginInit();
            ParamServNomgroupControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(layoutControl5)).BeginInit();
            layoutControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(ParamNominagroupControl)).BeginInit();
            ParamNominagroupControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(layoutControl6)).BeginInit();
            layoutControl6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(groupControl1)).BeginInit();
            groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(layoutControl7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(PreviewServAndDTNomsimpleLabelItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(DatabaseNominatextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ServNominatextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(CompanyKeyNominatextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(DataBaseNomlayoutControlItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ServNominalayoutControlItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(CompanyKeyNominalayoutControlItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ParamNominalayoutControlGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(PreviewParamgroupControl)).BeginInit();
            PreviewParamgroupControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(layoutControl4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(PreviewSerAndDtINNSISTsimpleLabelItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ServerINNSISTtextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(DatabaseINNSISTtextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(CompanyKeytextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(NominacheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ParServerInnsistlayoutControlGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ServerlayoutControlItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(DatabaseINNSISTlayoutControlItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(CompanyKeylayoutControlItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(NominaServerlayoutControlItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(NomInnsistlayoutControlItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ValidateConINNSISTlayoutControlItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(FoliotextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(textEditRFCEmpresa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(FullConfiglayoutControlGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(FoliolayoutControlItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGeneral)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dxErrorProvider)).BeginInit();
            SuspendLayout();
            // 
            // RibbonControl
            // 
            RibbonControl.ExpandCollapseItem.Id = 0;
            RibbonControl.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            RibbonControl.ExpandCollapseItem,
            barButtonItemGuardar,
            ChkLORVAVEX_INNSISTbarButtonItem,
            EditConfigInterfazbarButtonItem,
            CancelEditbarButtonItem});
            RibbonControl.MaxItemId = 15;
            RibbonControl.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            ribbonPageGeneral});
            RibbonControl.Size = new System.Drawing.Size(659, 130);
            RibbonControl.Toolbar.ShowCustomizeItem = false;
            // 
            // ClientPanel
            // 
            ClientPanel.Controls.Add(layoutControl1);
            ClientPanel.Location = new System.Drawing.Point(0, 130);
            ClientPanel.Size = new System.Drawing.Size(659, 514);
            // 
            // GeneralSmallImageCollection
            // 
            GeneralSmallImageCollection.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("GeneralSmallImageCollection.ImageStream")));
            GeneralSmallImageCollection.Images.SetKeyName(0, "exit_24_hot.png");
            GeneralSmallImageCollection.Images.SetKeyName(1, "user_32.png");
            GeneralSmallImageCollection.Images.SetKeyName(2, "win_32_hot.png");
            GeneralSmallImageCollection.Images.SetKeyName(3, "Help.png");
            GeneralSmallImageCollection.Images.SetKeyName(4, "1412975925_Revert.png");
            // 
            // ribbonPageGeneral
            // 
            ribbonPageGeneral.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            ribbonPageGroupPrincipal,
            ribbonPageGroup1});
            ribbonPageGeneral.Name = "ribbonPageGeneral";
            ribbonPageGeneral.Text = "General";
            // 
            // ribbonPageGroupPrincipal
            // 
            ribbonPageGroupPrincipal.ItemLinks.Add(barButtonItemGuardar);
            ribbonPageGroupPrincipal.ItemLinks.Add(CancelEditbarButtonItem);
            ribbonPageGroupPrincipal.ItemLinks.Add(EditConfigInterfazbarButtonItem);
            ribbonPageGroupPrincipal.Name = "ribbonPageGroupPrincipal";
            ribbonPageGroupPrincipal.Text = "Principal";
            // 
            // barButtonItemGuardar
            // 
            barButtonItemGuardar.Caption = "Guardar";
            barButtonItemGuardar.Id = 11;
            barButtonItemGuardar.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItemGuardar.ImageOptions.LargeImage")));
            barButtonItemGuardar.Name = "barButtonItemGuardar";
            barButtonItemGuardar.ItemClick += barButtonItemGuardar_ItemClick;
            // 
            // CancelEditbarButtonItem
            // 
            CancelEditbarButtonItem.Caption = "Cancelar";
            CancelEditbarButtonItem.Id = 14;
            CancelEditbarButtonItem.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("CancelEditbarButtonItem.ImageOptions.Image")));
            CancelEditbarButtonItem.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("CancelEditbarButtonItem.ImageOptions.LargeImage")));
            CancelEditbarButtonItem.Name = "CancelEditbarButtonItem";
            CancelEditbarButtonItem.Visibility = BarItemVisibility.Never;
            CancelEditbarButtonItem.ItemClick += CancelEditbarButtonItem_ItemClick;
            // 
            // EditConfigInterfazbarButtonItem
            // 
            EditConfigInterfazbarButtonItem.Caption = "Editar";
            EditConfigInterfazbarButtonItem.Enabled = false;
            EditConfigInterfazbarButtonItem.Id = 13;
            EditConfigInterfazbarButtonItem.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("EditConfigInterfazbarButtonItem.ImageOptions.Image")));
            EditConfigInterfazbarButtonItem.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("EditConfigInterfazbarButtonItem.ImageOptions.LargeImage")));
            EditConfigInterfazbarButtonItem.Name = "EditConfigInterfazbarButtonItem";
            EditConfigInterfazbarButtonItem.ItemClick += EditConfigInterfazbarButtonItem_ItemClick;
            // 
            // ribbonPageGroup1
            // 
            ribbonPageGroup1.ItemLinks.Add(ChkLORVAVEX_INNSISTbarButtonItem);
            ribbonPageGroup1.Name = "ribbonPageGroup1";
            ribbonPageGroup1.Text = "Procesos";
            // 
            // ChkLORVAVEX_INNSISTbarButtonItem
            // 
            ChkLORVAVEX_INNSISTbarButtonItem.Caption = "Verificación de tablas";
            ChkLORVAVEX_INNSISTbarButtonItem.Enabled = false;
            ChkLORVAVEX_INNSISTbarButtonItem.Id = 12;
            ChkLORVAVEX_INNSISTbarButtonItem.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("ChkLORVAVEX_INNSISTbarButtonItem.ImageOptions.LargeImage")));
            ChkLORVAVEX_INNSISTbarButtonItem.Name = "ChkLORVAVEX_INNSISTbarButtonItem";
            ChkLORVAVEX_INNSISTbarButtonItem.ItemClick += ChkLORVAVEX_INNSISTbarButtonItem_ItemClick;
            // 
            // layoutControl1
            // 
            layoutControl1.AllowCustomization = false;
            layoutControl1.Controls.Add(groupControlGeneral);
            layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            layoutControl1.Location = new System.Drawing.Point(0, 0);
            layoutControl1.Name = "layoutControl1";
            layoutControl1.OptionsView.UseDefaultDragAndDropRendering = false;
            layoutControl1.Root = layoutControlGroup1;
            layoutControl1.Size = new System.Drawing.Size(659, 514);
            layoutControl1.TabIndex = 0;
            layoutControl1.Text = "layoutControl1";
            // 
            // groupControlGeneral
            // 
            groupControlGeneral.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            groupControlGeneral.AppearanceCaption.Options.UseFont = true;
            groupControlGeneral.Controls.Add(layoutControl2);
            groupControlGeneral.Location = new System.Drawing.Point(12, 12);
            groupControlGeneral.Name = "groupControlGeneral";
            groupControlGeneral.Size = new System.Drawing.Size(635, 490);
            groupControlGeneral.TabIndex = 4;
            groupControlGeneral.Text = "General";
            // 
            // layoutControl2
            // 
            layoutControl2.AllowCustomization = false;
            layoutControl2.Controls.Add(ParamServerINNSISTgroupControl);
            layoutControl2.Controls.Add(FoliotextEdit);
            layoutControl2.Controls.Add(textEditRFCEmpresa);
            layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            layoutControl2.Location = new System.Drawing.Point(2, 21);
            layoutControl2.Name = "layoutControl2";
            layoutControl2.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(506, 213, 250, 350);
            layoutControl2.OptionsView.UseDefaultDragAndDropRendering = false;
            layoutControl2.Root = FullConfiglayoutControlGroup;
            layoutControl2.Size = new System.Drawing.Size(631, 467);
            layoutControl2.TabIndex = 3;
            layoutControl2.Text = "layoutControl2";
            // 
            // ParamServerINNSISTgroupControl
            // 
            ParamServerINNSISTgroupControl.Controls.Add(layoutControl3);
            ParamServerINNSISTgroupControl.Location = new System.Drawing.Point(12, 36);
            ParamServerINNSISTgroupControl.Name = "ParamServerINNSISTgroupControl";
            ParamServerINNSISTgroupControl.Size = new System.Drawing.Size(607, 419);
            ParamServerINNSISTgroupControl.TabIndex = 7;
            ParamServerINNSISTgroupControl.Text = "Parametros del servidor INNSIST";
            // 
            // layoutControl3
            // 
            layoutControl3.AllowCustomization = false;
            layoutControl3.Controls.Add(ParamServNomgroupControl);
            layoutControl3.Controls.Add(PreviewParamgroupControl);
            layoutControl3.Controls.Add(ServerINNSISTtextEdit);
            layoutControl3.Controls.Add(DatabaseINNSISTtextEdit);
            layoutControl3.Controls.Add(CompanyKeytextEdit);
            layoutControl3.Controls.Add(NominacheckEdit);
            layoutControl3.Controls.Add(ValidateConnINNSISTsimpleButton);
            layoutControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            layoutControl3.Location = new System.Drawing.Point(2, 20);
            layoutControl3.Name = "layoutControl3";
            layoutControl3.OptionsView.UseDefaultDragAndDropRendering = false;
            layoutControl3.Root = ParServerInnsistlayoutControlGroup;
            layoutControl3.Size = new System.Drawing.Size(603, 397);
            layoutControl3.TabIndex = 0;
            layoutControl3.Text = "layoutControl3";
            // 
            // ParamServNomgroupControl
            // 
            ParamServNomgroupControl.Controls.Add(layoutControl5);
            ParamServNomgroupControl.Location = new System.Drawing.Point(12, 175);
            ParamServNomgroupControl.Name = "ParamServNomgroupControl";
            ParamServNomgroupControl.ShowCaption = false;
            ParamServNomgroupControl.Size = new System.Drawing.Size(579, 210);
            ParamServNomgroupControl.TabIndex = 10;
            ParamServNomgroupControl.Text = "Parametros Servidor Nomina";
            // 
            // layoutControl5
            // 
            layoutControl5.AllowCustomization = false;
            layoutControl5.Controls.Add(ParamNominagroupControl);
            layoutControl5.Dock = System.Windows.Forms.DockStyle.Fill;
            layoutControl5.Location = new System.Drawing.Point(2, 2);
            layoutControl5.Name = "layoutControl5";
            layoutControl5.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(669, 165, 650, 400);
            layoutControl5.OptionsView.UseDefaultDragAndDropRendering = false;
            layoutControl5.Root = ParamNominalayoutControlGroup;
            layoutControl5.Size = new System.Drawing.Size(575, 206);
            layoutControl5.TabIndex = 0;
            layoutControl5.Text = "layoutControl5";
            // 
            // ParamNominagroupControl
            // 
            ParamNominagroupControl.Controls.Add(layoutControl6);
            ParamNominagroupControl.Location = new System.Drawing.Point(12, 12);
            ParamNominagroupControl.Name = "ParamNominagroupControl";
            ParamNominagroupControl.Size = new System.Drawing.Size(551, 182);
            ParamNominagroupControl.TabIndex = 4;
            ParamNominagroupControl.Text = "Parametros Servidor Nomina";
            // 
            // layoutControl6
            // 
            layoutControl6.AllowCustomization = false;
            layoutControl6.Controls.Add(groupControl1);
            layoutControl6.Controls.Add(DatabaseNominatextEdit);
            layoutControl6.Controls.Add(ServNominatextEdit);
            layoutControl6.Controls.Add(CompanyKeyNominatextEdit);
            layoutControl6.Controls.Add(ValidateNomConnsimpleButton);
            layoutControl6.Dock = System.Windows.Forms.DockStyle.Fill;
            layoutControl6.Location = new System.Drawing.Point(2, 20);
            layoutControl6.Name = "layoutControl6";
            layoutControl6.OptionsView.UseDefaultDragAndDropRendering = false;
            layoutControl6.Root = layoutControlGroup4;
            layoutControl6.Size = new System.Drawing.Size(547, 160);
            layoutControl6.TabIndex = 0;
            layoutControl6.Text = "layoutControl6";
            // 
            // groupControl1
            // 
            groupControl1.Controls.Add(layoutControl7);
            groupControl1.Location = new System.Drawing.Point(133, 84);
            groupControl1.Name = "groupControl1";
            groupControl1.Size = new System.Drawing.Size(304, 64);
            groupControl1.TabIndex = 7;
            groupControl1.Text = "Vista Preliminar";
            // 
            // layoutControl7
            // 
            layoutControl7.Dock = System.Windows.Forms.DockStyle.Fill;
            layoutControl7.Location = new System.Drawing.Point(2, 20);
            layoutControl7.Name = "layoutControl7";
            layoutControl7.OptionsView.UseDefaultDragAndDropRendering = false;
            layoutControl7.Root = layoutControlGroup5;
            layoutControl7.Size = new System.Drawing.Size(300, 42);
            layoutControl7.TabIndex = 0;
            layoutControl7.Text = "layoutControl7";
            // 
            // layoutControlGroup5
            // 
            layoutControlGroup5.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            layoutControlGroup5.GroupBordersVisible = false;
            layoutControlGroup5.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            PreviewServAndDTNomsimpleLabelItem});
            layoutControlGroup5.Name = "layoutControlGroup5";
            layoutControlGroup5.Size = new System.Drawing.Size(300, 42);
            layoutControlGroup5.TextVisible = false;
            // 
            // PreviewServAndDTNomsimpleLabelItem
            // 
            PreviewServAndDTNomsimpleLabelItem.AllowHotTrack = false;
            PreviewServAndDTNomsimpleLabelItem.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            PreviewServAndDTNomsimpleLabelItem.AppearanceItemCaption.Options.UseFont = true;
            PreviewServAndDTNomsimpleLabelItem.AppearanceItemCaption.Options.UseTextOptions = true;
            PreviewServAndDTNomsimpleLabelItem.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            PreviewServAndDTNomsimpleLabelItem.Location = new System.Drawing.Point(0, 0);
            PreviewServAndDTNomsimpleLabelItem.Name = "PreviewServAndDTNomsimpleLabelItem";
            PreviewServAndDTNomsimpleLabelItem.Size = new System.Drawing.Size(280, 22);
            PreviewServAndDTNomsimpleLabelItem.Text = "Vista Preliminar";
            PreviewServAndDTNomsimpleLabelItem.TextSize = new System.Drawing.Size(89, 13);
            // 
            // DatabaseNominatextEdit
            // 
            DatabaseNominatextEdit.Location = new System.Drawing.Point(128, 36);
            DatabaseNominatextEdit.MenuManager = RibbonControl;
            DatabaseNominatextEdit.Name = "DatabaseNominatextEdit";
            DatabaseNominatextEdit.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            DatabaseNominatextEdit.Size = new System.Drawing.Size(407, 20);
            DatabaseNominatextEdit.StyleController = layoutControl6;
            DatabaseNominatextEdit.TabIndex = 4;
            DatabaseNominatextEdit.Validating += DatabaseNominatextEdit_Validating;
            // 
            // ServNominatextEdit
            // 
            ServNominatextEdit.Location = new System.Drawing.Point(128, 12);
            ServNominatextEdit.MenuManager = RibbonControl;
            ServNominatextEdit.Name = "ServNominatextEdit";
            ServNominatextEdit.Size = new System.Drawing.Size(407, 20);
            ServNominatextEdit.StyleController = layoutControl6;
            ServNominatextEdit.TabIndex = 5;
            ServNominatextEdit.Validating += ServNominatextEdit_Validating;
            // 
            // CompanyKeyNominatextEdit
            // 
            CompanyKeyNominatextEdit.Location = new System.Drawing.Point(128, 60);
            CompanyKeyNominatextEdit.MenuManager = RibbonControl;
            CompanyKeyNominatextEdit.Name = "CompanyKeyNominatextEdit";
            CompanyKeyNominatextEdit.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            CompanyKeyNominatextEdit.Size = new System.Drawing.Size(407, 20);
            CompanyKeyNominatextEdit.StyleController = layoutControl6;
            CompanyKeyNominatextEdit.TabIndex = 6;
            // 
            // ValidateNomConnsimpleButton
            // 
            ValidateNomConnsimpleButton.Location = new System.Drawing.Point(441, 126);
            ValidateNomConnsimpleButton.Name = "ValidateNomConnsimpleButton";
            ValidateNomConnsimpleButton.Size = new System.Drawing.Size(94, 22);
            ValidateNomConnsimpleButton.StyleController = layoutControl6;
            ValidateNomConnsimpleButton.TabIndex = 8;
            ValidateNomConnsimpleButton.Text = "Validar Conexión";
            ValidateNomConnsimpleButton.Click += ValidateNomConnsimpleButton_Click;
            // 
            // layoutControlGroup4
            // 
            layoutControlGroup4.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            layoutControlGroup4.GroupBordersVisible = false;
            layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            DataBaseNomlayoutControlItem,
            ServNominalayoutControlItem,
            CompanyKeyNominalayoutControlItem,
            layoutControlItem5,
            emptySpaceItem5,
            emptySpaceItem6,
            layoutControlItem7});
            layoutControlGroup4.Name = "layoutControlGroup4";
            layoutControlGroup4.Size = new System.Drawing.Size(547, 160);
            layoutControlGroup4.TextVisible = false;
            // 
            // DataBaseNomlayoutControlItem
            // 
            DataBaseNomlayoutControlItem.AppearanceItemCaption.ForeColor = System.Drawing.Color.Red;
            DataBaseNomlayoutControlItem.AppearanceItemCaption.Options.UseForeColor = true;
            DataBaseNomlayoutControlItem.Control = DatabaseNominatextEdit;
            DataBaseNomlayoutControlItem.Location = new System.Drawing.Point(0, 24);
            DataBaseNomlayoutControlItem.Name = "DataBaseNomlayoutControlItem";
            DataBaseNomlayoutControlItem.Size = new System.Drawing.Size(527, 24);
            DataBaseNomlayoutControlItem.Text = "Base de datos Nomina: ";
            DataBaseNomlayoutControlItem.TextLocation = DevExpress.Utils.Locations.Left;
            DataBaseNomlayoutControlItem.TextSize = new System.Drawing.Size(113, 13);
            // 
            // ServNominalayoutControlItem
            // 
            ServNominalayoutControlItem.Control = ServNominatextEdit;
            ServNominalayoutControlItem.Location = new System.Drawing.Point(0, 0);
            ServNominalayoutControlItem.Name = "ServNominalayoutControlItem";
            ServNominalayoutControlItem.Size = new System.Drawing.Size(527, 24);
            ServNominalayoutControlItem.Text = "Servidor Nomina: ";
            ServNominalayoutControlItem.TextLocation = DevExpress.Utils.Locations.Left;
            ServNominalayoutControlItem.TextSize = new System.Drawing.Size(113, 13);
            // 
            // CompanyKeyNominalayoutControlItem
            // 
            CompanyKeyNominalayoutControlItem.AppearanceItemCaption.ForeColor = System.Drawing.Color.Red;
            CompanyKeyNominalayoutControlItem.AppearanceItemCaption.Options.UseForeColor = true;
            CompanyKeyNominalayoutControlItem.Control = CompanyKeyNominatextEdit;
            CompanyKeyNominalayoutControlItem.Location = new System.Drawing.Point(0, 48);
            CompanyKeyNominalayoutControlItem.Name = "CompanyKeyNominalayoutControlItem";
            CompanyKeyNominalayoutControlItem.Size = new System.Drawing.Size(527, 24);
            CompanyKeyNominalayoutControlItem.Text = "Clave Empresa Nomina:";
            CompanyKeyNominalayoutControlItem.TextLocation = DevExpress.Utils.Locations.Left;
            CompanyKeyNominalayoutControlItem.TextSize = new System.Drawing.Size(113, 13);
            // 
            // layoutControlItem5
            // 
            layoutControlItem5.Control = groupControl1;
            layoutControlItem5.Location = new System.Drawing.Point(121, 72);
            layoutControlItem5.Name = "layoutControlItem5";
            layoutControlItem5.Size = new System.Drawing.Size(308, 68);
            layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem5.TextVisible = false;
            // 
            // emptySpaceItem5
            // 
            emptySpaceItem5.AllowHotTrack = false;
            emptySpaceItem5.Location = new System.Drawing.Point(0, 72);
            emptySpaceItem5.Name = "emptySpaceItem5";
            emptySpaceItem5.Size = new System.Drawing.Size(121, 68);
            emptySpaceItem5.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem6
            // 
            emptySpaceItem6.AllowHotTrack = false;
            emptySpaceItem6.Location = new System.Drawing.Point(429, 72);
            emptySpaceItem6.Name = "emptySpaceItem6";
            emptySpaceItem6.Size = new System.Drawing.Size(98, 42);
            emptySpaceItem6.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem7
            // 
            layoutControlItem7.Control = ValidateNomConnsimpleButton;
            layoutControlItem7.Location = new System.Drawing.Point(429, 114);
            layoutControlItem7.Name = "layoutControlItem7";
            layoutControlItem7.Size = new System.Drawing.Size(98, 26);
            layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem7.TextVisible = false;
            // 
            // ParamNominalayoutControlGroup
            // 
            ParamNominalayoutControlGroup.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            ParamNominalayoutControlGroup.GroupBordersVisible = false;
            ParamNominalayoutControlGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            layoutControlItem4});
            ParamNominalayoutControlGroup.Name = "Root";
            ParamNominalayoutControlGroup.Size = new System.Drawing.Size(575, 206);
            ParamNominalayoutControlGroup.TextVisible = false;
            ParamNominalayoutControlGroup.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem4
            // 
            layoutControlItem4.Control = ParamNominagroupControl;
            layoutControlItem4.Location = new System.Drawing.Point(0, 0);
            layoutControlItem4.Name = "layoutControlItem4";
            layoutControlItem4.Size = new System.Drawing.Size(555, 186);
            layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem4.TextVisible = false;
            // 
            // PreviewParamgroupControl
            // 
            PreviewParamgroupControl.Controls.Add(layoutControl4);
            PreviewParamgroupControl.Location = new System.Drawing.Point(155, 84);
            PreviewParamgroupControl.Name = "PreviewParamgroupControl";
            PreviewParamgroupControl.Size = new System.Drawing.Size(312, 64);
            PreviewParamgroupControl.TabIndex = 7;
            PreviewParamgroupControl.Text = "Vista Preliminar";
            // 
            // layoutControl4
            // 
            layoutControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            layoutControl4.Location = new System.Drawing.Point(2, 20);
            layoutControl4.Name = "layoutControl4";
            layoutControl4.OptionsView.UseDefaultDragAndDropRendering = false;
            layoutControl4.Root = layoutControlGroup3;
            layoutControl4.Size = new System.Drawing.Size(308, 42);
            layoutControl4.TabIndex = 0;
            layoutControl4.Text = "layoutControl4";
            // 
            // layoutControlGroup3
            // 
            layoutControlGroup3.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            layoutControlGroup3.GroupBordersVisible = false;
            layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            PreviewSerAndDtINNSISTsimpleLabelItem});
            layoutControlGroup3.Name = "layoutControlGroup3";
            layoutControlGroup3.Size = new System.Drawing.Size(308, 42);
            layoutControlGroup3.TextVisible = false;
            // 
            // PreviewSerAndDtINNSISTsimpleLabelItem
            // 
            PreviewSerAndDtINNSISTsimpleLabelItem.AllowHotTrack = false;
            PreviewSerAndDtINNSISTsimpleLabelItem.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            PreviewSerAndDtINNSISTsimpleLabelItem.AppearanceItemCaption.ForeColor = System.Drawing.Color.Black;
            PreviewSerAndDtINNSISTsimpleLabelItem.AppearanceItemCaption.Options.UseFont = true;
            PreviewSerAndDtINNSISTsimpleLabelItem.AppearanceItemCaption.Options.UseForeColor = true;
            PreviewSerAndDtINNSISTsimpleLabelItem.AppearanceItemCaption.Options.UseTextOptions = true;
            PreviewSerAndDtINNSISTsimpleLabelItem.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            PreviewSerAndDtINNSISTsimpleLabelItem.Location = new System.Drawing.Point(0, 0);
            PreviewSerAndDtINNSISTsimpleLabelItem.Name = "PreviewSerAndDtINNSISTsimpleLabelItem";
            PreviewSerAndDtINNSISTsimpleLabelItem.Size = new System.Drawing.Size(288, 22);
            PreviewSerAndDtINNSISTsimpleLabelItem.Text = "Vista Preliminar";
            PreviewSerAndDtINNSISTsimpleLabelItem.TextSize = new System.Drawing.Size(89, 13);
            // 
            // ServerINNSISTtextEdit
            // 
            ServerINNSISTtextEdit.Location = new System.Drawing.Point(134, 12);
            ServerINNSISTtextEdit.MenuManager = RibbonControl;
            ServerINNSISTtextEdit.Name = "ServerINNSISTtextEdit";
            ServerINNSISTtextEdit.Size = new System.Drawing.Size(457, 20);
            ServerINNSISTtextEdit.StyleController = layoutControl3;
            toolTipTitleItem1.Text = "Servidor INNSIST";
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "Opcional: llenar solamente si el servidor donde se tiene el proyecto de Minetra s" +
    "e encuentra en uno diferente al de INNSIST.";
            toolTipTitleItem2.LeftIndent = 6;
            toolTipTitleItem2.Text = "Soporte Ejemplo";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            superToolTip1.Items.Add(toolTipTitleItem2);
            ServerINNSISTtextEdit.SuperTip = superToolTip1;
            ServerINNSISTtextEdit.TabIndex = 4;
            ServerINNSISTtextEdit.Validating += IpServerINNSISTtextEdit_Validating;
            // 
            // DatabaseINNSISTtextEdit
            // 
            DatabaseINNSISTtextEdit.Location = new System.Drawing.Point(134, 36);
            DatabaseINNSISTtextEdit.MenuManager = RibbonControl;
            DatabaseINNSISTtextEdit.Name = "DatabaseINNSISTtextEdit";
            DatabaseINNSISTtextEdit.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            DatabaseINNSISTtextEdit.Size = new System.Drawing.Size(457, 20);
            DatabaseINNSISTtextEdit.StyleController = layoutControl3;
            DatabaseINNSISTtextEdit.TabIndex = 5;
            DatabaseINNSISTtextEdit.Validating += DatabaseINNSISTtextEdit_Validating;
            // 
            // CompanyKeytextEdit
            // 
            CompanyKeytextEdit.Location = new System.Drawing.Point(134, 60);
            CompanyKeytextEdit.MenuManager = RibbonControl;
            CompanyKeytextEdit.Name = "CompanyKeytextEdit";
            CompanyKeytextEdit.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            CompanyKeytextEdit.Size = new System.Drawing.Size(457, 20);
            CompanyKeytextEdit.StyleController = layoutControl3;
            CompanyKeytextEdit.TabIndex = 6;
            // 
            // NominacheckEdit
            // 
            NominacheckEdit.Location = new System.Drawing.Point(12, 152);
            NominacheckEdit.MenuManager = RibbonControl;
            NominacheckEdit.Name = "NominacheckEdit";
            NominacheckEdit.Properties.Caption = "¿Nómina?";
            NominacheckEdit.Size = new System.Drawing.Size(579, 19);
            NominacheckEdit.StyleController = layoutControl3;
            NominacheckEdit.TabIndex = 8;
            NominacheckEdit.CheckedChanged += ServerNominacheckEdit_CheckedChanged;
            // 
            // ValidateConnINNSISTsimpleButton
            // 
            ValidateConnINNSISTsimpleButton.Location = new System.Drawing.Point(471, 126);
            ValidateConnINNSISTsimpleButton.Name = "ValidateConnINNSISTsimpleButton";
            ValidateConnINNSISTsimpleButton.Size = new System.Drawing.Size(120, 22);
            ValidateConnINNSISTsimpleButton.StyleController = layoutControl3;
            ValidateConnINNSISTsimpleButton.TabIndex = 11;
            ValidateConnINNSISTsimpleButton.Text = "Validar Conexión";
            ValidateConnINNSISTsimpleButton.Click += ValidateConnINNSISTsimpleButton_Click;
            // 
            // ParServerInnsistlayoutControlGroup
            // 
            ParServerInnsistlayoutControlGroup.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            ParServerInnsistlayoutControlGroup.GroupBordersVisible = false;
            ParServerInnsistlayoutControlGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            ServerlayoutControlItem,
            DatabaseINNSISTlayoutControlItem,
            CompanyKeylayoutControlItem,
            layoutControlItem3,
            emptySpaceItem1,
            emptySpaceItem3,
            NominaServerlayoutControlItem,
            NomInnsistlayoutControlItem,
            ValidateConINNSISTlayoutControlItem});
            ParServerInnsistlayoutControlGroup.Name = "Root";
            ParServerInnsistlayoutControlGroup.Size = new System.Drawing.Size(603, 397);
            ParServerInnsistlayoutControlGroup.TextVisible = false;
            // 
            // ServerlayoutControlItem
            // 
            ServerlayoutControlItem.Control = ServerINNSISTtextEdit;
            ServerlayoutControlItem.Location = new System.Drawing.Point(0, 0);
            ServerlayoutControlItem.Name = "ServerlayoutControlItem";
            ServerlayoutControlItem.Size = new System.Drawing.Size(583, 24);
            ServerlayoutControlItem.Text = "Servidor INNSIST: ";
            ServerlayoutControlItem.TextSize = new System.Drawing.Size(119, 13);
            // 
            // DatabaseINNSISTlayoutControlItem
            // 
            DatabaseINNSISTlayoutControlItem.AppearanceItemCaption.ForeColor = System.Drawing.Color.Red;
            DatabaseINNSISTlayoutControlItem.AppearanceItemCaption.Options.UseForeColor = true;
            DatabaseINNSISTlayoutControlItem.Control = DatabaseINNSISTtextEdit;
            DatabaseINNSISTlayoutControlItem.Location = new System.Drawing.Point(0, 24);
            DatabaseINNSISTlayoutControlItem.Name = "DatabaseINNSISTlayoutControlItem";
            DatabaseINNSISTlayoutControlItem.Size = new System.Drawing.Size(583, 24);
            DatabaseINNSISTlayoutControlItem.Text = "Base de Datos INNSIST: ";
            DatabaseINNSISTlayoutControlItem.TextSize = new System.Drawing.Size(119, 13);
            // 
            // CompanyKeylayoutControlItem
            // 
            CompanyKeylayoutControlItem.AppearanceItemCaption.ForeColor = System.Drawing.Color.Red;
            CompanyKeylayoutControlItem.AppearanceItemCaption.Options.UseForeColor = true;
            CompanyKeylayoutControlItem.Control = CompanyKeytextEdit;
            CompanyKeylayoutControlItem.Location = new System.Drawing.Point(0, 48);
            CompanyKeylayoutControlItem.Name = "CompanyKeylayoutControlItem";
            CompanyKeylayoutControlItem.Size = new System.Drawing.Size(583, 24);
            CompanyKeylayoutControlItem.Text = "Clave Empresa: ";
            CompanyKeylayoutControlItem.TextSize = new System.Drawing.Size(119, 13);
            // 
            // layoutControlItem3
            // 
            layoutControlItem3.Control = PreviewParamgroupControl;
            layoutControlItem3.Location = new System.Drawing.Point(143, 72);
            layoutControlItem3.Name = "layoutControlItem3";
            layoutControlItem3.Size = new System.Drawing.Size(316, 68);
            layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem3.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            emptySpaceItem1.AllowHotTrack = false;
            emptySpaceItem1.Location = new System.Drawing.Point(459, 72);
            emptySpaceItem1.Name = "emptySpaceItem1";
            emptySpaceItem1.Size = new System.Drawing.Size(124, 42);
            emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem3
            // 
            emptySpaceItem3.AllowHotTrack = false;
            emptySpaceItem3.Location = new System.Drawing.Point(0, 72);
            emptySpaceItem3.Name = "emptySpaceItem3";
            emptySpaceItem3.Size = new System.Drawing.Size(143, 68);
            emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // NominaServerlayoutControlItem
            // 
            NominaServerlayoutControlItem.Control = NominacheckEdit;
            NominaServerlayoutControlItem.Location = new System.Drawing.Point(0, 140);
            NominaServerlayoutControlItem.Name = "NominaServerlayoutControlItem";
            NominaServerlayoutControlItem.Size = new System.Drawing.Size(583, 23);
            NominaServerlayoutControlItem.TextSize = new System.Drawing.Size(0, 0);
            NominaServerlayoutControlItem.TextVisible = false;
            // 
            // NomInnsistlayoutControlItem
            // 
            NomInnsistlayoutControlItem.Control = ParamServNomgroupControl;
            NomInnsistlayoutControlItem.Location = new System.Drawing.Point(0, 163);
            NomInnsistlayoutControlItem.Name = "NomInnsistlayoutControlItem";
            NomInnsistlayoutControlItem.Size = new System.Drawing.Size(583, 214);
            NomInnsistlayoutControlItem.TextSize = new System.Drawing.Size(0, 0);
            NomInnsistlayoutControlItem.TextVisible = false;
            // 
            // ValidateConINNSISTlayoutControlItem
            // 
            ValidateConINNSISTlayoutControlItem.Control = ValidateConnINNSISTsimpleButton;
            ValidateConINNSISTlayoutControlItem.Location = new System.Drawing.Point(459, 114);
            ValidateConINNSISTlayoutControlItem.Name = "ValidateConINNSISTlayoutControlItem";
            ValidateConINNSISTlayoutControlItem.Size = new System.Drawing.Size(124, 26);
            ValidateConINNSISTlayoutControlItem.TextSize = new System.Drawing.Size(0, 0);
            ValidateConINNSISTlayoutControlItem.TextVisible = false;
            // 
            // FoliotextEdit
            // 
            FoliotextEdit.Location = new System.Drawing.Point(86, 12);
            FoliotextEdit.MenuManager = RibbonControl;
            FoliotextEdit.Name = "FoliotextEdit";
            FoliotextEdit.Size = new System.Drawing.Size(54, 20);
            FoliotextEdit.StyleController = layoutControl2;
            FoliotextEdit.TabIndex = 8;
            // 
            // textEditRFCEmpresa
            // 
            textEditRFCEmpresa.Location = new System.Drawing.Point(255, 12);
            textEditRFCEmpresa.MenuManager = RibbonControl;
            textEditRFCEmpresa.Name = "textEditRFCEmpresa";
            textEditRFCEmpresa.Size = new System.Drawing.Size(148, 20);
            textEditRFCEmpresa.StyleController = layoutControl2;
            textEditRFCEmpresa.TabIndex = 9;
            // 
            // FullConfiglayoutControlGroup
            // 
            FullConfiglayoutControlGroup.CustomizationFormText = "layoutControlGroup2";
            FullConfiglayoutControlGroup.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            FullConfiglayoutControlGroup.GroupBordersVisible = false;
            FullConfiglayoutControlGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            layoutControlItem2,
            FoliolayoutControlItem,
            layoutControlItem1,
            emptySpaceItem2,
            emptySpaceItem4});
            FullConfiglayoutControlGroup.Name = "FullConfiglayoutControlGroup";
            FullConfiglayoutControlGroup.Size = new System.Drawing.Size(631, 467);
            FullConfiglayoutControlGroup.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            layoutControlItem2.Control = ParamServerINNSISTgroupControl;
            layoutControlItem2.Location = new System.Drawing.Point(0, 24);
            layoutControlItem2.Name = "layoutControlItem2";
            layoutControlItem2.Size = new System.Drawing.Size(611, 423);
            layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem2.TextVisible = false;
            // 
            // FoliolayoutControlItem
            // 
            FoliolayoutControlItem.Control = FoliotextEdit;
            FoliolayoutControlItem.Enabled = false;
            FoliolayoutControlItem.Location = new System.Drawing.Point(0, 0);
            FoliolayoutControlItem.Name = "FoliolayoutControlItem";
            FoliolayoutControlItem.Size = new System.Drawing.Size(132, 24);
            FoliolayoutControlItem.Text = "Folio: ";
            FoliolayoutControlItem.TextSize = new System.Drawing.Size(71, 13);
            // 
            // layoutControlItem1
            // 
            layoutControlItem1.AppearanceItemCaption.ForeColor = System.Drawing.Color.Red;
            layoutControlItem1.AppearanceItemCaption.Options.UseForeColor = true;
            layoutControlItem1.Control = textEditRFCEmpresa;
            layoutControlItem1.Location = new System.Drawing.Point(169, 0);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new System.Drawing.Size(226, 24);
            layoutControlItem1.Text = "RFC Empresa: ";
            layoutControlItem1.TextSize = new System.Drawing.Size(71, 13);
            // 
            // emptySpaceItem2
            // 
            emptySpaceItem2.AllowHotTrack = false;
            emptySpaceItem2.Location = new System.Drawing.Point(132, 0);
            emptySpaceItem2.Name = "emptySpaceItem2";
            emptySpaceItem2.Size = new System.Drawing.Size(37, 24);
            emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem4
            // 
            emptySpaceItem4.AllowHotTrack = false;
            emptySpaceItem4.Location = new System.Drawing.Point(395, 0);
            emptySpaceItem4.Name = "emptySpaceItem4";
            emptySpaceItem4.Size = new System.Drawing.Size(216, 24);
            emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlGroup1
            // 
            layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            layoutControlGroup1.GroupBordersVisible = false;
            layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            layoutControlGeneral});
            layoutControlGroup1.Name = "layoutControlGroup1";
            layoutControlGroup1.Size = new System.Drawing.Size(659, 514);
            layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlGeneral
            // 
            layoutControlGeneral.Control = groupControlGeneral;
            layoutControlGeneral.CustomizationFormText = "layoutControlGeneral";
            layoutControlGeneral.Location = new System.Drawing.Point(0, 0);
            layoutControlGeneral.Name = "layoutControlGeneral";
            layoutControlGeneral.Size = new System.Drawing.Size(639, 494);
            layoutControlGeneral.TextSize = new System.Drawing.Size(0, 0);
            layoutControlGeneral.TextVisible = false;
            // 
            // dxErrorProvider
            // 
            dxErrorProvider.ContainerControl = this;
            // 
            // GeneralConfigForm2
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(659, 675);
            DescripcionFormulario = "Formulario diseñado a Hoteles Ejemplo, para la configuración de los parámetros de la in" +
    "terfaz LORVAVEX-INNSIST y ejecución del CHK.";
            FechaCreacionFormulario = new DateTime(2019, 6, 28, 0, 0, 0, 0);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            KeyPreview = true;
            Name = "xCNC270010";
            ProgramadorAutor = "Carlos Ruiz";
            Text = "Configuración  General LORVAVEX-INNSIST";
            Load += GeneralConfigForm2_Load;
            ((System.ComponentModel.ISupportInitialize)(RibbonControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ClientPanel)).EndInit();
            ClientPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(GeneralSmallImageCollection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(RepositoryItemProgressBar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControl1)).EndInit();
            layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(groupControlGeneral)).EndInit();
            groupControlGeneral.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(layoutControl2)).EndInit();
            layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(ParamServerINNSISTgroupControl)).EndInit();
            ParamServerINNSISTgroupControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(layoutControl3)).EndInit();
            layoutControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(ParamServNomgroupControl)).EndInit();
            ParamServNomgroupControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(layoutControl5)).EndInit();
            layoutControl5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(ParamNominagroupControl)).EndInit();
            ParamNominagroupControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(layoutControl6)).EndInit();
            layoutControl6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(groupControl1)).EndInit();
            groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(layoutControl7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(PreviewServAndDTNomsimpleLabelItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(DatabaseNominatextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ServNominatextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(CompanyKeyNominatextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(DataBaseNomlayoutControlItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ServNominalayoutControlItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(CompanyKeyNominalayoutControlItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ParamNominalayoutControlGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(PreviewParamgroupControl)).EndInit();
            PreviewParamgroupControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(layoutControl4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(PreviewSerAndDtINNSISTsimpleLabelItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ServerINNSISTtextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(DatabaseINNSISTtextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(CompanyKeytextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(NominacheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ParServerInnsistlayoutControlGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ServerlayoutControlItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(DatabaseINNSISTlayoutControlItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(CompanyKeylayoutControlItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(NominaServerlayoutControlItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(NomInnsistlayoutControlItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ValidateConINNSISTlayoutControlItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(FoliotextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(textEditRFCEmpresa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(FullConfiglayoutControlGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(FoliolayoutControlItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGeneral)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(dxErrorProvider)).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
        #endregion

        #region Global variables
        /// <summary>
        /// Loads the ContaNET general configuration that LoadInitData requires before showing
        /// anything.
        /// </summary>
        LORVAVEX.MINETRA.Satelites.ConteNET.ContaNetCore.BusinessLayer.CLS_GeneralConfigBAL GeneralConfigBAL = new LORVAVEX.MINETRA.Satelites.ConteNET.ContaNetCore.BusinessLayer.CLS_GeneralConfigBAL();
        /// <summary>
        /// One entity instance lives for the whole form; EndCurrentEdit overwrites every field it
        /// sets before each save.
        /// </summary>
        LORVAVEX.MINETRA.Satelites.ContaNET.ContaNetCore.EntityLayer.Interfaces.LORVAVEX_INNSIST.CLS_GeneralConfigLORVAVEX_INNSIST_Info GeneralConfigLORVAVEX_INNSIST_Entity =
            new LORVAVEX.MINETRA.Satelites.ContaNET.ContaNetCore.EntityLayer.Interfaces.LORVAVEX_INNSIST.CLS_GeneralConfigLORVAVEX_INNSIST_Info();

        /// <summary>
        /// Used to read the stored row, save the entity and test connections.
        /// </summary>
        LORVAVEX.MINETRA.Satelites.ContaNET.ContaNetCore.BusinessLayer.Interfaces.LORVAVEX_INNSIST.CLS_GeneralConfigLORVAVEX_INNSIST_BAL GeneralConfigLORVAVEX_INNSIST_BAL =
            new LORVAVEX.MINETRA.Satelites.ContaNET.ContaNetCore.BusinessLayer.Interfaces.LORVAVEX_INNSIST.CLS_GeneralConfigLORVAVEX_INNSIST_BAL();

        /// <summary>
        /// Assigned in LoadInitData from the general configuration; it seeds the RFC editor when
        /// the stored row has none.
        /// </summary>
        string RFCcliente = "";
        /// <summary>
        /// Both flags start false and are set only by a successful ValidateINNSISTConnection;
        /// Guardar reads them to decide whether to show the confirmation prompt.
        /// </summary>
        bool isValidINNSISTConnection = false, isValidNominaINNSISTConnection = false;
        #endregion Global variables

        private DevExpress.XtraBars.BarButtonItem barButtonItemGuardar;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPageGeneral;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupPrincipal;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.GroupControl groupControlGeneral;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        /// <summary>
        /// Enabling or disabling this group switches every editor on the form between edit and
        /// read-only mode.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlGroup FullConfiglayoutControlGroup;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlGeneral;
        private DevExpress.XtraEditors.GroupControl ParamServerINNSISTgroupControl;
        private DevExpress.XtraLayout.LayoutControl layoutControl3;
        private DevExpress.XtraEditors.GroupControl PreviewParamgroupControl;
        private DevExpress.XtraLayout.LayoutControl layoutControl4;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        /// <summary>
        /// Shows the main connection address plus ".[DBO]".
        /// </summary>
        private DevExpress.XtraLayout.SimpleLabelItem PreviewSerAndDtINNSISTsimpleLabelItem;

        private TextEdit ServerINNSISTtextEdit;
        private TextEdit DatabaseINNSISTtextEdit;
        private TextEdit CompanyKeytextEdit;

        private DevExpress.XtraLayout.LayoutControlGroup ParServerInnsistlayoutControlGroup;
        private DevExpress.XtraLayout.LayoutControlItem ServerlayoutControlItem;
        private DevExpress.XtraLayout.LayoutControlItem DatabaseINNSISTlayoutControlItem;
        private DevExpress.XtraLayout.LayoutControlItem CompanyKeylayoutControlItem;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;

        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProvider;
        /// <summary>
        /// Its checked state decides whether the Nomina fields are validated, saved or blanked, and
        /// whether their group is visible.
        /// </summary>
        private CheckEdit NominacheckEdit;
        private DevExpress.XtraLayout.LayoutControlItem NominaServerlayoutControlItem;
        /// <summary>
        /// Holds the stored NUM_DOC; EndCurrentEdit parses it into the entity Id, with blank
        /// meaning 0.
        /// </summary>
        private TextEdit FoliotextEdit;
        private DevExpress.XtraLayout.LayoutControlItem FoliolayoutControlItem;

        private DevExpress.XtraBars.BarButtonItem ChkLORVAVEX_INNSISTbarButtonItem;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraEditors.GroupControl ParamServNomgroupControl;
        private DevExpress.XtraLayout.LayoutControlItem NomInnsistlayoutControlItem;
        private DevExpress.XtraLayout.LayoutControl layoutControl5;
        private DevExpress.XtraEditors.GroupControl ParamNominagroupControl;
        private DevExpress.XtraLayout.LayoutControl layoutControl6;
        private TextEdit DatabaseNominatextEdit;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.LayoutControlItem DataBaseNomlayoutControlItem;
        /// <summary>
        /// Root group of the Nomina section; its Visibility follows NominacheckEdit.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlGroup ParamNominalayoutControlGroup;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private TextEdit ServNominatextEdit;
        private TextEdit CompanyKeyNominatextEdit;
        private DevExpress.XtraLayout.LayoutControlItem ServNominalayoutControlItem;
        private DevExpress.XtraLayout.LayoutControlItem CompanyKeyNominalayoutControlItem;
        private DevExpress.XtraEditors.SimpleButton ValidateConnINNSISTsimpleButton;
        private DevExpress.XtraLayout.LayoutControlItem ValidateConINNSISTlayoutControlItem;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.SimpleButton ValidateNomConnsimpleButton;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControl layoutControl7;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        /// <summary>
        /// Shows the Nomina connection address plus ".[DBO]"; it is refreshed only when the Nomina
        /// editors validate or when a loaded row has Nomina ticked.
        /// </summary>
        private DevExpress.XtraLayout.SimpleLabelItem PreviewServAndDTNomsimpleLabelItem;

        private BarButtonItem EditConfigInterfazbarButtonItem;
        /// <summary>
        /// Visible only between Editar and the next LoadInitData.
        /// </summary>
        private BarButtonItem CancelEditbarButtonItem;
        private TextEdit textEditRFCEmpresa;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
    }
}
