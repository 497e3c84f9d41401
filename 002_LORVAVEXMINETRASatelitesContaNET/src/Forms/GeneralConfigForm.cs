// ContaNET: the form "Configuración General" (xCNC160010), which the first commit opens but does not hold.
// It edits the row of book ContaNET_ConfigGral, in the manner of its sibling GeneralConfigForm2.
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using LORVAVEX.MINETRA.CoreFoundation.Chk_Net.BusinessLayer;
using LORVAVEX.MINETRA.CoreFoundation.eBook.BusinessLayer;
using LORVAVEX.MINETRA.Satelites.ConteNET.ContaNetCore.BusinessLayer;
using LORVAVEX.MINETRA.Satelites.ConteNET.ContaNetCore.EntityLayer;
using LORVAVEX.MINETRA.WinForms;

namespace LORVAVEX.MINETRA.Satelites.ContaNET.WinForms.Forms
{
    /// <summary>
    /// Load fills the lookups, then fills the editors from the saved row. Save writes the editors
    /// back into the book's row matched by the loaded Id, then reloads. The entity held in
    /// ConfigGralContaNETinfo ties each save to the row last read.
    /// </summary>
    public class GeneralConfigForm : eBookGeneralRibbonForm
    {
        CLS_GeneralConfigBAL GeneralConfigBAL = new CLS_GeneralConfigBAL();
        /// <summary>
        /// Set by LoadInitData and read by Save for its Id, so Save depends on a load having run
        /// before it, which Load ensures.
        /// </summary>
        CLS_GeneralConfigEntity ConfigGralContaNETinfo;

        public GeneralConfigForm()
        {
            InitializeComponent();
        }

        #region "Events"
        private void GeneralConfigForm_Load(object sender, EventArgs e)
        {
            try
            {
                // The lookups come first so that the values LoadInitData assigns find their rows
                // in data sources that are already bound.
                LoadLookUps();
                LoadInitData();
            }
            catch (Exception ex)
            {
                MessageBox.Show(String.Format("{0}", ex.Message));
            }
        }

        private void barButtonItemGuardar_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                if (FormIsValid())
                {
                    Save();
                    // Reloading refreshes ConfigGralContaNETinfo, whose Id the next Save uses to
                    // match its row.
                    LoadInitData();
                    MessageBox.Show("Configuración guardada correctamente.", "Información", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(String.Format("{0}", ex.Message));
            }
        }

        private void PathbuttonEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Both folder editors share this handler, so the editor comes from sender. The dialog
            // opens at the folder already typed, and the text changes only on OK.
            ButtonEdit pathButtonEdit = (ButtonEdit)sender;
            using (FolderBrowserDialog folderBrowserDialog = new FolderBrowserDialog { SelectedPath = pathButtonEdit.Text })
            {
                if (folderBrowserDialog.ShowDialog() == DialogResult.OK)
                    pathButtonEdit.Text = folderBrowserDialog.SelectedPath;
            }
        }
        #endregion

