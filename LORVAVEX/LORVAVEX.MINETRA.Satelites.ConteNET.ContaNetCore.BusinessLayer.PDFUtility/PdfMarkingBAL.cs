// LORVAVEX business layer (ContaNET core, PDF bank-statement marking): search movements in PDF statements
// and stamp marks. CLS_MarkingPDF.CallBack is set with an EVRERA callback (PdfMarkingForm) and a PROCNASA one
// (PdfMarkingForm2), which share no base type, so it is object; steps: SHOWSPLASH, SETMARKS, SETDATASOURCE, CONFIGCOMPLETED, MARKROW,
// FINISHEDSEARCH, FINISHED, ERROR.
using System;
using System.Collections.Generic;
using System.Data;
using LORVAVEX.MINETRA.Satelites.ConteNET.ContaNetCore.EntityLayer.PDFUtility;

namespace LORVAVEX.MINETRA.Satelites.ConteNET.ContaNetCore.BusinessLayer.PDFUtility
{
    /// <summary>Marking of many PDF statements from a movements report.</summary>
    public class CLS_MarkingPDF
    {
        public object CallBack { get; set; }
        public CLS_PDFUtility.TemplatesPDFInfo TemplatesPDFInfo { get; set; }
        /// <summary>PDF files to process (column FilePath).</summary>
        public DataTable dtFiles { get; set; }
        public string keyFieldName { get; set; }
        public string IdentifierColumnName { get; set; }
        public string AccountNumberColumnName { get; set; }
        public List<CLS_PDFSearchResult_Info> PDFSearchResults { get; set; }
        public CLS_MarkingConfiguration MarkingConfigurationsInfo { get; set; }

        public void StartConfiguration(DataTable report)
        { throw new NotImplementedException("CLS_MarkingPDF.StartConfiguration: prepare the report and mark configuration, emitting SETDATASOURCE/SETMARKS/CONFIGCOMPLETED."); }

        /// <summary>Names of the saved templates.</summary>
        public List<string> LoadTemplates()
        {
            List<string> names = new List<string>();
            CLS_PDFUtility.TemplatesPDFInfo templates = TemplatesPDFInfo
                ?? CLS_PDFUtility.LoadConfig<CLS_PDFUtility.TemplatesPDFInfo>(CLS_PDFUtility.FileNameConfigTemplate);
            if (templates != null && templates.Templates != null)
                foreach (CLS_PDFUtility.TemplatePDFInfo template in templates.Templates)
                    names.Add(template.TemplateName);
            return names;
        }

        /// <summary>Saved mark styles as a lookup source (Id, Name).</summary>
        public DataTable LoadMarkingConfig()
        {
            MarkingConfigurationsInfo = CLS_PDFUtility.LoadConfig<CLS_MarkingConfiguration>(CLS_MarkingConfiguration.FileNameConfig)
                ?? new CLS_MarkingConfiguration();
            DataTable dt = new DataTable("MarkingConfig");
            dt.Columns.Add("Id", typeof(int));
            dt.Columns.Add("Name", typeof(string));
            foreach (CLS_MarkingConfiguration_Info info in MarkingConfigurationsInfo.Configurations)
                dt.Rows.Add(info.Id, info.Name);
            return dt;
        }

        /// <summary>Creates dtFiles (the files to mark).</summary>
        public void CreateTableFilesExcel()
        {
            dtFiles = new DataTable("Files");
            dtFiles.Columns.Add("FilePath", typeof(string));
        }

        public void GetEstadosCuentaExcel(DataTable report, string accountNumberColumn)
        { throw new NotImplementedException("CLS_MarkingPDF.GetEstadosCuentaExcel: match report rows to PDF statements by account number."); }

        public DataTable ConvertData(DataTable report)
        { throw new NotImplementedException("CLS_MarkingPDF.ConvertData: add the marking columns (No, Seleccion, Encontrado, OrdenDeBusqueda, Pagina, MarcaEnPDF, ...) to the report."); }

        public void Find(DataTable report)
        { throw new NotImplementedException("CLS_MarkingPDF.Find: search the report movements in the PDFs and emit FINISHEDSEARCH."); }

        public void Find(DataTable report, string accountNumberColumn)
        { throw new NotImplementedException("CLS_MarkingPDF.Find: search the report movements in each account's PDF and emit FINISHEDSEARCH."); }

        public void MarkPDF(string folderPath, DataTable files, List<CLS_MarkingConfiguration_Info> marks, bool saveOnlyMarks, bool saveFirstPage)
        { throw new NotImplementedException("CLS_MarkingPDF.MarkPDF: stamp the marks on each PDF into the folder, emitting MARKROW and FINISHED."); }
    }

    /// <summary>Marking of a single PDF statement.</summary>
    public class CLS_PDF
    {
        public LORVAVEX.PROCNASA.BackgroundTask.CLS_BackgroundCallBack CallBack { get; set; }
        public List<CLS_PDFUtility.Field> Fields { get; set; }
        public DataTable DTReport { get; set; }
        public string keyFieldName { get; set; }
        public List<CLS_PDFSearchResult_Info> PDFSearchResults { get; set; }

        public DataTable ConvertData(DataTable report)
        { throw new NotImplementedException("CLS_PDF.ConvertData: add the marking columns (No, Seleccion, Encontrado, OrdenDeBusqueda, Pagina, MarcaEnPDF, ...) to the report."); }

        public void FindDataTable(string pdfFileName, DataTable report)
        { throw new NotImplementedException("CLS_PDF.FindDataTable: search the report movements (Fields) in the PDF and fill PDFSearchResults."); }

        public void MarkPDF(string pdfFileName, string outputFileName, List<CLS_MarkingConfiguration_Info> marks)
        { throw new NotImplementedException("CLS_PDF.MarkPDF: stamp the marks on the PDF and save it as outputFileName."); }
    }
}
