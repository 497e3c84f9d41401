// Stand-in for DevExpress WinForms (see README): SplashScreenManager (wait forms on their own UI thread) and the WaitForm base of DevExpress.XtraWaitForm.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraWaitForm;

namespace DevExpress.XtraSplashScreen
{
    public enum SplashFormStartPosition { Default, Manual }

    /// <summary>
    /// Shows a wait form (the given WaitForm type, or a default one) on a thread of its own, so it keeps painting while the
    /// caller works; every method may be called from any thread, and closing when nothing is shown does nothing.
    /// </summary>
    public class SplashScreenManager : Component
    {
        private static SplashScreenManager defaultManager;
        private readonly object sync = new object();
        private readonly Form parentForm;
        private readonly Type formType;
        private Thread thread;
        private Form form;
        private string caption, description;

        public SplashScreenManager() { }
        public SplashScreenManager(IContainer container) { container?.Add(this); }
        /// <summary>
        /// useFadeIn and useFadeOut are ignored in this stub, so the form appears and closes at
        /// once, unlike DevExpress, which fades it in and out when they are true.
        /// </summary>
        public SplashScreenManager(Form parentForm, Type splashFormType, bool useFadeIn, bool useFadeOut)
        {
            this.parentForm = parentForm;
            formType = splashFormType;
        }

        /// <summary>
        /// throwExceptionIfAlreadyOpened is dropped here, so a second show on a manager whose
        /// thread is still running just returns (see Show), instead of throwing as DevExpress does
        /// when the flag is true.
        /// </summary>
        public SplashScreenManager(Form parentForm, Type splashFormType, bool useFadeIn, bool useFadeOut, bool throwExceptionIfAlreadyOpened)
            : this(parentForm, splashFormType, useFadeIn, useFadeOut) { }

        /// <summary>The manager of the form shown by the static ShowForm (or the last shown one).</summary>
        public static SplashScreenManager Default { get { return defaultManager; } }

        public int ClosingDelay { get; set; }
        public SplashFormStartPosition SplashFormStartPosition { get; set; }
        public Point SplashFormLocation { get; set; }
        public Type ActiveSplashFormType { get { return formType; } }

        public bool IsSplashFormVisible
        {
            get { lock (sync) return form != null && !form.IsDisposed; }
        }

        public void ShowWaitForm() { Show(); }
        public void CloseWaitForm() { Close(); }

        public static void ShowForm(Type splashFormType) { ShowForm(null, splashFormType, true, true, false); }
        public static void ShowForm(Form parentForm, Type splashFormType) { ShowForm(parentForm, splashFormType, true, true, false); }
        public static void ShowForm(Form parentForm, Type splashFormType, bool useFadeIn, bool useFadeOut) { ShowForm(parentForm, splashFormType, useFadeIn, useFadeOut, false); }

        public static void ShowForm(Form parentForm, Type splashFormType, bool useFadeIn, bool useFadeOut, bool throwExceptionIfAlreadyOpened)
        {
            var old = defaultManager;
            if (old != null && old.IsSplashFormVisible)
            {
                if (throwExceptionIfAlreadyOpened) throw new InvalidOperationException("Splash form has already been opened.");
                return;
            }
            var manager = new SplashScreenManager(parentForm, splashFormType, useFadeIn, useFadeOut);
            manager.Show();
        }

        public static void ShowDefaultWaitForm() { ShowForm(null, typeof(WaitForm)); }
        public static void ShowDefaultWaitForm(string caption, string description)
        {
            ShowDefaultWaitForm();
            defaultManager?.SetWaitFormCaption(caption);
            defaultManager?.SetWaitFormDescription(description);
        }

        public static void CloseForm() { CloseForm(false); }

        public static void CloseForm(bool throwExceptionIfAlreadyClosed)
        {
            var manager = defaultManager;
            if (manager == null || !manager.IsSplashFormVisible)
            {
                if (throwExceptionIfAlreadyClosed) throw new InvalidOperationException("Splash form is not opened.");
                return;
            }
            manager.Close();
        }

        public void SetWaitFormCaption(string value)
        {
            caption = value;
            Post(f => (f as WaitForm)?.SetCaption(value));
        }

        public void SetWaitFormDescription(string value)
        {
            description = value;
            Post(f => (f as WaitForm)?.SetDescription(value));
        }

        public void SendCommand(Enum command, object argument)
        {
            Post(f => (f as WaitForm)?.ProcessCommand(command, argument));
        }

        private void Post(Action<Form> action)
        {
            Form f;
            lock (sync) f = form;
            if (f == null || f.IsDisposed || !f.IsHandleCreated) return;
            try { f.BeginInvoke(new Action(() => { if (!f.IsDisposed) action(f); })); }
            catch (InvalidOperationException) { }
        }

        private void Show()
        {
            Rectangle parentBounds = Rectangle.Empty;
            if (parentForm != null && !parentForm.IsDisposed) parentBounds = parentForm.Bounds;
            var ready = new ManualResetEvent(false);
            lock (sync)
            {
                if (thread != null) return;
                defaultManager = this;
                thread = new Thread(() => Run(parentBounds, ready)) { IsBackground = true, Name = "SplashScreenManager" };
                thread.SetApartmentState(ApartmentState.STA);
                thread.Start();
            }
            ready.WaitOne(10000);
        }

