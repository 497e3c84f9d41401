// ContaNET: the form "Importar Excel de estados de cuenta" (xCNW100010), which the first commit opens but does not hold.
// It stores a bank statement given as an Excel workbook (first sheet, columns Fecha, Concepto, Cargo, Abono) as the
// statement of a bank account of the source (chosen as in AccountMovementsForm) for a date range, through
// CLS_EstadoCuenta_BAL.GetAccount/ImportData like the statements that option CN11 stores.
using System;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using LORVAVEX.MINETRA.Satelites.ConteNET.ContaNetCore.BusinessLayer.EstadosDeCuenta;
using LORVAVEX.MINETRA.WinForms;
using LORVAVEX.PROCNASA.BusinessLayer;
using static LORVAVEX.PROCNASA.GLOBAL;

namespace LORVAVEX.MINETRA.Satelites.ContaNET.WinForms.Forms.Dalnolio
{
    /// <summary>
    /// Load fills the bank list and a bank change refills the account list. The import then reads
    /// the chosen account number, bank description, date range and file path straight from the
    /// editors.
    /// </summary>
    public class ImportExcelForm : eBookGeneralRibbonForm
    {
        /// <summary>
        /// Created in Load and reused by the bank-change handler, so that handler depends on Load
        /// having run first. It supplies both the bank list and each bank's account list.
        /// </summary>
        CLS_ExternalAccountStatements_BAL externalAccountStatementsBAL;

        public ImportExcelForm()
        {
            InitializeComponent();
        }

