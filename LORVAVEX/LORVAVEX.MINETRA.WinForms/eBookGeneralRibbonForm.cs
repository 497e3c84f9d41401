// LORVAVEX framework: the base of the satellite's forms (ribbon on top, client panel, status bar).
using System;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;

namespace LORVAVEX.MINETRA.WinForms
{
    /// <summary>
    /// A ribbon form with the parts every satellite form fills in its designer code: the ribbon,
    /// the client panel that holds the form's own controls, the shared small images, and a status
    /// bar that shows the form's name and the program message.
    /// </summary>
    public class eBookGeneralRibbonForm : RibbonForm
    {
        protected RibbonControl RibbonControl;
        protected PanelControl ClientPanel;
        protected ImageCollection GeneralSmallImageCollection;
        protected RepositoryItemProgressBar RepositoryItemProgressBar1;
        protected BarStaticItem FormNameBarStaticItem;
        protected BarStaticItem ProgramMessageBarStaticItem;

        /// <summary>False while a form changes its own controls, so that their events do nothing.</summary>
        protected bool bEnableEvents = true;

        /// <summary>True until the form has finished its first load.</summary>
        protected bool bStart = true;

        public eBookGeneralRibbonForm()
        {
            RibbonControl = new RibbonControl { Name = "RibbonControl" };
            ClientPanel = new PanelControl { Name = "ClientPanel", Dock = DockStyle.Fill };
            GeneralSmallImageCollection = new ImageCollection();
            RepositoryItemProgressBar1 = new RepositoryItemProgressBar();
            FormNameBarStaticItem = new BarStaticItem { Caption = string.Empty };
            ProgramMessageBarStaticItem = new BarStaticItem { Caption = string.Empty };
            RibbonStatusBar statusBar = new RibbonStatusBar { Ribbon = RibbonControl };
            statusBar.ItemLinks.Add(FormNameBarStaticItem);
            statusBar.ItemLinks.Add(ProgramMessageBarStaticItem);

            SuspendLayout();
            Controls.Add(ClientPanel);
            Controls.Add(statusBar);
            Ribbon = RibbonControl;
            StatusBar = statusBar;
            ResumeLayout(false);
        }

        public string DescripcionFormulario { get; set; }
        public DateTime FechaCreacionFormulario { get; set; }
        public string ProgramadorAutor { get; set; }
        public string ProgramadorUltimaModificación { get; set; }

        /// <summary>Clears the program message of the status bar.</summary>
        public void SetProgramMessage()
        {
            SetProgramMessage(string.Empty);
        }

        /// <summary>Shows a message in the status bar.</summary>
        public void SetProgramMessage(string message)
        {
            if (InvokeRequired)
            {
                Invoke(new Action<string>(SetProgramMessage), message);
                return;
            }
            ProgramMessageBarStaticItem.Caption = message ?? string.Empty;
        }

        /// <summary>
        /// A form may close itself from its Load handler (several do when their configuration is
        /// missing). Mono's Show then goes on with the disposed form; that is ignored here.
        /// </summary>
        protected override void SetVisibleCore(bool value)
        {
            try
            {
                base.SetVisibleCore(value);
            }
            catch (ObjectDisposedException) when (IsDisposed)
            {
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            if (string.IsNullOrEmpty(FormNameBarStaticItem.Caption))
            {
                FormNameBarStaticItem.Caption = Name;
            }
            base.OnLoad(e);
        }
    }
}
