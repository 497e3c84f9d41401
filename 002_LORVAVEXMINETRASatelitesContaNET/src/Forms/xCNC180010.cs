/*
 * Compares a trial balance (balanza) with the accounting policies (pólizas) for a chosen month and
 * year, and writes every mismatch into a read-only log memo. Load fills the year and month
 * lookups; the Validate handler checks both are set, loads both tables, compares grand totals,
 * then runs two passes keyed on NumCuenta plus USUARIO: balanza rows against pólizas sums, then
 * each distinct pólizas pair against balanza sums. Both passes share one progress counter and poll
 * a cancel flag that the Cancel button sets. Application.DoEvents is pumped throughout so the
 * memo, the splash and the Cancel click stay live during the loops.
 */
using DevExpress.XtraEditors;
using LORVAVEX.MINETRA.CoreFoundation.eBOOK.BusinessLayer.InternalBooks;
using LORVAVEX.MINETRA.CoreFoundation.eBook.BusinessLayer.InternalBooks;
using LORVAVEX.MINETRA.WinForms;
using LORVAVEX.MINETRA.Satelites.ConteNET.ContaNetCore.BusinessLayer;
using LORVAVEX.PROCNASA.Controls;
using System;
using System.Data;
using System.Windows.Forms;

namespace LORVAVEX.MINETRA.Satelites.ContaNET.WinForms.Forms
{
    public class xCNC180010 : eBookGeneralRibbonForm
    {
        /// <summary>
        /// Lookup source for the year selector; bound in Load and kept for the form's lifetime.
        /// </summary>
        DataTable dtAnios;
        DataTable dtMeses;

       
        /// <summary>
        /// Balanza rows for the selected period, replaced on each validation run by
        /// LoadBalanzaInfo.
        /// </summary>
        DataTable dtBalanzaDeComprobacion;
        /// <summary>
        /// Pólizas rows for the selected period, replaced on each validation run by LoadPolizaInfo.
        /// </summary>
        DataTable PolizasDt;



       


        /// <summary>
        /// Progress splash created in Load, so validation relies on Load having run first.
        /// </summary>
        private CTRL_LoadingSplash SplashScreen;
        /// <summary>
        /// Backing field for ContaNetSINFminetra; Load reads it to decide whether validation is
        /// offered at all.
        /// </summary>
        private bool m_ContaNetSINFminetra;

        private System.ComponentModel.IContainer components;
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
        private DevExpress.XtraBars.BarButtonItem CancelbarButtonItem;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;

        /// <summary>
        /// Cancellation flag: reset to true at the start of each run and set to false by the Cancel
        /// button; both passes test it before every row.
        /// </summary>
        private bool ContinueValidationProcess = true;

        #region "Construcctor"
        public xCNC180010()
        {
            this.InitializeComponent();
        }
        #endregion

        #region "Propiedades"
        /// <summary>
        /// Must be set before the form loads, because Load reads it only once to show or hide the
        /// Validate button.
        /// </summary>
        public bool ContaNetSINFminetra
        {
            get { return m_ContaNetSINFminetra; }
            set { m_ContaNetSINFminetra = value; }
        }
        #endregion

