// LORVAVEX business layer (eBook engine): book datasets, structure assembly, help tables, templates.
using System;
using System.Collections.Generic;
using System.Data;
using LORVAVEX.MINETRA.CoreFoundation.eBook.EntityObjects;

namespace LORVAVEX.MINETRA.CoreFoundation.eBook.BusinessLayer
{
    /// <summary>Rows of one book selected by a filter on book columns ("MesPeriodo= 3 AND AnioPeriodo= 2015
    /// AND num_doc > 0"; "0>1" gives an empty table with the schema). Rows carry CVE_BLOQ, NUM_DOC, FHA_ALTA, USUARIO.</summary>
    public class CLS_BookDataset
    {
        public CLS_BookDataset(string bookName, string filter)
        {
            BookName = bookName;
            Filter = filter;
            throw new NotImplementedException("CLS_BookDataset: load the rows of book '" + bookName + "' matching the filter into HeaderTable (schema even when empty).");
        }

        public string BookName { get; private set; }
        public string Filter { get; private set; }
        public DataTable HeaderTable { get; set; }

        /// <summary>Writes deletes, then updates and inserts of HeaderTable back to the book.</summary>
        public void Update()
        {
            throw new NotImplementedException("CLS_BookDataset.Update: write HeaderTable changes (deletes first, then updates and inserts) back to the book table.");
        }
    }

    /// <summary>Base of the classes that create/verify the tables of a module's books.</summary>
    public class CLS_AssemblyStructure
    {
        public delegate void ProgressPercentEventHandler(int percent);

        /// <summary>Percentage (0..100) of the structure check.</summary>
        public event ProgressPercentEventHandler ProgressPercent;
        /// <summary>Status text of the current step.</summary>
        public event EventHandler<string> OnStatusMessageChange;

        /// <summary>Step list shown by the progress form (xFrmProgress).</summary>
        public DataTable ProgressTable { get; protected set; }

        public CLS_AssemblyStructure()
        {
            ProgressTable = new DataTable("ProgressTable");
            ProgressTable.Columns.Add("Paso", typeof(string));
            ProgressTable.Columns.Add("Estatus", typeof(string));
        }

        protected void RaiseProgressPercent(int percent)
        {
            ProgressPercent?.Invoke(percent);
        }

        protected void RaiseStatusMessage(string message)
        {
            OnStatusMessageChange?.Invoke(this, message);
        }

        /// <summary>Creates or verifies every table of the module; returns the number of books processed.</summary>
        public virtual int ExecuteAssemblyBookStructure()
        {
            throw new NotImplementedException(GetType().Name + ".ExecuteAssemblyBookStructure: create/verify the module's book tables, reporting ProgressPercent and OnStatusMessageChange.");
        }
    }

    /// <summary>Simple help lists (two columns of a table).</summary>
    public class CLS_HELP
    {
        public DataTable GetHelpTable(CLS_TabEstInfo tabEstInfo, string filter)
        {
            throw new NotImplementedException("CLS_HELP.GetHelpTable: rows of TableName with columns Field1 and Field2 (e.g. NOMBRE, DESCRIPCION) matching the filter.");
        }
    }

    /// <summary>Template (field list) of a book.</summary>
    public class CLS_Template
    {
        public CLS_Template(int templateId)
        {
            TemplateId = templateId;
            throw new NotImplementedException("CLS_Template: load the fields of template " + templateId + ".");
        }

        public int TemplateId { get; private set; }
        public List<CLS_TemplateField> Fields { get; set; } = new List<CLS_TemplateField>();
    }

    public class CLS_TemplateField
    {
        public string FieldName { get; set; }
        public string Caption { get; set; }
    }
}
