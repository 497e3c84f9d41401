// ContaNET: the form "Importar XLS" (xCNC110110, option CN09), which the first commit opens but does not
// hold: the import of xCNC110010 for one kind of file (TipoContabilidad: "CT" catálogo, "BL" balanza,
// "PL" pólizas) and a whole year (anio), month by month, from the files {RFC}{yyyy}{MM}{tipo}_*.xls of
// PathArchivosXML. AUTOSTART (IsAutomatic) runs it without dialogs, replacing months already imported, and closes.
using System;
using System.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;

namespace LORVAVEX.MINETRA.Satelites.ContaNET.WinForms.Forms
{
    /// <summary>
    /// Drives the inherited ExecuteImportProcess once per month of the chosen year, keeping only
    /// the files of one type, and overrides the inherited ask, warn and show-messages hooks so an
    /// automatic run shows nothing.
    /// </summary>
    public class xCNC110110 : xCNC110010
    {
        private RadioGroup TiporadioGroup;
        private LayoutControlItem layoutControlItem10;

        public xCNC110110()
        {
            InitializeComponent();
        }

        /// <summary>Started with AUTOSTART: the import runs without waiting for the user.</summary>
        public bool IsAutomatic { get; set; }

        /// <summary>What is imported: "CT" catálogo, "BL" balanza, "PL" pólizas.</summary>
        public string TipoContabilidad { get; set; }

        /// <summary>Year of the data imported.</summary>
        public int anio { get; set; }

        private void xCNC110110_Load(object sender, EventArgs e)
        {
            // Nothing is preset when the form is disposed or the year lookup has no data source.
            if (IsDisposed || AniolookUpEdit.Properties.DataSource == null)
                return;

            // The preset year and type are written between bEnableEvents = false and true, the
            // same guard Importar uses around each month change.
            bEnableEvents = false;
            // An anio of 0 keeps the year the lookup already shows.
            if (anio > 0)
                AniolookUpEdit.EditValue = anio;
            TiporadioGroup.EditValue = TipoContabilidad;
            bEnableEvents = true;
        }

        private void xCNC110110_Shown(object sender, EventArgs e)
        {
            // Shown fires after Load, so the preset year and type are in place before Importar
            // runs.
            if (!IsAutomatic || IsDisposed)
                return;

            try
            {
                Importar();
            }
            catch (Exception ex)
            {
                Avisar("xCNC110110_Shown: " + ex.Message);
            }
            finally
            {
                // Close runs even when Importar throws; in automatic mode Avisar shows nothing, so
                // the error message is dropped.
                Close();
            }
        }

        /// <summary>Each month of the selected year that has a file of the selected type is imported; the
        /// messages are kept per month.</summary>
        protected override void Importar()
        {
            string tipo = Convert.ToString(TiporadioGroup.EditValue);
            if (string.IsNullOrEmpty(tipo) || AniolookUpEdit.EditValue == null)
            {
                Avisar("Seleccione el tipo de archivo y el año a importar.");
                return;
            }

            string catalogo = "", balanza = "", polizas = "";
            // Each month row is selected and PreloadFilesFromDefaultPath fills the file boxes; the
            // boxes of the other two types are then blanked.
            foreach (DataRow mes in ((DataTable)MeslookUpEdit.Properties.DataSource).Rows)
            {
                bEnableEvents = false;
                MeslookUpEdit.EditValue = mes["NumeroMes"];
                bEnableEvents = true;
                PreloadFilesFromDefaultPath();

                if (tipo != "CT") CatalogobuttonEdit.Text = "";
                if (tipo != "BL") BalanzabuttonEdit.Text = "";
                if (tipo != "PL") PolizasbuttonEdit.Text = "";
                // A month with no file of the chosen type is skipped and adds no message.
                if (CatalogobuttonEdit.Text + BalanzabuttonEdit.Text + PolizasbuttonEdit.Text == "")
                    continue;

                SetProgramMessage("Importando mes " + mes["NombreMes"]);
                ExecuteImportProcess();
                // The msje fields hold what the last ExecuteImportProcess left; Mes tags them with
                // the month name before they are gathered.
                catalogo += Mes(mes, msjeCatalogo);
                balanza += Mes(mes, msjeBalanza);
                polizas += Mes(mes, msjePolizas);
            }

            // The fields are replaced by the whole year's text, so MostrarMensajes shows every
            // month together.
            msjeCatalogo = catalogo;
            msjeBalanza = balanza;
            msjePolizas = polizas;
            if (catalogo + balanza + polizas == "")
                Avisar(string.Format("No se encontraron archivos {0} del año {1} en: {2}", tipo, AniolookUpEdit.EditValue, ConfigGralContaNETinfo.PathArchivosXML));
            else
                MostrarMensajes();
        }

        private static string Mes(DataRow mes, string mensaje)
        {
            // With NombreMes "Enero" and mensaje "3 cuentas" this gives NewLine + "Enero: 3
            // cuentas"; a mensaje that starts with NewLine gets no space, and an empty one gives
            // "".
            return string.IsNullOrEmpty(mensaje) ? "" : Environment.NewLine + mes["NombreMes"] + ":" + (mensaje.StartsWith(Environment.NewLine) ? "" : " ") + mensaje;
        }

        protected override bool Preguntar(string pregunta, bool sobrescribir)
        {
            // In automatic mode the caller's sobrescribir is returned as the answer, without a
            // dialog.
            return IsAutomatic ? sobrescribir : base.Preguntar(pregunta, sobrescribir);
        }

        protected override void Avisar(string mensaje)
        {
            if (!IsAutomatic)
                base.Avisar(mensaje);
        }

        protected override void MostrarMensajes()
        {
            if (!IsAutomatic)
                base.MostrarMensajes();
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Adds the type radio group to the inherited layoutControl1 and hides the inherited month
        /// and file items.
        /// </summary>
        private void InitializeComponent()
        {
            this.TiporadioGroup = new DevExpress.XtraEditors.RadioGroup();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TiporadioGroup.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // TiporadioGroup
            // 
            this.TiporadioGroup.Location = new System.Drawing.Point(189, 60);
            this.TiporadioGroup.Name = "TiporadioGroup";
            this.TiporadioGroup.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("CT", "Catálogo de Cuentas"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("BL", "Balanza de Comprobación"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("PL", "Pólizas")});
            this.TiporadioGroup.Properties.Columns = 1;
            this.TiporadioGroup.Size = new System.Drawing.Size(194, 76);
            this.TiporadioGroup.StyleController = this.layoutControl1;
            this.TiporadioGroup.TabIndex = 13;
            this.layoutControl1.Controls.Add(this.TiporadioGroup);
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.TiporadioGroup;
            this.layoutControlItem10.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(375, 80);
            this.layoutControlItem10.Text = "Tipo de archivo :";
            this.layoutControlItem10.TextSize = new System.Drawing.Size(174, 13);
            this.layoutControlGroup1.Items.Add(this.layoutControlItem10);
            // The month and the files are those of each month of the year in turn.
            this.layoutControlItem2.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.layoutControlItem4.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.layoutControlItem5.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.layoutControlItem6.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.layoutControlItem7.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.layoutControlItem8.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.layoutControlItem9.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // xCNC110110
            // 
            this.Name = "xCNC110110";
            this.Text = "Importar XLS";
            this.Load += new System.EventHandler(this.xCNC110110_Load);
            this.Shown += new System.EventHandler(this.xCNC110110_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.TiporadioGroup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