        #region "Load"
        private void xCNC180010_Load(object sender, EventArgs e)
        {
            try
            {
                FormNameBarStaticItem.Caption = this.Name;

                this.SplashScreen = new CTRL_LoadingSplash(this, CTRL_LoadingSplash.eLoadingType.Simple, DevExpress.Utils.HorzAlignment.Center);


                // When true, the Validate button is both disabled and hidden, so the form cannot
                // start a validation.
                if (ContaNetSINFminetra == true)
                {
                    this.ValidatebarButtonItem.Enabled = false;
                    this.ValidatebarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;

                }
                else
                {
                    this.ValidatebarButtonItem.Enabled = true;
                    this.ValidatebarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;

                }




                CLS_AniosBAL ANIO_BAL = new CLS_AniosBAL();
                dtAnios = ANIO_BAL.GetSimpleHelpTable();
                this.AñolookUpEdit.Properties.DataSource = dtAnios;
                // Year display and value are the same column, so EditValue is the year number
                // itself, later passed through Convert.ToInt32.
                this.AñolookUpEdit.Properties.DisplayMember = "NumeroAnio";
                this.AñolookUpEdit.Properties.ValueMember = "NumeroAnio";

                CLS_MesesBAL MES_BAL = new CLS_MesesBAL();
                dtMeses = MES_BAL.GetSimpleHelpTable();
                this.MeslookUpEdit.Properties.DataSource = dtMeses;
                this.MeslookUpEdit.Properties.DisplayMember = "NombreMes";
                // Month shows its name but stores NumeroMes, which LoadBalanzaInfo and
                // LoadPolizaInfo pad to two digits.
                this.MeslookUpEdit.Properties.ValueMember = "NumeroMes";





            }
            catch (Exception ex)
            {
                // Any load failure is only reported; the form stays open with whatever lookups
                // were bound before the exception.
                MessageBox.Show("xCNC180010_Load: " + ex.Message);
            }
        }
        #endregion

