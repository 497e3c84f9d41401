// ContaNET: the form "Importar Balanzas" (xCNC110014, option CN20), which the first commit opens but does
// not hold. A batch of balance workbooks named {RFC}_{yyyyMM}_BN.xls[x] (month 13 allowed) in a grid: RFC
// and period taken from each name (editable), checked, then each file imported into ContaNET_BalanzaSAT
// through the Excel balance import (CLS_IEnovaBAL), with its status per row; as the CSV batch
// (ElectronicAccountingImportForm2) does. The launcher's parameters that name files are loaded on start.
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using LORVAVEX.MINETRA.CoreFoundation.eBook.BusinessLayer.InternalBooks;
using LORVAVEX.MINETRA.Satelites.ConteNET.ContaNetCore.BusinessLayer;
using LORVAVEX.MINETRA.Satelites.ConteNET.ContaNetCore.EntityLayer;
using LORVAVEX.MINETRA.WinForms;

namespace LORVAVEX.MINETRA.Satelites.ContaNET.WinForms.Forms
{
    public class xCNC110014 : eBookGeneralRibbonForm
    {
        /// <summary>
        /// ExecuteImportProcess compares this text character for character with the message that
        /// ImportBalanzaXlsFile returns through its ref argument, using the message before its
        /// leading line breaks are trimmed. Any other wording leaves the row marked not valid.
        /// </summary>
        private const string Procesado = "Archivo de BALANZA DE COMPROBACIÓN procesado correctamente.";

        /// <summary>
        /// Set once in Load from the configuration. LoadGridDatasource compares its upper-cased
        /// value with the first segment of each file name.
        /// </summary>
        private string RFCcliente = "";
        /// <summary>
        /// Kept after Load because ObtenerArchivoXLS reads PathImport from the entity. Load closes
        /// the form before any button can run if the entity is null.
        /// </summary>
        private CLS_GeneralConfigBAL ConfigGralContaNETbal;
        private CLS_GeneralConfigEntity ConfigGralContaNETinfo;

        /// <summary>
        /// The list is stored before InitializeComponent, so it is already in place when the Load
        /// handler reads it.
        /// </summary>
        public xCNC110014(List<string> ParameterList)
        {
            this.ParameterList = ParameterList;
            InitializeComponent();
        }

        /// <summary>The launcher's extra parameters, as given (null when there were none).</summary>
        public List<string> ParameterList { get; private set; }

        #region Eventos

        /// <summary>
        /// The bStart flag is cleared first, so this body runs only on the first Load. It closes
        /// the form when the configuration entity is null, has Id zero or less, or has an empty
        /// RFC. The first message appears only for a null entity; the RFC message covers both other
        /// cases.
        /// </summary>
        private void xCNC110014_Load(object sender, EventArgs e)
        {
            if (base.bStart)
            {
                base.bStart = false;
                try
                {
                    base.FormNameBarStaticItem.Caption = base.Name;
                    ConfigGralContaNETbal = new CLS_GeneralConfigBAL();
                    ConfigGralContaNETinfo = ConfigGralContaNETbal.GetEntityObject();
                    if (ConfigGralContaNETinfo == null || ConfigGralContaNETinfo.Id <= 0 || string.IsNullOrEmpty(ConfigGralContaNETinfo.RFCcliente))
                    {
                        MessageBox.Show(ConfigGralContaNETinfo == null ? "No se ha configurado ContaNET, book [ContaNET_ConfigGral]." : "No se ha configurado campo [RFC] Cliente, book [ContaNET_ConfigGral].", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        this.Close();
                        return;
                    }

                    RFCcliente = ConfigGralContaNETinfo.RFCcliente;
                    RfctextEdit.Text = RFCcliente;

                    // The month and year lookups use the number as both display and value, so an
                    // edited cell holds the plain int that ValidateRow and ExecuteImportProcess
                    // read.
                    repositoryItemLookUpEdit1.DataSource = new CLS_MesesBAL().GetSimpleHelpTable();
                    repositoryItemLookUpEdit1.DisplayMember = "NumeroMes";
                    repositoryItemLookUpEdit1.ValueMember = "NumeroMes";
                    repositoryItemLookUpEdit2.DataSource = new CLS_AniosBAL().GetSimpleHelpTable();
                    repositoryItemLookUpEdit2.DisplayMember = "NumeroAnio";
                    repositoryItemLookUpEdit2.ValueMember = "NumeroAnio";

                    // A null list counts as empty. Paths that do not exist are dropped without a
                    // message, and the grid is filled only when at least one file remains.
                    string[] files = (ParameterList ?? new List<string>()).Where(File.Exists).ToArray();
                    if (files.Length > 0)
                        LoadGridDatasource(files);
                }
                catch (Exception ex)
                {
                    // The exception is reported and the form stays open. Whatever was set before
                    // the failure is kept.
                    MessageBox.Show("frmContabilidadElectronicaXLS_Load: " + ex.Message);
                }
            }
        }

        /// <summary>
        /// A cancelled dialog returns null, which leaves the current grid and the overwrite tick
        /// unchanged. Choosing files replaces the whole grid with a new table.
        /// </summary>
        private void ImportbarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                string[] files = ObtenerArchivoXLS();
                if (files != null && files.Length > 0)
                {
                    // The overwrite tick is cleared, so each new selection starts with existing
                    // periods blocked.
                    ForzarcheckEdit.Checked = false;
                    LoadGridDatasource(files);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("btnLayoutsXLScontanet_ItemClick: " + ex.Message);
            }
        }

