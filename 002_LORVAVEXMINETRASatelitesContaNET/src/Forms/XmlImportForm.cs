/*
 * Imports a spreadsheet of either folio or account auxiliary records for a month and year picked
 * on the form, checks every row, and saves the rows through CLS_BookDataset. Choosing a file loads
 * it into ExcelData and then sets the path text; that change raises EditValueChanged, which runs
 * ValidateFileXls and dispatches by the file-type combo to ValidateAuxFolios or
 * ValidateAuxCuentas. Each importer loads the period's existing records, asks before marking them
 * deleted, and copies every sheet row into the same table. Row problems are collected into one
 * message, and the table is written with a single Update only when that message stays empty.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using LORVAVEX.MINETRA.CoreFoundation.eBook.BusinessLayer.InternalBooks;
using LORVAVEX.MINETRA.CoreFoundation.eBOOK.BusinessLayer.InternalBooks;
using LORVAVEX.MINETRA.CoreFoundation.eBook.BusinessLayer;
using LORVAVEX.MINETRA.Satelites.ConteNET.ContaNetCore.EntityLayer;
using LORVAVEX.MINETRA.Satelites.ConteNET.ContaNetCore.BusinessLayer;

namespace LORVAVEX.MINETRA.Satelites.ContaNET.WinForms.Forms
{
    public class XmlImportForm : LORVAVEX.MINETRA.WinForms.eBookGeneralRibbonForm
    {
        /// <summary>
        /// Workbook read by the last file picked in buttonEdit1_ButtonClick; both importers read
        /// only Tables[0]. It is not cleared when the file type changes, so it stays loaded until
        /// another file is picked.
        /// </summary>
        private System.Data.DataSet ExcelData;
        /// <summary>
        /// Read once in the constructor; its RFCcliente is the value every sheet row's
        /// RFCcontribuyente must equal.
        /// </summary>
        private Satelites.ConteNET.ContaNetCore.EntityLayer.CLS_GeneralConfigEntity ConfigGralContaNETinfo;

        /// <summary>
        /// Container created in InitializeComponent and released in Dispose; imageCollection1 is
        /// registered in it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.ButtonEdit buttonEdit1;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.MemoEdit memoEdit2;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit1;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.BarButtonItem ClosebarButtonItem;
        private DevExpress.XtraEditors.LookUpEdit MeslookUpEdit;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LookUpEdit AniolookUpEdit;
        private DevExpress.Utils.ImageCollection imageCollection1;
        private DevExpress.XtraSplashScreen.SplashScreenManager splashScreenManager1;

        /// <summary>
        /// InitializeComponent runs first, so the designer's comboBoxEdit1_SelectedIndexChanged_1
        /// subscription comes before the one added here. When the type changes, the path is cleared
        /// first and the memo is focused after that.
        /// </summary>
        public XmlImportForm()
        {
            InitializeComponent();
            FormNameBarStaticItem.Caption = this.Name;

            // The configuration is fetched only here. A change made to it while the form stays
            // open is not seen by later imports.
            CLS_GeneralConfigBAL cLS_GeneralConfigBAL = new CLS_GeneralConfigBAL();
            ConfigGralContaNETinfo = cLS_GeneralConfigBAL.GetEntityObject();
            this.Load += XmlImportForm_Load;
            comboBoxEdit1.SelectedIndexChanged += comboBoxEdit1_SelectedIndexChanged;
            this.buttonEdit1.EditValueChanged += buttonEdit1_EditValueChanged;
            buttonEdit1.ButtonClick += buttonEdit1_ButtonClick;
        }

        /// <summary>
        /// Fills the month and year lookups and defaults them to the current date. Any failure is
        /// shown in a message box and the form stays open.
        /// </summary>
        private void XmlImportForm_Load(object sender, EventArgs e)
        {
            try
            {
                FormNameBarStaticItem.Caption = this.Name;
                // Setting the index fires both SelectedIndexChanged handlers when the value
                // changes. Clearing the empty path here starts no import, because ValidateFileXls
                // needs non-empty text.
                comboBoxEdit1.SelectedIndex = 0;

                CLS_AniosBAL aniosBAL = new CLS_AniosBAL();
                DataTable aniotable = null;
                aniotable = aniosBAL.GetSimpleHelpTable();

                AniolookUpEdit.Properties.DataSource = aniotable;
                AniolookUpEdit.Properties.DisplayMember = "NumeroAnio";
                AniolookUpEdit.Properties.ValueMember = "NumeroAnio";
                // Sets the year by its display text, which is also the value member, so the
                // current year is selected only if aniotable has a row for it.
                AniolookUpEdit.Text = Convert.ToString(DateTime.Now.Year);

                CLS_MesesBAL mesesBAL = new CLS_MesesBAL();
                DataTable mestable = null;
                mestable = mesesBAL.GetSimpleHelpTable();

                MeslookUpEdit.Properties.DataSource = mestable;
                MeslookUpEdit.Properties.DisplayMember = "NombreMes";
                MeslookUpEdit.Properties.ValueMember = "NumeroMes";

                // Finds the lookup row whose NumeroMes is the current month, e.g. "NumeroMes = 3 "
                // in March. The text is then set from the second column of that row.
                DataRow[] drMes = mestable.Select(string.Format("NumeroMes = {0} ", DateTime.Now.Month));

                // If the table has no row for the month, drMes is empty and indexing it throws.
                // The catch below then reports the error.
                MeslookUpEdit.Text = drMes[0][1].ToString();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Informacion", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void comboBoxEdit1_SelectedIndexChanged(object sender, EventArgs e)
        {
            memoEdit2.Focus();
        }

        /// <summary>
        /// Every edit of the path text reruns validation. This covers the file picker and typed
        /// text, but ExcelData is only refreshed by the picker.
        /// </summary>
        private void buttonEdit1_EditValueChanged(object sender, EventArgs e)
        {
            ValidateFileXls();
        }

        /// <summary>
        /// Opens a file dialog and loads the workbook. Cancelling leaves ExcelData and the path
        /// unchanged.
        /// </summary>
        private void buttonEdit1_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            using (OpenFileDialog openFileDialog = new OpenFileDialog())
            {
                openFileDialog.Title = "Open File Dialog";
                openFileDialog.InitialDirectory = Environment.CurrentDirectory;
                openFileDialog.Filter = "XLS files (*.xls)|*.xls|All files (*.*)|*.*";

                if (openFileDialog.ShowDialog() == DialogResult.OK)
                {
                    // The data is loaded before the path text is set, because setting the text
                    // below starts validation, and validation returns early while ExcelData is
                    // null.
                    ExcelData = PROCNASA.BusinessLayer.CLS_Excel.GetExcelData(openFileDialog.FileName);
                    buttonEdit1.Text = openFileDialog.FileName;
                }
            }
        }

        private void ClosebarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Wired in InitializeComponent. Clearing the path means a later file choice for the new
        /// type raises EditValueChanged again.
        /// </summary>
        private void comboBoxEdit1_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            buttonEdit1.Text = string.Empty;
        }

        /// <summary>
        /// Runs an import only when there is a path and at least one loaded table. Index 0 and 1
        /// follow the combo items "Auxiliar de folios" and "Auxiliar de cuentas"; any other index
        /// does nothing.
        /// </summary>
        private void ValidateFileXls()
        {
            if (!string.IsNullOrEmpty(buttonEdit1.Text) && ExcelData != null && ExcelData.Tables.Count > 0)
            {
                switch (comboBoxEdit1.SelectedIndex)
                {
                    case 0:
                        ValidateAuxFolios();
                        break;
                    case 1:
                        ValidateAuxCuentas();
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Imports the folio sheet into ContaNET_AuxFolios. Existing rows, all new rows and the
        /// final Update go through one CLS_BookDataset, so deletions and inserts are saved together
        /// or not at all.
        /// </summary>
        private void ValidateAuxFolios()
        {
            try
            {
                if (ExcelData != null && ExcelData.Tables.Count > 0)
                {
                    splashScreenManager1.ShowWaitForm();
                    splashScreenManager1.SetWaitFormCaption("Preparando Información");
                    splashScreenManager1.SetWaitFormDescription("...");
                    memoEdit2.Text = string.Empty;
                    string message = string.Empty;

                    CLS_BookDataset book = null;
                    // The filter is built from the selectors' EditValue, e.g. "MesPeriodo= 3 AND
                    // AnioPeriodo=2024 AND num_doc > 0". Only records matching it count as already
                    // imported.
                    book = new CLS_BookDataset("ContaNET_AuxFolios", "MesPeriodo= " + MeslookUpEdit.EditValue?.ToString()
                        + " AND AnioPeriodo=" + AniolookUpEdit.EditValue?.ToString()
                        + " AND num_doc > 0");

                    if (book.HeaderTable.Rows.Count > 0)
                    {
                        if (MessageBox.Show("Ya existe información previamente importada para el periodo seleccionado: MesPeriodo: "
                            + MeslookUpEdit.EditValue?.ToString() + " y AnioPeriodo: "
                            + AniolookUpEdit.EditValue?.ToString() + ". ¿Desea continuar?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
                        {
                            // Delete only marks these loaded rows. They are removed from storage
                            // by the Update further down, so answering Yes and then failing
                            // validation leaves them in place.
                            foreach (DataRow rowtodelete in book.HeaderTable.Rows)
                                rowtodelete.Delete();
                        }
                        else
                            return;
                    }

                    // A wrong column count only starts the message. The rows are still checked,
                    // and the non-empty message later blocks the save.
                    if (ExcelData.Tables[0].Columns.Count != 28)
                        message = "El archivo tiene " + ExcelData.Tables[0].Columns.Count.ToString() + " columnas, y debe tener 28 columnas.";

                    // Row counter used in messages, so the first data row is reported as row 2.
                    int i = 2;

                    // The first row's version becomes the reference for all rows. An empty sheet
                    // makes Rows[0] throw, which ends in the catch.
                    string versiondocumentosat = ExcelData.Tables[0].Rows[0]["VersionDocumentoSAT"].ToString().Trim();
                    string rfcconta = ConfigGralContaNETinfo.RFCcliente.ToString().Trim();

                    splashScreenManager1.SetWaitFormCaption("Guardando archivo");
                    // Every row is copied into the table even when it fails a check. Only the
                    // collected message decides whether anything is saved.
                    foreach (DataRow row in ExcelData.Tables[0].Rows)
                    {
                        splashScreenManager1.SetWaitFormDescription(string.Format("Validando renglon {0}", i));

                        if (row["VersionDocumentoSAT"].ToString().Trim() != versiondocumentosat)
                            message += SetMessage(i, "Columna VersionDocumentoSAT no coincide con: " + versiondocumentosat);

                        if (row["RFCcontribuyente"].ToString().Trim() != rfcconta)
                            message += SetMessage(i, "Columna RFC no coincide con: " + rfcconta);

                        // EditValue is read here without the ?. used in the text, so with no month
                        // or year selected this comparison throws and the catch shows the error.
                        if (row["MesPeriodo"].ToString().Trim() != MeslookUpEdit.EditValue.ToString().Trim())
                            message += SetMessage(i, "Columna Mes no coincide con: " + MeslookUpEdit.EditValue?.ToString());

                        if (row["AnioPeriodo"].ToString().Trim() != AniolookUpEdit.EditValue.ToString().Trim())
                            message += SetMessage(i, "Columna Anio no coincide con: " + AniolookUpEdit.EditValue?.ToString());

                        DataRow drv = null;
                        drv = book.HeaderTable.NewRow();

                        drv["VersionDocumentoSAT"] = row["VersionDocumentoSAT"].ToString().Trim();
                        drv["RFCcontribuyente"] = row["RFCcontribuyente"].ToString().Trim();
                        drv["MesPeriodo"] = row["MesPeriodo"].ToString().Trim();
                        drv["AnioPeriodo"] = row["AnioPeriodo"].ToString().Trim();
                        drv["TipoSolicitud"] = row["TipoSolicitud"].ToString().Trim();
                        drv["NumOrden"] = row["NumOrden"].ToString().Trim();
                        drv["NumTramite"] = row["NumTramite"].ToString().Trim();
                        drv["NumUnIdenPol"] = row["NumUnIdenPol"].ToString().Trim();

                        // Fecha is assigned only when the cell is non-blank; a blank cell leaves
                        // the new row's default for that column.
                        if (!string.IsNullOrWhiteSpace(Convert.ToString(row["Fecha"])))
                            drv["Fecha"] = PROCNASA.BusinessLayer.CLS_DateTime.ParseExact(Convert.ToString(row["Fecha"]));

                        drv["UUID_CFDI"] = row["UUID_CFDI"].ToString().Trim();
                        drv["CompNalMontoTotal"] = string.IsNullOrEmpty(row["CompNalMontoTotal"].ToString()) ? 0.0 : Convert.ToDouble(row["CompNalMontoTotal"]);
                        drv["CompNalRFC"] = row["CompNalRFC"].ToString().Trim();
                        drv["CompNalMetPagoAux"] = row["CompNalMetPagoAux"].ToString().Trim();
                        drv["CompNalMoneda"] = row["CompNalMoneda"].ToString().Trim();
                        drv["CompNalTipoCambio"] = row["CompNalTipoCambio"].ToString().Trim();
                        drv["CFD_CBB_Serie"] = row["CFD_CBB_Serie"].ToString().Trim();
                        drv["CFD_CBB_NumFol"] = row["CFD_CBB_NumFol"].ToString().Trim();
                        drv["CompNalOtrMontoTotal"] = string.IsNullOrEmpty(row["CompNalOtrMontoTotal"].ToString()) ? 0.0 : Convert.ToDouble(row["CompNalOtrMontoTotal"]);
                        drv["CompNalOtrRFC"] = row["CompNalOtrRFC"].ToString().Trim();
                        drv["CompNalOtrMetPagoAux"] = row["CompNalOtrMetPagoAux"].ToString().Trim();
                        drv["CompNalOtrMoneda"] = row["CompNalOtrMoneda"].ToString().Trim();
                        drv["CompNalOtrTipoCambio"] = row["CompNalOtrTipoCambio"].ToString().Trim();
                        drv["NumFactExt"] = row["NumFactExt"].ToString().Trim();
                        drv["TaxID"] = row["TaxID"].ToString().Trim();
                        drv["CompExtMontoTotal"] = string.IsNullOrEmpty(row["CompExtMontoTotal"].ToString()) ? 0.0 : Convert.ToDouble(row["CompExtMontoTotal"]);
                        drv["CompExtMetPagoAux"] = row["CompExtMetPagoAux"].ToString().Trim();
                        drv["CompExtMoneda"] = row["CompExtMoneda"].ToString().Trim();
                        drv["CompExtTipoCambio"] = row["CompExtTipoCambio"].ToString().Trim();

                        book.HeaderTable.Rows.Add(drv);
                        i++;
                    }

                    // An empty message means no check failed. Otherwise the rows built above are
                    // discarded with the local book and the message lists every problem.
                    if (string.IsNullOrEmpty(message))
                    {
                        splashScreenManager1.SetWaitFormCaption("Guardando Información");
                        book.Update();

                        memoEdit2.Text = "Archivo auxiliar de folios guardado.";
                    }
                    else
                        MessageBox.Show(message, "Informacion", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Informacion", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            finally
            {
                // The wait form is shown only after the ExcelData check, so it is closed only if
                // it is visible.
                if (splashScreenManager1.IsSplashFormVisible)
                    splashScreenManager1.CloseWaitForm();
            }
        }

        /// <summary>
        /// Same flow as ValidateAuxFolios, for the AuxiliarDeCuentas table with a 16-column sheet.
        /// </summary>
        private void ValidateAuxCuentas()
        {
            try
            {
                if (ExcelData != null && ExcelData.Tables.Count > 0)
                {
                    splashScreenManager1.ShowWaitForm();
                    splashScreenManager1.SetWaitFormCaption("Preparando Información");
                    splashScreenManager1.SetWaitFormDescription("...");
                    memoEdit2.Text = string.Empty;

                    string message = string.Empty;

                    CLS_BookDataset book = null;
                    book = new CLS_BookDataset("AuxiliarDeCuentas", "MesPeriodo= " + MeslookUpEdit.EditValue?.ToString()
                        + " AND AnioPeriodo=" + AniolookUpEdit.EditValue?.ToString()
                        + " AND num_doc > 0");

                    if (book.HeaderTable.Rows.Count > 0)
                    {
                        if (MessageBox.Show("Ya existe información previamente importada para el periodo seleccionado: MesPeriodo: "
                            + MeslookUpEdit.EditValue?.ToString() + " y AnioPeriodo: "
                            + AniolookUpEdit.EditValue?.ToString() + ". ¿Desea continuar?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
                        {
                            foreach (DataRow rowtodelete in book.HeaderTable.Rows)
                                rowtodelete.Delete();
                        }
                        else
                            return;
                    }

                    // A column-count mismatch adds to the message and blocks the save, but rows
                    // are still checked and listed.
                    if (ExcelData.Tables[0].Columns.Count != 16)
                        message = "El archivo tiene " + ExcelData.Tables[0].Columns.Count.ToString() + " columnas, y debe tener 16 columnas.";

                    int i = 2;

                    string versiondocumentosat = ExcelData.Tables[0].Rows[0]["VersionDocumentoSAT"].ToString().Trim();
                    string rfcconta = ConfigGralContaNETinfo.RFCcliente.ToString().Trim();

                    splashScreenManager1.SetWaitFormCaption("Guardando archivo");
                    foreach (DataRow row in ExcelData.Tables[0].Rows)
                    {
                        splashScreenManager1.SetWaitFormDescription(string.Format("Validando renglon {0}", i));

                        if (row["VersionDocumentoSAT"].ToString().Trim() != versiondocumentosat)
                            message += SetMessage(i, "Columna VersionDocumentoSAT no coincide con: " + versiondocumentosat);

                        if (row["RFCcontribuyente"].ToString().Trim() != rfcconta)
                            message += SetMessage(i, "Columna RFC no coincide con: " + rfcconta);

                        if (row["MesPeriodo"].ToString().Trim() != MeslookUpEdit.EditValue.ToString().Trim())
                            message += SetMessage(i, "Columna Mes no coincide con: " + MeslookUpEdit.EditValue?.ToString());

                        if (row["AnioPeriodo"].ToString().Trim() != AniolookUpEdit.EditValue.ToString().Trim())
                            message += SetMessage(i, "Columna Anio no coincide con: " + AniolookUpEdit.EditValue?.ToString());

                        DataRow drv = null;
                        drv = book.HeaderTable.NewRow();

                        // Unlike the folio import, every cell here, including Fecha, the balances,
                        // Cargos and Creditos, is stored as trimmed text with no blank or numeric
                        // handling.
                        drv["VersionDocumentoSAT"] = row["VersionDocumentoSAT"].ToString().Trim();
                        drv["RFCcontribuyente"] = row["RFCcontribuyente"].ToString().Trim();
                        drv["MesPeriodo"] = row["MesPeriodo"].ToString().Trim();
                        drv["AnioPeriodo"] = row["AnioPeriodo"].ToString().Trim();
                        drv["TipoSolicitud"] = row["TipoSolicitud"].ToString().Trim();
                        drv["NumOrden"] = row["NumOrden"].ToString().Trim();
                        drv["NumTramite"] = row["NumTramite"].ToString().Trim();
                        drv["NumCuenta"] = row["NumCuenta"].ToString().Trim();
                        drv["DescCta"] = row["DescCta"].ToString().Trim();
                        drv["SaldoIni"] = row["SaldoIni"].ToString().Trim();
                        drv["SaldoFin"] = row["SaldoFin"].ToString().Trim();
                        drv["Fecha"] = row["Fecha"].ToString().Trim();
                        drv["NumUnIdenPol"] = row["NumUnIdenPol"].ToString().Trim();
                        drv["Concepto"] = row["Concepto"].ToString().Trim();
                        drv["Cargos"] = row["Cargos"].ToString().Trim();
                        drv["Creditos"] = row["Creditos"].ToString().Trim();

                        book.HeaderTable.Rows.Add(drv);
                        i++;
                    }

                    // Save only when no check added text; otherwise the message box lists each
                    // failing row.
                    if (string.IsNullOrEmpty(message))
                    {
                        splashScreenManager1.SetWaitFormCaption("Guardando Información");
                        book.Update();
                        memoEdit2.Text = "Archivo auxiliar de cuentas guardado.";
                    }
                    else
                        MessageBox.Show(message, "Informacion", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Informacion", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            finally
            {
                if (splashScreenManager1.IsSplashFormVisible)
                    splashScreenManager1.CloseWaitForm();
            }
        }

        /// <summary>
        /// Builds one error line starting with a new line, e.g. (3, "Columna RFC…") gives
        /// "\r\nRenglon: 3, Mensaje: Columna RFC…". The importers clear memoEdit2 first, so during
        /// an import the memo adds nothing before it.
        /// </summary>
        private string SetMessage(int reng, string msg)
        {
            return !string.IsNullOrEmpty(memoEdit2.Text) ? string.Format("{0}Renglon: {1}, Mensaje: {2}", Environment.NewLine, reng, msg)
                : string.Format("{0}{1}Renglon: {2}, Mensaje: {3}", memoEdit2.Text, Environment.NewLine, reng, msg);
        }

        /// <summary>
        /// Disposes the components container, then lets the base ribbon form release its own
        /// resources.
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
        /// Builds the controls. The combo item order sets the indexes that ValidateFileXls switches
        /// on, and the Close ribbon item and the path-clearing combo handler are wired here. The
        /// splash manager is tied to WaitForm1. The form Name set here is what the constructor and
        /// Load copy into FormNameBarStaticItem.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XmlImportForm));
            this.buttonEdit1 = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.memoEdit2 = new DevExpress.XtraEditors.MemoEdit();
            this.comboBoxEdit1 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.splashScreenManager1 = new DevExpress.XtraSplashScreen.SplashScreenManager(this, typeof(WaitForm1), true, true);
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ClosebarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.MeslookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.AniolookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.RibbonControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ClientPanel)).BeginInit();
            this.ClientPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GeneralSmallImageCollection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RepositoryItemProgressBar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MeslookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AniolookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            this.SuspendLayout();
            // 
            // RibbonControl
            // 
            this.RibbonControl.ExpandCollapseItem.Id = 0;
            this.RibbonControl.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ClosebarButtonItem});
            this.RibbonControl.LargeImages = this.imageCollection1;
            this.RibbonControl.MaxItemId = 10;
            this.RibbonControl.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.RibbonControl.Size = new System.Drawing.Size(780, 131);
            this.RibbonControl.Toolbar.ShowCustomizeItem = false;
            // 
            // ClientPanel
            // 
            this.ClientPanel.Controls.Add(this.labelControl4);
            this.ClientPanel.Controls.Add(this.labelControl3);
            this.ClientPanel.Controls.Add(this.AniolookUpEdit);
            this.ClientPanel.Controls.Add(this.MeslookUpEdit);
            this.ClientPanel.Controls.Add(this.labelControl2);
            this.ClientPanel.Controls.Add(this.comboBoxEdit1);
            this.ClientPanel.Controls.Add(this.groupControl1);
            this.ClientPanel.Controls.Add(this.labelControl1);
            this.ClientPanel.Controls.Add(this.buttonEdit1);
            this.ClientPanel.Location = new System.Drawing.Point(0, 131);
            this.ClientPanel.Size = new System.Drawing.Size(780, 417);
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
            // buttonEdit1
            // 
            this.buttonEdit1.Location = new System.Drawing.Point(93, 84);
            this.buttonEdit1.MenuManager = this.RibbonControl;
            this.buttonEdit1.Name = "buttonEdit1";
            this.buttonEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.buttonEdit1.Size = new System.Drawing.Size(298, 20);
            this.buttonEdit1.TabIndex = 0;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(9, 87);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(70, 13);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Text = "Buscar archivo";
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.memoEdit2);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupControl1.Location = new System.Drawing.Point(0, 110);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(780, 307);
            this.groupControl1.TabIndex = 2;
            this.groupControl1.Text = "Resultado del archivo";
            // 
            // memoEdit2
            // 
            this.memoEdit2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.memoEdit2.Location = new System.Drawing.Point(2, 21);
            this.memoEdit2.MenuManager = this.RibbonControl;
            this.memoEdit2.Name = "memoEdit2";
            this.memoEdit2.Size = new System.Drawing.Size(776, 284);
            this.memoEdit2.TabIndex = 0;
            // 
            // comboBoxEdit1
            // 
            this.comboBoxEdit1.Location = new System.Drawing.Point(93, 6);
            this.comboBoxEdit1.MenuManager = this.RibbonControl;
            this.comboBoxEdit1.Name = "comboBoxEdit1";
            this.comboBoxEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit1.Properties.Items.AddRange(new object[] {
            "Auxiliar de folios",
            "Auxiliar de cuentas"});
            this.comboBoxEdit1.Size = new System.Drawing.Size(145, 20);
            this.comboBoxEdit1.TabIndex = 3;
            this.comboBoxEdit1.SelectedIndexChanged += new System.EventHandler(this.comboBoxEdit1_SelectedIndexChanged_1);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(9, 9);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(73, 13);
            this.labelControl2.TabIndex = 4;
            this.labelControl2.Text = "Tipo de archivo";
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
            this.ribbonPageGroup1.ItemLinks.Add(this.ClosebarButtonItem);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = "Opciones";
            // 
            // ClosebarButtonItem
            // 
            this.ClosebarButtonItem.Caption = "Cerrar";
            this.ClosebarButtonItem.Id = 9;
            this.ClosebarButtonItem.LargeImageIndex = 0;
            this.ClosebarButtonItem.Name = "ClosebarButtonItem";
            this.ClosebarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ClosebarButtonItem_ItemClick);
            // 
            // MeslookUpEdit
            // 
            this.MeslookUpEdit.Location = new System.Drawing.Point(93, 32);
            this.MeslookUpEdit.Name = "MeslookUpEdit";
            this.MeslookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.MeslookUpEdit.Properties.NullText = "[Seleccione un mes]";
            this.MeslookUpEdit.Size = new System.Drawing.Size(194, 20);
            this.MeslookUpEdit.TabIndex = 6;
            // 
            // AniolookUpEdit
            // 
            this.AniolookUpEdit.Location = new System.Drawing.Point(93, 58);
            this.AniolookUpEdit.Name = "AniolookUpEdit";
            this.AniolookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.AniolookUpEdit.Properties.NullText = "[Seleccione un año]";
            this.AniolookUpEdit.Size = new System.Drawing.Size(194, 20);
            this.AniolookUpEdit.TabIndex = 7;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(9, 35);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(58, 13);
            this.labelControl3.TabIndex = 8;
            this.labelControl3.Text = "Mes periodo";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(9, 61);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(58, 13);
            this.labelControl4.TabIndex = 9;
            this.labelControl4.Text = "Año periodo";
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageSize = new System.Drawing.Size(32, 32);
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            this.imageCollection1.Images.SetKeyName(0, "1426026501_Close_Box_Red.png");
            // 
            // XmlImportForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(780, 579);
            this.Name = "xCNC140010";
            this.Text = "Importar archivos xml";
            ((System.ComponentModel.ISupportInitialize)(this.RibbonControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ClientPanel)).EndInit();
            this.ClientPanel.ResumeLayout(false);
            this.ClientPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GeneralSmallImageCollection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RepositoryItemProgressBar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MeslookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AniolookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
