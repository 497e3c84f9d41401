// Stand-in for DevExpress WinForms (see README): DXErrorProvider, table layout definitions and edit masks of DevExpress.XtraEditors.
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraEditors.DXErrorProvider
{
    public enum ErrorType { None, Default, Information, Warning, Critical, User1, User2, User3, User4, User5, User6, User7, User8, User9 }

    /// <summary>Shows an error icon next to controls; an editor's ErrorText follows the error set for it.</summary>
    public class DXErrorProvider : Component, ISupportInitialize
    {
        private readonly ErrorProvider provider = new ErrorProvider();

        public DXErrorProvider() { provider.BlinkStyle = ErrorBlinkStyle.NeverBlink; }
        public DXErrorProvider(IContainer container) : this() { container?.Add(this); }
        public DXErrorProvider(ContainerControl parentControl) : this() { ContainerControl = parentControl; }

        public ContainerControl ContainerControl
        {
            get { return provider.ContainerControl; }
            set { provider.ContainerControl = value; }
        }

        public bool HasErrors { get; private set; }

        public void SetError(Control control, string errorText) { SetError(control, errorText, ErrorType.Default); }

        public void SetError(Control control, string errorText, ErrorType errorType)
        {
            if (control == null) return;
            var edit = control as BaseEdit;
            if (edit != null) edit.ErrorText = errorText ?? string.Empty;
            // The errorType argument is dropped, so every error gets the same WinForms icon;
            // DevExpress shows a different icon for each ErrorType.
            provider.SetError(control, errorText ?? string.Empty);
            // Only the latest call sets HasErrors, so clearing one control's error resets it while
            // other controls keep theirs; in DevExpress it tells whether any control still has an
            // error.
            HasErrors = !string.IsNullOrEmpty(errorText);
        }

        public string GetError(Control control) { return control == null ? string.Empty : provider.GetError(control); }

        public void ClearErrors() { provider.Clear(); HasErrors = false; }

        public void BeginInit() { }
        public void EndInit() { }

        protected override void Dispose(bool disposing)
        {
            if (disposing) provider.Dispose();
            base.Dispose(disposing);
        }
    }
}

namespace DevExpress.XtraEditors.TableLayout
{
    public enum SizeType { Absolute, Percent, AutoSize }

    public class TableDefinitionLength
    {
        public double Value { get; set; }
        public SizeType Type { get; set; }
    }

    public class TableColumnDefinition
    {
        public TableDefinitionLength Length { get; } = new TableDefinitionLength();
        public int PaddingLeft { get; set; }
        public int PaddingRight { get; set; }
    }

    public class TableRowDefinition
    {
        public TableDefinitionLength Length { get; } = new TableDefinitionLength();
        public int PaddingTop { get; set; }
        public int PaddingBottom { get; set; }
    }
}

namespace DevExpress.XtraEditors.Mask
{
    public enum MaskType { None, DateTime, DateTimeAdvancingCaret, Numeric, RegEx, Regular, Simple, Custom }

    /// <summary>Edit mask settings of a text editor (kept; input is not masked).</summary>
    public class MaskProperties
    {
        public string EditMask { get; set; } = string.Empty;
        public MaskType MaskType { get; set; }
        public bool UseMaskAsDisplayFormat { get; set; }
        public bool SaveLiteral { get; set; } = true;
        public bool ShowPlaceHolders { get; set; } = true;
        public bool IgnoreMaskBlank { get; set; } = true;
        public char PlaceHolder { get; set; } = '_';
    }
}
