// LORVAVEX framework, eBook: the editor of a book's record (CN02 and the company data of the XML import).
using DevExpress.XtraEditors;

namespace LORVAVEX.MINETRA.WinForms.eBook
{
    /// <summary>Edits the record of the book <see cref="BookId"/>. Declared with the members its callers use.</summary>
    public class xEBC110014 : XtraForm
    {
        public xEBC110014()
        {
            Name = "xEBC110014";
            Text = "Configuración";
        }

        /// <summary>Id of the book whose record is edited.</summary>
        public int BookId { get; set; }
    }
}