        /// <summary>
        /// A non-empty grid, confirmation for rows without period and for periods used twice, then the
        /// import of each file in grid order.
        /// </summary>
        private void StartProcessbarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The finally block restores the cursor and calls SetProgramMessage with no text on
            // every exit, including the early returns.
            base.Cursor = Cursors.WaitCursor;
            try
            {
                RibbonControl.Focus();
                if (Filas.Count == 0)
                {
                    MessageBox.Show("No se ha indicado algun Archivo Excel (XLS) para Importar.", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }

                // Answering Yes goes on. Rows without a month or year are then marked not valid by
                // ValidateRow and are not imported.
                if (Filas.Any(r => Vacio(r, "NumeroMes") || Vacio(r, "NumeroAnio"))
                    && MessageBox.Show("Existen archivos sin periodo asignado. No se procesaran. ¿Desea continuar?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.No)
                    return;

                // Rows are grouped by the text key month/year. For example, two rows with month 3
                // and year 2023 both give "3/2023", the group count is 2, and the prompt appears.
                // Rows missing either part are left out of the grouping.
                if (Filas.Where(r => !Vacio(r, "NumeroMes") && !Vacio(r, "NumeroAnio")).GroupBy(r => r["NumeroMes"] + "/" + r["NumeroAnio"]).Any(g => g.Count() > 1)
                    && MessageBox.Show("Existen periodos iguales asignados a diferentes archivos. Se sobrescribirá información. ¿Desea continuar?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.No)
                    return;

                // Failures inside the loop are caught per row. Only exceptions raised outside it
                // reach the catch below.
                ExecuteImportProcess();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + " No se generó ninguna información.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            finally
            {
                base.SetProgramMessage();
                base.Cursor = Cursors.Default;
            }
        }

        private void Export2ExcelbarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // Export runs only when the view has at least one data row.
                if (ValidatedFiles1gridView.DataRowCount > 0)
                    LORVAVEX.MINETRA.WinForms.Common.Classes.CLS_Excel.ExportAndOpenExcelFile(ValidatedFilesGridControl);
                else
                    MessageBox.Show("No se pudo cargar la información necesaria.", "Información", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + " No se generó ninguna información.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Only the month and year columns are editable, so this runs after the user picks a new
        /// period. It revalidates the focused row, which is the row just edited.
        /// </summary>
        private void ValidatedFiles1gridView_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            DataRow row = ValidatedFiles1gridView.GetFocusedDataRow();
            if (row != null)
                ValidateRow(row);
        }

        /// <summary>Red for a row that is not valid, green for one that is.</summary>
        private void ValidatedFiles1gridView_RowStyle(object sender, RowStyleEventArgs e)
        {
            // Negative handles have no data row behind them and get the default style.
            DataRow row = e.RowHandle >= 0 ? ValidatedFiles1gridView.GetDataRow(e.RowHandle) : null;
            if (row == null || row["IsValid"] == DBNull.Value)
                return;

            // IsValid is a string column, so the booleans written into it are stored as "True" or
            // "False". The empty text that LoadGridDatasource puts in first is neither value, so a
            // row showing it is painted green.
            e.Appearance.BackColor = row["IsValid"].ToString() == "False" ? Color.Salmon : Color.MediumSeaGreen;
            e.Appearance.BackColor2 = row["IsValid"].ToString() == "False" ? Color.SeaShell : Color.Turquoise;
        }

        #endregion Eventos

        #region Metodos

        /// <summary>
        /// A new list is built on every call, in the table's insertion order, which is the order
        /// the files were given. It ignores the grid's sorting and filtering and is empty while
        /// there is no data source.
        /// </summary>
        private List<DataRow> Filas
        {
            get { return ValidatedFilesGridControl.DataSource == null ? new List<DataRow>() : ((DataView)ValidatedFilesGridControl.DataSource).Table.Rows.Cast<DataRow>().ToList(); }
        }

        /// <summary>
        /// DBNull.ToString() returns an empty string, so a missing month or year counts as empty. A
        /// zero stored in an int column gives "0" and does not.
        /// </summary>
        private static bool Vacio(DataRow row, string column)
        {
            return string.IsNullOrWhiteSpace(row[column].ToString());
        }

        /// <summary>
        /// Returns null when the dialog is cancelled. The dialog starts in the configured
        /// PathImport, trimmed, or in the current directory when PathImport is empty.
        /// </summary>
        private string[] ObtenerArchivoXLS()
        {
            string[] NombrArchivo = null;

            using (OpenFileDialog openFileDialog1 = new OpenFileDialog())
            {
                openFileDialog1.Title = "Selección de archivo(s)";
                openFileDialog1.Multiselect = true;
                openFileDialog1.InitialDirectory = !string.IsNullOrEmpty(ConfigGralContaNETinfo.PathImport) ? ConfigGralContaNETinfo.PathImport.Trim() : Environment.CurrentDirectory;
                openFileDialog1.Filter = "XLS files (*.XLS, *.XLSX)|*.XLS; *.xls; *.XLSX; *.xlsx|All files (*.*)|*.*";

                if (openFileDialog1.ShowDialog() == DialogResult.OK)
                    NombrArchivo = openFileDialog1.FileNames;
            }

            return NombrArchivo;
        }

        /// <summary>
        /// The grid rows: RFC and period from each name "RFC_yyyyMM_BN" (an RFC that is not the
        /// configured one, or a period that is not one, is left blank), then checked.
        /// </summary>
        private void LoadGridDatasource(string[] Files)
        {
            // The NumeroMes and NumeroAnio columns are typed int so that the lookup values fit
            // them. All other columns, IsValid included, hold text.
            DataTable table = new DataTable("BalanzaFiles");
            foreach (string column in new[] { "FullFileName", "FileName", "RFCcontribuyente", "NumeroMes", "NumeroAnio", "ResultMessage", "IsValid" })
                table.Columns.Add(column, column.StartsWith("Numero") ? typeof(int) : typeof(string));

            foreach (string BalanzaXlsFile in Files)
            {
                // The name is upper-cased before splitting, so the RFC and "BN" match in any
                // letter case. For example "aaa000000aaa_202305_bn.xlsx" gives ["AAA000000AAA",
                // "202305", "BN"].
                string[] splitString = Path.GetFileNameWithoutExtension(BalanzaXlsFile).ToUpper().Split('_');
                // The period is taken only when the third segment is exactly "BN". Further
                // segments are allowed, so "X_202305_BN_2" still yields "202305".
                string periodo = splitString.Length > 2 && splitString[2] == "BN" ? splitString[1] : "";
                DateTime dateTime;
                // "202305" parses as yyyyMM. "202313" fails that parse, but its first four digits
                // parse as a year and it ends in "13", so it is accepted as month 13. "202300"
                // fails both tests and leaves month and year empty.
                bool mesValido = DateTime.TryParseExact(periodo, "yyyyMM", CultureInfo.InvariantCulture, DateTimeStyles.None, out dateTime)
                    || (periodo.Length == 6 && DateTime.TryParseExact(periodo.Substring(0, 4), "yyyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out dateTime) && periodo.EndsWith("13"));

                // An RFC other than the configured one is stored as empty, which makes the row not
                // valid; that column cannot be edited in the grid. For "202313" the code stores
                // month 13 from characters 4 and 5 and year 2023 from characters 0 to 3.
                table.Rows.Add(BalanzaXlsFile, Path.GetFileNameWithoutExtension(BalanzaXlsFile),
                    splitString[0] == RFCcliente.ToUpper() ? splitString[0] : "",
                    mesValido ? (object)Convert.ToInt32(periodo.Substring(4, 2)) : DBNull.Value,
                    mesValido ? (object)Convert.ToInt32(periodo.Substring(0, 4)) : DBNull.Value, "", "");
            }

            // Once the table is bound, every row is validated so that its message and status are
            // filled before the grid is shown.
            ValidatedFilesGridControl.DataSource = new DataView(table);
            foreach (DataRow row in table.Rows)
                ValidateRow(row);
        }

        /// <summary>
        /// The month 13 note contains neither "&lt;No " nor "&lt;El RFC", so it only informs the
        /// user. A row with a matching RFC, year 2023 and month 13 gets that note and stays valid.
        /// </summary>
        private void ValidateRow(DataRow row)
        {
            string Mensaje = string.Empty;

            if (Vacio(row, "RFCcontribuyente"))
                Mensaje += "<El RFC contenido en el nombre del archivo no coincide con el RFC del contribuyente>";
            if (Vacio(row, "NumeroAnio"))
                Mensaje += "<No se encontró el año en el nombre, seleccione una opción correcta.>";
            if (Vacio(row, "NumeroMes"))
                Mensaje += "<No se encontró el Mes en el nombre, seleccione una opción correcta.>";
            else if (row["NumeroMes"].ToString() == "13")
                Mensaje += "<Se encontró el Mes 13 en el nombre, Mes 13 valido, el archivo se procesara.>";

            row["IsValid"] = !Mensaje.Contains("<No ") && !Mensaje.Contains("<El RFC");
            row["ResultMessage"] = Mensaje;
        }

        /// <summary>Each valid row's file is imported; an existing period blocks it unless "¿Sobrescribir?"
        /// is ticked. Only the exact success text keeps a row valid.</summary>
        private void ExecuteImportProcess()
        {
            // The counter starts at 1, so the status reads "1 de N" for the first file.
            int CountImport = 1;
            // The rows are read once, so the total stays fixed for the whole loop.
            List<DataRow> filas = Filas;

            foreach (DataRow row in filas)
            {
                SetProgramMessage(string.Format("Importando archivo {0} de {1}", CountImport++, filas.Count));
                // Pending window messages are processed so the status text and the grid repaint
                // between files.
                Application.DoEvents();
                try
                {
                    // The row is checked again because the month or year may have been edited
                    // since loading. Rows that are not valid keep their validation text, which is
                    // never the success text, so they end as not valid.
                    ValidateRow(row);
                    string Mensaje = row["ResultMessage"].ToString();
                    if (row["IsValid"].ToString() == "True")
                    {
                        CLS_IEnovaBAL balanzaBal = new CLS_IEnovaBAL();
                        int anio = Convert.ToInt32(row["NumeroAnio"]), mes = Convert.ToInt32(row["NumeroMes"]);
                        // A new business object is created for each file. If the period already
                        // exists and overwrite is not ticked, nothing is imported and the row gets
                        // the existing-period message.
                        if (balanzaBal.ExistsBalanza(anio, mes) && !ForzarcheckEdit.Checked)
                            Mensaje = "Balanza: Ya existe información previamente importada para el periodo seleccionado: Mes: " + mes + " y Anio: " + anio;
                        else
                            balanzaBal.ImportBalanzaXlsFile(row["FullFileName"].ToString(), anio, mes, ref Mensaje, true);
                    }

                    row["ResultMessage"] = Mensaje.TrimStart('\r', '\n');
                    row["IsValid"] = Mensaje == Procesado;
                }
                catch (Exception ex)
                {
                    // An exception marks only this row and the loop moves on to the next file.
                    row["IsValid"] = false;
                    row["ResultMessage"] = ex.Message;
                }
            }

            // Refreshing the view repaints the rows, so RowStyle recolours them from their new
            // status.
            ValidatedFiles1gridView.RefreshData();
        }

        #endregion Metodos

        #region Diseño

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.BarButtonItem ImportbarButtonItem;
        private DevExpress.XtraBars.BarButtonItem StartProcessbarButtonItem;
        private DevExpress.XtraBars.BarButtonItem Export2ExcelbarButtonItem;
        internal DevExpress.Utils.ImageCollection LargeImageCollection;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.TextEdit RfctextEdit;
        private DevExpress.XtraEditors.CheckEdit ForzarcheckEdit;
        private DevExpress.XtraGrid.GridControl ValidatedFilesGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView ValidatedFiles1gridView;
        private DevExpress.XtraGrid.Columns.GridColumn FileNamegridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn RFCContribuyentegridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn MesPeriodoMangridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn AnioPeriodoMangridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn GridColumnResult;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnIsValid;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;

        /// <summary>
        /// Disposes the designer container, which holds the image collection, before the base
        /// form's own disposal.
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
        /// This method wires the Load, button, RowStyle and CellValueChanged handlers. Only the
        /// month and year columns accept edits, and the RFC box is read-only.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ImportbarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.StartProcessbarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.Export2ExcelbarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.LargeImageCollection = new DevExpress.Utils.ImageCollection(this.components);
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.ValidatedFilesGridControl = new DevExpress.XtraGrid.GridControl();
            this.ValidatedFiles1gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.FileNamegridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RFCContribuyentegridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.MesPeriodoMangridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.AnioPeriodoMangridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.GridColumnResult = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnIsValid = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.repositoryItemLookUpEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repositoryItemLookUpEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.RfctextEdit = new DevExpress.XtraEditors.TextEdit();
            this.ForzarcheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.RibbonControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ClientPanel)).BeginInit();
            this.ClientPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.LargeImageCollection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ValidatedFilesGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ValidatedFiles1gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RfctextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ForzarcheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            this.SuspendLayout();
            // 
            // RibbonControl
            // 
            this.RibbonControl.ExpandCollapseItem.Id = 0;
            this.RibbonControl.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ImportbarButtonItem,
            this.StartProcessbarButtonItem,
            this.Export2ExcelbarButtonItem});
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
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1});
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "Herramientas";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.ImportbarButtonItem);
            this.ribbonPageGroup1.ItemLinks.Add(this.StartProcessbarButtonItem);
            this.ribbonPageGroup1.ItemLinks.Add(this.Export2ExcelbarButtonItem);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = "Opciones";
            // 
            // ImportbarButtonItem
            // 
            this.ImportbarButtonItem.Caption = "Seleccionar Archivos XLS";
            this.ImportbarButtonItem.Id = 9;
            this.ImportbarButtonItem.ImageOptions.LargeImageIndex = 8;
            this.ImportbarButtonItem.Name = "ImportbarButtonItem";
            this.ImportbarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ImportbarButtonItem_ItemClick);
            // 
            // StartProcessbarButtonItem
            // 
            this.StartProcessbarButtonItem.Caption = "Iniciar Proceso";
            this.StartProcessbarButtonItem.Id = 10;
            this.StartProcessbarButtonItem.ImageOptions.LargeImageIndex = 9;
            this.StartProcessbarButtonItem.Name = "StartProcessbarButtonItem";
            this.StartProcessbarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.StartProcessbarButtonItem_ItemClick);
            // 
            // Export2ExcelbarButtonItem
            // 
            this.Export2ExcelbarButtonItem.Caption = "Exportar a Excel";
            this.Export2ExcelbarButtonItem.Id = 11;
            this.Export2ExcelbarButtonItem.ImageOptions.LargeImageIndex = 10;
            this.Export2ExcelbarButtonItem.Name = "Export2ExcelbarButtonItem";
            this.Export2ExcelbarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Export2ExcelbarButtonItem_ItemClick);
            // 
            // LargeImageCollection
            // 
            this.LargeImageCollection.ImageSize = new System.Drawing.Size(32, 32);
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.ValidatedFilesGridControl);
            this.layoutControl1.Controls.Add(this.RfctextEdit);
            this.layoutControl1.Controls.Add(this.ForzarcheckEdit);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(780, 418);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // ValidatedFilesGridControl
            // 
            this.ValidatedFilesGridControl.Location = new System.Drawing.Point(12, 69);
            this.ValidatedFilesGridControl.MainView = this.ValidatedFiles1gridView;
            this.ValidatedFilesGridControl.MenuManager = this.RibbonControl;
            this.ValidatedFilesGridControl.Name = "ValidatedFilesGridControl";
            this.ValidatedFilesGridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemMemoEdit1,
            this.repositoryItemLookUpEdit1,
            this.repositoryItemLookUpEdit2});
            this.ValidatedFilesGridControl.Size = new System.Drawing.Size(756, 337);
            this.ValidatedFilesGridControl.TabIndex = 12;
            this.ValidatedFilesGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.ValidatedFiles1gridView});
            // 
            // ValidatedFiles1gridView
            // 
            this.ValidatedFiles1gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.FileNamegridColumn,
            this.RFCContribuyentegridColumn,
            this.MesPeriodoMangridColumn,
            this.AnioPeriodoMangridColumn,
            this.GridColumnResult,
            this.gridColumnIsValid});
            this.ValidatedFiles1gridView.GridControl = this.ValidatedFilesGridControl;
            this.ValidatedFiles1gridView.Name = "ValidatedFiles1gridView";
            this.ValidatedFiles1gridView.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.ValidatedFiles1gridView_RowStyle);
            this.ValidatedFiles1gridView.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.ValidatedFiles1gridView_CellValueChanged);
            // 
            // FileNamegridColumn
            // 
            this.FileNamegridColumn.Caption = "Archivo";
            this.FileNamegridColumn.FieldName = "FileName";
            this.FileNamegridColumn.Name = "FileNamegridColumn";
            this.FileNamegridColumn.OptionsColumn.AllowEdit = false;
            this.FileNamegridColumn.Visible = true;
            this.FileNamegridColumn.VisibleIndex = 0;
            this.FileNamegridColumn.Width = 130;
            // 
            // RFCContribuyentegridColumn
            // 
            this.RFCContribuyentegridColumn.Caption = "RFC Contribuyente";
            this.RFCContribuyentegridColumn.FieldName = "RFCcontribuyente";
            this.RFCContribuyentegridColumn.Name = "RFCContribuyentegridColumn";
            this.RFCContribuyentegridColumn.OptionsColumn.AllowEdit = false;
            this.RFCContribuyentegridColumn.Visible = true;
            this.RFCContribuyentegridColumn.VisibleIndex = 1;
            this.RFCContribuyentegridColumn.Width = 100;
            // 
            // MesPeriodoMangridColumn
            // 
            this.MesPeriodoMangridColumn.Caption = "Mes Periodo";
            this.MesPeriodoMangridColumn.ColumnEdit = this.repositoryItemLookUpEdit1;
            this.MesPeriodoMangridColumn.FieldName = "NumeroMes";
            this.MesPeriodoMangridColumn.Name = "MesPeriodoMangridColumn";
            this.MesPeriodoMangridColumn.Visible = true;
            this.MesPeriodoMangridColumn.VisibleIndex = 2;
            this.MesPeriodoMangridColumn.Width = 74;
            // 
            // AnioPeriodoMangridColumn
            // 
            this.AnioPeriodoMangridColumn.Caption = "Año Periodo";
            this.AnioPeriodoMangridColumn.ColumnEdit = this.repositoryItemLookUpEdit2;
            this.AnioPeriodoMangridColumn.FieldName = "NumeroAnio";
            this.AnioPeriodoMangridColumn.Name = "AnioPeriodoMangridColumn";
            this.AnioPeriodoMangridColumn.Visible = true;
            this.AnioPeriodoMangridColumn.VisibleIndex = 3;
            this.AnioPeriodoMangridColumn.Width = 70;
            // 
            // GridColumnResult
            // 
            this.GridColumnResult.Caption = "Mensaje";
            this.GridColumnResult.ColumnEdit = this.repositoryItemMemoEdit1;
            this.GridColumnResult.FieldName = "ResultMessage";
            this.GridColumnResult.Name = "GridColumnResult";
            this.GridColumnResult.OptionsColumn.AllowEdit = false;
            this.GridColumnResult.Visible = true;
            this.GridColumnResult.VisibleIndex = 4;
            this.GridColumnResult.Width = 330;
            // 
            // gridColumnIsValid
            // 
            this.gridColumnIsValid.Caption = "Estatus";
            this.gridColumnIsValid.FieldName = "IsValid";
            this.gridColumnIsValid.Name = "gridColumnIsValid";
            this.gridColumnIsValid.OptionsColumn.AllowEdit = false;
            this.gridColumnIsValid.Visible = true;
            this.gridColumnIsValid.VisibleIndex = 5;
            this.gridColumnIsValid.Width = 50;
            // 
            // repositoryItemMemoEdit1
            // 
            this.repositoryItemMemoEdit1.Name = "repositoryItemMemoEdit1";
            // 
            // repositoryItemLookUpEdit1
            // 
            this.repositoryItemLookUpEdit1.AutoHeight = false;
            this.repositoryItemLookUpEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit1.Name = "repositoryItemLookUpEdit1";
            // 
            // repositoryItemLookUpEdit2
            // 
            this.repositoryItemLookUpEdit2.AutoHeight = false;
            this.repositoryItemLookUpEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit2.Name = "repositoryItemLookUpEdit2";
            // 
            // RfctextEdit
            // 
            this.RfctextEdit.Location = new System.Drawing.Point(114, 12);
            this.RfctextEdit.MenuManager = this.RibbonControl;
            this.RfctextEdit.Name = "RfctextEdit";
            this.RfctextEdit.Properties.ReadOnly = true;
            this.RfctextEdit.Size = new System.Drawing.Size(269, 20);
            this.RfctextEdit.StyleController = this.layoutControl1;
            this.RfctextEdit.TabIndex = 4;
            // 
            // ForzarcheckEdit
            // 
            this.ForzarcheckEdit.Location = new System.Drawing.Point(12, 46);
            this.ForzarcheckEdit.MenuManager = this.RibbonControl;
            this.ForzarcheckEdit.Name = "ForzarcheckEdit";
            this.ForzarcheckEdit.Properties.Caption = "¿Sobrescribir?";
            this.ForzarcheckEdit.Size = new System.Drawing.Size(756, 19);
            this.ForzarcheckEdit.StyleController = this.layoutControl1;
            this.ForzarcheckEdit.TabIndex = 13;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.emptySpaceItem4,
            this.emptySpaceItem1,
            this.layoutControlItem2,
            this.layoutControlItem3});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(780, 418);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.RfctextEdit;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(375, 24);
            this.layoutControlItem1.Text = "RFC Contribuyente :";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(99, 13);
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.Location = new System.Drawing.Point(0, 24);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(760, 10);
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(375, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(385, 24);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.ValidatedFilesGridControl;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 57);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(760, 341);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.ForzarcheckEdit;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 34);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(760, 23);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // xCNC110014
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(780, 579);
            this.Name = "xCNC110014";
            this.Text = "Importar Balanzas";
            this.Load += new System.EventHandler(this.xCNC110014_Load);
            ((System.ComponentModel.ISupportInitialize)(this.RibbonControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ClientPanel)).EndInit();
            this.ClientPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.LargeImageCollection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ValidatedFilesGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ValidatedFiles1gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RfctextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ForzarcheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion Diseño
    }
}