        #region "Methods"
        bool FormIsValid()
        {
            // Only the RFC is required. Blank or spaces-only text fails, moves focus to the field
            // and saves nothing.
            if (this.RFCclientetextEdit.Text.Trim() == string.Empty)
            {
                this.RFCclientetextEdit.Focus();
                MessageBox.Show("El campo [RFC Cliente] es obligatorio.", "Importante", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            return true;
        }

        /// <summary>Versions, import processes and the projects of Projects.sys (0 = none).</summary>
        void LoadLookUps()
        {
            DataTable dtVersion = new DataTable();
            dtVersion.Columns.Add("Valor", typeof(int));
            dtVersion.Columns.Add("Descripcion", typeof(string));
            dtVersion.Rows.Add((int)ENUM_Version.Ver_1_1, "1.1");
            dtVersion.Rows.Add((int)ENUM_Version.Ver_1_3, "1.3");
            SetLookUp(VersionlookUpEdit, dtVersion);

            // Clone copies only the Valor/Descripcion schema, so each lookup gets an empty table
            // of the same shape.
            DataTable dtImportProcess = dtVersion.Clone();
            // Distinct keeps one row per numeric value when several enum names share it, and
            // Enum.GetName then picks one of those names as the text.
            foreach (int value in Enum.GetValues(typeof(ENUM_ImportProcess)).Cast<int>().Distinct())
                dtImportProcess.Rows.Add(value, Enum.GetName(typeof(ENUM_ImportProcess), value));
            SetLookUp(ImportProcesslookUpEdit, dtImportProcess);

            DataTable dtProyectos = dtVersion.Clone();
            // Value 0 stands for no project, matching the 0 that Save writes for an empty choice.
            dtProyectos.Rows.Add(0, "(Ninguno)");
            // A null result from DeserializeProjects becomes an empty list, which leaves only the
            // no-project row.
            foreach (var proyecto in new CLS_Project().DeserializeProjects() ?? new System.Collections.Generic.List<CoreFoundation.CHK_NET.EntityObjects.CLS_ProjectInfo>())
                dtProyectos.Rows.Add(proyecto.Id, proyecto.ConfigurationName);
            SetLookUp(ProyectoZalbenolookUpEdit, dtProyectos);
            // The second project lookup gets its own copy of the rows instead of sharing the first
            // one's table.
            SetLookUp(ProyectoAuditaNETlookUpEdit, dtProyectos.Copy());
        }

        static void SetLookUp(LookUpEdit lookUpEdit, DataTable dataSource)
        {
            lookUpEdit.Properties.DataSource = dataSource;
            lookUpEdit.Properties.DisplayMember = "Descripcion";
            lookUpEdit.Properties.ValueMember = "Valor";
        }

        /// <summary>Shows the saved row; a module with no row yet shows the defaults of a new one.</summary>
        void LoadInitData()
        {
            // With no saved row, a new entity with version 1.3 is shown. Its Id is 0, so Folio
            // stays blank.
            ConfigGralContaNETinfo = GeneralConfigBAL.GetEntityObject() ?? new CLS_GeneralConfigEntity { Version = ENUM_Version.Ver_1_3 };
            this.FoliotextEdit.Text = ConfigGralContaNETinfo.Id > 0 ? ConfigGralContaNETinfo.Id.ToString() : string.Empty;
            this.RFCclientetextEdit.Text = ConfigGralContaNETinfo.RFCcliente;
            this.PathArchivosXMLbuttonEdit.Text = ConfigGralContaNETinfo.PathArchivosXML;
            this.PathImportbuttonEdit.Text = ConfigGralContaNETinfo.PathImport;
            // Enums are cast to int so the value equals the boxed int in the Valor column; a boxed
            // enum would match no row.
            this.VersionlookUpEdit.EditValue = (int)ConfigGralContaNETinfo.Version;
            this.ImportProcesslookUpEdit.EditValue = (int)ConfigGralContaNETinfo.ImportProcess;
            this.ProyectoZalbenolookUpEdit.EditValue = ConfigGralContaNETinfo.IdProyectoZalbeno;
            this.ProyectoAuditaNETlookUpEdit.EditValue = ConfigGralContaNETinfo.IdProyectoAuditaNET;
        }

        /// <summary>Writes the form into the book's row (a new one when the module has none).</summary>
        void Save()
        {
            CLS_BookDataset ConfigGralBook = new CLS_BookDataset("ContaNET_ConfigGral", "num_doc > 0");
            // Matches the row by the loaded Id. When none matches, NewRow gives a detached row
            // with the table's schema, which is added below.
            DataRow row = ConfigGralBook.HeaderTable.Select("NUM_DOC = " + ConfigGralContaNETinfo.Id).FirstOrDefault() ?? ConfigGralBook.HeaderTable.NewRow();
            // The RFC is trimmed and upper-cased again here, regardless of the editor's casing
            // setting.
            row["RFCcliente"] = this.RFCclientetextEdit.Text.Trim().ToUpper();
            row["PathArchivosXML"] = this.PathArchivosXMLbuttonEdit.Text.Trim();
            row["PathImport"] = this.PathImportbuttonEdit.Text.Trim();
            // An empty picker stores the defaults: version 1.3, and 0 for the import process and
            // both projects.
            row["Version"] = Convert.ToInt32(this.VersionlookUpEdit.EditValue ?? (int)ENUM_Version.Ver_1_3);
            row["ImportProcess"] = Convert.ToInt32(this.ImportProcesslookUpEdit.EditValue ?? 0);
            row["IdProyectoZalbeno"] = Convert.ToInt32(this.ProyectoZalbenolookUpEdit.EditValue ?? 0);
            row["IdProyectoAuditaNET"] = Convert.ToInt32(this.ProyectoAuditaNETlookUpEdit.EditValue ?? 0);
            // Only a row from NewRow is Detached. A row found by Select is already in the table
            // and must not be added a second time.
            if (row.RowState == DataRowState.Detached)
                ConfigGralBook.HeaderTable.Rows.Add(row);
            ConfigGralBook.Update();
        }
        #endregion

        #region Component initializatiom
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
        /// The RFC editor caps input at 13 characters and upper-cases it as typed, and both folder
        /// editors are wired to the same ButtonClick handler.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            ribbonPageGeneral = new DevExpress.XtraBars.Ribbon.RibbonPage();
            ribbonPageGroupPrincipal = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            barButtonItemGuardar = new BarButtonItem();
            layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            FoliotextEdit = new TextEdit();
            RFCclientetextEdit = new TextEdit();
            PathArchivosXMLbuttonEdit = new ButtonEdit();
            PathImportbuttonEdit = new ButtonEdit();
            VersionlookUpEdit = new LookUpEdit();
            ImportProcesslookUpEdit = new LookUpEdit();
            ProyectoZalbenolookUpEdit = new LookUpEdit();
            ProyectoAuditaNETlookUpEdit = new LookUpEdit();
            SuspendLayout();
            // 
            // RibbonControl
            // 
            RibbonControl.Items.AddRange(new BarItem[] { barButtonItemGuardar });
            RibbonControl.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] { ribbonPageGeneral });
            // 
            // ribbonPageGeneral
            // 
            ribbonPageGeneral.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] { ribbonPageGroupPrincipal });
            ribbonPageGeneral.Name = "ribbonPageGeneral";
            ribbonPageGeneral.Text = "General";
            // 
            // ribbonPageGroupPrincipal
            // 
            ribbonPageGroupPrincipal.ItemLinks.Add(barButtonItemGuardar);
            ribbonPageGroupPrincipal.Name = "ribbonPageGroupPrincipal";
            ribbonPageGroupPrincipal.Text = "Principal";
            // 
            // barButtonItemGuardar
            // 
            barButtonItemGuardar.Caption = "Guardar";
            barButtonItemGuardar.Name = "barButtonItemGuardar";
            barButtonItemGuardar.ItemClick += barButtonItemGuardar_ItemClick;
            // 
            // editors
            // 
            FoliotextEdit.Name = "FoliotextEdit";
            FoliotextEdit.Properties.ReadOnly = true;
            RFCclientetextEdit.Name = "RFCclientetextEdit";
            RFCclientetextEdit.Properties.CharacterCasing = CharacterCasing.Upper;
            RFCclientetextEdit.Properties.MaxLength = 13;
            PathArchivosXMLbuttonEdit.Name = "PathArchivosXMLbuttonEdit";
            PathArchivosXMLbuttonEdit.ButtonClick += PathbuttonEdit_ButtonClick;
            PathImportbuttonEdit.Name = "PathImportbuttonEdit";
            PathImportbuttonEdit.ButtonClick += PathbuttonEdit_ButtonClick;
            VersionlookUpEdit.Name = "VersionlookUpEdit";
            ImportProcesslookUpEdit.Name = "ImportProcesslookUpEdit";
            ProyectoZalbenolookUpEdit.Name = "ProyectoZalbenolookUpEdit";
            ProyectoAuditaNETlookUpEdit.Name = "ProyectoAuditaNETlookUpEdit";
            foreach (BaseEdit edit in new BaseEdit[] { FoliotextEdit, RFCclientetextEdit, PathArchivosXMLbuttonEdit, PathImportbuttonEdit, VersionlookUpEdit, ImportProcesslookUpEdit, ProyectoZalbenolookUpEdit, ProyectoAuditaNETlookUpEdit })
                edit.Width = 420;
            // 
            // layoutControl1
            // 
            layoutControl1.Dock = DockStyle.Fill;
            layoutControl1.Name = "layoutControl1";
            layoutControl1.AddItem("Folio", FoliotextEdit);
            layoutControl1.AddItem("RFC Cliente", RFCclientetextEdit);
            layoutControl1.AddItem("Carpeta de archivos XML", PathArchivosXMLbuttonEdit);
            layoutControl1.AddItem("Carpeta de importación", PathImportbuttonEdit);
            layoutControl1.AddItem("Versión", VersionlookUpEdit);
            layoutControl1.AddItem("Proceso de importación", ImportProcesslookUpEdit);
            layoutControl1.AddItem("Proyecto Zalbeno", ProyectoZalbenolookUpEdit);
            layoutControl1.AddItem("Proyecto AuditaNET", ProyectoAuditaNETlookUpEdit);
            // 
            // ClientPanel
            // 
            ClientPanel.Controls.Add(layoutControl1);
            // 
            // GeneralConfigForm
            // 
            ClientSize = new System.Drawing.Size(659, 420);
            Name = "xCNC160010";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Configuración General";
            Load += GeneralConfigForm_Load;
            ResumeLayout(false);
        }

        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPageGeneral;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupPrincipal;
        private BarButtonItem barButtonItemGuardar;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private TextEdit FoliotextEdit;
        private TextEdit RFCclientetextEdit;
        private ButtonEdit PathArchivosXMLbuttonEdit;
        private ButtonEdit PathImportbuttonEdit;
        private LookUpEdit VersionlookUpEdit;
        private LookUpEdit ImportProcesslookUpEdit;
        private LookUpEdit ProyectoZalbenolookUpEdit;
        private LookUpEdit ProyectoAuditaNETlookUpEdit;
        #endregion
    }
}