        #region "Eventos Barra de herramientas"
        private void ValidatebarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // bEnableEvents guards against re-entry: the DoEvents calls below pump messages, so a
            // second Validate click would otherwise start a nested run; the finally block restores
            // it.
            if (bEnableEvents)
            {
                bEnableEvents = false;
                Cursor = Cursors.WaitCursor;
                Application.DoEvents();
                try
                {


                    // Clears the previous run's log and locks the memo until the finally block
                    // re-enables it.
                    this.InformacionmemoEdit.Text = string.Empty;
                    this.InformacionmemoEdit.Enabled = false;

                    // FormIsValid throws rather than returning false, so a missing month or year
                    // lands in the catch below; the finally block still runs and restores the UI.
                    if (FormIsValid() == false)
                        return;

                    SetProgramMessage("Realizando validaciones");
                    this.SplashScreen.Show("Espere por favor.", "Validando información...");
                    this.SplashScreen.SetProgressValue(0);
                    this.RibbonControl.Focus();

                    LoadBalanzaInfo();
                    LoadPolizaInfo(); ;
                    // Validation proceeds only if both tables loaded with rows; this also
                    // guarantees intTotalRegistros is at least 1 before it is used as a divisor.
                    if (dtBalanzaDeComprobacion != null && PolizasDt != null && dtBalanzaDeComprobacion.Rows.Count > 0 && PolizasDt.Rows.Count > 0)
                    {


                        // Cancel becomes visible only while the passes run; the finally block
                        // hides it again.
                        this.CancelbarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;

                        // The names are crossed: BalanzaCargos and BalanzaCreditos hold the
                        // pólizas sums, and PolizasCargos and PolizasCreditos hold the balanza
                        // sums. The summary lines below print them under labels that match their
                        // source tables.
                        object BalanzaCargos = PolizasDt.Compute("Sum(Cargos)", "");
                        object BalanzaCreditos = PolizasDt.Compute("Sum(Creditos)", "");
                        object PolizasCargos = dtBalanzaDeComprobacion.Compute("Sum(Cargos)", "");
                        object PolizasCreditos = dtBalanzaDeComprobacion.Compute("Sum(Creditos)", "");
                        bool Balanza_Polizas_AreEquals = false;
                        bool ExistsDifferences = false;
                        this.ContinueValidationProcess = true;
                        int intRegistroActual = 1;
                        int intTotalRegistros = 0;

                        SetMessage("");
                        SetMessage("---------Resumen General---------");
                        SetMessage(string.Format("Balanza: Total de Cargos: {0} Total de Créditos: {1}", Math.Round(Convert.ToDecimal(PolizasCargos), 2).ToString(), Math.Round(Convert.ToDecimal(PolizasCreditos), 2).ToString()));
                        SetMessage(string.Format("Polizas:  Total de Cargos: {0} Total de Créditos: {1}", Math.Round(Convert.ToDecimal(BalanzaCargos), 2).ToString(), Math.Round(Convert.ToDecimal(BalanzaCreditos), 2).ToString()));
                        // Totals are rounded to two decimals before comparing, so 1500.004 and
                        // 1500.001 both become 1500.00 and count as equal. Decimal Math.Round uses
                        // banker's rounding, so 2.345 becomes 2.34.
                        if (Math.Round(Convert.ToDecimal(PolizasCargos), 2) == Math.Round(Convert.ToDecimal(BalanzaCargos), 2) && Math.Round(Convert.ToDecimal(PolizasCreditos), 2) == Math.Round(Convert.ToDecimal(BalanzaCreditos), 2))
                        {
                            Balanza_Polizas_AreEquals = true;

                        }
                        // A total mismatch only adds a warning; the per-account passes run either
                        // way.
                        if (Balanza_Polizas_AreEquals == false)
                        {
                            SetMessage("");
                            SetMessage(string.Format("Aviso: Existen diferencias entre [Cargos] y [Créditos] de la balanza y [Cargos] y [Créditos] de las pólizas."));
                        }








                        DataView view = new DataView(PolizasDt);

                        // ToTable(true, ...) keeps one row per distinct NumCuenta and USUARIO
                        // pair, so three pólizas lines for account 1100 and user A become one row
                        // to check.
                        DataTable distinctValues = view.ToTable(true, "NumCuenta",
                            "USUARIO");

                        // The progress denominator covers both passes. For example, 50 balanza
                        // rows and 30 distinct pairs give 80, so the counter runs from 1 to 80
                        // across both loops.
                        intTotalRegistros = dtBalanzaDeComprobacion.Rows.Count + distinctValues.Rows.Count;
                        SetMessage("");
                        this.SplashScreen.SetDescription("Validando información (Balanza vs Polizas)...");
                        SetMessage("-----------------------------------------------------");
                        SetMessage("Validando información (Balanza vs Polizas)...");


                        foreach (DataRow Row in dtBalanzaDeComprobacion.Rows)
                        {
                            // Returning here still runs the finally block, which hides the splash
                            // and the Cancel button.
                            if (!ContinueValidationProcess)
                            {
                                SetMessage("");
                                SetMessage("************Validación (Balanza vs Polizas) cancelada************");
                                SetMessage("");
                                return;
                            }


                            // Integer percentage of work done; with 80 records, record 40 gives 40
                            // * 100 / 80 = 50.
                            this.SplashScreen.SetProgressValue(intRegistroActual * 100 / intTotalRegistros);
                            Application.DoEvents();
                            bool SeceedReadInfo = true;

                            // NumCuenta is compared unquoted, as a numeric value, and USUARIO as a
                            // quoted string. Compute returns DBNull when no pólizas row matches
                            // the filter.
                            object sPolizasCargos = PolizasDt.Compute("Sum(Cargos)", "NumCuenta=" + Row["NumCuenta"]?.ToString()  +" and USUARIO= '" + Row["USUARIO"] ?.ToString() + "'");
                            object sPolizasCreditos = PolizasDt.Compute("Sum(Creditos)", "NumCuenta=" + Row["NumCuenta"] ?.ToString() + " and USUARIO= '" + Row["USUARIO"] ?.ToString() + "'");
                            // A DBNull sum means the balanza account and user pair has no summable
                            // pólizas rows; a warning is written only for balanza amounts that
                            // round above zero.
                            if (sPolizasCargos == DBNull.Value || sPolizasCreditos == DBNull.Value)
                            {
                                bool BalanzaCargoWarn = false;
                                bool PolizaCreditoWarn= false;
                                
                                //No Se encuentra el Numero de cuenta en pólizas. 
                                if (Convert.ToDouble(Math.Round(Convert.ToDecimal(Row["Cargos"]), 2)) > 0)
                                {
                                    SetMessage("");
                                    BalanzaCargoWarn = true;
                                    ExistsDifferences = true;
                                        SetMessage(string.Format("\t**-- No se encuentra sus [Cargos] de la cuenta {0} en las pólizas.", Row["NumCuenta"]));
                                }
                                if (Convert.ToDouble(Math.Round(Convert.ToDecimal(Row["Creditos"]), 2)) > 0)
                                {
                                    // A blank separator is written only if the Cargos warning did
                                    // not already write one.
                                    if (BalanzaCargoWarn ==false)
                                        SetMessage("");
                                    ExistsDifferences = true;
                                    
                                    SetMessage(string.Format("\t**-- No se encuentra sus [Creditos] de la cuenta {0} en las pólizas.", Row["NumCuenta"]));
                                    SetMessage("");
                                    PolizaCreditoWarn = true;
                                }
                                // When only the Cargos warning printed, this adds the trailing
                                // blank line that the Creditos branch would otherwise supply.
                                if (BalanzaCargoWarn == true && PolizaCreditoWarn == false)
                                {
                                    SetMessage("");
                                }
                                // Skips the amount comparison below, since one of the pólizas sums
                                // is DBNull.
                                SeceedReadInfo = false;
                            }


                            if (SeceedReadInfo)
                            {
                                // Each side is rounded to two decimals before the comparison; the
                                // message then prints the raw, unrounded values.
                                if (
                                //  Cargos Balanza y Polizas 
                                Convert.ToDouble(Math.Round(Convert.ToDecimal(Row["Cargos"]), 2)) != Convert.ToDouble(Math.Round(Convert.ToDecimal(sPolizasCargos), 2))
                                ||
                                //  Creditos Balanza y Polizas 
                                Convert.ToDouble(Math.Round(Convert.ToDecimal(Row["Creditos"]), 2)) != Convert.ToDouble(Math.Round(Convert.ToDecimal(sPolizasCreditos), 2))
                                )
                                {


                                    SetMessage("");

                                    SetMessage(string.Format("\t---- El número de cuenta {0} tiene Cargos: [{1}] Créditos: [{2}] en la balanza, pero en las polizas tiene Cargos: [{3}] Créditos: [{4}]", Row["NumCuenta"], Row["Cargos"] .ToString().Trim(), Row["Creditos"] .ToString().Trim(), sPolizasCargos.ToString(), sPolizasCreditos.ToString()));

                                    SetMessage("");
                                }
                            }





                            intRegistroActual++;




                        }

                        SetMessage("");
                        SetMessage("Información (Balanza vs Polizas) Validada...");
                        SetMessage("-----------------------------------------------------");
                        SetMessage("");

                        this.SplashScreen.SetDescription("Validando información (Polizas vs Balanza)...");
                        SetMessage("-----------------------------------------------------");
                        SetMessage("Validando información (Polizas vs Balanza)...");
                        // Second pass: starts from the pólizas side so that pairs missing from the
                        // balanza are reported; intRegistroActual continues from the first pass.
                        foreach (DataRow Row in distinctValues.Rows)
                        {
                            if (!ContinueValidationProcess )
                            {
                                SetMessage("");
                                SetMessage("************Validación (Polizas vs Balanza) cancelada************");
                                SetMessage("");
                                return;
                            }

                            this.SplashScreen.SetProgressValue(intRegistroActual * 100 / intTotalRegistros);
                            Application.DoEvents();
                            bool SeceedReadInfo = true;

                            object sPolizasCargos = PolizasDt.Compute("Sum(Cargos)", "NumCuenta=" + Row["NumCuenta"] ?.ToString() + " and USUARIO= '" + Row["USUARIO"] ?.ToString() + "'");
                            object sPolizasCreditos = PolizasDt.Compute("Sum(Creditos)", "NumCuenta=" + Row["NumCuenta"] ?.ToString() + " and USUARIO= '" + Row["USUARIO"] ?.ToString() + "'");


                            // Balanza sums for the same pair; DBNull means the pair is absent from
                            // the balanza.
                            object sBalanzaCargos = dtBalanzaDeComprobacion.Compute("Sum(Cargos)", "NumCuenta=" + Row["NumCuenta"] ?.ToString() + " and USUARIO= '" + Row["USUARIO"] ?.ToString() + "'");
                            object sBalanzaCreditos = dtBalanzaDeComprobacion.Compute("Sum(Creditos)", "NumCuenta=" + Row["NumCuenta"] ?.ToString() + " and USUARIO= '" + Row["USUARIO"] ?.ToString() + "'");
                            if (sBalanzaCargos == DBNull.Value || sBalanzaCreditos == DBNull.Value)
                            {
                                bool BalanzaCargoWarn = false;
                                bool PolizaCreditoWarn = false;
                                // A pólizas sum can also be DBNull here, so each one is checked
                                // before it is converted.
                                if (sPolizasCargos != DBNull.Value)
                                    //No Se encuentra el Numero de cuenta en balanza. 
                                    if (Convert.ToDouble(Math.Round(Convert.ToDecimal(sPolizasCargos), 2)) > 0)
                                    {
                                        SetMessage("");
                                        BalanzaCargoWarn = true;
                                        SetMessage(string.Format("\t--__ No se encuentra sus [Cargos] de la cuenta {0} en la Balanza.", Row["NumCuenta"]));
                                    }
                                if (sPolizasCreditos != DBNull.Value)
                                    if (Convert.ToDouble(Math.Round(Convert.ToDecimal(sPolizasCreditos), 2)) > 0)
                                    {
                                        if (BalanzaCargoWarn == false)
                                            SetMessage("");
                                        SetMessage(string.Format("\t--__ No se encuentra sus [Creditos] de la cuenta {0} en la Balanza.", Row["NumCuenta"]));
                                        SetMessage("");
                                        PolizaCreditoWarn = true;
                                    }
                                if (BalanzaCargoWarn == true && PolizaCreditoWarn == false)
                                {
                                    SetMessage("");
                                }
                                // In this pass a pair missing from the balanza is logged but does
                                // not set ExistsDifferences.
                                SeceedReadInfo = false;
                            }

                            if (SeceedReadInfo)
                            {
                                // A DBNull sum is treated as 0 so that the double comparison below
                                // can run.
                                double sPolizasCargosTEST = sPolizasCargos == DBNull.Value ? 0 : System.Convert.ToDouble(Math.Round(Convert.ToDecimal(sPolizasCargos), 2));
                                double sPolizasCreditosTEST = sPolizasCreditos == DBNull.Value ? 0 : System.Convert.ToDouble(Math.Round(Convert.ToDecimal(sPolizasCreditos), 2));

                                double sBalanzaCargosTEST = sBalanzaCargos == DBNull.Value ? 0 : System.Convert.ToDouble(Math.Round(Convert.ToDecimal(sBalanzaCargos), 2));
                                double sBalanzaCreditosTEST = sBalanzaCreditos == DBNull.Value ? 0 : System.Convert.ToDouble(Math.Round(Convert.ToDecimal(sBalanzaCreditos), 2));

                                if (sPolizasCargosTEST !=  sBalanzaCargosTEST || sPolizasCreditosTEST !=  sBalanzaCreditosTEST)
                                {
                                    SetMessage("");
                                    SetMessage(string.Format("\tXX-- El número de cuenta {0} tiene Cargos: [{1}] Créditos: [{2}] en las Pólizas, pero en la Balanza tiene Cargos: [{3}] Créditos: [{4}]", Row["NumCuenta"], sPolizasCargos.ToString().Trim(), sPolizasCreditos.ToString().Trim(), sBalanzaCargos.ToString(), sBalanzaCreditos.ToString()));
                                    SetMessage("");
                                }

                            }

                            intRegistroActual++;


                        }
                        SetMessage("");
                        SetMessage("Información (Polizas vs Balanza) Validada...");
                        SetMessage("-----------------------------------------------------");

                        // The closing notice appears only when the first pass found a balanza
                        // amount with no matching pólizas rows.
                        if (ExistsDifferences)
                        {
                            MessageBox.Show("Aviso: En la validación se encontraron ciertas diferencias entre la información de la balanza y las pólizas.\n\nPosible Solución:\nIntente primeramente ejecutar el reporte de la balanza a nivel de cuenta afectable, seguidamente ejecute el reporte de las pólizas.", "Información", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        SetMessage("");
                        SetMessage("Validación Finalizada...");
                        intRegistroActual = 0;
                        intTotalRegistros = 0;
                    }
                    else
                        MessageBox.Show("No se pudo cargar la información necesaria.", "Información", MessageBoxButtons.OK, MessageBoxIcon.Information);

                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message + " No se generó ninguna información.", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                finally
                {
                    SetProgramMessage("");
                    this.SplashScreen.Hide();

                    this.CancelbarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;

                    this.InformacionmemoEdit.Enabled = true;
                    bEnableEvents = true;
                    Cursor = Cursors.Default;
                    Application.DoEvents();
                }
            }
        }

        /// <summary>
        /// Only sets the flag; the running pass sees it at the start of its next row, so the row
        /// being processed still finishes.
        /// </summary>
        private void CancelbarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (MessageBox.Show(string.Format("¿Desea cancelar el proceso de validación?"), "Seleccione una opción", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                ContinueValidationProcess = false;
            }
        }
        #endregion


        #region "Metodos"

        /// <summary>
        /// Loads the balanza for the selected period. The month EditValue is padded to two
        /// characters, so 3 becomes "03" and 11 stays "11". The year goes through Convert.ToInt32.
        /// </summary>
        private void LoadBalanzaInfo()
        {

            SetMessage("---------Buscando información para crear Balanza---------");
           
            // Cleared first so that, if the query throws, no table from an earlier period remains
            // in the field.
            dtBalanzaDeComprobacion = null;

            CLS_BalanzaSAT_BAL BalanzaSAT_BAL = new CLS_BalanzaSAT_BAL();

            dtBalanzaDeComprobacion = BalanzaSAT_BAL.GetSimpleHelpTable(Convert.ToString(this.MeslookUpEdit.EditValue).Length == 1 ? string.Format("0{0}", this.MeslookUpEdit.EditValue.ToString()) : Convert.ToString(this.MeslookUpEdit.EditValue), Convert.ToInt32(this.AñolookUpEdit.EditValue));
            // Only logs an empty result; the Rows.Count check in the Validate handler is what
            // stops the run.
            if (dtBalanzaDeComprobacion.Rows.Count == 0)
            {
                SetMessage("AVISO: Balanza de Comprobación en el periodo seleccionado, no tiene registros.");
                return;
            }




        }

        /// <summary>
        /// Same period formatting as LoadBalanzaInfo, but the query goes through the pólizas
        /// business object.
        /// </summary>
        private void LoadPolizaInfo()
        {

            SetMessage("---------Buscando información para crear polizas---------");
            
            PolizasDt = null;
            CLS_PolizasSAT_BAL Polizas_SAT_BAL = new CLS_PolizasSAT_BAL();

            PolizasDt = Polizas_SAT_BAL.GetSimpleHelpTableInnsistInfo(Convert.ToString(this.MeslookUpEdit.EditValue).Length == 1 ? string.Format("0{0}", this.MeslookUpEdit.EditValue.ToString()) : Convert.ToString(this.MeslookUpEdit.EditValue), Convert.ToInt32(this.AñolookUpEdit.EditValue));
            if (PolizasDt.Rows.Count == 0)
            {
                SetMessage("AVISO: Catálogo de Polizas en el periodo seleccionado, no tiene registros.");
                return;
            }


        }

        /// <summary>
        /// Checks month and then year; the thrown message text is what the user sees through the
        /// Validate handler's catch.
        /// </summary>
        private bool FormIsValid()
        {

            SetMessage("Validación iniciada");

            if (this.MeslookUpEdit.EditValue == null || string.IsNullOrEmpty(this.MeslookUpEdit.EditValue.ToString()))
            {
                throw new Exception("Debe establecer un mes.");

            }

            if (AñolookUpEdit.EditValue == null || string.IsNullOrEmpty(this.AñolookUpEdit.EditValue.ToString()))
            {
                throw new Exception("Debe establecer un año");

            }
            return true;

        }

        /// <summary>
        /// Appends one line to the memo, with no leading newline on the first line. DoEvents
        /// repaints the memo at once, and it also lets a pending Cancel click run during the long
        /// loops.
        /// </summary>
        private void SetMessage(string Message)
        {
            if (string.IsNullOrEmpty(this.InformacionmemoEdit.Text))
            {
                this.InformacionmemoEdit.Text = Message;

            }
            else
            {
                this.InformacionmemoEdit.Text = string.Format("{0}{1}{2}", this.InformacionmemoEdit.Text, Environment.NewLine, Message);
            }
            Application.DoEvents();

        }
        #endregion

        /// <summary>
        /// Disposes the designer container, which holds the image collection and the error
        /// provider, then the base form.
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
        /// Designer-built layout: the ribbon holds Validate (image 7) and Cancel (image 8, starts
        /// hidden); a layout control holds the parameter group and the log memo.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(xCNC180010));
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ValidatebarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.CancelbarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.LargeImageCollection = new DevExpress.Utils.ImageCollection(this.components);
            this.LabelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.LabelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.AñolookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.MeslookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.groupControl3 = new DevExpress.XtraEditors.GroupControl();
            this.InformacionmemoEdit = new DevExpress.XtraEditors.MemoEdit();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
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
            this.CancelbarButtonItem});
            this.RibbonControl.LargeImages = this.LargeImageCollection;
            this.RibbonControl.MaxItemId = 12;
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
            this.ribbonPageGroup1.ItemLinks.Add(this.CancelbarButtonItem);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = "Opciones";
            // 
            // ValidatebarButtonItem
            // 
            this.ValidatebarButtonItem.Caption = "Validar";
            this.ValidatebarButtonItem.Id = 10;
            this.ValidatebarButtonItem.ImageOptions.LargeImageIndex = 7;
            this.ValidatebarButtonItem.Name = "ValidatebarButtonItem";
            this.ValidatebarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ValidatebarButtonItem_ItemClick);
            // 
            // CancelbarButtonItem
            // 
            this.CancelbarButtonItem.Caption = "Cancelar";
            this.CancelbarButtonItem.Id = 11;
            this.CancelbarButtonItem.ImageOptions.LargeImageIndex = 8;
            this.CancelbarButtonItem.Name = "CancelbarButtonItem";
            this.CancelbarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.CancelbarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.CancelbarButtonItem_ItemClick);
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
            this.LargeImageCollection.Images.SetKeyName(8, "cancel_32x32.png");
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
            this.groupControl2.Size = new System.Drawing.Size(348, 83);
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
            this.groupControl3.Location = new System.Drawing.Point(12, 99);
            this.groupControl3.Name = "groupControl3";
            this.groupControl3.Size = new System.Drawing.Size(756, 307);
            this.groupControl3.TabIndex = 23;
            this.groupControl3.Text = "Información de la Validación";
            // 
            // InformacionmemoEdit
            // 
            this.InformacionmemoEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.InformacionmemoEdit.Location = new System.Drawing.Point(2, 20);
            this.InformacionmemoEdit.MenuManager = this.RibbonControl;
            this.InformacionmemoEdit.Name = "InformacionmemoEdit";
            this.InformacionmemoEdit.Size = new System.Drawing.Size(752, 285);
            this.InformacionmemoEdit.TabIndex = 0;
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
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
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(780, 418);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.groupControl2;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(352, 87);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.groupControl3;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 87);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(760, 311);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(352, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(408, 87);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // xCNC180010
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(780, 579);
            this.DescripcionFormulario = "";
            this.Name = "xCNC180010";
            this.Text = "Validar Balanza vs Pólizas";
            this.Load += new System.EventHandler(this.xCNC180010_Load);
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
    }
}
