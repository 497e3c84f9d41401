/*
 * Builds the Zalbeno folio auxiliary report as a zipped XML file for a chosen month and year, and
 * logs each step in the memo box. The Load handler reads the general ContaNET configuration,
 * closes the form if that configuration is incomplete, and fills the year and month lookups. The
 * ribbon button then validates the period and calls CreateAuxFolXML_Zalbeno. That method queries
 * the rows, builds header and detail entities, turns them into XML bytes, writes and compresses
 * the file, and deletes the uncompressed copy. ConfigGralContaNETinfo and RFCcliente are set only
 * in Load, so report generation depends on Load having completed its checks.
 */
using System;
using System.Data;
using System.Windows.Forms;
using LORVAVEX.MINETRA.WinForms;
using DevExpress.XtraBars;
using DevExpress.XtraSplashScreen;
using LORVAVEX.MINETRA.CoreFoundation.eBook.BusinessLayer.InternalBooks;
using LORVAVEX.MINETRA.CoreFoundation.eBOOK.BusinessLayer.InternalBooks;

using LORVAVEX.MINETRA.Satelites.ConteNET.ContaNetCore.BusinessLayer;
using LORVAVEX.MINETRA.Satelites.ConteNET.ContaNetCore.EntityLayer;

using LORVAVEX.PROCNASA.BusinessLayer;
using System.IO;


namespace LORVAVEX.MINETRA.Satelites.ContaNET.WinForms.Forms
{
    public partial class AuxFoliosZalbenoForm : eBookGeneralRibbonForm
    {
        #region ..:: Miembros ::...
        /// <summary>
        /// Data sources kept for the year and month lookups; both are filled once in Load.
        /// </summary>
        DataTable dtAnios;
        DataTable dtMeses;
        /// <summary>
        /// Configuration loaded in Load. CreateAuxFolXML_Zalbeno later reads its RFC, output path
        /// and Zalbeno project id from it.
        /// </summary>
        CLS_GeneralConfigEntity ConfigGralContaNETinfo = null;
        private bool m_ContaNetSINFminetra;
        /// <summary>
        /// Read only in Load to hide or show the SAT button, so the caller has to set it before the
        /// form loads.
        /// </summary>
        public bool ContaNetSINFminetra
        {
            get { return this.m_ContaNetSINFminetra; }
            set { this.m_ContaNetSINFminetra = value; }
        }
        #endregion
        #region ..:: Constructores ::..
        public AuxFoliosZalbenoForm()
        {
            InitializeComponent();
        }
        #endregion
        #region ..:: Variables ::..
        /// <summary>
        /// Copy of the configured RFC, used for the header entity; the data query uses the
        /// read-only RFC text box, which Load fills with the same value.
        /// </summary>
        string RFCcliente = "";
        #endregion

