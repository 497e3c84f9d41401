// ContaNET: the form "Conciliación contabilidad vs SAT" (xCNR110010), which the first commit opens but does not hold.
// Declared with the members its callers use.
using System;
using System.Collections.Generic;
using System.Data;
using LORVAVEX.MINETRA.WinForms;

namespace LORVAVEX.MINETRA.Satelites.ContaNET.WinForms.Forms
{
    public class AccountingVsSatReconciliationForm : eBookGeneralRibbonForm
    {
        public AccountingVsSatReconciliationForm()
        {
            Name = "xCNR110010";
            Text = "Conciliación contabilidad vs SAT";
        }
    }
}
