using System;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using System.Xml.Serialization;
using DevExpress.Utils;
using DevExpress.XtraBars;
using LORVAVEX.MINETRA.CoreFoundation.eBook.BusinessLayer;
using LORVAVEX.MINETRA.CoreFoundation.eBook.BusinessLayer.InternalBooks;
using LORVAVEX.MINETRA.CoreFoundation.eBOOK.BusinessLayer.InternalBooks;
using LORVAVEX.MINETRA.Satelites.ConteNET.ContaNetCore.BusinessLayer;
using LORVAVEX.MINETRA.Satelites.ConteNET.ContaNetCore.EntityLayer;
using LORVAVEX.MINETRA.WinForms;
using DevExpress.XtraBars.Ribbon;
using LORVAVEX.PROCNASA;
using LORVAVEX.PROCNASA.BusinessLayer;
using System.Data;
using DevExpress.XtraPrinting;
using LORVAVEX.MINETRA.Satelites.ContaNET.ContaNetCore.BusinessLayer.Interfaces.LORVAVEX_INNSIST;


namespace LORVAVEX.MINETRA.Satelites.ContaNET.WinForms.Forms
{
    public partial class SatXmlExportForm : eBookGeneralRibbonForm	
    {
        /// <summary>
        /// Only builds the designer controls. Configuration, output path, XML version and lookup
        /// data are loaded later in SatXmlExportForm_Load, so nothing that generates files may run
        /// before the form has loaded.
        /// </summary>
        public SatXmlExportForm()
        {
            InitializeComponent();
        }
        #region "   Variables    "
        /// <summary>
        /// Taxpayer RFC copied from the general configuration during Load. Each of the five Create
        /// methods writes it into its XML header; the file names use
        /// ConfigGralContaNETinfo.RFCcliente, which holds the same value.
        /// </summary>
        string RFCcliente = "";
        /// <summary>
        /// Starts as "1.1" and is overwritten in Load from the configured ENUM_Version. The Create
        /// methods compare it with "1.1" and "1.3" to choose CLS_ContabilidadHandlerBAL or
        /// CLS_ContabilidadHandler13BAL. An enum value outside those two cases keeps "1.1".
        /// </summary>
        string VersionXML = "1.1";
        /// <summary>
        /// Set to false at the end of a Load that got past the configuration checks and bound both
        /// lookups; a Load that closes the form early leaves it true.
        /// </summary>
        bool inicio = true;
        /// <summary>
        /// Lookup sources bound in Load. The year lookup shows and returns NumeroAnio; the month
        /// lookup shows NombreMes but returns NumeroMes as EditValue, which the Create methods
        /// left-pad to two characters.
        /// </summary>
        private DataTable dtAnios = null;
        private DataTable dtMeses = null;
        /// <summary>
        /// General configuration entity read in Load. Its PathArchivosXML is replaced there by the
        /// directory ValidateXMLOutDirectory settles on, and its Version drives the XML handler
        /// choice, the text box length limits and the number patterns in NumOrdenIsValid and
        /// NumTramiteIsValid.
        /// </summary>
        private CLS_GeneralConfigEntity ConfigGralContaNETinfo = null;
        /// <summary>
        /// Success flag of the generator currently running: reset to 0 before each Create call and
        /// set to 1 only by the last statement of that method, so any early return (no rows, failed
        /// validation) leaves it at 0.
        /// </summary>
        int innerProcessOk = 0;
        /// <summary>
        /// Running product of the innerProcessOk results for one click. It starts at 1 and one
        /// factor of 0, or one caught exception, keeps it at 0. Example: Balanza finishes (1*1 = 1)
        /// and Catálogo returns early for lack of rows (1*0 = 0), so the open-folder prompt is
        /// skipped.
        /// </summary>
        int processAllOk = 1;
        /// <summary>
        /// Shared between generators. CreatePolizaXML creates a fresh instance whenever it runs,
        /// while CreateAuxFolXML and CreateAuxCuentasXML create one only if the field is still
        /// null. Because the click handler runs Pólizas before both auxiliaries, a run that
        /// includes pólizas hands that instance on.
        /// </summary>
        CLS_PolizasSAT_BAL PolizasBAL = null;
        /// <summary>
        /// Created by CreatePolizaXML, where it tells whether the unassigned-UUID book exists and
        /// returns the assigned UUIDs of the period for the pólizas entity.
        /// </summary>
        LORVAVEX.MINETRA.Satelites.ContaNET.ContaNetCore.BusinessLayer.Interfaces.LORVAVEX_INNSIST.CLS_UUIDsSinAsignar_BAL UUIDsSinAsignarBAL = null;
        bool m_ContaNetSINFminetra = false;
        #endregion
        #region "  Propiedades  "
        /// <summary>
        /// Read once in Load: when true, the generate button is disabled and hidden so the form can
        /// only open the output folder. It has to be set before the form is shown to take effect.
        /// </summary>
        public bool ContaNetSINFminetra
        {
            get { return m_ContaNetSINFminetra; }
            set { m_ContaNetSINFminetra = value; }
        }
        #endregion
        #region "   Events    "
        /// <summary>
        /// Prepares the form once it loads: decides whether the generate button is available, reads
        /// and checks the general configuration, resolves the output directory, fixes the XML
        /// version and binds the period lookups. A missing configuration (null or Id not above 0),
        /// a blank RFC or a blank output path shows a message and closes the form before the
        /// lookups are bound. Other exceptions are shown in a message box and leave the form open
        /// without lookup data.
        /// </summary>
        private void SatXmlExportForm_Load(object sender, EventArgs e)
        {
            try
            {
                // Shows the form's Name, set in the designer, in the status item inherited from
                // eBookGeneralRibbonForm.
                FormNameBarStaticItem.Caption = Name;

                if (ContaNetSINFminetra)
                {
                    this.SATbarButtonItem.Enabled = false;
                    this.SATbarButtonItem.Visibility = BarItemVisibility.Never;                    
                }
                else
                {
                    this.SATbarButtonItem.Enabled = true;
                    this.SATbarButtonItem.Visibility = BarItemVisibility.Always;
                }

                //Obtiene los valores de la configuración general de ContaNet
                CLS_GeneralConfigBAL ConfigGralContaNETBAL = new CLS_GeneralConfigBAL();
                // GetEntityObject may yield null; both null and an entity whose Id is not positive
                // are handled below as "ContaNET not configured".
                ConfigGralContaNETinfo = ConfigGralContaNETBAL.GetEntityObject();

                if (ConfigGralContaNETinfo != null && ConfigGralContaNETinfo.Id > 0)
                {
                    //Valida que se ha indicado el RFC del cliente
                    if (String.IsNullOrEmpty(ConfigGralContaNETinfo.RFCcliente))
                    {
                        // Close is called from inside Load and the return keeps the remaining
                        // steps (path, version, lookups) from running on a form that is closing.
                        System.Windows.Forms.MessageBox.Show("No se ha configurado campo RFCcliente, book [ContaNET_ConfigGral].", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        this.Close();
                        return;
                    }
                    //Valida que se ha indicado la ruta donde se generarán los archivos
                    if (String.IsNullOrEmpty(ConfigGralContaNETinfo.PathArchivosXML))
                    {
                        System.Windows.Forms.MessageBox.Show("No se ha configurado campo PathArchivosXML, book [ContaNET_ConfigGral].", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        this.Close();
                        return;
                    }

                    // Replaces the configured path with the directory actually found or created,
                    // which can differ from the configured text: a single leading backslash is
                    // stripped and, if creation fails, the path is rebuilt under
                    // Environment.CurrentDirectory. Every later zip path is combined with this
                    // value.
                    ConfigGralContaNETinfo.PathArchivosXML = ValidateXMLOutDirectory();
                    //Toma el RFC del cliente para nombrar el archivo
                    RFCcliente = ConfigGralContaNETinfo.RFCcliente;
                    // Maps the configured version to the string the Create methods compare
                    // against; Ver_1_1 gives "1.1" and Ver_1_3 gives "1.3".
                    switch (ConfigGralContaNETinfo.Version)
                    {
                        case ENUM_Version.Ver_1_1:
                            VersionXML = "1.1";
                            break;
                        case ENUM_Version.Ver_1_3:
                            VersionXML = "1.3";
                            break;
                    }
                    // Example: with version 1.3 the caption "Generar Archivo XML" becomes "Generar
                    // Archivo XML Versión 1.3".
                    this.Text = this.Text + string.Format(" Versión {0}", VersionXML);
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("No se ha configurado ContaNET, book [ContaNET_ConfigGral].", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.Close();
                    return;
                }
                CLS_AniosBAL AniosBAL = new CLS_AniosBAL();
                // The year lookup returns NumeroAnio as EditValue, which the Create methods read
                // with Convert.ToInt32 and use both in the query and in the file name.
                dtAnios = AniosBAL.GetSimpleHelpTable();
                AñolookUpEdit.Properties.DataSource = dtAnios;
                AñolookUpEdit.Properties.DisplayMember = "NumeroAnio";
                AñolookUpEdit.Properties.ValueMember = "NumeroAnio";

                CLS_MesesBAL MesesBAL = new CLS_MesesBAL();
                // The month lookup returns NumeroMes; the Create methods pad a one-character
                // value, so 3 becomes "03" while 11 stays "11", giving a two-digit month in
                // queries, headers and file names.
                dtMeses = MesesBAL.GetSimpleHelpTable();
                MeslookUpEdit.Properties.DataSource = dtMeses;
                MeslookUpEdit.Properties.DisplayMember = "NombreMes";
                MeslookUpEdit.Properties.ValueMember = "NumeroMes";

                // Marks the end of a complete load: configuration accepted and both lookups bound.
                inicio = false;
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("frmContabilidadElectronica_Load: " + ex.Message);
            }
        }
        /// <summary>
        /// Main generation flow for one click. It clears the memo, resets the success flags and
        /// validates the form; FormIsValid throws instead of returning false, so the outer catch
        /// shows the reason followed by "No se generó ninguna información." The checked generators
        /// then run in a fixed order: Balanza, Catálogo, Pólizas, Auxiliar de folios, Auxiliar de
        /// cuentas. Each sits in its own try, so a failure is written to the memo and the next
        /// checked generator still runs.
        /// </summary>
        private void SATbarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                InformacionmemoEdit.Text = string.Empty;

                // Both flags are reset on every click so the result of a previous run cannot leak
                // into this one.
                processAllOk = 1;
                innerProcessOk = 0;
                if (!FormIsValid())
                    return;

                //Balanza de comprobación
                if (BalanzaXMLcheckEdit.Checked)
                {
                    try
                    {
                        // innerProcessOk is reset before each call so a 1 left by the previous
                        // generator cannot count as success for this one.
                        innerProcessOk = 0;
                        CreateBalanzaXML();
                        // Multiplying keeps processAllOk at 1 only while every generator run so
                        // far set innerProcessOk to 1.
                        processAllOk = processAllOk * innerProcessOk;
                    }
                    catch (Exception ex)
                    {
                        // An exception from a generator (query, conversion, write or zip) is
                        // logged in the memo and forces processAllOk to 0, but processing
                        // continues with the next checked file.
                        SetMessage("CreateBalanzaXML: " + ex.Message);
                        processAllOk = 0;
                    }
                }

                //Catálogo de cuentas
                if (CatalogoXMLcheckEdit.Checked)
                {
                    try
                    {
                        // Same reset-call-multiply pattern as for the balance; the catalog runs
                        // second, after the balance.
                        innerProcessOk = 0;
                        CreateXMLCatalogo();
                        processAllOk = processAllOk * innerProcessOk;
                    }
                    catch (Exception ex)
                    {
                        SetMessage("CreateXMLCatalogo" + ex.Message);
                        processAllOk = 0;
                    }
                }

                // Polizas
                if (GenerarPolizacheckEdit.Checked)
                {
                    try
                    {
                        // Pólizas run before both auxiliaries, so the PolizasBAL instance created
                        // here is the one they reuse in this click.
                        innerProcessOk = 0;
                        CreatePolizaXML();
                        processAllOk = processAllOk * innerProcessOk;
                    }
                    catch (Exception ex)
                    {
                        SetMessage("CreatePolizaXML" + ex.Message);
                        processAllOk = 0;
                    }
                }

                // Auxiliar de folios
                if (AuxcheckEdit.Checked)
                {
                    try
                    {
                        // The folio auxiliary may fill its own book from the pólizas before
                        // generating; a validation message there ends it with innerProcessOk still
                        // 0.
                        innerProcessOk = 0;
                        CreateAuxFolXML();
                        processAllOk = processAllOk * innerProcessOk;
                    }
                    catch (Exception ex)
                    {
                        SetMessage("CreateAuxFolXML" + ex.Message);
                        processAllOk = 0;
                    }
                }

                //Auxiliar de Cuentas
                if (CuentascheckEdit.Checked)
                {
                    try
                    {
                        // The account auxiliary runs last; like the folio auxiliary it may
                        // populate its book first and can stop early with innerProcessOk at 0.
                        innerProcessOk = 0;
                        CreateAuxCuentasXML();
                        processAllOk = processAllOk * innerProcessOk;
                    }
                    catch (Exception ex)
                    {
                        SetMessage("CreateAuxCuentasXML" + ex.Message);
                        processAllOk = 0;
                    }
                }

                // The prompt appears only when processAllOk is still 1, meaning each checked
                // generator reached its final statement; a generator that returned early for lack
                // of rows counts as failure here.
                if (processAllOk == 1)
                    if (MessageBox.Show(string.Format("¿Desean abrir el directorio de salida de los archivos generados?"), "Seleccione una opción", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        OpenXMLOutDirectory();

            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message + " No se generó ninguna información.", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

        }
        /// <summary>
        /// Opens the output folder on demand; unlike the generate button it stays available when
        /// ContaNetSINFminetra hides generation.
        /// </summary>
        private void openDirectoryOutXMLbarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                OpenXMLOutDirectory();
            }
            catch (Exception ex)
            {

                System.Windows.Forms.MessageBox.Show("openDirectoryOutXMLbarButtonItem_ItemClick: " + ex.Message);
            }
        }
        /// <summary>
        /// Shows the send-type combo and its label when the balance is checked; unchecking hides
        /// those and the modification-date pair as well. Resetting SelectedIndex to 0 selects "N",
        /// and when that changes the value BalanzaTipoEnviocomboBoxEdit_EditValueChanged hides the
        /// date field, so a re-check starts in normal-send mode.
        /// </summary>
        private void BalanzaXMLcheckEdit_CheckedChanged(object sender, EventArgs e)
        {
            if (BalanzaXMLcheckEdit.Checked)
            {
                labelControl1.Visible = true;
                BalanzaTipoEnviocomboBoxEdit.Visible = true;
            }
            else
            {

                labelControl1.Visible = false;
                BalanzaTipoEnviocomboBoxEdit.Visible = false;
                BalanzaFechaModdateEdit.Visible = false;
                labelControl2.Visible = false;
            }
            BalanzaTipoEnviocomboBoxEdit.SelectedIndex = 0;
        }
        /// <summary>
        /// Pólizas, Auxiliar de folios and Auxiliar de cuentas share one request-type combo and one
        /// number text box, and this handler and its two siblings keep the shared labels in step.
        /// Labels start generic; the shared controls' visibility follows this check box only while
        /// the other two are unchecked, so unchecking one of several options leaves the controls
        /// shown. The if/else chain below prefixes the labels with the single checked option when
        /// exactly one is checked.
        /// </summary>
        private void GenerarPolizacheckEdit_CheckedChanged(object sender, EventArgs e)
        {
            lblNoOrden.Text = "No. Orden:";
            lblTipoSolicitud.Text = "Tipo Solicitud:";
            if (!AuxcheckEdit.Checked && !CuentascheckEdit.Checked)
            {

                lblNoOrden.Text = "Poliza - No. Orden:";
                lblTipoSolicitud.Text = "Poliza - Tipo Solicitud:";
                lblTipoSolicitud.Visible = (bool)GenerarPolizacheckEdit.EditValue;
                cmbPolizaTipoSolicitud.Visible = (bool)GenerarPolizacheckEdit.EditValue;
                lblNoOrden.Visible = (bool)GenerarPolizacheckEdit.EditValue;
                this.txtPolizaTipoSolicitud.Visible = (bool)GenerarPolizacheckEdit.EditValue;
            }
            // Example: Pólizas checked alone gives "Póliza - No. Orden:"; with Auxiliar de folios
            // also checked no branch matches and the generic "No. Orden:" set at the top remains.
            if (!AuxcheckEdit.Checked && GenerarPolizacheckEdit.Checked && !CuentascheckEdit.Checked)
            {
                lblNoOrden.Text = "Póliza - No. Orden:";
                lblTipoSolicitud.Text = "Póliza - Tipo Solicitud:";
            }
            else if (AuxcheckEdit.Checked && !GenerarPolizacheckEdit.Checked && !CuentascheckEdit.Checked)
            {
                lblNoOrden.Text = "AuxFolios - No. Orden:";
                lblTipoSolicitud.Text = "AuxFolios - Tipo Solicitud:";
            }
            else if (CuentascheckEdit.Checked && !AuxcheckEdit.Checked && !GenerarPolizacheckEdit.Checked)
            {
                lblNoOrden.Text = "AuxCuentas - No. Orden:";
                lblTipoSolicitud.Text = "AuxCuentas - Tipo Solicitud:";
            }
            // Resets the request type to index 0 ("AF"); when the index actually changes,
            // cmbPolizaTipoSolicitud_SelectedIndexChanged clears the number box, its error icon
            // and recomputes the length limit and label.
            cmbPolizaTipoSolicitud.SelectedIndex = 0;
        }
        /// <summary>
        /// Same label and visibility rules as GenerarPolizacheckEdit_CheckedChanged, seen from the
        /// folio auxiliary: the shared fields follow this check box only while pólizas and account
        /// auxiliary are unchecked.
        /// </summary>
        private void AuxcheckEdit_CheckedChanged(object sender, EventArgs e)
        {
            lblNoOrden.Text = "No. Orden:";
            lblTipoSolicitud.Text = "Tipo Solicitud:";
            if (!GenerarPolizacheckEdit.Checked && !CuentascheckEdit.Checked)
            {

                lblNoOrden.Text = "AuxFolios - No. Orden:";
                lblTipoSolicitud.Text = "AuxFolios - Tipo Solicitud:";
                lblTipoSolicitud.Visible = (bool)AuxcheckEdit.EditValue;
                cmbPolizaTipoSolicitud.Visible = (bool)AuxcheckEdit.EditValue;
                lblNoOrden.Visible = (bool)AuxcheckEdit.EditValue;
                this.txtPolizaTipoSolicitud.Visible = (bool)AuxcheckEdit.EditValue;
                cmbPolizaTipoSolicitud.SelectedIndex = 0;

            }
            // Example: unchecking Auxiliar de folios while only Pólizas stays checked takes the
            // first branch and relabels the fields for pólizas.
            if (!AuxcheckEdit.Checked && GenerarPolizacheckEdit.Checked && !CuentascheckEdit.Checked)
            {
                lblNoOrden.Text = "Póliza - No. Orden:";
                lblTipoSolicitud.Text = "Póliza - Tipo Solicitud:";
            }
            else if (AuxcheckEdit.Checked && !GenerarPolizacheckEdit.Checked && !CuentascheckEdit.Checked)
            {
                lblNoOrden.Text = "AuxFolios - No. Orden:";
                lblTipoSolicitud.Text = "AuxFolios - Tipo Solicitud:";
            }
            else if (CuentascheckEdit.Checked && !AuxcheckEdit.Checked && !GenerarPolizacheckEdit.Checked)
            {
                lblNoOrden.Text = "AuxCuentas - No. Orden:";
                lblTipoSolicitud.Text = "AuxCuentas - Tipo Solicitud:";
            }
            cmbPolizaTipoSolicitud.SelectedIndex = 0;
        }
        /// <summary>
        /// Same rules for the account auxiliary: the shared request-type and number controls follow
        /// this check box only while the other two options are unchecked.
        /// </summary>
        private void CuentascheckEdit_CheckedChanged(object sender, EventArgs e)
        {
            lblNoOrden.Text = "No. Orden:";
            lblTipoSolicitud.Text = "Tipo Solicitud:";
            if (!GenerarPolizacheckEdit.Checked && !AuxcheckEdit.Checked)
            {

                lblNoOrden.Text = "AuxCuentas - No. Orden:";
                lblTipoSolicitud.Text = "AuxCuentas - Tipo Solicitud:";
                lblTipoSolicitud.Visible = (bool)CuentascheckEdit.EditValue;
                cmbPolizaTipoSolicitud.Visible = (bool)CuentascheckEdit.EditValue;
                lblNoOrden.Visible = (bool)CuentascheckEdit.EditValue;
                this.txtPolizaTipoSolicitud.Visible = (bool)CuentascheckEdit.EditValue;
                cmbPolizaTipoSolicitud.SelectedIndex = 0;
            }
            // Example: checking Auxiliar de cuentas alone takes the last branch and gives
            // "AuxCuentas - No. Orden:"; with Pólizas also checked, no branch matches and the
            // generic labels remain.
            if (!AuxcheckEdit.Checked && GenerarPolizacheckEdit.Checked && !CuentascheckEdit.Checked)
            {
                lblNoOrden.Text = "Poliza - No. Orden:";
                lblTipoSolicitud.Text = "Poliza - Tipo Solicitud:";
            }
            else if (AuxcheckEdit.Checked && !GenerarPolizacheckEdit.Checked && !CuentascheckEdit.Checked)
            {
                lblNoOrden.Text = "AuxFolios - No. Orden:";
                lblTipoSolicitud.Text = "AuxFolios - Tipo Solicitud:";
            }
            else if (CuentascheckEdit.Checked && !AuxcheckEdit.Checked && !GenerarPolizacheckEdit.Checked)
            {
                lblNoOrden.Text = "AuxCuentas - No. Orden:";
                lblTipoSolicitud.Text = "AuxCuentas - Tipo Solicitud:";
            }
            cmbPolizaTipoSolicitud.SelectedIndex = 0;
        }
        /// <summary>
        /// Shows the modification-date editor only for send type "C"; FormIsValid then requires a
        /// year of 2014 or later there, and CreateBalanzaXML copies the date into FechaModBal. "N"
        /// or no selection hides it.
        /// </summary>
        private void BalanzaTipoEnviocomboBoxEdit_EditValueChanged(object sender, EventArgs e)
        {
            if (Convert.ToString(BalanzaTipoEnviocomboBoxEdit.SelectedItem) == "C")
            {
                labelControl2.Visible = true;
                BalanzaFechaModdateEdit.Visible = true;
            }
            else
            {
                labelControl2.Visible = false;
                BalanzaFechaModdateEdit.Visible = false;
            }
        }
        #endregion
        #region "      Methods     "
        /// <summary>
        /// Genera el archivo de catálogo de cuentas
        /// </summary>
        private void CreateXMLCatalogo()
        {
            // Pipeline shared by the five Create methods: query the period's rows, stop with a
            // notice when there are none, fill the entity header from the form and RFCcliente, map
            // rows to detail items, serialize with the 1.1 or 1.3 handler, write the XML under its
            // bare file name, zip it into PathArchivosXML, delete the loose XML, and set
            // innerProcessOk to 1 as the very last step.
            SetMessage("---------Buscando información para crear el archivo de catálogo---------");
            string XMLName = "";
            string XMLFileName = "";
            string XMLCompleteFilePath = "";            
            LORVAVEX.MINETRA.Satelites.ConteNET.ContaNetCore.EntityLayer.CLS_CatalogoEntity ObjCatalogo = new CLS_CatalogoEntity();
            ObjCatalogo.Ctas = new System.Collections.Generic.List<CLS_CtasEntity>();
            LORVAVEX.MINETRA.Satelites.ConteNET.ContaNetCore.EntityLayer.CLS_CtasEntity Cta = new CLS_CtasEntity();

            SetMessage("Obteniendo origen de datos...");
            //Busca los datos en la bd
            System.Data.DataTable dtCatalogoSAT = null;
            LORVAVEX.MINETRA.Satelites.ConteNET.ContaNetCore.BusinessLayer.CLS_CatalogoSAT_BAL objCatalogoSATbal = new LORVAVEX.MINETRA.Satelites.ConteNET.ContaNetCore.BusinessLayer.CLS_CatalogoSAT_BAL();
            // The month is padded before the query; e.g. a lookup value of 3 is sent as "03", and
            // the year lookup value is converted to int.
            dtCatalogoSAT = objCatalogoSATbal.GetSimpleHelpTable(
                    (Convert.ToString(MeslookUpEdit.EditValue).Length == 1 ? String.Format("0{0}", MeslookUpEdit.EditValue) : Convert.ToString(MeslookUpEdit.EditValue)),
                    Convert.ToInt32(AñolookUpEdit.EditValue)
                )
                ;
            // No rows is not an error: the notice goes to the memo and the method returns with
            // innerProcessOk still 0, which later suppresses the open-folder prompt.
            if (dtCatalogoSAT.Rows.Count == 0)
            {
                SetMessage("AVISO: Catálogo de Cuentas en el periodo seleccionado, no tiene registros. Se continuará con los siguientes Archivos.");
                return;
            }
            SetMessage("Encabezado XML");
            ObjCatalogo.Version = VersionXML;
            ObjCatalogo.RFC = RFCcliente;
            ObjCatalogo.Mes = (Convert.ToString(MeslookUpEdit.EditValue).Length == 1 ? String.Format("0{0}", MeslookUpEdit.EditValue) : Convert.ToString(MeslookUpEdit.EditValue));
            ObjCatalogo.Ano = Convert.ToInt32(AñolookUpEdit.EditValue);
            SetMessage("Detalle XML");
            // Each row becomes one Ctas item in table order, with trimmed CodigoAgrupSAT,
            // NumCuenta, DescripcionCuenta, NivelCuenta and Naturaleza. NivelCuenta must parse as
            // an integer, otherwise Convert.ToInt32 throws and the click handler logs a catalog
            // failure.
            foreach (DataRow item in dtCatalogoSAT.Rows)
            {
                Cta = new CLS_CtasEntity();
                Cta.CodAgrup = item["CodigoAgrupSAT"].ToString().Trim();
                Cta.NumCta = item["NumCuenta"].ToString().Trim();
                Cta.Desc = item["DescripcionCuenta"].ToString().Trim();
                Cta.Nivel = Convert.ToInt32(item["NivelCuenta"].ToString().Trim());
                Cta.Natur = item["Naturaleza"].ToString().Trim();
                ObjCatalogo.Ctas.Add(Cta);
            }

            SetMessage("Generando nombre de archivo XML (Catálogo)");
            // Name layout is RFC + year + two-digit month + "CT". Example: RFC R, year Y and month
            // "03" give "RY03CT", the temporary file "RY03CT.xml" and the archive "RY03CT.zip"
            // inside PathArchivosXML.
            XMLName = String.Format("{0}{1}{2}CT", ConfigGralContaNETinfo.RFCcliente, ObjCatalogo.Ano, ObjCatalogo.Mes);
            XMLCompleteFilePath = System.IO.Path.Combine(ConfigGralContaNETinfo.PathArchivosXML, XMLName);
            // XMLFileName has no directory part: the XML is written under that bare name and only
            // the zip target is combined with PathArchivosXML.
            XMLFileName = String.Format("{0}.xml", XMLName);
            CLS_ContabilidadHandlerBAL CtableBAL = new LORVAVEX.MINETRA.Satelites.ConteNET.ContaNetCore.BusinessLayer.CLS_ContabilidadHandlerBAL();
            CLS_ContabilidadHandler13BAL MinetraXMLBAL = new LORVAVEX.MINETRA.Satelites.ConteNET.ContaNetCore.BusinessLayer.CLS_ContabilidadHandler13BAL();
            byte[] aXMLBytes = null; ;
            //* Creando el archivo Xml
            SetMessage("Creando Xml");
            // VersionXML holds "1.1" or "1.3" as set in Load; the matching handler turns the
            // entity into the XML bytes that are written next.
            if (ObjCatalogo.Version == "1.1")
            {
                aXMLBytes = CtableBAL.GeneraXMLCatalogo(ObjCatalogo);
            }
            if (ObjCatalogo.Version == "1.3")
            {
                aXMLBytes = MinetraXMLBAL.GeneraXMLCatalogo(ObjCatalogo);
            }
            SetMessage(string.Format("Guardando xml de catálogo en la ruta {0} ", XMLCompleteFilePath));
            // The XML must exist on disk before compression; CompressFileByPath receives the
            // "<name>.xml" entry name, the written file and the "<path>.zip" target.
            CLS_FileAccess.WriteFile(XMLFileName, aXMLBytes);
            try
            {
                CLS_Zip.CompressFileByPath(string.Format("{0}.xml", XMLName), XMLFileName, string.Format("{0}.zip", XMLCompleteFilePath));
                // Deleting after a successful compression leaves only the zip; the catch rethrows
                // unchanged, so a zip or delete failure reaches the click handler's catch and no
                // success flag is set.
                File.Delete(XMLFileName);
            }
            catch (Exception)
            {
                throw;
            }
            SetMessage("Se genero el archivo de catálogo");
            innerProcessOk = 1;
        }
        /// <summary>
        /// Genera el archivo de balanza de comprobación
        /// </summary>
        private void CreateBalanzaXML()
        {
            // Same pipeline as the catalog, with the certificate fields read from the first result
            // row and the send type, plus the modification date for "C", taken from the form.
            SetMessage("---------Buscando información para crear el archivo de Balanza---------");
            string XMLName = "";
            string XMLFileName = "";
            string XMLCompleteFilePath = "";
            LORVAVEX.MINETRA.Satelites.ConteNET.ContaNetCore.EntityLayer.CLS_BalanzaEntity ObjBalanza = new CLS_BalanzaEntity();
            ObjBalanza.BCECtas = new System.Collections.Generic.List<CLS_BCECuentasEntity>();
            LORVAVEX.MINETRA.Satelites.ConteNET.ContaNetCore.EntityLayer.CLS_BCECuentasEntity Cta = new CLS_BCECuentasEntity();

            //Busca los datos en la bd
            SetMessage("Obteniendo origen de datos...");
            System.Data.DataTable dtBalanzaComprobacion = null;
            LORVAVEX.MINETRA.Satelites.ConteNET.ContaNetCore.BusinessLayer.CLS_BalanzaSAT_BAL objBalanzaComprobacionBal = new LORVAVEX.MINETRA.Satelites.ConteNET.ContaNetCore.BusinessLayer.CLS_BalanzaSAT_BAL();
            dtBalanzaComprobacion = objBalanzaComprobacionBal.GetSimpleHelpTable(
                    (Convert.ToString(MeslookUpEdit.EditValue).Length == 1 ? String.Format("0{0}", MeslookUpEdit.EditValue) : Convert.ToString(MeslookUpEdit.EditValue)),
                    Convert.ToInt32(AñolookUpEdit.EditValue)
                )
                ;
            // An empty balance for the period ends the method with a notice and innerProcessOk at
            // 0.
            if (dtBalanzaComprobacion.Rows.Count == 0)
            {
                SetMessage("AVISO: Balanza de Comprobación en el periodo seleccionado, no tiene registros. Se continuará con los siguientes Archivos.");
                return;
            }
            SetMessage("Encabezado XML");
            ObjBalanza.Version = VersionXML;
            ObjBalanza.RFC = RFCcliente;
            ObjBalanza.Mes = (Convert.ToString(MeslookUpEdit.EditValue).Length == 1 ? String.Format("0{0}", MeslookUpEdit.EditValue) : Convert.ToString(MeslookUpEdit.EditValue));
            ObjBalanza.Ano = Convert.ToInt32(AñolookUpEdit.EditValue);
            // Certificado, noCertificado and Sello come from row 0 only; the row-count check above
            // guarantees that row exists.
            ObjBalanza.Certificado = Convert.ToString(dtBalanzaComprobacion.Rows[0]["Certificado"]).ToString().Trim();
            ObjBalanza.noCertificado = Convert.ToString(dtBalanzaComprobacion.Rows[0]["noCertificado"]).ToString().Trim();
            ObjBalanza.Sello = Convert.ToString(dtBalanzaComprobacion.Rows[0]["Sello"]).ToString().Trim();
            // TipoEnvio is the combo text, "N" or "C", and also ends the file name.
            ObjBalanza.TipoEnvio = Convert.ToString(BalanzaTipoEnviocomboBoxEdit.SelectedItem);

            if (BalanzaTipoEnviocomboBoxEdit.EditValue != null)
            {
                if (BalanzaTipoEnviocomboBoxEdit.EditValue.ToString() == "C")
                {
                    // Convert.ToDateTime on a null EditValue yields DateTime.MinValue, but
                    // FormIsValid has already rejected "C" with a date whose year is below 2014.
                    ObjBalanza.FechaModBal = Convert.ToDateTime(BalanzaFechaModdateEdit.EditValue);
                }
            }
            SetMessage("Detalle XML");
            foreach (DataRow item in dtBalanzaComprobacion.Rows)
            {
                Cta = new CLS_BCECuentasEntity();
                Cta.NumCta = item["NumCuenta"].ToString().Trim();
                // Amounts go through decimal, are rounded to 2 places with Math.Round's default
                // to-even rounding and stored as double. Example: 10.125 becomes 10.12 and 10.135
                // becomes 10.14.
                Cta.SaldoIni = Convert.ToDouble(Math.Round(Convert.ToDecimal(item["SaldoInicial"]), 2));
                Cta.Debe = Convert.ToDouble(Math.Round(Convert.ToDecimal(item["Cargos"]), 2));
                Cta.Haber = Convert.ToDouble(Math.Round(Convert.ToDecimal(item["Creditos"]), 2));
                Cta.SaldoFin = Convert.ToDouble(Math.Round(Convert.ToDecimal(item["SaldoFinal"]), 2));
                ObjBalanza.BCECtas.Add(Cta);
            }

            SetMessage("Generando nombre de archivo XML (Balanza)");
            // Balance names append the send type after "B". Example: RFC R, year Y, month "07" and
            // type "C" give "RY07BC".
            XMLName = String.Format("{0}{1}{2}B{3}", ConfigGralContaNETinfo.RFCcliente, ObjBalanza.Ano, ObjBalanza.Mes, ObjBalanza.TipoEnvio);
            XMLCompleteFilePath = System.IO.Path.Combine(ConfigGralContaNETinfo.PathArchivosXML, XMLName);
            XMLFileName = String.Format("{0}.xml", XMLName);
            CLS_ContabilidadHandlerBAL CtableBAL = new LORVAVEX.MINETRA.Satelites.ConteNET.ContaNetCore.BusinessLayer.CLS_ContabilidadHandlerBAL();
            CLS_ContabilidadHandler13BAL MinetraXMLBAL = new LORVAVEX.MINETRA.Satelites.ConteNET.ContaNetCore.BusinessLayer.CLS_ContabilidadHandler13BAL();
            byte[] aXMLBytes = null; ;
            //* Creando el archivo Xml
            SetMessage("Creando Xml");
            if (ObjBalanza.Version == "1.1")
            {
                aXMLBytes = CtableBAL.GeneraXMLBalanza(ObjBalanza);
            }
            if (ObjBalanza.Version == "1.3")
            {
                aXMLBytes = MinetraXMLBAL.GeneraXMLBalanza(ObjBalanza);
            }
            // Same write, zip and delete steps as the catalog; the zip lands in PathArchivosXML as
            // "<name>.zip".
            CLS_FileAccess.WriteFile(XMLFileName, aXMLBytes);
            SetMessage(string.Format("Guardando xml de balanza en la ruta {0} ", XMLCompleteFilePath));
            try
            {
                CLS_Zip.CompressFileByPath(string.Format("{0}.xml", XMLName), XMLFileName, string.Format("{0}.zip", XMLCompleteFilePath));
                File.Delete(XMLFileName);
            }
            catch (Exception)
            {
                throw;
            }
            SetMessage("Se genero el archivo de balanza");
            innerProcessOk = 1;
        }
        /// <summary>
        /// Generar Archivo del Auxiliar de folios
        /// </summary>
        private void CreateAuxFolXML()
        {
            // Builds the folio auxiliary. When the auxiliary book has no rows for the period, it
            // is first filled from the period's pólizas by ValidateAuxFolios and then queried
            // again; a validation message stops the method with a message box, and a table that
            // stays empty stops it with a notice. Both stops leave innerProcessOk at 0.
            SetMessage("---------Buscando información para crear el archivo de Auxiliar de folios---------");
            string XMLName = "";
            string XMLFileName = "";
            string XMLCompleteFilePath = "";
            LORVAVEX.MINETRA.Satelites.ConteNET.ContaNetCore.EntityLayer.CLS_RepAux_RepAuxFol ObjAuxFol = new CLS_RepAux_RepAuxFol();

            SetMessage("Obteniendo origen de datos...");
            //Busca los datos en la bd
            string mes = Convert.ToString(MeslookUpEdit.EditValue).Length == 1 ? String.Format("0{0}", MeslookUpEdit.EditValue).ToString() : Convert.ToString(MeslookUpEdit.EditValue);
            int anio = Convert.ToInt32(AñolookUpEdit.EditValue);

            DataTable DtPolizasAuxFoL = null;
            CLS_AuxiliarDeFoliosBAL objAuxiliarDeFoliosBAL = new CLS_AuxiliarDeFoliosBAL();
            // mes is already two characters, so this padding check leaves it unchanged; e.g. "03"
            // stays "03".
            DtPolizasAuxFoL = objAuxiliarDeFoliosBAL.GetSimpleHelpTable((mes.Length == 1 ? String.Format("0{0}", mes) : mes), anio);
            if (DtPolizasAuxFoL.Rows.Count == 0)
            {
                // Reuses the pólizas BAL created by CreatePolizaXML when that ran earlier in the
                // same click; otherwise one is created here.
                PolizasBAL = PolizasBAL ?? new CLS_PolizasSAT_BAL();
                UUIDsSinAsignarBAL = new LORVAVEX.MINETRA.Satelites.ContaNET.ContaNetCore.BusinessLayer.Interfaces.LORVAVEX_INNSIST.CLS_UUIDsSinAsignar_BAL();
                DataTable DtPolizas = null;

                DtPolizas = PolizasBAL.GetSimpleHelpTable(mes, anio);

                // ValidateAuxFolios returns an empty string on success, otherwise a mismatch or
                // exception message; on success it has already rewritten this period's auxiliary
                // book, which the query below reads back.
                var purgarPoliza = ValidateAuxFolios(DtPolizas, mes, anio);
                if (!string.IsNullOrWhiteSpace(purgarPoliza))
                {
                    SetMessage(purgarPoliza);
                    System.Windows.Forms.MessageBox.Show(purgarPoliza, "Informacion", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                // Second query after the book was rebuilt; an empty result here means the pólizas
                // produced no auxiliary rows for the period.
                DtPolizasAuxFoL = objAuxiliarDeFoliosBAL.GetSimpleHelpTable((mes.Length == 1 ? String.Format("0{0}", mes) : mes), anio);
                if (DtPolizasAuxFoL.Rows.Count == 0)
                {

                    SetMessage("AVISO: Auxiliar de folios en el periodo seleccionado, no tiene registros.");
                    return;
                }
            }
            SetMessage("Creando objeto Auxiliar de folios Entity");
            // The BAL builds the entity from the table; the header fields below are then set from
            // the form.
            ObjAuxFol = objAuxiliarDeFoliosBAL.AuxFoliosEntity(DtPolizasAuxFoL);
            ObjAuxFol.Version = VersionXML;
            //Información del encabezado del archivo xml
            SetMessage("Encabezado XML");
            ObjAuxFol.Version = VersionXML;
            ObjAuxFol.RFC = RFCcliente;
            ObjAuxFol.Mes = Convert.ToString(MeslookUpEdit.EditValue).Length == 1 ? String.Format("0{0}", MeslookUpEdit.EditValue).ToString() : Convert.ToString(MeslookUpEdit.EditValue);
            ObjAuxFol.Anio = Convert.ToInt32(AñolookUpEdit.EditValue);
            // EditValue is one of AF, FC, DE or CO (designer default "AF"). The typed number goes
            // to NumOrden for AF/FC and to NumTramite for DE/CO; the other field gets an empty
            // string. Example: "DE" with text T gives NumOrden "" and NumTramite T.
            ObjAuxFol.TipoSolicitud = cmbPolizaTipoSolicitud.EditValue.ToString();
            ObjAuxFol.NumOrden = (ObjAuxFol.TipoSolicitud == "AF" || ObjAuxFol.TipoSolicitud == "FC") ? txtPolizaTipoSolicitud.Text : string.Empty;
            ObjAuxFol.NumTramite = (ObjAuxFol.TipoSolicitud == "DE" || ObjAuxFol.TipoSolicitud == "CO") ? txtPolizaTipoSolicitud.Text : string.Empty;

            SetMessage("Generando nombre de archivo XML (Auxiliar de folios)");
            // Folio auxiliary names end in "XF", e.g. RFC R, year Y, month "05" give "RY05XF".
            XMLName = String.Format("{0}{1}{2}XF", ConfigGralContaNETinfo.RFCcliente, ObjAuxFol.Anio, ObjAuxFol.Mes);
            XMLCompleteFilePath = System.IO.Path.Combine(ConfigGralContaNETinfo.PathArchivosXML, XMLName);
            XMLFileName = String.Format("{0}.xml", XMLName);
            CLS_ContabilidadHandlerBAL CtablebAL = new LORVAVEX.MINETRA.Satelites.ConteNET.ContaNetCore.BusinessLayer.CLS_ContabilidadHandlerBAL();
            CLS_ContabilidadHandler13BAL MinetraXMLBAL = new LORVAVEX.MINETRA.Satelites.ConteNET.ContaNetCore.BusinessLayer.CLS_ContabilidadHandler13BAL();
            byte[] aXMLBytes = null; ;
            //* Creando el archivo Xml
            SetMessage("Creando Xml");
            if (ObjAuxFol.Version == "1.1")
            {
                aXMLBytes = CtablebAL.GeneraXMLRepAux(ObjAuxFol);
            }
            if (ObjAuxFol.Version == "1.3")
            {
                aXMLBytes = MinetraXMLBAL.GeneraXMLRepAux(ObjAuxFol);
            }
            SetMessage(string.Format("Guardando xml de Auxiliar de folios en la ruta {0} ", XMLCompleteFilePath));
            CLS_FileAccess.WriteFile(XMLFileName, aXMLBytes);
            try
            {
                LORVAVEX.PROCNASA.BusinessLayer.CLS_Zip.CompressFileByPath(string.Format("{0}.xml", XMLName), XMLFileName, string.Format("{0}.zip", XMLCompleteFilePath));
                File.Delete(XMLFileName);
            }
            catch (Exception)
            {
                throw;
            }
            SetMessage("Se genero el archivo de Auxiliar de folios");
            innerProcessOk = 1;
        }
        /// <summary>
        /// Genera el archivo de Polizas
        /// </summary>
        private void CreatePolizaXML()
        {
            // Builds the pólizas file. Unlike the auxiliaries it does not try to populate its
            // source: an empty pólizas table ends the method with a notice and innerProcessOk at
            // 0.
            SetMessage("---------Buscando información para crear el archivo de pólizas---------");
            string XMLName = "";
            string XMLFileName = "";
            string XMLCompleteFilePath = "";
            LORVAVEX.MINETRA.Satelites.ConteNET.ContaNetCore.EntityLayer.CLS_PLZ_PolizasEntity ObjPolizas = new CLS_PLZ_PolizasEntity();

            //Busca los datos en la bd
            SetMessage("Obteniendo origen de datos...");
            DataTable DtUUIDAsignados = null;
            string mes = Convert.ToString(MeslookUpEdit.EditValue).Length == 1 ? String.Format("0{0}", MeslookUpEdit.EditValue).ToString() : Convert.ToString(MeslookUpEdit.EditValue);
            int anio = Convert.ToInt32(AñolookUpEdit.EditValue);

            // A new BAL is created on each run; the auxiliaries that follow in the same click pick
            // up this instance through PolizasBAL.
            PolizasBAL = new CLS_PolizasSAT_BAL();
            UUIDsSinAsignarBAL = new LORVAVEX.MINETRA.Satelites.ContaNET.ContaNetCore.BusinessLayer.Interfaces.LORVAVEX_INNSIST.CLS_UUIDsSinAsignar_BAL();
            DataTable DtPolizas = null;

            DtPolizas = PolizasBAL.GetSimpleHelpTable(mes, anio);
            if (DtPolizas.Rows.Count == 0)
            {
                SetMessage("AVISO: Catálogo de Polizas en el periodo seleccionado, no tiene registros. Se continuará con los siguientes Archivos.");
                return;
            }
            //Completa con los UUID que no se han asignado
            if (UUIDsSinAsignarBAL.CheckIfBookUUIDSinasignar())
            {
                DtUUIDAsignados = UUIDsSinAsignarBAL.GetSimpleHelpTableUUIDAsig(
                    (Convert.ToString(MeslookUpEdit.EditValue).Length == 1 ? String.Format("0{0}", MeslookUpEdit.EditValue) : Convert.ToString(MeslookUpEdit.EditValue)),
                    Convert.ToInt32(AñolookUpEdit.EditValue)
                );
                if (DtUUIDAsignados.Rows.Count == 0)
                    DtUUIDAsignados = null;
            }
            SetMessage("Creando objeto Polizas Entity");
            // CheckIfBookUUIDSinasignar is asked again here; when it is false, null is passed and
            // DtUUIDAsignados is not used.
            ObjPolizas = PolizasBAL.GetPolizasObject(DtPolizas, mes, anio, UUIDsSinAsignarBAL.CheckIfBookUUIDSinasignar() ? DtUUIDAsignados : null);
            //Información del encabezado del archivo xml
            SetMessage("Encabezado XML");
            ObjPolizas.Version = VersionXML;
            ObjPolizas.RFC = RFCcliente;
            ObjPolizas.Mes = Convert.ToString(MeslookUpEdit.EditValue).Length == 1 ? String.Format("0{0}", MeslookUpEdit.EditValue).ToString() : Convert.ToString(MeslookUpEdit.EditValue);
            ObjPolizas.Anio = Convert.ToInt32(AñolookUpEdit.EditValue);
            // Same request-type mapping as the folio auxiliary: AF/FC fill NumOrden, DE/CO fill
            // NumTramite, and the other field is empty.
            ObjPolizas.TipoSolicitud = cmbPolizaTipoSolicitud.EditValue.ToString();
            ObjPolizas.NumOrden = (ObjPolizas.TipoSolicitud == "AF" || ObjPolizas.TipoSolicitud == "FC") ? txtPolizaTipoSolicitud.Text : string.Empty;
            ObjPolizas.NumTramite = (ObjPolizas.TipoSolicitud == "DE" || ObjPolizas.TipoSolicitud == "CO") ? txtPolizaTipoSolicitud.Text : string.Empty;

            SetMessage("Generando nombre de archivo XML (Pólizas)");
            // Póliza names end in "PL", e.g. RFC R, year Y, month "12" give "RY12PL".
            XMLName = String.Format("{0}{1}{2}PL", ConfigGralContaNETinfo.RFCcliente, ObjPolizas.Anio, ObjPolizas.Mes);
            XMLCompleteFilePath = System.IO.Path.Combine(ConfigGralContaNETinfo.PathArchivosXML, XMLName);
            XMLFileName = String.Format("{0}.xml", XMLName);

            LORVAVEX.MINETRA.Satelites.ConteNET.ContaNetCore.BusinessLayer.CLS_ContabilidadHandlerBAL CtablebAL = new LORVAVEX.MINETRA.Satelites.ConteNET.ContaNetCore.BusinessLayer.CLS_ContabilidadHandlerBAL();
            LORVAVEX.MINETRA.Satelites.ConteNET.ContaNetCore.BusinessLayer.CLS_ContabilidadHandler13BAL MinetraXMLBAL = new LORVAVEX.MINETRA.Satelites.ConteNET.ContaNetCore.BusinessLayer.CLS_ContabilidadHandler13BAL();
            byte[] aXMLBytes = null; ;
            //* Creando el archivo Xml
            SetMessage("Creando Xml");
            if (ObjPolizas.Version == "1.1")
            {
                aXMLBytes = CtablebAL.GeneraXMLPolizas(ObjPolizas);
            }
            if (ObjPolizas.Version == "1.3")
            {
                aXMLBytes = MinetraXMLBAL.GeneraXMLPolizas(ObjPolizas);
            }
            SetMessage(string.Format("Guardando xml de pólizas en la ruta {0} ", XMLCompleteFilePath));
            CLS_FileAccess.WriteFile(XMLFileName, aXMLBytes);
            try
            {
                CLS_Zip.CompressFileByPath(string.Format("{0}.xml", XMLName), XMLFileName, string.Format("{0}.zip", XMLCompleteFilePath));
                File.Delete(XMLFileName);
            }
            catch (Exception)
            {
                throw;
            }
            SetMessage("Se genero el archivo de pólizas.");
            innerProcessOk = 1;

        }
        /// <summary>
        /// Genera el archivo de [Auxiliar de Cuentas (xml)]
        /// </summary>
        private void CreateAuxCuentasXML()
        {
            // Builds the account auxiliary in the same way as the folio auxiliary, but its
            // fallback source is PolizasBAL.GetPoliciesWithBalance and the book is filled by
            // ValidateAuxCuentas. It runs last in the click handler, so it may reuse a PolizasBAL
            // created earlier in the same click.
            SetMessage("---------Buscando información para crear el archivo de Auxiliar de Cuentas---------");
            string XMLName = "";
            string XMLFileName = "";
            string XMLCompleteFilePath = "";
            LORVAVEX.MINETRA.Satelites.ConteNET.ContaNetCore.EntityLayer.CLS_AuxCts_AuxiliarCtas ObjAuxCtas = new CLS_AuxCts_AuxiliarCtas();
            SetMessage("Obteniendo origen de datos...");
            //Busca los datos en la bd
            string mes = Convert.ToString(MeslookUpEdit.EditValue).Length == 1 ? String.Format("0{0}", MeslookUpEdit.EditValue).ToString() : Convert.ToString(MeslookUpEdit.EditValue);
            int anio = Convert.ToInt32(AñolookUpEdit.EditValue);

            DataTable DtAuxCta = null;
            LORVAVEX.MINETRA.Satelites.ConteNET.ContaNetCore.BusinessLayer.CLS_AuxiliarDeCuentasBAL objAuxiliarDeCuentasBAL = new LORVAVEX.MINETRA.Satelites.ConteNET.ContaNetCore.BusinessLayer.CLS_AuxiliarDeCuentasBAL();
            DtAuxCta = objAuxiliarDeCuentasBAL.GetSimpleHelpTable((mes.Length == 1 ? String.Format("0{0}", mes) : mes), anio);
            if (DtAuxCta.Rows.Count == 0)
            {
                // Reuses an existing pólizas BAL from earlier generators, otherwise creates one.
                PolizasBAL = PolizasBAL ?? new CLS_PolizasSAT_BAL();
                DataTable DtPolizas = null;

                DtPolizas = PolizasBAL.GetPoliciesWithBalance(mes, anio); 

                // An empty return means the AuxiliarDeCuentas book was rewritten for the period
                // (or there was nothing to validate); any other text is shown and ends the method
                // with innerProcessOk at 0.
                var purgarPoliza = ValidateAuxCuentas(DtPolizas, mes, anio);
                if (!string.IsNullOrWhiteSpace(purgarPoliza))
                {
                    SetMessage(purgarPoliza);
                    System.Windows.Forms.MessageBox.Show(purgarPoliza, "Informacion", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                // Re-reads the book after the rebuild; still no rows ends the method with a
                // notice.
                DtAuxCta = objAuxiliarDeCuentasBAL.GetSimpleHelpTable((mes.Length == 1 ? String.Format("0{0}", mes) : mes), anio);
                if (DtAuxCta.Rows.Count == 0)
                {
                    SetMessage("AVISO: Auxiliar de cuentas en el periodo seleccionado, no tiene registros.");
                    return;
                }
            }
            SetMessage("Creando objeto Auxiliar de cuentas");
            // The BAL builds the entity from the table; Version is set once here, then the header
            // fields from the form.
            ObjAuxCtas = objAuxiliarDeCuentasBAL.GetEntityObjectByDt(DtAuxCta);
            ObjAuxCtas.Version = VersionXML;
            //Información del encabezado del archivo xml
            SetMessage("Encabezado XML");
            ObjAuxCtas.RFC = RFCcliente;
            ObjAuxCtas.Mes = Convert.ToString(MeslookUpEdit.EditValue).Length == 1 ? String.Format("0{0}", MeslookUpEdit.EditValue).ToString() : Convert.ToString(MeslookUpEdit.EditValue);
            ObjAuxCtas.Anio = Convert.ToInt32(AñolookUpEdit.EditValue);
            // Same AF/FC to NumOrden and DE/CO to NumTramite mapping as for pólizas and folio
            // auxiliary.
            ObjAuxCtas.TipoSolicitud = cmbPolizaTipoSolicitud.EditValue.ToString();
            ObjAuxCtas.NumOrden = (ObjAuxCtas.TipoSolicitud == "AF" || ObjAuxCtas.TipoSolicitud == "FC") ? txtPolizaTipoSolicitud.Text : string.Empty;
            ObjAuxCtas.NumTramite = (ObjAuxCtas.TipoSolicitud == "DE" || ObjAuxCtas.TipoSolicitud == "CO") ? txtPolizaTipoSolicitud.Text : string.Empty;

            SetMessage("Generando nombre de archivo XML (Auxiliar de cuentas)");
            // Account auxiliary names end in "XC", e.g. RFC R, year Y, month "09" give "RY09XC".
            XMLName = String.Format("{0}{1}{2}XC", ConfigGralContaNETinfo.RFCcliente, ObjAuxCtas.Anio, ObjAuxCtas.Mes);
            XMLCompleteFilePath = System.IO.Path.Combine(ConfigGralContaNETinfo.PathArchivosXML, XMLName);
            XMLFileName = String.Format("{0}.xml", XMLName);
            CLS_ContabilidadHandlerBAL CtablebAL = new LORVAVEX.MINETRA.Satelites.ConteNET.ContaNetCore.BusinessLayer.CLS_ContabilidadHandlerBAL();
            CLS_ContabilidadHandler13BAL MinetraXMLBAL = new LORVAVEX.MINETRA.Satelites.ConteNET.ContaNetCore.BusinessLayer.CLS_ContabilidadHandler13BAL();
            byte[] aXMLBytes = null; ;
            //* Creando el archivo Xml
            SetMessage("Creando Xml");
            if (ObjAuxCtas.Version == "1.1")
            {
                aXMLBytes = CtablebAL.GeneraXMLRepAuxCuentas(ObjAuxCtas);
            }
            if (ObjAuxCtas.Version == "1.3")
            {
                aXMLBytes = MinetraXMLBAL.GeneraXMLRepAuxCuentas(ObjAuxCtas);
            }
            SetMessage(string.Format("Guardando xml de Auxiliar de cuentas en la ruta {0} ", XMLCompleteFilePath));
            CLS_FileAccess.WriteFile(XMLFileName, aXMLBytes);
            try
            {
                CLS_Zip.CompressFileByPath(string.Format("{0}.xml", XMLName), XMLFileName, string.Format("{0}.zip", XMLCompleteFilePath));
                File.Delete(XMLFileName);
            }
            catch (Exception)
            {
                throw;
            }
            SetMessage("Se genero el archivo de Auxiliar de cuentas");
            innerProcessOk = 1;
        }
        /// <summary>
        /// Rebuilds the ContaNET_AuxFolios book for one period from póliza rows and returns an
        /// empty string on success or a message. It loads the book rows with num_doc &gt; 0 for the
        /// period, marks them deleted, checks each póliza row against the first row's
        /// VersionDocumentoSAT, the configured RFC, the month and the year, and adds one book row
        /// per póliza, or one per UUID when UUID_CFDI holds a '|'-separated list. bookDt.Update()
        /// runs only when no mismatch message was recorded, and exceptions are returned as their
        /// message instead of being thrown.
        /// </summary>
        private string ValidateAuxFolios(DataTable dtPolizas, string mes, int anio)
        {
            var res = string.Empty;
            try
            {
                // A null or empty table returns an empty string without touching the book; the
                // caller treats that as success and then finds the auxiliary still empty.
                if (dtPolizas != null)
                {
                    if (dtPolizas.Rows.Count > 0)
                    {
                        // mes is inserted into the book filter without quotes, so it must be
                        // digits only; e.g. "03" passes and yields "MesPeriodo= 03 AND
                        // AnioPeriodo= Y AND num_doc > 0" for year Y.
                        if (!System.Text.RegularExpressions.Regex.IsMatch(mes ?? string.Empty, "^[0-9]+$"))
                            return "Mes no válido: " + mes;
                        var bookDt = new CLS_BookDataset("ContaNET_AuxFolios", string.Format("MesPeriodo= {0} AND AnioPeriodo= {1} AND num_doc > 0", mes, anio));
                        if (bookDt.HeaderTable.Rows.Count > 0)
                        {
                            // Existing rows for the period are marked for deletion here; that
                            // deletion and the new rows reach the book together through
                            // bookDt.Update() at the end, which a mismatch prevents.
                            foreach (DataRow dr in bookDt.HeaderTable.Rows)
                            {
                                dr.Delete();
                            }
                        }
                        #region Variable
                        // The reference version comes from the first póliza row; every other row
                        // has to carry the same value.
                        var XVersionDocumentoSAT = dtPolizas.Rows[0]["VersionDocumentoSAT"].ToString().Trim();
                        var XRFCcontribuyente = ConfigGralContaNETinfo.RFCcliente.ToString().Trim();
                        // dt is an empty copy of the póliza schema that collects the rows with
                        // several UUIDs for the second pass below.
                        DataTable dt = dtPolizas.Clone();
                        #endregion
                        foreach (DataRow row in dtPolizas.Rows)
                        {
                            // A '|' in UUID_CFDI marks a póliza with several CFDI; such a row is
                            // deferred to the split loop instead of being checked and copied here.
                            if (row["UUID_CFDI"].ToString().Contains("|"))
                            {
                                dt.Rows.Add(row.ItemArray);
                            }
                            else
                            {
                                #region Columna VersionDocumentoSAT
                                // A mismatch stores the message and breaks out of the row loop;
                                // rows already added remain in the table, but the book is not
                                // updated because res is no longer empty.
                                if (row["VersionDocumentoSAT"].ToString().Trim() != XVersionDocumentoSAT)
                                {
                                    res = "Columna VersionDocumentoSAT no coincide con: " + XVersionDocumentoSAT;
                                    break;
                                }
                                #endregion
                                #region Columna RFC
                                if (row["RFCcontribuyente"].ToString().Trim() != XRFCcontribuyente)
                                {
                                    res = "Columna RFC no coincide con: " + XRFCcontribuyente;
                                    break;
                                }
                                #endregion
                                #region Columna MesPeriodo
                                // A one-digit month in the source row is padded in place, e.g. "3"
                                // becomes "03", so it compares equal to the already padded mes.
                                if (Convert.ToString(row["MesPeriodo"]).Length == 1)
                                {
                                    row["MesPeriodo"] = string.Format("0{0}", row["MesPeriodo"].ToString());
                                }
                                if (row["MesPeriodo"].ToString().Trim() != mes.Trim())
                                {
                                    res = "Columna Mes no coincide con: " + mes;
                                    break;
                                }
                                #endregion
                                #region Columna AnioPeriodo
                                // The year is compared as text, so a value that differs only in
                                // formatting, such as a decimal part, counts as a mismatch.
                                if (row["AnioPeriodo"].ToString().Trim() != anio.ToString().Trim())
                                {
                                    res = "Columna Anio no coincide con: " + anio.ToString();
                                    break;
                                }
                                #endregion
                                DataRow newRow = null;
                                // The new row uses the book's own schema; some source columns are
                                // renamed on the way, such as CompNalTipCambio to
                                // CompNalTipoCambio, CompNalOtrTipCamb to CompNalOtrTipoCambio and
                                // CompExtTipCamb to CompExtTipoCambio.
                                newRow = bookDt.HeaderTable.NewRow();
                                #region Columna VersionDocumentoSAT
                                newRow["VersionDocumentoSAT"] = row["VersionDocumentoSAT"].ToString().Trim();
                                #endregion
                                #region Columna RFC
                                newRow["RFCcontribuyente"] = row["RFCcontribuyente"].ToString().Trim();
                                #endregion
                                #region Columna MesPeriodo
                                newRow["MesPeriodo"] = row["MesPeriodo"].ToString().Trim();
                                #endregion
                                #region Columna AnioPeriodo
                                newRow["AnioPeriodo"] = row["AnioPeriodo"].ToString().Trim();
                                #endregion
                                #region Columna TipoSolicitud
                                newRow["TipoSolicitud"] = row["TipoSolicitud"].ToString().Trim();
                                #endregion
                                #region Columna NumOrden
                                newRow["NumOrden"] = row["NumOrden"].ToString().Trim();
                                #endregion
                                #region Columna NumTramite
                                newRow["NumTramite"] = row["NumTramite"].ToString().Trim();
                                #endregion
                                #region Columna NumUnIdenPol
                                newRow["NumUnIdenPol"] = row["NumUnIdenPol"].ToString().Trim();
                                #endregion
                                #region Columna Fecha
                                // An empty or null Fecha leaves the book column unset. Otherwise
                                // the date is formatted as dd/MM/yyyy HH:mm:ss and passed through
                                // CLS_DateTime.ParseExact, whose result is stored.
                                if (!string.IsNullOrWhiteSpace(Convert.ToString(row["Fecha"])))
                                {
                                    var fecha = Convert.ToDateTime(row["Fecha"]);
                                    newRow["Fecha"] = CLS_DateTime.ParseExact(fecha.ToString("dd/MM/yyyy HH:mm:ss"));
                                }
                                #endregion
                                #region Columna UUID_CFDI
                                newRow["UUID_CFDI"] = row["UUID_CFDI"].ToString().Trim();
                                #endregion
                                #region Columna CompNalMontoTotal
                                double dec = 0;
                                if (!String.IsNullOrEmpty(row["CompNalMontoTotal"].ToString()))
                                {
                                    try
                                    {
                                        dec = Convert.ToDouble(row["CompNalMontoTotal"]);
                                    }
                                    catch
                                    {
                                        throw new Exception("Ocurrió un error al intentar convertir el valor " + row["CompNalMontoTotal"].ToString() + " del campo CompNalMontoTotal");
                                    }
                                }
                                newRow["CompNalMontoTotal"] = dec;
                                #endregion
                                #region Columna CompNalRFC
                                newRow["CompNalRFC"] = row["CompNalRFC"].ToString().Trim();
                                #endregion
                                #region Columna CompNalMoneda
                                newRow["CompNalMoneda"] = row["CompNalMoneda"].ToString().Trim();
                                newRow["CompNalTipoCambio"] = row["CompNalTipCambio"].ToString().Trim();
                                #endregion
                                #region Columna CFD_CBB_Serie
                                newRow["CFD_CBB_Serie"] = row["CFD_CBB_Serie"].ToString().Trim();
                                #endregion
                                #region Columna CFD_CBB_NumFol
                                newRow["CFD_CBB_NumFol"] = row["CFD_CBB_NumFol"].ToString().Trim();
                                #endregion
                                #region Columna CompNalOtrMontoTotal
                                dec = 0;
                                if (!String.IsNullOrEmpty(row["CompNalOtrMontoTotal"].ToString()))
                                {
                                    try
                                    {
                                        dec = Convert.ToDouble(row["CompNalOtrMontoTotal"]);
                                    }
                                    catch
                                    {
                                        throw new Exception("Ocurrió un error al intentar convertir el valor " + row["CompNalOtrMontoTotal"].ToString() + " del campo CompNalOtrMontoTotal");
                                    }
                                }
                                newRow["CompNalOtrMontoTotal"] = dec;
                                #endregion
                                #region Columna CompNalOtrRFC
                                newRow["CompNalOtrRFC"] = row["CompNalOtrRFC"].ToString().Trim();
                                #endregion
                                #region Columna CompNalOtrMoneda
                                newRow["CompNalOtrMoneda"] = row["CompNalOtrMoneda"].ToString().Trim();
                                #endregion
                                #region Columna TipCambOtrMon
                                newRow["CompNalOtrTipoCambio"] = row["CompNalOtrTipCamb"].ToString().Trim();
                                #endregion
                                #region Columna NumFactExt
                                newRow["NumFactExt"] = row["NumFactExt"].ToString().Trim();
                                #endregion
                                #region Columna TaxID
                                newRow["TaxID"] = row["TaxID"].ToString().Trim();
                                #endregion
                                #region Columna CompExtMontoTotal
                                dec = 0;
                                if (!String.IsNullOrEmpty(row["CompExtMontoTotal"].ToString()))
                                {
                                    try
                                    {
                                        dec = Convert.ToDouble(row["CompExtMontoTotal"]);
                                    }
                                    catch
                                    {
                                        throw new Exception("Ocurrió un error al intentar convertir el valor " + row["CompExtMontoTotal"].ToString() + " del campo CompExtMontoTotal");
                                    }
                                }
                                newRow["CompExtMontoTotal"] = dec;
                                #endregion
                                #region Columna CompExtMoneda
                                newRow["CompExtMoneda"] = row["CompExtMoneda"].ToString().Trim();
                                #endregion
                                newRow["CompExtTipoCambio"] = row["CompExtTipCamb"].ToString().Trim();
                                bookDt.HeaderTable.Rows.Add(newRow);
                            }
                        }
                        // Second pass over multi-UUID rows: UUID_CFDI, CompNalRFC and
                        // CompNalMontoTotal are split on '|' and matched by position, producing
                        // one book row per UUID while the other columns are copied from the source
                        // row. Example: UUID "u1|u2", RFC "r1|r2" and amount "100|50" give two
                        // rows, (u1, r1, 100) and (u2, r2, 50).
                        if (dt != null && dt.Rows.Count > 0)
                        {
                            foreach (DataRow row in dt.Rows)
                            {
                                #region Variable Nueva
                                var arrUuid = row["UUID_CFDI"].ToString().Split('|');
                                var arrRfc = row["CompNalRFC"].ToString().Split('|');
                                var arrCompNalMontoTotal = row["CompNalMontoTotal"].ToString().Split('|');
                                #endregion
                                // If the RFC or amount list has fewer parts than the UUID list,
                                // indexing them throws; for the amount the custom conversion
                                // message is returned, for the RFC the outer catch returns the
                                // IndexOutOfRangeException message.
                                for (int i = 0; i < arrUuid.Length; i++)
                                {
                                    #region Columna VersionDocumentoSAT
                                    if (row["VersionDocumentoSAT"].ToString().Trim() != XVersionDocumentoSAT)
                                    {
                                        res = "Columna VersionDocumentoSAT no coincide con: " + XVersionDocumentoSAT;
                                        break;
                                    }
                                    #endregion
                                    #region Columna RFC
                                    if (row["RFCcontribuyente"].ToString().Trim() != XRFCcontribuyente)
                                    {
                                        res = "Columna RFC no coincide con: " + XRFCcontribuyente;
                                        break;
                                    }
                                    #endregion
                                    #region Columna MesPeriodo
                                    if (Convert.ToString(row["MesPeriodo"]).Length == 1)
                                    {
                                        row["MesPeriodo"] = string.Format("0{0}", row["MesPeriodo"].ToString());
                                    }
                                    if (row["MesPeriodo"].ToString().Trim() != mes.Trim())
                                    {
                                        res = "Columna Mes no coincide con: " + mes;
                                        break;
                                    }
                                    #endregion
                                    #region Columna AnioPeriodo
                                    if (row["AnioPeriodo"].ToString().Trim() != anio.ToString().Trim())
                                    {
                                        res = "Columna Anio no coincide con: " + anio.ToString();
                                        break;
                                    }
                                    #endregion
                                    DataRow newRow = null;
                                    newRow = bookDt.HeaderTable.NewRow();
                                    #region Columna VersionDocumentoSAT
                                    newRow["VersionDocumentoSAT"] = row["VersionDocumentoSAT"].ToString().Trim();
                                    #endregion
                                    #region Columna RFC
                                    newRow["RFCcontribuyente"] = row["RFCcontribuyente"].ToString().Trim();
                                    #endregion
                                    #region Columna MesPeriodo
                                    newRow["MesPeriodo"] = row["MesPeriodo"].ToString().Trim();
                                    #endregion
                                    #region Columna AnioPeriodo
                                    newRow["AnioPeriodo"] = row["AnioPeriodo"].ToString().Trim();
                                    #endregion
                                    #region Columna TipoSolicitud
                                    newRow["TipoSolicitud"] = row["TipoSolicitud"].ToString().Trim();
                                    #endregion
                                    #region Columna NumOrden
                                    newRow["NumOrden"] = row["NumOrden"].ToString().Trim();
                                    #endregion
                                    #region Columna NumTramite
                                    newRow["NumTramite"] = row["NumTramite"].ToString().Trim();
                                    #endregion
                                    #region Columna NumUnIdenPol
                                    newRow["NumUnIdenPol"] = row["NumUnIdenPol"].ToString().Trim();
                                    #endregion
                                    #region Columna Fecha
                                    if (!string.IsNullOrWhiteSpace(Convert.ToString(row["Fecha"])))
                                    {
                                        var fecha = Convert.ToDateTime(row["Fecha"]);
                                        newRow["Fecha"] = CLS_DateTime.ParseExact(fecha.ToString("dd/MM/yyyy HH:mm:ss"));
                                    }
                                    #endregion
                                    #region Columna UUID_CFDI
                                    // Spaces anywhere in the UUID part are removed, not only at
                                    // its ends; e.g. " ab cd " becomes "abcd".
                                    newRow["UUID_CFDI"] = arrUuid[i].Trim().Replace(" ", "");
                                    #endregion
                                    #region Columna CompNalMontoTotal
                                    double dec = 0;
                                    if (!String.IsNullOrEmpty(row["CompNalMontoTotal"].ToString()))
                                    {
                                        try
                                        {
                                            dec = Convert.ToDouble(arrCompNalMontoTotal[i]);
                                        }
                                        catch
                                        {
                                            throw new Exception("Ocurrió un error al intentar convertir el valor " + row["CompNalMontoTotal"].ToString() + " del campo CompNalMontoTotal");
                                        }
                                    }
                                    newRow["CompNalMontoTotal"] = dec;
                                    #endregion
                                    #region Columna CompNalRFC
                                    newRow["CompNalRFC"] = arrRfc[i].Trim();
                                    #endregion
                                    #region Columna CompNalMoneda
                                    newRow["CompNalMoneda"] = row["CompNalMoneda"].ToString().Trim();
                                    newRow["CompNalTipoCambio"] = row["CompNalTipCambio"].ToString().Trim();
                                    #endregion
                                    #region Columna CFD_CBB_Serie
                                    newRow["CFD_CBB_Serie"] = row["CFD_CBB_Serie"].ToString().Trim();
                                    #endregion
                                    #region Columna CFD_CBB_NumFol
                                    newRow["CFD_CBB_NumFol"] = row["CFD_CBB_NumFol"].ToString().Trim();
                                    #endregion
                                    #region Columna CompNalOtrMontoTotal
                                    dec = 0;
                                    if (!String.IsNullOrEmpty(row["CompNalOtrMontoTotal"].ToString()))
                                    {
                                        try
                                        {
                                            dec = Convert.ToDouble(row["CompNalOtrMontoTotal"]);
                                        }
                                        catch
                                        {
                                            throw new Exception("Ocurrió un error al intentar convertir el valor " + row["CompNalOtrMontoTotal"].ToString() + " del campo CompNalOtrMontoTotal");
                                        }
                                    }
                                    newRow["CompNalOtrMontoTotal"] = dec;
                                    #endregion
                                    #region Columna CompNalOtrRFC
                                    newRow["CompNalOtrRFC"] = row["CompNalOtrRFC"].ToString().Trim();
                                    #endregion
                                    #region Columna CompNalOtrMoneda
                                    newRow["CompNalOtrMoneda"] = row["CompNalOtrMoneda"].ToString().Trim();
                                    #endregion
                                    #region Columna TipCambOtrMon
                                    newRow["CompNalOtrTipoCambio"] = row["CompNalOtrTipCamb"].ToString().Trim();
                                    #endregion
                                    #region Columna NumFactExt
                                    newRow["NumFactExt"] = row["NumFactExt"].ToString().Trim();
                                    #endregion
                                    #region Columna TaxID
                                    newRow["TaxID"] = row["TaxID"].ToString().Trim();
                                    #endregion
                                    #region Columna CompExtMontoTotal
                                    dec = 0;
                                    if (!String.IsNullOrEmpty(row["CompExtMontoTotal"].ToString()))
                                    {
                                        try
                                        {
                                            dec = Convert.ToDouble(row["CompExtMontoTotal"]);
                                        }
                                        catch
                                        {
                                            throw new Exception("Ocurrió un error al intentar convertir el valor " + row["CompExtMontoTotal"].ToString() + " del campo CompExtMontoTotal");
                                        }
                                    }
                                    newRow["CompExtMontoTotal"] = dec;
                                    #endregion
                                    #region Columna CompExtMoneda
                                    newRow["CompExtMoneda"] = row["CompExtMoneda"].ToString().Trim();
                                    #endregion
                                    newRow["CompExtTipoCambio"] = row["CompExtTipCamb"].ToString().Trim();
                                    bookDt.HeaderTable.Rows.Add(newRow);
                                }

                            }
                        }
                        // Persists the deletions and the new rows only when no mismatch message
                        // was recorded by either pass.
                        if (string.IsNullOrEmpty(res))
                        {
                            bookDt.Update();
                        }
                    }
                }
                return res;
            }
            catch (Exception e)
            {
                // Exceptions become the return value, so the caller shows them as a validation
                // message and stops that generator instead of propagating an exception.
                return e.Message;
            }
        }
        /// <summary>
        /// Rebuilds the AuxiliarDeCuentas book for the period from póliza rows with balances, using
        /// the same period filter, delete-then-add order, version, RFC, month and year checks and
        /// return convention as ValidateAuxFolios, but without UUID splitting: one book row per
        /// source row. Values are copied as trimmed strings, the amounts and Fecha included, so the
        /// book columns receive text.
        /// </summary>
        private string ValidateAuxCuentas(DataTable dtPolizas, string mes, int anio)
        {
            var res = string.Empty;
            try
            {
                if (dtPolizas != null)
                {
                    if (dtPolizas.Rows.Count > 0)
                    {
                        // Digits-only month guard: the value is placed unquoted in the book filter
                        // below.
                        if (!System.Text.RegularExpressions.Regex.IsMatch(mes ?? string.Empty, "^[0-9]+$"))
                            return "Mes no válido: " + mes;
                        var bookDt = new CLS_BookDataset("AuxiliarDeCuentas", string.Format("MesPeriodo= {0} AND AnioPeriodo={1} AND num_doc > 0", mes, anio));
                        // Current rows for the period are marked deleted and only persisted
                        // together with the new rows when no mismatch is found.
                        if (bookDt.HeaderTable.Rows.Count > 0)
                        {
                            foreach (DataRow dr in bookDt.HeaderTable.Rows)
                            {
                                dr.Delete();
                            }
                        }
                        #region Variable
                        // Reference version from the first row; the RFC is compared against the
                        // configured client RFC, not against the rows.
                        var XVersionDocumentoSAT = dtPolizas.Rows[0]["VersionDocumentoSAT"].ToString().Trim();
                        var XRFCcontribuyente = ConfigGralContaNETinfo.RFCcliente.ToString().Trim();
                        #endregion
                        foreach (DataRow row in dtPolizas.Rows)
                        {
                            #region Columna VersionDocumentoSAT
                            if (row["VersionDocumentoSAT"].ToString().Trim() != XVersionDocumentoSAT)
                            {
                                res = "Columna VersionDocumentoSAT no coincide con: " + XVersionDocumentoSAT;
                                break;
                            }
                            #endregion
                            #region Columna RFC
                            if (row["RFCcontribuyente"].ToString().Trim() != XRFCcontribuyente)
                            {
                                res = "Columna RFC no coincide con: " + XRFCcontribuyente;
                                break;
                            }
                            #endregion
                            #region Columna MesPeriodo
                            // One-digit months are padded in place, e.g. "7" becomes "07", before
                            // comparing with mes.
                            if (Convert.ToString(row["MesPeriodo"]).Length == 1)
                            {
                                row["MesPeriodo"] = string.Format("0{0}", row["MesPeriodo"].ToString());
                            }
                            if (row["MesPeriodo"].ToString().Trim() != mes.ToString().Trim())
                            {
                                res = "Columna Mes no coincide con: " + mes;
                                break;
                            }
                            #endregion
                            #region Columna AnioPeriodo
                            if (row["AnioPeriodo"].ToString().Trim() != anio.ToString().Trim())
                            {
                                res = "Columna Año no coincide con: " + anio.ToString();
                                break;
                            }
                            #endregion
                            DataRow newRow = null;
                            newRow = bookDt.HeaderTable.NewRow();
                            #region Columna VersionDocumentoSAT
                            newRow["VersionDocumentoSAT"] = row["VersionDocumentoSAT"].ToString().Trim();
                            #endregion
                            #region Columna RFC
                            newRow["RFCcontribuyente"] = row["RFCcontribuyente"].ToString().Trim();

                            #endregion
                            #region Columna MesPeriodo
                            newRow["MesPeriodo"] = row["MesPeriodo"].ToString().Trim();
                            #endregion
                            #region Columna AnioPeriodo
                            newRow["AnioPeriodo"] = row["AnioPeriodo"].ToString().Trim();
                            #endregion
                            #region Columna TipoSolicitud
                            newRow["TipoSolicitud"] = row["TipoSolicitud"].ToString().Trim();
                            #endregion
                            #region Columna NumOrden
                            newRow["NumOrden"] = row["NumOrden"].ToString().Trim();
                            #endregion
                            #region Columna NumTramite
                            newRow["NumTramite"] = row["NumTramite"].ToString().Trim();
                            #endregion
                            #region Columna NumCuenta
                            newRow["NumCuenta"] = row["NumCuenta"].ToString().Trim();
                            #endregion
                            #region Columna DescCta
                            newRow["DescCta"] = row["DescCta"].ToString().Trim();
                            #endregion
                            #region Columna SaldoIni
                            // Source SaldoInicial and SaldoFinal land in the book as SaldoIni and
                            // SaldoFin; Cargos, Creditos and Concepto keep their names.
                            newRow["SaldoIni"] = row["SaldoInicial"].ToString().Trim();

                            #endregion
                            #region Columna SaldoFin
                            newRow["SaldoFin"] = row["SaldoFinal"].ToString().Trim();

                            #endregion
                            #region Columna Fecha
                            newRow["Fecha"] = row["Fecha"].ToString().Trim();
                            #endregion
                            #region Columna NumUnIdenPol
                            newRow["NumUnIdenPol"] = row["NumUnIdenPol"].ToString().Trim();
                            #endregion
                            #region Columna Concepto
                            newRow["Concepto"] = row["Concepto"].ToString().Trim();
                            #endregion
                            #region Columna Cargos
                            newRow["Cargos"] = row["Cargos"].ToString().Trim();
                            #endregion
                            #region Columna Creditos
                            newRow["Creditos"] = row["Creditos"].ToString().Trim();
                            #endregion
                            bookDt.HeaderTable.Rows.Add(newRow);
                        }
                        // A mismatch message leaves the book unchanged because Update is skipped.
                        if (string.IsNullOrEmpty(res))
                        {
                            bookDt.Update();
                        }
                    }
                }
                return res;
            }
            catch (Exception e)
            {
                return e.Message;
            }
        }

        /// <summary>
        /// Valida el contenido del formulario y los controles
        /// </summary>
        /// <returns></returns>
        private bool FormIsValid()
        {
            // Checks the selections before any file is generated and reports problems by throwing,
            // never by returning false; the click handler's outer catch shows the message. Order:
            // at least one file type, balance send type and date, then request type and number for
            // pólizas, folio auxiliary and account auxiliary in turn, and finally month and year.
            SetMessage("Validando información");
            // CountChecked starts at 2 and drops by one per checked file, so it is still 2 only
            // when nothing is checked; e.g. three checked files leave -1, which passes.
            int CountChecked = 2;
            if (CatalogoXMLcheckEdit.Checked)
                CountChecked--;
            if (BalanzaXMLcheckEdit.Checked)
                CountChecked--;
            if (GenerarPolizacheckEdit.Checked)
                CountChecked--;
            if (AuxcheckEdit.Checked)
                CountChecked--;
            if (CuentascheckEdit.Checked)
                CountChecked--;
            if (CountChecked == 2)
                throw new Exception("No ha seleccionado que archivo(s) desea generar.");

            //Valida balanza
            if (BalanzaXMLcheckEdit.Checked)
            {
                // Focus and the error icon point the user to the missing send type before the
                // exception aborts validation.
                if (BalanzaTipoEnviocomboBoxEdit.SelectedIndex == -1)
                {
                    BalanzaTipoEnviocomboBoxEdit.Focus();
                    errorProvider1.SetError(BalanzaTipoEnviocomboBoxEdit, "El campo es obligatorio");
                    throw new Exception("Debe indicar el [Tipo de Envio].");
                }
                if (BalanzaTipoEnviocomboBoxEdit.EditValue != null)
                {
                    if (BalanzaTipoEnviocomboBoxEdit.EditValue.ToString() == "C")
                    {
                        // Convert.ToDateTime of an empty date editor (null EditValue) gives
                        // DateTime.MinValue, year 1, so an unset date fails this check just like a
                        // date before 2014.
                        if (Convert.ToDateTime(BalanzaFechaModdateEdit.EditValue).Year < 2014)
                            throw new Exception("Debe establecer una fecha de modificacion de la balanza");
                    }
                }
            }
            //Valida póliza
            if (GenerarPolizacheckEdit.Checked)
            {
                #region "   Pólizas            "
                // Indexes 0-1 are AF/FC, which need an order number, and 2-3 are DE/CO, which need
                // a procedure number, following the designer's item order.
                if (cmbPolizaTipoSolicitud.SelectedIndex == -1)
                {
                    cmbPolizaTipoSolicitud.Focus();
                    errorProvider1.SetError(cmbPolizaTipoSolicitud, "El campo es obligatorio");
                    throw new Exception("Debe indicar el [Tipo de solicitud].");
                }
                // An empty number is rejected for AF/FC here and for DE/CO in the second check
                // below; both checks read the same shared text box.
                if (txtPolizaTipoSolicitud.Text.Trim() == string.Empty)
                {
                    if (cmbPolizaTipoSolicitud.SelectedIndex == 0 || cmbPolizaTipoSolicitud.SelectedIndex == 1)
                    {
                        txtPolizaTipoSolicitud.Focus();
                        errorProvider1.SetError(txtPolizaTipoSolicitud, "El campo es obligatorio");
                        throw new Exception("Debe indicar el [No. de Orden] de la solicitud que le hace el SAT.");
                    }
                }
                // NumOrdenIsValid passes without checking for empty text or for DE/CO, and
                // NumTramiteIsValid does the same for AF/FC, so only the pattern of the selected
                // type can fail.
                if (!NumOrdenIsValid(txtPolizaTipoSolicitud.Text))
                {
                    throw new Exception("El [No. de Orden] indicado NO es válido.");
                }
                if (txtPolizaTipoSolicitud.Text.Trim() == string.Empty)
                {
                    if (cmbPolizaTipoSolicitud.SelectedIndex == 2 || cmbPolizaTipoSolicitud.SelectedIndex == 3)
                    {
                        txtPolizaTipoSolicitud.Focus();
                        errorProvider1.SetError(txtPolizaTipoSolicitud, "El campo es obligatorio");
                        throw new Exception("Debe indicar el [No. de Trámite] de la solicitud que le hace el SAT.");
                    }
                }
                if (!NumTramiteIsValid(txtPolizaTipoSolicitud.Text))
                {
                    throw new Exception("El [No. de Trámite] indicado NO es válido.");
                }
                #endregion
            }
            //Valida Auxiliar de Folios
            if (AuxcheckEdit.Checked)
            {
                #region "   Anexo 24           "
                // Same checks as for pólizas, with messages naming the folio auxiliary; when
                // several options are checked the shared fields are validated once per option and
                // the first failure ends validation.
                if (cmbPolizaTipoSolicitud.SelectedIndex == -1)
                {
                    cmbPolizaTipoSolicitud.Focus();
                    errorProvider1.SetError(cmbPolizaTipoSolicitud, "Para el Auxiliar de Folios el campo es obligatorio");
                    throw new Exception("Debe indicar el [Tipo de solicitud].");
                }
                if (txtPolizaTipoSolicitud.Text.Trim() == string.Empty)
                {
                    if (cmbPolizaTipoSolicitud.SelectedIndex == 0 || cmbPolizaTipoSolicitud.SelectedIndex == 1)
                    {
                        txtPolizaTipoSolicitud.Focus();
                        errorProvider1.SetError(txtPolizaTipoSolicitud, "Para el Auxiliar de Folios el campo es obligatorio");
                        throw new Exception("Debe indicar el [No. de Orden] de la solicitud que le hace el SAT.");
                    }
                }
                if (!NumOrdenIsValid(txtPolizaTipoSolicitud.Text))
                {
                    throw new Exception("Para el Auxiliar de Folios el [No. de Orden] indicado NO es válido.");
                }
                if (txtPolizaTipoSolicitud.Text.Trim() == string.Empty)
                {
                    if (cmbPolizaTipoSolicitud.SelectedIndex == 2 || cmbPolizaTipoSolicitud.SelectedIndex == 3)
                    {
                        txtPolizaTipoSolicitud.Focus();
                        errorProvider1.SetError(txtPolizaTipoSolicitud, "Para el Auxiliar de Folios el campo es obligatorio");
                        throw new Exception("Debe indicar el [No. de Trámite] de la solicitud que le hace el SAT.");
                    }
                }
                if (!NumTramiteIsValid(txtPolizaTipoSolicitud.Text))
                {
                    throw new Exception("Para el Auxiliar de Folios el [No. de Trámite] indicado NO es válido.");
                }
                #endregion
            }
            //Valida Auxiliar de Cuentas
            if (CuentascheckEdit.Checked)
            {
                #region "   Anexo 25           "
                // Same checks again with account-auxiliary messages; they read the same combo and
                // text box as the pólizas and folio auxiliary checks.
                if (cmbPolizaTipoSolicitud.SelectedIndex == -1)
                {
                    cmbPolizaTipoSolicitud.Focus();
                    errorProvider1.SetError(cmbPolizaTipoSolicitud, "Para el Auxiliar de Cuentas el campo es obligatorio");
                    throw new Exception("Debe indicar el [Tipo de solicitud].");
                }
                if (txtPolizaTipoSolicitud.Text.Trim() == string.Empty)
                {
                    if (cmbPolizaTipoSolicitud.SelectedIndex == 0 || cmbPolizaTipoSolicitud.SelectedIndex == 1)
                    {
                        txtPolizaTipoSolicitud.Focus();
                        errorProvider1.SetError(txtPolizaTipoSolicitud, "Para el Auxiliar de Cuentas el campo es obligatorio");
                        throw new Exception("Debe indicar el [No. de Orden] de la solicitud que le hace el SAT.");
                    }
                }
                if (!NumOrdenIsValid(txtPolizaTipoSolicitud.Text))
                {
                    throw new Exception("Para el Auxiliar de Cuentas el [No. de Orden] indicado NO es válido.");
                }
                if (txtPolizaTipoSolicitud.Text.Trim() == string.Empty)
                {
                    if (cmbPolizaTipoSolicitud.SelectedIndex == 2 || cmbPolizaTipoSolicitud.SelectedIndex == 3)
                    {
                        txtPolizaTipoSolicitud.Focus();
                        errorProvider1.SetError(txtPolizaTipoSolicitud, "Para el Auxiliar de Cuentas el campo es obligatorio");
                        throw new Exception("Debe indicar el [No. de Trámite] de la solicitud que le hace el SAT.");
                    }
                }
                if (!NumTramiteIsValid(txtPolizaTipoSolicitud.Text))
                {
                    throw new Exception("Para el Auxiliar de Cuentas el [No. de Trámite] indicado NO es válido.");
                }
                #endregion
            }
            // Month and year are checked last, so with nothing selected the user first sees
            // messages about the file-specific fields.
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
        private void SetMessage(string Message)
        {
            // Appends one line to the progress memo, without a leading newline for the first line,
            // and calls Application.DoEvents so the text repaints while generation runs
            // synchronously on the UI thread; other pending UI events are processed at that point
            // too.
            if (string.IsNullOrEmpty(InformacionmemoEdit.Text))
            {
                InformacionmemoEdit.Text = Message;
            }
            else
            {
                InformacionmemoEdit.Text = String.Format("{0}{1}{2}", InformacionmemoEdit.Text, Environment.NewLine, Message);
            }
            Application.DoEvents();
        }

        /// <summary>
        /// Any change of request type clears the typed number and its error icon, sets or clears
        /// the combo's own error depending on whether something is selected, relabels the number
        /// field as No. Orden (AF/FC) or No. Trámite (DE/CO) with the single checked option as
        /// prefix, and sets the text box length to the pattern length for the configured version.
        /// </summary>
        private void cmbPolizaTipoSolicitud_SelectedIndexChanged(object sender, EventArgs e)
        {
            txtPolizaTipoSolicitud.Text = string.Empty;
            errorProvider1.SetError(txtPolizaTipoSolicitud, null);
            if (cmbPolizaTipoSolicitud.SelectedIndex == -1)
            {
                errorProvider1.SetError(cmbPolizaTipoSolicitud, "El campo es obligatorio");
            }
            else
            {
                errorProvider1.SetError(cmbPolizaTipoSolicitud, null);
            }
            //No de orden
            if (cmbPolizaTipoSolicitud.SelectedIndex == 0 || cmbPolizaTipoSolicitud.SelectedIndex == 1)
            {
                if (AuxcheckEdit.Checked && !GenerarPolizacheckEdit.Checked && !CuentascheckEdit.Checked)
                {
                    lblNoOrden.Text = "AuxFolios - No. Orden:";
                }
                else if (CuentascheckEdit.Checked && !AuxcheckEdit.Checked && !GenerarPolizacheckEdit.Checked)
                {
                    lblNoOrden.Text = "AuxCuentas - No. Orden:";
                }
                else if (!AuxcheckEdit.Checked && !CuentascheckEdit.Checked && GenerarPolizacheckEdit.Checked)
                {
                    lblNoOrden.Text = "Poliza - No. Orden:";
                }
                else
                {
                    lblNoOrden.Text = "No. Orden:";
                }
                // Order numbers are 13 characters in both versions, matching the patterns in
                // NumOrdenIsValid: 3 letters + 7 characters + "/" + 2 digits = 13.
                switch (ConfigGralContaNETinfo.Version)
                {
                    case ENUM_Version.Ver_1_1:
                        txtPolizaTipoSolicitud.MaxLength = 13;
                        break;
                    case ENUM_Version.Ver_1_3:
                        txtPolizaTipoSolicitud.MaxLength = 13;
                        break;
                }

            }
            else
            {
                if (AuxcheckEdit.Checked && !GenerarPolizacheckEdit.Checked && !CuentascheckEdit.Checked)
                {
                    lblNoOrden.Text = "AuxFolios - No. Trámite:";
                }
                else if (CuentascheckEdit.Checked && !AuxcheckEdit.Checked && !GenerarPolizacheckEdit.Checked)
                {
                    lblNoOrden.Text = "AuxCuentas - No. Trámite:";
                }
                else if (!AuxcheckEdit.Checked && !CuentascheckEdit.Checked && GenerarPolizacheckEdit.Checked)
                {
                    lblNoOrden.Text = "Poliza - No. Trámite:";
                }
                else
                {
                    lblNoOrden.Text = "No. Trámite:";
                }
                // Procedure numbers: 10 digits in version 1.1, and 2 letters + 12 digits = 14 in
                // version 1.3, as in NumTramiteIsValid.
                switch (ConfigGralContaNETinfo.Version)
                {
                    case ENUM_Version.Ver_1_1:
                        txtPolizaTipoSolicitud.MaxLength = 10;
                        break;
                    case ENUM_Version.Ver_1_3:
                        txtPolizaTipoSolicitud.MaxLength = 14;
                        break;
                }
            }
        }
        private void txtPolizaTipoSolicitud_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // Clears the previous mark before both checks run; whichever applies to the
                // selected type sets a new one on failure. The Boolean results are not used and
                // the event is not cancelled; FormIsValid repeats the checks and blocks
                // generation.
                errorProvider1.SetError(txtPolizaTipoSolicitud, null);
                NumOrdenIsValid(txtPolizaTipoSolicitud.Text);
                NumTramiteIsValid(txtPolizaTipoSolicitud.Text);
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(string.Format("txtPolizaTipoSolicitud_Validating: {0}", ex.Message), "Información", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        private bool NumOrdenIsValid(string NumOrden)
        {
            // Returns true without checking when the box is empty or the type is DE/CO. For AF/FC
            // it picks the pattern by configured version, sets or clears the error icon and
            // returns focus to the box on failure. The pattern is not anchored, so IsMatch
            // succeeds when it occurs anywhere in the text; with MaxLength 13 a match fills the
            // whole box.
            if (!string.IsNullOrEmpty(txtPolizaTipoSolicitud.Text.Trim()))
            {
                #region "GenerarPolizacheckEdit"
                if (cmbPolizaTipoSolicitud.SelectedItem == "AF" || cmbPolizaTipoSolicitud.SelectedItem == "FC")
                {
                    // Starts from an empty pattern, which matches any text; it stays in use only
                    // when Version is neither Ver_1_1 nor Ver_1_3.
                    var Reg = new System.Text.RegularExpressions.Regex("");
                    switch (ConfigGralContaNETinfo.Version)
                    {
                        case ENUM_Version.Ver_1_1:
                            // Version 1.1 pattern: three capitals, a digit 0-6, six more digits,
                            // "/", two digits; e.g. "ABC6012345/15" matches and "ABC7012345/15"
                            // does not.
                            Reg = new System.Text.RegularExpressions.Regex(@"[A-Z]{3}[0-6][0-9][0-9]{5}(/)[0-9]{2}");
                            break;
                        case ENUM_Version.Ver_1_3:
                            // Version 1.3 pattern: three capitals, seven digits, "/", two digits;
                            // e.g. "ABC1234567/01" matches.
                            Reg = new System.Text.RegularExpressions.Regex(@"[A-Z]{3}[0-9]{7}(/)[0-9]{2}");
                            break;
                    }
                    if (Reg.IsMatch(NumOrden))
                    {
                        errorProvider1.SetError(txtPolizaTipoSolicitud, null);
                        return true;
                    }
                    else
                    {
                        // The error text includes the pattern itself, since Regex.ToString returns
                        // the pattern string.
                        errorProvider1.SetError(txtPolizaTipoSolicitud, string.Format("Patrón No válido ({0})", Reg));
                        txtPolizaTipoSolicitud.Focus();
                        return false;
                    }
                }
                #endregion
            }
            return true;
        }
        private bool NumTramiteIsValid(string NumTramite)
        {
            // Mirror of NumOrdenIsValid for DE/CO: empty text or AF/FC pass unchecked, and on
            // failure the error icon is set and focus returns to the box.
            if (!string.IsNullOrEmpty(txtPolizaTipoSolicitud.Text.Trim()))
            {
                #region "GenerarPolizacheckEdit"
                if (cmbPolizaTipoSolicitud.SelectedItem == "DE" || cmbPolizaTipoSolicitud.SelectedItem == "CO")
                {
                    var Reg = new System.Text.RegularExpressions.Regex("");
                    switch (ConfigGralContaNETinfo.Version)
                    {
                        case ENUM_Version.Ver_1_1:
                            // Version 1.1 needs ten consecutive digits, e.g. "0123456789".
                            Reg = new System.Text.RegularExpressions.Regex(@"[0-9]{10}");
                            break;
                        case ENUM_Version.Ver_1_3:
                            // Version 1.3 needs two capitals followed by twelve digits, e.g.
                            // "AB123456789012" (14 characters, the MaxLength set for DE/CO).
                            Reg = new System.Text.RegularExpressions.Regex(@"[A-Z]{2}[0-9]{12}");
                            break;
                    }
                    if (Reg.IsMatch(NumTramite))
                    {
                        errorProvider1.SetError(txtPolizaTipoSolicitud, null);
                        return true;
                    }
                    else
                    {
                        errorProvider1.SetError(txtPolizaTipoSolicitud, string.Format("Patrón No válido ({0})", Reg));
                        txtPolizaTipoSolicitud.Focus();
                        return false;
                    }
                }
                #endregion
            }
            return true;
        }
        /// <summary>
        /// Opens Windows Explorer on the output folder after passing PathArchivosXML through
        /// Funciones.mod_path_. A missing folder gets a warning, a blank path or missing
        /// configuration does nothing, and exceptions are shown in a message box rather than
        /// rethrown.
        /// </summary>
        private void OpenXMLOutDirectory()
        {
            string OutXMLDirectory = "";

            try
            {
                if (ConfigGralContaNETinfo != null)
                {
                    if (ConfigGralContaNETinfo.PathArchivosXML.Trim() != string.Empty)
                    {
                        OutXMLDirectory = Funciones.mod_path_(ConfigGralContaNETinfo.PathArchivosXML.Trim());
                        if (Directory.Exists(OutXMLDirectory))
                        {
                            System.Diagnostics.Process.Start("explorer.exe", OutXMLDirectory);
                        }
                        else
                        {
                            System.Windows.Forms.MessageBox.Show(String.Format("El directorio de salida \n\"{0}\" no existe.\nVerifique configuración general.", OutXMLDirectory), "Información", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("OpenXMLOutDirectory: " + ex.Message);
            }
        }
        /// <summary>
        /// Resolves the output folder at load time and returns it; Load stores the result back into
        /// PathArchivosXML. It returns an empty string when there is no configuration or the path
        /// is blank, and after an unrecovered failure shows a message and returns the path computed
        /// before creation was attempted.
        /// </summary>
        private string ValidateXMLOutDirectory()
        {
            string XMLOutDirectory = string.Empty;
            string XMLOutDirectoryNwPath = string.Empty;

            try
            {
                if (ConfigGralContaNETinfo != null)
                {
                    if (ConfigGralContaNETinfo.PathArchivosXML.Trim() != string.Empty)
                    {
                        XMLOutDirectory = Funciones.mod_path_(ConfigGralContaNETinfo.PathArchivosXML.Trim());
                        if (XMLOutDirectory.Length > 1)
                        {
                            // A single leading backslash is removed so the path becomes relative,
                            // while a UNC prefix "\\" is kept; e.g. "\Salida" becomes "Salida" but
                            // "\\srv\xml" is unchanged.
                            if (string.Equals(XMLOutDirectory.Substring(0, 1), @"\") && !XMLOutDirectory.StartsWith(@"\\"))
                                XMLOutDirectory = XMLOutDirectory.Substring(1, XMLOutDirectory.Length - 1);
                        }

                        // If creating the folder fails, the path is retried under
                        // Environment.CurrentDirectory, and if that also fails a folder named
                        // after the RFC under the current directory is used. Example: current
                        // directory C:\App and configured "Salida" give first "Salida", then
                        // "C:\App\Salida", then "C:\App\<RFC>".
                        if (!Directory.Exists(XMLOutDirectory))
                        {
                            try
                            {
                                Directory.CreateDirectory(XMLOutDirectory);
                            }
                            catch (Exception)
                            {
                                try
                                {
                                    XMLOutDirectoryNwPath = Environment.CurrentDirectory + @"\" + XMLOutDirectory;

                                    if (!Directory.Exists(XMLOutDirectoryNwPath))
                                        Directory.CreateDirectory(XMLOutDirectoryNwPath);

                                    XMLOutDirectory = XMLOutDirectoryNwPath;
                                }
                                catch (Exception)
                                {
                                    try
                                    {
                                        XMLOutDirectoryNwPath = Environment.CurrentDirectory + @"\" + ConfigGralContaNETinfo.RFCcliente;

                                        if (!Directory.Exists(XMLOutDirectoryNwPath))
                                            Directory.CreateDirectory(XMLOutDirectoryNwPath);

                                        XMLOutDirectory = XMLOutDirectoryNwPath;
                                    }
                                    catch (Exception ex)
                                    {
                                        // Only the last fallback's failure escapes, rewrapped with
                                        // its message, to the outer catch, which shows it and lets
                                        // the method return XMLOutDirectory as it was before the
                                        // fallbacks.
                                        throw new Exception(ex.Message);
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("OpenXMLOutDirectory: " + ex.Message);
            }
            return XMLOutDirectory;
        }
        #endregion
    }
}
