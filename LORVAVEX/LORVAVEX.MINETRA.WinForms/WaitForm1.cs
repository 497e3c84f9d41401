// LORVAVEX framework: the wait form the satellite's splash screen managers show.
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraWaitForm;

namespace LORVAVEX.MINETRA.WinForms
{
    /// <summary>A small form with a caption, a description and a running progress bar.</summary>
    public class WaitForm1 : WaitForm
    {
        /// <summary>
        /// These texts show until SetCaption or SetDescription replaces them.
        /// </summary>
        private readonly Label captionLabel = new Label { Dock = DockStyle.Top, Height = 22, Font = new Font(SystemFonts.DefaultFont, FontStyle.Bold), Text = "Espere por favor" };
        private readonly Label descriptionLabel = new Label { Dock = DockStyle.Top, Height = 20, Text = "Cargando..." };

        public WaitForm1()
        {
            Name = "WaitForm1";
            FormBorderStyle = FormBorderStyle.FixedSingle;
            ControlBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(260, 72);
            Padding = new Padding(8);
            // Top-docked controls stack starting from the last one added, so the caption shows at
            // the top, the description under it and the progress bar last, the reverse of the Add
            // calls.
            Controls.Add(new ProgressBar { Dock = DockStyle.Top, Height = 16, Style = ProgressBarStyle.Marquee });
            Controls.Add(descriptionLabel);
            Controls.Add(captionLabel);
        }

        public override void SetCaption(string caption)
        {
            base.SetCaption(caption);
            // The base call is kept, and the label is what puts the new caption on screen.
            captionLabel.Text = caption;
        }

        public override void SetDescription(string description)
        {
            base.SetDescription(description);
            // As with the caption, the label carries the new description to the screen after the
            // base call.
            descriptionLabel.Text = description;
        }
    }
}
