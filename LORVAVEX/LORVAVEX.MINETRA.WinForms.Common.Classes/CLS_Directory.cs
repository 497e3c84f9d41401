// LORVAVEX business layer helpers (WinForms common classes): folder selection.
using System.Windows.Forms;

namespace LORVAVEX.MINETRA.WinForms.Common.Classes
{
    public static class CLS_Directory
    {
        /// <summary>Asks for a folder; returns its path, or an empty string when cancelled.</summary>
        public static string SelectPath()
        {
            using (FolderBrowserDialog dialog = new FolderBrowserDialog())
            {
                return dialog.ShowDialog() == DialogResult.OK ? dialog.SelectedPath : string.Empty;
            }
        }
    }
}
