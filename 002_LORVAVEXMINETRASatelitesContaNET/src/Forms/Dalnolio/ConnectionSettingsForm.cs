// ContaNET: the form "Configuración de conexión" (xCNC180010), which the first commit opens but does not hold.
// It edits the connection to the bank-statement source (book ContaNET_ConexionEstadosCuenta, one row), which
// CLS_ExternalAccountStatements_BAL reads; opened by option CN17 and by "Configuración de Conexión" of CN11.
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using LORVAVEX.MINETRA.CoreFoundation.eBook.BusinessLayer;
using LORVAVEX.MINETRA.WinForms;
using LORVAVEX.PROCNASA.DataAccess;
using static LORVAVEX.PROCNASA.GLOBAL;

namespace LORVAVEX.MINETRA.Satelites.ContaNET.WinForms.Forms.Dalnolio
{
    /// <summary>
    /// Edits the single stored connection (server, database, user and password) kept in a one-row
    /// book. On load and after every save, LoadData reads the book's first row into the four
    /// editors and replaces the ConnectionBook field that the save handler writes back through.
    /// Save and test both run ValidateForm first. Save updates or creates the row and then reloads.
    /// Test only tries a connection built from the typed values, so a connection can be checked
    /// before it is stored.
    /// </summary>
    public class ConnectionSettingsForm : eBookGeneralRibbonForm
    {
        /// <summary>
        /// This field is replaced on each LoadData. The save handler edits its header table and
        /// calls Update on it, so it must be loaded first, which the Load event does.
        /// </summary>
        CLS_BookDataset ConnectionBook;

        public ConnectionSettingsForm()
        {
            InitializeComponent();
        }