        private void Run(Rectangle parentBounds, ManualResetEvent ready)
        {
            Form f = null;
            try
            {
                f = CreateForm();
                f.StartPosition = FormStartPosition.Manual;
                f.ShowInTaskbar = false;
                f.TopMost = true;
                var waitForm = f as WaitForm;
                if (waitForm != null)
                {
                    if (caption != null) waitForm.SetCaption(caption);
                    if (description != null) waitForm.SetDescription(description);
                }
                Rectangle area = parentBounds.IsEmpty ? Screen.PrimaryScreen.WorkingArea : parentBounds;
                f.Location = SplashFormStartPosition == SplashFormStartPosition.Manual
                    ? SplashFormLocation
                    : new Point(area.X + (area.Width - f.Width) / 2, area.Y + (area.Height - f.Height) / 2);
                f.Shown += (s, e) => ready.Set();
                f.HandleCreated += (s, e) => { lock (sync) form = f; };
                lock (sync) form = f;
                Application.Run(f);
            }
            catch (Exception ex) when (!(ex is OutOfMemoryException))
            {
                System.Diagnostics.Trace.WriteLine("SplashScreenManager: " + ex.Message);
            }
            finally
            {
                lock (sync)
                {
                    if (form == f) form = null;
                    if (thread == Thread.CurrentThread) thread = null;
                }
                ready.Set();
                f?.Dispose();
            }
        }

        private Form CreateForm()
        {
            if (formType != null && typeof(Form).IsAssignableFrom(formType) && !formType.IsAbstract && formType.GetConstructor(Type.EmptyTypes) != null)
                return (Form)Activator.CreateInstance(formType);
            return new WaitForm();
        }

        private void Close()
        {
            Form f;
            Thread t;
            lock (sync)
            {
                f = form;
                t = thread;
                form = null;
                thread = null;
                if (defaultManager == this) defaultManager = null;
            }
            if (f == null) return;
            if (ClosingDelay > 0) Thread.Sleep(Math.Min(ClosingDelay, 2000));
            try
            {
                // The form's own loop is ended too: while the caller runs a modal dialog, Mono's
                // Application.Run on this thread does not end when its form closes.
                if (f.IsHandleCreated && !f.IsDisposed) f.BeginInvoke(new Action(() => { f.Close(); Application.ExitThread(); }));
            }
            catch (InvalidOperationException) { }
            if (t != null && t != Thread.CurrentThread) t.Join(3000);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) Close();
            base.Dispose(disposing);
        }
    }
}

namespace DevExpress.XtraWaitForm
{
    /// <summary>A caption, a description and a moving progress bar.</summary>
    public class ProgressPanel : Control
    {
        private readonly Label captionLabel = new Label { Font = new Font(Control.DefaultFont.FontFamily, 10f, FontStyle.Bold), AutoSize = false, TextAlign = ContentAlignment.BottomLeft };
        private readonly Label descriptionLabel = new Label { AutoSize = false, TextAlign = ContentAlignment.TopLeft };
        private readonly ProgressBar bar = new ProgressBar { Style = ProgressBarStyle.Marquee, MarqueeAnimationSpeed = 30 };

        public ProgressPanel()
        {
            Controls.Add(captionLabel);
            Controls.Add(descriptionLabel);
            Controls.Add(bar);
            Caption = "Por favor espere";
            Description = "Cargando...";
            Size = new Size(246, 66);
        }

        public string Caption { get { return captionLabel.Text; } set { captionLabel.Text = value ?? string.Empty; } }
        public string Description { get { return descriptionLabel.Text; } set { descriptionLabel.Text = value ?? string.Empty; } }
        public bool ShowCaption { get { return captionLabel.Visible; } set { captionLabel.Visible = value; } }
        public bool ShowDescription { get { return descriptionLabel.Visible; } set { descriptionLabel.Visible = value; } }
        /// <summary>
        /// These three appearance objects and the two offsets below are only stored in this stub:
        /// nothing applies them to the labels or the bar, whereas DevExpress paints the panel with
        /// them.
        /// </summary>
        public DevExpress.Utils.AppearanceObject Appearance { get; } = new DevExpress.Utils.AppearanceObject();
        public DevExpress.Utils.AppearanceObject AppearanceCaption { get; } = new DevExpress.Utils.AppearanceObject();
        public DevExpress.Utils.AppearanceObject AppearanceDescription { get; } = new DevExpress.Utils.AppearanceObject();
        public int AnimationToTextDistance { get; set; }
        public int ImageHorzOffset { get; set; }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            int w = ClientSize.Width - 16, h = ClientSize.Height;
            captionLabel.Bounds = new Rectangle(8, 4, w, (h - 24) / 2);
            descriptionLabel.Bounds = new Rectangle(8, 4 + (h - 24) / 2, w, (h - 24) / 2);
            bar.Bounds = new Rectangle(8, h - 18, w, 12);
        }
    }

    /// <summary>Base of wait forms shown by SplashScreenManager; subclasses may override SetCaption/SetDescription.</summary>
    public class WaitForm : XtraForm
    {
        private ProgressPanel defaultPanel;

        public WaitForm()
        {
            FormBorderStyle = FormBorderStyle.FixedSingle;
            ControlBox = false;
            Text = string.Empty;
            ShowInTaskbar = false;
            ClientSize = new Size(260, 80);
        }

        /// <summary>The panel shown when the subclass adds no controls of its own.</summary>
        private ProgressPanel Panel
        {
            get
            {
                if (defaultPanel == null && Controls.Count == 0)
                {
                    defaultPanel = new ProgressPanel { Dock = DockStyle.Fill };
                    Controls.Add(defaultPanel);
                }
                return defaultPanel;
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            var unused = Panel;
            base.OnLoad(e);
        }

        public virtual void SetCaption(string caption) { if (Panel != null) Panel.Caption = caption; }
        public virtual void SetDescription(string description) { if (Panel != null) Panel.Description = description; }
        public virtual void ProcessCommand(Enum cmd, object arg) { }
    }
}
