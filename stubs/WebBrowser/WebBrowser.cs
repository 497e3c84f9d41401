// Stand-in for System.Windows.Forms.WebBrowser, whose engine (Mono's Gecko binding) can't be had here, so that
// Mono's control shows nothing. Declared in LORVAVEX.MINETRA, a namespace that encloses the forms, so that
// ReconciliationForm.ShowXML ("new WebBrowser()" under "using System.Windows.Forms;") finds it first, as
// LORVAVEX.MINETRA.SqlBulkCopy is found. It shows the text of the file it navigates to (the CFDI XML of
// "Ver Factura"), read at once, since the caller deletes the file right after.
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace LORVAVEX.MINETRA
{
    public class WebBrowser : TextBox
    {
        public WebBrowser()
        {
            Multiline = true;
            ReadOnly = true;
            WordWrap = false;
            ScrollBars = ScrollBars.Both;
            Font = new Font(FontFamily.GenericMonospace, 9f);
        }

        /// <summary>Shows the text of the file.</summary>
        public void Navigate(string urlString)
        {
            Text = File.ReadAllText(urlString).Replace("\r\n", "\n").Replace("\n", "\r\n");
        }
    }
}
