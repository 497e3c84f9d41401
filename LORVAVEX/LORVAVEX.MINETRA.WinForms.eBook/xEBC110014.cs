// LORVAVEX framework, eBook: the editor of a book's record (CN02 and the company data of the XML import).
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using LORVAVEX.MINETRA.CoreFoundation.eBOOK.BusinessLayer;
using LORVAVEX.MINETRA.CoreFoundation.eBook.BusinessLayer;
using LORVAVEX.MINETRA.CoreFoundation.eBook.EntityObjects;

namespace LORVAVEX.MINETRA.WinForms.eBook
{
    /// <summary>Edits the record of the book <see cref="BookId"/>: one editor per field of the book's
    /// template, on the book's first row (a new row when the book is empty), saved with "Guardar".</summary>
    public class xEBC110014 : XtraForm
    {
        private readonly LayoutControl FieldsLayoutControl;
        private readonly SimpleButton GuardarSimpleButton;
        /// <summary>
        /// Maps each template field name to its editor. The Load handler fills it and the Guardar
        /// click walks it, using the keys as column names of HeaderTable.
        /// </summary>
        private readonly Dictionary<string, TextEdit> editors = new Dictionary<string, TextEdit>();
        /// <summary>
        /// Stays null until the Load handler gets past its creation; a Guardar click before that
        /// ends in the click handler's catch, which shows the exception's message.
        /// </summary>
        private CLS_BookDataset bookDataset;

        public xEBC110014()
        {
            Name = "xEBC110014";
            Text = "Configuración";
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new System.Drawing.Size(560, 420);
            FieldsLayoutControl = new LayoutControl { Name = "FieldsLayoutControl", Dock = DockStyle.Fill };
            GuardarSimpleButton = new SimpleButton { Name = "GuardarSimpleButton", Text = "Guardar", Dock = DockStyle.Bottom };
            GuardarSimpleButton.Click += GuardarSimpleButton_Click;
            // The fill control is added first, so it sits at index 0 and is docked last, taking
            // only the space the bottom-docked button leaves; added the other way round, it would
            // cover the button.
            Controls.Add(FieldsLayoutControl);
            Controls.Add(GuardarSimpleButton);
            // BookId is read only when Load runs, so it must be set before the form is shown.
            Load += xEBC110014_Load;
        }

        /// <summary>Id of the book whose record is edited.</summary>
        public int BookId { get; set; }

        private void xEBC110014_Load(object sender, EventArgs e)
        {
            try
            {
                CLS_BookInfo book = new CLS_Book().GetBook(BookId);
                Text = "Configuración [" + book.BookName + "]";
                bookDataset = new CLS_BookDataset(book.BookName, "num_doc > 0");
                // Only the first row of HeaderTable is edited. With no rows the editors start
                // empty, and the save adds a new row.
                DataRow record = bookDataset.HeaderTable.Rows.Count > 0 ? bookDataset.HeaderTable.Rows[0] : null;
                foreach (CLS_TemplateField field in new CLS_Template(book.TemplateId).Fields)
                {
                    TextEdit editor = new TextEdit { Name = field.FieldName + "TextEdit", Width = 360 };
                    // Convert.ToString turns DBNull into an empty string. Indexing the row throws
                    // ArgumentException if the template names a field for which HeaderTable has no
                    // column.
                    editor.EditValue = record == null ? null : Convert.ToString(record[field.FieldName]);
                    // A duplicate FieldName in the template makes Add throw; the catch shows the
                    // message, and the fields after it get no editor.
                    editors.Add(field.FieldName, editor);
                    FieldsLayoutControl.AddItem(field.Caption, editor);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void GuardarSimpleButton_Click(object sender, EventArgs e)
        {
            try
            {
                DataTable table = bookDataset.HeaderTable;
                DataRow record = table.Rows.Count > 0 ? table.Rows[0] : table.NewRow();
                // If an assignment throws, the fields before it stay changed in the row even
                // though Update is never reached.
                foreach (KeyValuePair<string, TextEdit> editor in editors)
                {
                    string text = editor.Value.Text.Trim();
                    // Blank text in a non-string column is stored as DBNull, so clearing a number
                    // or date box clears the value, while string columns get an empty string.
                    // Other text is trimmed (" 12 " becomes "12"), and the row converts it to the
                    // column type, throwing into the catch when it cannot.
                    record[editor.Key] = text.Length == 0 && table.Columns[editor.Key].DataType != typeof(string) ? (object)DBNull.Value : text;
                }
                // Only a row made by NewRow is detached; an existing first row is changed in place
                // and must not be added again.
                if (record.RowState == DataRowState.Detached)
                    table.Rows.Add(record);
                bookDataset.Update();
                MessageBox.Show("Configuración guardada correctamente.", "Información", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
    }
}
