// Stand-in for DevExpress WinForms (see README): namespaces the program imports but barely uses (XtraTab, XtraWizard, XtraReports.Parameters).
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraTab
{
    public enum TabHeaderLocation { Top, Left, Right, Bottom }
}

namespace DevExpress.XtraWizard
{
    /// <summary>A wizard container; the program only imports its namespace.</summary>
    public class WizardControl : Control
    {
    }
}

namespace DevExpress.XtraReports.Parameters
{
    /// <summary>A report parameter; the program only imports its namespace.</summary>
    public class Parameter : Component
    {
        public string Name { get; set; } = string.Empty;
        public string Description { get; set; } = string.Empty;
        public object Value { get; set; }
        public Type Type { get; set; } = typeof(string);
    }
}
