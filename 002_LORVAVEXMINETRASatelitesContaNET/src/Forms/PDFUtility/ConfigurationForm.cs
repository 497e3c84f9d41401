/*
 * Shows the configured PDF marks as single-record cards in a read-only layout view, and lets the
 * user add, edit or delete them from the ribbon. LoadData builds a fresh DataTable from the file
 * at CLS_MarkingConfiguration.FileNameConfig and binds it to the grid, so every action that
 * changes data ends by calling it again. New and Edit open PdfMarkingStyleForm modally and reload
 * once it closes. Delete removes entries from the loaded MarkingConfigurations list, deletes each
 * preview image and saves the list back. Color fields are stored as integers, and their display
 * text is blanked so only the swatch shows.
 */
using DevExpress.XtraGrid.Views.Layout;
using LORVAVEX.MINETRA.Satelites.ConteNET.ContaNetCore.EntityLayer.PDFUtility;
using LORVAVEX.MINETRA.WinForms;
using System;
using System.IO;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Base;
using System.Collections.Generic;

namespace LORVAVEX.MINETRA.Satelites.ContaNET.WinForms.Forms.PDFUtility
{
    public partial class ConfigurationForm : eBookGeneralRibbonForm
    {
        /// <summary>
        /// Handed to the style dialog opened by New; the Edit path opens the dialog without it.
        /// </summary>
        public List<CLS_PDFUtility.Field> Fields { get; set; }
        public ConfigurationForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Sets the status caption to the form's Name, then fills the grid; failures are shown in a
        /// message box, not thrown.
        /// </summary>
        private void ConfigurationForm_Load(object sender, EventArgs e)
        {
            try
            {
                FormNameBarStaticItem.Caption = Name;
                LoadData();
            }
            catch (Exception ex)
            {
                MessageBox.Show("ConfigurationForm_Load: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        private void NewBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // ShowDialog blocks, so LoadData runs only after the dialog closes and picks up
                // whatever was saved, however the dialog was closed.
                new PdfMarkingStyleForm() { Fields = Fields }.ShowDialog(); LoadData();
            }
            catch (Exception ex)
            {
                MessageBox.Show("NewBarButtonItem_ItemClick: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        private void EditBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                if (MarksLayoutView.SelectedRowsCount > 0)
                {
                    // Only the first selected row is edited even if several are selected; its Id
                    // cell is converted to int and passed as MarkId.
                    int[] Index = MarksLayoutView.GetSelectedRows();
                    new PdfMarkingStyleForm() { MarkId = Convert.ToInt32(MarksLayoutView.GetRowCellValue(Index[0], "Id")) }.ShowDialog();
                    LoadData();
                }
                else MessageBox.Show("Debe Seleccione la marca a editar", "Información", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show("EditBarButtonItem_ItemClick: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        private void DeleteBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                if (MarksLayoutView.SelectedRowsCount > 0)
                {
                    if (MessageBox.Show("¿Desea eliminar la marca seleccionada?", "Información", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        // Each selected grid row is matched back to the in-memory list by its Id
                        // before anything is saved.
                        foreach (var item in MarksLayoutView.GetSelectedRows())
                        {
                            var ID = Convert.ToInt32(MarksLayoutView.GetRowCellValue(item, "Id"));
                            var Name = Convert.ToString(MarksLayoutView.GetRowCellValue(item, "Name"));
                            int indexTable = MarkingConfigurations.Configurations.FindIndex(x => x.Id == ID); MarkingConfigurations.Configurations.RemoveAt(indexTable);
                            try
                            {
                                // The preview image is expected at <current
                                // directory>/<DirectoryNameImages>/<Name>.png; any error while
                                // deleting it is swallowed so the mark is still removed.
                                System.IO.File.Delete(Path.Combine(Directory.GetCurrentDirectory(), CLS_MarkingConfiguration.DirectoryNameImages, Name + ".png"));
                            }
                            catch
                            {
                            }

                        }
                        // The grid rows go first, then the trimmed list is written to the config
                        // file and reloaded, so the cards show what was actually saved.
                        MarksLayoutView.DeleteSelectedRows();
                        CLS_PDFUtility.SaveConfig(CLS_MarkingConfiguration.FileNameConfig, MarkingConfigurations);
                        LoadData();
                        MessageBox.Show("Guardado Correctamente", "Información", MessageBoxButtons.OK, MessageBoxIcon.Information);

                    }

                }
                else
                {
                    MessageBox.Show("Seleccione el registro a eliminar", "Información", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("DeleteBarButtonItem_ItemClick: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        /// <summary>
        /// Blanking the text leaves only the color swatch, so the stored integer is never shown.
        /// </summary>
        private void TextColorRepositoryItemColorPickEdit_CustomDisplayText(object sender, DevExpress.XtraEditors.Controls.CustomDisplayTextEventArgs e)
        {
            e.DisplayText = string.Empty;
        }

        private void ColorLineRepositoryItemColorPickEdit_CustomDisplayText(object sender, DevExpress.XtraEditors.Controls.CustomDisplayTextEventArgs e)
        {
            e.DisplayText = string.Empty;
        }

        private void RowBackColorRepositoryItemColorPickEdit_CustomDisplayText(object sender, DevExpress.XtraEditors.Controls.CustomDisplayTextEventArgs e)
        {
            e.DisplayText = string.Empty;
        }

        private void BackgroundColorTextepositoryItemColorPickEdit_CustomDisplayText(object sender, DevExpress.XtraEditors.Controls.CustomDisplayTextEventArgs e)
        {
            e.DisplayText = string.Empty;
        }
        private void MarksLayoutView_CustomDrawCardFieldValue(object sender, RowCellCustomDrawEventArgs e)
        {

        }
        /// <summary>
        /// Wraps Text in an HTML-style color tag; a value of 0 means no color and leaves Text
        /// unchanged, as does an unknown style. For example, TextColor with -65536 (0xFFFF0000)
        /// gives Color.Name "ffff0000" and so "&lt;Color=#ffff0000&gt;Text&lt;/Color&gt;". Errors
        /// are rethrown with a "SetStyle:" prefix.
        /// </summary>
        private void SetColor(ref string Text, string style, int value)
        {
            try
            {
                if (value == 0)
                    return;
                switch (style)
                {
                    case "TextColor":
                        Text = "<Color=#" + Color.FromArgb(value).Name + ">" + Text + "</Color>";
                        break;
                    case "BackgroundText":
                        Text = "<BackColor=#" + Color.FromArgb(value).Name + ">" + Text + "</BackColor>";
                        break;
                    case "BackgroundRow":
                        Text = "<Color=" + Color.FromArgb(value).Name + ">" + Text + "</Color>";
                        break;
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                throw new Exception("SetStyle: " + ex.Message);
            }
        }

        /// <summary>
        /// The size tag is outermost: size 12, font "Arial" and text "A" give
        /// "&lt;size=12&gt;&lt;font=Arial&gt;A&lt;/font&gt;&lt;/size&gt;".
        /// </summary>
        private void SetFont(ref string Text, string font, int size)
        {
            Text = string.Format("<size={0}><font={1}>{2}</font></size>", size, font, Text);
        }

        /// <summary>
        /// Each matching flag wraps the current text, so later tags end up outside earlier ones:
        /// Bold|Italic on "x" gives "&lt;i&gt;&lt;b&gt;x&lt;/b&gt;&lt;/i&gt;".
        /// </summary>
        private void SetStyleText(ref string Text, FontStyle fontstyle)
        {
            try
            {
                if (fontstyle.HasFlag(FontStyle.Bold))
                    Text = "<b>" + Text + "</b>";
                if (fontstyle.HasFlag(FontStyle.Italic))
                    Text = "<i>" + Text + "</i>";
                if (fontstyle.HasFlag(FontStyle.Strikeout))
                    Text = "<s>" + Text + "</s>";
                if (fontstyle.HasFlag(FontStyle.Underline))
                    Text = "<u>" + Text + "</u>";
                if (fontstyle.HasFlag(FontStyle.Regular))
                    Text = "<r>" + Text + "</r>";
            }
            catch (Exception ex)
            {
                throw new Exception("SetStyleText: " + ex.Message);
            }

        }
        /// <summary>
        /// Rebuilt on every load; its column names must match the grid columns' FieldName values,
        /// or those card fields stay blank.
        /// </summary>
        DataTable dtMarks;
        private void CreateTable()
        {
            dtMarks = new DataTable();
            dtMarks.Columns.Add("Id", typeof(int));
            dtMarks.Columns.Add("Name", typeof(string));
            dtMarks.Columns.Add("TextColor", typeof(int));
            dtMarks.Columns.Add("TextSize", typeof(int));
            dtMarks.Columns.Add("BackgroundColor", typeof(int));
            dtMarks.Columns.Add("TextFont", typeof(string));
            dtMarks.Columns.Add("BackgroundColorrow", typeof(int));
            dtMarks.Columns.Add("ColorLine", typeof(int));
            dtMarks.Columns.Add("Imagen", typeof(byte[]));

        }
        /// <summary>
        /// Holds the list from the last LoadData; Delete edits and saves this instance, so it is
        /// always reloaded afterwards to stay in step with the file.
        /// </summary>
        CLS_MarkingConfiguration MarkingConfigurations;
        private void LoadData()
        {
            try
            {
                CreateTable();
                // A null result, such as when nothing has been saved yet, is replaced by a new
                // instance so the loop below has a list to iterate.
                MarkingConfigurations = CLS_PDFUtility.LoadConfig<CLS_MarkingConfiguration>(CLS_MarkingConfiguration.FileNameConfig);
                if (MarkingConfigurations == null)
                    MarkingConfigurations = new CLS_MarkingConfiguration();
                foreach (var item in MarkingConfigurations.Configurations)
                {
                    var dr = dtMarks.NewRow();
                    dr["Id"] = item.Id;
                    dr["Name"] = item.Name;
                    dr["TextColor"] = item.Mark.TextColor;
                    dr["TextSize"] = item.Mark.TextSize;
                    dr["BackgroundColor"] = item.Mark.BackgroundColor;
                    dr["TextFont"] = item.Mark.TextFont;
                    dr["BackgroundColorrow"] = item.Row.BackgroundColor;
                    dr["ColorLine"] = item.Row.ColorLine;
                    // Image bytes are read only when the path is non-blank and the file exists;
                    // otherwise the cell stays DBNull and the preview is empty.
                    if (!string.IsNullOrWhiteSpace(item.Imagen) && System.IO.File.Exists(item.Imagen))
                        dr["Imagen"] = System.IO.File.ReadAllBytes(item.Imagen);
                    dtMarks.Rows.Add(dr);
                }
                // Binding a new table replaces all earlier rows, so cards for deleted or changed
                // marks do not linger.
                MarksGridControl.DataSource = dtMarks;
            }
            catch (Exception ex)
            {
                MessageBox.Show("LoadData: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

        }
    }
}