        #region "Eventos"
        private void ConnectionSettingsForm_Load(object sender, EventArgs e)
        {
            try
            {
                FormNameBarStaticItem.Caption = this.Name;
                ProgramMessageBarStaticItem.Caption = CONFIG.ProjectName;
                LoadData();
            }
            catch (Exception ex)
            {
                MessageBox.Show("ConnectionSettingsForm_Load: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void SaveBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                if (ValidateForm())
                {
                    // The first row is edited in place when one exists; otherwise a new detached
                    // row is filled and added, so a row is created only when none was loaded.
                    DataRow row = ConnectionBook.HeaderTable.Rows.Cast<DataRow>().FirstOrDefault() ?? ConnectionBook.HeaderTable.NewRow();
                    row["Servidor"] = ServerTextEdit.Text.Trim();
                    row["BaseDatos"] = DatabaseTextEdit.Text.Trim();
                    row["UsuarioBD"] = UserTextEdit.Text.Trim();
                    // The password is stored as typed, without trimming, unlike the other three
                    // fields.
                    row["Contrasena"] = PasswordTextEdit.Text;
                    if (row.RowState == DataRowState.Detached)
                        ConnectionBook.HeaderTable.Rows.Add(row);
                    ConnectionBook.Update();
                    // Reloading after Update refreshes ConnectionBook and the editors from what
                    // was stored.
                    LoadData();
                    MessageBox.Show("Configuración guardada correctamente.", "Información", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("SaveBarButtonItem_ItemClick: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void TestBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                if (ValidateForm())
                {
                    this.Cursor = Cursors.WaitCursor;
                    // The test uses the editors' current values, not the stored ones, and the
                    // cursor goes back to default in finally whatever the outcome.
                    if (SqlHelper.VerifyDatabaseConnection(SqlHelper.BuildSQLConnectionString(ServerTextEdit.Text.Trim(), UserTextEdit.Text.Trim(), PasswordTextEdit.Text, DatabaseTextEdit.Text.Trim())))
                        MessageBox.Show("Conexión realizada correctamente.", "Información", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    else
                        MessageBox.Show("No fue posible conectarse con los datos de conexión.", "Información", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }
        #endregion

        #region "Funciones y procedimientos"
        /// <summary>Shows the saved connection (empty when none is saved).</summary>
        private void LoadData()
        {
            // The filter picks the row with the lowest positive NUM_DOC, so at most one row is
            // read even if the book holds more.
            ConnectionBook = new CLS_BookDataset("ContaNET_ConexionEstadosCuenta", "NUM_DOC > 0 ORDER BY NUM_DOC LIMIT 1");
            DataRow row = ConnectionBook.HeaderTable.Rows.Cast<DataRow>().FirstOrDefault();
            // With no stored row every editor is cleared, and a later save then creates the row.
            ServerTextEdit.Text = row == null ? string.Empty : Convert.ToString(row["Servidor"]);
            DatabaseTextEdit.Text = row == null ? string.Empty : Convert.ToString(row["BaseDatos"]);
            UserTextEdit.Text = row == null ? string.Empty : Convert.ToString(row["UsuarioBD"]);
            PasswordTextEdit.Text = row == null ? string.Empty : Convert.ToString(row["Contrasena"]);
        }

        private bool ValidateForm()
        {
            // Server, database and user are required, and the password may be empty. The first
            // empty or blank field gets focus and the only message, and checking stops there.
            foreach (var field in new[] { Tuple.Create(ServerTextEdit, "Servidor"), Tuple.Create(DatabaseTextEdit, "Base de Datos"), Tuple.Create(UserTextEdit, "Usuario") })
            {
                if (string.IsNullOrWhiteSpace(field.Item1.Text))
                {
                    field.Item1.Focus();
                    MessageBox.Show("El campo [" + field.Item2 + "] es obligatorio.", "Información", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return false;
                }
            }
            return true;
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

        /// <summary>
        /// The password editor masks its text, and each editor is added to the layout with its
        /// caption in the order shown.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            GeneralRibbonPage = new DevExpress.XtraBars.Ribbon.RibbonPage();
            GeneralRibbonPageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            SaveBarButtonItem = new BarButtonItem();
            TestBarButtonItem = new BarButtonItem();
            ConnectionLayoutControl = new DevExpress.XtraLayout.LayoutControl();
            ServerTextEdit = new TextEdit();
            DatabaseTextEdit = new TextEdit();
            UserTextEdit = new TextEdit();
            PasswordTextEdit = new TextEdit();
            SuspendLayout();
            // 
            // RibbonControl
            // 
            RibbonControl.Items.AddRange(new BarItem[] { SaveBarButtonItem, TestBarButtonItem });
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
            GeneralRibbonPageGroup.ItemLinks.Add(SaveBarButtonItem);
            GeneralRibbonPageGroup.ItemLinks.Add(TestBarButtonItem);
            GeneralRibbonPageGroup.Name = "GeneralRibbonPageGroup";
            GeneralRibbonPageGroup.Text = "General";
            // 
            // SaveBarButtonItem
            // 
            SaveBarButtonItem.Caption = "Guardar";
            SaveBarButtonItem.Name = "SaveBarButtonItem";
            SaveBarButtonItem.ItemClick += SaveBarButtonItem_ItemClick;
            // 
            // TestBarButtonItem
            // 
            TestBarButtonItem.Caption = "Probar Conexión";
            TestBarButtonItem.Name = "TestBarButtonItem";
            TestBarButtonItem.ItemClick += TestBarButtonItem_ItemClick;
            // 
            // editors
            // 
            ServerTextEdit.Name = "ServerTextEdit";
            DatabaseTextEdit.Name = "DatabaseTextEdit";
            UserTextEdit.Name = "UserTextEdit";
            PasswordTextEdit.Name = "PasswordTextEdit";
            PasswordTextEdit.Properties.UseSystemPasswordChar = true;
            foreach (BaseEdit edit in new BaseEdit[] { ServerTextEdit, DatabaseTextEdit, UserTextEdit, PasswordTextEdit })
                edit.Width = 320;
            // 
            // ConnectionLayoutControl
            // 
            ConnectionLayoutControl.Dock = DockStyle.Fill;
            ConnectionLayoutControl.Name = "ConnectionLayoutControl";
            ConnectionLayoutControl.AddItem("Servidor", ServerTextEdit);
            ConnectionLayoutControl.AddItem("Base de Datos", DatabaseTextEdit);
            ConnectionLayoutControl.AddItem("Usuario", UserTextEdit);
            ConnectionLayoutControl.AddItem("Contraseña", PasswordTextEdit);
            // 
            // ClientPanel
            // 
            ClientPanel.Controls.Add(ConnectionLayoutControl);
            // 
            // ConnectionSettingsForm
            // 
            ClientSize = new System.Drawing.Size(560, 340);
            Name = "xCNC180010";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Configuración de conexión";
            Load += ConnectionSettingsForm_Load;
            ResumeLayout(false);
        }

        private DevExpress.XtraBars.Ribbon.RibbonPage GeneralRibbonPage;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup GeneralRibbonPageGroup;
        private BarButtonItem SaveBarButtonItem;
        private BarButtonItem TestBarButtonItem;
        private DevExpress.XtraLayout.LayoutControl ConnectionLayoutControl;
        private TextEdit ServerTextEdit;
        private TextEdit DatabaseTextEdit;
        private TextEdit UserTextEdit;
        private TextEdit PasswordTextEdit;
        #endregion
    }
}
