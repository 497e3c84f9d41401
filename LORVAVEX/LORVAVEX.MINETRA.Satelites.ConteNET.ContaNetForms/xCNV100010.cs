// LORVAVEX framework, ContaNET forms: the CFDI viewer that the audit opens for one UUID.
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace LORVAVEX.MINETRA.Satelites.ConteNET.ContaNetForms
{
    /// <summary>Shows the XML of one CFDI.</summary>
    public class xCNV100010 : XtraForm
    {
        private readonly TextBox xmlTextBox = new TextBox { Dock = DockStyle.Fill, Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, WordWrap = false, Font = new Font(FontFamily.GenericMonospace, 9f) };

        public xCNV100010()
        {
            Name = "xCNV100010";
            ClientSize = new Size(700, 500);
            Controls.Add(xmlTextBox);
        }

        /// <summary>The CFDI's XML.</summary>
        public string XML
        {
            get { return xmlTextBox.Text; }
            set { xmlTextBox.Text = value; }
        }

        /// <summary>The CFDI's UUID, shown as the title.</summary>
        public string UUID
        {
            get { return Text; }
            set { Text = value; }
        }
    }
}
