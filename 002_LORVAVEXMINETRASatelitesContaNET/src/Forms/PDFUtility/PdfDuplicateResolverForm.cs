// ContaNET: the dialog that resolves duplicate or ambiguous PDF search hits, which the PDF marking
// forms open but the first commit does not hold. Declared with the members its callers use.
using System.Collections.Generic;
using System.Data;
using DevExpress.XtraEditors;
using LORVAVEX.MINETRA.Satelites.ConteNET.ContaNetCore.BusinessLayer.PDFUtility;
using LORVAVEX.MINETRA.Satelites.ConteNET.ContaNetCore.EntityLayer.PDFUtility;

namespace LORVAVEX.MINETRA.Satelites.ContaNET.WinForms.Forms.PDFUtility
{
    public class PdfDuplicateResolverForm : XtraForm
    {
        public PdfDuplicateResolverForm()
        {
            Name = "PdfDuplicateResolverForm";
            Text = "Resolver duplicados";
        }

        public List<CLS_PDFSearchResult_Info> ListSearchResultInfo { get; set; }

        public List<CLS_MarkingConfiguration_Info> ListMarkingConfigurationInfo { get; set; }

        public DataTable DataTableDuplicates { get; set; }

        public DataTable DataTableWorkPaper { get; set; }

        /// <summary>The caller's background callback (a PROCNASA or an EVRERA one).</summary>
        public object CallBack { get; set; }

        public CLS_PDFUtility.PDFTypeMarking TypeMarking { get; set; }

        public CLS_PDFUtility.PDFSortType TypeSort { get; set; }

        public string FieldName { get; set; }

        public CLS_MarkingPDF MarkingPDFBAL { get; set; }

        /// <summary>The PDF file searched.</summary>
        public string FileName { get; set; }
    }
}