        #region "Eventos"
        private void ImportExcelForm_Load(object sender, EventArgs e)
        {
            try
            {
                FormNameBarStaticItem.Caption = this.Name;
                ProgramMessageBarStaticItem.Caption = CONFIG.ProjectName;
                DateTime now = DateTime.Now;
                // The default range runs from the first of the current month to today; opened on
                // the 17th, it covers the 1st through the 17th. The import drops the time part
                // through .Date.
                startDateEdit.DateTime = new DateTime(now.Year, now.Month, 1);
                endDateEdit.DateTime = now;
                // The pickers keep ids as values but show the account number and the bank
                // description. The import writes those shown texts, not the ids.
                AccountNumberSearchLookUpEdit.Properties.ValueMember = "IDCUENTA";
                AccountNumberSearchLookUpEdit.Properties.DisplayMember = "NUMEROCUENTA";
                BankSearchLookUpEdit.Properties.ValueMember = "IDBANCO";
                BankSearchLookUpEdit.Properties.DisplayMember = "DESCRIPCION";
                externalAccountStatementsBAL = new CLS_ExternalAccountStatements_BAL();
                BankSearchLookUpEdit.Properties.DataSource = externalAccountStatementsBAL.GetBank();
                BankSearchLookUpEdit.Properties.PopulateViewColumns();
                // The IDBANCO column exists only after PopulateViewColumns builds the popup
                // columns, so it can be hidden only after that call.
                BankSearchLookUpEdit.Properties.PopupView.Columns["IDBANCO"].Visible = false;
            }
            catch (Exception ex)
            {
                MessageBox.Show("ImportExcelForm_Load: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void BankSearchLookUpEdit_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Cleared before the list is replaced, so an account picked under the previous
                // bank cannot stay selected.
                AccountNumberSearchLookUpEdit.EditValue = null;
                // Convert.ToInt32 turns a null bank value into 0, so clearing the bank still calls
                // GetAccounts, with 0.
                AccountNumberSearchLookUpEdit.Properties.DataSource = externalAccountStatementsBAL.GetAccounts(Convert.ToInt32(BankSearchLookUpEdit.EditValue));
                AccountNumberSearchLookUpEdit.Properties.PopulateViewColumns();
                AccountNumberSearchLookUpEdit.Properties.PopupView.Columns["IDCUENTA"].Visible = false;
            }
            catch (Exception ex)
            {
                MessageBox.Show("BankSearchLookUpEdit_EditValueChanged: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void FileButtonEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Only .xls and .xlsx files are offered. The path is just copied into the editor, and
            // ValidateForm checks later that the file exists.
            using (OpenFileDialog FileOpenFileDialog = new OpenFileDialog { Title = "Estado de cuenta en Excel", Filter = "Archivo Excel (*.xls;*.xlsx)|*.xls;*.xlsx", RestoreDirectory = true })
            {
                if (FileOpenFileDialog.ShowDialog() == DialogResult.OK)
                    FileButtonEdit.Text = FileOpenFileDialog.FileName;
            }
        }

        /// <summary>Reads the rows of the range from the workbook and stores them as the account's statement, unless
        /// one is already stored for the range.</summary>
        private void ImportBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                if (!ValidateForm())
                {
                    return;
                }
                // Set after validation; the finally block restores it on every exit, including the
                // early return for an already imported range and any exception.
                this.Cursor = Cursors.WaitCursor;
                string accountName = AccountNumberSearchLookUpEdit.Text;
                DateTime startDate = startDateEdit.DateTime.Date;
                DateTime endDate = endDateEdit.DateTime.Date;
                DataTable sheet = CLS_Excel.GetExcelData(FileButtonEdit.Text).Tables[0];
                // Reports the first absent column in the listed order, so a sheet lacking both
                // Concepto and Abono is rejected naming Concepto.
                string missing = new[] { "Fecha", "Concepto", "Cargo", "Abono" }.FirstOrDefault(c => !sheet.Columns.Contains(c));
                if (missing != null)
                {
                    throw new Exception("El archivo no tiene la columna " + missing);
                }

                DataTable moves = new DataTable("Movimientos");
                moves.Columns.Add("NumeroCuenta", typeof(string));
                moves.Columns.Add("Fecha", typeof(DateTime));
                moves.Columns.Add("Concepto", typeof(string));
                moves.Columns.Add("Cargo", typeof(decimal));
                moves.Columns.Add("Abono", typeof(decimal));
                // Rows with a blank Fecha are skipped before parsing, so empty lines raise no
                // error.
                foreach (DataRow row in sheet.Rows.Cast<DataRow>().Where(r => !string.IsNullOrWhiteSpace(Convert.ToString(r["Fecha"]))))
                {
                    DateTime date = (DateTime)CLS_DateTime.ParseExact(Convert.ToString(row["Fecha"]));
                    // Both bounds are inclusive: with a range of the 1st to the 15th, a row dated
                    // the 15th is kept and one dated the 16th is dropped.
                    if (date >= startDate && date <= endDate)
                    {
                        // Every row carries the account number shown in the picker, and Concepto
                        // is trimmed. A Cargo or Abono that Amount cannot parse throws, which ends
                        // the whole import in the catch below.
                        moves.Rows.Add(accountName, date, Convert.ToString(row["Concepto"]).Trim(), Amount(row["Cargo"]), Amount(row["Abono"]));
                    }
                }

                CLS_EstadoCuenta_BAL estadoCuentaBAL = new CLS_EstadoCuenta_BAL();
                // The duplicate check runs after the whole sheet is parsed, so a malformed file is
                // reported even for a range already imported. When a statement exists, nothing is
                // written and the grid keeps its previous content.
                if (estadoCuentaBAL.GetAccount(accountName, startDate, endDate) > 0)
                {
                    MessageBox.Show("El estado de cuenta de la cuenta " + accountName + " ya fue importado para esas fechas.", "Información", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                // The bank goes in as its description text. The grid then shows the same table, so
                // what is displayed is exactly what was passed.
                estadoCuentaBAL.ImportData(moves, BankSearchLookUpEdit.Text);
                resultGridControl.DataSource = moves;
                resultGridView.BestFitColumns();
                MessageBox.Show("Proceso Finalizado Correctamente: " + moves.Rows.Count + " movimientos importados.", "Información", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                // Failures before ImportData, such as a missing column or an unparsable date or
                // amount, end here before anything is passed to ImportData.
                MessageBox.Show("ImportBarButtonItem_ItemClick: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }
        #endregion

        #region "Funciones y procedimientos"
        /// <summary>Checks in order: bank, account, dates, file; shows the first that fails.</summary>
        private bool ValidateForm()
        {
            string message = null;
            // A picker passes only when it has both a value and non-blank display text.
            if (BankSearchLookUpEdit.EditValue is null || string.IsNullOrWhiteSpace(BankSearchLookUpEdit.Text))
                message = "Seleccione un banco válido";
            else if (AccountNumberSearchLookUpEdit.EditValue is null || string.IsNullOrWhiteSpace(AccountNumberSearchLookUpEdit.Text))
                message = "Seleccione un número de cuenta válido";
            else if (startDateEdit.EditValue is null)
                message = "Seleccione la fecha inicio";
            else if (endDateEdit.EditValue is null)
                message = "Seleccione la fecha final";
            else if (!System.IO.File.Exists(FileButtonEdit.Text))
                message = "Seleccione un archivo válido";
            // Only the first failing check is reported, so a form with no bank and no file names
            // only the bank.
            if (message != null)
                MessageBox.Show(message, "Información", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            return message == null;
        }

        /// <summary>An amount as the workbook shows it ("1,500.00", "$1,500.00"); blank is 0.</summary>
        private static decimal Amount(object value)
        {
            string text = Convert.ToString(value);
            // es-MX reads ',' as the group separator, '.' as the decimal point and '$' as
            // currency, and NumberStyles.Any also accepts signs and parentheses: "$1,500.00" gives
            // 1500.00 and "(250.00)" gives -250.00. Non-numeric text throws FormatException.
            return string.IsNullOrWhiteSpace(text) ? 0m : decimal.Parse(text, NumberStyles.Any, new CultureInfo("es-MX"));
        }
        #endregion

        #region "Diseñador"
        private IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
            GeneralRibbonPage = new DevExpress.XtraBars.Ribbon.RibbonPage();
            GeneralRibbonPageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            ImportBarButtonItem = new BarButtonItem();
            ImportLayoutControl = new DevExpress.XtraLayout.LayoutControl();
            BankSearchLookUpEdit = new SearchLookUpEdit();
            AccountNumberSearchLookUpEdit = new SearchLookUpEdit();
            startDateEdit = new DateEdit();
            endDateEdit = new DateEdit();
            FileButtonEdit = new ButtonEdit();
            resultGridControl = new DevExpress.XtraGrid.GridControl();
            resultGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            SuspendLayout();
            // 
            // RibbonControl
            // 
            RibbonControl.Items.AddRange(new BarItem[] { ImportBarButtonItem });
            RibbonControl.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] { GeneralRibbonPage });
            // 
            // GeneralRibbonPage
            // 
            GeneralRibbonPage.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] { GeneralRibbonPageGroup });
            GeneralRibbonPage.Name = "GeneralRibbonPage";
            GeneralRibbonPage.Text = "General";
            // 
            // GeneralRibbonPageGroup
            // 
            GeneralRibbonPageGroup.ItemLinks.Add(ImportBarButtonItem);
            GeneralRibbonPageGroup.Name = "GeneralRibbonPageGroup";
            GeneralRibbonPageGroup.Text = "General";
            // 
            // ImportBarButtonItem
            // 
            ImportBarButtonItem.Caption = "Importar";
            ImportBarButtonItem.Name = "ImportBarButtonItem";
            ImportBarButtonItem.ItemClick += ImportBarButtonItem_ItemClick;
            // 
            // editors
            // 
            BankSearchLookUpEdit.Name = "BankSearchLookUpEdit";
            BankSearchLookUpEdit.EditValueChanged += BankSearchLookUpEdit_EditValueChanged;
            AccountNumberSearchLookUpEdit.Name = "AccountNumberSearchLookUpEdit";
            startDateEdit.Name = "startDateEdit";
            endDateEdit.Name = "endDateEdit";
            FileButtonEdit.Name = "FileButtonEdit";
            FileButtonEdit.ButtonClick += FileButtonEdit_ButtonClick;
            foreach (BaseEdit edit in new BaseEdit[] { BankSearchLookUpEdit, AccountNumberSearchLookUpEdit, startDateEdit, endDateEdit, FileButtonEdit })
                edit.Width = 360;
            // 
            // resultGridControl
            // 
            resultGridControl.MainView = resultGridView;
            resultGridControl.Name = "resultGridControl";
            resultGridControl.Size = new System.Drawing.Size(760, 300);
            resultGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { resultGridView });
            resultGridView.GridControl = resultGridControl;
            resultGridView.Name = "resultGridView";
            resultGridView.OptionsBehavior.Editable = false;
            resultGridView.OptionsView.ColumnAutoWidth = false;
            // 
            // ImportLayoutControl
            // 
            ImportLayoutControl.Dock = DockStyle.Fill;
            ImportLayoutControl.Name = "ImportLayoutControl";
            ImportLayoutControl.AddItem("Banco", BankSearchLookUpEdit);
            ImportLayoutControl.AddItem("Número de Cuenta", AccountNumberSearchLookUpEdit);
            ImportLayoutControl.AddItem("Fecha Inicio", startDateEdit);
            ImportLayoutControl.AddItem("Fecha Fin", endDateEdit);
            ImportLayoutControl.AddItem("Archivo", FileButtonEdit);
            ImportLayoutControl.AddItem("Movimientos importados", resultGridControl);
            // 
            // ClientPanel
            // 
            ClientPanel.Controls.Add(ImportLayoutControl);
            // 
            // ImportExcelForm
            // 
            ClientSize = new System.Drawing.Size(800, 600);
            Name = "xCNW100010";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Importar Excel de estados de cuenta";
            Load += ImportExcelForm_Load;
            ResumeLayout(false);
        }

        private DevExpress.XtraBars.Ribbon.RibbonPage GeneralRibbonPage;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup GeneralRibbonPageGroup;
        private BarButtonItem ImportBarButtonItem;
        private DevExpress.XtraLayout.LayoutControl ImportLayoutControl;
        private SearchLookUpEdit BankSearchLookUpEdit;
        private SearchLookUpEdit AccountNumberSearchLookUpEdit;
        private DateEdit startDateEdit;
        private DateEdit endDateEdit;
        private ButtonEdit FileButtonEdit;
        private DevExpress.XtraGrid.GridControl resultGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView resultGridView;
        #endregion
    }
}
