// LORVAVEX business layer: entry points of the InvertXML satellite that the 003 launcher calls.
using System;

namespace LORVAVEX.MINETRA.Satelites.InvertXML.WinForms.Classes
{
    public class CLS_Execute
    {
        public void Execute_ConfigGral()
        { throw new NotImplementedException("InvertXML CLS_Execute.Execute_ConfigGral: open the InvertXML general configuration."); }

        public void Execute_ImportarPolizaERP()
        { throw new NotImplementedException("InvertXML CLS_Execute.Execute_ImportarPolizaERP: run the InvertXML ERP póliza import."); }

        public void Execute_ImportarPolizaXML()
        { throw new NotImplementedException("InvertXML CLS_Execute.Execute_ImportarPolizaXML: run the InvertXML XML póliza import."); }

        public void Execute_ImportarERPPoliza()
        { throw new NotImplementedException("InvertXML CLS_Execute.Execute_ImportarERPPoliza: run the InvertXML ERP-to-póliza import."); }

        public void ExecuteInvertXMLManager()
        { throw new NotImplementedException("InvertXML CLS_Execute.ExecuteInvertXMLManager: open the InvertXML manager."); }
    }
}
