// ContaNET: the dialog of PDF statement files and search templates, which the PDF marking forms
// open but the first commit does not hold. Declared with the members its callers use.
using System.Collections.Generic;
using System.Data;
using DevExpress.XtraEditors;
using LORVAVEX.MINETRA.Satelites.ConteNET.ContaNetCore.EntityLayer.PDFUtility;

namespace LORVAVEX.MINETRA.Satelites.ContaNET.WinForms.Forms.PDFUtility
{
    public class PdfStatementsForm : XtraForm
    {
        public PdfStatementsForm()
        {
            Name = "PdfStatementsForm";
            Text = "Estados de cuenta PDF";
        }

        /// <summary>The statement files, shared with the marking business object.</summary>
        public DataTable DataTableFiles { get; set; }

        /// <summary>Names of the search templates.</summary>
        public List<string> SearchTemplates { get; set; }

        /// <summary>Fields of the work paper.</summary>
        public List<CLS_PDFUtility.Field> Fields { get; set; }

        /// <summary>Opened again after the statements were marked.</summary>
        public bool AfterMarked { get; set; }
    }
}
