// Stand-in for Facturak's certificate configuration screen (another product's form, option CNCC).
// It keeps the company's certificate (.cer), private key (.key) and key password in one settings row
// (eFact_Certificado of the system database) and shows the certificate's number and validity, read
// from the .cer. Nothing in ContaNET reads what it stores.
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using LORVAVEX.PROCNASA;
using LORVAVEX.PROCNASA.DataAccess;

namespace LORVAVEX.MINETRA.Satelites.Facturak.eFacturasWinForms
{
    public class xFEC230011 : XtraForm
    {
        private readonly ButtonEdit CertificadoButtonEdit = new ButtonEdit { Name = "CertificadoButtonEdit", Width = 400 };
        private readonly ButtonEdit LlaveButtonEdit = new ButtonEdit { Name = "LlaveButtonEdit", Width = 400 };
        private readonly TextEdit PasswordTextEdit = new TextEdit { Name = "PasswordTextEdit", Width = 400 };
        private readonly TextEdit NoCertificadoTextEdit = new TextEdit { Name = "NoCertificadoTextEdit", Width = 400 };
        private readonly TextEdit VigenciaTextEdit = new TextEdit { Name = "VigenciaTextEdit", Width = 400 };

        public xFEC230011()
        {
            Name = "xFEC230011";
            Text = "Configuración de certificados";
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new System.Drawing.Size(600, 260);
            PasswordTextEdit.Properties.PasswordChar = '*';
            NoCertificadoTextEdit.Properties.ReadOnly = true;
            VigenciaTextEdit.Properties.ReadOnly = true;
            CertificadoButtonEdit.ButtonClick += (s, e) => PickFile(CertificadoButtonEdit, "Certificado (*.cer)|*.cer");
            LlaveButtonEdit.ButtonClick += (s, e) => PickFile(LlaveButtonEdit, "Llave privada (*.key)|*.key");
            LayoutControl layout = new LayoutControl { Dock = DockStyle.Fill };
            layout.AddItem("Certificado (.cer)", CertificadoButtonEdit);
            layout.AddItem("Llave privada (.key)", LlaveButtonEdit);
            layout.AddItem("Contraseña de la llave", PasswordTextEdit);
            layout.AddItem("No. de certificado", NoCertificadoTextEdit);
            layout.AddItem("Vigencia", VigenciaTextEdit);
            SimpleButton guardar = new SimpleButton { Name = "GuardarSimpleButton", Text = "Guardar", Dock = DockStyle.Bottom };
            guardar.Click += (s, e) => Guardar();
            Controls.Add(layout);
            Controls.Add(guardar);
            Load += (s, e) => Cargar();
        }

        private static void PickFile(ButtonEdit edit, string filter)
        {
            using (OpenFileDialog dialog = new OpenFileDialog { Filter = filter })
            {
                if (dialog.ShowDialog() == DialogResult.OK)
                    edit.Text = dialog.FileName;
            }
        }

        private void Cargar()
        {
            try
            {
                DataTable table = SqlHelper.GetTable("SELECT CertificadoPath, LlavePath, Password, NoCertificado, ValidoDesde, ValidoHasta FROM eFact_Certificado WHERE Id = 1",
                    GLOBAL.CONFIG.SystemConnectionString);
                if (table.Rows.Count == 0)
                    return;
                DataRow row = table.Rows[0];
                CertificadoButtonEdit.Text = Convert.ToString(row["CertificadoPath"]);
                LlaveButtonEdit.Text = Convert.ToString(row["LlavePath"]);
                PasswordTextEdit.Text = Convert.ToString(row["Password"]);
                Mostrar(Convert.ToString(row["NoCertificado"]), Convert.ToDateTime(row["ValidoDesde"]), Convert.ToDateTime(row["ValidoHasta"]));
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void Guardar()
        {
            try
            {
                foreach (ButtonEdit edit in new[] { CertificadoButtonEdit, LlaveButtonEdit })
                {
                    if (!File.Exists(edit.Text.Trim()))
                    {
                        MessageBox.Show("No se encontró el archivo [" + edit.Text.Trim() + "].", "Importante", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                }
                X509Certificate2 certificado = new X509Certificate2(CertificadoButtonEdit.Text.Trim());
                string noCertificado = NumeroDeCertificado(certificado);
                SqlHelper.GetTable("REPLACE INTO eFact_Certificado (Id, CertificadoPath, LlavePath, Password, NoCertificado, ValidoDesde, ValidoHasta) "
                    + "VALUES (1, @cer, @key, @password, @numero, @desde, @hasta)", GLOBAL.CONFIG.SystemConnectionString,
                    "@cer", CertificadoButtonEdit.Text.Trim(), "@key", LlaveButtonEdit.Text.Trim(), "@password", PasswordTextEdit.Text,
                    "@numero", noCertificado, "@desde", certificado.NotBefore, "@hasta", certificado.NotAfter);
                Mostrar(noCertificado, certificado.NotBefore, certificado.NotAfter);
                MessageBox.Show("Configuración guardada correctamente.", "Información", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void Mostrar(string noCertificado, DateTime desde, DateTime hasta)
        {
            NoCertificadoTextEdit.Text = noCertificado;
            VigenciaTextEdit.Text = desde.ToString("dd/MM/yyyy HH:mm") + " - " + hasta.ToString("dd/MM/yyyy HH:mm");
        }

        /// <summary>The certificate's serial number; the SAT's serials are digits written as ASCII bytes,
        /// shown as those digits.</summary>
        private static string NumeroDeCertificado(X509Certificate2 certificado)
        {
            string hex = certificado.SerialNumber;
            byte[] bytes = Enumerable.Range(0, hex.Length / 2).Select(i => Convert.ToByte(hex.Substring(i * 2, 2), 16)).ToArray();
            return bytes.All(b => b >= '0' && b <= '9') ? new string(bytes.Select(b => (char)b).ToArray()) : hex;
        }
    }
}
