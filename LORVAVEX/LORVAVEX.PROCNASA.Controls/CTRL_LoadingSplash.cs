// LORVAVEX framework: the "please wait" panel that a form shows over itself during long work.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace LORVAVEX.PROCNASA.Controls
{
    /// <summary>
    /// A panel laid over its parent form with a caption, a description and a progress bar. The bar
    /// runs as a marquee until <see cref="SetProgressValue"/> gives it a value. Every member may be
    /// called from any thread.
    /// </summary>
    public class CTRL_LoadingSplash : Panel
    {
        /// <summary>
        /// The look the forms ask for. Each form spells it its own way; the spellings are aliases of
        /// three looks: a running marquee, a progress bar, and no bar at all. A marquee turns into a
        /// progress bar once <see cref="SetProgressValue"/> gives it a value.
        /// </summary>
        public enum eLoadingType
        {
            Default = 0, NONE = 0, Simple = 0, simple = 0, Loading = 0, LOADING = 0, Waiting = 0, WAITING = 0,
            eltIndefinite = 0, eLineMarquee = 0, SyncMethod = 0, eLoadingType_Cube = 0, LabelWithGif = 0,
            Circle = 0, Circular = 0, Logo = 0,
            eProgressBar = 1, progressbar = 1, OneBar = 1, otherProcess = 1, String = 1,
            NoProgressBar = 2
        }

        private readonly Label captionLabel = new Label { Dock = DockStyle.Top, Height = 24, Font = new Font(SystemFonts.DefaultFont, FontStyle.Bold) };
        private readonly Label descriptionLabel = new Label { Dock = DockStyle.Top, Height = 20 };
        private readonly ProgressBar progressBar = new ProgressBar { Dock = DockStyle.Top, Height = 18, Style = ProgressBarStyle.Marquee };

        public CTRL_LoadingSplash(Form parent) : this(parent, eLoadingType.Default, HorzAlignment.Default)
        {
        }

        public CTRL_LoadingSplash(Form parent, eLoadingType loadingType) : this(parent, loadingType, HorzAlignment.Default)
        {
        }

        public CTRL_LoadingSplash(Form parent, eLoadingType loadingType, HorzAlignment alignment)
        {
            LoadingType = loadingType;
            ContentAlignment textAlign = alignment == HorzAlignment.Center ? ContentAlignment.MiddleCenter
                : alignment == HorzAlignment.Far ? ContentAlignment.MiddleRight : ContentAlignment.MiddleLeft;
            captionLabel.TextAlign = textAlign;
            descriptionLabel.TextAlign = textAlign;
            progressBar.Visible = loadingType != eLoadingType.NoProgressBar;
            BorderStyle = BorderStyle.FixedSingle;
            BackColor = SystemColors.Window;
            Padding = new Padding(10);
            Size = new Size(320, 90);
            Visible = false;
            Controls.Add(progressBar);
            Controls.Add(descriptionLabel);
            Controls.Add(captionLabel);
            Parent = parent;
        }

        public eLoadingType LoadingType { get; private set; }

        /// <summary>Shows the panel in the middle of its parent with the given texts.</summary>
        public void Show(string caption, string description)
        {
            OnUiThread(() =>
            {
                captionLabel.Text = caption;
                descriptionLabel.Text = description;
                progressBar.Value = 0;
                progressBar.Style = LoadingType == eLoadingType.eProgressBar ? ProgressBarStyle.Continuous : ProgressBarStyle.Marquee;
                if (Parent != null)
                {
                    Location = new Point(Math.Max(0, (Parent.ClientSize.Width - Width) / 2), Math.Max(0, (Parent.ClientSize.Height - Height) / 2));
                }
                Visible = true;
                BringToFront();
                Refresh();
            });
        }

        public new void Hide()
        {
            OnUiThread(() => Visible = false);
        }

        public void SetCaption(string caption)
        {
            OnUiThread(() => { captionLabel.Text = caption; captionLabel.Refresh(); });
        }

        public void SetDescription(string description)
        {
            OnUiThread(() => { descriptionLabel.Text = description; descriptionLabel.Refresh(); });
        }

        /// <summary>Shows a percentage (0 to 100) in the bar.</summary>
        public void SetProgressValue(int percent)
        {
            OnUiThread(() =>
            {
                progressBar.Style = ProgressBarStyle.Continuous;
                progressBar.Value = Math.Max(progressBar.Minimum, Math.Min(progressBar.Maximum, percent));
                progressBar.Refresh();
            });
        }

        private void OnUiThread(Action action)
        {
            if (InvokeRequired)
            {
                Invoke(action);
            }
            else
            {
                action();
            }
        }
    }
}
