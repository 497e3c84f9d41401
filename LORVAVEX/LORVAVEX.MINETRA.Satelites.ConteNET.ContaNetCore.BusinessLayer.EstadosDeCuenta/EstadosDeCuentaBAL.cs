// LORVAVEX business layer (ContaNET core): bank statements and reconciliation (Dalnolio).
// CLS_PapelTrabajoERP_BAL.CallBack is set with an EVRERA callback (AccountMovementsForm) and a PROCNASA one
// (ReconciliationForm), which share no base type, so it is object; the BALs report UPDATEDATA/SHOWSPLASH/PROGRESS/MESSAGE/UPDATEROW/
// HIDESPLASH/FINISHED/ERROR steps through it.
using System;
using System.Data;

namespace LORVAVEX.MINETRA.Satelites.ConteNET.ContaNetCore.BusinessLayer.EstadosDeCuenta
{
    /// <summary>External bank-statement source (banks, accounts, movements).</summary>
    public class CLS_ExternalAccountStatements_BAL
    {
        public DataTable GetBank()
        { throw new NotImplementedException("CLS_ExternalAccountStatements_BAL.GetBank: banks of the external source (IDBANCO, DESCRIPCION)."); }

        public DataTable GetAccounts(int bankId)
        { throw new NotImplementedException("CLS_ExternalAccountStatements_BAL.GetAccounts: accounts of the bank (IDCUENTA, NUMEROCUENTA)."); }

        public DataTable GetMoves(int accountId, DateTime startDate, DateTime endDate)
        { throw new NotImplementedException("CLS_ExternalAccountStatements_BAL.GetMoves: movements of the account in the date range."); }
    }

    /// <summary>Imported bank statements.</summary>
    public class CLS_EstadoCuenta_BAL
    {
        /// <summary>Id of the already imported statement of the account for the range; &lt;= 0 when none.</summary>
        public int GetAccount(string accountName, DateTime startDate, DateTime endDate)
        { throw new NotImplementedException("CLS_EstadoCuenta_BAL.GetAccount: id of the imported statement of the account for the range (<= 0 when none)."); }

        public void ImportData(DataTable moves, string bankName)
        { throw new NotImplementedException("CLS_EstadoCuenta_BAL.ImportData: store the movements as the bank's statement."); }
    }

    /// <summary>ERP work paper and reconciliation of bank movements with invoices.</summary>
    public class CLS_PapelTrabajoERP_BAL
    {
        public object CallBack { get; set; }

        /// <summary>Emits UPDATEDATA with TableValue = work paper.</summary>
        public void GetWorkPaper(DateTime startDate, DateTime endDate, string origen)
        { throw new NotImplementedException("CLS_PapelTrabajoERP_BAL.GetWorkPaper: build the ERP work paper of the range and emit UPDATEDATA (TableValue) through CallBack."); }

        /// <summary>Emits UPDATEDATA with Obj = DataSet (movements, details, Relations[0]).</summary>
        public void GetReport_ReconciliationMovements(DateTime startDate, DateTime endDate, string origen)
        { throw new NotImplementedException("CLS_PapelTrabajoERP_BAL.GetReport_ReconciliationMovements: reconcile movements of the range and emit UPDATEDATA (Obj = DataSet of 2 related tables)."); }

        public string GetXML(string uuid)
        { throw new NotImplementedException("CLS_PapelTrabajoERP_BAL.GetXML: CFDI XML text of the UUID."); }

        public DataTable GetMovements()
        { throw new NotImplementedException("CLS_PapelTrabajoERP_BAL.GetMovements: bank movements to mark in the PDF statement."); }
    }

    /// <summary>Import of ERP bank-statement movement files.</summary>
    public class CLS_MovimientosEstadosCuentaERP_BAL
    {
        public LORVAVEX.PROCNASA.BackgroundTask.CLS_BackgroundCallBack CallBack { get; set; }

        /// <summary>Files to import (No, FileName, Description, Status, Message).</summary>
        public DataTable dtFiles { get; set; }

        public void CreateFileTable()
        {
            dtFiles = new DataTable("Files");
            dtFiles.Columns.Add("No", typeof(int));
            dtFiles.Columns.Add("FileName", typeof(string));
            dtFiles.Columns.Add("Description", typeof(string));
            dtFiles.Columns.Add("Status", typeof(string));
            dtFiles.Columns.Add("Message", typeof(string));
        }

        public void AddFile(string fileName)
        {
            if (dtFiles == null) CreateFileTable();
            dtFiles.Rows.Add(dtFiles.Rows.Count + 1, fileName, System.IO.Path.GetFileName(fileName), string.Empty, string.Empty);
        }

        /// <summary>Imports every file of dtFiles, emitting SHOWSPLASH, PROGRESS, MESSAGE, UPDATEROW, HIDESPLASH, FINISHED or ERROR.</summary>
        public void Import()
        { throw new NotImplementedException("CLS_MovimientosEstadosCuentaERP_BAL.Import: import each file of dtFiles, reporting per-row status through CallBack."); }
    }
}
