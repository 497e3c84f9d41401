// LORVAVEX framework: the progress window of the table-structure checks (CN00, CNCNI).
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace LORVAVEX.MINETRA.WinForms
{
    /// <summary>
    /// Shows the progress table of a structure check (one row per step, updated as the check runs),
    /// an overall progress bar and a message label.
    /// </summary>
    public class xFrmProgress : XtraForm
    {
        public ProgressBarControl ProgressBarControl1;
        protected LabelControl MessageLabelControl;
        protected DataGridView ProgressGrid;

        public xFrmProgress(DataTable progressTable)
        {
            Name = "xFrmProgress";
            Text = "Progreso";
            ClientSize = new Size(520, 360);
            StartPosition = FormStartPosition.CenterScreen;
            ProgressGrid = new DataGridView
            {
                Dock = DockStyle.Fill,
                ReadOnly = true,
                AllowUserToAddRows = false,
                AllowUserToDeleteRows = false,
                AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill,
                DataSource = progressTable
            };
            ProgressBarControl1 = new ProgressBarControl { Name = "ProgressBarControl1", Dock = DockStyle.Bottom, Height = 20 };
            MessageLabelControl = new LabelControl { Name = "MessageLabelControl", Dock = DockStyle.Bottom, Height = 20 };
            Controls.Add(ProgressGrid);
            Controls.Add(MessageLabelControl);
            Controls.Add(ProgressBarControl1);
        }
    }
}