        private void AuxFoliosZalbenoForm_Load(object sender, EventArgs e)
        {
            try
            {
                this.FormNameBarStaticItem.Caption = this.Name;

                ToolTip toolTip = new ToolTip();
                toolTip.ShowAlways = true;

                toolTip.SetToolTip(this.txtPolizaNoOrden, "Atributo opcional para expresar el número de orden asignado al \n" +
                                                          "acto de fiscalización al que hace referencia el reporte auxiliar de \n" +
                                                          "los folios de los comprobantes fiscales de las pólizas. Requerido \n" +
                                                          "para tipo de solicitud = AF y FC. Se convierte en requerido \n" +
                                                          "cuando se cuente con la información.");
                toolTip.SetToolTip(this.txtPolizaNoTramite, "Atributo opcional para expresar el número de trámite asignado a \n" +
                                                            "la solicitud de devolución o compensación al que hace referencia \n" +
                                                            "el reporte auxiliar de los folios de los comprobantes fiscales de \n" +
                                                            "las pólizas. Requerido para tipo de solicitud = DE o CO. \n" +
                                                            "Se convierte en requerido cuando se cuente con la información.");

                toolTip.SetToolTip(this.cmbPolizaTipoSolicitud, "Atributo requerido para expresar el tipo de solicitud del reporte \n" +
                                                                "auxiliar de los folios de los comprobantes fiscales de las pólizas.");


                // When the flag is set, the SAT button is hidden and disabled, so the report can't
                // be generated from this form.
                if (this.ContaNetSINFminetra)
                {
                    this.SATbarButtonItem1.Enabled = false;
                    this.SATbarButtonItem1.Visibility = BarItemVisibility.Never;
                }
                else
                {
                    this.SATbarButtonItem1.Enabled = true;
                    this.SATbarButtonItem1.Visibility = BarItemVisibility.Always;
                }
                CLS_GeneralConfigBAL _CLS_GeneralConfigBAL = new CLS_GeneralConfigBAL();
                ConfigGralContaNETinfo = _CLS_GeneralConfigBAL.GetEntityObject();
                // A null result, or an Id of 0 or less, counts as no configuration. Each required
                // field missing below shows a message, closes the form and returns before the
                // lookups are filled.
                if ((ConfigGralContaNETinfo != null) && (ConfigGralContaNETinfo.Id > 0))
                {
                    if (string.IsNullOrEmpty(ConfigGralContaNETinfo.RFCcliente))
                    {
                        MessageBox.Show("No se ha configurado campo RFCcliente, book [ContaNET_ConfigGral].", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        this.Close();
                        return;
                    }
                    if (string.IsNullOrEmpty(ConfigGralContaNETinfo.PathArchivosXML))
                    {
                        MessageBox.Show("No se ha configurado campo PathArchivosXML, book [ContaNET_ConfigGral].", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        this.Close();
                        return;
                    }
                    if (ConfigGralContaNETinfo.IdProyectoZalbeno == 0)
                    {
                        MessageBox.Show("No se ha configurado campo idProyectoZalbeno, book [ContaNET_ConfigGral].", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        this.Close();
                        return;
                    }
                    RFCcliente = ConfigGralContaNETinfo.RFCcliente;
                    textBoxRFC.Text = ConfigGralContaNETinfo.RFCcliente;
                }
                else
                {
                    MessageBox.Show("No se ha configurado ContaNET, book [ContaNET_ConfigGral].", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    this.Close();
                    return;
                }

                CLS_AniosBAL _CLS_AniosBAL = new CLS_AniosBAL();
                dtAnios = _CLS_AniosBAL.GetSimpleHelpTable();
                // For the year lookup, the text shown and the value stored are both NumeroAnio.
                this.AñolookUpEdit.Properties.DataSource = dtAnios;
                this.AñolookUpEdit.Properties.DisplayMember = "NumeroAnio";
                this.AñolookUpEdit.Properties.ValueMember = "NumeroAnio";

                CLS_MesesBAL _CLS_MesesBAL = new CLS_MesesBAL();
                dtMeses = _CLS_MesesBAL.GetSimpleHelpTable();
                // For the month lookup, the name (NombreMes) is shown but NumeroMes is stored,
                // which is why later code may have to zero-pad it.
                this.MeslookUpEdit.Properties.DataSource = dtMeses;
                this.MeslookUpEdit.Properties.DisplayMember = "NombreMes";
                this.MeslookUpEdit.Properties.ValueMember = "NumeroMes";

            }
            catch (Exception ex)
            {
                // Any exception during load is only reported; the form stays open, possibly with
                // empty lookups.
                MessageBox.Show("AuxFoliosZalbenoForm_Load: " + ex.Message);
            }
        }

        private void txtPolizaNoOrden_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        private void txtPolizaNoTramite_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        private void SATbarButtonItem1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            #region ..:: SAT ::..
            try
            {
                // The memo is cleared here, but FormIsValid then writes "Validando información",
                // so it is cleared again before generation starts to leave only the generation
                // log.
                this.InformacionmemoEdit.Text = string.Empty;
                // FormIsValid never returns false; it throws on a missing period, and the outer
                // catch turns that into a message box ending in "No se generó ninguna
                // información."
                if (FormIsValid() == false)
                {
                    return;
                }

                this.InformacionmemoEdit.Text = string.Empty;
                try
                {
                    splashScreenManager1.ShowWaitForm();
                    splashScreenManager1.SetWaitFormCaption("Espere un momento");
                                           
                    // Runs on the UI thread while the wait form is shown. Inner failures close the
                    // wait form and are logged to the memo, not shown in a message box.
                    CreateAuxFolXML_Zalbeno();

                    splashScreenManager1.CloseWaitForm();
                }
                catch (Exception ex)
                {
                    splashScreenManager1.CloseWaitForm();
                    SetMessage("CreateAuxFolXML" + ex.Message);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + " No se generó ninguna información.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            #endregion
        }       
        
        private void CreateAuxFolXML_Zalbeno()
        {
            SetMessage("---------Buscando información para crear el archivo de Auxiliar de folios---------");
            string strNameFileXML = "";
            string strNameFileXMLPath = "";
            string strNombreArchivoXMLZip = "";
            CLS_RepAux_RepAuxFol _CLS_RepAux_RepAuxFol = new CLS_RepAux_RepAuxFol();
            CLS_RepAux_DetAuxFol _CLS_RepAux_DetAuxFol = new CLS_RepAux_DetAuxFol();

            SetMessage("Obteniendo origen de datos...");
            DataTable dt = null;
            CLS_AuxiliarDeFoliosBAL _CLS_AuxiliarDeFoliosBAL = new CLS_AuxiliarDeFoliosBAL();
            // The month value is padded to two digits: a stored 3 becomes "03", while 11 stays
            // "11". The same padding is repeated for the header entity so that both calls see the
            // same month text.
            dt = _CLS_AuxiliarDeFoliosBAL.GetAuxFoliosZalbeno(Convert.ToString(this.MeslookUpEdit.EditValue).Length == 1 ? string.Format("0{0}", this.MeslookUpEdit.EditValue.ToString()) : Convert.ToString(this.MeslookUpEdit.EditValue),
                                                 Convert.ToInt32(this.AñolookUpEdit.EditValue), this.textBoxRFC.Text.Trim(),
                                                 Convert.ToInt32(ConfigGralContaNETinfo.IdProyectoZalbeno));

            // If the period has no rows, the method logs a notice and returns without creating any
            // file.
            if (dt.Rows.Count == 0)
            {
                SetMessage("AVISO: Auxiliar de folios en el periodo seleccionado, no tiene registros.");
                return;
            }

            SetMessage("Creando objeto Auxiliar de folios Entity");
            // The request type is the first two characters of the combo text, so "DE - Devolución"
            // gives "DE". The order and procedure numbers are passed as typed, even when empty.
            _CLS_RepAux_RepAuxFol = _CLS_AuxiliarDeFoliosBAL.AuxFoliosZalbenoEntity(
                dt, 
                RFCcliente, txtPolizaNoOrden.Text, txtPolizaNoTramite.Text,
                this.cmbPolizaTipoSolicitud.EditValue.ToString().Substring(0, 2),
                Convert.ToString(this.MeslookUpEdit.EditValue).Length == 1 ? string.Format("0{0}", this.MeslookUpEdit.EditValue.ToString()) :
                Convert.ToString(this.MeslookUpEdit.EditValue), Convert.ToInt32(this.AñolookUpEdit.EditValue));
            // Detail entities are built from the same DataTable as the header.
            _CLS_RepAux_DetAuxFol = _CLS_AuxiliarDeFoliosBAL.AuxFoliosZalbenoEntity_det(dt);


            SetMessage("Generando nombre de archivo XML (Auxiliar de folios)");
            // The base name is RFC, then year, then month, then "XF". If the header holds year
            // 2015 and month "03", the names become RFC201503XF.xml and, under PathArchivosXML,
            // RFC201503XF.zip.
            strNameFileXML = string.Format("{0}{1}{2}XF", ConfigGralContaNETinfo.RFCcliente, _CLS_RepAux_RepAuxFol.Anio, _CLS_RepAux_RepAuxFol.Mes);
            strNameFileXMLPath = Path.Combine(ConfigGralContaNETinfo.PathArchivosXML, strNameFileXML);
            strNombreArchivoXMLZip = string.Format("{0}.xml", strNameFileXML);

            CLS_ContabilidadHandlerBAL _CLS_ContabilidadHandlerBAL = new CLS_ContabilidadHandlerBAL();
            byte[] ArryteBytes = null;
            SetMessage("Creando Xml");
            ArryteBytes = _CLS_ContabilidadHandlerBAL.GeneraXMLRepAuxZalbeno(_CLS_RepAux_RepAuxFol, _CLS_RepAux_DetAuxFol);
            SetMessage(string.Format("Guardando xml de Auxiliar de folios en la ruta {0} ", strNameFileXMLPath));
            // The XML bytes are written under the bare file name, with no directory, and not under
            // PathArchivosXML.
            CLS_FileAccess.WriteFile(strNombreArchivoXMLZip, ArryteBytes);
            
            try
            {
                // The zip target is the configured path plus ".zip", built from the full path
                // computed above.
                CLS_Zip.CompressFileByPath(string.Format("{0}.xml", strNameFileXML), strNombreArchivoXMLZip,string.Format("{0}.zip",strNameFileXMLPath));
                // The uncompressed XML is deleted only after compression succeeds. If compression
                // throws, the exception is rethrown to the click handler and the written XML file
                // is left in place.
                File.Delete(strNombreArchivoXMLZip);
            }
            catch (Exception)
            {
                throw;
            }
           

            SetMessage("Se genero el archivo de Auxiliar de folios");
        }

        /// <summary>
        /// Appends a line to the memo, without a leading newline when it is empty.
        /// Application.DoEvents lets the memo repaint while the long UI-thread work continues.
        /// </summary>
        private void SetMessage(string Message)
        {
            if (string.IsNullOrEmpty(this.InformacionmemoEdit.Text))
                this.InformacionmemoEdit.Text = Message;
            else
            {
                this.InformacionmemoEdit.Text = string.Format("{0}{1}{2}", this.InformacionmemoEdit.Text, Environment.NewLine, Message);
            }
            Application.DoEvents();
        }

        private bool FormIsValid()
        {
            SetMessage("Validando información");
            // Both checks treat a null value or empty text as not selected. The exception messages
            // reach the user through the click handler's outer catch.
            if ((this.MeslookUpEdit.EditValue == null) || (string.IsNullOrEmpty(this.MeslookUpEdit.EditValue.ToString())))
            {
                throw new Exception("Debe establecer un mes.");
            }
            if ((this.AñolookUpEdit.EditValue == null) || (string.IsNullOrEmpty(this.AñolookUpEdit.EditValue.ToString())))
            {
                throw new Exception("Debe establecer un año");
            }
            return true;
        }
    }
}
