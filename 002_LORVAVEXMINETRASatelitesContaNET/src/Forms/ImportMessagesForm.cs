// ContaNET: the form "Resultado de la importación" (ImportMessagesForm), which the first commit opens but
// does not hold. The import forms hand it the messages of their catálogo, balanza and pólizas steps
// (each a success line, or row messages that start with a new line) and show it as a dialog.
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace LORVAVEX.MINETRA.Satelites.ContaNET.WinForms.Forms
{
    /// <summary>
    /// Callers set the three message properties before showing the form. They are read only in
    /// Load, so changes made after the form opens are not displayed.
    /// </summary>
    public class ImportMessagesForm : XtraForm
    {
        public ImportMessagesForm()
        {
            InitializeComponent();
        }

        /// <summary>Messages of the catálogo import.</summary>
        public string msjeCatalogo { get; set; }

        /// <summary>Messages of the balanza import.</summary>
        public string msjeBalanza { get; set; }

        /// <summary>Messages of the pólizas import.</summary>
        public string msjePolizas { get; set; }

        private void ImportMessagesForm_Load(object sender, EventArgs e)
        {
            // A null message shows as empty. Leading line breaks are cut so a list whose first
            // message starts with a new line does not open on a blank line: "\r\nFila 3" shows as
            // "Fila 3".
            CatalogomemoEdit.Text = (msjeCatalogo ?? "").TrimStart('\r', '\n');
            BalanzamemoEdit.Text = (msjeBalanza ?? "").TrimStart('\r', '\n');
            PolizasmemoEdit.Text = (msjePolizas ?? "").TrimStart('\r', '\n');
        }

        /// <summary>
        /// Closes the dialog; AcceptButton points to this button, so Enter does the same.
        /// </summary>
        private void AceptarsimpleButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        #region Windows Form Designer generated code

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.MemoEdit CatalogomemoEdit;
        private DevExpress.XtraEditors.MemoEdit BalanzamemoEdit;
        private DevExpress.XtraEditors.MemoEdit PolizasmemoEdit;
        private DevExpress.XtraEditors.SimpleButton AceptarsimpleButton;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;

        /// <summary>
        /// The three read-only memos are stacked top to bottom for catálogo, balanza and pólizas,
        /// with the Aceptar button alone in the last row.
        /// </summary>
        private void InitializeComponent()
        {
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.CatalogomemoEdit = new DevExpress.XtraEditors.MemoEdit();
            this.BalanzamemoEdit = new DevExpress.XtraEditors.MemoEdit();
            this.PolizasmemoEdit = new DevExpress.XtraEditors.MemoEdit();
            this.AceptarsimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CatalogomemoEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BalanzamemoEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PolizasmemoEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.CatalogomemoEdit);
            this.layoutControl1.Controls.Add(this.BalanzamemoEdit);
            this.layoutControl1.Controls.Add(this.PolizasmemoEdit);
            this.layoutControl1.Controls.Add(this.AceptarsimpleButton);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(640, 480);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // CatalogomemoEdit
            // 
            this.CatalogomemoEdit.Location = new System.Drawing.Point(12, 28);
            this.CatalogomemoEdit.Name = "CatalogomemoEdit";
            this.CatalogomemoEdit.Properties.ReadOnly = true;
            this.CatalogomemoEdit.Size = new System.Drawing.Size(616, 118);
            this.CatalogomemoEdit.StyleController = this.layoutControl1;
            this.CatalogomemoEdit.TabIndex = 4;
            // 
            // BalanzamemoEdit
            // 
            this.BalanzamemoEdit.Location = new System.Drawing.Point(12, 166);
            this.BalanzamemoEdit.Name = "BalanzamemoEdit";
            this.BalanzamemoEdit.Properties.ReadOnly = true;
            this.BalanzamemoEdit.Size = new System.Drawing.Size(616, 118);
            this.BalanzamemoEdit.StyleController = this.layoutControl1;
            this.BalanzamemoEdit.TabIndex = 5;
            // 
            // PolizasmemoEdit
            // 
            this.PolizasmemoEdit.Location = new System.Drawing.Point(12, 304);
            this.PolizasmemoEdit.Name = "PolizasmemoEdit";
            this.PolizasmemoEdit.Properties.ReadOnly = true;
            this.PolizasmemoEdit.Size = new System.Drawing.Size(616, 118);
            this.PolizasmemoEdit.StyleController = this.layoutControl1;
            this.PolizasmemoEdit.TabIndex = 6;
            // 
            // AceptarsimpleButton
            // 
            this.AceptarsimpleButton.Location = new System.Drawing.Point(516, 436);
            this.AceptarsimpleButton.Name = "AceptarsimpleButton";
            this.AceptarsimpleButton.Size = new System.Drawing.Size(112, 22);
            this.AceptarsimpleButton.StyleController = this.layoutControl1;
            this.AceptarsimpleButton.TabIndex = 7;
            this.AceptarsimpleButton.Text = "Aceptar";
            this.AceptarsimpleButton.Click += new System.EventHandler(this.AceptarsimpleButton_Click);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.layoutControlItem3,
            this.layoutControlItem4,
            this.emptySpaceItem1});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(640, 480);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.CatalogomemoEdit;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(620, 138);
            this.layoutControlItem1.Text = "Resultado Archivo XLS de [Catálogo de Cuentas]";
            this.layoutControlItem1.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem1.TextSize = new System.Drawing.Size(240, 13);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.BalanzamemoEdit;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 138);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(620, 138);
            this.layoutControlItem2.Text = "Resultado Archivo XLS de [Balanza de Comprobación]";
            this.layoutControlItem2.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(240, 13);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.PolizasmemoEdit;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 276);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(620, 138);
            this.layoutControlItem3.Text = "Resultado Archivo XLS de [Pólizas]";
            this.layoutControlItem3.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem3.TextSize = new System.Drawing.Size(240, 13);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.AceptarsimpleButton;
            this.layoutControlItem4.Location = new System.Drawing.Point(504, 424);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(116, 26);
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 424);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(504, 26);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // ImportMessagesForm
            // 
            this.AcceptButton = this.AceptarsimpleButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(640, 480);
            this.Controls.Add(this.layoutControl1);
            this.Name = "ImportMessagesForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Resultado de la importación";
            this.Load += new System.EventHandler(this.ImportMessagesForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.CatalogomemoEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BalanzamemoEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PolizasmemoEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
